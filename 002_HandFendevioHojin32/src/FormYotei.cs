/*
 * Builds a data-list form that shows only records whose X_SHINKOKUKBNkubunCD is one of two
 * filing-category numbers and whose X_HOJINKUBUN is 0. The constructor enables list columns and
 * assigns the search and option delegates. The Load handler then builds and selects the filter.
 * Help opens the same PDF page from the toolbar or the F1 key. The data-list preview is printed
 * through PrintHojin, and its errors are reported in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Hojin32
{
    public partial class FormYotei : FormOpenBase
    {
        public FormYotei()
        {
            InitializeComponent();

            #region 開始時処理定義
            // The check and corporation-category columns are switched on in the constructor, so
            // they exist before Load adds a filter on X_HOJINKUBUN.
            userControlDataList1.Check.IsUse = true;
            userControlDataList1.HojinKubun.IsUse = true;
            #endregion

            #region デリゲードの作成
            // The base form calls these delegates to open the dialogs; each wrapper creates a new
            // dialog for each call.
            SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
            OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);
            #endregion
        }

        private void FormYotei_Load(object sender, EventArgs e)
        {
            try
            {
                //届出用
                userControlDataList1.MultiSelect = true;
                userControlDataList1.PropertyPanelVisible = true;

                //送信用
                ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "予定申告データ作成(&O)";
                ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "予定申告データを作成します";

                //規定のフィルタのオブジェクトを取得
                FilterItem fi = userControlDataList1.SystemFilter.FilterItems[0];

                //予定申告と予定中間
                FilterDetail fd = new FilterDetail();
                // Both filter details are Int-typed OrBool entries, and each is enabled so that it
                // takes part in the selection.
                fd.Enabled = true;
                fd.DataType = FilterDataType.Int;
                fd.FilterType = StringFilterType.OrBool;
                fd.ITTagName = "X_SHINKOKUKBNkubunCD";
                // The two category numbers come from LambdaMainProperty and are joined with "|"
                // into one CheckString, so the detail covers both kinds of filing.
                fd.CheckString = Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.YoteiKigen).ToString()
                               + "|" +
                                 Hand.Fendevio.Lambda.LambdaMainProperty.ShinkokuKubunNo(Hand.Fendevio.Lambda.ShinkokuKubunCD.YoteiChukanKigen).ToString();

                fi.FilterDetails.Add(fd);

                //法人区分
                fd = new FilterDetail();
                fd.Enabled = true;
                fd.DataType = FilterDataType.Int;
                fd.FilterType = StringFilterType.OrBool;
                fd.ITTagName = "X_HOJINKUBUN";
                // Only records whose X_HOJINKUBUN equals 0 pass this detail.
                fd.CheckString = "0";

                fi.FilterDetails.Add(fd);

                userControlDataList1.SystemFilter.FilterItems.Add(fi);

                //システム実行
                userControlDataList1.SystemFilter.Select(fi);
            }
            catch (Exception)
            {

            }
        }

        #region IきーワードUCが検索を呼び出すデレゲート用メソッド
        /// <summary>
        /// デレゲートで検索画面を呼び出す処理
        /// </summary>
        private void SearchFormShowProcCall()
        {
            // The using block disposes the search dialog after SearchFormShowProc returns, even if
            // that call throws.
            using (FormSearch frm = new FormSearch())
            {
                SearchFormShowProc(frm);
            }
        }
        #endregion

        #region IきーワードUCがオプション設定を呼び出すデレゲート用メソッド
        /// <summary>
        /// デレゲートでオプション設定画面を呼び出す処理
        /// </summary>
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting frm = new FormOptionSetting())
            {
                // As with the search dialog, the option dialog is disposed as soon as
                // OptionFormShowProc finishes.
                OptionFormShowProc(frm);
            }
        }
        #endregion

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the help key is handled here; any other tool key reaches default and does
            // nothing.
            switch (e.Tool.Key)
            {
                case "ヘルプ":
                    #region ヘルプ
                    {
                        // Page 89 is also what the F1 handler opens, so both routes show the same
                        // help.
                        ShowHelp.ShowPDFHelp(89);
                    }
                    #endregion
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// データ一覧プレビュー
        /// </summary>
        /// <param name="_dataSet"></param>
        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                PrintHojin print = new PrintHojin(_dataSet, MessageMan);
                // "DATLST" is the report key passed to PrintHojin for the data-list layout.
                print.Preview("DATLST");
            }
            catch (Exception ex)
            {
                // The exception is wrapped so that the message box can show both a fixed title and
                // its detail string, instead of letting it escape the form.
                LambdaException le = new LambdaException("プレビューエラー" + Environment.NewLine +
                                                 "データ一覧プレビューでエラーが発生しました", ex);
                MessageManager.SimpleMessageShow("プレビューエラー", le.Message, le.GetExceptionDetailString(),
                                                 "FormYotei－DataListPreview", MessageIconType.Stop);
            }
        }

        private void FormYotei_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 checks only KeyCode, so it opens help whatever modifier keys are held.
            if (Keys.F1 == e.KeyCode)
            {
                #region ヘルプ
                ShowHelp.ShowPDFHelp(89);
                #endregion
            }
        }
    }
}
