/*
 * Defines an empty base for print-setting panels of form No. 6. Derived panels override loading,
 * change detection and saving.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 第6号様式の印字設定画面の基底。設定はデータマネージャの項目に持ち、
    /// 派生画面が自分の欄を読み（LoadSettings）、変わったかを答え（IsSave）、書く（SaveValues）。
    /// </summary>
    public class InjiSettei6Gou : UserControl
    {
        /// <summary>設定値を各コントロールに反映します。</summary>
        public virtual void LoadSettings(DataManager DataManager_, string ID_)
        {
        }

        /// <summary>保存の要る変更があるか。基底の欄はない</summary>
        protected virtual bool IsSave(DataManager DataManager_)
        {
            // With no fields of its own, the base never reports a change to save.
            return false;
        }

        /// <summary>設定画面の値をデータマネージャに保存します。</summary>
        protected virtual void SaveValues(DataManager DataManager_)
        {
        }
    }
}
