/*
 * Lists the choices for whether a save first asks where to save the file.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>保存の前に保存先を確認するか (DataManager.IsSaveSameDirectory)。</summary>
    public enum CurrentDirecotryConfirmType
    {
        None,
        確認なし,
        確認する,
        /// <summary>次の保存の一回だけ確認し、その後は確認なし。</summary>
        一回だけ確認する,
    }
}
