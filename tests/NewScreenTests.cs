/*
 * Tests the generated screens' own rules on a blank return built from ReturnSchema. Each screen is
 * shown with a MessageManager and driven by sending keys to its active editor through
 * ProcessCmdKey, called by reflection. Results are read back from the DataManager fields, the
 * active field number or the selected tab. The row-move tests call the static field-number helpers
 * directly without showing a screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.VelsaLia;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The screens written for the ids that GetMdiChildInstance opens (tools/ScreenGen): their own rules.
    /// That each of them constructs on a blank return and shows is ScreenTests.EveryScreenConstructsAndShows.
    /// Run under xvfb-run.
    /// </summary>
    public class NewScreenTests
    {
        /// <summary>
        /// A DataManager with the return's tables set but no file, which is enough for the screens
        /// to construct.
        /// </summary>
        static DataManager NewData()
        {
            DataManager d = new DataManager();
            ReturnSchema.SetTables(d);
            return d;
        }

        static T Show<T>(T form_) where T : FormMDIBase
        {
            // MessageMan is set before Show, and DoEvents lets the form finish loading before the
            // test reads its state.
            form_.MessageMan = new MessageManager();
            form_.Show();
            Application.DoEvents();
            return form_;
        }

        /// <summary>Presses a key in the cell being edited, as the keyboard does.</summary>
        static void Press(FormMDIBase form_, Keys key_)
        {
            // ProcessCmdKey is protected; calling it with an empty Message on the cell editor
            // handles the key as a keystroke would.
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form_.Row.Editor, new object[] { new Message(), key_ });
        }

        [Fact]
        public void MovingAnH07010RowUpSwapsItsFieldsWithTheRowAboveAndTheCursorFollows()
        {
            DataManager d = NewData();
            string[] row1 = Table_H07010.GetRowFieldNoH07010(1);
            string[] row2 = Table_H07010.GetRowFieldNoH07010(2);
            Assert.Equal("H07010_T_1_2_3", row1.Last());
            // Fields get values like "10" and "20", so a swap shows in every field; row2's length
            // bounds both rows.
            for (int i = 0; i < row2.Length; i++)
            {
                d[row1[i]].SS = "1" + i;
                d[row2[i]].SS = "2" + i;
            }

            // FormMain.RowEdit (行移動・上へ) on the amount of row 2
            string fldno = "H07010_T_1_2_5";
            int row = Table_H07010.GetRowIndexH07010(fldno);
            Assert.Equal(2, row);
            string[] from = Table_H07010.GetRowFieldNoH07010(row);
            string[] to = Table_H07010.GetRowFieldNoH07010(row - 1);
            // Swaps the data of each field of row 2 with the same-position field of row 1, one by
            // one.
            for (int i = 0; i < to.Length; i++)
            {
                Utility.ChangeTreeData(d, from[i], to[i]);
            }

            Assert.Equal(row2.Select((f, i) => "2" + i), row1.Select(f => d[f].S));
            Assert.Equal(row1.Select((f, i) => "1" + i), row2.Select(f => d[f].S));
            // Moving up from row 2's amount puts the cursor on H07010_T_1_2_3, the last field of
            // row 1.
            Assert.Equal("H07010_T_1_2_3", Table_H07010.GetMoveFieldNoH07010(fldno, true));
            // the total is no row's field: the cursor stays
            Assert.Equal(-1, Table_H07010.GetRowIndexH07010("H07010_T_1_2_99"));
            Assert.Equal("H07010_T_1_2_99", Table_H07010.GetMoveFieldNoH07010("H07010_T_1_2_99", true));
        }

        [Fact]
        public void AFieldOutsideTheRowsOfC06230KeepsTheCursorOnARowMove()
        {
            Assert.Equal(-1, Table_C06230.GetRowIndexC06230("C06230_T_1_2_11"));
            Assert.Equal("C06230_T_1_2_11", Table_C06230.GetMoveFieldNoC06230("C06230_T_1_2_11", false));
        }

        [Fact]
        public void TabOnTheLastCellOfAKZTMP1PageOpensTheNextPageAtItsFirstCell()
        {
            using (Table_KZTMP1 form = Show(new Table_KZTMP1(NewData())))
            {
                // Starts on the last cell of the first page, so Tab must cross to the next page
                // and Shift+Tab must cross back.
                form.MoveFieldNo("KZTMP1_T_2_2_2");
                Press(form, Keys.Tab);
                Assert.Equal(1, form.tabControl1.SelectedIndex);
                Assert.Equal("KZTMP1_T_3_1_1", form.GetActiveFldNo());

                Press(form, Keys.Shift | Keys.Tab);
                Assert.Equal(0, form.tabControl1.SelectedIndex);
                Assert.Equal("KZTMP1_T_2_2_2", form.GetActiveFldNo());
            }
        }

        [Fact]
        public void TheMemoKeepsTheLinesTyped()
        {
            DataManager d = NewData();
            using (Table_MEMO form = Show(new Table_MEMO(d)))
            {
                Assert.Equal(Table_MEMO.MEMO_FIELD_NO, form.GetActiveFldNo());
                ((TextBox)form.Row.Editor).Text = "一行目\r\n二行目";
                Press(form, Keys.Tab);
                Assert.Equal("一行目\r\n二行目", d[Table_MEMO.MEMO_FIELD_NO].S);
            }
        }

        [Fact]
        public void DZAIMUShowsEachStatementInViewOrderAndItsIndexPicksWhatIsPrinted()
        {
            DataManager d = NewData();
            DataTable bs = d.T.Tables["XBRLBS"];
            // Each row starts from the table's defaults with only VIEWIDX and LabelValue replaced;
            // they are added in the order 2 then 1, so the grid's order shows that it sorts by
            // VIEWIDX.
            bs.Rows.Add(bs.NewRow().ItemArray.Select((v, i) => bs.Columns[i].ColumnName == "VIEWIDX" ? (object)2 : bs.Columns[i].ColumnName == "LabelValue" ? "負債の部" : v).ToArray());
            bs.Rows.Add(bs.NewRow().ItemArray.Select((v, i) => bs.Columns[i].ColumnName == "VIEWIDX" ? (object)1 : bs.Columns[i].ColumnName == "LabelValue" ? "資産の部" : v).ToArray());
            using (Table_DZAIMU form = Show(new Table_DZAIMU(d)))
            {
                DataGridView grid = (DataGridView)form.Controls.Find("XBRLBS", true).Single();
                Assert.Equal(new[] { "資産の部", "負債の部" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LabelValue"].Value));

                // PrintHojin.Preview: 0 貸借対照表 ... 3 株主資本等変動計算書
                Assert.Equal(0, form.ViewIdx);
                form.ViewIdx = 3;
                // The grid's parent's parent is the TabControl; after ViewIdx is set to 3, its
                // selected tab must be the one holding XBRLSE.
                Assert.Same(form.Controls.Find("XBRLSE", true).Single().Parent, ((TabControl)grid.Parent.Parent).SelectedTab);
            }
        }
    }
}
