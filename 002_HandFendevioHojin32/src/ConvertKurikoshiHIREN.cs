/*
 * Rewrites the data held by one DataManager in a single pass. Values are copied from one set of
 * keyed fields or table columns into another. Fields that are emptied get zero or an empty string,
 * many fields get FieldAttribute.NOINPUT, and a final block passes keys and form ids to
 * DeleteValue and DeleteFormIdDatas. Execute is the only public entry point and works entirely on
 * the D it receives; the private FundedBusinessYearBF_H12010 handles one ten-column group of a
 * H120101 row per call. Most copies shift values down by one slot, group or column, so each source
 * is read in ascending order before a later step overwrites or clears it. The deletions and
 * Rows.Clear calls come after every read of the affected keys.
 */
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Has only static members and keeps no state of its own. Everything it changes lives in the
    /// DataManager passed to Execute, so calling Execute again on the same instance repeats every
    /// copy on data that has already been moved.
    /// </summary>
    public class ConvertKurikoshiHIREN
    {
        /// <summary>
        /// Runs the whole rewrite in a fixed order: single keyed fields first, then NOINPUT marks,
        /// then each named table row by row, then the deletions. Every table named here must exist
        /// in D.T.Tables, because the DataTableCollection string indexer returns null for an
        /// unknown name and the following .Rows access would throw NullReferenceException. Every
        /// column named inside a row must also exist, or the DataRow indexer throws
        /// ArgumentException.
        /// </summary>
        public static void Execute(DataManager D)
        {
            // Walks n from 2 to 80 and copies H06560_T_3_7_n into H06560_T_3_1_n, skipping every n
            // whose last digit is 1 or 6. For n = 17 the last digit is 7, so the copy runs. For n
            // = 16 and n = 21 it is skipped. For n = 10, 20 … 80 the last digit is 0, so those are
            // copied.
            for (int i = 2; i <= 80; i++)
            {
                // Integer division makes i - (i / 10) * 10 equal to i % 10 for these positive
                // values: i = 37 gives 37 - 30 = 7.
                int num = i - ((i / 10) * 10);
                // Only last digits 1 and 6 leave the loop body early. The continue inside the
                // switch moves on to the next i, so the assignment below never runs for them.
                switch (num)
                {
                    case 1:
                    case 6:
                        continue;
                }
                // Source and target belong to different key families and never share a key, so the
                // ascending order of n has no effect on the result here.
                D[string.Format("H06560_T_3_1_{0}", i)].SS = D[string.Format("H06560_T_3_7_{0}", i)].S;
            }
            // Copies H06560_T_3_8_1..8 into H06560_T_3_2_1..8 with no skipped slot, unlike the
            // loop above.
            for (int i = 1; i <= 8; i++)
            {
                D[string.Format("H06560_T_3_2_{0}", i)].SS = D[string.Format("H06560_T_3_8_{0}", i)].S;
            }
            // H10080_T_4_1_2 is not passed to DeleteValue at the end of Execute, unlike its
            // neighbours H10080_T_4_1_1 and H10080_T_4_1_4.
            D["H10080_T_8_1_2"].SS = D["H10080_T_4_1_2"].S;
            // The item is fetched once so that the result of the subtraction below can be written
            // to it.
            DataItem item = D["H10080_T_8_1_6"];
            // Subtracts H10080_T_8_1_8 from H10080_T_4_1_4 in decimal and hands the difference to
            // Utility.NegativeToZero; 500 and 200 give a difference of 300. Both source keys are
            // passed to DeleteValue near the end of Execute, so this read has to stay ahead of
            // that block.
            decimal num3 = Utility.NegativeToZero((D["H10080_T_4_1_4"].C - D["H10080_T_8_1_8"].C));
            // The returned decimal is stored as text through decimal.ToString, which formats with
            // the current culture.
            item.SS = num3.ToString();
            // Shifts H12100_T_1_1 down by one block of ten for i = 0 … 8: block i (keys 10i+2 …
            // 10i+10) takes the values of block i+1, so keys 12 … 100 move to 2 … 90. The
            // ascending order of i is required, because block i+1 is read here before iteration
            // i+1 overwrites it. Running i downward would copy the last block into every block.
            for (int i = 0; i <= 8; i++)
            {
                for (int j = 2; j <= 10; j++)
                {
                    // This is the same last-digit test as in the first loop. j runs from 2 to 10,
                    // so slot 10i+1 is outside the range and slot 10i+6 is skipped; neither is
                    // ever written here.
                    switch (j - ((j / 10) * 10))
                    {
                        case 1:
                        case 6:
                            continue;
                    }
                    // Key arithmetic: i = 3 and j = 7 write H12100_T_1_1_37 from H12100_T_1_1_47,
                    // and i = 8 with j = 10 writes key 90 from key 100.
                    D[string.Format("H12100_T_1_1_{0}", j + (i * 10))].SS = D[string.Format("H12100_T_1_1_{0}", j + ((i + 1) * 10))].S;
                }
            }
            // Keys 93–95 and 98–100 of the last block were only sources in the shift above. They
            // are now refilled from the X_JIGYONENDOFROM and X_JIGYONENDOTO year, month and day
            // keys. The other keys from 91 to 100 keep whatever they already held.
            D["H12100_T_1_1_93"].SS = D["X_JIGYONENDOFROMyy"].S;
            D["H12100_T_1_1_94"].SS = D["X_JIGYONENDOFROMmm"].S;
            D["H12100_T_1_1_95"].SS = D["X_JIGYONENDOFROMdd"].S;

            D["H12100_T_1_1_98"].SS = D["X_JIGYONENDOTOyy"].S;
            D["H12100_T_1_1_99"].SS = D["X_JIGYONENDOTOmm"].S;
            D["H12100_T_1_1_100"].SS = D["X_JIGYONENDOTOdd"].S;

            // Rewrites H12130_T_2_1_6 in place: any nonzero value becomes "12" and zero becomes
            // "0", so 3 and -1 both turn into "12".
            D["H12130_T_2_1_6"].SS = (D["H12130_T_2_1_6"].I != 0) ? "12" : "0";
            // H12130_T_2_2_3 and H12130_T_2_2_5 are read here and marked NOINPUT later, which does
            // not affect these copies. Their neighbours _4, _6 and _7 go to DeleteValue at the
            // end.
            D["H12130_T_2_2_1"].SS = D["H12130_T_2_2_3"].S;
            D["H12130_T_2_2_9"].SS = D["H12130_T_2_2_5"].S;

            // Handles six groups of H17205_T_2_1 keys, each gated by its own H17205_T_2_6 value.
            // When H17205_T_2_6_(i+1) is nonzero, group i (keys 10i+2 … 10i+10 except 10i+6) takes
            // the values of group i+1; when it is zero, the same keys go to DeleteValue. For i = 2
            // the gate is H17205_T_2_6_3, and keys 22–25 and 27–30 come from 32–35 and 37–40.
            for (int i = 0; i < 6; i++)
            {
                // The gate is read once and used both for the branch and as the value written to
                // H17205_T_2_2_(i+1) at the end of the iteration.
                decimal num5 = D[string.Format("H17205_T_2_6_{0}", i + 1)].C;
                if (num5 != 0M)
                {
                    // Slots 10i+1 and 10i+6 are not in the list, so they are neither copied nor
                    // deleted. For i = 5 the sources are keys 62–65 and 67–70, which the next
                    // block refills.
                    D[string.Format("H17205_T_2_1_{0}", 2 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 12 + (i * 10))].S;
                    D[string.Format("H17205_T_2_1_{0}", 3 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 13 + (i * 10))].S;
                    D[string.Format("H17205_T_2_1_{0}", 4 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 14 + (i * 10))].S;
                    D[string.Format("H17205_T_2_1_{0}", 5 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 15 + (i * 10))].S;
                    D[string.Format("H17205_T_2_1_{0}", 7 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 17 + (i * 10))].S;
                    D[string.Format("H17205_T_2_1_{0}", 8 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 18 + (i * 10))].S;
                    D[string.Format("H17205_T_2_1_{0}", 9 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 19 + (i * 10))].S;
                    D[string.Format("H17205_T_2_1_{0}", 10 + (i * 10))].SS = D[string.Format("H17205_T_2_1_{0}", 20 + (i * 10))].S;
                }
                else
                {
                    // The zero branch touches exactly the eight keys the copy branch would write,
                    // so each group either takes the next group's values or has its own values
                    // removed.
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 2 + (i * 10)));
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 3 + (i * 10)));
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 4 + (i * 10)));
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 5 + (i * 10)));
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 7 + (i * 10)));
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 8 + (i * 10)));
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 9 + (i * 10)));
                    D.DeleteValue(string.Format("H17205_T_2_1_{0}", 10 + (i * 10)));
                }

                // Whichever branch ran, H17205_T_2_2_(i+1) receives the gate as decimal text; for
                // example, 0M gives "0".
                D[string.Format("H17205_T_2_2_{0}", i + 1)].SS = num5.ToString();
            }

            // Refills keys 62–65 and 67–70, which group 5 read in the loop above. It must run
            // after that read: if this block ran before the loop, the new values would be copied
            // on into keys 52–60. A nonzero H17205_T_3_1_1 gives the keys their new values, and
            // zero sends them to DeleteValue.
            if (D["H17205_T_3_1_1"].C != 0M)
            {
                // Key 62 and key 67 take the two K01000 keys, and the three keys after each take
                // year, month and day.
                D["H17205_T_2_1_62"].SS = D["K01000_T_1_1_60"].S;
                D["H17205_T_2_1_63"].SS = D["X_JIGYONENDOFROMyy"].S;
                D["H17205_T_2_1_64"].SS = D["X_JIGYONENDOFROMmm"].S;
                D["H17205_T_2_1_65"].SS = D["X_JIGYONENDOFROMdd"].S;

                D["H17205_T_2_1_67"].SS = D["K01000_T_1_1_61"].S;
                D["H17205_T_2_1_68"].SS = D["X_JIGYONENDOTOyy"].S;
                D["H17205_T_2_1_69"].SS = D["X_JIGYONENDOTOmm"].S;
                D["H17205_T_2_1_70"].SS = D["X_JIGYONENDOTOdd"].S;
            }
            else
            {
                D.DeleteValue("H17205_T_2_1_62");
                D.DeleteValue("H17205_T_2_1_63");
                D.DeleteValue("H17205_T_2_1_64");
                D.DeleteValue("H17205_T_2_1_65");

                D.DeleteValue("H17205_T_2_1_67");
                D.DeleteValue("H17205_T_2_1_68");
                D.DeleteValue("H17205_T_2_1_69");
                D.DeleteValue("H17205_T_2_1_70");
            }
            // Keeps the gate's value in H17205_T_2_2_7. H17205_T_3_1_1 itself goes to DeleteValue
            // near the end, so both this copy and the test above have to run first.
            D["H17205_T_2_2_7"].SS = D["H17205_T_3_1_1"].S;

            // The assignments from here up to the first table loop only set FieldAttribute.NOINPUT
            // and change no values. This inline array marks exactly H06560_T_2_1_1 to _4 and _13,
            // while _8, _11 and _16 are passed to DeleteValue at the end.
            foreach (int num7 in new int[] { 1, 2, 3, 4, 13 })
            {
                D[string.Format("H06560_T_2_1_{0}", num7)].A = FieldAttribute.NOINPUT;
            }
            D["H06570_T_1_1_16"].A = FieldAttribute.NOINPUT;
            // Marks slots 1–10 of H07011_T_1_8 and H07011_T_2_7, and the next loop marks slots 1–5
            // of H07011_T_3_5 and H07011_T_3_6. H07011 is also one of the form ids handed to
            // DeleteFormIdDatas at the end.
            for (int i = 1; i <= 10; i++)
            {
                D[string.Format("H07011_T_1_8_{0}", i)].A = FieldAttribute.NOINPUT;
                D[string.Format("H07011_T_2_7_{0}", i)].A = FieldAttribute.NOINPUT;
            }
            for (int i = 1; i <= 5; i++)
            {
                D[string.Format("H07011_T_3_5_{0}", i)].A = FieldAttribute.NOINPUT;
                D[string.Format("H07011_T_3_6_{0}", i)].A = FieldAttribute.NOINPUT;
            }
            // H10060_T_1_1_1 is marked here, while H10060_T_1_1_2 through _8 are passed to
            // DeleteValue at the end of Execute.
            D["H10060_T_1_1_1"].A = FieldAttribute.NOINPUT;
            D["H10060_T_1_2_1"].A = FieldAttribute.NOINPUT;
            D["H10060_T_1_2_2"].A = FieldAttribute.NOINPUT;
            D["H10110_T_1_1_7"].A = FieldAttribute.NOINPUT;
            D["H10110_T_1_1_10"].A = FieldAttribute.NOINPUT;
            D["H10110_T_1_2_2"].A = FieldAttribute.NOINPUT;
            // Within H10080, this NOINPUT set (T_1_1_8, T_3_1_6, T_6_1_3 and T_7_1_1–4) and the
            // DeleteValue set at the end have no key in common.
            D["H10080_T_1_1_8"].A = FieldAttribute.NOINPUT;
            D["H10080_T_3_1_6"].A = FieldAttribute.NOINPUT;
            D["H10080_T_6_1_3"].A = FieldAttribute.NOINPUT;
            for (int i = 1; i <= 4; i++)
            {
                D[string.Format("H10080_T_7_1_{0}", i)].A = FieldAttribute.NOINPUT;
            }
            // 0x10 is 16, so H12130_T_1_1_1 through H12130_T_1_1_16 are marked.
            for (int i = 1; i <= 0x10; i++)
            {
                D[string.Format("H12130_T_1_1_{0}", i)].A = FieldAttribute.NOINPUT;
            }
            D["H12130_T_2_1_8"].A = FieldAttribute.NOINPUT;
            D["H12130_T_2_1_10"].A = FieldAttribute.NOINPUT;
            D["H12130_T_2_2_3"].A = FieldAttribute.NOINPUT;
            D["H12130_T_2_2_5"].A = FieldAttribute.NOINPUT;
            for (int i = 1; i <= 6; i++)
            {
                D[string.Format("H14050_T_1_1_{0}", i)].A = FieldAttribute.NOINPUT;
            }
            // H17100 keys are split between these NOINPUT marks and the DeleteValue calls at the
            // end; no key appears in both lists.
            D["H17100_T_2_1_6"].A = FieldAttribute.NOINPUT;
            D["H17100_T_2_1_7"].A = FieldAttribute.NOINPUT;
            D["H17100_T_2_1_8"].A = FieldAttribute.NOINPUT;
            D["H17100_T_3_1_2"].A = FieldAttribute.NOINPUT;
            D["H17100_T_4_1_17"].A = FieldAttribute.NOINPUT;
            D["H17100_T_5_1_6"].A = FieldAttribute.NOINPUT;
            D["H17100_T_5_1_7"].A = FieldAttribute.NOINPUT;
            D["H17100_T_5_1_9"].A = FieldAttribute.NOINPUT;
            D["H17100_T_5_1_10"].A = FieldAttribute.NOINPUT;
            D["H17100_T_5_1_11"].A = FieldAttribute.NOINPUT;
            D["H17100_T_5_1_12"].A = FieldAttribute.NOINPUT;
            D["H17100_T_5_1_16"].A = FieldAttribute.NOINPUT;
            D["H17200_T_1_1_9"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_1_1"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_1_2"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_1_7"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_2_1"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_2_4"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_2_7"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_2_8"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_2_10"].A = FieldAttribute.NOINPUT;
            D["H17201_T_1_2_13"].A = FieldAttribute.NOINPUT;
            D["H17201_T_2_1_1"].A = FieldAttribute.NOINPUT;
            D["H17201_T_3_1_1"].A = FieldAttribute.NOINPUT;
            D["H17201_T_3_1_2"].A = FieldAttribute.NOINPUT;
            D["H17201_T_4_1_7"].A = FieldAttribute.NOINPUT;
            D["H17201_T_4_1_9"].A = FieldAttribute.NOINPUT;
            D["H17201_T_4_1_10"].A = FieldAttribute.NOINPUT;
            D["H17201_T_5_1_1"].A = FieldAttribute.NOINPUT;
            // H17205_T_1_1_2 is marked, while its neighbours _1 and _3 are passed to DeleteValue
            // at the end.
            D["H17205_T_1_1_2"].A = FieldAttribute.NOINPUT;
            // Marks H17205_T_2_5_1 through H17205_T_2_5_7.
            for (int i = 0; i < 7; i++)
            {
                D[string.Format("H17205_T_2_5_{0}", 1 + i)].A = FieldAttribute.NOINPUT;
            }
            D["H17205_T_7_1_1"].A = FieldAttribute.NOINPUT;
            D["H17207_T_1_1_6"].A = FieldAttribute.NOINPUT;
            D["H17208_T_1_1_1"].A = FieldAttribute.NOINPUT;
            D["H17208_T_1_1_6"].A = FieldAttribute.NOINPUT;
            D["H17208_T_1_2_1"].A = FieldAttribute.NOINPUT;
            D["H17208_T_1_2_4"].A = FieldAttribute.NOINPUT;
            D["H17208_T_1_2_8"].A = FieldAttribute.NOINPUT;
            D["H17208_T_1_2_10"].A = FieldAttribute.NOINPUT;
            D["H17208_T_1_2_13"].A = FieldAttribute.NOINPUT;
            D["H17208_T_3_1_1"].A = FieldAttribute.NOINPUT;
            D["H17208_T_3_1_2"].A = FieldAttribute.NOINPUT;
            D["H17208_T_4_1_1"].A = FieldAttribute.NOINPUT;
            D["H17208_T_4_1_2"].A = FieldAttribute.NOINPUT;
            D["H17320_T_1_1_1"].A = FieldAttribute.NOINPUT;
            // In each row of H050111, C5 is copied into C2 and then C3 and C4 are zeroed. An empty
            // table simply skips the loop. Each table loop wraps its row in BeginEdit/EndEdit, so
            // row change events and constraint checks wait until EndEdit. Until then, reading a
            // column that was already assigned returns the new proposed value.
            foreach (DataRow row in D.T.Tables["H050111"].Rows)
            {
                row.BeginEdit();
                row["C2"] = row["C5"];
                row["C3"] = 0;
                row["C4"] = 0;
                row.EndEdit();
            }
            // H080301 rows keep every value except the listed ones: C10 gets an empty string, and
            // C8, C11–C15, C17, C23–C28, C32 and C35 get zero. Nothing is copied.
            foreach (DataRow row in D.T.Tables["H080301"].Rows)
            {
                row.BeginEdit();
                row["A_C18"] = FieldAttribute.NOINPUT;
                row["A_C31"] = FieldAttribute.NOINPUT;
                row["C8"] = 0;
                row["C10"] = "";
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C14"] = 0;
                row["C15"] = 0;
                row["C17"] = 0;
                row["C23"] = 0;
                row["C24"] = 0;
                row["C25"] = 0;
                row["C26"] = 0;
                row["C27"] = 0;
                row["C28"] = 0;
                row["C32"] = 0;
                row["C35"] = 0;
                row.EndEdit();
            }
            // Each copy in H090201 reads from a column numbered 60 higher (C401 ← C461, C621 ←
            // C681, C801 ← C861), except C24, which takes C30. The copies run before the zeroing
            // below, and none of the zeroed columns is a copy source.
            foreach (DataRow row in D.T.Tables["H090201"].Rows)
            {
                row.BeginEdit();
                row["C24"] = row["C30"];
                row["C401"] = row["C461"];
                row["C402"] = row["C462"];
                row["C403"] = row["C463"];
                row["C621"] = row["C681"];
                row["C622"] = row["C682"];
                row["C623"] = row["C683"];
                row["C624"] = row["C684"];
                row["C636"] = row["C696"];
                row["C637"] = row["C697"];
                row["C639"] = row["C699"];
                row["C801"] = row["C861"];
                row["C802"] = row["C862"];
                row["C803"] = row["C863"];
                row["A_C17"] = FieldAttribute.NOINPUT;
                row["A_C18"] = FieldAttribute.NOINPUT;
                row["A_C19"] = FieldAttribute.NOINPUT;
                row["A_C20"] = FieldAttribute.NOINPUT;
                row["A_C21"] = FieldAttribute.NOINPUT;
                row["A_C139"] = FieldAttribute.NOINPUT;
                row["A_C159"] = FieldAttribute.NOINPUT;
                row["A_C239"] = FieldAttribute.NOINPUT;
                row["A_C259"] = FieldAttribute.NOINPUT;
                row["A_C638"] = FieldAttribute.NOINPUT;
                row["A_C656"] = FieldAttribute.NOINPUT;
                row["A_C658"] = FieldAttribute.NOINPUT;
                row["A_C676"] = FieldAttribute.NOINPUT;
                row["A_C677"] = FieldAttribute.NOINPUT;
                row["A_C678"] = FieldAttribute.NOINPUT;
                // Text columns are blanked to "" and numeric ones set to 0. The loops below zero
                // C121–C127, C141–C146, C221–C225, C241–C244, C641–C644 and C661–C664, and the
                // three-step loop zeroes C421–C423, C441–C443, C821–C823 and C841–C843.
                row["C3"] = "";
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C8"] = "";
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C25"] = 0;
                row["C29"] = 0;
                for (int i = 1; i <= 7; i++)
                {
                    // string.Format builds the column name, so i = 3 here addresses C123.
                    row[string.Format("C{0}", 120 + i)] = 0;
                }
                for (int i = 1; i <= 6; i++)
                {
                    row[string.Format("C{0}", 140 + i)] = 0;
                }
                for (int i = 1; i <= 5; i++)
                {
                    row[string.Format("C{0}", 220 + i)] = 0;
                }
                for (int i = 1; i <= 4; i++)
                {
                    row[string.Format("C{0}", 240 + i)] = 0;
                    row[string.Format("C{0}", 640 + i)] = 0;
                    row[string.Format("C{0}", 660 + i)] = 0;
                }
                for (int i = 1; i <= 3; i++)
                {
                    row[string.Format("C{0}", 420 + i)] = 0;
                    row[string.Format("C{0}", 440 + i)] = 0;
                    row[string.Format("C{0}", 820 + i)] = 0;
                    row[string.Format("C{0}", 840 + i)] = 0;
                }
                row["C659"] = 0;
                row["C679"] = 0;
                row.EndEdit();
            }
            // H100501 only receives NOINPUT marks; no values are copied or cleared.
            foreach (DataRow row in D.T.Tables["H100501"].Rows)
            {
                row.BeginEdit();
                row["A_C26"] = FieldAttribute.NOINPUT;
                row["A_C29"] = FieldAttribute.NOINPUT;
                row["A_C221"] = FieldAttribute.NOINPUT;
                row["A_C223"] = FieldAttribute.NOINPUT;
                row["A_C226"] = FieldAttribute.NOINPUT;
                row["A_C228"] = FieldAttribute.NOINPUT;
                row["A_C231"] = FieldAttribute.NOINPUT;
                row["A_C233"] = FieldAttribute.NOINPUT;
                row["A_C236"] = FieldAttribute.NOINPUT;
                row["A_C238"] = FieldAttribute.NOINPUT;
                row.EndEdit();
            }
            // C16 takes C20 before C17–C19 are zeroed, and C20 itself keeps its value.
            foreach (DataRow row in D.T.Tables["H100601"].Rows)
            {
                row.BeginEdit();
                row["C16"] = row["C20"];
                row["A_C12"] = FieldAttribute.NOINPUT;
                row["C8"] = 0;
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C13"] = 0;
                row["C17"] = 0;
                row["C18"] = 0;
                row["C19"] = 0;
                row.EndEdit();
            }
            // H100801 blanks all of C1–C6, zeroes C7 and marks A_C9.
            foreach (DataRow row in D.T.Tables["H100801"].Rows)
            {
                row.BeginEdit();
                row["A_C9"] = FieldAttribute.NOINPUT;
                row["C1"] = "";
                row["C2"] = "";
                row["C3"] = "";
                row["C4"] = "";
                row["C5"] = "";
                row["C6"] = "";
                row["C7"] = 0;
                row.EndEdit();
            }
            // H100802 zeroes C12, C13 and C15–C17, leaving C14 as it is.
            foreach (DataRow row in D.T.Tables["H100802"].Rows)
            {
                row.BeginEdit();
                row["C12"] = 0;
                row["C13"] = 0;
                row["C15"] = 0;
                row["C16"] = 0;
                row["C17"] = 0;
                row["A_C18"] = FieldAttribute.NOINPUT;
                row.EndEdit();
            }
            // Each H120101 row is processed in a strict order. First come the two direct copies,
            // then the nine calls that shift ten-column groups down by one, then the C880 gate
            // that refills the last source group, and finally the clearing. Each later step
            // overwrites columns that an earlier step reads, so reordering changes the result.
            foreach (DataRow row in D.T.Tables["H120101"].Rows)
            {
                row.BeginEdit();
                // C29 takes C34 and C39 takes C36. C35 and C37 are zeroed further down, but C34
                // and C36 are not.
                row["C29"] = row["C34"];
                row["C39"] = row["C36"];
                // Group 0 is shifted first. The C698 adjustment sits between the calls for group 0
                // and group 1, and it touches no column the helper reads or writes.
                FundedBusinessYearBF_H12010(row, 0);
                // The (decimal) cast unboxes, so C698 must hold a boxed decimal; DBNull or a boxed
                // int would throw InvalidCastException. A nonzero value becomes 12, and zero stays
                // zero.
                if (((decimal)row["C698"] != 0M))
                {
                    // The DataRow setter converts the int 12 to the column's DataType on
                    // assignment.
                    row["C698"] = 12;
                }
                // The calls must run in ascending order. Call k copies group k+1 into group k, so
                // group k+1 must still hold its old values when call k reads it. Call 8 reads
                // C292–C295, C297–C300 and C410, and the C880 block refills those columns right
                // after.
                FundedBusinessYearBF_H12010(row, 1);
                FundedBusinessYearBF_H12010(row, 2);
                FundedBusinessYearBF_H12010(row, 3);
                FundedBusinessYearBF_H12010(row, 4);
                FundedBusinessYearBF_H12010(row, 5);
                FundedBusinessYearBF_H12010(row, 6);
                FundedBusinessYearBF_H12010(row, 7);
                FundedBusinessYearBF_H12010(row, 8);
                // Gate for the last source group. With a nonzero C880, C292 and C297 take the two
                // K01000 keys, the three columns after each take year, month and day, and C410
                // takes C480. With zero, all of them are cleared.
                if (((decimal)row["C880"] != 0M))
                {
                    row["C292"] = D["K01000_T_1_1_60"].S;
                    row["C293"] = D["X_JIGYONENDOFROMyy"].I;
                    row["C294"] = D["X_JIGYONENDOFROMmm"].I;
                    row["C295"] = D["X_JIGYONENDOFROMdd"].I;
                    row["C297"] = D["K01000_T_1_1_61"].S;
                    row["C298"] = D["X_JIGYONENDOTOyy"].I;
                    row["C299"] = D["X_JIGYONENDOTOmm"].I;
                    row["C300"] = D["X_JIGYONENDOTOdd"].I;
                    // Call 8 already copied C410 into C409, so this overwrite does not reach C409.
                    // C480 is zeroed further down, so this copy has to come first.
                    row["C410"] = row["C480"];
                }
                else
                {
                    row["C292"] = "";
                    row["C293"] = 0;
                    row["C294"] = 0;
                    row["C295"] = 0;
                    row["C297"] = "";
                    row["C298"] = 0;
                    row["C299"] = 0;
                    row["C300"] = 0;
                    row["C410"] = 0;
                }
                // C510 records C880 the same way the helper copies C801+k into C501+k for k = 0 …
                // 8, which completes the series C501 … C510.
                row["C510"] = row["C880"];

                // The NOINPUT marks and clears come after every copy in the row.
                row["A_C25"] = FieldAttribute.NOINPUT;
                row["A_C30"] = FieldAttribute.NOINPUT;
                row["A_C31"] = FieldAttribute.NOINPUT;
                row["A_C499"] = FieldAttribute.NOINPUT;
                row["A_C599"] = FieldAttribute.NOINPUT;
                row["A_C601"] = FieldAttribute.NOINPUT;
                row["A_C602"] = FieldAttribute.NOINPUT;
                row["A_C603"] = FieldAttribute.NOINPUT;
                row["A_C604"] = FieldAttribute.NOINPUT;
                row["A_C605"] = FieldAttribute.NOINPUT;
                row["A_C699"] = FieldAttribute.NOINPUT;
                row["A_C799"] = FieldAttribute.NOINPUT;
                row["A_C899"] = FieldAttribute.NOINPUT;
                row["C16"] = 0;
                row["C18"] = "";
                row["C19"] = 0;
                row["C20"] = 0;
                row["C21"] = 0;
                row["C22"] = 0;
                row["C26"] = 0;
                row["C35"] = 0;
                row["C37"] = 0;
                // C480 is zeroed only after its copy into C410 in the gate block above; the loop
                // after it zeroes C701–C710.
                row["C480"] = 0;
                for (int i = 1; i <= 10; i++)
                {
                    row[string.Format("C{0}", 700 + i)] = 0;
                }
                row.EndEdit();
            }
            // Shifts C15 … C24 one column to the left into C14 … C23: i = 0 copies C15 into C14,
            // and i = 9 copies C24 into C23. C24 is then zeroed. The ascending order matters
            // because each column is read before the next iteration overwrites it; descending
            // order would spread C24 into every column.
            foreach (DataRow row in D.T.Tables["H121001"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i <= 9; i++)
                {
                    row[string.Format("C{0}", 14 + i)] = row[string.Format("C{0}", 15 + i)];
                }
                row["A_C11"] = FieldAttribute.NOINPUT;
                row["A_C25"] = FieldAttribute.NOINPUT;
                row["C7"] = 0;
                row["C8"] = 0;
                row["C9"] = 0;
                row["C10"] = 0;
                row["C24"] = 0;
                row["C30"] = 0;
                row["C32"] = 0;
                row["C34"] = 0;
                row.EndEdit();
            }
            // C12 takes C27 and C32 takes C29. Neither source is zeroed in this row.
            foreach (DataRow row in D.T.Tables["H121301"].Rows)
            {
                row.BeginEdit();
                row["C12"] = row["C27"];
                // Unlike the decimal casts elsewhere, C22 is unboxed as int here, so the column
                // must hold a boxed int. Any nonzero value becomes 12 (5 → 12), and 0 stays 0.
                row["C22"] = (((int)row["C22"]) != 0) ? 12 : 0;
                row["C32"] = row["C29"];
                row["A_C17"] = FieldAttribute.NOINPUT;
                row["A_C20"] = FieldAttribute.NOINPUT;
                row["A_C24"] = FieldAttribute.NOINPUT;
                row["A_C25"] = FieldAttribute.NOINPUT;
                row["A_C27"] = FieldAttribute.NOINPUT;
                row["A_C29"] = FieldAttribute.NOINPUT;
                row["C13"] = 0;
                row["C14"] = 0;
                row["C15"] = 0;
                row["C18"] = 0;
                row["C19"] = 0;
                row["C28"] = 0;
                row["C30"] = 0;
                row["C33"] = 0;
                row["C34"] = 0;
                row.EndEdit();
            }
            foreach (DataRow row in D.T.Tables["H130101"].Rows)
            {
                row.BeginEdit();
                // Folds C23, C24 and C25 into C22 before zeroing them: 100 + 20 + 0 + 5 gives C22
                // = 125, and the three others become 0. All four columns must hold boxed decimals
                // for the casts.
                row["C22"] = ((((decimal)row["C22"]) + ((decimal)row["C23"])) + ((decimal)row["C24"])) + ((decimal)row["C25"]);
                row["A_C15"] = FieldAttribute.NOINPUT;
                row["A_C16"] = FieldAttribute.NOINPUT;
                row["A_C306"] = FieldAttribute.NOINPUT;
                row["A_C607"] = FieldAttribute.NOINPUT;
                // The clear list includes C23–C25, which were just folded into C22, so the fold
                // has to stay first.
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C14"] = 0;
                row["C18"] = 0;
                row["C19"] = 0;
                row["C23"] = 0;
                row["C24"] = 0;
                row["C25"] = 0;
                row["C301"] = 0;
                row["C302"] = 0;
                row["C303"] = "";
                row["C304"] = 0;
                row["C305"] = 0;
                row["C601"] = 0;
                row["C602"] = 0;
                row["C603"] = 0;
                row["C604"] = "";
                row["C605"] = 0;
                row["C606"] = 0;
                row.EndEdit();
            }
            foreach (DataRow row in D.T.Tables["H130201"].Rows)
            {
                row.BeginEdit();
                // Adds C35 into C34, and C35 is zeroed afterwards: C34 = 40 and C35 = 2 end as 42
                // and 0.
                row["C34"] = ((decimal)row["C34"]) + ((decimal)row["C35"]);
                row["A_C18"] = FieldAttribute.NOINPUT;
                row["A_C22"] = FieldAttribute.NOINPUT;
                row["A_C25"] = FieldAttribute.NOINPUT;
                row["A_C27"] = FieldAttribute.NOINPUT;
                row["C15"] = 0;
                row["C16"] = 0;
                row["C19"] = 0;
                row["C20"] = 0;
                row["C23"] = 0;
                row["C24"] = 0;
                row["C26"] = 0;
                row["C29"] = 0;
                row["C35"] = 0;
                row.EndEdit();
            }
            // DataRowCollection.Clear removes every row of H130301, so that table needs no per-row
            // handling.
            D.T.Tables["H130301"].Rows.Clear();
            foreach (DataRow row in D.T.Tables["H130401"].Rows)
            {
                row.BeginEdit();
                // This is the same fold as in H130201: C40 is added into C39 and then zeroed
                // further down.
                row["C39"] = ((decimal)row["C39"]) + ((decimal)row["C40"]);
                row["A_C32"] = FieldAttribute.NOINPUT;
                row["A_C36"] = FieldAttribute.NOINPUT;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C15"] = 0;
                row["C16"] = 0;
                row["C17"] = 0;
                row["C18"] = 0;
                row["C29"] = "";
                row["C30"] = 0;
                row["C31"] = 0;
                row["C34"] = 0;
                row["C40"] = 0;
                row["C42"] = "";
                row["C43"] = 0;
                row["C46"] = 0;
                row.EndEdit();
            }
            foreach (DataRow row in D.T.Tables["H130501"].Rows)
            {
                row.BeginEdit();
                // H130501 has two folds, C16 into C15 and C24 into C23. C16 and C24 are zeroed
                // only after the folds have read them.
                row["C15"] = ((decimal)row["C15"]) + ((decimal)row["C16"]);
                row["C23"] = ((decimal)row["C23"]) + ((decimal)row["C24"]);
                row["A_C11"] = FieldAttribute.NOINPUT;
                row["A_C14"] = FieldAttribute.NOINPUT;
                row["A_C20"] = FieldAttribute.NOINPUT;
                row["A_C118"] = FieldAttribute.NOINPUT;
                row["A_C151"] = FieldAttribute.NOINPUT;
                row["A_C251"] = FieldAttribute.NOINPUT;
                row["A_C351"] = FieldAttribute.NOINPUT;
                row["A_C451"] = FieldAttribute.NOINPUT;
                row["A_C511"] = FieldAttribute.NOINPUT;
                row["A_C512"] = FieldAttribute.NOINPUT;
                row["A_C513"] = FieldAttribute.NOINPUT;
                row["A_C514"] = FieldAttribute.NOINPUT;
                row["A_C515"] = FieldAttribute.NOINPUT;
                row["A_C516"] = FieldAttribute.NOINPUT;
                row["A_C517"] = FieldAttribute.NOINPUT;
                row["A_C518"] = FieldAttribute.NOINPUT;
                row["A_C519"] = FieldAttribute.NOINPUT;
                row["A_C520"] = FieldAttribute.NOINPUT;
                row["A_C521"] = FieldAttribute.NOINPUT;
                row["A_C522"] = FieldAttribute.NOINPUT;
                row["A_C523"] = FieldAttribute.NOINPUT;
                row["A_C524"] = FieldAttribute.NOINPUT;
                row["A_C525"] = FieldAttribute.NOINPUT;
                row["A_C526"] = FieldAttribute.NOINPUT;
                row["A_C527"] = FieldAttribute.NOINPUT;
                row["C16"] = 0;
                row["C18"] = 0;
                row["C19"] = 0;
                row["C24"] = 0;
                row["C26"] = "";
                // Column names are built as C, then i, then a suffix: i = 2 with suffix 19
                // addresses C219, and i = 4 with suffix 49 addresses C449. Suffixes 44 and 47 are
                // not cleared for any i.
                for (int i = 1; i <= 4; i++)
                {
                    // C118 is the one column of the pattern left untouched, because the 18 suffix
                    // is skipped for i = 1; A_C118 is marked NOINPUT above.
                    if (i > 1)
                    {
                        row[string.Format("C{0}18", i)] = 0;
                    }
                    row[string.Format("C{0}19", i)] = "";
                    row[string.Format("C{0}20", i)] = "";
                    row[string.Format("C{0}21", i)] = 0;
                    row[string.Format("C{0}22", i)] = "";
                    row[string.Format("C{0}23", i)] = 0;
                    row[string.Format("C{0}24", i)] = 0;
                    row[string.Format("C{0}25", i)] = 0;
                    row[string.Format("C{0}26", i)] = 0;
                    row[string.Format("C{0}27", i)] = 0;
                    row[string.Format("C{0}28", i)] = "";
                    row[string.Format("C{0}29", i)] = 0;
                    row[string.Format("C{0}30", i)] = 0;
                    row[string.Format("C{0}31", i)] = 0;
                    row[string.Format("C{0}32", i)] = 0;
                    row[string.Format("C{0}33", i)] = "";
                    row[string.Format("C{0}34", i)] = 0;
                    row[string.Format("C{0}35", i)] = 0;
                    row[string.Format("C{0}36", i)] = 0;
                    row[string.Format("C{0}37", i)] = 0;
                    row[string.Format("C{0}38", i)] = "";
                    row[string.Format("C{0}39", i)] = 0;
                    row[string.Format("C{0}40", i)] = 0;
                    row[string.Format("C{0}41", i)] = 0;
                    row[string.Format("C{0}42", i)] = 0;
                    row[string.Format("C{0}43", i)] = 0;
                    row[string.Format("C{0}45", i)] = 0;
                    row[string.Format("C{0}46", i)] = 0;
                    row[string.Format("C{0}48", i)] = 0;
                    row[string.Format("C{0}49", i)] = 0;
                }
                row.EndEdit();
            }
            foreach (DataRow row in D.T.Tables["H140501"].Rows)
            {
                row.BeginEdit();
                // C20 passes through HojinUtility.ConvDeci and then
                // HojinUtility.ConvertHoweverIfZeroBlank before landing in C16. C27 reaches C21
                // the same way, while C28 is a plain copy of C33. None of the three sources is
                // cleared in this row.
                row["C16"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(row["C20"]));
                row["C21"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(row["C27"]));
                row["C28"] = row["C33"];
                row["A_C20"] = FieldAttribute.NOINPUT;
                row["A_C22"] = FieldAttribute.NOINPUT;
                row["A_C30"] = FieldAttribute.NOINPUT;
                row["A_C31"] = FieldAttribute.NOINPUT;
                row["A_C32"] = FieldAttribute.NOINPUT;
                row["C17"] = "";
                row["C18"] = "";
                row["C19"] = "";
                row["C23"] = "";
                row["C24"] = "";
                row["C25"] = "";
                row["C26"] = "";
                row["C29"] = 0;
                row.EndEdit();
            }
            foreach (DataRow row in D.T.Tables["H161101"].Rows)
            {
                row.BeginEdit();
                // Each of the four copies takes a value three or four columns higher (C13 → C10,
                // C18 → C15, C24 → C21, C30 → C26). C11 and C16 are unboxed as int: a nonzero
                // value becomes 12, and zero is left as it is.
                row["C10"] = row["C13"];
                if (((int)row["C11"]) != 0)
                {
                    row["C11"] = 12;
                }
                row["C15"] = row["C18"];
                if (((int)row["C16"]) != 0)
                {
                    row["C16"] = 12;
                }
                row["C21"] = row["C24"];
                row["C26"] = row["C30"];
                row["A_C9"] = FieldAttribute.NOINPUT;
                row["A_C12"] = FieldAttribute.NOINPUT;
                row["A_C14"] = FieldAttribute.NOINPUT;
                row["A_C17"] = FieldAttribute.NOINPUT;
                row["C22"] = 0;
                row["C23"] = 0;
                row["C27"] = 0;
                row["C28"] = 0;
                row["C29"] = 0;
                row.EndEdit();
            }
            // H171001 only receives NOINPUT marks and clears. This loop marks A_C301–A_C305,
            // A_C501–A_C505, A_C701–A_C705 and A_C901–A_C905.
            foreach (DataRow row in D.T.Tables["H171001"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 5; i++)
                {
                    row[string.Format("A_C{0}", 301 + i)] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 501 + i)] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 701 + i)] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 901 + i)] = FieldAttribute.NOINPUT;
                }
                for (int i = 0; i < 4; i++)
                {
                    // i runs from 0 to 3, so A_C280, A_C480, A_C680, A_C880 and A_C320, A_C520,
                    // A_C720, A_C920 are marked.
                    row[string.Format("A_C{0}", 280 + (i * 200))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 320 + (i * 200))] = FieldAttribute.NOINPUT;
                }
                for (int i = 0; i < 3; i++)
                {
                    // The hexadecimal bases are 41, 61 and 81, so this loop blanks C41–C43,
                    // C61–C63 and C81–C83.
                    row[string.Format("C{0}", 0x29 + i)] = "";
                    row[string.Format("C{0}", 0x3d + i)] = "";
                    row[string.Format("C{0}", 0x51 + i)] = "";
                }
                for (int i = 0; i < 5; i++)
                {
                    // In decimal the bases give four bands of five columns each. C201–C205 are
                    // blanked, and C221, C241 and C281 onward are zeroed. The same pattern repeats
                    // 200, 400 and 600 higher: 401/421/441/481, 601/621/641/681 and
                    // 801/821/841/881.
                    row[string.Format("C{0}", 0xc9 + i)] = "";
                    row[string.Format("C{0}", 0xdd + i)] = 0;
                    row[string.Format("C{0}", 0xf1 + i)] = 0;
                    row[string.Format("C{0}", 0x119 + i)] = 0;
                    row[string.Format("C{0}", 0x191 + i)] = "";
                    row[string.Format("C{0}", 0x1a5 + i)] = 0;
                    row[string.Format("C{0}", 0x1b9 + i)] = 0;
                    row[string.Format("C{0}", 0x1e1 + i)] = 0;
                    row[string.Format("C{0}", 0x259 + i)] = "";
                    row[string.Format("C{0}", 0x26d + i)] = 0;
                    row[string.Format("C{0}", 0x281 + i)] = 0;
                    row[string.Format("C{0}", 0x2a9 + i)] = 0;
                    row[string.Format("C{0}", 0x321 + i)] = "";
                    row[string.Format("C{0}", 0x335 + i)] = 0;
                    row[string.Format("C{0}", 0x349 + i)] = 0;
                    row[string.Format("C{0}", 0x371 + i)] = 0;
                }
                row.EndEdit();
            }
            // H172011 zeroes C5–C8, C10 and C11, skipping C9.
            foreach (DataRow row in D.T.Tables["H172011"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 4; i++)
                {
                    row[string.Format("C{0}", 5 + i)] = 0;
                }
                row["C10"] = 0;
                row["C11"] = 0;
                row.EndEdit();
            }
            foreach (DataRow row in D.T.Tables["H172012"].Rows)
            {
                row.BeginEdit();
                row["A_C6"] = FieldAttribute.NOINPUT;
                row["C1"] = "";
                row["C2"] = 0;
                row["C3"] = 0;
                row["C5"] = 0;
                row["C7"] = 0;
                row.EndEdit();
            }
            // H172013 zeroes C4–C6 and C8, leaving C7.
            foreach (DataRow row in D.T.Tables["H172013"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 3; i++)
                {
                    row[string.Format("C{0}", 4 + i)] = 0;
                }
                row["C8"] = 0;
                row.EndEdit();
            }
            // H172014 clears four groups (C5–C8, C10–C13, C15–C18 and C20–C23), each a blank text
            // column followed by three zeros, and also zeroes C25, C27 and C28.
            foreach (DataRow row in D.T.Tables["H172014"].Rows)
            {
                row.BeginEdit();
                row["A_C24"] = FieldAttribute.NOINPUT;
                row["A_C26"] = FieldAttribute.NOINPUT;
                row["C5"] = "";
                row["C6"] = 0;
                row["C7"] = 0;
                row["C8"] = 0;
                row["C10"] = "";
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C15"] = "";
                row["C16"] = 0;
                row["C17"] = 0;
                row["C18"] = 0;
                row["C20"] = "";
                row["C21"] = 0;
                row["C22"] = 0;
                row["C23"] = 0;
                row["C25"] = 0;
                row["C27"] = 0;
                row["C28"] = 0;
                row.EndEdit();
            }
            // H172051 clears the same four groups as H172014 plus C24 and C26, and it marks only
            // A_C25.
            foreach (DataRow row in D.T.Tables["H172051"].Rows)
            {
                row.BeginEdit();
                row["A_C25"] = FieldAttribute.NOINPUT;
                row["C5"] = "";
                row["C6"] = 0;
                row["C7"] = 0;
                row["C8"] = 0;
                row["C10"] = "";
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C15"] = "";
                row["C16"] = 0;
                row["C17"] = 0;
                row["C18"] = 0;
                row["C20"] = "";
                row["C21"] = 0;
                row["C22"] = 0;
                row["C23"] = 0;
                row["C24"] = 0;
                row["C26"] = 0;
                row.EndEdit();
            }
            // Zeroes C2, C3, C5 and C7 and marks A_C6.
            foreach (DataRow row in D.T.Tables["H172081"].Rows)
            {
                row.BeginEdit();
                row["A_C6"] = FieldAttribute.NOINPUT;
                for (int i = 0; i < 2; i++)
                {
                    row[string.Format("C{0}", 2 + i)] = 0;
                }
                row["C5"] = 0;
                row["C7"] = 0;
                row.EndEdit();
            }
            // Zeroes C8–C11 and marks A_C13.
            foreach (DataRow row in D.T.Tables["H172082"].Rows)
            {
                row.BeginEdit();
                row["A_C13"] = FieldAttribute.NOINPUT;
                for (int i = 0; i < 4; i++)
                {
                    row[string.Format("C{0}", 8 + i)] = 0;
                }
                row.EndEdit();
            }
            // H173051 repeats the H120101 pattern with its own columns. Nine groups are gated by
            // C901–C909 (0x385 is 901), a C911 gate then refills the last source group, and the
            // clearing comes last.
            foreach (DataRow row in D.T.Tables["H173051"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 9; i++)
                {
                    string columnName = string.Format("C{0}", 0x385 + i);
                    // The gate goes through HojinUtility.ConvDeci instead of a cast, so the cell
                    // is not unboxed directly. With a nonzero gate, group i (C521–C524 and
                    // C526–C529, plus 10i) takes group i+1. For i = 8 that means C601–C604 and
                    // C606–C609 come from C611–C614 and C616–C619.
                    if (HojinUtility.ConvDeci(row[columnName]) != 0M)
                    {
                        row[string.Format("C{0}", 0x209 + (i * 10))] = row[string.Format("C{0}", 0x213 + (i * 10))];
                        row[string.Format("C{0}", 0x20a + (i * 10))] = row[string.Format("C{0}", 0x214 + (i * 10))];
                        row[string.Format("C{0}", 0x20b + (i * 10))] = row[string.Format("C{0}", 0x215 + (i * 10))];
                        row[string.Format("C{0}", 0x20c + (i * 10))] = row[string.Format("C{0}", 0x216 + (i * 10))];
                        row[string.Format("C{0}", 0x20e + (i * 10))] = row[string.Format("C{0}", 0x218 + (i * 10))];
                        row[string.Format("C{0}", 0x20f + (i * 10))] = row[string.Format("C{0}", 0x219 + (i * 10))];
                        row[string.Format("C{0}", 0x210 + (i * 10))] = row[string.Format("C{0}", 0x21a + (i * 10))];
                        row[string.Format("C{0}", 0x211 + (i * 10))] = row[string.Format("C{0}", 0x21b + (i * 10))];
                    }
                    else
                    {
                        // A zero gate blanks the same eight target columns: the first of each four
                        // gets "" and the rest get 0, mirroring the copy layout.
                        row[string.Format("C{0}", 0x209 + (i * 10))] = "";
                        row[string.Format("C{0}", 0x20a + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x20b + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x20c + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x20e + (i * 10))] = "";
                        row[string.Format("C{0}", 0x20f + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x210 + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x211 + (i * 10))] = 0;
                    }
                    // C701+i records the gate for group i whichever branch ran, so C701–C709 end
                    // up holding the values of C901–C909.
                    row[string.Format("C{0}", 701 + i)] = row[columnName];
                }
                // This block must follow the loop. Group 8 has just read C611–C614 and C616–C619,
                // and this gate now overwrites them with the K01000 and year, month and day keys,
                // or clears them.
                if (HojinUtility.ConvDeci(row["C911"]) != 0M)
                {
                    row["C611"] = D["K01000_T_1_1_60"].S;
                    row["C612"] = D["X_JIGYONENDOFROMyy"].I;
                    row["C613"] = D["X_JIGYONENDOFROMmm"].I;
                    row["C614"] = D["X_JIGYONENDOFROMdd"].I;
                    row["C616"] = D["K01000_T_1_1_61"].S;
                    row["C617"] = D["X_JIGYONENDOTOyy"].I;
                    row["C618"] = D["X_JIGYONENDOTOmm"].I;
                    row["C619"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    row["C611"] = "";
                    row["C612"] = 0;
                    row["C613"] = 0;
                    row["C614"] = 0;
                    row["C616"] = "";
                    row["C617"] = 0;
                    row["C618"] = 0;
                    row["C619"] = 0;
                }
                // C710 continues the C701–C709 series with C911, the gate for the refill block
                // above.
                row["C710"] = row["C911"];
                row["A_C712"] = FieldAttribute.NOINPUT;
                // 0x321 is 801, so A_C801–A_C810 are marked.
                for (int i = 0; i < 10; i++)
                {
                    row[string.Format("A_C{0}", 0x321 + i)] = FieldAttribute.NOINPUT;
                }
                row["A_C812"] = FieldAttribute.NOINPUT;
                row["A_C501"] = FieldAttribute.NOINPUT;
                row["A_C502"] = FieldAttribute.NOINPUT;
                row["A_C503"] = FieldAttribute.NOINPUT;
                row["A_C504"] = FieldAttribute.NOINPUT;
                // In decimal the bases are 115, 117, 120, 122, 125, 127, 129, 131 and 133,
                // stepping by 100, so i = 1 marks A_C215 … A_C233.
                for (int i = 0; i < 4; i++)
                {
                    row[string.Format("A_C{0}", 0x73 + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x75 + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 120 + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x7a + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x7d + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x7f + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x81 + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x83 + (i * 100))] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x85 + (i * 100))] = FieldAttribute.NOINPUT;
                }
                row["A_C505"] = FieldAttribute.NOINPUT;
                row["A_C506"] = FieldAttribute.NOINPUT;
                row["A_C507"] = FieldAttribute.NOINPUT;
                row["A_C508"] = FieldAttribute.NOINPUT;
                row["A_C509"] = FieldAttribute.NOINPUT;
                row["C3"] = "";
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C8"] = "";
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C14"] = "";
                row["C15"] = "";
                // The hexadecimal bases are 102–106, 111, 112, 124, 126, 128, 132, 134 and 135,
                // used alongside decimal 110, 130 and 150. i = 0 covers the C1xx columns and i = 3
                // the C4xx columns. C119 is blanked separately after the loop.
                for (int i = 0; i < 4; i++)
                {
                    row[string.Format("C{0}", 0x66 + (i * 100))] = "";
                    row[string.Format("C{0}", 0x67 + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x68 + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x69 + (i * 100))] = 0;
                    row[string.Format("C{0}", 150 + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x6a + (i * 100))] = "";
                    row[string.Format("C{0}", 110 + (i * 100))] = "";
                    row[string.Format("C{0}", 0x6f + (i * 100))] = "";
                    row[string.Format("C{0}", 0x70 + (i * 100))] = "";
                    row[string.Format("C{0}", 0x7c + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x7e + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x80 + (i * 100))] = 0;
                    row[string.Format("C{0}", 130 + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x84 + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x86 + (i * 100))] = 0;
                    row[string.Format("C{0}", 0x87 + (i * 100))] = "";
                }
                row["C119"] = "";
                row.EndEdit();
            }
            // H173081 only receives NOINPUT marks and clears, with no copies. 0x227, 0x2ef and
            // 0x3b7 are 551, 751 and 951, so A_C551–A_C556, A_C751–A_C756 and A_C951–A_C956 are
            // marked.
            foreach (DataRow row in D.T.Tables["H173081"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 6; i++)
                {
                    row[string.Format("A_C{0}", 0x227 + i)] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x2ef + i)] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 0x3b7 + i)] = FieldAttribute.NOINPUT;
                }
                row["A_C399"] = FieldAttribute.NOINPUT;
                row["A_C599"] = FieldAttribute.NOINPUT;
                row["A_C699"] = FieldAttribute.NOINPUT;
                row["A_C799"] = FieldAttribute.NOINPUT;
                row["A_C899"] = FieldAttribute.NOINPUT;
                row["A_C999"] = FieldAttribute.NOINPUT;
                for (int i = 0; i < 2; i++)
                {
                    // 0x60f is 1551, which gives A_C1551–A_C1552 next to A_C1751–A_C1752 and
                    // A_C1951–A_C1952.
                    row[string.Format("A_C{0}", 0x60f + i)] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 1751 + i)] = FieldAttribute.NOINPUT;
                    row[string.Format("A_C{0}", 1951 + i)] = FieldAttribute.NOINPUT;
                }
                row["A_C1397"] = FieldAttribute.NOINPUT;
                row["A_C1399"] = FieldAttribute.NOINPUT;
                row["A_C1597"] = FieldAttribute.NOINPUT;
                row["A_C1598"] = FieldAttribute.NOINPUT;
                row["A_C1599"] = FieldAttribute.NOINPUT;
                row["A_C1697"] = FieldAttribute.NOINPUT;
                row["A_C1699"] = FieldAttribute.NOINPUT;
                row["A_C1797"] = FieldAttribute.NOINPUT;
                row["A_C1798"] = FieldAttribute.NOINPUT;
                row["A_C1799"] = FieldAttribute.NOINPUT;
                row["A_C1897"] = FieldAttribute.NOINPUT;
                row["A_C1899"] = FieldAttribute.NOINPUT;
                row["A_C1997"] = FieldAttribute.NOINPUT;
                row["A_C1998"] = FieldAttribute.NOINPUT;
                row["A_C1999"] = FieldAttribute.NOINPUT;
                row["A_C2001"] = FieldAttribute.NOINPUT;
                row["C8"] = "";
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C13"] = "";
                row["C14"] = 0;
                row["C15"] = 0;
                row["C16"] = 0;
                row["C18"] = "";
                row["C19"] = 0;
                row["C20"] = 0;
                row["C21"] = 0;
                row["C23"] = "";
                row["C24"] = 0;
                row["C25"] = 0;
                row["C26"] = 0;
                // Clears six groups stepping by five from C102 to C130, each a blank text column
                // followed by three zeros, with the column between groups skipped. It also blanks
                // ten six-column bands starting in decimal at 301, 351, 451, 501, 601, 651, 701,
                // 801, 851 and 901.
                for (int i = 0; i < 6; i++)
                {
                    row[string.Format("C{0}", 0x66 + (i * 5))] = "";
                    row[string.Format("C{0}", 0x67 + (i * 5))] = 0;
                    row[string.Format("C{0}", 0x68 + (i * 5))] = 0;
                    row[string.Format("C{0}", 0x69 + (i * 5))] = 0;
                    row[string.Format("C{0}", 0x12d + i)] = "";
                    row[string.Format("C{0}", 0x15f + i)] = "";
                    row[string.Format("C{0}", 0x1c3 + i)] = "";
                    row[string.Format("C{0}", 0x1f5 + i)] = "";
                    row[string.Format("C{0}", 0x259 + i)] = "";
                    row[string.Format("C{0}", 0x28b + i)] = "";
                    row[string.Format("C{0}", 0x2bd + i)] = "";
                    row[string.Format("C{0}", 0x321 + i)] = "";
                    row[string.Format("C{0}", 0x353 + i)] = "";
                    row[string.Format("C{0}", 0x385 + i)] = "";
                }
                row["C349"] = "";
                row["C549"] = "";
                row["C649"] = "";
                row["C749"] = "";
                row["C849"] = "";
                row["C949"] = "";
                // 0x44e is 1102, so the two iterations clear C1102–C1105, C1107–C1110, C1112–C1115
                // and C1117–C1120, each run a blank column followed by three zeros. They also
                // blank two-column bands at 1301, 1351, 1451, 1501, 1601, 1651, 1701, 1801, 1851
                // and 1901.
                for (int i = 0; i < 2; i++)
                {
                    row[string.Format("C{0}", 0x44e + (i * 10))] = "";
                    row[string.Format("C{0}", 0x44f + (i * 10))] = 0;
                    row[string.Format("C{0}", 0x450 + (i * 10))] = 0;
                    row[string.Format("C{0}", 0x451 + (i * 10))] = 0;
                    row[string.Format("C{0}", 0x453 + (i * 10))] = "";
                    row[string.Format("C{0}", 0x454 + (i * 10))] = 0;
                    row[string.Format("C{0}", 0x455 + (i * 10))] = 0;
                    row[string.Format("C{0}", 0x456 + (i * 10))] = 0;
                    row[string.Format("C{0}", 1301 + i)] = "";
                    row[string.Format("C{0}", 1351 + i)] = "";
                    row[string.Format("C{0}", 1451 + i)] = "";
                    row[string.Format("C{0}", 1501 + i)] = "";
                    row[string.Format("C{0}", 1601 + i)] = "";
                    row[string.Format("C{0}", 1651 + i)] = "";
                    row[string.Format("C{0}", 1701 + i)] = "";
                    row[string.Format("C{0}", 1801 + i)] = "";
                    row[string.Format("C{0}", 1851 + i)] = "";
                    row[string.Format("C{0}", 1901 + i)] = "";
                }
                row["C1347"] = "";
                row["C1348"] = "";
                row["C1349"] = "";
                row["C1398"] = "";
                row["C1498"] = "";
                row["C1547"] = "";
                row["C1548"] = "";
                row["C1549"] = "";
                row["C1647"] = "";
                row["C1649"] = "";
                row["C1747"] = "";
                row["C1748"] = "";
                row["C1749"] = "";
                row["C1847"] = "";
                row["C1848"] = "";
                row["C1849"] = "";
                row["C1898"] = "";
                row["C1947"] = "";
                row["C1948"] = "";
                row["C1949"] = "";
                row["C2000"] = "";
                row.EndEdit();
            }
            // H173101 only clears data columns and marks A_C29 and A_C520. C401–C419 and most of
            // C502–C521 become empty strings.
            foreach (DataRow row in D.T.Tables["H173101"].Rows)
            {
                row.BeginEdit();
                row["A_C29"] = FieldAttribute.NOINPUT;
                row["A_C520"] = FieldAttribute.NOINPUT;
                row["C5"] = "";
                row["C6"] = 0;
                row["C7"] = 0;
                row["C8"] = 0;
                row["C10"] = "";
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C21"] = 0;
                row["C22"] = "";
                row["C23"] = 0;
                row["C24"] = "";
                row["C25"] = 0;
                row["C26"] = "";
                row["C27"] = 0;
                row["C28"] = "";
                row["C39"] = "";
                row["C40"] = "";
                row["C41"] = 0;
                row["C42"] = "";
                row["C401"] = "";
                row["C402"] = "";
                row["C403"] = "";
                row["C404"] = "";
                row["C405"] = "";
                row["C406"] = "";
                row["C407"] = "";
                row["C408"] = "";
                row["C409"] = "";
                row["C410"] = "";
                row["C411"] = "";
                row["C412"] = "";
                row["C413"] = "";
                row["C414"] = "";
                row["C415"] = "";
                row["C416"] = "";
                row["C417"] = "";
                row["C418"] = "";
                row["C419"] = "";
                row["C502"] = "";
                row["C503"] = "";
                row["C504"] = "";
                row["C505"] = "";
                row["C506"] = "";
                row["C507"] = "";
                row["C508"] = "";
                row["C510"] = "";
                row["C511"] = "";
                row["C514"] = "";
                row["C515"] = "";
                row["C516"] = "";
                row["C517"] = "";
                row["C518"] = "";
                row["C521"] = "";
                row.EndEdit();
            }
            // H173111 marks six A_C columns and clears C3–C6 and C8–C11, each run a blank text
            // column followed by three zeros.
            foreach (DataRow row in D.T.Tables["H173111"].Rows)
            {
                row.BeginEdit();
                row["A_C399"] = FieldAttribute.NOINPUT;
                row["A_C499"] = FieldAttribute.NOINPUT;
                row["A_C599"] = FieldAttribute.NOINPUT;
                row["A_C899"] = FieldAttribute.NOINPUT;
                row["A_C999"] = FieldAttribute.NOINPUT;
                row["A_C1099"] = FieldAttribute.NOINPUT;
                row["C3"] = "";
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C8"] = "";
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row.EndEdit();
            }
            // H173131 uses the same gate, shift and refill shape as H173051. It has six groups
            // gated by C601–C606 (0x259 is 601) and a C700 gate for the last source group.
            foreach (DataRow row in D.T.Tables["H173131"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 6; i++)
                {
                    // The gate is read through ToString and then ConvDeci. A DBNull cell gives an
                    // empty string here, and that string, not the original cell object, is what
                    // later lands in C401+i.
                    string str2 = row[string.Format("C{0}", 0x259 + i)].ToString();
                    if (HojinUtility.ConvDeci(str2) != 0M)
                    {
                        // Group i is C202–C205 and C207–C210, plus 10i, filled from the next
                        // group. For i = 5 that means C252–C255 and C257–C260 come from C262–C265
                        // and C267–C270, which the C700 gate refills after the loop.
                        row[string.Format("C{0}", 0xca + (i * 10))] = row[string.Format("C{0}", 0xd4 + (i * 10))];
                        row[string.Format("C{0}", 0xcb + (i * 10))] = row[string.Format("C{0}", 0xd5 + (i * 10))];
                        row[string.Format("C{0}", 0xcc + (i * 10))] = row[string.Format("C{0}", 0xd6 + (i * 10))];
                        row[string.Format("C{0}", 0xcd + (i * 10))] = row[string.Format("C{0}", 0xd7 + (i * 10))];
                        row[string.Format("C{0}", 0xcf + (i * 10))] = row[string.Format("C{0}", 0xd9 + (i * 10))];
                        row[string.Format("C{0}", 0xd0 + (i * 10))] = row[string.Format("C{0}", 0xda + (i * 10))];
                        row[string.Format("C{0}", 0xd1 + (i * 10))] = row[string.Format("C{0}", 0xdb + (i * 10))];
                        row[string.Format("C{0}", 210 + (i * 10))] = row[string.Format("C{0}", 220 + (i * 10))];
                    }
                    else
                    {
                        row[string.Format("C{0}", 0xca + (i * 10))] = "";
                        row[string.Format("C{0}", 0xcb + (i * 10))] = 0;
                        row[string.Format("C{0}", 0xcc + (i * 10))] = 0;
                        row[string.Format("C{0}", 0xcd + (i * 10))] = 0;
                        row[string.Format("C{0}", 0xcf + (i * 10))] = "";
                        row[string.Format("C{0}", 0xd0 + (i * 10))] = 0;
                        row[string.Format("C{0}", 0xd1 + (i * 10))] = 0;
                        row[string.Format("C{0}", 210 + (i * 10))] = 0;
                    }
                    // 0x191 is 401, so C401–C406 receive the six gate texts.
                    row[string.Format("C{0}", 0x191 + i)] = str2;
                }
                // The same ordering rule applies as in the other refill blocks: the loop has
                // already read C262–C270, so overwriting them here does not reach group 5.
                string str = row["C700"].ToString();
                if (HojinUtility.ConvDeci(str) != 0M)
                {
                    row["C262"] = D["K01000_T_1_1_60"].S;
                    row["C263"] = D["X_JIGYONENDOFROMyy"].I;
                    row["C264"] = D["X_JIGYONENDOFROMmm"].I;
                    row["C265"] = D["X_JIGYONENDOFROMdd"].I;
                    row["C267"] = D["K01000_T_1_1_61"].S;
                    row["C268"] = D["X_JIGYONENDOTOyy"].I;
                    row["C269"] = D["X_JIGYONENDOTOmm"].I;
                    row["C270"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    row["C262"] = "";
                    row["C263"] = 0;
                    row["C264"] = 0;
                    row["C265"] = 0;
                    row["C267"] = "";
                    row["C268"] = 0;
                    row["C269"] = 0;
                    row["C270"] = 0;
                }
                // C407 takes the C700 text, continuing the C401–C406 series.
                row["C407"] = str;

                row["A_C130"] = FieldAttribute.NOINPUT;
                row["A_C140"] = FieldAttribute.NOINPUT;
                row["A_C142"] = FieldAttribute.NOINPUT;
                row["A_C148"] = FieldAttribute.NOINPUT;
                row["A_C500"] = FieldAttribute.NOINPUT;
                for (int i = 0; i < 7; i++)
                {
                    // 0x1f5 is 501, so A_C501–A_C507 are marked.
                    row[string.Format("A_C{0}", 0x1f5 + i)] = FieldAttribute.NOINPUT;
                }
                row["C3"] = "";
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C8"] = "";
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C101"] = "";
                row["C102"] = "";
                row["C103"] = "";
                row["C104"] = "";
                row["C105"] = "";
                row["C106"] = "";
                row["C107"] = "";
                row["C108"] = "";
                row["C109"] = "";
                row["C110"] = "";
                row["C123"] = "";
                row["C124"] = "";
                row["C125"] = "";
                row["C126"] = "";
                row["C127"] = "";
                row["C128"] = "";
                row["C129"] = "";
                row["C131"] = "";
                row["C132"] = "";
                row["C133"] = "";
                row["C134"] = "";
                row["C135"] = "";
                row["C136"] = "";
                row["C137"] = "";
                row["C138"] = "";
                row["C139"] = "";
                row["C143"] = "";
                row["C144"] = "";
                row["C146"] = "";
                row["C147"] = 0;
                row.EndEdit();
            }
            // H173151 follows the same shape with decimal column numbers. The gates are
            // C1901–C1906, group i is C1502–C1505 and C1507–C1510 plus 10i, and the gate texts go
            // into C1701–C1706. A C2000 gate refills C1562–C1570 and is recorded in C1707.
            foreach (DataRow row in D.T.Tables["H173151"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 6; i++)
                {
                    string str4 = row[string.Format("C{0}", 1901 + i)].ToString();
                    if (HojinUtility.ConvDeci(str4) != 0M)
                    {
                        // i = 0 copies C1512 into C1502. i = 5 copies C1562 … C1570 into C1552 …
                        // C1560 before the C2000 block overwrites the sources.
                        row[string.Format("C{0}", 1502 + (i * 10))] = row[string.Format("C{0}", 1512 + (i * 10))];
                        row[string.Format("C{0}", 1503 + (i * 10))] = row[string.Format("C{0}", 1513 + (i * 10))];
                        row[string.Format("C{0}", 1504 + (i * 10))] = row[string.Format("C{0}", 1514 + (i * 10))];
                        row[string.Format("C{0}", 1505 + (i * 10))] = row[string.Format("C{0}", 1515 + (i * 10))];
                        row[string.Format("C{0}", 1507 + (i * 10))] = row[string.Format("C{0}", 1517 + (i * 10))];
                        row[string.Format("C{0}", 1508 + (i * 10))] = row[string.Format("C{0}", 1518 + (i * 10))];
                        row[string.Format("C{0}", 1509 + (i * 10))] = row[string.Format("C{0}", 1519 + (i * 10))];
                        row[string.Format("C{0}", 1510 + (i * 10))] = row[string.Format("C{0}", 1520 + (i * 10))];
                    }
                    else
                    {
                        row[string.Format("C{0}", 1502 + (i * 10))] = "";
                        row[string.Format("C{0}", 1503 + (i * 10))] = 0;
                        row[string.Format("C{0}", 1504 + (i * 10))] = 0;
                        row[string.Format("C{0}", 1505 + (i * 10))] = 0;
                        row[string.Format("C{0}", 1507 + (i * 10))] = "";
                        row[string.Format("C{0}", 1508 + (i * 10))] = 0;
                        row[string.Format("C{0}", 1509 + (i * 10))] = 0;
                        row[string.Format("C{0}", 1510 + (i * 10))] = 0;
                    }
                    // Records the gate text in C1701+i whichever branch ran.
                    row[string.Format("C{0}", 1701 + i)] = str4;
                }
                string str3 = row["C2000"].ToString();
                if (HojinUtility.ConvDeci(str3) != 0M)
                {
                    row["C1562"] = D["K01000_T_1_1_60"].S;
                    row["C1563"] = D["X_JIGYONENDOFROMyy"].I;
                    row["C1564"] = D["X_JIGYONENDOFROMmm"].I;
                    row["C1565"] = D["X_JIGYONENDOFROMdd"].I;
                    row["C1567"] = D["K01000_T_1_1_61"].S;
                    row["C1568"] = D["X_JIGYONENDOTOyy"].I;
                    row["C1569"] = D["X_JIGYONENDOTOmm"].I;
                    row["C1570"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    row["C1562"] = "";
                    row["C1563"] = 0;
                    row["C1564"] = 0;
                    row["C1565"] = 0;
                    row["C1567"] = "";
                    row["C1568"] = 0;
                    row["C1569"] = 0;
                    row["C1570"] = 0;
                }
                row["C1707"] = str3;

                row["A_C13"] = FieldAttribute.NOINPUT;
                row["A_C14"] = FieldAttribute.NOINPUT;
                row["A_C15"] = FieldAttribute.NOINPUT;
                row["A_C20"] = FieldAttribute.NOINPUT;
                row["A_C110"] = FieldAttribute.NOINPUT;
                row["A_C1001"] = FieldAttribute.NOINPUT;
                row["A_C1003"] = FieldAttribute.NOINPUT;
                row["A_C1004"] = FieldAttribute.NOINPUT;
                row["A_C1005"] = FieldAttribute.NOINPUT;
                row["A_C1006"] = FieldAttribute.NOINPUT;
                row["A_C1008"] = FieldAttribute.NOINPUT;
                row["A_C1009"] = FieldAttribute.NOINPUT;
                row["A_C1010"] = FieldAttribute.NOINPUT;
                row["A_C1011"] = FieldAttribute.NOINPUT;
                row["A_C1402"] = FieldAttribute.NOINPUT;
                row["A_C1407"] = FieldAttribute.NOINPUT;
                row["A_C1800"] = FieldAttribute.NOINPUT;
                // Marks A_C1801–A_C1807.
                for (int i = 0; i < 7; i++)
                {
                    row[string.Format("A_C{0}", 1801 + i)] = FieldAttribute.NOINPUT;
                }
                row["C3"] = "";
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C8"] = "";
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C18"] = "";
                row["C19"] = 0;
                row["C100"] = "";
                row["C101"] = "";
                row["C102"] = "";
                row["C103"] = "";
                row["C105"] = "";
                row["C106"] = "";
                row["C107"] = "";
                row["C108"] = "";
                row["C109"] = "";
                row["C112"] = "";
                row["C113"] = "";
                row["C114"] = "";
                row["C115"] = "";
                row["C123"] = "";
                row["C116"] = "";
                row["C118"] = "";
                row["C120"] = "";
                row["C121"] = "";
                row["C200"] = "";
                row["C201"] = "";
                row["C203"] = "";
                row["C204"] = "";
                row["C205"] = "";
                row["C209"] = "";
                row["C210"] = "";
                row["C211"] = "";
                row["C212"] = "";
                row["C213"] = "";
                row["C214"] = "";
                row["C216"] = "";
                row["C217"] = "";
                row["C219"] = "";
                row["C220"] = "";
                row["C222"] = "";
                row["C223"] = "";
                row["C224"] = "";
                row["C226"] = "";
                row["C227"] = "";
                row["C1101"] = "";
                row["C1102"] = "";
                row["C1103"] = "";
                row["C1104"] = "";
                row["C1106"] = "";
                row["C1107"] = "";
                row["C1201"] = "";
                row["C1202"] = "";
                row["C1203"] = "";
                row["C1204"] = "";
                row["C1206"] = "";
                row["C1207"] = "";
                row["C1301"] = "";
                row["C1302"] = "";
                row["C1303"] = "";
                row["C1305"] = "";
                row["C1306"] = "";
                row["C1307"] = "";
                row["C1308"] = "";
                row["C1401"] = "";
                row["C1404"] = "";
                row["C1405"] = "";
                row["C1406"] = "";
                row.EndEdit();
            }
            // H173171 uses gates C1801–C1806. Group i starts at 0x57a (1402) and 0x57f (1407),
            // plus 10i, and is filled from 0x584 (1412) onward. A C1900 gate refills C1462–C1470.
            foreach (DataRow row in D.T.Tables["H173171"].Rows)
            {
                row.BeginEdit();
                for (int i = 0; i < 6; i++)
                {
                    string str5 = row[string.Format("C{0}", 1801 + i)].ToString();
                    if (HojinUtility.ConvDeci(str5) != 0M)
                    {
                        // For i = 5 this reads C1462–C1465 and C1467–C1470, so the C1900 block
                        // must stay after this loop.
                        row[string.Format("C{0}", 0x57a + (i * 10))] = row[string.Format("C{0}", 0x584 + (i * 10))];
                        row[string.Format("C{0}", 0x57b + (i * 10))] = row[string.Format("C{0}", 0x585 + (i * 10))];
                        row[string.Format("C{0}", 0x57c + (i * 10))] = row[string.Format("C{0}", 0x586 + (i * 10))];
                        row[string.Format("C{0}", 0x57d + (i * 10))] = row[string.Format("C{0}", 0x587 + (i * 10))];
                        row[string.Format("C{0}", 0x57f + (i * 10))] = row[string.Format("C{0}", 0x589 + (i * 10))];
                        row[string.Format("C{0}", 0x580 + (i * 10))] = row[string.Format("C{0}", 0x58a + (i * 10))];
                        row[string.Format("C{0}", 0x581 + (i * 10))] = row[string.Format("C{0}", 0x58b + (i * 10))];
                        row[string.Format("C{0}", 0x582 + (i * 10))] = row[string.Format("C{0}", 0x58c + (i * 10))];
                    }
                    else
                    {
                        row[string.Format("C{0}", 0x57a + (i * 10))] = "";
                        row[string.Format("C{0}", 0x57b + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x57c + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x57d + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x57f + (i * 10))] = "";
                        row[string.Format("C{0}", 0x580 + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x581 + (i * 10))] = 0;
                        row[string.Format("C{0}", 0x582 + (i * 10))] = 0;
                    }
                    // 0x641 is 1601, so C1601–C1606 record the six gate texts and C1607 takes the
                    // C1900 text below.
                    row[string.Format("C{0}", 0x641 + i)] = str5;
                }
                string str6 = row["C1900"].ToString();
                if (HojinUtility.ConvDeci(str6) != 0M)
                {
                    row["C1462"] = D["K01000_T_1_1_60"].S;
                    row["C1463"] = D["X_JIGYONENDOFROMyy"].I;
                    row["C1464"] = D["X_JIGYONENDOFROMmm"].I;
                    row["C1465"] = D["X_JIGYONENDOFROMdd"].I;
                    row["C1467"] = D["K01000_T_1_1_61"].S;
                    row["C1468"] = D["X_JIGYONENDOTOyy"].I;
                    row["C1469"] = D["X_JIGYONENDOTOmm"].I;
                    row["C1470"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    row["C1462"] = "";
                    row["C1463"] = 0;
                    row["C1464"] = 0;
                    row["C1465"] = 0;
                    row["C1467"] = "";
                    row["C1468"] = 0;
                    row["C1469"] = 0;
                    row["C1470"] = 0;
                }
                row["C1607"] = str6;

                row["A_C101"] = FieldAttribute.NOINPUT;
                row["A_C102"] = FieldAttribute.NOINPUT;
                row["A_C103"] = FieldAttribute.NOINPUT;
                row["A_C109"] = FieldAttribute.NOINPUT;
                row["A_C212"] = FieldAttribute.NOINPUT;
                row["A_C219"] = FieldAttribute.NOINPUT;
                row["A_C220"] = FieldAttribute.NOINPUT;
                row["A_C1001"] = FieldAttribute.NOINPUT;
                row["A_C1003"] = FieldAttribute.NOINPUT;
                row["A_C1004"] = FieldAttribute.NOINPUT;
                row["A_C1005"] = FieldAttribute.NOINPUT;
                row["A_C1006"] = FieldAttribute.NOINPUT;
                row["A_C1008"] = FieldAttribute.NOINPUT;
                row["A_C1009"] = FieldAttribute.NOINPUT;
                row["A_C1010"] = FieldAttribute.NOINPUT;
                row["A_C1011"] = FieldAttribute.NOINPUT;
                row["A_C1320"] = FieldAttribute.NOINPUT;
                row["A_C1700"] = FieldAttribute.NOINPUT;
                // Marks A_C1701–A_C1707.
                for (int i = 0; i < 7; i++)
                {
                    row[string.Format("A_C{0}", 1701 + i)] = FieldAttribute.NOINPUT;
                }
                row["C3"] = "";
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C8"] = "";
                row["C9"] = 0;
                row["C10"] = 0;
                row["C11"] = 0;
                row["C107"] = "";
                row["C108"] = 0;
                row["C200"] = "";
                row["C201"] = "";
                row["C203"] = "";
                row["C204"] = "";
                row["C205"] = "";
                row["C210"] = "";
                row["C213"] = "";
                row["C215"] = "";
                row["C216"] = "";
                row["C217"] = "";
                row["C300"] = "";
                row["C301"] = "";
                row["C302"] = "";
                row["C303"] = "";
                row["C305"] = "";
                row["C306"] = "";
                row["C1101"] = "";
                row["C1102"] = "";
                row["C1103"] = "";
                row["C1104"] = "";
                row["C1106"] = "";
                row["C1107"] = "";
                row["C1201"] = "";
                row["C1202"] = "";
                row["C1203"] = "";
                row["C1205"] = "";
                row["C1206"] = "";
                row["C1207"] = "";
                row["C1208"] = "";
                row["C1301"] = "";
                row["C1302"] = "";
                row["C1303"] = "";
                row["C1304"] = "";
                row["C1305"] = "";
                row["C1306"] = "";
                row["C1307"] = "";
                row["C1308"] = "";
                row["C1309"] = "";
                row["C1310"] = "";
                row["C1311"] = "";
                row["C1312"] = "";
                row["C1313"] = "";
                row["C1314"] = "";
                row["C1317"] = "";
                row["C1318"] = "";
                row["C1319"] = "";
                row.EndEdit();
            }
            // H173191 and H173201 receive nearly identical clears and marks. They differ in C14,
            // C19, C22, C294, C296 and C298, and in A_C23/A_C24 versus A_C21/A_C22.
            foreach (DataRow row in D.T.Tables["H173191"].Rows)
            {
                row.BeginEdit();
                row["A_C23"] = FieldAttribute.NOINPUT;
                row["A_C24"] = FieldAttribute.NOINPUT;
                row["A_C101"] = FieldAttribute.NOINPUT;
                row["A_C107"] = FieldAttribute.NOINPUT;
                row["A_C108"] = FieldAttribute.NOINPUT;
                row["A_C109"] = FieldAttribute.NOINPUT;
                row["A_C201"] = FieldAttribute.NOINPUT;
                row["A_C207"] = FieldAttribute.NOINPUT;
                row["A_C208"] = FieldAttribute.NOINPUT;
                row["A_C209"] = FieldAttribute.NOINPUT;
                row["A_C318"] = FieldAttribute.NOINPUT;
                row["A_C324"] = FieldAttribute.NOINPUT;
                row["C5"] = "";
                row["C6"] = 0;
                row["C7"] = 0;
                row["C8"] = 0;
                row["C10"] = "";
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C16"] = "";
                row["C17"] = "";
                row["C18"] = "";
                row["C19"] = "";
                row["C20"] = "";
                row["C22"] = "";
                row["C102"] = "";
                row["C103"] = "";
                row["C105"] = "";
                row["C106"] = "";
                row["C202"] = "";
                row["C203"] = "";
                row["C205"] = "";
                row["C206"] = "";
                row["C294"] = "";
                row["C296"] = 0;
                row["C298"] = 0;
                row["C301"] = "";
                row["C302"] = "";
                row["C303"] = "";
                row["C304"] = "";
                row["C305"] = "";
                row["C313"] = "";
                row["C314"] = "";
                row["C315"] = "";
                row["C316"] = "";
                row["C317"] = "";
                row["C319"] = "";
                row["C320"] = "";
                row["C321"] = "";
                row["C322"] = "";
                row["C323"] = "";
                row["C326"] = "";
                row["C327"] = "";
                row["C328"] = "";
                row.EndEdit();
            }
            foreach (DataRow row in D.T.Tables["H173201"].Rows)
            {
                row.BeginEdit();
                row["A_C21"] = FieldAttribute.NOINPUT;
                row["A_C22"] = FieldAttribute.NOINPUT;
                row["A_C101"] = FieldAttribute.NOINPUT;
                row["A_C107"] = FieldAttribute.NOINPUT;
                row["A_C108"] = FieldAttribute.NOINPUT;
                row["A_C109"] = FieldAttribute.NOINPUT;
                row["A_C201"] = FieldAttribute.NOINPUT;
                row["A_C207"] = FieldAttribute.NOINPUT;
                row["A_C208"] = FieldAttribute.NOINPUT;
                row["A_C209"] = FieldAttribute.NOINPUT;
                row["A_C318"] = FieldAttribute.NOINPUT;
                row["A_C324"] = FieldAttribute.NOINPUT;
                row["C5"] = "";
                row["C6"] = 0;
                row["C7"] = 0;
                row["C8"] = 0;
                row["C10"] = "";
                row["C11"] = 0;
                row["C12"] = 0;
                row["C13"] = 0;
                row["C14"] = 0;
                row["C16"] = "";
                row["C17"] = "";
                row["C18"] = "";
                row["C20"] = "";
                row["C102"] = "";
                row["C103"] = "";
                row["C105"] = "";
                row["C106"] = "";
                row["C202"] = "";
                row["C203"] = "";
                row["C205"] = "";
                row["C206"] = "";
                row["C301"] = "";
                row["C302"] = "";
                row["C303"] = "";
                row["C304"] = "";
                row["C305"] = "";
                row["C313"] = "";
                row["C314"] = "";
                row["C315"] = "";
                row["C316"] = "";
                row["C317"] = "";
                row["C319"] = "";
                row["C320"] = "";
                row["C321"] = "";
                row["C322"] = "";
                row["C323"] = "";
                row["C326"] = "";
                row["C327"] = "";
                row["C328"] = "";
                row.EndEdit();
            }
            // Clears twelve groups from C702 to C820, each a blank text column followed by three
            // zeros at offsets 2 and 7 of the ten. For i = 11 that is C812–C815 and C817–C820.
            foreach (DataRow row in D.T.Tables["H173221"].Rows)
            {
                row.BeginEdit();
                row["C4"] = "";
                row["C5"] = 0;
                row["C6"] = 0;
                row["C7"] = 0;
                row["C9"] = "";
                row["C10"] = 0;
                row["C11"] = 0;
                row["C12"] = 0;
                for (int i = 0; i < 12; i++)
                {
                    row[string.Format("C{0}", 702 + (i * 10))] = "";
                    row[string.Format("C{0}", 703 + (i * 10))] = 0;
                    row[string.Format("C{0}", 704 + (i * 10))] = 0;
                    row[string.Format("C{0}", 705 + (i * 10))] = 0;
                    row[string.Format("C{0}", 707 + (i * 10))] = "";
                    row[string.Format("C{0}", 708 + (i * 10))] = 0;
                    row[string.Format("C{0}", 709 + (i * 10))] = 0;
                    row[string.Format("C{0}", 710 + (i * 10))] = 0;
                }
                row.EndEdit();
            }
            // The key deletions run last because several of these keys are read earlier in
            // Execute. H10080_T_4_1_4 and H10080_T_8_1_8 feed the subtraction, and H17205_T_3_1_1
            // feeds the gate and the H17205_T_2_2_7 copy, so moving these calls ahead could change
            // those reads.
            D.DeleteValue("H05011_T_2_1_1");
            D.DeleteValue("H06560_T_2_1_8");
            D.DeleteValue("H06560_T_2_1_11");
            D.DeleteValue("H06560_T_2_1_16");
            // Passes H06560_T_3_5_1 through H06560_T_3_5_7 to DeleteValue.
            for (int i = 1; i <= 7; i++)
            {
                D.DeleteValue(string.Format("H06560_T_3_5_{0}", i));
            }
            D.DeleteValue("H06560_T_4_1_1");
            D.DeleteValue("H10060_T_1_1_2");
            D.DeleteValue("H10060_T_1_1_3");
            D.DeleteValue("H10060_T_1_1_4");
            D.DeleteValue("H10060_T_1_1_5");
            D.DeleteValue("H10060_T_1_1_6");
            D.DeleteValue("H10060_T_1_1_7");
            D.DeleteValue("H10060_T_1_1_8");
            D.DeleteValue("H10080_T_1_1_1");
            D.DeleteValue("H10080_T_1_1_2");
            D.DeleteValue("H10080_T_1_1_4");
            D.DeleteValue("H10080_T_1_1_5");
            D.DeleteValue("H10080_T_1_1_10");
            D.DeleteValue("H10080_T_1_2_1");
            D.DeleteValue("H10080_T_1_2_2");
            D.DeleteValue("H10080_T_1_2_4");
            D.DeleteValue("H10080_T_1_2_7");
            D.DeleteValue("H10080_T_1_2_10");
            D.DeleteValue("H10080_T_1_2_11");
            D.DeleteValue("H10080_T_3_1_1");
            D.DeleteValue("H10080_T_3_1_2");
            D.DeleteValue("H10080_T_3_1_3");
            D.DeleteValue("H10080_T_4_1_1");
            D.DeleteValue("H10080_T_4_1_4");
            D.DeleteValue("H10080_T_5_1_1");
            D.DeleteValue("H10080_T_5_1_2");
            D.DeleteValue("H10080_T_5_1_3");
            D.DeleteValue("H10080_T_5_1_5");
            D.DeleteValue("H10080_T_5_1_6");
            D.DeleteValue("H10080_T_8_1_8");
            D.DeleteValue("H12130_T_2_1_9");
            D.DeleteValue("H12130_T_2_2_4");
            D.DeleteValue("H12130_T_2_2_6");
            D.DeleteValue("H12130_T_2_2_7");
            D.DeleteValue("H17100_T_1_1_1");
            D.DeleteValue("H17100_T_1_1_2");
            D.DeleteValue("H17100_T_1_1_3");
            D.DeleteValue("H17100_T_2_1_1");
            D.DeleteValue("H17100_T_2_1_2");
            D.DeleteValue("H17100_T_2_1_4");
            D.DeleteValue("H17100_T_3_1_1");
            D.DeleteValue("H17100_T_4_1_2");
            D.DeleteValue("H17100_T_4_1_3");
            D.DeleteValue("H17100_T_4_1_4");
            D.DeleteValue("H17100_T_4_1_6");
            D.DeleteValue("H17100_T_4_1_7");
            D.DeleteValue("H17100_T_4_1_8");
            D.DeleteValue("H17100_T_4_1_9");
            D.DeleteValue("H17100_T_4_1_11");
            D.DeleteValue("H17100_T_4_1_12");
            D.DeleteValue("H17100_T_4_1_13");
            D.DeleteValue("H17100_T_4_1_14");
            D.DeleteValue("H17100_T_4_1_15");
            D.DeleteValue("H17100_T_4_1_16");
            D.DeleteValue("H17100_T_5_1_1");
            D.DeleteValue("H17100_T_5_1_2");
            D.DeleteValue("H17100_T_5_1_3");
            D.DeleteValue("H17100_T_5_1_13");
            D.DeleteValue("H17100_T_5_1_15");
            D.DeleteValue("H17100_T_5_1_17");
            D.DeleteValue("H17200_T_1_1_1");
            D.DeleteValue("H17200_T_1_1_2");
            D.DeleteValue("H17200_T_1_1_5");
            D.DeleteValue("H17200_T_1_1_6");
            D.DeleteValue("H17200_T_1_1_7");
            D.DeleteValue("H17200_T_1_1_11");
            D.DeleteValue("H17201_T_1_1_4");
            D.DeleteValue("H17201_T_1_1_5");
            D.DeleteValue("H17201_T_1_1_6");
            D.DeleteValue("H17201_T_1_1_8");
            D.DeleteValue("H17201_T_1_1_9");
            D.DeleteValue("H17201_T_1_1_11");
            D.DeleteValue("H17201_T_1_1_12");
            D.DeleteValue("H17201_T_1_1_13");
            D.DeleteValue("H17201_T_1_1_15");
            D.DeleteValue("H17201_T_1_2_3");
            D.DeleteValue("H17201_T_1_2_6");
            D.DeleteValue("H17201_T_1_2_9");
            D.DeleteValue("H17201_T_1_2_12");
            D.DeleteValue("H17201_T_4_1_1");
            D.DeleteValue("H17201_T_4_1_2");
            D.DeleteValue("H17201_T_4_1_6");
            D.DeleteValue("H17205_T_1_1_1");
            D.DeleteValue("H17205_T_1_1_3");
            D.DeleteValue("H17205_T_3_1_1");
            D.DeleteValue("H17205_T_2_3_1");
            D.DeleteValue("H17205_T_2_3_2");
            D.DeleteValue("H17205_T_2_3_3");
            D.DeleteValue("H17205_T_2_3_4");
            D.DeleteValue("H17205_T_2_3_5");
            D.DeleteValue("H17205_T_2_3_6");
            D.DeleteValue("H17205_T_2_3_7");
            D.DeleteValue("H17205_T_5_1_2");
            D.DeleteValue("H17205_T_5_1_3");
            D.DeleteValue("H17205_T_5_1_4");
            D.DeleteValue("H17205_T_5_1_5");
            D.DeleteValue("H17205_T_5_1_7");
            D.DeleteValue("H17205_T_5_1_8");
            D.DeleteValue("H17205_T_5_1_9");
            D.DeleteValue("H17205_T_5_1_10");
            D.DeleteValue("H17205_T_6_1_1");
            D.DeleteValue("H17205_T_6_1_2");
            D.DeleteValue("H17207_T_1_1_1");
            D.DeleteValue("H17207_T_1_1_2");
            D.DeleteValue("H17207_T_1_1_4");
            D.DeleteValue("H17207_T_1_1_5");
            D.DeleteValue("H17207_T_1_1_8");
            D.DeleteValue("H17208_T_1_1_2");
            D.DeleteValue("H17208_T_1_1_4");
            D.DeleteValue("H17208_T_1_1_5");
            D.DeleteValue("H17208_T_1_1_7");
            D.DeleteValue("H17208_T_1_1_8");
            D.DeleteValue("H17208_T_1_1_9");
            D.DeleteValue("H17208_T_1_1_11");
            D.DeleteValue("H17208_T_1_1_12");
            D.DeleteValue("H17208_T_1_1_13");
            D.DeleteValue("H17208_T_1_1_14");
            D.DeleteValue("H17208_T_1_1_15");
            D.DeleteValue("H17208_T_1_1_17");
            D.DeleteValue("H17208_T_1_1_18");
            D.DeleteValue("H17208_T_1_2_3");
            D.DeleteValue("H17208_T_1_2_6");
            D.DeleteValue("H17208_T_1_2_7");
            D.DeleteValue("H17208_T_1_2_9");
            D.DeleteValue("H17208_T_1_2_12");
            D.DeleteValue("H17208_T_2_1_1");
            D.DeleteValue("H17208_T_2_1_2");
            D.DeleteValue("H17208_T_2_1_3");
            D.DeleteValue("H17208_T_2_1_5");
            D.DeleteValue("H17208_T_2_1_6");
            D.DeleteValue("H17320_T_1_1_2");
            // Removes every row of H065601 with DataRowCollection.Clear, the same way H130301 was
            // emptied.
            D.T.Tables["H065601"].Rows.Clear();
            // Collects eight form ids and passes them in a single DeleteFormIdDatas call after all
            // field and table work is done.
            List<string> formIds = new List<string>();
            formIds.Add("H07011");
            formIds.Add("H06570");
            formIds.Add("H10050");
            formIds.Add("H10110");
            formIds.Add("H17206");
            formIds.Add("H17306");
            formIds.Add("H17307");
            formIds.Add("HSOSIK");
            D.DeleteFormIdDatas(formIds);
        }

        /// <summary>
        /// Shifts ten-column group k+1 of a H120101 row into group k when C(801+k) is nonzero, and
        /// otherwise clears group k; standardValue is k, passed as 0 … 8 by Execute. Group k is
        /// C202–C205 and C207–C210 plus 10k, plus C401+k fed from C402+k. For k = 3 the gate is
        /// C804, C232–C235 and C237–C240 take C242 … C250, and C404 takes C405. This method does
        /// not call BeginEdit itself; Execute calls it between BeginEdit and EndEdit.
        /// </summary>
        private static void FundedBusinessYearBF_H12010(DataRow row, int standardValue)
        {
            // The gate is unboxed as decimal, so the column must hold a boxed decimal. Column
            // 206+10k is neither copied nor cleared.
            if ((decimal)row[string.Format("C{0}", 801 + standardValue)] != 0M)
            {
                row[string.Format("C{0}", 202 + (standardValue * 10))] = row[string.Format("C{0}", 202 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 203 + (standardValue * 10))] = row[string.Format("C{0}", 203 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 204 + (standardValue * 10))] = row[string.Format("C{0}", 204 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 205 + (standardValue * 10))] = row[string.Format("C{0}", 205 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 207 + (standardValue * 10))] = row[string.Format("C{0}", 207 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 208 + (standardValue * 10))] = row[string.Format("C{0}", 208 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 209 + (standardValue * 10))] = row[string.Format("C{0}", 209 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 210 + (standardValue * 10))] = row[string.Format("C{0}", 210 + ((standardValue + 1) * 10))];
                row[string.Format("C{0}", 401 + standardValue)] = row[string.Format("C{0}", 402 + standardValue)];
            }
            else
            {
                // The zero branch writes "" to the first column of each four and 0 to the rest,
                // matching the layout the copy branch fills, and it zeroes C401+k.
                row[string.Format("C{0}", 202 + (standardValue * 10))] = "";
                row[string.Format("C{0}", 203 + (standardValue * 10))] = 0;
                row[string.Format("C{0}", 204 + (standardValue * 10))] = 0;
                row[string.Format("C{0}", 205 + (standardValue * 10))] = 0;
                row[string.Format("C{0}", 207 + (standardValue * 10))] = "";
                row[string.Format("C{0}", 208 + (standardValue * 10))] = 0;
                row[string.Format("C{0}", 209 + (standardValue * 10))] = 0;
                row[string.Format("C{0}", 210 + (standardValue * 10))] = 0;
                row[string.Format("C{0}", 401 + standardValue)] = 0;
            }
            // C501+k records the gate whichever branch ran. k = 8 writes C509, and Execute sets
            // C510 from C880 itself.
            row[string.Format("C{0}", 501 + standardValue)] = row[string.Format("C{0}", 801 + standardValue)];
        }
    }
}
