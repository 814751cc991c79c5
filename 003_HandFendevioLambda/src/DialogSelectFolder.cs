namespace Hand.Fendevio.Lambda
{
    /// <summary>フォルダーを選ぶダイアログの枠（選ぶのは FolderBrowserDialog、この枠はその間の親になる）</summary>
    public class DialogSelectFolder : FormDialogBase
    {
    }
}
