/*
 * Tests of the return calculations, the carry-forward conversion and the menu checks, run against
 * the program's DataManager. Most tests build a return in memory with NewReturn. NewReturn finds
 * the detail table names by scanning the program's method bodies for string constants and builds
 * each table with typed C and A_ columns from ColumnTypes. It also adds the statement tables, a
 * main menu read from an embedded resource and the transfer table. A few tests build the return
 * with ReturnSchema.SetTables instead, and two drive a real main window, answering its dialogs
 * from a timer. TenkiManager's items are loaded once per process under TenkiLock and shared by
 * every return built here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinShared32;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class CalculationTests
    {
        /// <summary>計算の条件式・型変換が文字列・整数として読む明細の列。ほかの C 列は decimal。</summary>
        static readonly Dictionary<string, Type> ColumnTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Guards the one-time TenkiManager.Load in NewReturn, since tests may build returns
        /// concurrently and TenkiItems is shared by all of them.
        /// </summary>
        static readonly object TenkiLock = new object();

        /// <summary>
        /// Fills ColumnTypes before any table is built. An indexer assignment replaces an earlier
        /// entry, so a key listed twice keeps the type set last.
        /// </summary>
        static CalculationTests()
        {
            // Split on single spaces, each entry is a "table.column" key; C1 and C3 of C200001,
            // for example, become string columns instead of decimal ones.
            foreach (string c in ("C060001.C1 C060001.C401 C200001.C1 C200001.C3 C200001.C402 CJIGYO1.C3 CJIGYO1.C5 CJIGYO1.C22 "
                + "H050101.C2 C100001.C5 C100031.C5 C220211.C3 H140401.C25 H020001.C5 "
                + "HTEKIY1.C1 HTEKIY1.C2 HTEKIY1.C3 HTEKIY1.C4 HTEKIY1.C5 HTEKIY1.C6 HTEKIY1.C8 HTEKIY1.C9").Split(' '))
            {
                ColumnTypes[c] = typeof(string);
            }
            // C1 of H050101 is a byte column, so NewTable gives it the default (byte)0 through
            // Convert.ChangeType.
            ColumnTypes["H050101.C1"] = typeof(byte);
            foreach (string c in new[] { "H020001.C1", "H020001.C2", "H020001.C11" }) { ColumnTypes[c] = typeof(int); }
            // These add columns beyond C40 to C060001, namely C150, C808 and C1068, each typed
            // decimal.
            foreach (int n in new[] { 150, 808, 1068 }) { ColumnTypes["C060001.C" + n] = typeof(decimal); }
            // Range(307, 5) gives C307 to C311 and Range(502, 22) gives C502 to C523, decimal
            // columns of C200001 beyond C40.
            foreach (int n in Enumerable.Range(307, 5).Concat(Enumerable.Range(502, 22))) { ColumnTypes["C200001.C" + n] = typeof(decimal); }
        }

        /// <summary>
        /// 新しい申告：プログラムのコードが名指しする明細テーブル（VIEWIDX、C1～C40 と属性 A_C1～A_C40、
        /// 条件式が読むそれ以外の列）、財務諸表、メニュー（MenuData.xml）、転記表（TenkiTable.xml）。
        /// </summary>
        static DataManager NewReturn()
        {
            // Product is set before any table is added. Every detail table comes from TableNames,
            // so each table the program names in a string constant exists, whether or not a test
            // uses it.
            DataManager D = new DataManager { Product = ProductType.Hojin };
            foreach (string name in TableNames())
            {
                D.T.Tables.Add(NewTable(name));
            }
            // The four statement tables get untyped columns, which
            // DataColumnCollection.Add(string) creates as string columns.
            foreach (string name in new[] { "XBRLBS", "XBRLPL", "XBRLSC", "XBRLSE" })
            {
                DataTable xbrl = D.T.Tables.Add(name);
                foreach (string c in new[] { "Value", "PrevValue", "UserValue", "UserPrevValue" }) { xbrl.Columns.Add(c); }
            }
            // ReadMenu returns a copy that belongs to no DataSet, which Tables.Add accepts; the
            // resource is read again on every call.
            D.T.Tables.Add(ReadMenu("Hand.Fendevio.Hojin32.MenuData.xml"));
            D.T.Tables.Add("TENKI");
            lock (TenkiLock)
            {
                // TenkiManager.Load は１プロセスに１回（呼ぶたびに転記項目が加わる）
                if (TenkiManager.TenkiItems.Count == 0) { TenkiManager.Load(D); }
            }
            // SetDefaultTable runs for every new return and outside the lock, while Load runs only
            // for the first.
            TenkiManager.SetDefaultTable(D);
            return D;
        }

        static DataTable ReadMenu(string resource_)
        {
            MainMenuDataSet menu = new MainMenuDataSet();
            // The resource is looked up in the assembly that defines CalculateMain; an unknown
            // name gives a null stream, and the StreamReader then throws.
            using (Stream s = typeof(CalculateMain).Assembly.GetManifestResourceStream(resource_))
            {
                menu.ReadXml(new StreamReader(s, Encoding.UTF8));
            }
            // Copy gives a table that belongs to no DataSet; the original could not be added to
            // another DataSet, because a DataTable belongs to only one.
            return menu.Tables["MainMenu"].Copy();
        }

        /// <summary>
        /// Builds one detail table: VIEWIDX (int, default 0), then C1 to C40 and any extra columns
        /// that ColumnTypes lists under this table's name. Each column is followed by its A_
        /// attribute column, a byte defaulting to 0.
        /// </summary>
        static DataTable NewTable(string name_)
        {
            DataTable table = new DataTable(name_);
            table.Columns.Add("VIEWIDX", typeof(int)).DefaultValue = 0;
            // For C200001 this yields C1 to C40 followed by C307, C308 and so on. C1 and C3 appear
            // twice, and Distinct below drops the second copy so Columns.Add does not throw on a
            // duplicate name.
            IEnumerable<string> columns = Enumerable.Range(1, 40).Select(n => "C" + n)
                .Concat(ColumnTypes.Keys.Where(k => k.StartsWith(name_ + ".")).Select(k => k.Substring(name_.Length + 1)));
            foreach (string c in columns.Distinct())
            {
                Type type;
                // A column that ColumnTypes does not list becomes decimal.
                if (!ColumnTypes.TryGetValue(name_ + "." + c, out type)) { type = typeof(decimal); }
                // Defaults keep new rows free of DBNull: an empty string for string columns, and
                // otherwise 0 converted to the column type, e.g. 0m for decimal or (byte)0 for
                // H050101.C1.
                table.Columns.Add(c, type).DefaultValue = type == typeof(string) ? (object)"" : Convert.ChangeType(0, type);
                table.Columns.Add("A_" + c, typeof(byte)).DefaultValue = (byte)0;
            }
            return table;
        }

        /// <summary>プログラムの IL の文字列定数のうち明細テーブル名（帳票 ID＋番号）のもの。</summary>
        static IEnumerable<string> TableNames()
        {
            // The pattern wants an upper-case letter, five letters or digits and a trailing
            // number. "H050101" and "CJIGYO1" match; "XBRLBS" and "MainMenu" do not.
            Regex tableName = new Regex(@"^[A-Z][A-Z0-9]{5}\d+$");
            // The set drops a name that several methods load.
            HashSet<string> names = new HashSet<string>();
            // DeclaredOnly with the other flags reaches private, static and instance members of
            // each type without visiting inherited ones again.
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            foreach (Type type in typeof(CalculateMain).Assembly.GetTypes())
            {
                foreach (MethodBase method in type.GetMethods(all).Cast<MethodBase>().Concat(type.GetConstructors(all)))
                {
                    // Abstract and extern methods have no body and are passed over through the
                    // null checks.
                    MethodBody body = method.GetMethodBody();
                    byte[] il = body == null ? null : body.GetILAsByteArray();
                    // Every byte offset is tried, not just instruction starts. The bound keeps the
                    // four-byte token read at i + 1 inside the array.
                    for (int i = 0; il != null && i + 4 < il.Length; i++)
                    {
                        int token = BitConverter.ToInt32(il, i + 1);
                        // In the IL instruction set, 0x72 is the ldstr opcode, and a token whose
                        // top byte is 0x70 refers to the user-string heap; anything else is
                        // skipped.
                        if (il[i] != 0x72 || (token >> 24) != 0x70) { continue; }
                        // A match found inside another instruction's bytes can carry a token that
                        // does not resolve; ResolveString then throws ArgumentException, which is
                        // ignored.
                        try
                        {
                            string s = method.Module.ResolveString(token);
                            if (tableName.IsMatch(s)) { names.Add(s); }
                        }
                        catch (ArgumentException) { }
                    }
                }
            }
            // A HashSet has no fixed enumeration order, so NewReturn adds the tables in no
            // particular order.
            return names;
        }

        /// <summary>
        /// InvokeEvent keeps its default here and no calculation is called, so the asserts depend
        /// on the SC assignment itself running the calculation. The row's 500 and the entered 1000
        /// give the opening total 1500, and the row's closing value is 500 − 100 + 50 = 450.
        /// </summary>
        [Fact]
        public void EnteredFieldOrDetailRowRunsItsFormsCalculation()
        {
            DataManager D = NewReturn();
            DataTable rows = D.T.Tables["H050101"];
            D.CreateInitDBRows("H050101", 1);
            rows.Rows[0]["C3"] = 500m;
            rows.Rows[0]["C4"] = 100m;
            rows.Rows[0]["C5"] = 50m;

            D["H05010_T_1_2_1"].SC = "1000";

            // 期首の合計 = 明細の期首 + 期首の各欄、明細の期末 = 期首 − 減少 + 増加
            Assert.Equal(1500m, D["H05010_T_2_2_10"].C);
            Assert.Equal(450m, (decimal)rows.Rows[0]["C6"]);
            // The 50 entered in the row's C5 is expected again in T_2_4_13.
            Assert.Equal(50m, D["H05010_T_2_4_13"].C);
        }

        /// <summary>
        /// 第二十号様式の別表 (C20320) を事務所ごとに作る（課税標準額あり、先行/その他あり）：事務所の行の先行/その他 (C7) は
        /// 事業所情報の C7、収入金額 (C3) は 0。
        /// </summary>
        [Fact]
        public void OfficeRowOfFormTwentyThreeTwoHasItsFlagInTheFlagColumn()
        {
            // The tables come from ReturnSchema.SetTables instead of NewReturn. InvokeEvent is
            // turned off before the fields are set, and the C20320 calculation is run through
            // ForcedInvokeCalculate.
            DataManager D = new DataManager();
            ReturnSchema.SetTables(D);
            D.InvokeEvent = false;
            D["CKKISO_T_1_1_7"].SS = "該当";
            D["C20320_T_3_1_1"].SS = "1";
            D["CKYOTU_T_12_1_2"].SS = "1";
            D.CreateInitDBRows("C200001", 1);
            DataRow city = D.T.Tables["C200001"].Rows[0];
            city["C1"] = "大阪市";
            city["C3"] = "27";
            D.CreateInitDBRows("CJIGYO1", 1);
            DataRow office = D.T.Tables["CJIGYO1"].Rows[0];
            office["C3"] = "27";
            office["C5"] = "大阪市";
            office["C7"] = 1;

            D.ForcedInvokeCalculate("C20320");

            // Sorting by VIEWIDX takes the first row in display order, whatever order Rows holds.
            DataRow row = D.T.Tables["C203201"].Select("", "VIEWIDX")[0];
            // Assert.Equal on object arrays compares element by element with Equals, so the types
            // must match as well: C3 a decimal 0 and C7 an int 1.
            Assert.Equal(new object[] { 0m, 1 }, new[] { row["C3"], row["C7"] });
        }

        /// <summary>事業概況報告 (C06430)：事業所の行を消して計算し直すと、最初の事業の額 (T_1_2_6) も 0 に戻る。</summary>
        [Fact]
        public void FirstBusinessAmountOfTheBusinessOverviewGoesWithItsOffice()
        {
            // The first run gives 12 from the office's C26. After that office is deleted, a second
            // run must bring the amount back to 0 rather than keep the earlier value.
            DataManager D = new DataManager();
            ReturnSchema.SetTables(D);
            D.InvokeEvent = false;
            D.CreateInitDBRows("CJIGYO1", 1);
            DataRow office = D.T.Tables["CJIGYO1"].Rows[0];
            office["C3"] = "48";
            office["C26"] = 12m;
            D.ForcedInvokeCalculate("C06430");
            Assert.Equal(12m, D["C06430_T_1_2_6"].C);

            // Delete removes a row that was only added, or marks an accepted row as Deleted;
            // either way the recalculation must no longer count it.
            office.Delete();
            D.ForcedInvokeCalculate("C06430");

            Assert.Equal(0m, D["C06430_T_1_2_6"].C);
        }

        /// <summary>
        /// Each SC assignment to K01000_T_1_1_2 is expected to recalculate at once: code 0 gives
        /// return kind 1, 1 gives 2 and 3 gives 27. The period set here runs from month 4 of year 6
        /// to month 3 of year 7, twelve months, and the entered day −1 is expected back as "0".
        /// </summary>
        [Fact]
        public void BasicInformationSetsTheReturnKind()
        {
            DataManager D = NewReturn();
            D["X_JIGYONENDOFROMyy"].SS = "6";
            D["X_JIGYONENDOFROMmm"].SS = "4";
            D["X_JIGYONENDOFROMdd"].SS = "-1";
            D["X_JIGYONENDOTOyy"].SS = "7";
            D["X_JIGYONENDOTOmm"].SS = "3";
            D["X_JIGYONENDOTOdd"].SS = "31";

            D["K01000_T_1_1_2"].SC = "0";
            Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("0", D["X_JIGYONENDOFROMdd"].S);
            Assert.Equal(12m, D["K01000_T_1_1_11"].C);
            Assert.Equal(12m, D["K01000_T_3_1_1"].C);

            // With the same period, code 1 is expected to bring T_3_1_1 down from 12 to 6.
            D["K01000_T_1_1_2"].SC = "1";
            Assert.Equal(2, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal(6m, D["K01000_T_3_1_1"].C);

            D["K01000_T_1_1_2"].SC = "3";
            Assert.Equal(27, D["X_SHINKOKUKBNkubunCD"].I);
        }

        /// <summary>
        /// Row 0 keeps its C1 default of 0 and gets no relation text. The asserts expect it to end
        /// with C1 1, the text 本      人 and group number 1. Row 1, entered with C1 1 and 配 偶 者,
        /// gets number 2, and the total is 600 + 100 = 700.
        /// </summary>
        [Fact]
        public void ShareholderRowsAreGroupedAndTheirRelationCoded()
        {
            DataManager D = NewReturn();
            DataTable rows = D.T.Tables["H020001"];
            D.CreateInitDBRows("H020001", 2);
            rows.Rows[0]["C6"] = 600m;
            rows.Rows[1]["C1"] = 1;
            rows.Rows[1]["C5"] = "配 偶 者";
            rows.Rows[1]["C6"] = 100m;

            // C1 and C11 are int columns in ColumnTypes, so the boxed int 1 compares equal; a
            // decimal column would hold 1m and fail.
            Assert.Equal(1, rows.Rows[0]["C1"]);
            Assert.Equal("本      人", rows.Rows[0]["C5"]);
            Assert.Equal(1, rows.Rows[0]["C11"]);
            Assert.Equal(2, rows.Rows[1]["C11"]);
            Assert.Equal(700m, D["H02000_T_3_1_1"].C);
        }

        /// <summary>
        /// 別表十四（四）に打った額の合計が別表四の加算 T_2_2_20 に入り、別表五（一）へ転記される：上書き（再計算してから保存）の
        /// 保存したデータに、転記した科目がある。保存先のダイアログにはファイル名を、ほかのメッセージには最初のボタンで答える。
        /// </summary>
        [Fact]
        public void AddedItemOfSchedule4IsTransferredToSchedule5()
        {
            // Runs the save through a real main window in a new temporary folder. The configured
            // work directory is swapped for that folder, and finally restores it and deletes the
            // folder.
            string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CalculationTests_" + Guid.NewGuid().ToString("N"))).FullName;
            string workBack = ConfigManager.GetInstance().Setting.WorkDirectory;
            ConfigManager.GetInstance().Setting.WorkDirectory = work;
            // A Windows Forms timer ticks on the UI thread, including inside a modal dialog's
            // message loop, so each tick can answer whatever dialog the save has opened.
            Timer answer = new Timer { Interval = 300 };
            answer.Tick += delegate
            {
                // The last open form that is modal and visible is taken as the top dialog; the
                // progress dialog is left alone.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !(x is DialogProgress1));
                if (f == null) { return; }
                List<Control> controls = MainWindowTests.AllControls(f).ToList();
                // A combo box with the DropDown style is taken as the save dialog's file name box.
                ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null) { fileName.Text = "kosaihi"; }
                // In the save dialog the button whose text is Save, with any & mnemonic marker
                // removed, is pressed; any other dialog gets its first button. First throws if no
                // button qualifies.
                Button press = controls.OfType<Button>().First(b => fileName == null || b.Text.Replace("&", "") == "Save");
                // BeginInvoke posts the click so it runs after the tick returns. A click that
                // opens another modal dialog then has that dialog answered on a later tick.
                f.BeginInvoke((MethodInvoker)press.PerformClick);
            };
            try
            {
                using (answer)
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    main.Click("新規作成");
                    FormMDIBase form = main.Open("H14040", "HOJIN");
                    // Row index 1 puts the second amount in the next detail row: 40000 + 60000 =
                    // 100000, the amount expected in Schedule 4 and in the saved Schedule 5 row.
                    MainWindowScreenTests.Enter(form, "H14040_D_1_C18", "40000");
                    MainWindowScreenTests.Enter(form, "H14040_D_1_C18", "60000", 1);
                    // The timer starts only after the input, so it answers only the dialogs of the
                    // overwrite save.
                    answer.Start();
                    main.Click("上書き");
                    Assert.Equal(100000m, main.Data["H04000_T_2_2_20"].C);
                    Assert.Equal("譲渡損益調整勘定戻入額", main.Data["H05010_D_1_C2"].L[null][0, 0]);
                    // Modified is expected to be false once the overwrite save has gone through.
                    Assert.False(main.Data.Modified);
                }
                // The saved file is reopened in a separate DataManager. Exactly one row must have
                // C1 0 and the item name, and its C5 must hold 100000.
                DataManager saved = new DataManager();
                saved.Open(Path.Combine(work, "kosaihi" + LambdaMainProperty.Extention), false);
                DataRow row = saved.T.Tables["H050101"].Select("C1 = 0 AND C2 = '譲渡損益調整勘定戻入額'").Single();
                Assert.Equal(100000m, (decimal)row["C5"]);
                saved.Close();
            }
            finally
            {
                ConfigManager.GetInstance().Setting.WorkDirectory = workBack;
                Directory.Delete(work, true);
            }
            // GetDefaultItem5Value is expected to give back the very name it is passed, both for a
            // known item and for one absent from the table.
            Assert.Equal("減価償却の償却超過額", TenkiManager.GetDefaultItem5Value("減価償却の償却超過額", true));
            Assert.Equal("表にない項目", TenkiManager.GetDefaultItem5Value("表にない項目", true));
        }

        /// <summary>
        /// With InvokeEvent off, AllExecute runs the calculations. The 5,000,000 entered in T_1_1_1
        /// is expected in Schedule 4's T_13_1_1 and, from there, in H01020_T_1_1_1.
        /// </summary>
        [Fact]
        public void AllExecuteCarriesIncomeOfSchedule4IntoSchedule1()
        {
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D["H04000_T_1_1_1"].SS = "5000000";

            CalculateMain.AllExecute(D, new EventArgs());

            Assert.Equal(5000000m, D["H04000_T_13_1_1"].C);
            Assert.Equal(5000000m, D["H01020_T_1_1_1"].C);
        }

        /// <summary>
        /// Kurikoshi converts the return in place: return kind 3 is expected to become 1, and
        /// H06560's T_3_7_2 value to move to T_3_1_2. The attribute of HT0002_T_1_1_7 is compared
        /// as the raw FieldAttribute value 4.
        /// </summary>
        [Fact]
        public void CarryForwardMakesNextYearsFinalReturn()
        {
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D["X_SHINKOKUKBNkubunCD"].SS = "3";
            D["X_JIGYONENDOFROMera"].SS = "5";
            D["X_JIGYONENDOFROMyy"].SS = "6";
            D["H06560_T_3_7_2"].SS = "555";

            ConvertMain.Kurikoshi(D);

            Assert.Equal("1", D["X_SHINKOKUKBNkubunCD"].S);
            Assert.Equal("555", D["H06560_T_3_1_2"].S);
            Assert.Equal((FieldAttribute)4, D["HT0002_T_1_1_7"].A);
        }

        [Fact]
        public void CarryForwardOfProvisionalReturnSwapsYearsAndRestoresTheMenu()
        {
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            // 予定申告の間のメニューは予定申告用、通常のメニューは MainMenuBK にある
            DataTable regular = D.T.Tables["MainMenu"];
            // The rename must come before the provisional copy, also named MainMenu, is added; two
            // tables of the same name would make Tables.Add throw.
            regular.TableName = "MainMenuBK";
            DataTable provisional = ReadMenu("Hand.Fendevio.Hojin32.MenuData_Yotei.xml");
            D.T.Tables.Add(provisional);
            // H18000 is hidden in the provisional menu. After the conversion it is expected
            // unselected, while H05010 from the regular menu is selected.
            provisional.Select("ID = 'H18000' AND KUBUN = 'HOJIN'")[0]["VISIBLE"] = false;
            D["X_SHINKOKUKBNkubunCD"].SS = "27";
            D["X_JIGYONENDOFROMera"].SS = "5";
            D["X_JIGYONENDOFROMyy"].SS = "6";
            D["K01000_T_1_1_26"].SS = "5";
            D["K01000_T_1_1_27"].SS = "7";
            D["K01000_T_1_1_28"].SS = "4";

            ConvertMain.Kurikoshi(D);

            // The new start is expected to be month 4 of year 7, the values of K01000_T_1_1_27 and
            // _28. The old start year 6 is expected in K01000_T_2_1_1, and MainMenuBK must be
            // gone.
            Assert.Equal("7", D["X_JIGYONENDOFROMyy"].S);
            Assert.Equal("4", D["X_JIGYONENDOFROMmm"].S);
            Assert.Equal("6", D["K01000_T_2_1_1"].S);
            Assert.Equal("1", D["X_SHINKOKUKBNkubunCD"].S);
            Assert.False(D.T.Tables.Contains("MainMenuBK"));
            Assert.False(MenuUtility.IsFormSelected(D, "H18000", "HOJIN"));
            Assert.True(MenuUtility.IsFormSelected(D, "H05010", "HOJIN"));
        }

        [Fact]
        public void CarryForwardOfReturnWithoutItsDetailTableIsAConversionError()
        {
            // Removing HT00551 from an otherwise complete return makes Kurikoshi throw
            // LambdaException with the conversion error message.
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D.T.Tables.Remove("HT00551");

            LambdaException e = Assert.Throws<LambdaException>(() => ConvertMain.Kurikoshi(D));

            Assert.Equal("データ変換エラー <ConvertKurikoshi>", e.Message);
        }

        /// <summary>The main window: a tool through its tool handler, a schedule as its menu opens it (MakeMdiChild).</summary>
        class MainWindow : FormMain
        {
            /// <summary>
            /// Exposes the inherited _dataManager field so tests can read the return that is open.
            /// </summary>
            public DataManager Data { get { return _dataManager; } }

            /// <summary>
            /// Runs a toolbar tool as a click would: it invokes FormMain's non-public ToolClick
            /// handler through reflection, with the tool found under key_ in Toolbars.Tools. An
            /// exception from the handler arrives wrapped in TargetInvocationException.
            /// </summary>
            public void Click(string key_)
            {
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools[key_], null) });
            }

            /// <summary>
            /// MakeMdiChild opens schedule id_ of section kubun_. DoEvents then pumps pending
            /// messages so the child exists before it is looked up under id_ + "_" + kubun_, e.g.
            /// H14040_HOJIN.
            /// </summary>
            public FormMDIBase Open(string id_, string kubun_)
            {
                MakeMdiChild(id_, kubun_, id_);
                Application.DoEvents();
                return SearchChildForm(id_ + "_" + kubun_);
            }
        }

        /// <summary>
        /// A new return gets an office with code 49 and city 八王子市 and is recalculated before DORGNZ
        /// opens. Typing 13201 into C401 is then expected to show the master's name in the next
        /// field and to keep the code in C401 itself.
        /// </summary>
        [Fact]
        public void ACodeTypedIntoTheLocalGovernmentListFillsItsNameFromTheMaster()
        {
            // each main window appends the master to the shared data set: the set of a program start, read once
            MasterFileLibrary.MasterFileDataSet = new MasterDB();
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Click("新規作成");
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU");
                MainWindowScreenTests.Enter(offices, "CJIGYO_D_1_C3", "49");
                MainWindowScreenTests.Enter(offices, "CJIGYO_D_1_C5", "八王子市");
                main.Click("再計算");
                FormMDIBase form = main.Open("DORGNZ", "DENSHI");

                MainWindowScreenTests.Enter(form, "C06000_D_1_C401", "13000-001-000-20050101");
                MainWindowScreenTests.Enter(form, "C20000_D_1_C401", "13201");   // the city's code, as the master has it
                MainWindowScreenTests.Enter(form, "C20000_D_1_C402", "27100-001-000-20050101");
                // Moving to C403 puts that field's editor in form.Row.Editor, so its text is the
                // name shown beside the code.
                form.MoveFieldNo("C20000_D_1_C403", 0);
                Assert.Equal("八王子市", form.Row.Editor.Text);   // its name, shown beside it
                form.MoveFieldNo("C20000_D_1_C401", 0);
                Assert.Equal("13201", form.Row.Editor.Text);

                // The first rows by VIEWIDX are expected to carry the names that belong to the
                // codes typed above.
                Assert.Equal("東京都主税局", main.Data.T.Tables["C060001"].Select("", "VIEWIDX")[0]["C402"]);
                Assert.Equal("大阪市役所", main.Data.T.Tables["C200001"].Select("", "VIEWIDX")[0]["C404"]);
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（二十四）付表's line 9 is line 8 times 1_1_1 / 1_1_2, rounded down after multiplying: a share under 1 does not make it 0.</summary>
        [Fact]
        public void LineNineOfTheCreditScheduleIsLineEightTimesTheShare()
        {
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D["H06260_T_5_2_12"].SS = "1";
            D["H06260_T_5_2_5"].SS = "1000000";
            D["H06260_T_3_1_5"].SS = "1";
            D["H06260_T_5_2_21"].SS = "600000";
            D["H06200_T_1_2_1"].SS = "300";
            D["H06260_T_1_2_1"].SS = "1000";

            D.ForcedInvokeCalculate("H06201");

            Assert.Equal(600000m, D["H06201_T_1_3_8"].C);
            Assert.Equal(180000m, D["H06201_T_1_3_9"].C);
            Assert.Equal(36000m, D["H06201_T_1_3_10"].C);
        }

        /// <summary>別表六（九）'s cap rate: a growth ratio over 8% gives 35%, to which the add-on share (here 10%) is added too.</summary>
        [Fact]
        public void TheAddOnShareRaisesTheHigherCapRateToo()
        {
            // The expected rate is 0.35 + 0.1 = 0.45, with T_1_1_27 holding the added 0.1; 0.45 of
            // 10,000,000 gives the 4,500,000 expected in T_1_1_4.
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D["X_JIGYONENDOFROMera"].SS = "5";
            D["X_JIGYONENDOFROMyy"].SS = "2";
            D["X_JIGYONENDOFROMmm"].SS = "4";
            D["H06320_T_1_1_1"].SS = "20000000";
            D["H06340_T_2_4_8"].SS = "10000000";
            D["H06340_T_1_4_9"].SS = "100000000";
            D["H01010_T_1_1_2"].SS = "10000000";

            D.ForcedInvokeCalculate("H06320");

            Assert.Equal(0.1m, D["H06320_T_1_1_27"].C);
            Assert.Equal(0.45m, D["H06320_T_1_1_17"].C);
            Assert.Equal(4500000m, D["H06320_T_1_1_4"].C);
        }

        /// <summary>別表１（３）'s 収入金額 total T_2_1_2, which only the 本表 layout fills, goes back to 0 once 付表 (CKYOTU_T_3_1_2 1) is chosen.</summary>
        [Fact]
        public void ScheduleOneThreesIncomeTotalIsClearedWhenTheAppendixLayoutIsChosen()
        {
            // CorporateForm10003Calculator is run directly, with InvokeEvent off, after
            // CKYOTU_T_3_1_2 is set to 1.
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D["C10003_T_2_1_2"].SS = "500";   // the total of a run under the 本表 layout
            D["CKYOTU_T_3_1_2"].SS = "1";

            new CorporateForm10003Calculator().Calculate(D, EventArgs.Empty);

            Assert.Equal(0m, D["C10003_T_2_1_2"].C);
        }

        /// <summary>還付請求書 (HKANPU): a year ending in 令和5 takes the 100,000,000 capital limit of the rule from 令和4年2月 on, as 令和6 does.</summary>
        [Fact]
        public void RefundOfAYearEndingInReiwaFiveTakesTheNewCapitalLimit()
        {
            // The year ends in month 3 of era 5, year 5. With 500,000,000 set in H05010_T_3_5_1,
            // above the 100,000,000 limit, T_2_1_1 is expected to stay 0 despite the −1000 in
            // H04000_T_13_1_1.
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D["X_JIGYONENDOTOera"].SS = "5";
            D["X_JIGYONENDOTOyy"].SS = "5";
            D["X_JIGYONENDOTOmm"].SS = "3";
            D["H05010_T_3_5_1"].SS = "500000000";
            D["HKANPU_T_2_1_3"].SS = "100";
            D["H04000_T_13_1_1"].SS = "-1000";

            new CalculateHKANPU().Calculate(D, EventArgs.Empty);

            Assert.Equal(0m, D["HKANPU_T_2_1_1"].C);
        }

        /// <summary>第十号様式's second basis total T_2_1_2, which only the two-column codes (0, 3, 4) fill, goes back to 0 once code 1 is chosen.</summary>
        [Fact]
        public void FormTensSecondBasisTotalIsClearedForASingleColumnBasis()
        {
            // EnterpriseTaxCalculator runs directly, after code 1 is set in CKYOTU_T_3_1_2.
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            D["C10000_T_2_1_2"].SS = "500";   // the total of a run under code 0
            D["CKYOTU_T_3_1_2"].SS = "1";

            new EnterpriseTaxCalculator().Calculate(D, EventArgs.Empty);

            Assert.Equal(0m, D["C10000_T_2_1_2"].C);
        }

        /// <summary>第六号様式's rows: two offices in the special wards (49) make one Tokyo row, so the next prefecture's row is the 2nd.</summary>
        [Fact]
        public void TwoSpecialWardOfficesMakeOneTokyoRow()
        {
            // Rows.Add fills the columns by position, in the table's column order. The two offices
            // with code 49 share one row, so the row for 27 is expected to carry 2 in C3.
            DataManager D = new DataManager();
            ReturnSchema.SetTables(D);
            D.InvokeEvent = false;
            D.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "49", "", "千代田区", "", 10);
            D.T.Tables["CJIGYO1"].Rows.Add(2, "支社", "", "49", "", "港区", "", 5);
            D.T.Tables["CJIGYO1"].Rows.Add(3, "支店", "", "27", "", "大阪市", "", 5);

            new PrefectureDistributionCalculator().Calculate(D, EventArgs.Empty);

            Assert.Equal(2m, (decimal)D.T.Tables["C060001"].Select("C1 = '27'").Single()["C3"]);
        }

        /// <summary>第六号様式別表五の二's line 26 comes from C06111, so it opens when only 別表二（第３号用） is chosen.</summary>
        [Fact]
        public void LineTwentySixOfFormSixAppendixFiveTwoOpensForItsOwnSchedule()
        {
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            foreach (DataRow menu in D.T.Tables["MainMenu"].Select("ID IN ('C06100', 'C06101', 'C06110') AND KUBUN = 'TIHOU'"))
            {
                menu["VISIBLE"] = false;
            }
            D["C06501_T_1_1_26"].A = FieldAttribute.AngoFuka;

            new CalculateC06501().Calculate(D, EventArgs.Empty);

            Assert.Equal(FieldAttribute.AngoshoTsujo, D["C06501_T_1_1_26"].A);
        }

        /// <summary>別表十六（七）'s change flag is raised when its total changes, and not again on a recalculation that leaves it as it is.</summary>
        [Fact]
        public void ScheduleSixteenSevensFlagIsRaisedOnlyWhenItsTotalChanges()
        {
            // Rows.Add() with no values adds a row of column defaults, then C7 is set. The first
            // run raises the flag; after it is lowered by hand, a second run with the total
            // unchanged must leave it down.
            DataManager D = NewReturn();
            D.InvokeEvent = false;
            DataRow row = D.T.Tables["H160701"].Rows.Add();
            row["C7"] = 5000000m;

            new CalculateH16070().Calculate(D, EventArgs.Empty);
            Assert.True(D["H16070_T_Flag01"].B);
            D["H16070_T_Flag01"].B = false;
            new CalculateH16070().Calculate(D, EventArgs.Empty);

            Assert.False(D["H16070_T_Flag01"].B);
        }

        /// <summary>
        /// IsSelect is expected true for H02000 on a new return and false once K01000_T_1_1_41 is
        /// "1". It is also expected false, not an exception, for a null DataManager.
        /// </summary>
        [Fact]
        public void MenuEntryOfSchedule2FollowsTheBasicInformation()
        {
            DataManager D = NewReturn();
            D.InvokeEvent = false;

            Assert.True(MahoujinShared.IsSelect(D, "H02000"));
            D["K01000_T_1_1_41"].SS = "1";
            Assert.False(MahoujinShared.IsSelect(D, "H02000"));
            Assert.False(MahoujinShared.IsSelect(null, "H02000"));
        }
    }
}
