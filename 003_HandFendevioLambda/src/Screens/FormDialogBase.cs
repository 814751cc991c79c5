/*
 * Base for dialog forms that gets the application settings from ConfigManager.GetInstance on each
 * read.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ダイアログの基底（ツールチップと表示前の設定は FormBase が持つ；ボタン欄は派生ダイアログが持つ）。
    /// </summary>
    public class FormDialogBase : FormBase
    {
        /// <summary>アプリケーションの設定</summary>
        protected ConfigManager ConfigManager
        {
            get { return ConfigManager.GetInstance(); }
        }
    }
}
