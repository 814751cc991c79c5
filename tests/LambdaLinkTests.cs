/*
 * Tests the main window's MyNumber jobs and the accounting-data list. Dialogs that block the test
 * thread are answered by a WinForms timer, whose ticks the modal message loop still dispatches.
 * Descendants lets the answering code find the controls inside each dialog. Tests that create
 * temporary folders delete them in finally blocks, and the test that changes the shared MyNumber
 * data directory puts the old value back there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.KaikeiImport;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The main window's MyNumber jobs (local sign-in to the encrypted file, the cloud link through the
    /// member-site stand-in, which never signs in) and the accounting-data list. Run under xvfb-run: the
    /// dialogs are shown and answered by a timer.
    /// </summary>
    public class LambdaLinkTests
    {
        /// <summary>The main window's base, with its MyNumber jobs reachable from the test.</summary>
        class MainWindow : FormMainBase
        {
            /// <summary>
            /// Exposes the protected _dataManager, so the tests can set up the return and read the
            /// link and cipher state after a job runs.
            /// </summary>
            public DataManager Data { get { return _dataManager; } }
            public void LocalSignIn() { SignIn(); }
            public void MaskNumbersOn(string id_) { cautionIDList.Add(id_); }
            /// <summary>
            /// Returns true for every id_, whatever any stored setting holds.
            /// </summary>
            public override bool GetMynumberMaskIsPrint(string id_) { return true; }
        }

        /// <summary>
        /// Walks the control tree depth first: each child is yielded before its own descendants.
        /// The walk is lazy, so controls added during enumeration may or may not be seen.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>Each time a dialog is open, hands it to answer_ (with the number of dialogs answered so far).</summary>
        static Timer Answer(Action<Form, int> answer_)
        {
            int count = 0;
            // A tick arrives only while a message loop runs, such as the one a modal dialog's
            // ShowDialog pumps, so this handler fires while the call under test is still blocked.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot, because answering a form can close it and change
                // Application.OpenForms mid-enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // count is shared across ticks, so n is the zero-based order in which dialogs
                    // were answered: 0 for the first, 1 for the second.
                    answer_(f, count++);
                }
            };
            timer.Start();
            // The caller disposes the timer through using, which stops the answering once the call
            // under test returns.
            return timer;
        }

        [Fact]
        public void PrintingNumbersKeptInTheCloudIsRefusedWhenTheMemberSiteSignsNoOneIn()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Data.New();
                main.Data["X_DataID"].SS = "cloud-data";
                main.Data["X_Cloud"].SS = "1";
                main.MaskNumbersOn("H01011");
                List<string> shown = new List<string>();
                string result;
                using (Answer(delegate (Form f, int n)
                {
                    shown.Add(f.Text);
                    // Clicks the button tagged M187Yes if the dialog has one, otherwise its first
                    // button.
                    Button button = Descendants(f).OfType<Button>().FirstOrDefault(b => (b.Tag as string) == "M187Yes")
                        ?? Descendants(f).OfType<Button>().First();
                    button.PerformClick();
                }))
                {
                    // The asserts below expect exactly one dialog, titled 印刷, a result of M221No,
                    // and the link still not logged in.
                    result = main.MessageShowCautionPrint("H01011", "別表一", null);
                }
                Assert.Equal(new[] { "印刷" }, shown);
                Assert.Equal("M221No", result);
                Assert.False(main.Data.LinkD.IsLogin);
            }
        }

        [Fact]
        public void SignInToTheLocalMyNumberFileRefusesAWrongPasswordAndOpensWithTheRightOne()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LambdaLinkTests_" + Guid.NewGuid().ToString("N"));
            MynumberConfigSetting setting = MynumberConfigManager.GetInstance().Setting;
            // The setting is a singleton shared by the whole process, so the old directory is
            // saved here and restored in finally.
            string dataDirectoryBack = setting.DataDirectory;
            setting.DataDirectory = Directory.CreateDirectory(dir).FullName;
            try
            {
                CipherDataManager file = new CipherDataManager();
                file.SetPassword("正しいパスワード");
                file.New(ProductType.Hojin, "data-1");
                file["X_Number"].S = "0001";
                file.T.Tables["NUMBER1"].Rows.Add("2030/03/31");
                file.Save();
                // Clear empties the in-memory file, so LocalSignIn has to read and decrypt it from
                // disk.
                file.Clear();

                using (MainWindow main = new MainWindow())
                {
                    main.Data.New();
                    main.Data.Product = ProductType.Hojin;
                    main.Data["X_DataID"].SS = "data-1";
                    bool refused = false;
                    using (Answer(delegate (Form f, int n)
                    {
                        TextBox password = Descendants(f).OfType<TextBox>().Single();
                        // Only the second dialog, the one shown after the wrong password, is
                        // checked. It must be a password prompt with no password held and the
                        // wrong-password label.
                        if (n == 1)
                        {
                            refused = f is DialogPasswordInput && main.Data.CipherD.GetPassword() == ""
                                && Descendants(f).OfType<Label>().Any(l => l.Text == "パスワードが違います。");
                        }
                        // The first answer (n 0) types the wrong password and every later one the
                        // right one, so the sign-in should succeed on the second try.
                        password.Text = n == 0 ? "違うパスワード" : "正しいパスワード";
                        Descendants(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    }))
                    {
                        main.LocalSignIn();
                    }
                    Assert.True(refused);
                    Assert.Equal("正しいパスワード", main.Data.CipherD.GetPassword());
                    Assert.Equal("0001", main.Data.CipherD["X_Number"].S);
                    Assert.Equal(1, main.Data.CipherD.T.Tables["NUMBER1"].Rows.Count);
                    // Clears the decrypted MyNumber data so none of it stays in memory after the
                    // test.
                    main.Data.CipherD.Clear();
                }
            }
            finally
            {
                setting.DataDirectory = dataDirectoryBack;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AccountingDataListShowsTheFilesTheChosenFilterLetThroughSubfoldersIncluded()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LambdaLinkTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // Each row holds a file path, its X_Number and its X_NOZEISHANM. The third file sits
            // in the subfolder.
            string[,] files = { { "a.kdx", "0001", "甲商事" }, { "b.kdx", "0002", "乙工業" }, { @"sub/c.kdx", "0003", "丙商事" } };
            for (int i = 0; i < files.GetLength(0); i++)
            {
                File.WriteAllText(Path.Combine(dir, files[i, 0]),
                    "<data><it><X_Number>" + files[i, 1] + "</X_Number><X_NOZEISHANM>" + files[i, 2] + "</X_NOZEISHANM></it></data>");
            }
            try
            {
                using (UserControlDataListKaikei list = new UserControlDataListKaikei())
                {
                    list.dataListColumnSettings1.Items.Add(new ColumnSetting { Key = "番号", Format = "X_Number" });
                    // IsSearchSubDirectory brings sub/c.kdx into the search. Without it, only
                    // a.kdx would pass the filter.
                    FilterItemKaikei shoji = new FilterItemKaikei { Key = "商事", IsSearchSubDirectory = true };
                    // An ends-with 商事 test on X_NOZEISHANM: 甲商事 and 丙商事 pass and 乙工業 does not,
                    // leaving numbers 0001 and 0003.
                    shoji.FilterDetails.Add(new FilterDetailKaikei
                    {
                        Enabled = true, ITTagName = "X_NOZEISHANM", DataType = FilterDataTypeKaikei.String,
                        FilterType = StringFilterTypeKaikei.次の値で終わる, CheckString = "商事",
                    });
                    list.UserFilter.FilterItems.Add(shoji);
                    list.UserFilter.Select(shoji);

                    KaikeiDataCollection collection = new KaikeiDataCollection(list, dir) { FileExtention = ".kdx", SelectDatas = new List<string>() };
                    collection.ReDrawList();

                    // The rows are sorted before comparing, so the order in which files are found
                    // does not matter.
                    Assert.Equal(new[] { "0001", "0003" },
                        list.dataListColumnSettings1.ColumnDataSource.Rows.Select(r => (string)r["番号"]).OrderBy(s => s));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void AccountingDataListShowsTheTextAColumnFormatMapsTheItemsValueTo()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LambdaLinkTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.kdx"), "<data><it><X_Number>0001</X_Number><X_HOJINKUBUN>1</X_HOJINKUBUN></it></data>");
            try
            {
                using (UserControlDataListKaikei list = new UserControlDataListKaikei())
                {
                    // The format keeps its prefix and maps the item's value through the list:
                    // X_HOJINKUBUN 1 gives 区分：公益, and 0 would give 区分：普通.
                    list.dataListColumnSettings1.Items.Add(new ColumnSetting { Key = "区分", Format = "区分：<X_HOJINKUBUN=0:普通,1:公益>" });

                    KaikeiDataCollection collection = new KaikeiDataCollection(list, dir) { FileExtention = ".kdx" };
                    collection.ReDrawList();

                    Assert.Equal(new[] { "区分：公益" }, list.dataListColumnSettings1.ColumnDataSource.Rows.Select(r => r["区分"] as string));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
