/*
 * Stores the field names of one era/year/month/day date group and tests that date against a fixed
 * era boundary, showing message HOJIN104 when it fails. Both public Check overloads collect the
 * four values, either all from the DataManager or with one replaced by a pending input value, and
 * pass them to the private integer Check. Contains tells callers whether a field belongs to the
 * group, so they know when to use the overriding overload.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Hojin32 {
    public class DateGroup {

        /// <summary>
        /// Only names are stored; values are read from a DataManager each time Check runs.
        /// </summary>
        public DateGroup(string eraFieldName, string eraDenshiFieldName, string yearFieldName, string monthFieldName, string dayFieldName) {
            _eraFieldName = eraFieldName;
            _eraDenshiFieldName = eraDenshiFieldName;
            _yearFieldName = yearFieldName;
            _monthFieldName = monthFieldName;
            _dayFieldName = dayFieldName;
        }

        /// <summary>
        /// 和暦テーブルの和暦フィールドの名前
        /// </summary>
        private string _eraFieldName;
        /// <summary>
        /// LIB基本テーブルの電子和暦フィールドの名前
        /// </summary>
        private string _eraDenshiFieldName;
        /// <summary>
        /// 和暦テーブルの年フィールドの名前
        /// </summary>
        private string _yearFieldName;
        /// <summary>
        /// 和暦テーブルの月フィールドの名前
        /// </summary>
        private string _monthFieldName;
        /// <summary>
        /// 和暦テーブルの日フィールドの名前
        /// </summary>
        private string _dayFieldName;

        public string EraFieldName {
            get {
                return _eraFieldName;
            }
        }

        /// <summary>
        /// 引数が和暦のいずれかのフィールドならtrue
        /// </summary>
        public bool Contains(string fieldName) {
            // The electronic era field is not matched here, only the four date-table names.
            return fieldName == this._eraFieldName ||
                   fieldName == this._yearFieldName ||
                   fieldName == this._monthFieldName ||
                   fieldName == this._dayFieldName;
        }

        public bool Check(DataManager dm, MessageManager messageMan, string tyohyoName, bool isShowMessage = true) {
            // The era comes from the electronic era field, not from the field named by
            // EraFieldName.
            int era = dm[this._eraDenshiFieldName].I;
            int year = dm[this._yearFieldName].I;
            int month = dm[this._monthFieldName].I;
            int day = dm[this._dayFieldName].I;
            return Check(era, year, month, day, messageMan, tyohyoName, isShowMessage);
        }

        public bool Check(DataManager dm, MessageManager messageMan, string tyohyoName, string fieldName, int value) {
            // Uses value in place of the field that fieldName names, so a date can be tested
            // before the new input is stored.
            int era = (fieldName == this._eraFieldName)   ? value : dm[this._eraDenshiFieldName].I;
            int year = (fieldName == this._yearFieldName) ? value : dm[this._yearFieldName].I;
            int month = (fieldName == this._monthFieldName) ? value : dm[this._monthFieldName].I;
            int day = (fieldName == this._dayFieldName) ? value : dm[this._dayFieldName].I;
            return Check(era, year, month, day, messageMan, tyohyoName, true);
        }

        /// <summary>
        /// Rejects era 4 with year above 31, era 4 year 31 from month 5 on, and era 5 year 1 up to
        /// month 4; e.g. (4,31,4,30) passes and (4,31,5,1) fails. Zeros and other eras pass, and
        /// the day is never tested.
        /// </summary>
        private bool Check(int era, int year, int month, int day, MessageManager messageMan, string tyohyoName, bool isShowMessage = true) {

            //成立年月日の元号は平成31年4月までであったら正常を返す
            if ((era == 4 && year > 31) || (era == 4 && year == 31 && month >= 5) || (era == 5 && year == 1 && month <= 4)) {
                if (isShowMessage) messageMan.MessageShow("HOJIN104", new string[] { tyohyoName });
                return false;
            }

            return true;
        }
    }
}
