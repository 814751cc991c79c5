using System.Data;
using System.Drawing.Printing;
using System.Linq;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// Printing of schedule H02000 through PrintHojin.Load, its PrintClass and the layouts of HojinPrn32.dll,
    /// previewed with System.Drawing.Printing's PreviewPrintController (needs a printer: CUPS with its PDF queue).
    /// </summary>
    public class PrintTests
    {
        /// <summary>A return whose H02000 detail table (H020001) holds rows_ shareholders.</summary>
        static DataManager NewReturn(int rows_)
        {
            DataManager D = new DataManager();
            DataTable t = D.T.Tables.Add("H020001");
            t.Columns.Add("VIEWIDX", typeof(int));
            t.Columns.Add("C1", typeof(int));
            t.Columns.Add("C2", typeof(int));
            t.Columns.Add("C5", typeof(string));
            foreach (string c in new[] { "C6", "C7", "C8", "C9", "C10" })
                t.Columns.Add(c, typeof(decimal)).DefaultValue = 0m;
            t.Columns.Add("C11", typeof(int)).DefaultValue = 0;
            foreach (DataColumn c in t.Columns.Cast<DataColumn>().Where(c => c.ColumnName[0] == 'C').ToArray())
                t.Columns.Add("A_" + c.ColumnName, typeof(byte)).DefaultValue = (byte)0;
            // Shareholder i (group i) holds 100 x i shares.
            for (int i = 1; i <= rows_; i++)
                t.Rows.Add(i, 1, i, "", 100m * i);
            return D;
        }

        /// <summary>PrintHojin.Load of the program (an internal class of Hojin32).</summary>
        static PrintClass Load(string id_, DataManager D)
        {
            return (PrintClass)typeof(CalculateH02000).Assembly.GetType("Hand.Fendevio.Hojin32.PrintHojin")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { id_, D });
        }

        /// <summary>Previews the schedule and returns its document (pages drawn, items kept per DrawClass).</summary>
        static HandDocument Preview(string id_, DataManager D, out int pages_)
        {
            PrintClass pc = Load(id_, D);
            HandDocument doc = new HandDocument();
            doc.DrawClassList.AddRange(pc.DrawClasses);
            PreviewPrintController controller = new PreviewPrintController();
            doc.PrintController = controller;
            doc.Print();
            pages_ = controller.GetPreviewPageInfo().Length;
            return doc;
        }

        static string[] Drawn(HandDocument doc_)
        {
            return doc_.DrawClassList.Cast<DrawClass>().SelectMany(d => d.DrawnItems).ToArray();
        }

        [Fact]
        public void PreviewDrawsEnteredAndCalculatedFigures()
        {
            DataManager D = NewReturn(3);
            D["H02000_T_1_1_1"].SC = "1000";
            D.ForcedInvokeCalculate("H02000");
            int pages;
            string[] drawn = Drawn(Preview("H02000", D, out pages));

            Assert.Equal(1, pages);
            Assert.Contains("H02000_T_1_1_1=1,000", drawn);
            Assert.Contains("H02000_D_1_C6=300", drawn);
            decimal calculated = D["H02000_T_1_1_2"].C;
            Assert.NotEqual(0m, calculated);
            Assert.Contains("H02000_T_1_1_2=" + string.Format("{0:#,0.##}", calculated), drawn);
        }

        [Theory]
        [InlineData(13, 1)]
        [InlineData(14, 2)]
        [InlineData(38, 2)]
        [InlineData(39, 3)]
        public void DetailRowsBeyondTheFirstPageGoToContinuationPages(int rows_, int pages_)
        {
            // 13 rows on the first page, 25 on each further page (PrintH02000).
            int pages;
            HandDocument doc = Preview("H02000", NewReturn(rows_), out pages);

            Assert.Equal(pages_, pages);
            string[] shares = Drawn(doc).Where(s => s.StartsWith("H02000_D_1_C6=")).ToArray();
            Assert.Equal(rows_, shares.Length);
            Assert.Equal("H02000_D_1_C6=" + string.Format("{0:#,0}", 100 * rows_), shares.Last());
        }

        [Fact]
        public void ZeroIsDrawnOnlyWhereOnJyokenZeroAllowsIt()
        {
            // PrintH02000 prints a zero H02000_T_1_1_3 only when H02000_T_1_1_1 is not zero.
            DataManager D = NewReturn(1);
            int pages;
            string[] drawn = Drawn(Preview("H02000", D, out pages));
            Assert.DoesNotContain(drawn, s => s.StartsWith("H02000_T_1_1_3="));

            D["H02000_T_1_1_1"].SC = "1000";
            drawn = Drawn(Preview("H02000", D, out pages));
            Assert.Contains(drawn, s => s.StartsWith("H02000_T_1_1_3="));
        }

        [Fact]
        public void EquityStatementKeepsEnteredRowsAndOnlyTheHeadingsAboveThem()
        {
            // PrintDZAIMU (DSIHON): a heading (stringItemType) is printed only when a row beneath it,
            // up to the next row of its level or higher, is entered; other rows only when entered.
            DataManager D = NewReturn(0);
            DataTable se = new DB.XBRLSEDataTable();
            D.T.Tables.Add(se);
            object[][] rows = {
                // VIEWIDX, Level, DataType, Value
                new object[] { 1, 1, "stringItemType", "" },
                new object[] { 2, 2, "stringItemType", "" },
                new object[] { 3, 3, "monetaryItemType", "500" },
                new object[] { 4, 2, "monetaryItemType", "" },
                new object[] { 5, 1, "stringItemType", "" },
                new object[] { 6, 2, "monetaryItemType", "" },
                new object[] { 7, 1, "monetaryItemType", "-20" },
            };
            foreach (object[] r in rows)
            {
                DataRow row = se.NewRow();
                row["VIEWIDX"] = r[0];
                row["Level"] = r[1];
                row["DataType"] = r[2];
                row["Value"] = r[3];
                row["Attribute"] = 0;
                se.Rows.Add(row);
            }

            DrawClass draw = (DrawClass)Load("DSIHON", D).DrawClasses[0];

            Assert.Equal(new[] { 1, 2, 3, 7 }, draw.DataRows[0].Select(r => (int)r["VIEWIDX"]).ToArray());
            Assert.Equal(1, draw.MaxPageNo);
        }

        [Fact]
        public void RateOfScheduleElevenOneTwoDropsTrailingZerosAndDot()
        {
            // PrintH11012 prints H11012_T_1_1_5 (its layout format has two decimals) without trailing
            // zeros; a blank return (zero, not printed) previews too.
            DataManager D = new DataManager();
            ReturnSchema.SetTables(D);
            int pages;
            Assert.DoesNotContain(Drawn(Preview("H11012", D, out pages)), s => s.StartsWith("H11012_T_1_1_5="));

            D["H11012_T_1_1_5"].SC = "12.5";
            Assert.Contains("H11012_T_1_1_5=12.5", Drawn(Preview("H11012", D, out pages)));
        }

        [Fact]
        public void AnUnknownLayoutIsReportedWithItsId()
        {
            DrawClass draw = new DrawClass("NOLAYOUT", "HojinPrn32.dll", NewReturn(0));
            var e = Assert.Throws<System.IO.FileNotFoundException>(() => draw.Layout);
            Assert.Contains("NOLAYOUT", e.Message);
        }
    }
}
