/*
 * Applies a fixed set of edits to the data held by a DataManager. It rewrites a few values, marks
 * many keyed fields and table cells with the Disabled attribute, resets chosen row columns to zero
 * or an empty string, and then deletes values from a list of keyed fields. Execute is the only
 * entry point and runs everything in one pass in a fixed order: single keyed fields first, then
 * each named DataTable row by row, then the deletions. Keyed fields are addressed by a prefix
 * string plus a number, and table cells by "C" or "A_C" plus a number. Range and Steps build the
 * number lists that the helpers take.
 */
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Adjusts a return's data when it is converted to an interim filing.
    /// </summary>
    public class ConvertChukanHIREN
    {
        /// <summary>
        /// Every lock in the class uses this one value, both on keyed fields through their A
        /// property and on table cells through the A_C columns, so changing it changes every lock
        /// at once.
        /// </summary>
        private const FieldAttribute Locked = FieldAttribute.Disabled;

        /// <summary>
        /// Mutates D in place and returns nothing; the fields and tables it names are hard-coded,
        /// so every edit runs on every call regardless of what D holds.
        /// </summary>
        public static void Execute(DataManager D)
        {
            D["H12130_T_2_1_6"].SS = D["H12130_T_2_1_6"].I != 0 ? "12" : "0";

            // Each number is appended to the prefix to form a key, so this locks H06560_T_2_1_1
            // through _4 and H06560_T_2_1_13, five fields in all.
            LockFields(D, "H06560_T_2_1_", 1, 2, 3, 4, 13);
            LockFields(D, "H06570_T_1_1_", 16);
            // Range(1, 10) expands to 1..10 inclusive, locking the ten keys H07011_T_1_8_1 through
            // H07011_T_1_8_10.
            LockFields(D, "H07011_T_1_8_", Range(1, 10));
            LockFields(D, "H07011_T_2_7_", Range(1, 10));
            LockFields(D, "H07011_T_3_5_", Range(1, 5));
            LockFields(D, "H07011_T_3_6_", Range(1, 5));
            LockFields(D, "H10060_T_1_1_", 1);
            LockFields(D, "H10060_T_1_2_", 1, 2);
            LockFields(D, "H10110_T_1_1_", 7, 10);
            LockFields(D, "H10110_T_1_2_", 2);
            LockFields(D, "H10080_T_1_1_", 8);
            LockFields(D, "H10080_T_3_1_", 6);
            LockFields(D, "H10080_T_6_1_", 3);
            LockFields(D, "H10080_T_7_1_", Range(1, 4));
            LockFields(D, "H12130_T_1_1_", Range(1, 16));
            LockFields(D, "H12130_T_2_1_", 8, 10);
            LockFields(D, "H12130_T_2_2_", 3, 5);
            LockFields(D, "H14050_T_1_1_", Range(1, 6));
            LockFields(D, "H17100_T_2_1_", 6, 7, 8);
            LockFields(D, "H17100_T_3_1_", 2);
            LockFields(D, "H17100_T_4_1_", 17);
            LockFields(D, "H17100_T_5_1_", 6, 7, 9, 10, 11, 12, 16);
            LockFields(D, "H17200_T_1_1_", 9);
            LockFields(D, "H17201_T_1_1_", 1, 2, 7);
            LockFields(D, "H17201_T_1_2_", 1, 4, 7, 8, 10, 13);
            LockFields(D, "H17201_T_2_1_", 1);
            LockFields(D, "H17201_T_3_1_", 1, 2);
            LockFields(D, "H17201_T_4_1_", 7, 9, 10);
            LockFields(D, "H17201_T_5_1_", 1);
            LockFields(D, "H17205_T_1_1_", 2);
            LockFields(D, "H17205_T_2_5_", Range(1, 7));
            LockFields(D, "H17205_T_7_1_", 1);
            LockFields(D, "H17207_T_1_1_", 6);
            LockFields(D, "H17208_T_1_1_", 1, 6);
            LockFields(D, "H17208_T_1_2_", 1, 4, 8, 10, 13);
            LockFields(D, "H17208_T_3_1_", 1, 2);
            LockFields(D, "H17208_T_4_1_", 1, 2);
            LockFields(D, "H17320_T_1_1_", 1);

            // The lambda runs once for every row of the table, so C3 and C4 become 0 in each row;
            // a table with no rows is left unchanged.
            EditRows(D, "H050111", row =>
            {
                SetColumns(row, 0, 3, 4);
            });

            EditRows(D, "H080301", row =>
            {
                LockColumns(row, 18, 31);
            });

            EditRows(D, "H090201", row =>
            {
                // Locking writes Disabled into the A_C cells only and leaves the matching C values
                // as they are; the columns reset below are a separate list.
                LockColumns(row, 17, 18, 19, 20, 21, 139, 159, 239, 259, 638, 656, 658, 676, 677, 678);
                SetColumns(row, 0, 25, 29);
                // Range(121, 127) covers seven columns, C121 through C127, all set to 0.
                SetColumns(row, 0, Range(121, 127));
                SetColumns(row, 0, Range(141, 146));
                SetColumns(row, 0, Range(221, 225));
                SetColumns(row, 0, Range(241, 244));
                SetColumns(row, 0, Range(641, 644));
                SetColumns(row, 0, Range(661, 664));
                SetColumns(row, 0, Range(421, 423));
                SetColumns(row, 0, Range(441, 443));
                SetColumns(row, 0, Range(821, 823));
                SetColumns(row, 0, Range(841, 843));
                SetColumns(row, 0, 659, 679);
            });

            EditRows(D, "H100501", row =>
            {
                LockColumns(row, 26, 29, 221, 223, 226, 228, 231, 233, 236, 238);
            });

            EditRows(D, "H100601", row =>
            {
                LockColumns(row, 12);
            });

            EditRows(D, "H100801", row =>
            {
                LockColumns(row, 9);
            });

            EditRows(D, "H100802", row =>
            {
                LockColumns(row, 18);
            });

            EditRows(D, "H120101", row =>
            {
                // The cast unboxes C698 and needs it to hold a decimal; a DBNull or another boxed
                // type throws InvalidCastException. A nonzero value such as 3.5 becomes 12, and
                // zero is left as it is.
                if ((decimal)row["C698"] != 0m)
                {
                    row["C698"] = 12;
                }
                // Runs after the C698 rewrite, so the rewrite happens whatever lock state the row
                // ends with.
                LockColumns(row, 25, 30, 31, 499, 599, 601, 602, 603, 604, 605, 699, 799, 899);
                SetColumns(row, 0, 16, 22, 26, 35, 37, 480);
                SetColumns(row, 0, Range(701, 710));
            });

            EditRows(D, "H121001", row =>
            {
                LockColumns(row, 25);
                SetColumns(row, 0, 7, 8, 9, 24, 30, 32);
            });

            EditRows(D, "H121301", row =>
            {
                // Unlike C698, this unboxes as int and writes the result back in both cases:
                // nonzero becomes 12 and zero is written back as 0.
                row["C22"] = (int)row["C22"] != 0 ? 12 : 0;
                LockColumns(row, 17, 20, 24, 25, 27, 29);
                SetColumns(row, 0, 13, 14, 15, 18, 28, 30, 33, 34);
            });

            EditRows(D, "H130101", row =>
            {
                LockColumns(row, 15, 16, 306, 607);
            });

            EditRows(D, "H130201", row =>
            {
                LockColumns(row, 18, 22, 25, 27);
            });

            EditRows(D, "H130301", row =>
            {
                LockColumns(row, 31);
            });

            EditRows(D, "H130401", row =>
            {
                LockColumns(row, 32, 36);
            });

            EditRows(D, "H130501", row =>
            {
                LockColumns(row, 11, 14, 20, 118, 151, 251, 351, 451);
                LockColumns(row, Range(511, 527));
            });

            EditRows(D, "H140501", row =>
            {
                LockColumns(row, 20, 22, 30, 31, 32);
                // Some columns get an empty string and others 0; the value is passed as an object
                // to the row indexer, which is left to convert it to each column's type.
                SetColumns(row, "", 17, 18, 19, 23, 24, 25, 26);
                SetColumns(row, 0, 29);
            });

            EditRows(D, "H161101", row =>
            {
                // The two checks are independent, so C11 and C16 are each replaced by 12 only when
                // their own value is nonzero.
                if ((int)row["C11"] != 0)
                {
                    row["C11"] = 12;
                }
                if ((int)row["C16"] != 0)
                {
                    row["C16"] = 12;
                }
                LockColumns(row, 9, 12, 14, 17);
                SetColumns(row, 0, 22, 23, 27);
            });

            EditRows(D, "H171001", row =>
            {
                // Four blocks of five columns each, for example A_C301 through A_C305.
                LockColumns(row, Range(301, 305));
                LockColumns(row, Range(501, 505));
                LockColumns(row, Range(701, 705));
                LockColumns(row, Range(901, 905));
                // Steps(280, 4, 200) gives 280, 480, 680, 880, and the next line gives 320, 520,
                // 720, 920, one column per block of 200.
                LockColumns(row, Steps(280, 4, 200));
                LockColumns(row, Steps(320, 4, 200));
            });

            EditRows(D, "H172011", row =>
            {
                SetColumns(row, 0, 5, 6, 7, 8, 10, 11);
            });

            EditRows(D, "H172012", row =>
            {
                LockColumns(row, 6);
                SetColumns(row, 0, 2, 3, 5, 7);
            });

            EditRows(D, "H172013", row =>
            {
                SetColumns(row, 0, 4, 5, 6, 8);
            });

            EditRows(D, "H172014", row =>
            {
                LockColumns(row, 24, 26);
                SetColumns(row, "", 15, 20);
                SetColumns(row, 0, 16, 17, 18, 21, 22, 23, 25, 27, 28);
            });

            EditRows(D, "H172051", row =>
            {
                LockColumns(row, 25);
                SetColumns(row, "", 15, 20);
                SetColumns(row, 0, 16, 17, 18, 21, 22, 23, 24, 26);
            });

            EditRows(D, "H172061", row =>
            {
                LockColumns(row, 399, 699, 799);
            });

            EditRows(D, "H172081", row =>
            {
                LockColumns(row, 6);
                SetColumns(row, 0, 2, 3, 5, 7);
            });

            EditRows(D, "H172082", row =>
            {
                LockColumns(row, 13);
                SetColumns(row, 0, 8, 9, 10, 11);
            });

            EditRows(D, "H173051", row =>
            {
                LockColumns(row, 712);
                LockColumns(row, Range(801, 810));
                LockColumns(row, 812, 501, 502, 503, 504);
                // Nine starting columns, each expanded by Steps(start, 4, 100); start 115 gives
                // 115, 215, 315, 415, so the loop locks 36 columns.
                foreach (int start in new int[] { 115, 117, 120, 122, 125, 127, 129, 131, 133 })
                {
                    LockColumns(row, Steps(start, 4, 100));
                }
                LockColumns(row, 505, 506, 507, 508, 509);
            });

            EditRows(D, "H173061", row =>
            {
                LockColumns(row, 132);
                // Steps(142, 10, 2) gives the ten even columns 142 through 160, and Steps(332, 10,
                // 2) gives 332 through 350.
                LockColumns(row, Steps(142, 10, 2));
                LockColumns(row, Steps(332, 10, 2));
                LockColumns(row, 162, 292, 322, 352);
            });

            EditRows(D, "H173071", row =>
            {
                LockColumns(row, 132);
                LockColumns(row, Steps(142, 10, 2));
                // Steps(172, 10, 2) gives the even columns 172 through 190.
                LockColumns(row, Steps(172, 10, 2));
                LockColumns(row, 162, 192);
            });

            EditRows(D, "H173081", row =>
            {
                LockColumns(row, Range(551, 556));
                LockColumns(row, Range(751, 756));
                LockColumns(row, Range(951, 956));
                LockColumns(row, 399, 599, 699, 799, 899, 999);
                LockColumns(row, 1551, 1552, 1751, 1752, 1951, 1952);
                LockColumns(row, 1397, 1399, 1597, 1598, 1599, 1697, 1699, 1797, 1798, 1799, 1897, 1899, 1997, 1998, 1999, 2001);
            });

            EditRows(D, "H173101", row =>
            {
                LockColumns(row, 29, 520);
                SetColumns(row, 0, 17, 21, 23, 25, 27, 41);
                SetColumns(row, "", 19, 20, 22, 24, 26, 28, 39, 40, 42);
                SetColumns(row, "", Range(502, 508));
                SetColumns(row, "", 510, 511, 514, 515, 516, 517, 518, 521);
            });

            EditRows(D, "H173111", row =>
            {
                LockColumns(row, 399, 499, 599, 899, 999, 1099);
                SetColumns(row, "", 13, 15);
                foreach (int start in new int[] { 301, 401, 501, 801, 901, 1001 })
                {
                    // Range(start, start + 10) covers eleven columns, so start 301 gives C301
                    // through C311; this happens for each of the six starts.
                    SetColumns(row, "", Range(start, start + 10));
                }
                SetColumns(row, "", 398, 498, 598);
            });

            EditRows(D, "H173131", row =>
            {
                LockColumns(row, 130, 140, 142, 148, 500);
                LockColumns(row, Range(501, 507));
                SetColumns(row, "", Range(123, 129));
                SetColumns(row, "", Range(131, 139));
                SetColumns(row, "", 143, 144, 146);
                SetColumns(row, 0, 147);
            });

            EditRows(D, "H173151", row =>
            {
                LockColumns(row, 13, 14, 15, 20, 110, 1001, 1003, 1004, 1005, 1006, 1008, 1009, 1010, 1011, 1402, 1407, 1800);
                LockColumns(row, Range(1801, 1807));
                SetColumns(row, "", 18);
                SetColumns(row, 0, 19);
                // The numbers are not in order (123 comes before 116); each assignment stands
                // alone, so the order does not change the result.
                SetColumns(row, "", 100, 101, 102, 103, 105, 106, 107, 108, 109, 112, 113, 114, 115, 123, 116, 118, 120, 121);
                SetColumns(row, "", 200, 201, 203, 204, 205, 209, 210, 211, 212, 213, 214, 216, 217, 219, 220, 222, 223, 224, 226, 227);
                SetColumns(row, "", 1101, 1102, 1103, 1104, 1106, 1107);
                SetColumns(row, "", 1201, 1202, 1203, 1204, 1206, 1207);
                SetColumns(row, "", 1301, 1302, 1303, 1305, 1306, 1307, 1308);
                SetColumns(row, "", 1401, 1404, 1405, 1406);
            });

            EditRows(D, "H173171", row =>
            {
                LockColumns(row, 101, 102, 103, 109, 212, 219, 220, 1001, 1003, 1004, 1005, 1006, 1008, 1009, 1010, 1011, 1320, 1700);
                LockColumns(row, Range(1701, 1707));
                SetColumns(row, "", 107);
                SetColumns(row, 0, 108);
                SetColumns(row, "", 200, 201, 203, 204, 205, 210, 213, 215, 216, 217);
                SetColumns(row, "", 300, 301, 302, 303, 305, 306);
                SetColumns(row, "", 1101, 1102, 1103, 1104, 1106, 1107);
                SetColumns(row, "", 1201, 1202, 1203, 1205, 1206, 1207, 1208);
                SetColumns(row, "", Range(1301, 1314));
                SetColumns(row, "", 1317, 1318, 1319);
            });

            EditRows(D, "H173191", row =>
            {
                LockColumns(row, 23, 24, 101, 107, 108, 109, 201, 207, 208, 209, 318, 324);
                SetColumns(row, "", 16, 17, 18, 19, 20, 22, 102, 103, 105, 106, 202, 203, 205, 206, 294);
                SetColumns(row, 0, 296, 298);
                SetColumns(row, "", 313, 314, 315, 316, 317, 319, 320, 321, 322, 323, 326, 327, 328);
            });

            EditRows(D, "H173201", row =>
            {
                LockColumns(row, 21, 22, 101, 107, 108, 109, 201, 207, 208, 209, 318, 324);
                SetColumns(row, 0, 14);
                SetColumns(row, "", 16, 17, 18, 20, 102, 103, 105, 106, 202, 203, 205, 206);
                SetColumns(row, "", 313, 314, 315, 316, 317, 319, 320, 321, 322, 323, 326, 327, 328);
            });

            EditRows(D, "HSOSIK1", row =>
            {
                LockColumns(row, 300, 301, 302, 320, 321, 322);
            });

            // Deletions run last, after all locks and row edits; this prefix locks 1 to 4 and 13
            // above and deletes 8, 11 and 16 here.
            DeleteValues(D, "H06560_T_2_1_", 8, 11, 16);
            DeleteValues(D, "H06560_T_3_5_", Range(1, 7));
            DeleteValues(D, "H06570_T_1_1_", 6, 7, 8, 14, 15, 17, 20);
            DeleteValues(D, "H10060_T_1_1_", Range(2, 8));
            DeleteValues(D, "H10110_T_1_1_", 1, 2, 4, 12);
            DeleteValues(D, "H10110_T_1_2_", 1, 5, 6, 8);
            DeleteValues(D, "H10080_T_1_1_", 1, 2, 4, 5, 10);
            DeleteValues(D, "H10080_T_1_2_", 1, 4, 7, 10, 11);
            DeleteValues(D, "H10080_T_3_1_", Range(1, 3));
            DeleteValues(D, "H10080_T_4_1_", 1, 4);
            DeleteValues(D, "H10080_T_5_1_", 2, 3, 6);
            DeleteValues(D, "H10080_T_8_1_", 8);
            // A second call on the H10110_T_1_1_ prefix; together with the earlier call it deletes
            // 1, 2, 4, 6 and 12.
            DeleteValues(D, "H10110_T_1_1_", 6);
            DeleteValues(D, "H12130_T_2_1_", 9);
            DeleteValues(D, "H12130_T_2_2_", 4, 6, 7);
            DeleteValues(D, "H17100_T_1_1_", 1, 2, 3);
            DeleteValues(D, "H17100_T_2_1_", 1, 2, 4);
            DeleteValues(D, "H17100_T_3_1_", 1);
            DeleteValues(D, "H17100_T_4_1_", 2, 15, 16);
            DeleteValues(D, "H17100_T_5_1_", 1, 2, 3, 13, 15, 17);
            DeleteValues(D, "H17200_T_1_1_", 1, 2, 5, 6, 7, 11);
            DeleteValues(D, "H17201_T_1_1_", 4, 5, 6, 8, 9, 11, 12, 13, 15);
            DeleteValues(D, "H17201_T_1_2_", 3, 6, 9, 12);
            DeleteValues(D, "H17201_T_4_1_", 1, 2, 6);
            DeleteValues(D, "H17205_T_1_1_", 1, 3);
            DeleteValues(D, "H17205_T_3_1_", 1);
            DeleteValues(D, "H17205_T_6_1_", 1, 2);
            DeleteValues(D, "H17207_T_1_1_", 1, 2, 4, 5, 8);
            DeleteValues(D, "H17208_T_1_1_", 2, 4, 5, 7, 8, 9, 11, 12, 13, 14, 15, 17, 18);
            DeleteValues(D, "H17208_T_1_2_", 3, 6, 7, 9, 12);
            DeleteValues(D, "H17208_T_2_1_", 1, 2, 3, 5, 6);
            DeleteValues(D, "H17320_T_1_1_", 2);
        }

        /// <summary>
        /// Builds each key as prefix plus number, for example "H17201_T_1_1_" and 7 give
        /// "H17201_T_1_1_7", and sets that field's A to Locked; an empty number list does nothing.
        /// </summary>
        private static void LockFields(DataManager data, string prefix, params int[] numbers)
        {
            foreach (int number in numbers)
            {
                data[prefix + number].A = Locked;
            }
        }

        /// <summary>
        /// Builds keys the same way as LockFields and hands each one to DataManager.DeleteValue in
        /// list order.
        /// </summary>
        private static void DeleteValues(DataManager data, string prefix, params int[] numbers)
        {
            foreach (int number in numbers)
            {
                data.DeleteValue(prefix + number);
            }
        }

        /// <summary>
        /// Looks the table up by name; the DataTableCollection name indexer returns null for an
        /// unknown name, so a missing table throws NullReferenceException here. BeginEdit and
        /// EndEdit wrap each row so its changes are applied as one edit, with validation and change
        /// events held until EndEdit.
        /// </summary>
        private static void EditRows(DataManager data, string tableName, System.Action<DataRow> edit)
        {
            foreach (DataRow row in data.T.Tables[tableName].Rows)
            {
                row.BeginEdit();
                edit(row);
                row.EndEdit();
            }
        }

        /// <summary>
        /// Writes Locked into the column named "A_C" plus the number, so 18 addresses "A_C18"; the
        /// row's table must have that column or the indexer throws.
        /// </summary>
        private static void LockColumns(DataRow row, params int[] columns)
        {
            foreach (int column in columns)
            {
                row["A_C" + column] = Locked;
            }
        }

        /// <summary>
        /// Writes the same value into each column named "C" plus the number, so 0 with 16 and 22
        /// sets C16 and C22; the value object is reused for every column.
        /// </summary>
        private static void SetColumns(DataRow row, object value, params int[] columns)
        {
            foreach (int column in columns)
            {
                row["C" + column] = value;
            }
        }

        private static int[] Range(int first, int last)
        {
            // Inclusive on both ends: Range(1, 5) gives count 5 and returns 1..5. When last is
            // less than first the count is negative, the loop never runs, and an empty array is
            // returned.
            return Steps(first, last - first + 1, 1);
        }

        /// <summary>
        /// Returns count values starting at first, spaced step apart: Steps(142, 10, 2) yields 142,
        /// 144, ..., 160. A count of zero or less returns an empty array.
        /// </summary>
        private static int[] Steps(int first, int count, int step)
        {
            List<int> numbers = new List<int>();
            for (int i = 0; i < count; i++)
            {
                numbers.Add(first + i * step);
            }
            return numbers.ToArray();
        }

        /// <summary>
        /// Execute and every helper are static, so no instance state is needed to run the
        /// conversion.
        /// </summary>
        public ConvertChukanHIREN()
        {
        }
    }
}
