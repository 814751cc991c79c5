/*
 * Tests for the shared settings manager and common utilities. The settings manager is a single
 * shared instance: a test saves a setting, changes it in memory, and loads it back to see the
 * saved value return under every spelling of the product type. Further tests check that
 * transferring an old edition's settings only fills a missing edition, that the master file is
 * rewritten when its content is broken, the Japanese era names, and the grid's default row
 * selection.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class VelsaLiaTests
    {
        [Fact]
        public void CommonSettingsSaveAndLoadBack()
        {
            // GetInstance returns the same manager each time, so what this test saves is what the
            // manager holds for later tests.
            MahoujinCommonConfigManager manager = MahoujinCommonConfigManager.GetInstance();
            // A unique directory name shows that the value read back is the one saved and not one
            // left by an earlier run.
            string dir = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N"));
            manager.Setting[ProductType.Hojin, "32"].WorkDirectory = dir;
            manager.Save(true);

            manager.Setting[ProductType.Hojin, "32"].WorkDirectory = "changed";
            // Load replaces the in-memory "changed" value with what was saved.
            manager.Load();

            // the product is one value under each of its spellings
            Assert.Equal(dir, manager.Setting[ProductType.ptHojin, "32"].WorkDirectory);
            Assert.Equal(dir, manager.Setting[ProductType.HOJIN, "32"].WorkDirectory);
        }

        [Fact]
        public void OldConfigTransfarCopiesOnlyIntoAMissingEdition()
        {
            MahoujinCommonConfigSerializeClass setting = new MahoujinCommonConfigSerializeClass();
            setting[ProductType.Hojin, "31"].WorkDirectory = "old";
            // Edition "32" has no entry yet, so the transfer copies edition "31"'s directory into
            // it.
            setting.OldConfigTransfar(ProductType.Hojin, "32", "31");
            Assert.Equal("old", setting[ProductType.Hojin, "32"].WorkDirectory);

            setting[ProductType.Hojin, "32"].WorkDirectory = "own";
            // Once "32" has its own value, a second transfer leaves it as it is.
            setting.OldConfigTransfar(ProductType.Hojin, "32", "31");
            Assert.Equal("own", setting[ProductType.Hojin, "32"].WorkDirectory);

            // With an empty old edition, no Genka entry is created at all.
            setting.OldConfigTransfar(ProductType.Genka, "32", "");
            Assert.DoesNotContain(setting.WorkDirectorySettings, w => w.ProductType == ProductType.Genka);
        }

        [Fact]
        public void MasterFileIsRefreshedInTheCommonFolder()
        {
            MahoujinCommonConfigManager manager = MahoujinCommonConfigManager.GetInstance();
            string common = Path.Combine(manager.CommonDirectory, MahoujinCommonConfigManager.MASTER_FILENAME);
            // The master file is overwritten with content that is not valid XML.
            File.WriteAllText(common, "broken");

            // Reading MasterFilePath is expected to put a valid master file back at the common
            // path, so the file is larger than 100 bytes and parses as a MasterDB afterwards.
            Assert.Equal(common, manager.MasterFilePath);
            Assert.True(new FileInfo(common).Length > 100);
            Hand.Fendevio.Athena.DenshiMaster2.MasterDB db = new Hand.Fendevio.Athena.DenshiMaster2.MasterDB();
            db.ReadXml(common);
            Assert.Equal(47, db.TM_ORG1.Select("ORG1_CD LIKE '%000'").Length);
        }

        [Fact]
        public void JapaneseCalendarNames()
        {
            // Edition numbers map to era years: "30" is Heisei 30, "31" is the first year of Reiwa
            // (written 元) and "32" is Reiwa 2 with a full-width digit; the short form pads to two
            // digits, while "130" and text that is not a number come back unchanged.
            Assert.Equal("平成30", CommonUtility.GetBanString("30", ProductType.Hojin));
            Assert.Equal("令和元", CommonUtility.GetBanString("31", ProductType.Hojin));
            Assert.Equal("令和２", CommonUtility.GetBanString("32", ProductType.Hojin));
            Assert.Equal("令01", CommonUtility.GetBanShortString("31", ProductType.Hojin));
            Assert.Equal("130", CommonUtility.GetBanShortString("130", ProductType.Hojin));
            Assert.Equal("abc", CommonUtility.GetBanString("abc", ProductType.Hojin));
            Assert.Equal("令和2年4月1日",
                new DateTime(2020, 4, 1).ToString("ggy年M月d日", HandJapaneseCalendarFormat.FormatInfo));
        }

        [Fact]
        public void GridShowsItsDataSourceWithSingleRowSelection()
        {
            DataTable table = new DataTable();
            table.Columns.Add("NAME");
            table.Rows.Add("a");
            table.Rows.Add("b");
            using (Form form = new Form())
            {
                HandUltraGrid grid = new HandUltraGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                // The data source is set before Show so the grid binds the table's two rows when
                // its handle is created.
                grid.DataSource = table;
                form.Show();
                Application.DoEvents();
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(SelectType.Single, grid.DisplayLayout.Override.SelectTypeRow);
            }
        }
    }
}
