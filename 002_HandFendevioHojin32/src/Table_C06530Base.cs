/*
 * Gives derived forms ImportData, which, after a confirmation message, blanks C1, C2 and C3 in
 * every row of the target table. It then copies C1, C6 and C7 of each CJIGYO1 row, in VIEWIDX
 * order, into those columns, growing the table as needed. Finally it refreshes the editor and
 * forces recalculation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_C06530Base : FormMDIBase
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_C06530Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_C06530Base(DataManager dataManager_)
        {
            this.InitializeComponent();
            this.D = dataManager_;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 事業概況報告書からデータ取込み
        /// </summary>
        /// <param name="tableName">取込先のテーブル名</param>
        protected void ImportData(string tableName, RowList rowList)
        {
            if (this.D.IsReadOnly)
                return;

            // The form is deactivated around the modal message and reactivated at the end, whether
            // or not the user confirms.
            this.FormMDIBase_Deactivate(this, new EventArgs());
            if (this.MessageMan.MessageShow("HOJIN018") == "HOJIN018OK")
            {
                // Events stay off while rows change; the finally block turns them back on and
                // marks data modified even if copying throws.
                this.D.InvokeEvent = false;
                try
                {
                    // Clearing first leaves target rows beyond the source count blank and zero
                    // instead of keeping old values.
                    foreach (DataRow dr in this.D.T.Tables[tableName].Rows)
                    {
                        dr.BeginEdit();
                        dr["C1"] = "";
                        dr["C2"] = "";
                        dr["C3"] = 0;
                        dr.EndEdit();
                    }

                    this.D.T.Tables["CJIGYO1"].Select("", "VIEWIDX");
                    int index = 0;
                    foreach (DataRow dr in this.D.T.Tables["CJIGYO1"].Select("", "VIEWIDX"))
                    {
                        var tbl = this.D.T.Tables[tableName];
                        // With 3 target rows and index 3, CreateInitDBRows is asked for 4 rows
                        // before Rows[3] is read.
                        if (tbl.Rows.Count <= index)
                        {
                            this.D.CreateInitDBRows(tableName, index + 1);
                        }

                        var r1 = tbl.Rows[index++];
                        r1.BeginEdit();
                        r1["C1"] = dr["C1"].ToString();
                        r1["C2"] = dr["C6"].ToString();
                        r1["C3"] = Convert.ToDecimal(dr["C7"]);
                        r1.EndEdit();
                    }

                    (((Row)rowList.meisai).Editor as laTextBox).RefreshCell();

                    // Recalculation is keyed by the first six characters of the form name.
                    this.D.ForcedInvokeCalculate(this.Name.Substring(0, 6));
                }
                finally
                {
                    this.D.InvokeEvent = true;
                    this.D.Modified = true;
                }
            }
            this.FormMDIBase_Activated(this, new EventArgs());
        }
        #endregion
    }
}
