/*
 * Tests that drive the schedule screens through their real WinForms controls. Helpers build a
 * DataManager return, either with the program's blank tables or with a hand-built H020001 table.
 * They show a screen, move to a field by its field number, set the editor's text and call the
 * non-public ProcessCmdKey to act as the keyboard. Assertions compare the return's values with a
 * return calculated directly, the detail tables' VIEWIDX order, the cursor position and control
 * geometry. Non-public members are reached by reflection, and some tests run a timer that closes
 * modal forms so a question asked while a screen closes cannot block the run.
 */
using System;
using System.Collections.Generic;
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
    /// The schedule screens (Table_*) on the screen framework (FormMDIBase, Row, RowList, Cell) and their
    /// layouts (.resx). Run under xvfb-run: the screens are shown.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Finds screens in both assemblies: types named Table_*, not abstract, deriving from
        /// FormMDIBase, with a public constructor taking a DataManager. Only these can be built by
        /// Activator.CreateInstance(type, data).
        /// </summary>
        static IEnumerable<Type> Screens()
        {
            return typeof(Table_H02000).Assembly.GetTypes().Concat(typeof(FormMDIBase).Assembly.GetTypes()).Where(t => t.Name.StartsWith("Table_") && !t.IsAbstract
                && typeof(FormMDIBase).IsAssignableFrom(t) && t.GetConstructor(new[] { typeof(DataManager) }) != null);
        }

        /// <summary>A new return with the program's blank tables (ReturnSchema), as 新規作成 makes it.</summary>
        static DataManager NewData()
        {
            DataManager d = new DataManager();
            // The tables must be in place before a screen is constructed on the return.
            ReturnSchema.SetTables(d);
            return d;
        }

        /// <summary>
        /// Depth-first, parent first: each control is yielded before all of its children,
        /// recursively.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>A new return with the detail table H020001 of 別表二.</summary>
        static DataManager NewH02000Data()
        {
            // Builds only H020001 and leaves it without rows. The tests below find 40 rows after
            // the screen is shown, and the expected return gets the same 40 through
            // CreateInitDBRows.
            DataManager d = new DataManager();
            DataTable table = d.T.Tables.Add("H020001");
            table.Columns.Add("VIEWIDX", typeof(int));
            foreach (string c in new[] { "C1", "C2", "C11" }) { table.Columns.Add(c, typeof(int)).DefaultValue = 0; }
            foreach (string c in new[] { "C3", "C4", "C5" }) { table.Columns.Add(c, typeof(string)).DefaultValue = ""; }
            foreach (string c in new[] { "C6", "C7", "C8", "C9", "C10" }) { table.Columns.Add(c, typeof(decimal)).DefaultValue = 0m; }
            // Adds the byte columns A_C1 through A_C11, each defaulting to 0.
            for (int k = 1; k <= 11; k++) { table.Columns.Add("A_C" + k, typeof(byte)).DefaultValue = (byte)0; }
            return d;
        }

        /// <summary>Table_H02000 (別表二) shown on the data.</summary>
        static Table_H02000 ShowH02000(DataManager d_)
        {
            // MessageMan is set in the initializer so it is in place before Show runs the form's
            // load code; DoEvents then lets the pending window messages run before the test reads
            // any control.
            Table_H02000 form = new Table_H02000(d_) { MessageMan = new MessageManager() };
            form.Show();
            Application.DoEvents();
            return form;
        }

        static laTextBox Editor(FormMDIBase form_)
        {
            // The cast throws InvalidCastException if the row's current editor is not a laTextBox.
            return (laTextBox)form_.Row.Editor;
        }

        /// <summary>Presses a key in the cell being edited, as the keyboard does.</summary>
        static void Press(FormMDIBase form_, Keys key_)
        {
            // ProcessCmdKey is virtual, so invoking Control's method through reflection runs the
            // editor's override; an empty Message is passed with the key data.
            Message msg = new Message();
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Editor(form_), new object[] { msg, key_ });
        }

        /// <summary>
        /// Moving first makes the editor belong to fno_; Return then commits the text as a keyboard
        /// entry would.
        /// </summary>
        static void Enter(FormMDIBase form_, string fno_, string text_)
        {
            form_.MoveFieldNo(fno_);
            Editor(form_).Text = text_;
            Press(form_, Keys.Return);
        }

        [Fact]
        public void EveryScreenConstructsAndShows()
        {
            // Failures are collected rather than thrown so one run reports every screen that
            // fails.
            List<string> failures = new List<string>();
            // a screen may ask on closing a blank return (基本情報: the business year is missing):
            // the message is answered with its cancel button
            Timer answer = new Timer { Interval = 200 };
            // The timer ticks on the UI thread while DoEvents or a modal loop pumps messages, so
            // every 200 ms it closes any modal form open at that moment.
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { f.Close(); }
            };
            answer.Start();
            foreach (Type type in Screens())
            {
                try
                {
                    using (FormMDIBase form = (FormMDIBase)Activator.CreateInstance(type, NewData()))
                    {
                        form.MessageMan = new MessageManager();
                        form.Show();
                        Application.DoEvents();
                        form.Close();
                    }
                }
                catch (Exception e)
                {
                    // Activator.CreateInstance wraps a constructor's exception in a
                    // TargetInvocationException, so the inner exception is reported when there is
                    // one.
                    failures.Add(type.Name + ": " + (e.InnerException ?? e).GetType().Name + " " + (e.InnerException ?? e).Message);
                }
            }
            answer.Dispose();
            // Guards against discovery finding no screens, which would let the failure check pass
            // with nothing tested.
            Assert.True(Screens().Count() >= 3);
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void TypingSetsTheFieldAndTheCalculationFillsTheCalculatedCell()
        {
            // The expected return is built from the same empty table and run through
            // CalculateH02000 directly, so the screen's calculated cell is compared with the
            // calculation's own result.
            DataManager d = NewH02000Data();
            using (Table_H02000 form = ShowH02000(d))
            {
                // The text is typed with a thousands separator; the assertions below expect it
                // stored as "1000".
                Enter(form, "H02000_T_1_1_8", "1,000");
                Enter(form, "H02000_T_1_1_9", "300");

                DataManager expected = NewH02000Data();
                expected.CreateInitDBRows("H020001", 40);
                expected["H02000_T_1_1_8"].SS = "1000";
                expected["H02000_T_1_1_9"].SS = "300";
                new CalculateH02000().Calculate(expected, EventArgs.Empty);

                Assert.Equal("1000", d["H02000_T_1_1_8"].S);
                Assert.Equal("300", d["H02000_T_1_1_9"].S);
                Assert.Equal(expected["H02000_T_1_1_10"].C, d["H02000_T_1_1_10"].C);
                // Checks that the result is not zero, so a calculation that never ran cannot match
                // the expected value by both being 0.
                Assert.NotEqual(0m, d["H02000_T_1_1_10"].C);
                // The cursor skipped the calculated cells 10 and 11; on the calculated cell itself the
                // figure shows in the calculation colour and cannot be typed over.
                Assert.Equal("H02000_T_1_1_12", form.GetActiveFldNo());
                // MoveFieldNo can still place the cursor on a calculated cell, even though
                // Return-driven movement skips it.
                form.MoveFieldNo("H02000_T_1_1_10");
                Assert.Equal(expected["H02000_T_1_1_10"].C, decimal.Parse(Editor(form).Text));
                Assert.True(Editor(form).ReadOnly);
                Assert.NotEqual(System.Drawing.Color.White, Editor(form).BackColor);
            }
        }

        [Fact]
        public void InputThatIsNoNumberLeavesANumberCellAsItWas()
        {
            DataManager d = NewH02000Data();
            using (Table_H02000 form = ShowH02000(d))
            {
                // A valid entry is made first so the rejected one has a non-default value to leave
                // untouched.
                Enter(form, "H02000_T_1_1_8", "12");
                // The text mixes an ASCII digit, a full-width digit and a letter; the number cell
                // is expected to keep "12".
                Enter(form, "H02000_T_1_1_8", "1２a");
                Assert.Equal("12", d["H02000_T_1_1_8"].S);
            }
        }

        [Fact]
        public void DBReDrawShowsTheRowsOfTheDetailTableInViewOrder()
        {
            DataManager d = NewH02000Data();
            using (Table_H02000 form = ShowH02000(d))
            {
                DataTable table = d.T.Tables["H020001"];
                // Rows are read in VIEWIDX order, the order the list displays them.
                DataRow first = table.Select("", "VIEWIDX")[0];
                // The last row moves to the top of the list.
                DataRow last = table.Select("", "VIEWIDX").Last();
                last["C3"] = "株主甲";
                // Giving the last row a VIEWIDX one below the first sorts it ahead of all the
                // others.
                last["VIEWIDX"] = Convert.ToInt32(first["VIEWIDX"]) - 1;
                form.DBReDraw();

                // Row index 0 on the screen should now hold the moved row, and DBReDraw must not
                // add or drop rows.
                form.MoveFieldNo("H02000_D_1_C3", 0);
                Assert.Equal("株主甲", Editor(form).Text);
                Assert.Equal(40, table.Rows.Count);
            }
        }

        [Fact]
        public void RowAddInsertsARowIntoTheDetailTable()
        {
            DataManager d = NewH02000Data();
            using (Table_H02000 form = ShowH02000(d))
            {
                // A value is typed into screen row 1 so the test can see where that row ends up
                // after the insert.
                form.MoveFieldNo("H02000_D_1_C6", 1);
                Editor(form).Text = "500";
                Press(form, Keys.Return);

                // Inserting at row 1 pushes the typed row to index 2; the new row takes the column
                // default 0 and the table grows from 40 to 41 rows.
                form.RowAdd(1, "H020001", "H02000_D_1_C6");

                DataRow[] rows = d.T.Tables["H020001"].Select("", "VIEWIDX");
                Assert.Equal(41, rows.Length);
                Assert.Equal(0m, rows[1]["C6"]);
                Assert.Equal(500m, rows[2]["C6"]);
                Assert.Equal("H02000_D_1_C6", form.GetActiveFldNo());
                Assert.Equal(1, form.GetActiveRowIndex());
            }
        }

        /// <summary>Runs a row edit of a FormMDIWithDgv screen (NewRow, DeleteRow) as its buttons do.</summary>
        static void EditRow(FormMDIWithDgv form_, string edit_)
        {
            // EditRow's first parameter is a delegate type; CreateDelegate binds the named
            // instance method of form_ to it and throws ArgumentException if no method of that
            // name matches the delegate's signature.
            MethodInfo editRow = typeof(FormMDIWithDgv).GetMethod("EditRow", BindingFlags.NonPublic | BindingFlags.Instance);
            Type handler = editRow.GetParameters()[0].ParameterType;
            editRow.Invoke(form_, new object[] { Delegate.CreateDelegate(handler, form_, edit_) });
        }

        [Fact]
        public void ARowAddedAndDeletedThroughTheScreensRowEditingChangesTheDetailTable()
        {
            DataManager d = NewData();
            using (Table_H13020 form = new Table_H13020(d) { MessageMan = new MessageManager() })
            {
                form.Show();
                Application.DoEvents();
                DataTable table = d.T.Tables["H130201"];
                // After Show the screen's detail table holds exactly one row.
                Assert.Single(table.Rows.Cast<DataRow>());

                // A new row goes last (VIEWIDX one past the highest) and becomes the grid's current row.
                EditRow(form, "NewRow");
                EditRow(form, "NewRow");
                DataRow[] rows = table.Select("", "VIEWIDX");
                Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => (int)r["VIEWIDX"]));
                // The grid is the form's non-public field dgvKey.
                DataGridView grid = (DataGridView)typeof(FormMDIWithDgv).GetField("dgvKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(2, grid.CurrentRow.Index);

                // Deleting the middle row through the grid removes that row and numbers the rest again.
                grid.CurrentCell = grid.Rows[1].Cells["C1"];
                EditRow(form, "DeleteRow");
                // The rows array captured before the delete holds the same DataRow objects, so the
                // remaining rows are compared by identity.
                Assert.Equal(new[] { rows[0], rows[2] }, table.Select("", "VIEWIDX"));
                Assert.Equal(new[] { 1, 2 }, table.Select("", "VIEWIDX").Select(r => (int)r["VIEWIDX"]));
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        /// <summary>The main window, with 新規作成 (through its tool handler) and MakeMdiChild reachable from the test.</summary>
        class MainWindow : FormMain
        {
            /// <summary>
            /// Subclassing reaches FormMain's non-public members: the toolbar click handler is
            /// invoked with the 新規作成 tool to start a new return, then MakeMdiChild opens the
            /// screen, which is then found by the key id_ + "_" + kubun_.
            /// </summary>
            public FormMDIBase NewReturnAndOpen(string id_, string kubun_, string text_)
            {
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools["新規作成"], null) });
                MakeMdiChild(id_, kubun_, text_);
                Application.DoEvents();
                return SearchChildForm(id_ + "_" + kubun_);
            }
        }

        [Fact]
        public void ARecordOfAListWhoseHeaderStandsBesideTheRecordsShowsInTheListAndTakesTyping()
        {
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { f.Close(); }
            };
            // The using order disposes the main window before the timer, so the timer still
            // answers any dialog raised while the window closes.
            using (answer)
            using (MainWindow main = new MainWindow())
            {
                answer.Start();
                main.Show();
                FormMDIBase form = main.NewReturnAndOpen("H08020", "HOJIN", "別表八（二）");
                // Single throws unless the form contains exactly one RowList.
                RowList list = Descendants(form).OfType<RowList>().Single();

                // the second record's cell: in the records' area beside the header, inside the list
                form.MoveFieldNo("H08020_D_1_C2", 1);
                // Both rectangles are compared in screen coordinates because the editor and the
                // list's scroll area have different parents.
                System.Drawing.Rectangle cell = Editor(form).RectangleToScreen(Editor(form).ClientRectangle);
                Assert.True(list.scrollArea.RectangleToScreen(list.scrollArea.ClientRectangle).Contains(cell));
                Assert.True(list.RectangleToScreen(list.ClientRectangle).Contains(cell));
                MainWindowScreenTests.Enter(form, "H08020_D_1_C2", "1500", 1);
                Assert.Equal(1500m, Convert.ToDecimal(form.D.T.Tables["H080201"].Select("", "VIEWIDX")[1]["C2"]));
                // The modified flag is cleared before the main window is disposed at the end of
                // the using block.
                form.D.Modified = false;
            }
        }

        [Theory]
        [InlineData("0", "H02000_T_1_1_9")]
        [InlineData("200000000", "H02000_T_1_2_5")]
        public void TabAndShiftTabMoveWhereTheScreenSays(string capital_, string backTo_)
        {
            DataManager d = NewH02000Data();
            // The capital figure of another schedule is set before the screen is shown, so the
            // screen's calculation sees it from the start.
            d["H05010_T_3_5_1"].SS = capital_;
            using (Table_H02000 form = ShowH02000(d))
            {
                Enter(form, "H02000_T_1_1_1", "100");
                form.MoveFieldNo("H02000_T_1_2_8");
                Press(form, Keys.Tab);
                // Tab from the last input cell of the header enters the first detail row.
                Assert.Equal("H02000_D_1_C2", form.GetActiveFldNo());
                Assert.True(form.GetIsFirstRow());

                // From the first row Shift+Tab goes back to H02000_T_1_2_5 while the calculation leaves
                // it an input cell (capital over 1 億), else to H02000_T_1_1_9.
                Press(form, Keys.Shift | Keys.Tab);
                Assert.Equal(backTo_, form.GetActiveFldNo());
            }
        }

        /// <summary>別表十二（十）: Tab on the first record's C13 goes to the first period's era (T_1_1_2), and Shift+Tab there
        /// comes back to C13, as the later periods' eras come back to theirs (T_1_1_12 to C14).</summary>
        [Fact]
        public void ShiftTabFromTheFirstPeriodOfScheduleTwelveTenGoesBackToC13()
        {
            using (Table_H12100 form = new Table_H12100(NewData()) { MessageMan = new MessageManager() })
            {
                form.Show();
                Application.DoEvents();
                form.MoveFieldNo("H12100_D_1_C13", 0);
                Press(form, Keys.Tab);
                Assert.Equal("H12100_T_1_1_2", form.GetActiveFldNo());
                Press(form, Keys.Shift | Keys.Tab);
                // The cursor returns to C13 on the first record, not on a later one.
                Assert.Equal("H12100_D_1_C13", form.GetActiveFldNo());
                Assert.True(form.GetIsFirstRow());
            }
        }
    }
}
