/*
 * Prints form H16100 through one drawing class that adds only a zero handler. The handler ties
 * total fields ending in 13 to the field ending in 11, fields ending in 16 to the one ending in
 * 14, and T_1_6_5 to T_1_6_3. In each case the sibling is looked up by rebuilding the key with the
 * requested field's 要素２, so each field follows the sibling that shares that part. Any other field
 * returns false.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintH16100 : PrintClass
    {
        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintH16100(string id_, DataManager dm_) : base(id_, dm_) {
            drawClasses.Add(new DrawH16100(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion

        class DrawH16100 : HojinDrawClass
        {
            #region"コンストラクタ..."
            public DrawH16100(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
                onJyokenZero += Zero;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                switch (fieldname_.ToString() ) {
                    case "H16100_T_1_1_13":
                    case "H16100_T_1_2_13":
                    case "H16100_T_1_3_13":
                    case "H16100_T_1_4_13":
                    case "H16100_T_1_5_13":
                        // The five cases share one lookup: the key is rebuilt with this field's
                        // 要素２ and last part 11, and the result is whether that field is non-zero.
                        return dm_[string.Format("H16100_T_1_{0}_11",fieldname_.要素２)].C != 0;
                    case "H16100_T_1_6_5":
                        return dm_[string.Format("H16100_T_1_{0}_3",fieldname_.要素２)].C != 0;
                    case "H16100_T_1_1_16":
                    case "H16100_T_1_2_16":
                    case "H16100_T_1_3_16":
                    case "H16100_T_1_4_16":
                    case "H16100_T_1_5_16":
                        return dm_[string.Format("H16100_T_1_{0}_14",fieldname_.要素２)].C != 0;
                }
                // Fields not listed, including T_1_6_5 siblings in other rows, return false.
                return false;
            }

            #endregion
        }
    }
}
