using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>減価償却データの連動 (FormGenkaImport): depreciation data into the 別表十六 of the return.</summary>
    public class GenkaImportTests
    {
        /// <summary>
        /// 別表十六(一) from a depreciation data file: the file's rows come over in VIEWIDX order numbered
        /// from 1, C50 only when it is 即時・特別・割増償却, the table is padded to 10 rows, the heading
        /// fields are copied and the existing rows of the return are gone; after the recalculation the main
        /// window runs, the totals are those of the rows. With 別表十六(二) too and the debug setting on, no
        /// column the import copies is missing (a missing one throws then), and 別表十六(二)'s totals are those of its rows.
        /// </summary>
        [Fact]
        public void ImportCarriesDepreciationRowsIntoSchedule16_1()
        {
            string path = Path.Combine(Path.GetTempPath(), "GenkaImportTests" + Path.DirectorySeparatorChar + "genka.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            DataManager genka = new DataManager { Ban = "七", Version = "1.0", DataSet = new GenkaData31.DB(), InvokeEvent = false };
            genka.New();
            DataTable source = genka.T.Tables["H160101"];
            DataRow second = source.NewRow();
            second["VIEWIDX"] = 5;
            second["C2"] = "建物";
            second["C50"] = "特別償却";
            second["C14"] = 1200000m;
            source.Rows.Add(second);
            DataRow first = source.NewRow();
            first["VIEWIDX"] = 2;
            first["C2"] = "機械";
            first["C50"] = "その他";
            first["C17"] = 300000m;
            source.Rows.Add(first);
            DataRow car = genka.T.Tables["H160201"].NewRow();
            car["C2"] = "営業車";
            car["C14"] = 2400000m;
            genka.T.Tables["H160201"].Rows.Add(car);
            genka["H16010_T_1_1_3"].SS = "建物";
            genka.Save(path);
            genka.UnLock();

            DataManager d = new DataManager();
            ReturnSchema.SetTables(d);
            DataTable table = d.T.Tables["H160101"];
            DataRow old = table.NewRow();
            old["VIEWIDX"] = 1;
            old["C2"] = "前の資産";
            table.Rows.Add(old);
            using (FormGenkaImport form = new FormGenkaImport(d, new MessageManager(), new MessageManager()))
            {
                form.Show();
                form.FilePath = path;
                form.BeppyoSelectStateManager.Beppyo161Checked = true;
                form.BeppyoSelectStateManager.Beppyo162Checked = true;
                ConfigManager.GetInstance().Setting.IsDebugMode = true;
                // a message box (HOJIN051 on an error) is closed and told, so that a fault fails instead of waiting
                List<string> shown = new List<string>();
                using (Timer closer = new Timer { Interval = 300 })
                {
                    closer.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is DialogProgress1)).ToList())
                        {
                            shown.Add(string.Join(" ", f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c })).Select(c => c.Text)));
                            f.Close();
                        }
                    };
                    closer.Start();
                    try
                    {
                        Assert.True(form.Execute());
                    }
                    finally
                    {
                        ConfigManager.GetInstance().Setting.IsDebugMode = false;
                    }
                }
                Assert.Empty(shown);
                form.Close();
            }

            DataRow[] rows = table.Select("", "VIEWIDX");
            Assert.Equal(10, rows.Length);
            Assert.Equal(new object[] { 1, "機械", "" }, new[] { "VIEWIDX", "C2", "C50" }.Select(c => rows[0][c]).ToArray());
            Assert.Equal(new object[] { 2, "建物", "特別償却", 1200000m }, new[] { "VIEWIDX", "C2", "C50", "C14" }.Select(c => rows[1][c]).ToArray());
            Assert.Equal(Enumerable.Range(1, 10), rows.Select(r => (int)r["VIEWIDX"]));
            Assert.DoesNotContain(rows, r => (r["C2"] as string) == "前の資産");
            Assert.Equal("建物", d["H16010_T_1_1_3"].S);
            Assert.Equal("1", d["H16010_T_3_1_1"].S);
            Assert.True(d.Modified);
            CalculateMain.AllExecute(d, System.EventArgs.Empty);
            Assert.Equal(new[] { 1200000m, 300000m }, new[] { d["H16010_T_2_1_1"].C, d["H16010_T_2_1_4"].C });
            Assert.Equal(2400000m, d["H16020_T_2_1_1"].C);
        }
    }
}
