/*
 * Checks MasterFileLibrary's lookups against master data loaded once from the Master.xml beside
 * the library's DLL. The static constructor fills the shared static data set before any test runs,
 * and each test then queries it through an instance field. Lookups return strings, string arrays
 * or two-dimensional [row, column] arrays with the name in column 0 and the code in column 1. A
 * code or name that finds nothing gives an empty string. Several tests depend on rows being
 * limited to those valid today.
 */
using System;
using System.Globalization;
using System.IO;
using Hand.Fendevio.Athena.DenshiMaster2;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// MasterFileLibrary over the Master.xml shipped beside DenshiMaster2.dll.
    /// </summary>
    public class DenshiMaster2Tests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, but this static constructor runs only once
        /// for the class, so the file is read once and every test sees the same loaded data.
        /// </summary>
        static DenshiMaster2Tests()
        {
            // Load appends to the shared data set, so the set is replaced once before loading.
            // CodeBase, not Location: the runner shadow-copies the DLL without the data file.
            string dll = new Uri(typeof(MasterFileLibrary).Assembly.CodeBase).LocalPath;
            MasterFileLibrary.MasterFileDataSet = new MasterDB();
            MasterFileLibrary.Load(Path.Combine(Path.GetDirectoryName(dll), "Master.xml"));
        }

        /// <summary>
        /// A new instance per test, as xUnit constructs the test class once for each test.
        /// </summary>
        private readonly MasterFileLibrary lib = new MasterFileLibrary();

        /// <summary>
        /// Formatted with the invariant culture, whose calendar is Gregorian, so the string is
        /// always eight Gregorian digits in yyyyMMdd order whatever the machine's culture.
        /// </summary>
        private static string Today { get { return DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture); } }

        [Fact]
        public void ShippedFileLoadsWithItsVersionAndAllPrefectures()
        {
            Assert.Equal("1", MasterFileLibrary.GetMasterFileVersion());
            string[,] list = lib.GetPrefectureList();
            // Two rows come before the prefectures: of the 49 rows, 北海道 is in row 2 and the last
            // prefecture in row 48, which matches the 47 entries of GetAddrPrefLst.
            Assert.Equal(49, list.GetLength(0));
            Assert.Equal("北海道", list[2, 0]);
            Assert.Equal("47000", list[48, 1]);
            Assert.Equal(47, lib.GetAddrPrefLst().Count);
        }

        [Fact]
        public void PrefectureNameAndCodeLookUpEachOther()
        {
            Assert.Equal("東京都", lib.GetPrefectureName("13"));
            Assert.Equal("13000", lib.GetPrefectureCode("東京都"));
            Assert.Equal("27000", lib.GetPrefectureCode("大阪府"));
            // An unknown code gives an empty string, not null or an exception.
            Assert.Equal("", lib.GetPrefectureName("99"));
        }

        [Fact]
        public void CityNameAndCodeLookUpEachOther()
        {
            Assert.Equal("横浜市", lib.GetLocalPublicGroupName("14100"));
            // The two-argument form limits the search to the prefecture given by its code, as the
            // last assertion of this test shows.
            Assert.Equal("14100", lib.GetLocalPublicGroupCode("14000", "横浜市"));
            Assert.Equal("大阪市", lib.GetCityName("27100"));
            Assert.Equal("01100", lib.GetCityCode("札幌市"));
            Assert.Equal("", lib.GetCityName("99999"));
            // A city outside the prefecture's code range is not found.
            Assert.Equal("", lib.GetLocalPublicGroupCode("13000", "横浜市"));
        }

        [Fact]
        public void OnlyRowsValidTodayAreFound()
        {
            // 相模原市 changed its code from 14209 to 14150 on 2010-04-01.
            Assert.Equal("", lib.GetLocalPublicGroupName("14209"));
            // Only the code valid today finds the name, and the reverse lookup returns that same
            // current code.
            Assert.Equal("相模原市", lib.GetLocalPublicGroupName("14150"));
            Assert.Equal("14150", lib.GetLocalPublicGroupCode("相模原市"));
        }

        [Fact]
        public void TokyoCityListShowsTheWardsAsOneEntry()
        {
            // As in the prefecture list, rows 0 and 1 come before the entries, so four rows mean
            // two entries: the combined wards, then the first city after them.
            string[,] list = lib.GetCityListGenka("13000");
            Assert.Equal(4, list.GetLength(0));
            Assert.Equal("東京都・特別区", list[2, 0]);
            Assert.Equal("13201", list[3, 1]);
            Assert.Equal("東京都・特別区", lib.GetCityNameGenka("13000"));
            // The plain list keeps the wards one by one.
            Assert.Equal("千代田区", lib.GetCityList("13000", true)[2, 0]);
        }

        [Fact]
        public void OfficeIsListedByTaxAndFoundByItsKey()
        {
            // Offices of the city that take the given tax and are valid on Today's date; two
            // leading rows again, so three rows leave a single office.
            string[,] list = lib.GetJimusyoList("14100", Today, "504");
            Assert.Equal(3, list.GetLength(0));
            Assert.Equal("横浜市役所", list[2, 0]);
            string key = list[2, 1];
            // The key joins the city code, the code GetTargetOrg2Cd returns below and further
            // segments with hyphens; the same string is then fed back to the name lookups.
            Assert.Equal("14100-001-000-20050101", key);
            Assert.Equal("横浜市役所", lib.GetJimusyoName(key));
            Assert.Equal("横浜市長", lib.GetCyoName(key));
            Assert.Equal("14100", lib.GetJimusyoTOOrg1Cd("横浜市役所"));
            Assert.Equal("001", lib.GetTargetOrg2Cd("14100", "横浜市役所", "504"));

            // Only elements 1, 2 and 5 of the returned array are checked.
            string[] notice = lib.GetNoKSITYO1(key);
            Assert.Equal(new[] { "231", "0005", "神奈川" }, new[] { notice[1], notice[2], notice[5] });

            // A prefecture office does not take the municipal tax, and a malformed key finds nothing.
            Assert.Equal(2, lib.GetJimusyoList("14000", Today, "504").GetLength(0));
            // A key cut down to two segments matches no office and gives an empty name.
            Assert.Equal("", lib.GetJimusyoName("14100-001"));
        }

        [Fact]
        public void TaxCodesAndTheTaxesAnOfficeTakes()
        {
            Assert.Equal("法人市町村民税", lib.GetTaxName("504"));
            Assert.Equal("513", lib.GetTaxCode("事業所税"));
            Assert.Equal(3, lib.GetTaxLst().Count);
            // The second argument changes which taxes come back: with 1 both taxes, with 2 only
            // 事業所税.
            Assert.Equal(new[] { "法人市町村民税", "事業所税" }, lib.GetTargetTaxName("27100", "1"));
            Assert.Equal(new[] { "事業所税" }, lib.GetTargetTaxName("27100", "2"));
            Assert.Equal(new[] { "大阪市役所" }, lib.GetTargetOrg2Name("27100", "513"));
            // The flag depends on the tax code as well as the office: 102 gives true and 513 false
            // for the same office parts.
            Assert.True(lib.GetKanaFlg("13000", "001", "000", "102"));
            Assert.False(lib.GetKanaFlg("13000", "001", "000", "513"));
        }

        [Fact]
        public void AddressNamesAndSubtotalCities()
        {
            Assert.True(lib.IsExistCityCode("13101"));
            Assert.False(lib.IsExistCityCode("13999"));
            Assert.Equal("東京都千代田区", lib.GetAddrName("13101"));
            // A designated city's ward is totalled under the city, a ward of Tokyo under itself,
            // and a town loses its county name.
            Assert.Equal("横浜市", lib.GetSyukeiyouCityName("14104"));
            Assert.Equal("千代田区", lib.GetSyukeiyouCityName("13101"));
            Assert.Equal("瑞穂町", lib.GetSyukeiyouCityName("13303"));
            Assert.Equal("", lib.GetSyukeiyouCityName("99999"));
            // Entries read code, full-width colon, name; as in the other lists, the first entry is
            // in row 2.
            string[,] wards = lib.GetCityCodeList("東京特");
            Assert.Equal("13101：千代田区", wards[2, 0]);
            Assert.Equal("13303：瑞穂町", lib.GetCityCodeList("東京外")[3, 0]);
            // The code is found from the prefecture name and city name together.
            Assert.Equal("14100", lib.GetTargetAddrCd("神奈川県", "横浜市"));
        }

        [Fact]
        public void CodeTablesLookUpBothWays()
        {
            // Era table lookups in each direction; an unknown code again gives an empty string.
            Assert.Equal("令和", lib.GetNengoName("5"));
            Assert.Equal("4", lib.GetNengoCode("平成"));
            Assert.Equal("R", lib.GetNengoRyaku("令和"));
            Assert.Equal("3", lib.GetRepresentativeCode("代表社員"));
            Assert.Equal("六号", lib.GetRptOmi1("06"));
            Assert.Equal("", lib.GetNengoName("9"));
        }
    }
}
