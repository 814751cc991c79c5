/*
 * Copies stored values into the labels of one debug tab: ReDrawH07010 looks up entries in the
 * shared _dataManager by string key, turns each into text and assigns it to a matching label. The
 * labels form ten rows of seven, and every row follows the same shape of keys: grouped numbers,
 * one plain value and two dates. The method only reads _dataManager and never writes back to it.
 * Like any WinForms control access, it must run on the thread that owns the form.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
    {
        /// <summary>
        /// Redraws every label in the tab from current data. It keeps no state of its own, so
        /// calling it again simply overwrites each label with whatever _dataManager holds at that
        /// moment.
        /// </summary>
        void ReDrawH07010()
        {
            // The whole body sits in one try with an empty catch. If any key lookup, member read
            // or format call throws, the method stops at that line: labels set above it keep their
            // new text, labels below keep their old text, and nothing is reported to the caller.
            try
            {
                // Row 1 starts here. Label names carry the H07000 prefix while keys carry H07010,
                // and otherwise the suffix matches, except for the date labels. For a standard
                // .NET number, "#,0" groups thousands and drops decimals, so 1234567.8 shows as
                // 1,234,568 under a comma-grouping culture.
                Lable_H07000_T_1_9_1.Text = _dataManager["H07010_T_1_9_1"].C.ToString("#,0");
                Lable_H07000_T_1_10_1.Text = _dataManager["H07010_T_1_10_1"].C.ToString("#,0");
                // Unlike its neighbours, this value is rendered with a plain ToString, so no "#,0"
                // pattern is applied to it.
                Lable_H07000_T_1_5_1.Text = _dataManager["H07010_T_1_5_1"].C.ToString();
                Lable_H07000_T_1_6_2.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_201"].S, _dataManager["H07010_T_1_6_2"].I, _dataManager["H07010_T_1_6_3"].I, _dataManager["H07010_T_1_6_4"].I);
                // The second date in the row uses the next 6_20x key and the next block of three
                // integer keys, four indices further on.
                Lable_H07000_T_1_6_6.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_202"].S, _dataManager["H07010_T_1_6_6"].I, _dataManager["H07010_T_1_6_7"].I, _dataManager["H07010_T_1_6_8"].I);
                // Closes row 1. Each following row repeats the same seven assignments with every
                // index advanced.
                Lable_H07000_T_1_7_1.Text = _dataManager["H07010_T_1_7_1"].C.ToString("#,0");
                Lable_H07000_T_1_9_3.Text = _dataManager["H07010_T_1_9_3"].C.ToString("#,0");
                Lable_H07000_T_1_10_3.Text = _dataManager["H07010_T_1_10_3"].C.ToString("#,0");
                Lable_H07000_T_1_5_2.Text = _dataManager["H07010_T_1_5_2"].C.ToString();
                Lable_H07000_T_1_6_10.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_203"].S, _dataManager["H07010_T_1_6_10"].I, _dataManager["H07010_T_1_6_11"].I, _dataManager["H07010_T_1_6_12"].I);
                Lable_H07000_T_1_6_14.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_204"].S, _dataManager["H07010_T_1_6_14"].I, _dataManager["H07010_T_1_6_15"].I, _dataManager["H07010_T_1_6_16"].I);
                Lable_H07000_T_1_7_3.Text = _dataManager["H07010_T_1_7_3"].C.ToString("#,0");
                // Indices for row n, from 1 to 10, are as follows. The 9_, 10_ and 7_ suffixes are
                // 2n-1, and 5_ is n. The first date uses 6_(200+2n-1) with 6_(8n-6) to 6_(8n-4);
                // the second uses 6_(200+2n) with 6_(8n-2) to 6_(8n). For n = 3 this gives 9_5,
                // 10_5, 5_3, 6_205 with 6_18..20, 6_206 with 6_22..24, and 7_5, which is exactly
                // the row here.
                Lable_H07000_T_1_9_5.Text = _dataManager["H07010_T_1_9_5"].C.ToString("#,0");
                Lable_H07000_T_1_10_5.Text = _dataManager["H07010_T_1_10_5"].C.ToString("#,0");
                Lable_H07000_T_1_5_3.Text = _dataManager["H07010_T_1_5_3"].C.ToString();
                Lable_H07000_T_1_6_18.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_205"].S, _dataManager["H07010_T_1_6_18"].I, _dataManager["H07010_T_1_6_19"].I, _dataManager["H07010_T_1_6_20"].I);
                Lable_H07000_T_1_6_22.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_206"].S, _dataManager["H07010_T_1_6_22"].I, _dataManager["H07010_T_1_6_23"].I, _dataManager["H07010_T_1_6_24"].I);
                Lable_H07000_T_1_7_5.Text = _dataManager["H07010_T_1_7_5"].C.ToString("#,0");
                Lable_H07000_T_1_9_7.Text = _dataManager["H07010_T_1_9_7"].C.ToString("#,0");
                Lable_H07000_T_1_10_7.Text = _dataManager["H07010_T_1_10_7"].C.ToString("#,0");
                Lable_H07000_T_1_5_4.Text = _dataManager["H07010_T_1_5_4"].C.ToString();
                Lable_H07000_T_1_6_26.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_207"].S, _dataManager["H07010_T_1_6_26"].I, _dataManager["H07010_T_1_6_27"].I, _dataManager["H07010_T_1_6_28"].I);
                Lable_H07000_T_1_6_30.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_208"].S, _dataManager["H07010_T_1_6_30"].I, _dataManager["H07010_T_1_6_31"].I, _dataManager["H07010_T_1_6_32"].I);
                Lable_H07000_T_1_7_7.Text = _dataManager["H07010_T_1_7_7"].C.ToString("#,0");
                Lable_H07000_T_1_9_9.Text = _dataManager["H07010_T_1_9_9"].C.ToString("#,0");
                Lable_H07000_T_1_10_9.Text = _dataManager["H07010_T_1_10_9"].C.ToString("#,0");
                Lable_H07000_T_1_5_5.Text = _dataManager["H07010_T_1_5_5"].C.ToString();
                Lable_H07000_T_1_6_34.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_209"].S, _dataManager["H07010_T_1_6_34"].I, _dataManager["H07010_T_1_6_35"].I, _dataManager["H07010_T_1_6_36"].I);
                Lable_H07000_T_1_6_38.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_210"].S, _dataManager["H07010_T_1_6_38"].I, _dataManager["H07010_T_1_6_39"].I, _dataManager["H07010_T_1_6_40"].I);
                Lable_H07000_T_1_7_9.Text = _dataManager["H07010_T_1_7_9"].C.ToString("#,0");
                Lable_H07000_T_1_9_11.Text = _dataManager["H07010_T_1_9_11"].C.ToString("#,0");
                Lable_H07000_T_1_10_11.Text = _dataManager["H07010_T_1_10_11"].C.ToString("#,0");
                Lable_H07000_T_1_5_6.Text = _dataManager["H07010_T_1_5_6"].C.ToString();
                Lable_H07000_T_1_6_42.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_211"].S, _dataManager["H07010_T_1_6_42"].I, _dataManager["H07010_T_1_6_43"].I, _dataManager["H07010_T_1_6_44"].I);
                Lable_H07000_T_1_6_46.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_212"].S, _dataManager["H07010_T_1_6_46"].I, _dataManager["H07010_T_1_6_47"].I, _dataManager["H07010_T_1_6_48"].I);
                Lable_H07000_T_1_7_11.Text = _dataManager["H07010_T_1_7_11"].C.ToString("#,0");
                Lable_H07000_T_1_9_13.Text = _dataManager["H07010_T_1_9_13"].C.ToString("#,0");
                Lable_H07000_T_1_10_13.Text = _dataManager["H07010_T_1_10_13"].C.ToString("#,0");
                Lable_H07000_T_1_5_7.Text = _dataManager["H07010_T_1_5_7"].C.ToString();
                Lable_H07000_T_1_6_50.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_213"].S, _dataManager["H07010_T_1_6_50"].I, _dataManager["H07010_T_1_6_51"].I, _dataManager["H07010_T_1_6_52"].I);
                Lable_H07000_T_1_6_54.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_214"].S, _dataManager["H07010_T_1_6_54"].I, _dataManager["H07010_T_1_6_55"].I, _dataManager["H07010_T_1_6_56"].I);
                Lable_H07000_T_1_7_13.Text = _dataManager["H07010_T_1_7_13"].C.ToString("#,0");
                Lable_H07000_T_1_9_15.Text = _dataManager["H07010_T_1_9_15"].C.ToString("#,0");
                Lable_H07000_T_1_10_15.Text = _dataManager["H07010_T_1_10_15"].C.ToString("#,0");
                Lable_H07000_T_1_5_8.Text = _dataManager["H07010_T_1_5_8"].C.ToString();
                Lable_H07000_T_1_6_58.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_215"].S, _dataManager["H07010_T_1_6_58"].I, _dataManager["H07010_T_1_6_59"].I, _dataManager["H07010_T_1_6_60"].I);
                Lable_H07000_T_1_6_62.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_216"].S, _dataManager["H07010_T_1_6_62"].I, _dataManager["H07010_T_1_6_63"].I, _dataManager["H07010_T_1_6_64"].I);
                Lable_H07000_T_1_7_15.Text = _dataManager["H07010_T_1_7_15"].C.ToString("#,0");
                Lable_H07000_T_1_9_17.Text = _dataManager["H07010_T_1_9_17"].C.ToString("#,0");
                Lable_H07000_T_1_10_17.Text = _dataManager["H07010_T_1_10_17"].C.ToString("#,0");
                Lable_H07000_T_1_5_9.Text = _dataManager["H07010_T_1_5_9"].C.ToString();
                Lable_H07000_T_1_6_66.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_217"].S, _dataManager["H07010_T_1_6_66"].I, _dataManager["H07010_T_1_6_67"].I, _dataManager["H07010_T_1_6_68"].I);
                Lable_H07000_T_1_6_70.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_218"].S, _dataManager["H07010_T_1_6_70"].I, _dataManager["H07010_T_1_6_71"].I, _dataManager["H07010_T_1_6_72"].I);
                Lable_H07000_T_1_7_17.Text = _dataManager["H07010_T_1_7_17"].C.ToString("#,0");
                // Row 10 is the last, and its indices reach 9_19, 10_19, 5_10, 6_219 and 6_220
                // with 6_74 to 6_80, and 7_19. If a read in this row throws, the row is left
                // partly updated.
                Lable_H07000_T_1_9_19.Text = _dataManager["H07010_T_1_9_19"].C.ToString("#,0");
                Lable_H07000_T_1_10_19.Text = _dataManager["H07010_T_1_10_19"].C.ToString("#,0");
                Lable_H07000_T_1_5_10.Text = _dataManager["H07010_T_1_5_10"].C.ToString();
                Lable_H07000_T_1_6_74.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_219"].S, _dataManager["H07010_T_1_6_74"].I, _dataManager["H07010_T_1_6_75"].I, _dataManager["H07010_T_1_6_76"].I);
                Lable_H07000_T_1_6_78.Text = StringFormatForJapaneseDate(_dataManager["H07010_T_1_6_220"].S, _dataManager["H07010_T_1_6_78"].I, _dataManager["H07010_T_1_6_79"].I, _dataManager["H07010_T_1_6_80"].I);
                // Final assignment. Once it runs, all seventy labels reflect the current data.
                Lable_H07000_T_1_7_19.Text = _dataManager["H07010_T_1_7_19"].C.ToString("#,0");
            }
            catch
            {
            }
        }
    }
}
