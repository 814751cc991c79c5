/*
 * MdiParentForm returns the MDI parent when it is a FormMainBase, and otherwise the
 * DialogFormMainBase that the caller set.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>帳票画面とメイン画面のつながり</summary>
    public partial class FormMDIBase
    {
        /// <summary>ダイアログとして開かれた画面のメイン画面（メイン画面の SettingMdiDialog が入れる）</summary>
        public FormMainBase DialogFormMainBase { get; set; }

        /// <summary>この画面を開いたメイン画面（MDI 子ならその親、ダイアログなら DialogFormMainBase）</summary>
        public FormMainBase MdiParentForm
        {
            get { return (MdiParent as FormMainBase) ?? DialogFormMainBase; }
        }
    }
}
