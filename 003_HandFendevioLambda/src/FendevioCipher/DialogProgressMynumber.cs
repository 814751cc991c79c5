namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// マイナンバーデータの保存・紐付け解除の進捗ダイアログ：Worker を別のスレッドで動かし、終わると閉じる
    /// （Lambda の DialogProgress1 と同じ）。
    /// </summary>
    public class DialogProgressMynumber : Hand.Fendevio.Lambda.DialogProgress1
    {
    }
}
