/*
 * Fills the labels and grid of several debug panels from values looked up by string key in
 * _dataManager, deriving each key from the control or grid row it feeds. The C06900 and C06901
 * methods assign a fixed set of labels one line each. The C06230 grid is built in two steps:
 * PrepareC06230 creates the rows and header text, ReDrawC06230 writes the data rows, and
 * dataGridView1_CellPainting hides borders so some header cells read as merged. The C07200, C07201
 * and C07210 methods find their labels by name and derive each lookup key from that name.
 * PrepareC06230 has to run before ReDrawC06230, which writes into rows 2 to 11.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>デバッグ用</summary>
    public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
    {
        /// <summary>
        /// Copies ten repeated groups of values into the C06900 labels, one group per n from 1 to
        /// 10: keys 9_n, 10_n and 5_n shown with plain ToString, two dates, and 7_n shown with
        /// digit grouping. The first date of group n combines the string at key 6_(199+2n) with the
        /// integers at 6_(8n-6) to 6_(8n-4). The second combines 6_(200+2n) with 6_(8n-2) to
        /// 6_(8n). For n = 1 that is 201 with 2, 3, 4 and 202 with 6, 7, 8.
        /// </summary>
        private void ReDrawC06900()
        {
            // The catch is empty, so an exception from any lookup or conversion stops the update
            // at that line without a message. Labels already assigned show new values and the
            // later ones keep their previous text.
            try
            {
                Label_C06900_T_1_9_1.Text = _dataManager["C06900_T_1_9_1"].C.ToString();
                Label_C06900_T_1_10_1.Text = _dataManager["C06900_T_1_10_1"].C.ToString();
                Label_C06900_T_1_5_1.Text = _dataManager["C06900_T_1_5_1"].C.ToString();
                Label_C06900_T_1_6_2.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_201"].S, _dataManager["C06900_T_1_6_2"].I, _dataManager["C06900_T_1_6_3"].I, _dataManager["C06900_T_1_6_4"].I);
                Label_C06900_T_1_6_6.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_202"].S, _dataManager["C06900_T_1_6_6"].I, _dataManager["C06900_T_1_6_7"].I, _dataManager["C06900_T_1_6_8"].I);
                // The "#,0" format groups thousands with the current culture's separator and shows
                // no decimal places, so 1234567 becomes "1,234,567" under a culture that uses
                // commas.
                Label_C06900_T_1_7_1.Text = _dataManager["C06900_T_1_7_1"].C.ToString("#,0");
                Label_C06900_T_1_9_2.Text = _dataManager["C06900_T_1_9_2"].C.ToString();
                Label_C06900_T_1_10_2.Text = _dataManager["C06900_T_1_10_2"].C.ToString();
                Label_C06900_T_1_5_2.Text = _dataManager["C06900_T_1_5_2"].C.ToString();
                Label_C06900_T_1_6_10.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_203"].S, _dataManager["C06900_T_1_6_10"].I, _dataManager["C06900_T_1_6_11"].I, _dataManager["C06900_T_1_6_12"].I);
                Label_C06900_T_1_6_14.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_204"].S, _dataManager["C06900_T_1_6_14"].I, _dataManager["C06900_T_1_6_15"].I, _dataManager["C06900_T_1_6_16"].I);
                Label_C06900_T_1_7_2.Text = _dataManager["C06900_T_1_7_2"].C.ToString("#,0");
                Label_C06900_T_1_9_3.Text = _dataManager["C06900_T_1_9_3"].C.ToString();
                Label_C06900_T_1_10_3.Text = _dataManager["C06900_T_1_10_3"].C.ToString();
                Label_C06900_T_1_5_3.Text = _dataManager["C06900_T_1_5_3"].C.ToString();
                Label_C06900_T_1_6_18.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_205"].S, _dataManager["C06900_T_1_6_18"].I, _dataManager["C06900_T_1_6_19"].I, _dataManager["C06900_T_1_6_20"].I);
                Label_C06900_T_1_6_22.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_206"].S, _dataManager["C06900_T_1_6_22"].I, _dataManager["C06900_T_1_6_23"].I, _dataManager["C06900_T_1_6_24"].I);
                Label_C06900_T_1_7_3.Text = _dataManager["C06900_T_1_7_3"].C.ToString("#,0");
                Label_C06900_T_1_9_4.Text = _dataManager["C06900_T_1_9_4"].C.ToString();
                Label_C06900_T_1_10_4.Text = _dataManager["C06900_T_1_10_4"].C.ToString();
                Label_C06900_T_1_5_4.Text = _dataManager["C06900_T_1_5_4"].C.ToString();
                Label_C06900_T_1_6_26.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_207"].S, _dataManager["C06900_T_1_6_26"].I, _dataManager["C06900_T_1_6_27"].I, _dataManager["C06900_T_1_6_28"].I);
                Label_C06900_T_1_6_30.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_208"].S, _dataManager["C06900_T_1_6_30"].I, _dataManager["C06900_T_1_6_31"].I, _dataManager["C06900_T_1_6_32"].I);
                Label_C06900_T_1_7_4.Text = _dataManager["C06900_T_1_7_4"].C.ToString("#,0");
                Label_C06900_T_1_9_5.Text = _dataManager["C06900_T_1_9_5"].C.ToString();
                Label_C06900_T_1_10_5.Text = _dataManager["C06900_T_1_10_5"].C.ToString();
                Label_C06900_T_1_5_5.Text = _dataManager["C06900_T_1_5_5"].C.ToString();
                Label_C06900_T_1_6_34.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_209"].S, _dataManager["C06900_T_1_6_34"].I, _dataManager["C06900_T_1_6_35"].I, _dataManager["C06900_T_1_6_36"].I);
                Label_C06900_T_1_6_38.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_210"].S, _dataManager["C06900_T_1_6_38"].I, _dataManager["C06900_T_1_6_39"].I, _dataManager["C06900_T_1_6_40"].I);
                Label_C06900_T_1_7_5.Text = _dataManager["C06900_T_1_7_5"].C.ToString("#,0");
                Label_C06900_T_1_9_6.Text = _dataManager["C06900_T_1_9_6"].C.ToString();
                Label_C06900_T_1_10_6.Text = _dataManager["C06900_T_1_10_6"].C.ToString();
                Label_C06900_T_1_5_6.Text = _dataManager["C06900_T_1_5_6"].C.ToString();
                Label_C06900_T_1_6_42.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_211"].S, _dataManager["C06900_T_1_6_42"].I, _dataManager["C06900_T_1_6_43"].I, _dataManager["C06900_T_1_6_44"].I);
                Label_C06900_T_1_6_46.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_212"].S, _dataManager["C06900_T_1_6_46"].I, _dataManager["C06900_T_1_6_47"].I, _dataManager["C06900_T_1_6_48"].I);
                Label_C06900_T_1_7_6.Text = _dataManager["C06900_T_1_7_6"].C.ToString("#,0");
                Label_C06900_T_1_9_7.Text = _dataManager["C06900_T_1_9_7"].C.ToString();
                Label_C06900_T_1_10_7.Text = _dataManager["C06900_T_1_10_7"].C.ToString();
                Label_C06900_T_1_5_7.Text = _dataManager["C06900_T_1_5_7"].C.ToString();
                Label_C06900_T_1_6_50.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_213"].S, _dataManager["C06900_T_1_6_50"].I, _dataManager["C06900_T_1_6_51"].I, _dataManager["C06900_T_1_6_52"].I);
                Label_C06900_T_1_6_54.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_214"].S, _dataManager["C06900_T_1_6_54"].I, _dataManager["C06900_T_1_6_55"].I, _dataManager["C06900_T_1_6_56"].I);
                Label_C06900_T_1_7_7.Text = _dataManager["C06900_T_1_7_7"].C.ToString("#,0");
                Label_C06900_T_1_9_8.Text = _dataManager["C06900_T_1_9_8"].C.ToString();
                Label_C06900_T_1_10_8.Text = _dataManager["C06900_T_1_10_8"].C.ToString();
                Label_C06900_T_1_5_8.Text = _dataManager["C06900_T_1_5_8"].C.ToString();
                Label_C06900_T_1_6_58.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_215"].S, _dataManager["C06900_T_1_6_58"].I, _dataManager["C06900_T_1_6_59"].I, _dataManager["C06900_T_1_6_60"].I);
                Label_C06900_T_1_6_62.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_216"].S, _dataManager["C06900_T_1_6_62"].I, _dataManager["C06900_T_1_6_63"].I, _dataManager["C06900_T_1_6_64"].I);
                Label_C06900_T_1_7_8.Text = _dataManager["C06900_T_1_7_8"].C.ToString("#,0");
                Label_C06900_T_1_9_9.Text = _dataManager["C06900_T_1_9_9"].C.ToString();
                Label_C06900_T_1_10_9.Text = _dataManager["C06900_T_1_10_9"].C.ToString();
                Label_C06900_T_1_5_9.Text = _dataManager["C06900_T_1_5_9"].C.ToString();
                Label_C06900_T_1_6_66.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_217"].S, _dataManager["C06900_T_1_6_66"].I, _dataManager["C06900_T_1_6_67"].I, _dataManager["C06900_T_1_6_68"].I);
                Label_C06900_T_1_6_70.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_218"].S, _dataManager["C06900_T_1_6_70"].I, _dataManager["C06900_T_1_6_71"].I, _dataManager["C06900_T_1_6_72"].I);
                Label_C06900_T_1_7_9.Text = _dataManager["C06900_T_1_7_9"].C.ToString("#,0");
                Label_C06900_T_1_9_10.Text = _dataManager["C06900_T_1_9_10"].C.ToString();
                Label_C06900_T_1_10_10.Text = _dataManager["C06900_T_1_10_10"].C.ToString();
                Label_C06900_T_1_5_10.Text = _dataManager["C06900_T_1_5_10"].C.ToString();
                Label_C06900_T_1_6_74.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_219"].S, _dataManager["C06900_T_1_6_74"].I, _dataManager["C06900_T_1_6_75"].I, _dataManager["C06900_T_1_6_76"].I);
                Label_C06900_T_1_6_78.Text = StringFormatForJapaneseDate(_dataManager["C06900_T_1_6_220"].S, _dataManager["C06900_T_1_6_78"].I, _dataManager["C06900_T_1_6_79"].I, _dataManager["C06900_T_1_6_80"].I);
                // Group 10 ends the list, so the largest keys read here are 6_220 for the date
                // strings and 6_80 for the date integers.
                Label_C06900_T_1_7_10.Text = _dataManager["C06900_T_1_7_10"].C.ToString("#,0");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same layout and key arithmetic as ReDrawC06900, but with the prefix C06901 for
        /// both the keys and the Label_ controls. A change to the key numbering therefore has to be
        /// made in both methods for the two sets of labels to keep showing matching fields.
        /// </summary>
        private void ReDrawC06901()
        {
            // As in ReDrawC06900, the empty catch ends the update at the failing line, leaving
            // later labels with their old text.
            try
            {
                Label_C06901_T_1_9_1.Text = _dataManager["C06901_T_1_9_1"].C.ToString();
                Label_C06901_T_1_10_1.Text = _dataManager["C06901_T_1_10_1"].C.ToString();
                Label_C06901_T_1_5_1.Text = _dataManager["C06901_T_1_5_1"].C.ToString();
                Label_C06901_T_1_6_2.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_201"].S, _dataManager["C06901_T_1_6_2"].I, _dataManager["C06901_T_1_6_3"].I, _dataManager["C06901_T_1_6_4"].I);
                Label_C06901_T_1_6_6.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_202"].S, _dataManager["C06901_T_1_6_6"].I, _dataManager["C06901_T_1_6_7"].I, _dataManager["C06901_T_1_6_8"].I);
                Label_C06901_T_1_7_1.Text = _dataManager["C06901_T_1_7_1"].C.ToString("#,0");
                Label_C06901_T_1_9_2.Text = _dataManager["C06901_T_1_9_2"].C.ToString();
                Label_C06901_T_1_10_2.Text = _dataManager["C06901_T_1_10_2"].C.ToString();
                Label_C06901_T_1_5_2.Text = _dataManager["C06901_T_1_5_2"].C.ToString();
                Label_C06901_T_1_6_10.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_203"].S, _dataManager["C06901_T_1_6_10"].I, _dataManager["C06901_T_1_6_11"].I, _dataManager["C06901_T_1_6_12"].I);
                Label_C06901_T_1_6_14.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_204"].S, _dataManager["C06901_T_1_6_14"].I, _dataManager["C06901_T_1_6_15"].I, _dataManager["C06901_T_1_6_16"].I);
                Label_C06901_T_1_7_2.Text = _dataManager["C06901_T_1_7_2"].C.ToString("#,0");
                Label_C06901_T_1_9_3.Text = _dataManager["C06901_T_1_9_3"].C.ToString();
                Label_C06901_T_1_10_3.Text = _dataManager["C06901_T_1_10_3"].C.ToString();
                Label_C06901_T_1_5_3.Text = _dataManager["C06901_T_1_5_3"].C.ToString();
                Label_C06901_T_1_6_18.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_205"].S, _dataManager["C06901_T_1_6_18"].I, _dataManager["C06901_T_1_6_19"].I, _dataManager["C06901_T_1_6_20"].I);
                Label_C06901_T_1_6_22.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_206"].S, _dataManager["C06901_T_1_6_22"].I, _dataManager["C06901_T_1_6_23"].I, _dataManager["C06901_T_1_6_24"].I);
                Label_C06901_T_1_7_3.Text = _dataManager["C06901_T_1_7_3"].C.ToString("#,0");
                Label_C06901_T_1_9_4.Text = _dataManager["C06901_T_1_9_4"].C.ToString();
                Label_C06901_T_1_10_4.Text = _dataManager["C06901_T_1_10_4"].C.ToString();
                Label_C06901_T_1_5_4.Text = _dataManager["C06901_T_1_5_4"].C.ToString();
                Label_C06901_T_1_6_26.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_207"].S, _dataManager["C06901_T_1_6_26"].I, _dataManager["C06901_T_1_6_27"].I, _dataManager["C06901_T_1_6_28"].I);
                Label_C06901_T_1_6_30.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_208"].S, _dataManager["C06901_T_1_6_30"].I, _dataManager["C06901_T_1_6_31"].I, _dataManager["C06901_T_1_6_32"].I);
                Label_C06901_T_1_7_4.Text = _dataManager["C06901_T_1_7_4"].C.ToString("#,0");
                Label_C06901_T_1_9_5.Text = _dataManager["C06901_T_1_9_5"].C.ToString();
                Label_C06901_T_1_10_5.Text = _dataManager["C06901_T_1_10_5"].C.ToString();
                Label_C06901_T_1_5_5.Text = _dataManager["C06901_T_1_5_5"].C.ToString();
                Label_C06901_T_1_6_34.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_209"].S, _dataManager["C06901_T_1_6_34"].I, _dataManager["C06901_T_1_6_35"].I, _dataManager["C06901_T_1_6_36"].I);
                Label_C06901_T_1_6_38.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_210"].S, _dataManager["C06901_T_1_6_38"].I, _dataManager["C06901_T_1_6_39"].I, _dataManager["C06901_T_1_6_40"].I);
                Label_C06901_T_1_7_5.Text = _dataManager["C06901_T_1_7_5"].C.ToString("#,0");
                Label_C06901_T_1_9_6.Text = _dataManager["C06901_T_1_9_6"].C.ToString();
                Label_C06901_T_1_10_6.Text = _dataManager["C06901_T_1_10_6"].C.ToString();
                Label_C06901_T_1_5_6.Text = _dataManager["C06901_T_1_5_6"].C.ToString();
                Label_C06901_T_1_6_42.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_211"].S, _dataManager["C06901_T_1_6_42"].I, _dataManager["C06901_T_1_6_43"].I, _dataManager["C06901_T_1_6_44"].I);
                Label_C06901_T_1_6_46.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_212"].S, _dataManager["C06901_T_1_6_46"].I, _dataManager["C06901_T_1_6_47"].I, _dataManager["C06901_T_1_6_48"].I);
                Label_C06901_T_1_7_6.Text = _dataManager["C06901_T_1_7_6"].C.ToString("#,0");
                Label_C06901_T_1_9_7.Text = _dataManager["C06901_T_1_9_7"].C.ToString();
                Label_C06901_T_1_10_7.Text = _dataManager["C06901_T_1_10_7"].C.ToString();
                Label_C06901_T_1_5_7.Text = _dataManager["C06901_T_1_5_7"].C.ToString();
                Label_C06901_T_1_6_50.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_213"].S, _dataManager["C06901_T_1_6_50"].I, _dataManager["C06901_T_1_6_51"].I, _dataManager["C06901_T_1_6_52"].I);
                Label_C06901_T_1_6_54.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_214"].S, _dataManager["C06901_T_1_6_54"].I, _dataManager["C06901_T_1_6_55"].I, _dataManager["C06901_T_1_6_56"].I);
                Label_C06901_T_1_7_7.Text = _dataManager["C06901_T_1_7_7"].C.ToString("#,0");
                Label_C06901_T_1_9_8.Text = _dataManager["C06901_T_1_9_8"].C.ToString();
                Label_C06901_T_1_10_8.Text = _dataManager["C06901_T_1_10_8"].C.ToString();
                Label_C06901_T_1_5_8.Text = _dataManager["C06901_T_1_5_8"].C.ToString();
                Label_C06901_T_1_6_58.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_215"].S, _dataManager["C06901_T_1_6_58"].I, _dataManager["C06901_T_1_6_59"].I, _dataManager["C06901_T_1_6_60"].I);
                Label_C06901_T_1_6_62.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_216"].S, _dataManager["C06901_T_1_6_62"].I, _dataManager["C06901_T_1_6_63"].I, _dataManager["C06901_T_1_6_64"].I);
                Label_C06901_T_1_7_8.Text = _dataManager["C06901_T_1_7_8"].C.ToString("#,0");
                Label_C06901_T_1_9_9.Text = _dataManager["C06901_T_1_9_9"].C.ToString();
                Label_C06901_T_1_10_9.Text = _dataManager["C06901_T_1_10_9"].C.ToString();
                Label_C06901_T_1_5_9.Text = _dataManager["C06901_T_1_5_9"].C.ToString();
                Label_C06901_T_1_6_66.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_217"].S, _dataManager["C06901_T_1_6_66"].I, _dataManager["C06901_T_1_6_67"].I, _dataManager["C06901_T_1_6_68"].I);
                Label_C06901_T_1_6_70.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_218"].S, _dataManager["C06901_T_1_6_70"].I, _dataManager["C06901_T_1_6_71"].I, _dataManager["C06901_T_1_6_72"].I);
                Label_C06901_T_1_7_9.Text = _dataManager["C06901_T_1_7_9"].C.ToString("#,0");
                Label_C06901_T_1_9_10.Text = _dataManager["C06901_T_1_9_10"].C.ToString();
                Label_C06901_T_1_10_10.Text = _dataManager["C06901_T_1_10_10"].C.ToString();
                Label_C06901_T_1_5_10.Text = _dataManager["C06901_T_1_5_10"].C.ToString();
                Label_C06901_T_1_6_74.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_219"].S, _dataManager["C06901_T_1_6_74"].I, _dataManager["C06901_T_1_6_75"].I, _dataManager["C06901_T_1_6_76"].I);
                Label_C06901_T_1_6_78.Text = StringFormatForJapaneseDate(_dataManager["C06901_T_1_6_220"].S, _dataManager["C06901_T_1_6_78"].I, _dataManager["C06901_T_1_6_79"].I, _dataManager["C06901_T_1_6_80"].I);
                Label_C06901_T_1_7_10.Text = _dataManager["C06901_T_1_7_10"].C.ToString("#,0");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds dataGridView1 as 12 rows. Rows 0 and 1 hold header text and alignment. Rows 2
        /// to 11 are left empty for ReDrawC06230, which writes row i + 1 for i from 1 to 10. The
        /// grid must already have at least four columns, because cells 0 to 3 are addressed
        /// directly.
        /// </summary>
        private void PrepareC06230()
        {
            // SuspendLayout around the clear, add and styling steps holds off layout until the
            // matching ResumeLayout at the end.
            dataGridView1.SuspendLayout();
            // Clearing first makes a repeated call reset the grid instead of appending another 12
            // rows.
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add(12);
            // Only row 0 gets a fixed height. The other rows keep whatever height the grid's own
            // settings give them.
            dataGridView1.Rows[0].Height = 16;

            for (int i = 0; i < 12; i++)
            {
                // The switch is on the row index as a string. Case "0" and case "1" match rows 0
                // and 1, and every row from 2 to 11 falls to default.
                switch (i.ToString())
                {
                    case "0":
                        // Column 0 is left aligned and columns 1 to 3 right aligned. The pieces of
                        // text in row 0 therefore sit against the borders between cells, and
                        // dataGridView1_CellPainting hides the right borders of columns 1 and 2.
                        for (int j = 0; j < 4; j++)
                        {
                            dataGridView1[j, i].Style.Alignment = (j == 0) ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight;
                        }

                        dataGridView1[0, i].Value = "翌期の";
                        dataGridView1[1, i].Value = "翌                    期";
                        dataGridView1[2, i].Value = "の";
                        dataGridView1[3, i].Value = "繰越";
                        break;

                    case "1":
                        for (int j = 0; j < 4; j++)
                        {
                            // Row 1 centres columns 1 to 3 but puts column 0 at the top left, so
                            // its text sits right under row 0's column 0 text.
                            // dataGridView1_CellPainting hides the border between those two cells.
                            dataGridView1[j, i].Style.Alignment = (j == 0) ? DataGridViewContentAlignment.TopLeft : DataGridViewContentAlignment.MiddleCenter;
                        }

                        dataGridView1[0, i].Value = "繰越行";
                        dataGridView1[1, i].Value = "事  業  年  度";
                        // Environment.NewLine puts each of these headers on two lines within one
                        // cell. Both lines show only if the cell style wraps text and the row is
                        // tall enough.
                        dataGridView1[2, i].Value = "控  除  対  象" + Environment.NewLine + "還付法人税額";
                        dataGridView1[3, i].Value = "既 に 控 除 を" + Environment.NewLine + "受  け  た  額";
                        break;

                    default:
                        // Data rows set only column 1, which receives the two-line date range, to
                        // centre. Other columns keep their style's alignment.
                        dataGridView1[1, i].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                }
            }

            dataGridView1.ResumeLayout();
        }

        /// <summary>
        /// Fills grid rows 2 to 11 from ten records, i = 1 to 10. Column 0 gets the integer at 8_i,
        /// column 1 a date range built from eight 9_ keys, column 2 the value at 10_i and column 3
        /// the value at 12_i. PrepareC06230 must have created the rows first, since a missing row
        /// makes the grid indexer throw inside the try.
        /// </summary>
        private void ReDrawC06230()
        {
            dataGridView1.SuspendLayout();

            // With the empty catch, an exception ends the loop at that record, leaving earlier
            // rows filled and later ones as they were. ResumeLayout sits outside the try, so
            // layout is resumed in either case.
            try
            {
                for (int i = 1; i <= 10; i++)
                {
                    string cell_8 = "C06230_T_1_8_" + i.ToString();
                    // Row i + 1 skips the two header rows, so record 1 lands in row 2 and record
                    // 10 in row 11.
                    dataGridView1[0, i + 1].Value = _dataManager[cell_8].I;

                    // Each record uses two series of keys. The strings are at 101 + 8(i - 1) and
                    // four above that, and the integers start at 8i - 6. For i = 1: contIndex 101
                    // with integers 2, 3, 4, then contIndex2 105 with 6, 7, 8. For i = 2: 109 with
                    // 10 to 12, and 113 with 14 to 16. For i = 10: 173 with 74 to 76, and 177 with
                    // 78 to 80.
                    int contIndex = 101 + (i - 1) * 8;
                    int startIndex = 2 + (i * 8) - 8;
                    int endIndex = startIndex + 1;
                    int endIndex2 = startIndex + 2;
                    int contIndex2 = contIndex + 4;
                    int startIndex2 = startIndex + 4;
                    int endIndex3 = startIndex + 5;
                    int endIndex4 = startIndex + 6;

                    string cell_9_1 = StringFormatForJapaneseDate(_dataManager[string.Format("C06230_T_1_9_{0}", contIndex)].S,
                                          _dataManager[string.Format("C06230_T_1_9_{0}", startIndex)].I,
                                          _dataManager[string.Format("C06230_T_1_9_{0}", endIndex)].I,
                                          _dataManager[string.Format("C06230_T_1_9_{0}", endIndex2)].I);

                    string cell_9_1from = StringFormatForJapaneseDate(_dataManager[string.Format("C06230_T_1_9_{0}", contIndex2)].S,
                                          _dataManager[string.Format("C06230_T_1_9_{0}", startIndex2)].I,
                                          _dataManager[string.Format("C06230_T_1_9_{0}", endIndex3)].I,
                                          _dataManager[string.Format("C06230_T_1_9_{0}", endIndex4)].I);
                    // The cell text is cell_9_1 followed by から, then a line break, then
                    // cell_9_1from followed by まで, giving the range on two lines of one cell.
                    dataGridView1[1, i + 1].Value = string.Format("{0}から{1}{2}まで", cell_9_1, Environment.NewLine, cell_9_1from);

                    string cell_10 = "C06230_T_1_10_" + i.ToString();
                    string cell_12 = "C06230_T_1_12_" + i.ToString();
                    // Columns 2 and 3 receive the raw C values, not strings. Their display format
                    // therefore comes from the cell or column style, unlike the "#,0" text built
                    // for the labels in this class.
                    dataGridView1[2, i + 1].Value = _dataManager[cell_10].C;
                    dataGridView1[3, i + 1].Value = _dataManager[cell_12].C;
                }
            }
            catch
            {
            }

            dataGridView1.ResumeLayout();
        }

        /// <summary>
        /// Hides selected borders of the two header rows so neighbouring cells look merged. In row
        /// 0 it hides the bottom of column 0 and the right edges of columns 1 and 2. In row 1 it
        /// hides the top of column 0. It changes only e.AdvancedBorderStyle and leaves the painting
        /// to the grid. Other rows, including the column header row with index -1, fall through
        /// unchanged.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            switch (e.RowIndex)
            {
                case 0:
                    if (e.ColumnIndex == 0)
                    {
                        // Removing this bottom border, together with the top border of row 1
                        // column 0 below, makes the two stacked cells of column 0 look like one.
                        e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                    }

                    if (e.ColumnIndex >= 1 && e.ColumnIndex <= 2)
                    {
                        // Removing the right edges of columns 1 and 2 joins columns 1 to 3 of row
                        // 0. Column 3 keeps its right border as the outer edge.
                        e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                    }

                    break;

                case 1:
                    if (e.ColumnIndex == 0)
                    {
                        e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                    }

                    break;
            }
        }

        /// <summary>
        /// Updates every direct child Label of panelC07200 whose name starts with "label_", using
        /// the rest of the name as the _dataManager key. Only names that split on '_' into exactly
        /// five parts are handled, and the fourth part picks the format. Labels with other names,
        /// or inside nested containers, are left as they are. There is no try/catch, so a failed
        /// lookup or int.Parse reaches the caller.
        /// </summary>
        private void ReDrawC07200()
        {
            foreach (Control control in this.panelC07200.Controls)
            {
                if (control is Label && control.Name.StartsWith("label_"))
                {
                    Label label = (Label)control;
                    // lowerName keeps the case of the control name. For a label named
                    // "label_C07200_T_1_7_3", the key is "C07200_T_1_7_3" and bits holds C07200,
                    // T, 1, 7, 3.
                    string lowerName = label.Name.Substring("label_".Length);
                    string[] bits = lowerName.Split('_');
                    if (bits.Length == 5)
                    {
                        string text;
                        switch (bits[3])
                        {
                            case "6":
                                {
                                    // The doubled braces leave a {0} placeholder in format. For
                                    // key C07200_T_1_6_2, format becomes "C07200_T_1_6_{0}", and
                                    // the date reads the string at _6_2 and the integers at _6_3,
                                    // _6_4 and _6_5. The label's own number is the first of the
                                    // four keys.
                                    string format = string.Format("{0}_{1}_{2}_{3}_{{0}}", bits[0], bits[1], bits[2], bits[3]);
                                    // int.Parse throws FormatException if the last part of a date
                                    // label's name is not an integer.
                                    int offset = int.Parse(bits[4]);
                                    // Dates in the panel methods go through
                                    // StringFormatForJapaneseDateBullet, not through the
                                    // StringFormatForJapaneseDate used by the C06900, C06901 and
                                    // C06230 methods.
                                    text = StringFormatForJapaneseDateBullet(_dataManager[string.Format(format, offset)].S, _dataManager[string.Format(format, offset + 1)].I, _dataManager[string.Format(format, offset + 2)].I, _dataManager[string.Format(format, offset + 3)].I);
                                }
                                break;

                            case "7":
                                // A fourth part of "7" marks a number shown with thousands
                                // grouping. Every other fourth part shows the S value as it is.
                                text = _dataManager[lowerName].C.ToString("#,0");
                                break;

                            default:
                                text = _dataManager[lowerName].S;
                                break;
                        }

                        // text is assigned on every branch of the switch, so each matching label
                        // is overwritten on every call.
                        label.Text = text;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same name-driven update as ReDrawC07200 to panelC07201, with the same rules:
        /// five name parts, "6" for dates, "7" for grouped numbers, and S otherwise.
        /// </summary>
        private void ReDrawC07201()
        {
            foreach (Control control in this.panelC07201.Controls)
            {
                if (control is Label && control.Name.StartsWith("label_"))
                {
                    Label label = (Label)control;
                    string lowerName = label.Name.Substring("label_".Length);
                    string[] bits = lowerName.Split('_');
                    if (bits.Length == 5)
                    {
                        string text;
                        switch (bits[3])
                        {
                            case "6":
                                {
                                    // With offset taken from the label name, a date label ending
                                    // in _10 reads the keys _10 through _13.
                                    string format = string.Format("{0}_{1}_{2}_{3}_{{0}}", bits[0], bits[1], bits[2], bits[3]);
                                    int offset = int.Parse(bits[4]);
                                    text = StringFormatForJapaneseDateBullet(_dataManager[string.Format(format, offset)].S, _dataManager[string.Format(format, offset + 1)].I, _dataManager[string.Format(format, offset + 2)].I, _dataManager[string.Format(format, offset + 3)].I);
                                }
                                break;

                            case "7":
                                text = _dataManager[lowerName].C.ToString("#,0");
                                break;

                            default:
                                text = _dataManager[lowerName].S;
                                break;
                        }

                        label.Text = text;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same name-driven update to panelC07210, but the fourth part chooses
        /// differently. "9" builds a date from four consecutive keys, both "10" and "11" show
        /// grouped numbers, and anything else shows S.
        /// </summary>
        private void ReDrawC07210()
        {
            foreach (Control control in this.panelC07210.Controls)
            {
                if (control is Label && control.Name.StartsWith("label_"))
                {
                    Label label = (Label)control;
                    string lowerName = label.Name.Substring("label_".Length);
                    string[] bits = lowerName.Split('_');
                    if (bits.Length == 5)
                    {
                        string text;
                        switch (bits[3])
                        {
                            case "9":
                                {
                                    // For a label key ending in _9_5, the date reads the string at
                                    // _9_5 and the integers at _9_6 to _9_8.
                                    string format = string.Format("{0}_{1}_{2}_{3}_{{0}}", bits[0], bits[1], bits[2], bits[3]);
                                    int offset = int.Parse(bits[4]);
                                    text = StringFormatForJapaneseDateBullet(_dataManager[string.Format(format, offset)].S, _dataManager[string.Format(format, offset + 1)].I, _dataManager[string.Format(format, offset + 2)].I, _dataManager[string.Format(format, offset + 3)].I);
                                }
                                break;

                            // The stacked case labels share one body, so fourth parts "10" and
                            // "11" are formatted the same way.
                            case "10":
                            case "11":
                                text = _dataManager[lowerName].C.ToString("#,0");
                                break;

                            default:
                                text = _dataManager[lowerName].S;
                                break;
                        }

                        label.Text = text;
                    }
                }
            }
        }
    }
}
