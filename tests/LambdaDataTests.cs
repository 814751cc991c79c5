/*
 * Tests for the return data manager: saving and reopening a return, auto-save recovery, moving a
 * file of another version to OldT, refusing a newer file, starting form calculations, clearing a
 * form, checking whether a form holds data, editing detail rows, and the errors raised for a bad
 * file header or licence. CalculateZTEST1 is the calculation of test form ZTEST1, and its static
 * fields record each run. Each test builds its manager through NewManager, which adds the detail
 * table ZTEST11. Files go to a directory of their own that Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.License;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>A calculation of the test form ZTEST1: field 2 = field 1 × 2, detail C2 = C1 × 2.</summary>
    public class CalculateZTEST1 : ICalculate
    {
        /// <summary>
        /// Static, so the count carries over between tests; a test that counts runs sets it to 0
        /// first.
        /// </summary>
        public static int Calls;
        public static EventArgs LastArgs;

        public string FormName { get { return "ZTEST1"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            Calls++;
            LastArgs = eventArgs_;
            // With field 1 at 5, this writes "10", the value the event test checks.
            D["ZTEST1_T_1_1_2"].SC = (D["ZTEST1_T_1_1_1"].C * 2).ToString();
            foreach (DataRow row in D.T.Tables["ZTEST11"].Rows)
            {
                // An empty C1 counts as 0, so C2 becomes 0; C1 = 3 gives C2 = 6. These writes
                // start no further calculation run, as the event test shows by the count staying
                // at 2.
                row["C2"] = (row["C1"] == DBNull.Value ? 0m : (decimal)row["C1"]) * 2;
            }
        }
    }

    public class LambdaDataTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps one test's files apart from another's, and
        /// Dispose removes the directory and all it holds.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "LambdaDataTests_" + Guid.NewGuid().ToString("N"));

        public LambdaDataTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>The program's tables: ZTEST11 with C1 (decimal), C2 (decimal), A_C1, A_C2, VIEWIDX.</summary>
        static DataManager NewManager(string version_)
        {
            DataManager D = new DataManager { Ban = "32", Version = version_, Edition = 32 };
            DataTable table = D.T.Tables.Add("ZTEST11");
            table.Columns.Add("C1", typeof(decimal));
            table.Columns.Add("C2", typeof(decimal));
            // The A_ columns hold a FieldAttribute as a byte; new rows start at 0.
            table.Columns.Add("A_C1", typeof(byte)).DefaultValue = (byte)0;
            table.Columns.Add("A_C2", typeof(byte)).DefaultValue = (byte)0;
            table.Columns.Add("VIEWIDX", typeof(int));
            D.New();
            return D;
        }

        string SaveReturn(string name_, string version_)
        {
            DataManager D = NewManager(version_);
            // With events off, the values written below start no calculation.
            D.InvokeEvent = false;
            D["X_NOZEISHANM"].SS = "株式会社テスト";
            D["H01010_T_1_1_1"].SS = "12345";
            D["H01010_T_1_1_1"].A = FieldAttribute.上書入力;
            // Two blank rows; the second gets VIEWIDX 2, which the reopen test checks together
            // with its C1 of 7 and attribute 入力.
            D.CreateInitDBRows("ZTEST11", 2);
            D.T.Tables["ZTEST11"].Rows[1]["C1"] = 7m;
            D.T.Tables["ZTEST11"].Rows[1]["A_C1"] = FieldAttribute.入力;
            string path = Path.Combine(dir, name_);
            D.Save(path);
            D.UnLock();
            return path;
        }

        [Fact]
        public void SavedReturnOpensWithItsFieldsAttributesAndDetailRows()
        {
            string path = SaveReturn("a.xml", "2.1");

            DataManager D = NewManager("2.1");
            // Opening a saved file leaves the return unmodified, which the last assertion checks.
            D.Open(path, true);
            Assert.Equal("12345", D["H01010_T_1_1_1"].S);
            Assert.Equal(FieldAttribute.上書入力, D["H01010_T_1_1_1"].A);
            DataTable table = D.T.Tables["ZTEST11"];
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(7m, (decimal)table.Rows[1]["C1"]);
            Assert.Equal(FieldAttribute.入力, (FieldAttribute)table.Rows[1]["A_C1"]);
            Assert.Equal(2, (int)table.Rows[1]["VIEWIDX"]);
            Assert.Equal("2.1", D.FileVersion);
            Assert.Equal("2020", D.FileEdition);
            Assert.False(D.Modified);

            // The header alone gives the file list its fields.
            MahoujinData md = new MahoujinData();
            // MahoujinData reads only the file's header for the file list, so the version and the
            // name field come from there.
            md.SetFileInfo(new FileInfo(path));
            Assert.Equal("2.1", md.ItItem("X_Version"));
            Assert.EndsWith("株式会社テスト", md.ItItem(LambdaMainProperty.NameField));
            D.UnLock();
        }

        [Fact]
        public void AutoSavedChangesComeBackWithRecoveryOpenUntilTheCopyIsDeleted()
        {
            string path = SaveReturn("auto.xml", "2.1");
            DataManager D = NewManager("2.1");
            D.Open(path, false);
            D.InvokeEvent = false;
            D["H01010_T_1_1_1"].SC = "999";
            // AutoSave writes the changed value 999 to a copy, and Close then empties the manager,
            // so the field reads "".
            D.AutoSave(null, null);
            D.Close();
            Assert.False(D.IsDataAlive);
            Assert.Equal("", D["H01010_T_1_1_1"].S);

            // RecoveryOpen brings back the auto-saved 999 and marks the return modified. Once
            // TemporaryFileDelete removes the copy, the saved value 12345 comes back.
            D.RecoveryOpen(path, false);
            Assert.True(D.IsDataAlive);
            Assert.Equal("999", D["H01010_T_1_1_1"].S);
            Assert.True(D.Modified);
            D.TemporaryFileDelete();
            D.RecoveryOpen(path, false);
            Assert.Equal("12345", D["H01010_T_1_1_1"].S);
        }

        [Fact]
        public void FileOfAnotherVersionGoesToOldTForTheMigration()
        {
            string path = SaveReturn("old.xml", "2.0");

            DataManager D = NewManager("2.1");
            // A file saved as 2.0 and opened by a 2.1 manager leaves T's detail table empty and
            // puts its two rows in OldT. MoveToNewDB then carries C1 = 7 into T.
            D.Open(path, false);
            Assert.Empty(D.T.Tables["ZTEST11"].Rows);
            Assert.Equal(2, D.OldT.Tables["ZTEST11"].Rows.Count);
            Assert.True(Utility.MoveToNewDB(D, null, true));
            Assert.Equal(7m, (decimal)D.T.Tables["ZTEST11"].Rows[1]["C1"]);
        }

        [Fact]
        public void CheckVersionRefusesOnlyAFileOfANewerVersion()
        {
            string older = SaveReturn("older.xml", "2.0");
            string newer = SaveReturn("newer.xml", "2.2");
            DataManager program = NewManager("2.1");

            // A file of an older version passes. One newer file in the list fails the whole check.
            Assert.True(Utility.CheckVersion(program, null, new List<string> { older }));
            // A newer file is refused (the message manager that would show M88 is absent here).
            Assert.False(Utility.CheckVersion(program, null, new List<string> { older, newer }));
        }

        [Fact]
        public void AFieldChangeRunsItsFormsCalculationOnlyWhileInvokeEventIsOn()
        {
            DataManager D = NewManager("2.1");
            D.CreateInitDBRows("ZTEST11", 1);
            CalculateZTEST1.Calls = 0;

            // With InvokeEvent off, a change runs no calculation. Once it is on, one change runs
            // ZTEST1 once with DataItemEventArgs: 5 becomes 10.
            D.InvokeEvent = false;
            D["ZTEST1_T_1_1_1"].SC = "4";
            Assert.Equal(0, CalculateZTEST1.Calls);

            D.InvokeEvent = true;
            D["ZTEST1_T_1_1_1"].SC = "5";
            Assert.Equal(1, CalculateZTEST1.Calls);
            Assert.IsType<DataItemEventArgs>(CalculateZTEST1.LastArgs);
            Assert.Equal("10", D["ZTEST1_T_1_1_2"].S);

            // A detail row change runs it with the row's event; its own writes start no other run.
            D.T.Tables["ZTEST11"].Rows[0]["C1"] = 3m;
            // A change to a detail row runs it a second time, with the column-change event.
            Assert.Equal(2, CalculateZTEST1.Calls);
            Assert.IsType<DataColumnChangeEventArgs>(CalculateZTEST1.LastArgs);
            Assert.Equal(6m, (decimal)D.T.Tables["ZTEST11"].Rows[0]["C2"]);

            D.InvokeEvent = false;
            // ForcedInvokeCalculate runs the form even with events off, so the count becomes 3.
            D.ForcedInvokeCalculate("ZTEST1");
            Assert.Equal(3, CalculateZTEST1.Calls);
        }

        [Fact]
        public void DeleteFormIdDatasClearsOnlyThatForm()
        {
            DataManager D = NewManager("2.1");
            D.InvokeEvent = false;
            D["ZTEST1_T_1_1_1"].SS = "1";
            D["H01010_T_1_1_1"].SS = "2";
            D.CreateInitDBRows("ZTEST11", 3);

            // Fields named ZTEST1_… are cleared and the rows of ZTEST11 are removed; H01010 keeps
            // its value.
            D.DeleteFormIdDatas(new List<string> { "ZTEST1" });
            Assert.Equal("", D["ZTEST1_T_1_1_1"].S);
            Assert.Equal("2", D["H01010_T_1_1_1"].S);
            Assert.Empty(D.T.Tables["ZTEST11"].Rows);
        }

        [Fact]
        public void FormHasDataOnlyBeyondItsConditionsAndLeftOutFields()
        {
            DataManager D = NewManager("2.1");
            D.InvokeEvent = false;
            Dictionary<string, string> dic = new Dictionary<string, string> { { "DSOUFU_T_1_1_5", "税務署長" } };
            D["DSOUFU_T_1_1_5"].SS = "税務署長";
            D["DSOUFU_T_1_1_9"].SS = "0";
            // The dictionary gives a field's initial value. 1_1_5 holds just that value and 1_1_9
            // holds "0", so the form counts as empty. A value in 1_1_1 makes it count as holding
            // data.
            Assert.False(D.IsExistHashData("DSOUFU", dic));
            D["DSOUFU_T_1_1_1"].SS = "東京都";
            Assert.True(D.IsExistHashData("DSOUFU", dic));
            D["DSOUFU_T_1_1_5"].SS = "殿";
            Assert.False(D.IsExistHashData("DSOUFU", dic));
            D["KZTMP1_T_1_1_29"].SS = "メモ";
            // The field in the left-out list holds the only value, so KZTMP1 counts as empty.
            Assert.False(D.IsExistHashData("KZTMP1", new Dictionary<string, string>(), new List<string> { "KZTMP1_T_1_1_29" }));

            // A detail table has data when a row holds a C value other than empty or zero.
            D.CreateInitDBRows("ZTEST11", 2);
            D.T.Tables["ZTEST11"].Rows[1]["C1"] = 0m;
            // A row whose only C value is 0 has no data. C2 = 3 gives the table data.
            Assert.False(D.IsExistTableData("ZTEST11"));
            D.T.Tables["ZTEST11"].Rows[1]["C2"] = 3m;
            Assert.True(D.IsExistTableData("ZTEST11"));
        }

        [Fact]
        public void RowDeleteNumbersTheRowsAgainAndMoveSwapsTheirOrderThenCalculates()
        {
            DataManager D = NewManager("2.1");
            D.InvokeEvent = false;
            D.CreateInitDBRows("ZTEST11", 3);
            DataTable table = D.T.Tables["ZTEST11"];
            for (int i = 0; i < 3; i++) { table.Rows[i]["C1"] = i + 1m; }
            // The order string lists "C1:VIEWIDX" in VIEWIDX order, for example "2:1,3:2".
            Func<string> order = () => string.Join(",", table.Select("", "VIEWIDX").Select(r => r["C1"] + ":" + r["VIEWIDX"]));
            D.InvokeEvent = true;
            CalculateZTEST1.Calls = 0;

            // Deleting the first of the rows 1:1,2:2,3:3 numbers the rest 1 and 2 again and runs
            // the calculation once. The row now at 2 has C1 3, so its C2 is 6.
            D.DBRowEdit(table.Rows[0], DBEditType.DeleteRow);
            Assert.Equal("2:1,3:2", order());
            Assert.Equal(1, CalculateZTEST1.Calls);
            Assert.Equal(6m, (decimal)table.Select("VIEWIDX = 2")[0]["C2"]);

            // Moving row 2 up swaps its VIEWIDX with row 1's, giving "3:1,2:2".
            D.DBRowEdit(table.Select("VIEWIDX = 2")[0], DBEditType.MoveUpRow);
            Assert.Equal("3:1,2:2", order());
            // The first row cannot move up: nothing changes and nothing is calculated.
            D.DBRowEdit(table.Select("VIEWIDX = 1")[0], DBEditType.MoveUpRow);
            Assert.Equal("3:1,2:2", order());
            // The refused move left the count at 2.
            Assert.Equal(2, CalculateZTEST1.Calls);
        }

        [Fact]
        public void HeaderOfAFileWithoutITIsRefusedWithTheCodesMessage()
        {
            string path = Path.Combine(dir, "bad.xml");
            // The XML has FIELDS but no IT element, so reading the header throws with the code's
            // own message.
            File.WriteAllText(path, "<NewDataSet><FIELDS/></NewDataSet>");
            LambdaException ex = Assert.Throws<LambdaException>(() => new MahoujinData().SetFileInfo(new FileInfo(path)));
            Assert.Equal("魔法陣データヘッダー読み込み処理でエラー", ex.Message);
        }

        [Fact]
        public void LicenceFileOrKeyThatDoesNotCheckIsRefused()
        {
            LicenseRW rw = new LicenseRW();
            // A key in a shape that does not check is refused with a LambdaException.
            Assert.Throws<LambdaException>(() => rw.GetLicenseKeyInfo("AAAA-BBBB-CCCC"));

            string file = Path.Combine(dir, "license.xml");
            File.WriteAllText(file, "<Accounts><Account><Edition>2020</Edition><Ver>1.0</Ver><LicenseInfo>QUJD</LicenseInfo></Account></Accounts>");
            bool isVersionUp, isVersionErr;
            // A licence file of format 1.0 whose LicenseInfo does not check throws.
            Assert.Throws<LambdaException>(() => rw.ReadLicenseFile(file, "key", "令和2年度版", 2020, out isVersionUp, out isVersionErr));

            // A newer licence format is reported, not read; a broken file gives the code's message.
            File.WriteAllText(file, "<Accounts><Account><Edition>2020</Edition><Ver>2.0</Ver><LicenseInfo>QUJD</LicenseInfo></Account></Accounts>");
            // Format 2.0 is not read: the result is null and isVersionErr is set.
            Assert.Null(rw.ReadLicenseFile(file, "key", "令和2年度版", 2020, out isVersionUp, out isVersionErr));
            Assert.True(isVersionErr);
            // A cut-off XML file throws, with a message that begins with the broken-file text.
            File.WriteAllText(file, "<Accounts><Account>");
            LambdaException broken = Assert.Throws<LambdaException>(() => rw.ReadLicenseFile(file, "key", "令和2年度版", 2020, out isVersionUp, out isVersionErr));
            Assert.StartsWith("ライセンスファイルが破損している可能性があります。", broken.Message);
        }
    }
}
