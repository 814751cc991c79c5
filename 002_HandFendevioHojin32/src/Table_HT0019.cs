/*
 * Shows table HT00191 in a fixed-layout row list on an MDI child form. DBReDraw has the
 * DataManager build rows sized to the list and then binds them, so D must be set first. F1 opens
 * PDF help.
 */
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;//正規表現を使用する
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	///テーブルレイアウトを持つフォーム基底クラス
	/// </summary>
	public partial class Table_HT0019 : FormMDIBase
	{
		#region フォームコントロールコード
        /// <summary>
        ///フォーム初期化
        /// </summary>
        public Table_HT0019()
        {
            //フォーム初期化
            InitializeComponent();
        }

        /// <summary>
        /// DBReDraw reads D, so use this constructor for any form that will be redrawn.
        /// </summary>
        public Table_HT0019
            (
            DataManager dataManager_
            )
            : this()
        {
            //所属するDataManagerを保存
            D = dataManager_;
        }
        #endregion


        #region フォームメソッドコード

        /// <summary> 
        /// 実行時に表示される内容をセットする。
        /// </summary>
        public override void DBReDraw()
        {
            //処理単位(インスタンス)に応ずるテーブルデータを作成
            D.CreateInitDBRows( "HT00191", rowList1.DesignRowCount);
            // An empty filter selects every row, sorted by VIEWIDX rather than insertion order;
            // with DesignRowCount 10, ten rows are requested.
            rowList1.meisai.DataRows = D.T.Tables["HT00191"].Select("", "VIEWIDX");
        }
        #endregion

        //ヘルプ表示
        private void Table_HT0019_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled; other keys are left alone.
            if (Keys.F1==e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(0x1F1);
            }
        }

    }
}
