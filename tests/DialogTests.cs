/*
 * Opens the program's dialogs on a blank return and drives the main window's toolbar to open its
 * modal dialogs, checking that they build, show, write their options and draw their buttons. A
 * modal dialog blocks the toolbar call that opened it. For that reason each main-window test
 * starts a Windows Forms timer first: its ticks run on the UI thread inside the modal loop, find
 * every open modal form, read what the test needs and close it, so the blocked call can return.
 * Find and Descendants walk the control tree depth first, and the nested MainWindow reaches
 * FormMain's private toolbar handler by reflection. One test points the shared configuration's
 * work directory at a temporary folder and restores it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The processing-choice / print-setting dialogs that FormMain.ProcessSelect opens for a schedule,
    /// on the program's blank return. Run under xvfb-run: the dialogs are shown.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// A fresh DataManager for each dialog, passed through ReturnSchema.SetTables first, so no
        /// dialog sees another's entries.
        /// </summary>
        static DataManager NewData()
        {
            DataManager d = new DataManager();
            ReturnSchema.SetTables(d);
            return d;
        }

        /// <summary>
        /// Depth-first search in control order: each child is compared, then searched below before
        /// its next sibling, so the first match in that order wins; null when nothing at any depth
        /// has the name.
        /// </summary>
        static Control Find(Control parent_, string name_)
        {
            foreach (Control c in parent_.Controls)
            {
                if (c.Name == name_) { return c; }
                Control found = Find(c, name_);
                if (found != null) { return found; }
            }
            return null;
        }

        /// <summary>Every dialog ProcessSelect opens, with the form id it passes.</summary>
        static IEnumerable<Func<DataManager, Form>> Dialogs()
        {
            // Each dialog comes as a factory, so its constructor runs inside the caller's try
            // block and a throwing constructor is recorded instead of ending the enumeration.
            yield return d => new Dialog_K01000(d, "KYOTEI");
            yield return d => new Dialog_H01010Syori(d, "H01011");
            yield return d => new Dialog_H01010(d, "H01021");
            yield return d => new Dialog_H01012(d, "H01012");
            yield return d => new Dialog_H03010(d, "H03011");
            yield return d => new Dialog_H04000(d, "H05010");
            yield return d => new Dialog_H06350(d, "H06350");
            yield return d => new Dialog_H06370(d, "H06370");
            yield return d => new Dialog_H06261(d, "H06261");
            yield return d => new Dialog_H06290(d, "H06290");
            yield return d => new Dialog_H07010(d, "H07010");
            yield return d => new Dialog_H07030(d, "H07030");
            yield return d => new Dialog_H08000(d, "H08000");
            yield return d => new Dialog_H11010(d, "H11010");
            yield return d => new Dialog_H11012(d, "H11012");
            yield return d => new Dialog_H14010(d, "H14010");
            yield return d => new Dialog_H16010(d, "H16040");
            yield return d => new Dialog_H16060(d, "H16060");
            yield return d => new Dialog_CKYOTU(d, "CKYOTU");
            yield return d => new Dialog_CKYOTUInji(d, "CKYOTU");
            yield return d => new Dialog_C20000Syori(d, "C20001");
            yield return d => new Dialog_C20000SyoriSelect(d, "C20000");
            yield return d => new Dialog_C06900(d, "C06900");
            yield return d => new Dialog_C06901(d, "C06901");
            yield return d => new Dialog_C07100(d, "C07100");
            yield return d => new Dialog_C07101(d, "C07101");
            yield return d => new Dialog_C07200(d, "C07200");
            yield return d => new Dialog_C07201(d, "C07201");
            yield return d => new Dialog_C20320(d, "C20320");
            yield return d => new Dialog_C20400(d, "C20400");
        }

        [Fact]
        public void EveryProcessSelectDialogOpensOnABlankReturn()
        {
            // Failures are gathered so one run reports every dialog that fails, not only the
            // first.
            List<string> failures = new List<string>();
            foreach (Func<DataManager, Form> make in Dialogs())
            {
                // Stays ? when the factory itself throws, because the type name is read only after
                // construction.
                string name = "?";
                try
                {
                    using (Form dialog = make(NewData()))
                    {
                        name = dialog.GetType().Name;
                        // Show, not ShowDialog, so the call returns at once; DoEvents then lets
                        // the messages queued by showing the dialog be handled before it is
                        // closed.
                        dialog.Show();
                        Application.DoEvents();
                        dialog.Close();
                    }
                }
                catch (Exception e)
                {
                    failures.Add(name + ": " + e.GetType().Name + " " + e.Message);
                }
            }
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }

        [Fact]
        public void OkWritesTheOptionThatTheCorporateTaxCalculationReads()
        {
            // 別表一次葉's processing choice: not applying the reduced rate makes CalculateH01010 put
            // 19% instead of 15% on the part up to 8 million (a blank return's period start is no era).
            DataManager d = NewData();
            using (Dialog_H01012 dialog = new Dialog_H01012(d, "H01012"))
            {
                // Shown and pumped first so the dialog's load-time setup has run before the check
                // box is changed.
                dialog.Show();
                Application.DoEvents();
                ((CheckBox)Find(dialog, "checkBox1")).Checked = true;
                ((Button)Find(dialog, "buttonOK")).PerformClick();
            }
            // Both values are read from the DataManager after the dialog is disposed, so they are
            // what the OK click left there.
            Assert.Equal(1, d["H01010_T_11_1_2"].I);
            Assert.Equal(19.0m, d["H01010_T_2_2_1"].C);
        }

        [Fact]
        public void TheOpenAndSettingsDialogsOfTheMainWindowShowTheirButtonsCaptions()
        {
            List<string> seen = new List<string>(), blank = new List<string>();
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // A Windows Forms timer ticks on the UI thread, also while ShowDialog runs its
                // modal loop, so this handler can reach the dialog that blocks the Click call
                // below.
                Timer look = new Timer { Interval = 300 };
                look.Tick += delegate
                {
                    // ToList takes a copy first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        foreach (Button button in Descendants(dialog).OfType<Button>().Where(b => b.Visible && b.Text != ""))
                        {
                            seen.Add(button.Text);
                            // the caption's line across the button's middle: a pixel other than the button's face
                            using (Bitmap drawn = new Bitmap(button.Width, button.Height))
                            {
                                button.DrawToBitmap(drawn, new Rectangle(Point.Empty, button.Size));
                                // The pixel near the top-left corner stands for the button's face
                                // colour.
                                Color face = drawn.GetPixel(4, 4);
                                // Scans the middle row from x = 4 for Width - 8 pixels, so on a
                                // 75-pixel button x runs from 4 to 70; a row entirely in the face
                                // colour means no caption was drawn, and the text goes into blank.
                                if (!Enumerable.Range(4, button.Width - 8).Any(x => drawn.GetPixel(x, button.Height / 2) != face)) { blank.Add(button.Text); }
                            }
                        }
                        dialog.Close();
                    }
                };
                using (look)
                {
                    look.Start();
                    // Each call returns only after the timer has closed the dialog its tool
                    // opened, so the two dialogs are handled one after the other.
                    main.Click("開く");
                    main.Click("設定");
                }
            }
            Assert.Contains("キャンセル", seen);
            Assert.Contains("参照...", seen);
            Assert.Empty(blank);
        }

        [Fact]
        public void TheStatusAndAmendedReturnDialogsOpenAsLargeAsTheOtherListDialogs()
        {
            List<Size> sizes = new List<Size>();
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Timer look = new Timer { Interval = 300 };
                look.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { sizes.Add(dialog.ClientSize); dialog.Close(); }
                };
                using (look)
                {
                    look.Start();
                    main.Click("ステータス変更");
                    main.Click("修正申告データ作成");
                }
            }
            // One client size per dialog in click order, and both must equal the given size.
            Assert.Equal(new[] { new Size(984, 663), new Size(984, 663) }, sizes);
        }

        [Fact]
        public void ABoxClickedInTheStatusDialogsListIsTickedAndSelectsItsReturn()
        {
            // A unique folder under the temp path, so the list holds only the return saved below.
            string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "DialogTests_" + Guid.NewGuid().ToString("N"))).FullName;
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            string workBack = setting.WorkDirectory;
            // The setting belongs to the shared ConfigManager instance, so it is put back in
            // finally for the other tests.
            setting.WorkDirectory = work;
            string file = MainWindowTests.SaveReturn(work, "2001", "会社", "0");
            List<string> selected = null;
            object ticked = null;
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    Timer look = new Timer { Interval = 300 };
                    look.Tick += delegate
                    {
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            // a click on the first return's box, as the mouse gives it to the list
                            UserControlDataList list = Descendants(dialog).OfType<UserControlDataList>().Single();
                            // The centre of the first row's first cell is the click position the
                            // grid receives.
                            Rectangle box = list.ultraGridDataList.GetCellDisplayRectangle(0, 0, false);
                            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
                            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                            {
                                // DataGridView's protected mouse handlers, called in the order a
                                // real click raises them; MethodInfo.Invoke dispatches virtually,
                                // so any override in the grid's own class runs.
                                typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list.ultraGridDataList, new object[] { click });
                            }
                            ticked = list.ultraGridDataList.Rows[0].Cells[0].Value;
                            // Read before the dialog closes, while the grid and its selection
                            // still exist.
                            selected = list.SelectDatas.ToList();
                            dialog.Close();
                        }
                    };
                    using (look)
                    {
                        look.Start();
                        main.Click("ステータス変更");
                    }
                }
            }
            finally
            {
                setting.WorkDirectory = workBack;
                // Recursive delete of the folder together with the saved return inside it.
                Directory.Delete(work, true);
            }
            Assert.Equal(true, ticked);
            // The selection holds exactly the path SaveReturn gave for the one return.
            Assert.Equal(new[] { file }, selected);
        }

        /// <summary>The main window, with a tool of its toolbar clicked through FormMain's own tool handler.</summary>
        class MainWindow : FormMain
        {
            public void Click(string key_)
            {
                // Builds the event arguments from the toolbar tool with the given key and hands
                // them to FormMain's private ToolClick handler, as the toolbar would on a click.
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools[key_], null) });
            }
        }

        /// <summary>
        /// Lazy pre-order walk that yields every control at every depth below parent_, but not
        /// parent_ itself.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }
    }
}
