using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// Data brought in from elsewhere: the 措置法 article list of 適用額明細書 (Dialog_TekiyoGakuMeisai),
    /// financial statements from XBRL (FormXBRLImport) and depreciation data (FormGenkaImport).
    /// </summary>
    public class ImportTests
    {
        /// <summary>A new return with the program's blank tables (ReturnSchema), as 新規作成 makes it.</summary>
        static DataManager NewData()
        {
            DataManager d = new DataManager();
            ReturnSchema.SetTables(d);
            return d;
        }

        static T Field<T>(object owner_, string name_)
        {
            return (T)owner_.GetType().GetField(name_, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner_);
        }

        /// <summary>
        /// 適用額明細書 view 7 (特別償却不足額, the measure fixed by the dialog): the article picked from the
        /// shipped list is written to the row's C1–C9, and only view 7 opens C3 for entry.
        /// </summary>
        [Fact]
        public void TekiyoGakuMeisaiWritesChosenArticleToItsRow()
        {
            DataManager d = NewData();
            DataTable table = d.T.Tables["HTEKIY1"];
            for (int i = 1; i <= 8; i++)
            {
                DataRow row = table.NewRow();
                row["VIEWIDX"] = i;
                row["A_C3"] = FieldAttribute.WriteProtect;
                table.Rows.Add(row);
            }
            using (Dialog_TekiyoGakuMeisai dialog = new Dialog_TekiyoGakuMeisai(d, 7))
            {
                ComboBox article = Field<ComboBox>(dialog, "comboBox_Jyoukou");
                article.SelectedItem = "第52条の2第1項";
                Assert.Equal("00187", Field<Label>(dialog, "label_KubunBangou").Text);
                dialog.ExecuteTenki();
            }
            DataRow written = table.Select("VIEWIDX = 7")[0];
            Assert.Equal(new object[] { "52", "の2", "1", "", "", "00187", "特別償却不足額がある場合の償却限度額の計算の特例", "" },
                new[] { "C1", "C2", "C3", "C4", "C5", "C6", "C8", "C9" }.Select(c => written[c]).ToArray());
            Assert.Equal(FieldAttribute.MOJI_IN, (FieldAttribute)(byte)written["A_C3"]);
        }

        /// <summary>
        /// The debug window shows the return's intermediate values (here of C20400) as the schedule prints
        /// them: amounts (column 7) with thousands separators, dates (column 6) as era・yy・mm・dd.
        /// </summary>
        [Fact]
        public void DebugWindowShowsValuesOfTheReturn()
        {
            DataManager d = NewData();
            d["C20400_T_2_7_6"].SS = "1234567";
            d["C20400_T_2_6_52"].SS = "令和";
            d["C20400_T_2_6_53"].SS = "2";
            d["C20400_T_2_6_54"].SS = "4";
            d["C20400_T_2_6_55"].SS = "1";
            using (FormDebug form = new FormDebug(d))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("1,234,567", Field<Label>(form, "label_C20400_T_2_7_6").Text);
                Assert.Equal("令和02 ・ 04 ・ 01", Field<Label>(form, "label_C20400_T_2_6_52").Text);
            }
        }

        /// <summary>The main window, with its return reachable from the test.</summary>
        class MainWindow : FormMain
        {
            public DataManager Data { get { return _dataManager; } }

            /// <summary>新規作成, through FormMain's own tool handler.</summary>
            public void NewReturn() { Click("新規作成"); }

            /// <summary>A tool of the toolbar, through FormMain's own tool handler.</summary>
            public void Click(string key_)
            {
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools[key_], null) });
            }
        }

        /// <summary>
        /// 財務諸表インポート into a return made by 新規作成, whose statements hold the shipped e-filing account list: the
        /// wizard reads a statement CSV (a header line, then 帳票名・勘定科目・金額), puts each amount on the account of the
        /// same name, or the one the matching list (XBRLMATCHING) gives, adding up accounts that go to one; only the
        /// account the list lacks is left in the import log for the result page.
        /// </summary>
        [Fact]
        public void XbrlImportFillsStatementsFromCsv()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xbrl_import_test.csv");
            System.IO.File.WriteAllText(file, "帳票名,勘定科目,金額\r\n貸借対照表,流動資産,\r\n貸借対照表,現金及び預金,\"1,000\"\r\n"
                + "貸借対照表,普通預金,500\r\n貸借対照表,社長立替金,70\r\n損益計算書,売上高,3000\r\n損益計算書,雑収入,20\r\n",
                System.Text.Encoding.GetEncoding("Shift_JIS"));
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                DataManager d = main.Data;
                d.T.Tables["XBRLMATCHING"].Rows.Add("貸借対照表", "普通預金", "現金及び預金", "CashAndDeposits");
                using (FormXBRLImport form = new FormXBRLImport(d, new MessageManager(), new MessageManager()))
                {
                    form.Show();
                    Application.DoEvents();
                    Field<TextBox>(Field<UserControlXBRL1>(form, "userControlXBRL1"), "textBoxFile").Text = file;
                    MethodInfo next = typeof(FormXBRLImport).GetMethod("buttonNext_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    for (int page = 1; page <= 3; page++)
                    {
                        next.Invoke(form, new object[] { form, EventArgs.Empty });
                        Application.DoEvents();
                    }
                    Assert.Equal((short)4, Field<short>(form, "pageNo"));
                    DataTable log = Field<XBRLManager>(form, "xbrlManager").ErrTable;
                    Assert.Equal(new[] { "社長立替金:" + XBRLManager.ErrNotExist },
                        log.Rows.Cast<DataRow>().Select(r => r["KAMOKU"] + ":" + r["BIKO"]).ToArray());
                    var shown = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(Field<UserControlXBRL5>(form, "userControlXBRL5"), "ErrListUltraGrid");
                    Assert.Equal("社長立替金", shown.Rows[0].Cells["KAMOKU"].Text);
                }
                Assert.Equal("1500", d.T.Tables["XBRLBS"].Select("ElementName = 'CashAndDeposits'")[0]["Value"]);
                Assert.Equal("", d.T.Tables["XBRLBS"].Select("ElementName = 'CurrentAssetsAbstract'")[0]["Value"]);
                Assert.Equal(new[] { "3000", "20" }, new[] { "NetSales", "MiscellaneousIncomeNOI" }
                    .Select(e => d.T.Tables["XBRLPL"].Select("ElementName = '" + e + "'")[0]["Value"]).ToArray());
                // 財務諸表の印刷（PrintHojin.Load の DBSHYO）は取り込んだ金額を描く
                var print = (Hand.Fendevio.Lambda.Print.PrintClass)typeof(FormMain).Assembly.GetType("Hand.Fendevio.Hojin32.PrintHojin")
                    .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { "DBSHYO", d });
                var doc = new Hand.Fendevio.Lambda.Print.HandDocument { PrintController = new System.Drawing.Printing.PreviewPrintController() };
                doc.DrawClassList.AddRange(print.DrawClasses);
                doc.Print();
                Assert.Contains("XBRLBS_UserValue=1,500", doc.DrawClassList.Cast<Hand.Fendevio.Lambda.Print.DrawClass>().SelectMany(x => x.DrawnItems));
                d.Modified = false;
            }
        }

        /// <summary>
        /// 勘定科目マッチングリスト from its tool, after テキストファイルの出力 imported a statement whose account the e-filing list
        /// lacks (終了 registers it as 未設定): the list shows that row, 設定 (FormXBRLSearch) sets it, OK writes it back.
        /// </summary>
        [Fact]
        public void TheMatchingListToolShowsTheRowAnImportRegisteredAndWritesItBackSet()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xbrl_matching_test.csv");
            System.IO.File.WriteAllText(file, "帳票名,勘定科目,金額\r\n貸借対照表,社長立替金,70\r\n", System.Text.Encoding.GetEncoding("Shift_JIS"));
            string shown = null;
            Timer answer = Answer((f, buttons) =>
            {
                Action press = null;
                if (f is FormXBRLImport)
                {
                    Field<TextBox>(Field<UserControlXBRL1>(f, "userControlXBRL1"), "textBoxFile").Text = file;
                    press = buttons.Single(b => b.Name == (Field<short>(f, "pageNo") < 4 ? "buttonNext" : "buttonCancel")).PerformClick;
                }
                else if (f is FormXBRLSearch)
                {
                    DataGridView list = Descendants(f).OfType<DataGridView>().Single();
                    list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "ShortTermLoansReceivable").Cells[0];
                    press = buttons.Single(b => b.Text == "OK").PerformClick;
                }
                else if (f is FormXBRLMatching)
                {
                    var grid = Descendants(f).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().Single();
                    shown = shown ?? grid.Rows[0].Cells["KAMOKU"].Text + ":" + grid.Rows[0].Cells["CONVERT_KAMOKU"].Text;
                    if (grid.Rows[0].Cells["CONVERT_KAMOKU"].Text != "未設定") { press = buttons.Single(b => b.Name == "buttonOK").PerformClick; }
                    else { press = () => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["SETTING"].Index, 0) }); }
                }
                else { press = buttons.First(b => (b.Tag as string) == "HOJINOK").PerformClick; }
                return press;
            });
            using (answer)
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                answer.Start();
                main.Click("テキストファイルの出力");
                main.Click("勘定科目マッチングリスト");
                Assert.Equal("社長立替金:未設定", shown);
                Assert.Equal(new object[] { "貸借対照表", "社長立替金", "短期貸付金", "ShortTermLoansReceivable" }, main.Data.T.Tables["XBRLMATCHING"].Rows[0].ItemArray);
                main.Data.Modified = false;
            }
        }

        /// <summary>
        /// 勘定科目マッチングリスト from its tool: a new row given a 帳票名 and a typed インポート勘定科目 but no 電子申告変換科目 greys OK;
        /// 設定 completes it, which enables OK, and OK keeps the row.
        /// </summary>
        [Fact]
        public void TheMatchingListGreysOkForAHalfFilledRowUntilItIsCompleted()
        {
            bool? halfFilled = null, completed = null;
            Timer answer = Answer((f, buttons) =>
            {
                Action press;
                if (f is FormXBRLSearch)
                {
                    DataGridView list = Descendants(f).OfType<DataGridView>().Single();
                    list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "ShortTermLoansReceivable").Cells[0];
                    press = buttons.Single(b => b.Text == "OK").PerformClick;
                }
                else if (halfFilled == null)
                {
                    buttons.Single(b => b.Name == "buttonCreateNew").PerformClick();
                    DataGridView grid = Descendants(f).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().Single();
                    DataGridViewRow row = grid.Rows[grid.RowCount - 1];
                    grid.CurrentCell = row.Cells["CYOHYO"];
                    grid.BeginEdit(true);
                    ((ComboBox)grid.EditingControl).SelectedItem = "貸借対照表";
                    grid.CurrentCell = row.Cells["KAMOKU"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "社長立替金";
                    halfFilled = buttons.Single(b => b.Name == "buttonOK").Enabled;
                    grid.CurrentCell = row.Cells["SETTING"];
                    press = () => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["SETTING"].Index, row.Index) });
                }
                else
                {
                    completed = buttons.Single(b => b.Name == "buttonOK").Enabled;
                    press = buttons.Single(b => b.Name == (completed == true ? "buttonOK" : "buttonCancel")).PerformClick;
                }
                return press;
            });
            using (answer)
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                answer.Start();
                main.Click("勘定科目マッチングリスト");
                Assert.Equal(new bool?[] { false, true }, new[] { halfFilled, completed });
                Assert.Equal(new object[] { "貸借対照表", "社長立替金", "短期貸付金", "ShortTermLoansReceivable" }, main.Data.T.Tables["XBRLMATCHING"].Rows[0].ItemArray);
                main.Data.Modified = false;
            }
        }

        /// <summary>
        /// 勘定科目マッチングリスト from its tool: a row deleted (削除, はい) while its 帳票名 list is open leaves the row that becomes
        /// current as it was, so OK keeps it.
        /// </summary>
        [Fact]
        public void TheMatchingListKeepsTheNextRowWhenARowIsDeletedWithItsListOpen()
        {
            bool deleted = false;
            Timer answer = Answer((f, buttons) =>
            {
                Action press;
                if (!(f is FormXBRLMatching)) { press = buttons.Single(b => (b.Tag as string) == "HOJINYes").PerformClick; }
                else if (!deleted)
                {
                    DataGridView grid = Descendants(f).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().Single();
                    grid.CurrentCell = grid.Rows[0].Cells["CYOHYO"];
                    grid.BeginEdit(true);
                    ((ComboBox)grid.EditingControl).DroppedDown = deleted = true;
                    press = buttons.Single(b => b.Name == "buttonDelete").PerformClick;
                }
                else { press = buttons.Single(b => b.Name == (buttons.Single(o => o.Name == "buttonOK").Enabled ? "buttonOK" : "buttonCancel")).PerformClick; }
                return press;
            });
            using (answer)
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                DataTable matching = main.Data.T.Tables["XBRLMATCHING"];
                matching.Rows.Add("貸借対照表", "普通預金", "現金及び預金", "CashAndDeposits");
                matching.Rows.Add("損益計算書", "雑益", "雑収入", "MiscellaneousIncomeNOI");
                answer.Start();
                main.Click("勘定科目マッチングリスト");
                Assert.Equal(new object[] { "損益計算書", "雑益", "雑収入", "MiscellaneousIncomeNOI" }, matching.Rows.Cast<DataRow>().Single().ItemArray);
                main.Data.Modified = false;
            }
        }

        /// <summary>Every 300 ms, the modal form on top (if any) is answered with what answer_ gives for it and its buttons.</summary>
        static Timer Answer(Func<Form, Button[], Action> answer_)
        {
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (f != null) { f.BeginInvoke(answer_(f, Descendants(f).OfType<Button>().ToArray())); }
            };
            return timer;
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }
    }
}
