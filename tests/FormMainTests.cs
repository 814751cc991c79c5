using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The program's main window (FormMain) as Program.Main starts it. Run under xvfb-run. Left out of the
    /// build (Tests.csproj) until FormMain compiles, that is until the missing Table_/Dialog_ screens join.
    /// </summary>
    public class FormMainTests
    {
        class MainWindow : FormMain
        {
            public DataManager Data { get { return _dataManager; } }
            public TreeView Menu { get { return TreeTyohyo; } }
        }

        static IEnumerable<Control> AllControls(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) { yield return d; }
            }
        }

        /// <summary>Clicks the toolbar button captioned text_, as the user does.</summary>
        static void Click(Form form_, string text_)
        {
            AllControls(form_).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text_).PerformClick();
        }

        [Fact]
        public void ANewReturnGetsTheScheduleMenuAndOpensTheBasicInformation()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                Assert.Contains("法人税・地方税", main.Text);
                Click(main, "新規作成");
                Assert.True(main.Data.IsDataAlive);
                Assert.Equal("0", main.Data["X_ZEIRISHIKBN"].S);
                Assert.True(main.Menu.Nodes.Cast<TreeNode>().All(n => n.Nodes.Count > 0));
                // the menu shows each schedule by its name (MenuData.xml's MEI), not by its ID
                Assert.Equal("別表四", main.Menu.Nodes.Find("H04000_HOJIN", true).Single().Text);
                Assert.DoesNotContain(main.Menu.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Name.StartsWith(n.Text + "_"));
                Assert.Contains(main.MdiChildren, f => f.Name == "K01000_KIHON");
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void RecalculationFromTheToolbarRunsEverySchedulesCalculation()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                Click(main, "新規作成");
                main.Data["H04000_T_1_1_1"].SS = "5000000";
                Assert.NotEqual(5000000m, main.Data["H01020_T_1_1_1"].C);

                // 別表四の所得が別表一へ
                Click(main, "再計算");
                Assert.Equal(5000000m, main.Data["H01020_T_1_1_1"].C);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void VersionInfoShowsNoLicenceForALicenceFileThatCannotBeVerified()
        {
            string folder = MahoujinCommonConfigManager.GetInstance().MahoujinLicenseDirectory;
            string text = null;
            Timer reader = new Timer { Interval = 200 };
            reader.Tick += delegate
            {
                foreach (FormVersionInfo f in Application.OpenForms.OfType<FormVersionInfo>().ToList())
                {
                    text = AllControls(f).OfType<TextBox>().Single().Text;
                    f.Close();
                }
            };
            // this edition's licence file (the product ID, Program.PRODUCT_ID), as the licence entry writes it, with a
            // licence text that can't be verified
            string file = Path.Combine(folder, "70c4139c-2b3c-11e9-ba2a-0a14fb8d479c.xml");
            bool existed = File.Exists(file);
            try
            {
                if (!existed)
                {
                    File.WriteAllText(file, "<Accounts><Account><Edition>32</Edition><Ver>1.0</Ver><LicenseInfo>AAAA</LicenseInfo></Account></Accounts>");
                }
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    Application.DoEvents();
                    reader.Start();
                    Click(main, "バージョン情報");
                }
                Assert.Contains("【ライセンス】", text);
                Assert.DoesNotContain("ライセンス番号：", text);
            }
            finally
            {
                reader.Dispose();
                if (!existed) { File.Delete(file); }
            }
        }
    }
}
