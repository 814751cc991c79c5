/*
 * Fills the LITRAN form's fields in the shared DataManager D. Calculate first sets field
 * attributes (gray, white or normal) from the filing category in X_SHINKOKUKBNkubunCD, then fills
 * values through one of two paths: YoteiProc for 予定 and NotYoteiProc for every other category.
 * Both paths copy values from other forms' keys (H18000, H01010, LFUKEN, LSICHO, K01000) into
 * LITRAN rows, derive some columns by arithmetic, and compute the row-16 totals last. Many lines
 * read LITRAN fields written a few lines earlier, so the order of assignments inside each path
 * must be kept.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 明楼人等「LITRAN」書式の計算式クラス
    /// </summary>
    public class CalculateLITRAN : ICalculate
    {
        /// <summary>
        /// 書式を特定するコード
        /// ※プログラムで使用することはありませんが、書式の特定はできるようにしておきます
        /// </summary>
        public string FormName { get { return "LITRAN"; } }

        /// <summary>
        /// 計算式を実行するメソッド
        /// ※このメソッドが、明楼人等から呼び出されます
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any exception from the key lookups or from either path leaves this method through
            // the rethrow in the catch block.
            try
            {
                //再生の場合は一部の欄をグレーとし、通常の欄は入力可能とする
                if (D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.再生)
                {
                    // For 再生 these three fields are forced to Gray whatever they held before.
                    D["LITRAN_T_2_4_1"].A = FieldAttribute.Gray;
                    D["LITRAN_T_2_4_19"].A = FieldAttribute.Gray;
                    D["LITRAN_T_2_6_15"].A = FieldAttribute.Gray;

                    // The next seven fields are promoted to White only if they are currently
                    // Normal. A field that already has another attribute, such as Gray, keeps it.
                    if (D["LITRAN_T_2_6_4"].A == FieldAttribute.Normal) D["LITRAN_T_2_6_4"].A = FieldAttribute.White;
                    if (D["LITRAN_T_2_6_5"].A == FieldAttribute.Normal) D["LITRAN_T_2_6_5"].A = FieldAttribute.White;
                    if (D["LITRAN_T_2_6_6"].A == FieldAttribute.Normal) D["LITRAN_T_2_6_6"].A = FieldAttribute.White;
                    if (D["LITRAN_T_2_6_20"].A == FieldAttribute.Normal) D["LITRAN_T_2_6_20"].A = FieldAttribute.White;
                    if (D["LITRAN_T_2_6_17"].A == FieldAttribute.Normal) D["LITRAN_T_2_6_17"].A = FieldAttribute.White;
                    if (D["LITRAN_T_2_6_9"].A == FieldAttribute.Normal) D["LITRAN_T_2_6_9"].A = FieldAttribute.White;
                    if (D["LITRAN_T_2_6_13"].A == FieldAttribute.Normal) D["LITRAN_T_2_6_13"].A = FieldAttribute.White;
                }
                else
                {
                    // For every category other than 再生, all ten fields are reset to Normal. This
                    // replaces whatever attribute an earlier 再生 setting left on the same fields.
                    D["LITRAN_T_2_4_1"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_4_19"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_15"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_4"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_5"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_6"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_20"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_17"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_9"].A = FieldAttribute.Normal;
                    D["LITRAN_T_2_6_13"].A = FieldAttribute.Normal;
                }

                // Only 予定 takes YoteiProc. 再生, 修正 and every other code go to NotYoteiProc. The
                // attribute block above has already run regardless of which path follows.
                if (D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.予定)
                {
                    YoteiProc(D);
                }
                else
                {
                    NotYoteiProc(D);
                }
            }
            catch (Exception ex)
            {
                //エラーハンドリングは明楼人等で行います。
                throw ex;
            }
        }

        /// <summary>
        /// 予定申告書の場合はこちら
        /// </summary>
        private void YoteiProc(DataManager D)
        {

            // Header labels for the 予定 layout. NotYoteiProc writes different labels to the same
            // two fields.
            D["LITRAN_T_1_1_1"].S = "既納付額";
            D["LITRAN_T_1_1_2"].S = "申告納付額";


            // Rows 1 and 19 take columns 1 and 2 from H18000, and column 3 is column 1 minus
            // column 2. For example, 50,000 and 20,000 give 30,000, and 10,000 and 20,000 give
            // -10,000. Nothing clamps the result at zero.
            D["LITRAN_T_2_1_1"].C = D["H18000_T_1_1_5"].C;//源泉徴収税額
            D["LITRAN_T_2_2_1"].C = D["H18000_T_1_1_6"].C;//予定納税額
            D["LITRAN_T_2_3_1"].C = D["LITRAN_T_2_1_1"].C - D["LITRAN_T_2_2_1"].C;//計
            // In this path, columns 4 to 6 of rows 1 and 19 are always 0.
            D["LITRAN_T_2_4_1"].C = 0;//中間納付税額
            D["LITRAN_T_2_5_1"].C = 0;//納付額
            D["LITRAN_T_2_6_1"].C = 0;//充当額

            D["LITRAN_T_2_1_19"].C = D["H18000_T_1_2_5"].C;//源泉所得税
            D["LITRAN_T_2_2_19"].C = D["H18000_T_1_2_6"].C;//予定納税額
            D["LITRAN_T_2_3_19"].C = D["LITRAN_T_2_1_19"].C - D["LITRAN_T_2_2_19"].C;//計
            D["LITRAN_T_2_4_19"].C = 0;//中間納付税額
            D["LITRAN_T_2_5_19"].C = 0;//納付額
            // Row 19's column-6 value is stored under key LITRAN_T_2_6_18, not _6_19. The totals
            // in NotYoteiProc read the same key.
            D["LITRAN_T_2_6_18"].C = 0;//充当額

            // Row 2 is zero in every column for 予定.
            D["LITRAN_T_2_1_2"].C = 0;//外国税額控除
            D["LITRAN_T_2_2_2"].C = 0;// 予定納税額
            D["LITRAN_T_2_3_2"].C = 0;//計
            D["LITRAN_T_2_4_2"].C = 0;//中間納付税額
            D["LITRAN_T_2_5_2"].C = 0;//納付額
            D["LITRAN_T_2_6_2"].C = 0;//充当額

            // Rows 3 to 6 map to LFUKEN sub-indexes out of order: row 3 reads sub-index 4, row 4
            // reads 1, row 5 reads 2 and row 6 reads 3. Columns 1 to 3 come from LFUKEN_T_2_3,
            // _2_4 and _2_5.
            D["LITRAN_T_2_1_3"].C = D["LFUKEN_T_2_3_4"].C;//都道府県民税 利子割額
            D["LITRAN_T_2_2_3"].C = D["LFUKEN_T_2_4_4"].C;//同上 予定納税額
            D["LITRAN_T_2_3_3"].C = D["LFUKEN_T_2_5_4"].C;//同上 計
            D["LITRAN_T_2_4_3"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_3"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_3"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_4"].C = D["LFUKEN_T_2_3_1"].C;//同上 配当割額
            D["LITRAN_T_2_2_4"].C = D["LFUKEN_T_2_4_1"].C;//同上 予定納税額
            D["LITRAN_T_2_3_4"].C = D["LFUKEN_T_2_5_1"].C;//同上 計
            D["LITRAN_T_2_4_4"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_4"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_4"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_5"].C = D["LFUKEN_T_2_3_2"].C;//同上 利子割額
            D["LITRAN_T_2_2_5"].C = D["LFUKEN_T_2_4_2"].C;//同上 予定納税額
            D["LITRAN_T_2_3_5"].C = D["LFUKEN_T_2_5_2"].C;//同上 計
            D["LITRAN_T_2_4_5"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_5"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_5"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_6"].C = D["LFUKEN_T_2_3_3"].C;//同上 配当割額
            D["LITRAN_T_2_2_6"].C = D["LFUKEN_T_2_4_3"].C;//同上 予定納税額
            D["LITRAN_T_2_3_6"].C = D["LFUKEN_T_2_5_3"].C;//同上 計
            D["LITRAN_T_2_4_6"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_6"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_6"].C = 0;//同上 充当額

            // For rows 20 and 17, column 3 reads an LFUKEN sub-index one higher than columns 1 and
            // 2 (12 against 11, and 11 against 10).
            D["LITRAN_T_2_1_20"].C = D["LFUKEN_T_2_3_11"].C;//森林環境税 予定納税額
            D["LITRAN_T_2_2_20"].C = D["LFUKEN_T_2_4_11"].C;//同上 課税標準額
            D["LITRAN_T_2_3_20"].C = D["LFUKEN_T_2_5_12"].C;//同上 税額
            D["LITRAN_T_2_4_20"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_20"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_20"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_17"].C = D["LFUKEN_T_2_3_10"].C;//森林環境均等割 予定納税額
            D["LITRAN_T_2_2_17"].C = D["LFUKEN_T_2_4_10"].C;//同上 課税標準額
            D["LITRAN_T_2_3_17"].C = D["LFUKEN_T_2_5_11"].C;//同上 税額
            D["LITRAN_T_2_4_17"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_17"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_17"].C = 0;//同上 充当額

            // Rows 7, 8 and 9 read LFUKEN sub-indexes 8, 5 and 6.
            D["LITRAN_T_2_1_7"].C = D["LFUKEN_T_2_3_8"].C;//みなし配当割額に都補てる額 予定納税額
            D["LITRAN_T_2_2_7"].C = D["LFUKEN_T_2_4_8"].C;//同上 課税標準額
            D["LITRAN_T_2_3_7"].C = D["LFUKEN_T_2_5_8"].C;//同上 税額
            D["LITRAN_T_2_4_7"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_7"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_7"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_8"].C = D["LFUKEN_T_2_3_5"].C;//株式譲渡所得割額に都補てる額 予定納税額
            D["LITRAN_T_2_2_8"].C = D["LFUKEN_T_2_4_5"].C;//同上 課税標準額
            D["LITRAN_T_2_3_8"].C = D["LFUKEN_T_2_5_5"].C;//同上 税額
            D["LITRAN_T_2_4_8"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_8"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_8"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_9"].C = D["LFUKEN_T_2_3_6"].C;//先物取引に係る雑所得30課税標準額に都補てん 予定納税額
            D["LITRAN_T_2_2_9"].C = D["LFUKEN_T_2_4_6"].C;//同上 課税標準額
            D["LITRAN_T_2_3_9"].C = D["LFUKEN_T_2_5_6"].C;//同上 税額
            D["LITRAN_T_2_4_9"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_9"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_9"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_11"].C = D["LSICHO_T_2_3_3"].C;//消費税・地方消費税 予定納税額
            D["LITRAN_T_2_2_11"].C = D["LSICHO_T_2_4_3"].C;//同上 課税標準額
            // Row 11's column 3 is the sum of two LSICHO fields (sub-indexes 3 and 4). Rows 12 and
            // 13 copy a single field each.
            D["LITRAN_T_2_3_11"].C = D["LSICHO_T_2_5_3"].C + D["LSICHO_T_2_5_4"].C;//同上 税額
            D["LITRAN_T_2_4_11"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_11"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_11"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_12"].C = D["LSICHO_T_2_3_1"].C;//消費税 予定納税額
            D["LITRAN_T_2_2_12"].C = D["LSICHO_T_2_4_1"].C;//同上 課税標準額
            D["LITRAN_T_2_3_12"].C = D["LSICHO_T_2_5_1"].C;//同上 税額
            D["LITRAN_T_2_4_12"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_12"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_12"].C = 0;//同上 充当額

            D["LITRAN_T_2_1_13"].C = D["LSICHO_T_2_3_2"].C;//地方消費税 予定納税額
            D["LITRAN_T_2_2_13"].C = D["LSICHO_T_2_4_2"].C;//同上 課税標準額
            D["LITRAN_T_2_3_13"].C = D["LSICHO_T_2_5_2"].C;//同上 税額
            D["LITRAN_T_2_4_13"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_13"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_13"].C = 0;//同上 充当額

            // Row 14 is zero in every column here.
            D["LITRAN_T_2_1_14"].C = 0;//印紙　予定納税額
            D["LITRAN_T_2_2_14"].C = 0;//同上 納付印紙額
            D["LITRAN_T_2_3_14"].C = 0;//同上 誤払額
            D["LITRAN_T_2_4_14"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_14"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_14"].C = 0;//同上 充当額

            // Row 15 reads columns 1 and 2, which this method never writes, so they keep whatever
            // D already holds. A positive difference is passed through Utility.RoundDown with
            // digit argument 2. A zero or negative difference is kept unchanged: for example,
            // 1,000 minus 1,500 stays -500.
            D["LITRAN_T_2_3_15"].C = D["LITRAN_T_2_1_15"].C - D["LITRAN_T_2_2_15"].C;//退職所得のみ 差引税額
            //差引税額が正数なら100円未満を切り捨て、負数なら計算しない
            D["LITRAN_T_2_3_15"].C = D["LITRAN_T_2_3_15"].C > 0 ? Utility.RoundDown(D["LITRAN_T_2_3_15"].C, 2) : D["LITRAN_T_2_3_15"].C;
            // Only column 3 of row 15 is derived. Columns 4 to 6 are zeroed like the other rows.
            D["LITRAN_T_2_4_15"].C = 0;//同上 中間申告税額
            D["LITRAN_T_2_5_15"].C = 0;//同上 納付額
            D["LITRAN_T_2_6_15"].C = 0;//同上 充当額

            // The column totals of row 16 add rows 1, 19, 2, 3, 7, 11, 14 and 15 only. Rows 4 to
            // 6, 20, 17, 8, 9, 12 and 13 are not added. These sums must stay after every row they
            // read, including the row-15 rounding above.
            D["LITRAN_T_2_1_16"].C = D["LITRAN_T_2_1_1"].C + D["LITRAN_T_2_1_19"].C + D["LITRAN_T_2_1_2"].C + D["LITRAN_T_2_1_3"].C + D["LITRAN_T_2_1_7"].C +
                                        D["LITRAN_T_2_1_11"].C + D["LITRAN_T_2_1_14"].C + D["LITRAN_T_2_1_15"].C;//完納 8 計

            D["LITRAN_T_2_2_16"].C = D["LITRAN_T_2_2_1"].C + D["LITRAN_T_2_2_19"].C + D["LITRAN_T_2_2_2"].C + D["LITRAN_T_2_2_3"].C + D["LITRAN_T_2_2_7"].C +
                                        D["LITRAN_T_2_2_11"].C + D["LITRAN_T_2_2_14"].C + D["LITRAN_T_2_2_15"].C;//完納 8 計

            D["LITRAN_T_2_3_16"].C = D["LITRAN_T_2_3_1"].C + D["LITRAN_T_2_3_19"].C + D["LITRAN_T_2_3_2"].C + D["LITRAN_T_2_3_3"].C + D["LITRAN_T_2_3_7"].C +
                                        D["LITRAN_T_2_3_11"].C + D["LITRAN_T_2_3_14"].C + D["LITRAN_T_2_3_15"].C;//完納 8 計

            // Columns 4 to 6 of the total are set directly to 0, matching the zeros written into
            // every row above.
            D["LITRAN_T_2_4_16"].C = 0; //完納 8 計
            D["LITRAN_T_2_5_16"].C = 0; //完納 8 計
            D["LITRAN_T_2_6_16"].C = 0; //完納 8 計

        }

        /// <summary>
        /// 予定申告書以外の場合はこちら
        /// </summary>
        private void NotYoteiProc(DataManager D)
        {
            //共通処理
            bool flag_isZeimushoshinkoku = D["K01000_T_1_1_19"].C == 0;//0なら1を用いる
            // The first flag is true only when K01000_T_1_1_19 is exactly 0. The other two are
            // true only when their fields are exactly 1, so a value such as 2 makes them false.
            bool flag_isMinashiCheckOn = D["K01000_T_1_1_42"].C == 1;//1なら1を用いる
            bool flag_isMinashi134ja = D["K01000_T_1_1_43"].C == 1;//1なら1を用いる


            //以下特別処理
            ShinkokuKubunCD shinkokukbn = LambdaMainProperty.ShinkokuKubun(D["X_SHINKOKUKBNkubunCD"].I);
            // These two flags drive the rest of the method: flag_IsSyukushiteMinashi is true only
            // for 再生, and flag_IsSeisei only for 修正.
            bool flag_IsSyukushiteMinashi = shinkokukbn == ShinkokuKubunCD.再生;
            bool flag_IsSeisei = shinkokukbn == ShinkokuKubunCD.修正;


            //摘要
            D["LITRAN_T_2_1_14"].A = shinkokukbn == ShinkokuKubunCD.過年修正 ? FieldAttribute.Normal : FieldAttribute.Gray; //過年修正の場合のみ過年修正摘要を可能とする
            // Labels switch on 修正 alone. 再生 and the other categories share the second pair of
            // labels.
            D["LITRAN_T_1_1_1"].S = flag_IsSeisei ? "既確定納付額" : "予定中間納付額";
            D["LITRAN_T_1_1_2"].S = flag_IsSeisei ? "修正申告納付額" : "申告納付額";

            //１行目
            if (!flag_IsSeisei)
            {//修正以外
                // Outside 修正, row 1's column 2 is a direct copy of H01010_T_1_1_15.
                D["LITRAN_T_2_2_1"].C = D["H01010_T_1_1_15"].C;//第1表の13行目
            }
            else
            {
                // For 修正, it is 1_1_15 + 1_2_10 - 1_2_12 - 1_2_11. For example, 80,000 + 10,000 -
                // 5,000 - 3,000 = 82,000.
                D["LITRAN_T_2_2_1"].C = D["H01010_T_1_1_15"].C + D["H01010_T_1_2_10"].C - D["H01010_T_1_2_12"].C - D["H01010_T_1_2_11"].C;//修正
            }

            //１９行目
            if (!flag_IsSeisei)
            {//修正以外
                // Row 19 follows the same pattern using the table-8 field.
                D["LITRAN_T_2_2_19"].C = D["H01010_T_8_1_10"].C;//第8表
            }
            else
            {
                // For 修正, row 19 uses table-10 adjustments: 8_1_10 + 10_1_4 - 10_1_5 - 10_1_6.
                D["LITRAN_T_2_2_19"].C = D["H01010_T_8_1_10"].C + D["H01010_T_10_1_4"].C - D["H01010_T_10_1_5"].C - D["H01010_T_10_1_6"].C;//修正
            }

            //3行目
            if (!flag_IsSeisei)
            {//修正以外
                // For example, 100,000 - 20,000 - 0 - 0 gives 70,000. If the three subtracted
                // fields total 130,000 instead, the result is -30,000, and that negative value is
                // stored as is.
                D["LITRAN_T_2_3_1"].C = D["H01010_T_1_1_16"].C - D["H01010_T_1_2_2"].C - D["H01010_T_1_2_3"].C - D["H01010_T_1_2_4"].C;//納付の場合はそのまま、還付の場合は計算後、マイナスの値を表示
            }
            else
            {//修正
                // For 修正, column 3 is the sum of two H01010 fields instead of a difference.
                D["LITRAN_T_2_3_1"].C = D["H01010_T_1_2_14"].C + D["H01010_T_1_2_13"].C;//再計算の分足す再計算前の計算
            }

            //１９行目
            if (!flag_IsSeisei)
            {//修正以外
                // Same scheme as row 1, with two subtracted fields from table 8.
                D["LITRAN_T_2_3_19"].C = D["H01010_T_8_1_11"].C - D["H01010_T_8_2_1"].C - D["H01010_T_8_2_2"].C;//納付の場合はそのまま、還付の場合は計算後、マイナスの値を表示

            }
            else
            {//修正
                // For 修正, row 19's column 3 is a single copy from table 10.
                D["LITRAN_T_2_3_19"].C = D["H01010_T_10_1_7"].C;//修正

            }

            //計数
            D["LITRAN_T_2_1_1"].C = D["LITRAN_T_2_2_1"].C + D["LITRAN_T_2_3_1"].C;
            // With the line above, column 1 is derived as column 2 + column 3, so both blocks
            // above must run first. For example, 20,000 + 70,000 = 90,000.
            D["LITRAN_T_2_1_19"].C = D["LITRAN_T_2_2_19"].C + D["LITRAN_T_2_3_19"].C;

            //充当額 4行目
            D["LITRAN_T_2_4_1"].C = 0;//中間納付額 
            // Column 4 of rows 1 and 19 is always 0 in this path.
            D["LITRAN_T_2_4_19"].C = 0;

            //充当額 5行目
            D["LITRAN_T_2_5_1"].C = !flag_IsSeisei ? D["LITRAN_T_2_3_1"].C - D["LITRAN_T_2_4_1"].C : 0;
            // Outside 修正, column 5 equals column 3 minus column 4. Since column 4 is 0, it is
            // simply column 3. For 修正, it is 0.
            D["LITRAN_T_2_5_19"].C = !flag_IsSeisei ? D["LITRAN_T_2_3_19"].C - D["LITRAN_T_2_4_19"].C : 0;

            //充当額 6行目
            decimal c = 0; //5行目
            decimal result_strip = 0;//6行目（括弧内）
            decimal result = 0;//6行目（括弧外）

            // Defaults to 0. It is replaced only when the category is 再生 and K01000_T_1_1_19 is 0.
            D["LITRAN_T_2_6_1"].C = 0;
            if (flag_IsSyukushiteMinashi)
            {
                if (flag_isZeimushoshinkoku)
                {//納税申告書チェックオフ
                    // c is 1_1_14 minus 1_1_5, 1_1_7 and 1_1_10, passed through
                    // Utility.NegativeToZero. A zero divisor K01000_T_3_1_1 gives result_strip 0,
                    // so the field becomes 0. For example, c = 3,600,000 with divisor 12 gives
                    // 300,000, then ×6 = 1,800,000. That exceeds 100,000, so the field gets
                    // RoundDown(1,800,000, 2). With c = 120,000, the result is 10,000 ×6 = 60,000,
                    // which is at most 100,000, so the field gets 0.
                    c = Utility.NegativeToZero(D["H01010_T_1_1_14"].C - (D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C));
                    result_strip = D["K01000_T_3_1_1"].C != 0 ? Utility.RoundDown(c / D["K01000_T_3_1_1"].C, 0) : 0;
                    result = Utility.RoundDown(result_strip, 0) * 6;
                    D["LITRAN_T_2_6_1"].C = result <= 100000 ? 0 : Utility.RoundDown(result, 2);
                }
                else
                {
                    D["LITRAN_T_2_6_1"].C = 0;
                }
            }

            // 充当額 19行目
            if (flag_isZeimushoshinkoku && flag_IsSyukushiteMinashi)
            {
                // Unlike row 1, the guard here is > 0, so a negative divisor also gives 0. There
                // is no NegativeToZero step in this path.
                if (D["K01000_T_3_1_1"].C > 0)
                {
                    // The threshold test uses the same row-1 inputs, but the stored value comes
                    // from H01010_T_8_1_9 less RoundDown(1_1_10 × 0.044m, 0). For example, with
                    // divisor 12, 8_1_9 = 240,000 and 1_1_10 = 0, the value is 20,000 ×6 = 120,000
                    // before the final RoundDown(…, 2). Row 19 can therefore be nonzero even when
                    // its own product is small.
                    D["LITRAN_T_2_6_18"].C = Utility.RoundDown((D["H01010_T_1_1_14"].C - D["H01010_T_1_1_10"].C - D["H01010_T_1_1_7"].C - D["H01010_T_1_1_5"].C)
                                                                                                          / D["K01000_T_3_1_1"].C, 0) * 6 > 100000 ?
                        Utility.RoundDown(Utility.RoundDown((D["H01010_T_8_1_9"].C - Utility.RoundDown(D["H01010_T_1_1_10"].C * 0.044m, 0)) / D["K01000_T_3_1_1"].C, 0) * 6, 2) : 0;
                }
                else
                {
                    D["LITRAN_T_2_6_18"].C = 0;
                }
            }
            else
            {
                D["LITRAN_T_2_6_18"].C = 0;
            }

            //２行目
            if (!flag_IsSeisei)
            {//修正以外
                // Outside 修正, column 2 of row 2 sums two H01010 fields. For 修正, columns 2 and 3
                // are both 0.
                D["LITRAN_T_2_2_2"].C = D["H01010_T_4_1_3"].C + D["H01010_T_8_1_7"].C;//第1表の36行目
            }
            else
            {//修正モード
                D["LITRAN_T_2_2_2"].C = 0;
            }

            if (!flag_IsSeisei)
            {//修正以外
                // Column 3 is the sign-flipped H01010_T_1_2_1: 25,000 becomes -25,000.
                D["LITRAN_T_2_3_2"].C = D["H01010_T_1_2_1"].C * -1;
            }
            else
            {//修正モード
                D["LITRAN_T_2_3_2"].C = 0;
            }

            // Outside 修正, column 1 is column 2 + column 3. For example, 30,000 + (-25,000) =
            // 5,000. Column 5 of row 2 then copies column 3 only for 再生, not on the 修正 test used
            // by rows 1 and 19.
            if (!flag_IsSeisei)
            {//修正以外
                D["LITRAN_T_2_1_2"].C = D["LITRAN_T_2_2_2"].C + D["LITRAN_T_2_3_2"].C;
            }
            else
            {//修正モード
                // For 修正, column 1 takes the same two-field sum directly, because columns 2 and 3
                // were zeroed.
                D["LITRAN_T_2_1_2"].C = D["H01010_T_4_1_3"].C + D["H01010_T_8_1_7"].C;
            }


            //充当額 4行目
            D["LITRAN_T_2_4_2"].C = 0;//中間納付額

            //充当額 5行目
            D["LITRAN_T_2_5_2"].C = flag_IsSyukushiteMinashi ? D["LITRAN_T_2_3_2"].C : 0;

            //充当額 6行目
            D["LITRAN_T_2_6_2"].C = 0;


            //３〜９行目
            D["LITRAN_T_2_1_3"].C = D["LFUKEN_T_2_3_4"].C; //３行目 予定申告納付額
            // Rows 3 to 6 map column n to LFUKEN_T_2_(n+2), using the same out-of-order
            // sub-indexes as YoteiProc. Row 3 takes no column 6 from LFUKEN; it is summed further
            // down.
            D["LITRAN_T_2_2_3"].C = D["LFUKEN_T_2_4_4"].C; //3行目　課税標準額
            D["LITRAN_T_2_3_3"].C = D["LFUKEN_T_2_5_4"].C; //３行目 税額
            D["LITRAN_T_2_4_3"].C = D["LFUKEN_T_2_6_4"].C; //３行目 中間申告納付額
            D["LITRAN_T_2_5_3"].C = D["LFUKEN_T_2_7_4"].C; //３行目 納付額

            D["LITRAN_T_2_1_4"].C = D["LFUKEN_T_2_3_1"].C; //４行目 予定申告納付額
            D["LITRAN_T_2_2_4"].C = D["LFUKEN_T_2_4_1"].C;//４行目　課税標準額
            D["LITRAN_T_2_3_4"].C = D["LFUKEN_T_2_5_1"].C;//４行目 税額
            D["LITRAN_T_2_4_4"].C = D["LFUKEN_T_2_6_1"].C;//４行目 中間申告
            D["LITRAN_T_2_5_4"].C = D["LFUKEN_T_2_7_1"].C;//４行目 納付額
            D["LITRAN_T_2_6_4"].C = D["LFUKEN_T_2_8_1"].C;//４行目 充当額

            D["LITRAN_T_2_1_5"].C = D["LFUKEN_T_2_3_2"].C; //５行目 予定申告納付額
            D["LITRAN_T_2_2_5"].C = D["LFUKEN_T_2_4_2"].C; //５行目 課税標準額
            D["LITRAN_T_2_3_5"].C = D["LFUKEN_T_2_5_2"].C; //５行目 税額
            D["LITRAN_T_2_4_5"].C = D["LFUKEN_T_2_6_2"].C; //５行目 中間申告
            D["LITRAN_T_2_5_5"].C = D["LFUKEN_T_2_7_2"].C; //５行目 納付額
            D["LITRAN_T_2_6_5"].C = D["LFUKEN_T_2_8_2"].C; //５行目 充当額

            D["LITRAN_T_2_1_6"].C = D["LFUKEN_T_2_3_3"].C; //４行目 予定申告納付額
            D["LITRAN_T_2_2_6"].C = D["LFUKEN_T_2_4_3"].C;//４行目　課税標準額
            D["LITRAN_T_2_3_6"].C = D["LFUKEN_T_2_5_3"].C;//４行目 税額
            D["LITRAN_T_2_4_6"].C = D["LFUKEN_T_2_6_3"].C;//４行目 中間申告
            D["LITRAN_T_2_5_6"].C = D["LFUKEN_T_2_7_3"].C;//４行目 納付額
            D["LITRAN_T_2_6_6"].C = D["LFUKEN_T_2_8_3"].C;//４行目 充当額

            D["LITRAN_T_2_1_20"].C = D["LFUKEN_T_2_3_11"].C; //森林環境税 予定申告納付額
            D["LITRAN_T_2_2_20"].C = D["LFUKEN_T_2_4_11"].C; //森林環境税　課税標準額
            D["LITRAN_T_2_3_20"].C = D["LFUKEN_T_2_5_12"].C;  //森林環境税 税額
            // For rows 20 and 17, the sub-index differs by column: 11, 11, 12, 10, 12, 10 for row
            // 20 and 10, 10, 11, 9, 11, 9 for row 17.
            D["LITRAN_T_2_4_20"].C = D["LFUKEN_T_2_6_10"].C; //森林環境税 中間申告
            D["LITRAN_T_2_5_20"].C = D["LFUKEN_T_2_7_12"].C; //森林環境税 納付額
            D["LITRAN_T_2_6_20"].C = D["LFUKEN_T_2_8_10"].C; //森林環境税 充当額

            D["LITRAN_T_2_1_17"].C = D["LFUKEN_T_2_3_10"].C; //森林環境均等割 予定申告納付額
            D["LITRAN_T_2_2_17"].C = D["LFUKEN_T_2_4_10"].C; //森林環境均等割　課税標準額
            D["LITRAN_T_2_3_17"].C = D["LFUKEN_T_2_5_11"].C;  //森林環境均等割 税額
            D["LITRAN_T_2_4_17"].C = D["LFUKEN_T_2_6_9"].C; //森林環境均等割 中間申告
            D["LITRAN_T_2_5_17"].C = D["LFUKEN_T_2_7_11"].C; //森林環境均等割 納付額
            D["LITRAN_T_2_6_17"].C = D["LFUKEN_T_2_8_9"].C; //森林環境均等割 充当額

            // Row 3's column 6 is the sum of column 6 of rows 4, 5, 6, 20 and 17, so it must come
            // after those assignments. For example, 100 + 200 + 0 + 50 + 0 = 350.
            D["LITRAN_T_2_6_3"].C =
                D["LITRAN_T_2_6_4"].C + D["LITRAN_T_2_6_5"].C +  D["LITRAN_T_2_6_6"].C
                 + D["LITRAN_T_2_6_20"].C + D["LITRAN_T_2_6_17"].C;

            // Row 7's column 4 reads LFUKEN_T_2_6_7, while its other columns use sub-index 8. Its
            // column 6 is summed below.
            D["LITRAN_T_2_1_7"].C = D["LFUKEN_T_2_3_8"].C; //みなし配当割額に都補てん
            D["LITRAN_T_2_2_7"].C = D["LFUKEN_T_2_4_8"].C; //同上 課税標準額
            D["LITRAN_T_2_3_7"].C = D["LFUKEN_T_2_5_8"].C;  //同上 税額
            D["LITRAN_T_2_4_7"].C = D["LFUKEN_T_2_6_7"].C; //同上 中間申告
            D["LITRAN_T_2_5_7"].C = D["LFUKEN_T_2_7_8"].C; //同上 納付額

            D["LITRAN_T_2_1_8"].C = D["LFUKEN_T_2_3_5"].C; //株式譲渡所に都補てん
            D["LITRAN_T_2_2_8"].C = D["LFUKEN_T_2_4_5"].C; //同上 課税標準額
            D["LITRAN_T_2_3_8"].C = D["LFUKEN_T_2_5_5"].C;  //同上 税額
            D["LITRAN_T_2_4_8"].C = D["LFUKEN_T_2_6_5"].C; //同上 中間申告
            D["LITRAN_T_2_5_8"].C = D["LFUKEN_T_2_7_5"].C; //同上 納付額
            D["LITRAN_T_2_6_8"].C = D["LFUKEN_T_2_8_5"].C; //同上 充当額

            D["LITRAN_T_2_1_9"].C = D["LFUKEN_T_2_3_6"].C; //先物取引に係る雑所得30課税標準額に都補てん
            D["LITRAN_T_2_2_9"].C = D["LFUKEN_T_2_4_6"].C; //同上 課税標準額
            D["LITRAN_T_2_3_9"].C = D["LFUKEN_T_2_5_6"].C;  //同上 税額
            D["LITRAN_T_2_4_9"].C = D["LFUKEN_T_2_6_6"].C; //同上 中間申告
            D["LITRAN_T_2_5_9"].C = D["LFUKEN_T_2_7_6"].C; //同上 納付額
            D["LITRAN_T_2_6_9"].C = D["LFUKEN_T_2_8_6"].C; //同上 充当額

            // Row 7's column 6 is the sum of rows 8 and 9, which must already be filled.
            D["LITRAN_T_2_6_7"].C = D["LITRAN_T_2_6_8"].C +  D["LITRAN_T_2_6_9"].C;

            D["LITRAN_T_2_1_11"].C = D["LSICHO_T_2_3_3"].C; //消費税・地方消費税
            D["LITRAN_T_2_2_11"].C = D["LSICHO_T_2_4_3"].C; //消費税・地方消費税
            D["LITRAN_T_2_3_11"].C = D["LSICHO_T_2_5_3"].C + D["LSICHO_T_2_5_4"].C;  //消費税・地方消費税
            D["LITRAN_T_2_4_11"].C = D["LSICHO_T_2_6_3"].C; //消費税・地方消費税 中間申告
            // Row 11's columns 3 and 5 each add two LSICHO fields (sub-indexes 3 and 4). Its
            // column 6 is summed further down.
            D["LITRAN_T_2_5_11"].C = D["LSICHO_T_2_7_3"].C + D["LSICHO_T_2_7_4"].C; //消費税・地方消費税 納付額

            D["LITRAN_T_2_1_12"].C = D["LSICHO_T_2_3_1"].C; //消費税
            D["LITRAN_T_2_2_12"].C = D["LSICHO_T_2_4_1"].C; //消費税
            D["LITRAN_T_2_3_12"].C = D["LSICHO_T_2_5_1"].C;  //消費税
            D["LITRAN_T_2_4_12"].C = D["LSICHO_T_2_6_1"].C; //消費税 中間申告
            D["LITRAN_T_2_5_12"].C = D["LSICHO_T_2_7_1"].C; //消費税納付額
            D["LITRAN_T_2_6_12"].C = D["LSICHO_T_2_8_1"].C; //消費税充当額

            D["LITRAN_T_2_1_13"].C = D["LSICHO_T_2_3_2"].C; //消費税・地
            D["LITRAN_T_2_2_13"].C = D["LSICHO_T_2_4_2"].C; //消費税・地
            D["LITRAN_T_2_3_13"].C = D["LSICHO_T_2_5_2"].C;  //消費税・地
            D["LITRAN_T_2_4_13"].C = D["LSICHO_T_2_6_2"].C; //消費税・地 中間申告
            D["LITRAN_T_2_5_13"].C = D["LSICHO_T_2_7_2"].C; //消費税・地 納付額
            D["LITRAN_T_2_6_13"].C = D["LSICHO_T_2_8_2"].C; //消費税・地 充当額

            // For example, 4,000 + 1,000 = 5,000.
            D["LITRAN_T_2_6_11"].C = D["LITRAN_T_2_6_12"].C + D["LITRAN_T_2_6_13"].C;

            //ここから手入力欄
            D["LITRAN_T_2_1_14"].C = 0;
            D["LITRAN_T_2_2_14"].C = 0;
            // With columns 1 and 2 set to 0 just above, column 3 evaluates to 0. Column 5 copies
            // it only for 再生.
            D["LITRAN_T_2_3_14"].C = D["LITRAN_T_2_1_14"].C-D["LITRAN_T_2_2_14"].C;
            D["LITRAN_T_2_4_14"].C = 0;
            D["LITRAN_T_2_5_14"].C = flag_IsSyukushiteMinashi ? D["LITRAN_T_2_3_14"].C : 0;
            D["LITRAN_T_2_6_14"].C = 0;

            // Row 15 reads columns 1 and 2 from D unchanged. Unlike YoteiProc, there is no
            // RoundDown step. Column 5 copies column 3 except for 修正.
            D["LITRAN_T_2_3_15"].C = D["LITRAN_T_2_1_15"].C - D["LITRAN_T_2_2_15"].C;
            D["LITRAN_T_2_4_15"].C = 0;
            D["LITRAN_T_2_5_15"].C = !flag_IsSeisei ? D["LITRAN_T_2_3_15"].C : 0;
            D["LITRAN_T_2_6_15"].C = 0;


            //計数
            D["LITRAN_T_2_1_16"].C = D["LITRAN_T_2_1_1"].C + D["LITRAN_T_2_1_19"].C + D["LITRAN_T_2_1_2"].C + D["LITRAN_T_2_1_3"].C + D["LITRAN_T_2_1_7"].C
                                            + D["LITRAN_T_2_1_11"].C + D["LITRAN_T_2_1_14"].C + D["LITRAN_T_2_1_15"].C;
            // Every column total adds the same eight rows as YoteiProc. These lines must stay
            // last, after every row they read.
            D["LITRAN_T_2_2_16"].C = D["LITRAN_T_2_2_1"].C + D["LITRAN_T_2_2_19"].C + D["LITRAN_T_2_2_2"].C + D["LITRAN_T_2_2_3"].C + D["LITRAN_T_2_2_7"].C
                                            + D["LITRAN_T_2_2_11"].C + D["LITRAN_T_2_2_14"].C + D["LITRAN_T_2_2_15"].C;
            D["LITRAN_T_2_3_16"].C = D["LITRAN_T_2_3_1"].C + D["LITRAN_T_2_3_19"].C + D["LITRAN_T_2_3_2"].C + D["LITRAN_T_2_3_3"].C + D["LITRAN_T_2_3_7"].C
                                            + D["LITRAN_T_2_3_11"].C + D["LITRAN_T_2_3_14"].C + D["LITRAN_T_2_3_15"].C;
            D["LITRAN_T_2_4_16"].C = D["LITRAN_T_2_4_1"].C + D["LITRAN_T_2_4_19"].C + D["LITRAN_T_2_4_2"].C + D["LITRAN_T_2_4_3"].C + D["LITRAN_T_2_4_7"].C
                                            + D["LITRAN_T_2_4_11"].C + D["LITRAN_T_2_4_14"].C + D["LITRAN_T_2_4_15"].C;
            D["LITRAN_T_2_5_16"].C = D["LITRAN_T_2_5_1"].C + D["LITRAN_T_2_5_19"].C + D["LITRAN_T_2_5_2"].C + D["LITRAN_T_2_5_3"].C + D["LITRAN_T_2_5_7"].C
                                            + D["LITRAN_T_2_5_11"].C + D["LITRAN_T_2_5_14"].C + D["LITRAN_T_2_5_15"].C;
            // The column-6 total reads row 19 through key _6_18. Rows 3, 7 and 11 already hold the
            // sums of their sub-rows, so those sub-rows are not added a second time.
            D["LITRAN_T_2_6_16"].C = D["LITRAN_T_2_6_1"].C + D["LITRAN_T_2_6_18"].C + D["LITRAN_T_2_6_2"].C + D["LITRAN_T_2_6_3"].C + D["LITRAN_T_2_6_7"].C
                                            + D["LITRAN_T_2_6_11"].C + D["LITRAN_T_2_6_14"].C + D["LITRAN_T_2_6_15"].C;

        }
    }
}
