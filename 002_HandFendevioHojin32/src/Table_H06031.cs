/*
 * Shows the rows of DataTable "H060311" in a row list and, on the "データ受入" button, rebuilds that
 * table from "C060001" rows (sorted by C3) and matching "C200001" rows (sorted by C5). AcceptData
 * clears the table, then for each source row calls the row helpers in a fixed order: main, first,
 * later, subtotal, sub. Every helper creates its row through AddNewRow, which hands out a shared,
 * increasing VIEWIDX. That index is the order DBReDraw uses to bind the rows. After the rebuild,
 * the C3 values of non-subtotal rows are summed into a read-only field. On closing, a warning may
 * be shown when some rows match a value filter.
 */
namespace Hand.Fendevio.Hojin32
{
	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.Controls;

	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// All data access goes through D, which this form only assigns and does not declare.
	/// </summary>
	public class Table_H06031 : FormMDIBase
	{
		#region デザイナ変数
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel1;
		#endregion

		/// <summary>
		/// Constructorです。
		/// </summary>
		public Table_H06031()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		/// <summary>
		/// This overload binds D; DBReDraw and the button handler dereference D.
		/// </summary>
		public Table_H06031(DataManager dataManager_)
		{
			// コンストラクタ
			InitializeComponent();

			D = dataManager_;
		}

		#region 再描画
		/// <summary>
		/// Asks D to prepare "H060311" for the row list's design row count (25 in the designer),
		/// then binds the rows ordered by VIEWIDX, so display order is insertion order.
		/// </summary>
		public override void DBReDraw()
		{
			D.CreateInitDBRows("H060311",rowList1.DesignRowCount);
			rowList1.meisai.DataRows = D.T.Tables["H060311"].Select("","VIEWIDX");
		}
		#endregion

		#region データ受入
		private void button1_Click(object sender, EventArgs e)
		{
			// 読み取り専用なら処理しない
			if (D.IsReadOnly)
				return;

            // The Deactivate/Activated pair brackets every path below, including the message-only
            // ones; the read-only early return skips both.
            FormMDIBase_Deactivate(this, new EventArgs());

                // Proceeds only when item "TIHOU" of form "C07100" is selected; otherwise message
                // HOJIN117 is shown.
                if (MenuUtility.IsFormSelected(D, "C07100", "TIHOU"))
                {
                    // At least one of the two flags must be 0, or HOJIN118 is shown; the rebuild
                    // also needs the confirmation to answer "HOJINOK".
                    if (D["CKYOTU_T_12_1_1"].I == 0 || D["CKYOTU_T_12_1_2"].I == 0)
                    {
                        if (MessageMan.MessageShow("HOJIN108") == "HOJINOK")
                        {
                            // Events are off during the bulk rebuild; the finally block turns them
                            // back on and sets Modified even if AcceptData throws.
                            D.InvokeEvent = false;
                            try
                            {
                                AcceptData(D, rowList1.DesignRowCount);
                                // 明細を受け入れた行に結び直して、画面を描き直す
                                ReDraw();

                                // 入力モードの場合
								if (rowList1.meisai.Editor != null)
									(rowList1.meisai.Editor as IInputCompo).RefreshCell();

                                // 再計算
                                D.ForcedInvokeCalculate("H06031");
                            }
                            finally
                            {
                                D.InvokeEvent = true;
                                D.Modified = true;
                            }
                        }
                    }
                    else
                    {
                        MessageMan.MessageShow("HOJIN118");
                    }
                }
                else
                {
                    MessageMan.MessageShow("HOJIN117");
                }

            FormMDIBase_Activated(this, new EventArgs());
		}

		/// <summary>
		/// データを受け入れる
		/// </summary>
		private void AcceptData(DataManager dm, int minLines)
		{
			// The table is emptied first, so accepting again replaces the rows instead of
			// appending.
			string tableName = "H060311";
			DataTable table = dm.T.Tables[tableName];

			// 明細クリア
			table.Rows.Clear();

			// viewIndex is passed by ref to every helper, so VIEWIDX numbers all rows 1, 2, 3…
			// across all source rows.
			int viewIndex = 1;
			foreach (DataRow rowPref in dm.T.Tables["C060001"].Select("", "C3"))
			{
				// ****** 主たる事務所・本店 ******
                string l_C1 = rowPref["C1"].ToString();

				// A source row with C1 "48" gets a main row, and gets the first/later rows only
				// when CKKISO_T_1_1_10 holds the split value; any other C1 always gets them.
				if (l_C1 == "48")
                {
                    AddMainRow(table, rowPref, ref viewIndex, dm);
                }

				// 都内分割法人の場合、又は道府県の場合
				if ((l_C1 == "48" &&
                     dm["CKKISO_T_1_1_10"].S == "都内分割法人") || l_C1 != "48")
				{
					// ****** 従たる事務所 ******
					DataRow[] rowsMun;
                    // When CKYOTU_T_12_1_2 is nonzero, an empty array is passed instead, and
                    // AddOtherRow still emits one first row. Example filter: C1 "13" gives "C3 =
                    // '13'", while C1 "48" gives "C3 = '49'".
                    if (dm["CKYOTU_T_12_1_2"].I == 0)
                    {
                        string filter = string.Format("C3 = '{0}'", (l_C1 == "48" ? "49" : l_C1));
						rowsMun = dm.T.Tables["C200001"].Select(filter, "C5");
                    }
                    else
                    {
                        rowsMun = new DataRow[0];
                    }
                    AddOtherRow(table, rowPref, rowsMun, ref viewIndex, dm);

                    // ****** 事業所 ******
                    if (l_C1 == "49" &&
                        dm["CKKISO_T_1_1_10"].S == "都内分割法人")
                    {
                        // Only a source row whose C1 is "49" gets this row, and only under the
                        // split value.
                        AddSubRow(table, rowPref, ref viewIndex, dm);
                    }
				}
			}

            // ****** 合計 ******
			object obj = table.Compute("Sum(C3)", "C8 = 0");
			// The filter C8 = 0 leaves out subtotal rows (C8 = 1), so their C3 is not counted
			// twice. A DBNull sum (no matching rows) becomes "0".
			dm["H06031_T_1_2_1"].A = FieldAttribute.ReadOnly;
			dm["H06031_T_1_2_1"].SS = (obj == DBNull.Value) ? "0" : obj.ToString();

            dm.CreateInitDBRows(tableName, minLines);
		}

        /// <summary>
        /// Takes its label and C3 from the source row. C4/C6 are zeroed when CKYOTU_T_12_1_1 is
        /// nonzero, and C5/C7 when CKYOTU_T_12_1_2 is nonzero. A_C6/A_C7 mark C6 and C7 read-only.
        /// </summary>
        private void AddMainRow(DataTable table, DataRow rowPref, ref int viewIndex, DataManager dm)
        {

		    DataRow row;
			AddNewRow(table, out row, ref viewIndex);
			row.BeginEdit();

            row["A_C6"] = FieldAttribute.ReadOnly;
            row["A_C7"] = FieldAttribute.ReadOnly;
            row["C1"] = rowPref["C875"];
            row["C2"] = rowPref["C876"];
            row["C3"] = rowPref["C855"];
            row["C4"] = dm["CKYOTU_T_12_1_1"].I == 0 ? rowPref["C857"] : (object)0;
            row["C5"] = dm["CKYOTU_T_12_1_2"].I == 0 ? rowPref["C863"] : (object)0;
            row["C6"] = dm["CKYOTU_T_12_1_1"].I == 0 ? rowPref["C858"] : (object)0;
            row["C7"] = dm["CKYOTU_T_12_1_2"].I == 0 ? rowPref["C864"] : (object)0;
            row["C8"] = 0;

            row.EndEdit();
        }

        /// <summary>
        /// Same shape as AddMainRow, but the label, C3, C4 and C6 come from other source columns;
        /// C5/C7 use the same columns.
        /// </summary>
        private void AddSubRow(DataTable table, DataRow rowPref, ref int viewIndex, DataManager dm)
        {

		    DataRow row;
			AddNewRow(table, out row, ref viewIndex);
			row.BeginEdit();

            row["A_C6"] = FieldAttribute.ReadOnly;
            row["A_C7"] = FieldAttribute.ReadOnly;
            row["C1"] = rowPref["C887"];
            row["C2"] = rowPref["C888"];
            row["C3"] = rowPref["C867"];
            row["C4"] = dm["CKYOTU_T_12_1_1"].I == 0 ? rowPref["C869"] : (object)0;
            row["C5"] = dm["CKYOTU_T_12_1_2"].I == 0 ? rowPref["C863"] : (object)0;
            row["C6"] = dm["CKYOTU_T_12_1_1"].I == 0 ? rowPref["C870"] : (object)0;
            row["C7"] = dm["CKYOTU_T_12_1_2"].I == 0 ? rowPref["C864"] : (object)0;
            row["C8"] = 0;

            row.EndEdit();
        }
		/// <summary>
		/// 従たる事務所・事業所の行追加
		/// </summary>
		private void AddOtherRow(DataTable table, DataRow rowPref, DataRow[] rowsMun, ref int viewIndex, DataManager dm)
		{
            // ****** １行目 ******
            AddFirstRow(table, rowPref, rowsMun, ref viewIndex, dm);

            // Later rows are added only when there are two or more matches, and a subtotal only
            // when CKYOTU_T_12_1_1 is 0. With 0 or 1 match, the first row stands alone.
            if (rowsMun.Length > 1)
            {
                // ****** ２行目以降 ******
                AddSecondAndSubsequentRows(table, rowPref, rowsMun, ref viewIndex);

                // ****** 小計 ******
                if (dm["CKYOTU_T_12_1_1"].I == 0)
                {
                    AddSubTotalRow(table, rowPref, ref viewIndex);
                }
            }
		}

        private void AddFirstRow(DataTable table, DataRow rowPref, DataRow[] rowsMun, ref int viewIndex, DataManager dm)
        {
            string l_C1 = rowPref["C1"].ToString();

            DataRow row;
			AddNewRow(table, out row, ref viewIndex);
			row.BeginEdit();

			DataRow rowMun = rowsMun.Length == 0 ? null : rowsMun[0];

            row["A_C6"] = FieldAttribute.ReadOnly;
            row["A_C7"] = FieldAttribute.ReadOnly;
			if (l_C1 != "48" )
			{
				row["C1"] = rowPref["C875"];
				row["C2"] = rowPref["C876"];
			}
			else
			{
				row["C1"] = rowPref["C887"];
				row["C2"] = rowPref["C888"];
			}
            // With at most one match and CKYOTU_T_12_1_1 at 0, the first row carries the source
            // row's C3/C4/C6 itself. Otherwise C3 is the first match's C152, or 0 when there is no
            // match or CKYOTU_T_12_1_2 is nonzero, and C4/C6 are 0. Example: three matches give
            // first row C3 = rowsMun[0]["C152"], two later rows, then a subtotal with the source
            // totals.
            if (rowsMun.Length <= 1 && dm["CKYOTU_T_12_1_1"].I == 0)
            {
				if (l_C1 != "48")
				{
					row["C3"] = rowPref["C855"];
					row["C4"] = rowPref["C857"];
					row["C6"] = rowPref["C858"];
				}
				else
				{
				    row["C3"] = rowPref["C867"];
					row["C4"] = rowPref["C869"];
                    row["C6"] = rowPref["C870"];
				}
            }
            else
            {
                row["C3"] = (rowMun == null) ? 0 : (dm["CKYOTU_T_12_1_2"].I == 0 ? rowMun["C152"] : (object)0);
                row["C4"] = 0;
                row["C6"] = 0;
            }
            // C5/C7 come from the first match whenever one exists, whatever the flags are.
            if (rowMun == null)
            {
                row["C5"] = 0;
                row["C7"] = 0;
            }
            else
            {
                row["C5"] = rowMun["C154"];
                row["C7"] = rowMun["C155"];
            }
            row["C8"] = 0;

            row.EndEdit();
        }

        private void AddSecondAndSubsequentRows(DataTable table, DataRow rowPref, DataRow[] rowsMun, ref int viewIndex)
        {
            // Starts at 1 because index 0 was written by AddFirstRow; C4 and C6 stay 0 on these
            // rows.
            for (int i = 1; i < rowsMun.Length; i++)
            {
                DataRow row;
				AddNewRow(table, out row, ref viewIndex);
				row.BeginEdit();

                DataRow rowMun = rowsMun[i];

                row["A_C6"] = FieldAttribute.ReadOnly;
                row["A_C7"] = FieldAttribute.ReadOnly;
 
                row["C1"] = rowMun["C157"];
                row["C2"] = rowMun["C158"];
                row["C3"] = rowMun["C152"];
                    row["C4"] = 0;
                    row["C5"] = rowMun["C154"];
                    row["C6"] = 0;
                    row["C7"] = rowMun["C155"];
                row["C8"] = 0;

                row.EndEdit();
            }
        }

        /// <summary>
        /// C8 = 1 marks this row so the total in AcceptData skips it. The label is the source row's
        /// C2 plus "計", or a fixed text for "48".
        /// </summary>
        private void AddSubTotalRow(DataTable table, DataRow rowPref, ref int viewIndex)
        {

            DataRow row;
			AddNewRow(table, out row, ref viewIndex);
			row.BeginEdit();

            row["A_C6"] = FieldAttribute.ReadOnly;
            row["A_C7"] = FieldAttribute.ReadOnly;
			string l_C1 = rowPref["C1"].ToString();

			if (l_C1 != "48")
			{
				row["C1"] = rowPref["C2"].ToString() + "計";
				row["C3"] = rowPref["C855"];
				row["C4"] = rowPref["C857"];
				row["C6"] = rowPref["C858"];
			}
			else
			{
				row["C1"] = "東京都市町村計";
				row["C3"] = rowPref["C867"];
				row["C4"] = rowPref["C869"];
				row["C6"] = rowPref["C870"];
			}
			row["C2"] = "";
            row["C5"] = 0;
            row["C7"] = 0;
            row["C8"] = 1;

            row.EndEdit();
        }

        /// <summary>
        /// VIEWIDX takes the current value, then increments it. The row is added to the table here,
        /// so callers fill columns on a row that is already attached.
        /// </summary>
        private void AddNewRow(DataTable table, out DataRow row, ref int viewIndex)
        {
            row = table.NewRow();

            row.BeginEdit();
            row["VIEWIDX"] = viewIndex++;
            row.EndEdit();

            table.Rows.Add(row);
        }
		#endregion

		#region フォームイベント
		private void Table_H06031_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1 opens the PDF help with the shown number.
			if(System.Windows.Forms.Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(260);
			}
		}
		#endregion
			
		#region オーバーライド
		// クローズ
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Runs after base.OnFormClosing and only shows a message; it does not set e.Cancel.
			// The message appears when K01000_T_2_1_9 is 1 and at least one row matches the
			// filter.
			base.OnFormClosing (e);

			string fil = "(C4 <> " + "7.0" + " AND C4 <> " + "10.4" + " AND C4 > " + "2.0" + ") OR (C5 > " + "8.4" + ")";
			if (D["K01000_T_2_1_9"].I == 1 && D.T.Tables["H060311"].Select(fil).Length > 0)
				D.MessageManKobetu.MessageShow("HOJIN107");
		}

		/// <summary>
		/// 使用されているリソースを解放します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Designer generated code
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H06031));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 25;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells")));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1")));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2")));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3")));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 695;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.NoPrintFix;
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells1")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23")));
			this.rowList1.HeaderHeight = 81;
			this.rowList1.HeaderWidth = 695;
			this.rowList1.Location = new System.Drawing.Point(0, 50);
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8")));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(695, 267);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(239, 78);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(356, 78);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 2;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(478, 78);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(560, 12);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(138, 28);
			this.button1.TabIndex = 6;
			this.button1.Text = "データ受入";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(724, 50);
			this.panel1.TabIndex = 7;
			// 
			// Table_H06031
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(724, 347);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "H06031_D_1_C1";
			this.Name = "Table_H06031";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H06031_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
