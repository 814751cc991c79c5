/*
 * A data-deletion form built on FormDeleteBase. The constructor turns on the data list's
 * HojinKubun option and hands the base two delegates that open FormSearch and FormOptionSetting
 * through the base's show procedures. DataListPreview is overridden so the data-list report is
 * previewed with PrintHojin, and any failure is reported to the user.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 法人：データ削除画面のコード

    /// </summary>
    public class FormDelete : Hand.Fendevio.Lambda.FormDeleteBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// クラスのコンストラクタ

        /// </summary>
        public FormDelete()
        {
            InitializeComponent();
            base.userControlDataList1.HojinKubun.IsUse = true;      //法人区分使用フラグをONにする
            // Both handlers are stored in the base's delegate fields, so the base decides when a
            // dialog opens while this class decides which form is created.
            this.SearchFormShow = new Lambda.FormOpenBase.InvokeSearchFormShow(this.SearchFormShowProcCall);
            this.OptionFormShow = new Lambda.FormOpenBase.InvokeOptionFormShow(this.OptionFormShowProcCall);
        }

        /// <summary>
        /// 検索画面を開く処理

        /// </summary>
        private void SearchFormShowProcCall()
        {
            // The using block disposes the search form once SearchFormShowProc returns.
            using (FormSearch _search = new FormSearch())
            {
                base.SearchFormShowProc(_search);
            }
        }

        /// <summary>
        /// 設定画面を開く処理
        /// </summary>
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting _option = new FormOptionSetting())
            {
                base.OptionFormShowProc(_option);
            }
        }

        /// <summary>

        /// ツールバーのボタンが押された際、各処理を行います。

        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
        }

        #region オーバーライドするメソッド
        /// <summary>

        /// データ一覧プレビューを呼び出してデータ一覧の帳票を画面に表示させる

        /// </summary>
        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                PrintHojin _print = new PrintHojin(_dataSet, base.MessageMan);
                _print.Preview("DATLST");
            }
            catch (Exception ex)
            {
                // The error is wrapped, shown as a message and not rethrown, so a failed preview
                // does not propagate past this method.
                LambdaException _ex = new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", ex);
                MessageManager.SimpleMessageShow("プレビューエラー", _ex.Message, _ex.GetExceptionDetailString(), "FormDelete－DataListPreview", MessageIconType.Error);
            }
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so this null check keeps Dispose from
            // failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// The folder tree starts at y 61 and is 602 high, so it ends at 663, exactly the client
        /// height.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(984, 602);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Location = new System.Drawing.Point(0, 61);
            this.userControlFolderTree.Size = new System.Drawing.Size(984, 602);
            // 
            // FormDelete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.userControlFolderTree);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FormDelete";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
