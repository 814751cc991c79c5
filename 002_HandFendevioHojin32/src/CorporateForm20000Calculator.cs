/*
 * Recomputes a chain of derived tax amounts and some field lock states for every row of the
 * C200001 table, writing each result back into the row. Before the loop it reads the return-type
 * code, business-size flags and refund bank account from single-value fields of D, and builds four
 * account strings that every row reuses. Each row is opened with BeginEdit and filled in a fixed
 * order, where later amounts read fields written earlier in the same pass (for example, C30, C31
 * and C112 feed C161, C165, C34 and C223). The row is then closed with EndEdit. Many writes are
 * gated by Utility.DataFieldInputCheck, and a false result leaves the stored value in place.
 * Failures are wrapped in LambdaException tagged with the stage or the row index.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// C20000 年度計算処理.
  /// </summary>
  public class CorporateForm20000Calculator : ICalculate
  {
    #region プロパティ
    /// <summary>
    /// 処理実行対象の帳票名.
    /// </summary>
    public string FormName
    {
      // Constant form key; nothing in Calculate reads it.
      get { return "C20000"; }
    }
    #endregion

    #region メソッド
    /// <summary>
    /// 年度計算処理を実行.
    /// </summary>
    /// <param name="D">入力計算用DataSet</param>
    /// <param name="eventArgs_">イベント引数</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        DataRow drY;
        int iLoopCountY = 0;

        // The three return-type flags compare one code against 1, 2 and 3, so at most one of them
        // is true; any other code leaves all three false.
        bool blnFLG_0 = false;
        bool blnFLG_2 = false;
        bool blnFLG_3 = false;
        bool blnFLG_7 = false;
        bool blnFLG_8 = false;
        // Divisor for the C202 rate later on; when it is 0, C202 is set to 0 rather than divided.
        decimal dcmP3 = 0;

        // Refund account parts, built once before the loop and copied into C98 to C101 of every
        // row whose gate passes.
        string strWork1 = "";
        string strWork2 = "";
        string strWork3 = "";
        string strWork4 = "";

        // When H01010_T_4_2_6 is 0, the bank name is 4_2_7 followed by 4_2_14 and the account
        // number is 4_2_10. Otherwise the name is 4_2_11 plus the post office suffix (empty when
        // 4_2_11 is empty) and the number is 4_2_12 joined to 4_2_13. The branch name appends
        // 4_2_16 to 4_2_8 unless 4_2_16 is "上記以外".
        try
        {
          // 申告区分
          blnFLG_0 = (D["X_SHINKOKUKBNkubunCD"].I == 1);
          // 中間申告
          blnFLG_2 = (D["X_SHINKOKUKBNkubunCD"].I == 2);
          // 確定申告
          blnFLG_3 = (D["X_SHINKOKUKBNkubunCD"].I == 3);
          // 外形標準課税
          blnFLG_7 = (D["CKKISO_T_1_1_7"].S == "該当");
          // 消費税の申告
          blnFLG_8 = (D["CKYOTU_T_6_1_3"].S == "要");
          // 課税基準額適用法人
          dcmP3 = D["K01000_T_3_1_1"].C;

          // 送金先情報の編集
          if (D["H01010_T_4_2_6"].C == 0)
          {
            // 他金融機関
            strWork1 = D["H01010_T_4_2_7"].S + D["H01010_T_4_2_14"].S;
          }
          else
          {
            // ゆうちょ銀行の場合は"GGG郵便局"形式にする
            strWork1 = (D["H01010_T_4_2_11"].S != "") ? D["H01010_T_4_2_11"].S + "郵便局" : "";
          }
          // 支店名
          strWork2 = (D["H01010_T_4_2_16"].S != "上記以外") ? D["H01010_T_4_2_8"].S + D["H01010_T_4_2_16"].S : D["H01010_T_4_2_8"].S;
          // 預金種別
          strWork3 = D["H01010_T_4_2_9"].S;
          // 口座番号
          strWork4 = (D["H01010_T_4_2_6"].C == 0) ? D["H01010_T_4_2_10"].S : D["H01010_T_4_2_12"].S + D["H01010_T_4_2_13"].S;
        }
        catch (Exception e)
        {
          // A failure while reading header values is tagged BeforeLoop and raised before any row
          // is touched.
          throw new LambdaException("BeforeLoop", e);
        }

        // "C07100"(電子申告)を選択しているか
        bool blnFLG = MenuUtility.IsFormSelected(D, "C07100", "TIHOU");

        // 期首からループ開始
        iLoopCountY = D.T.Tables["C200001"].Rows.Count;
        // The row count is read once; rows are handled in table order, and a throw in one row
        // stops all later rows while earlier rows keep their committed values.
        for (int i = 0; i < iLoopCountY; i++)
        {
          drY = D.T.Tables["C200001"].Rows[i];
          // BeginEdit holds this row's changes as a proposed version until EndEdit at the end of
          // the pass.
          drY.BeginEdit();
          try
          {
            #region 年度計算.
            #region 編集ロック制御
            //「相客事業年度の欠損金等の額（別表7－2(4)の⑨の金額）（35）」「合客事業年度の欠損金等の額（別表7－3(4)の⑩の金額）（41）」の入力編集ロック制御
            if (blnFLG_3)
            {
              // Only for return code 3 are these six attributes rewritten; for every other code
              // they keep whatever is stored.
              drY["A_C35"] = FieldAttribute.EDIT;
              drY["A_C41"] = FieldAttribute.EDIT;
              drY["A_C104"] = FieldAttribute.LOCK;
              drY["A_C105"] = FieldAttribute.LOCK;
              drY["A_C107"] = FieldAttribute.LOCK;
              drY["A_C108"] = FieldAttribute.LOCK;
            }

            // 「税効果額（別表5(1)の№2の③の金額）（112）」の入力編集ロック制御
            if (MenuUtility.IsFormSelected(D, "C20500", "TIHOU"))
            {
              // The attribute is switched to EDIT only when it is not already EDIT; when form
              // C20500 is not selected, it is forced to LOCK.
              if ((FieldAttribute)drY["A_C112"] != FieldAttribute.EDIT)
              {
                drY["A_C112"] = FieldAttribute.EDIT;
              }
            }
            else
            {
              drY["A_C112"] = FieldAttribute.LOCK;
            }

            // 「所得税額（別表四付表(1)）（113）」「法人税額（別表表１(1)の(3)⑬の金額）（32）」の入力編集ロック制御
            if (blnFLG)
            {
              // Same pattern driven by blnFLG, which was computed once before the loop from
              // whether C07100 is selected.
              if ((FieldAttribute)drY["A_C113"] != FieldAttribute.EDIT)
              {
                drY["A_C113"] = FieldAttribute.EDIT;
              }
              if ((FieldAttribute)drY["A_C32"] != FieldAttribute.EDIT)
              {
                drY["A_C32"] = FieldAttribute.EDIT;
              }
            }
            else
            {
              drY["A_C113"] = FieldAttribute.LOCK;
              drY["A_C32"] = FieldAttribute.LOCK;
            }

            // 「割増金額（別表七（一）付表三の①の④の金額の計の四捨五入）（700）」の入力編集ロック制御
            if (MenuUtility.IsFormSelected(D, "C20430", "TIHOU"))
            {
              drY["A_C700"] = FieldAttribute.EDIT;
            }
            else
            {
              // Locking also sets C700 to 1, which zeroes the premium fields C821 to C844 and
              // C846 to C869 further down. When C20430 is selected, the stored C700 is kept.
              drY["A_C700"] = FieldAttribute.LOCK;
              drY["C700"] = 1;
            }
            #endregion

            #region 地方法人税
            // 課税標準法人税額に相当する法人税額（26）
            if (Utility.DataFieldInputCheck(drY, "C26"))
            {
              // C26 is taken from the header amount CKYOTU_T_1_1_7 only when its gate passes;
              // otherwise the stored C26 feeds C30 and C606.
              drY["C26"] = D["CKYOTU_T_1_1_7"].C;
            }

            // 課税標準法人税額（51） （外形標準課税対象法人であるか検査し、該当、非該当と同じ処理）
            drY["C51"] = (blnFLG_7) ? drY["C18"] : 0;

            // 特定課税標準法人税額（52）（外形標準課税対象法人であるか検査し、該当、非該当と同じ処理）
            drY["C52"] = (blnFLG_7) ? drY["C19"] : 0;

            // 課税標準法人税額の計（53）
            if (Utility.DataFieldInputCheck(drY, "C53"))
            {
              // C51 and C52 were forced to 0 above when blnFLG_7 is false, so C53 is 0 in that
              // case.
              drY["C53"] = (decimal)drY["C51"] + (decimal)drY["C52"];
            }

            // 地方法人税額（30）
            if (Utility.DataFieldInputCheck(drY, "C30"))
            {
              // When both the C30 and C31 gates pass, at most one of them can be nonzero: C30 is
              // the non-blnFLG_7 path and C31 the blnFLG_7 path.
              if (blnFLG_7)
              {
                drY["C30"] = 0;
              }
              else
              {
                // The amount is computed only when C18 + C19 is nonzero. For example, C26 =
                // 1,000,000 and C28 = 10.3 give 103,000 before Utility.RoundDown with precision 0.
                drY["C30"] = ((decimal)drY["C18"] + (decimal)drY["C19"]) != 0 ? Utility.RoundDown((decimal)drY["C26"] * (decimal)drY["C28"] / 100, 0) : 0;
              }
            }

            // 特定課税標準地方法人税額（27）
            if (Utility.DataFieldInputCheck(drY, "C27"))
            {
              // C53 is multiplied by header rate CKKISO_T_2_1_2 and passed to RoundDown with
              // precision 3, not 0; C31 below then applies C29 percent with precision 0.
              drY["C27"] = (blnFLG_7) ? Utility.RoundDown(D["CKKISO_T_2_1_2"].C * (decimal)drY["C53"], 3) : 0;
            }

            // 特別法人税額（31）
            if (Utility.DataFieldInputCheck(drY, "C31"))
            {
              drY["C31"] = (blnFLG_7) ? Utility.RoundDown((decimal)drY["C27"] * (decimal)drY["C29"] / 100, 0) : 0;
            }
            #endregion

            #region 地方法人税特別控除額の計算
            // 地方法人税の課税標準額
            if (D["CKKISO_T_1_1_7"].S == "該当")
            {
              // This re-tests the same header string as blnFLG_7. The C114 label is C1 followed by
              // 分, and C115 is the income sum C18 + C19. The else branch clears all three fields.
              drY["C114"] = string.Format("{0}分", drY["C1"].ToString());
              drY["C115"] = (decimal)drY["C18"] + (decimal)drY["C19"];
              drY["C122"] = D["CKKISO_T_1_1_1"].C;
            }
            else
            {
              drY["C114"] = "";
              drY["C115"] = 0;
              drY["C122"] = 0;
            }

            // 課税標準額に対する法人税の額（116）
            drY["C116"] = Utility.RoundDown((decimal)drY["C115"] * D["CKKISO_T_2_1_4"].C, 0);

            // 課税標準額に対する法人税（117）
            if (D["CKKISO_T_1_1_7"].S == "該当")
            {
              // In the non-applicable case, C117 comes from form C07300 only when income C18 + C19
              // is nonzero; otherwise it is 0.
              drY["C117"] = (decimal)drY["C116"];
            }
            else
            {
              drY["C117"] = ((decimal)drY["C18"] + (decimal)drY["C19"]) != 0 ? D["C07300_T_1_1_1"].C : 0;
            }

            // 控除割合（123）... 基準法人税割額が(1)の金額の場合
            if (D["K01000_T_2_1_7"].I == 1)
            {
              // K01000_T_2_1_7 = 1 selects 34.3 whatever 2_1_9 holds. The rate 17.1 needs 2_1_9 =
              // 1 with 2_1_7 = 0, and every other combination gets 15.0. C118 is then C117 × rate
              // / 100; for example, 200,000 at 17.1 gives 34,200.
              drY["C123"] = (decimal)34.3;
            }
            // 控除割合（123）... 中小法人(含む特例対象普通法人) かつ 基準法人税割額が(2)の金額の場合
            else if (D["K01000_T_2_1_9"].I == 1 && D["K01000_T_2_1_7"].I == 0)
            {
              drY["C123"] = (decimal)17.1;
            }
            // 控除割合（123）... 上記以外の場合
            else
            {
              drY["C123"] = (decimal)15.0;
            }

            // 地方法人税特別控除額（118）
            drY["C118"] = Utility.RoundDown((decimal)drY["C117"] * (decimal)drY["C123"] / 100, 0);

            // 特定地方法人税の課税標準額
            if (D["CKKISO_T_1_1_7"].S == "該当")
            {
              // C119 mirrors C117: it is C31 in the applicable case, and otherwise C30 when income
              // is nonzero.
              drY["C119"] = (decimal)drY["C31"];
            }
            else
            {
              drY["C119"] = ((decimal)drY["C18"] + (decimal)drY["C19"]) != 0 ? (decimal)drY["C30"] : 0;
            }

            // 特定課税標準額に対する地方法人税（120）
            drY["C120"] = Utility.RoundDown((decimal)drY["C119"] * 20 / 100, 0);

            // 特定地方法人税特別控除額（121）
            drY["C121"] = (D["K01000_T_1_1_1"].I == 0) ? Math.Min((decimal)drY["C118"], (decimal)drY["C120"]) : 0;

            // 税効果額（112）
            if (Utility.DataFieldInputCheck(drY, "C112"))
            {
              // C121 is the smaller of C118 and C120 only when K01000_T_1_1_1 is 0, otherwise 0.
              // C112 must be settled here because C161, C165, C34 and C223 subtract it later.
              drY["C112"] = (decimal)drY["C121"];
            }
            #endregion

            #region 地方法人税の外形基準に係る法人税割額の計算(一括税率基準・付加価値額基準・資本金等の額基準)

            // 地方税額での法人税割額の区分
            drY["C151"] = drY["C1"];

            // 所得金額
            drY["C152"] = (decimal)drY["C18"] + (decimal)drY["C19"];

            // 付加価値額
            drY["C153"] = Utility.RoundDown(D["CGKISO_T_1_1_2"].C * (decimal)drY["C152"], 0);

            // 付加価値割額の税率  ３４年以降
            drY["C154"] = ((D["CKKISO_T_1_1_7"].S == "該当")) ? drY["C29"] : drY["C28"];

            // 付加価値割額
            drY["C155"] = Utility.RoundDown((decimal)drY["C153"] * (decimal)drY["C154"] / 100, 0);


            // 資本割の課税標準
            if (D["K01000_T_2_1_9"].I == 0)
            {
              // The divisor is 9.7 when K01000_T_2_1_9 is 0 and 6.0 otherwise. With C154 = 9.7,
              // C152 = 500,000 and divisor 9.7, the result is 500,000.
              drY["C156"] = Utility.RoundDown(((decimal)drY["C154"] / 9.7m) * (decimal)drY["C152"], 0);
            }
            else
            {
              drY["C156"] = Utility.RoundDown(((decimal)drY["C154"] / 6.0m) * (decimal)drY["C152"], 0);
            }
            // Plain copies of C46 and C48; C159 then uses C152 itself when CKYOTU_T_12_1_2 is 1,
            // otherwise C156.
            drY["C157"] = drY["C46"];
            drY["C158"] = drY["C48"];
            // 資本金等の課税標準額
            drY["C159"] = (D["CKYOTU_T_12_1_2"].I == 1) ? (decimal)drY["C152"] : (decimal)drY["C156"];

            // 資本金等の額と付加価値額から計算した資本割の額の比較 基準付加価値割額
            drY["C160"] = (D["CGKISO_T_1_1_4"].C == 0) ? 0 : Utility.RoundDown(D["CGKISO_T_1_1_7"].C / D["CGKISO_T_1_1_4"].C * (decimal)drY["C159"], 0);

            // Worked case: C30 = 103,000, C31 = 0 and C112 = 20,000 give C161 = 83,000. If C160 is
            // 50,000, C162 takes the smaller value, 50,000.
            drY["C161"] = (decimal)drY["C30"] + (decimal)drY["C31"] - (decimal)drY["C112"];
            // 法人税額49と地方法人税60の調整後の合計額（税効果分を除く）
            drY["C162"] = Math.Min((decimal)drY["C160"], (decimal)drY["C161"]);

            // 付加価値割額（153）
            if (D["CKKISO_T_1_1_7"].S == "該当")
            {
              // In the non-applicable case, C163 falls back to form C20320's value when income is
              // nonzero; otherwise it is 0.
              drY["C163"] = drY["C162"];
            }
            else
            {
              drY["C163"] = ((decimal)drY["C18"] + (decimal)drY["C19"]) != 0 ? D["C20320_T_1_2_4"].C : 0;
            }

            // 税効果額（Max（別表5(1)の№2の③の金額（112）－付加価値割額（153），０））（113）
            if (Utility.DataFieldInputCheck(drY, "C113"))
            {
              // C113 is written before C165, C34 and C223, which all subtract it.
              drY["C113"] = drY["C163"];
            }

            // 基準資本割額
            drY["C164"] = (D["CGKISO_T_1_1_4"].C == 0) ? 0 : Utility.RoundDown(D["CGKISO_T_1_1_9"].C / D["CGKISO_T_1_1_4"].C * (decimal)drY["C159"], 0);

            // 差し引き計
            drY["C165"] = (decimal)drY["C30"] + (decimal)drY["C31"] - (decimal)drY["C112"] - (decimal)drY["C113"];

            // 基準資本割額
            drY["C166"] = Math.Min((decimal)drY["C164"], (decimal)drY["C165"]);  // AF２３

            // 資本割額
            if (D["CKKISO_T_1_1_7"].S == "該当")
            {
              // Same choice as C163: C166 in the applicable case, otherwise form C20400's amount
              // when income is nonzero.
              drY["C167"] = drY["C166"];
            }
            else
            {
              drY["C167"] = ((decimal)drY["C18"] + (decimal)drY["C19"]) != 0 ? D["C20400_T_1_1_13"].C : 0;
            }

            // 法人税割額（別表１（一）の(3)⑬の金額）（32）
            if (Utility.DataFieldInputCheck(drY, "C32"))
            {
              // C32 must be set before C34 and C223 subtract it.
              drY["C32"] = drY["C167"];
            }
            #endregion

            #region 事業税

            // 確定税額（34）
            if (Utility.DataFieldInputCheck(drY, "C34"))
            {
              // C33 is not written anywhere in this method, so the stored row value is used. The
              // result is not floored, so it can be negative.
              drY["C34"] = Utility.RoundDown((decimal)drY["C30"] + (decimal)drY["C31"] - (decimal)drY["C112"] - (decimal)drY["C113"] - (decimal)drY["C32"] - (decimal)drY["C33"], 2);
            }
            #endregion

            #region 相客地方消費税　補助簿枝番＝１
            // 地方消費税に係る控除対象税額（104）
            if (!(Utility.DataFieldInputCheck(drY, "C104")))
            {
              // The gate is inverted here: when the check is false, the stored value is passed to
              // RoundDown with precision 2 and kept; when it is true, the field is cleared. C105
              // and C35 follow the same pattern, except that C35 takes C106 instead of 0.
              drY["C104"] = Utility.RoundDown((decimal)drY["C104"], 2);
            }
            else
            {
              drY["C104"] = 0;
            }

            // 地方消費税に係る控除対象還付税額（105）
            if (!(Utility.DataFieldInputCheck(drY, "C105")))
            {
              drY["C105"] = Utility.RoundDown((decimal)drY["C105"], 2);
            }
            else
            {
              drY["C105"] = 0;
            }

            // 地方消費税の確定税額の計（106）
            if (Utility.DataFieldInputCheck(drY, "C106"))
            {
              // C104 and C105 were already cleared when their own gates passed, so C106 sums
              // whatever survived.
              drY["C106"] = (decimal)drY["C104"] + (decimal)drY["C105"];
            }

            // 納付の場合　還付の時点で対象税額を使い切った時
            if (!(Utility.DataFieldInputCheck(drY, "C35")))
            {
              drY["C35"] = Utility.RoundDown((decimal)drY["C35"], 2);
            }
            else
            {
              drY["C35"] = (decimal)drY["C106"];
            }

            // 納付すべき地方消費税額（37）
            if (Utility.DataFieldInputCheck(drY, "C37"))
            {
              // Only a positive C37 goes through RoundDown, so a negative amount keeps its full
              // precision and later becomes part of the refund in C102.
              drY["C37"] = (decimal)drY["C34"] - (decimal)drY["C35"] - (decimal)drY["C36"];

              // 正の数の場合、切り捨てる
              if ((decimal)drY["C37"] > 0)
              {
                drY["C37"] = Utility.RoundDown((decimal)drY["C37"], 2);
              }
            }

            // 納付金額を２か月で按分
            if (Utility.DataFieldInputCheck(drY, "C38"))
            {
              // 補助簿枝番＝1の処理
              if ((int)drY["C9"] == 1)
              {
                // Branch number C9 = 1 takes the header month count. Other branches count months
                // between the date built from C911/C11/C12/C13 and the date built from
                // C914/C14/C15/C16.
                drY["C38"] = D["K01000_T_3_1_2"].C;
              }
              else
              {
                // 当期の期間月数を算出
                int iFr = HojinUtility.CalculateDifferenceOfMonths(
                                    HojinUtility.ConvertToDateTime(drY["C911"].ToString(), (int)drY["C11"], (int)drY["C12"], (int)drY["C13"]),
                                    HojinUtility.ConvertToDateTime(drY["C914"].ToString(), (int)drY["C14"], (int)drY["C15"], (int)drY["C16"]));

                // 2019/03/09 開始日が月末日の場合、１ヶ月を追加
                if ((int)drY["C13"] == 1 && Utility.IsYMLastDay_Wareki(drY["C914"].ToString(), (int)drY["C14"], (int)drY["C15"], (int)drY["C16"]))
                {
                  // One month is added when C13 is 1 and IsYMLastDay_Wareki is true for the second
                  // date.
                  iFr = iFr + 1;
                }

                // 2019/08/28 開始日が翌月１日～月末の場合、１ヶ月を減算
                if ((int)drY["C13"] != 1 && !Utility.IsYMLastDay_Wareki(drY["C914"].ToString(), (int)drY["C14"], (int)drY["C15"], (int)drY["C16"]) && (int)drY["C13"] > (int)drY["C16"] + 1)
                {
                  // One month is removed when C13 is not 1, IsYMLastDay_Wareki is false and C13
                  // exceeds C16 + 1.
                  iFr = iFr - 1;
                }

                // 2019/03/09 １未満の場合は"１"
                if (iFr == 0)
                {
                  // The zero check runs before the negative check, so a count of 0 becomes 1 while
                  // a count of -1 becomes 0.
                  iFr = 1;
                }

                // 2019/08/28 マイナスの場合は"0"
                if (iFr < 0)
                {
                  iFr = 0;
                }

                // C38 takes iFr only while C10 + 1 is at least iFr; with C10 = 6, an iFr of 7
                // gives 7, but an iFr of 8 gives 6.
                drY["C38"] = ((decimal)drY["C10"] + 1 >= iFr) ? (decimal)iFr : (decimal)drY["C10"];
              }
            }

            // 期首から翌事業年度開始の日の前日までの期間で計算した金額のほうが大きい場合、小さい金額で計算
            drY["C39"] = Utility.RoundDown((decimal)drY["C39"], 2);
            // Eight pairs: C81 to C88 are rounded in place, then gated C89 to C96 take the
            // matching C81+j × C65+j / 12. For example, 120,000 with 6 months gives 60,000.
            for (int j = 0; j <= 7; j++)
            {
              string strFld1 = "C" + Convert.ToString(81 + j);
              drY[strFld1] = Utility.RoundDown((decimal)drY[strFld1], 2);
              string strFld2 = "C" + Convert.ToString(89 + j);
              if (Utility.DataFieldInputCheck(drY, strFld2))
              {
                drY[strFld2] = Utility.RoundDown((decimal)drY[strFld1] * Convert.ToDecimal(drY["C" + Convert.ToString(65 + j)]) / 12, 2);
              }
            }

            // Rounds the 24 base fields C797 to C820 in place before both premium loops read them.
            for (int j = 797; j <= 820; j++)
            {
              string sfild19 = string.Format("C{0:#}", j);
              drY[sfild19] = Utility.RoundDown((decimal)drY[sfild19], 2);
            }

            // 割増事業税のフィールド
            if ((int)drY["C700"] == 0)
            {
              // The fields C749 to C772 are unboxed with (int), so they must hold int values. Each
              // premium is base × months / 12, and it is zero for all 24 when C700 is nonzero.
              for (int j = 0; j <= 23; j++)
              {
                decimal decWork = (decimal)drY[string.Format("C{0}", 797 + j)] * (int)drY[string.Format("C{0}", 749 + j)] / 12;
                drY[string.Format("C{0}", 821 + j)] = Utility.RoundDown(decWork, 2);
              }
            }
            else
            {
              // 割増事業税を0に設定
              for (int j = 0; j <= 23; j++)
              {
                drY[string.Format("C{0}", 821 + j)] = 0;
              }
            }

            // 割増事業税の合計額を算出
            decimal dcmTotal = 0;
            for (int j = 821; j <= 844; j++)
            {
              dcmTotal = dcmTotal + (decimal)drY[string.Format("C{0}", j)];
            }
            // C845 is recomputed from scratch on every pass and is not gated.
            drY["C845"] = dcmTotal;


            dcmTotal = 0;
            if (Utility.DataFieldInputCheck(drY, "C40"))
            {
              for (int j = 89; j <= 96; j++)
              {
                dcmTotal = dcmTotal + (decimal)drY["C" + Convert.ToString(j)];
              }
              // The C89 to C96 sum plus C845 is used if either part is nonzero; otherwise C39 is
              // prorated by C38. For example, C39 = 240,000 and C38 = 6 give 120,000.
              if (dcmTotal != 0 || (decimal)drY["C845"] != 0)
              {
                drY["C40"] = dcmTotal + (decimal)drY["C845"];
              }
              else
              {
                drY["C40"] = Utility.RoundDown((decimal)drY["C39"] * Convert.ToDecimal(drY["C38"]) / 12, 2);
              }
            }
            #endregion

            #region 相客地方消費税　補助簿枝番＝２
            // 地方消費税に係る控除対象税額（107）
            if (!(Utility.DataFieldInputCheck(drY, "C107")))
            {
              // Second branch, repeating the inverted-gate pattern of C104, C105 and C35 for C107,
              // C108 and C41.
              drY["C107"] = Utility.RoundDown((decimal)drY["C107"], 2);
            }
            else
            {
              drY["C107"] = 0;
            }

            // 地方消費税に係る控除対象還付税額（108）
            if (!(Utility.DataFieldInputCheck(drY, "C108")))
            {
              drY["C108"] = Utility.RoundDown((decimal)drY["C108"], 2);
            }
            else
            {
              drY["C108"] = 0;
            }

            // 地方消費税の確定税額の計（109）
            if (Utility.DataFieldInputCheck(drY, "C109"))
            {
              drY["C109"] = (decimal)drY["C107"] + (decimal)drY["C108"];
            }

            // 納付の場合　還付の時点で対象税額を使い切った時
            if (!(Utility.DataFieldInputCheck(drY, "C41")))
            {
              drY["C41"] = Utility.RoundDown((decimal)drY["C41"], 2);
            }
            else
            {
              drY["C41"] = (decimal)drY["C109"];
            }

            // 納付すべき地方消費税額（42）
            if (Utility.DataFieldInputCheck(drY, "C42"))
            {
              // As with C37, only a positive C42 is rounded; a negative C42 counts toward the
              // refund in C102.
              drY["C42"] = (decimal)drY["C40"] - (decimal)drY["C41"];

              // 正の数の場合、切り捨てる
              if ((decimal)drY["C42"] > 0)
              {
                drY["C42"] = Utility.RoundDown((decimal)drY["C42"], 2);
              }
            }

            // 消費税及び地方消費税の納付税額（43）
            if (Utility.DataFieldInputCheck(drY, "C43"))
            {
              // Only positive parts are summed: C37 = 50,000 and C42 = -10,000 give 50,000.
              drY["C43"] = (((decimal)drY["C37"] > 0) ? (decimal)drY["C37"] : 0) + (((decimal)drY["C42"] > 0) ? (decimal)drY["C42"] : 0);
            }
            #endregion

            #region 計算処理

            // 中間納税額(44)
            // 中間或は確定の場合は他帳票から参照し、帳票の項目が編集ロックの場合は0を設定
            if (!blnFLG_0 && !blnFLG_2)
            {
              // This runs ungated, and only for return codes 1 and 2 is the stored C44 kept.
              drY["C44"] = 0;
            }
            // 純損失等の金額で計算する場合の法人税額及び地方法人税額(45)
            if (Utility.DataFieldInputCheck(drY, "C45"))
            {
              // C45 is payable minus interim tax and can go negative.
              drY["C45"] = (decimal)drY["C43"] - (decimal)drY["C44"];
            }
            #endregion

            // 金融機関
            if (Utility.DataFieldInputCheck(drY, "C47"))
            {
              // C47 and C49 are straight copies of C7 and C8, which are cast to string.
              drY["C47"] = (string)drY["C7"];
            }

            // 支店名
            if (Utility.DataFieldInputCheck(drY, "C49"))
            {
              drY["C49"] = (string)drY["C8"];
            }

            // 本年度消費税申告書の申告区分
            if (Utility.DataFieldInputCheck(drY, "C50"))
            {
              // C50 takes header CKKISO_T_1_1_1 only when blnFLG_7 is true.
              drY["C50"] = ((blnFLG_7)) ? D["CKKISO_T_1_1_1"].C : 0;
            }

            if (Utility.DataFieldInputCheck(drY, "C56"))
            {
              drY["C56"] = (decimal)drY["C54"] + (decimal)drY["C55"];
            }

            // 消費税申告の要否（97）
            if (Utility.DataFieldInputCheck(drY, "C97"))
            {
              // When the header says 要, the row answer depends on C17 being 1. Any other header
              // text is copied as is, and C97 then decides which branch of the C217 block runs.
              if (D["CKYOTU_T_6_1_3"].S == "要")
              {
                drY["C97"] = ((int)drY["C17"] == 1) ? "要" : "否";
              }
              else
              {
                drY["C97"] = D["CKYOTU_T_6_1_3"].S;
              }
            }

            // 還付先金融機関（98）
            if (Utility.DataFieldInputCheck(drY, "C98"))
            {
              // The account strings were fixed before the loop, so every row with open gates gets
              // the same values.
              drY["C98"] = strWork1;
            }

            // 還付先支店名（99）
            if (Utility.DataFieldInputCheck(drY, "C99"))
            {
              drY["C99"] = strWork2;
            }

            // 還付先預金種別（100）
            if (Utility.DataFieldInputCheck(drY, "C100"))
            {
              drY["C100"] = strWork3;
            }

            // 預金種別区分（110）
            int iKouzaKbn;
            // Half- and full-width spaces are removed before matching, so "普 通" maps to 1. An
            // empty value maps to 0 and any unlisted text to 9. The source is C100 as it stands,
            // which may be the stored value when its gate was false.
            switch (drY["C100"].ToString().Replace(" ", "").Replace("\u3000", ""))
            {
              case "":
                iKouzaKbn = 0;
                break;
              case "普通":
                iKouzaKbn = 1;
                break;
              case "当座":
                iKouzaKbn = 2;
                break;
              case "納税準備":
                iKouzaKbn = 3;
                break;
              case "貯蓄":
                iKouzaKbn = 4;
                break;
              default:
                iKouzaKbn = 9;
                break;
            }
            drY["C110"] = iKouzaKbn;

            // 還付先口座番号（101）
            if (Utility.DataFieldInputCheck(drY, "C101"))
            {
              drY["C101"] = strWork4;
            }

            // 還付される税額（102）
            dcmTotal = 0;
            // dcmTotal is shared with C845, C40 and the C207 sum, so it is reset before each use.
            // Here only negative C37 and C42 count: C37 = -30,000 and C42 = 5,000 give 30,000.
            if (Utility.DataFieldInputCheck(drY, "C102"))
            {
              dcmTotal = dcmTotal + (((decimal)drY["C37"] < 0) ? -1 * (decimal)drY["C37"] : 0);
              dcmTotal = dcmTotal + (((decimal)drY["C42"] < 0) ? -1 * (decimal)drY["C42"] : 0);
              drY["C102"] = dcmTotal;
            }

            // 確定申告の場合の控除対象還付税額の充当額（111）
            if (Utility.DataFieldInputCheck(drY, "C111"))
            {
              // Any return code other than 3 yields 0 when the gate passes.
              if (D["X_SHINKOKUKBNkubunCD"].I == 3)
              {
                // This applies only to an amended return (code 3). Each term is the smaller of the
                // payable amount and the negated deduction, floored at 0. With C37 = 5,000 and
                // C105 = -3,000 the first term is 3,000.
                drY["C111"] = Utility.NegativeToZero(Math.Min((decimal)drY["C37"], (decimal)drY["C105"] * -1)) + Utility.NegativeToZero(Math.Min((decimal)drY["C42"], (decimal)drY["C108"] * -1));
              }
              else
              {
                drY["C111"] = 0;
              }
            }
            #endregion

            #region 納税充当金明細書に「計算」
            // 法人所得金額（60）
            drY["C605"] = (decimal)drY["C18"] + (decimal)drY["C19"];

            // 課税標準法人税（61）
            drY["C606"] = (blnFLG_7) ? (decimal)drY["C27"] : ((decimal)drY["C605"] != 0 ? (decimal)drY["C26"] : 0);

            #region 納税充当金明細書に「消費税及び地方消費税の納税充当金」Cmd_Anbun、Cmd_Tumitate
            // 編集ロック制御
            // 控除対象消費税額（217）
            if ((string)drY["C97"] == "要" && blnFLG_8 != false)
            {
              // This branch needs C97 to be exactly "要" and the header flag blnFLG_8; otherwise
              // the else branch clears the same fields.
              if (Utility.DataFieldInputCheck(drY, "C217"))
              {
                drY["C217"] = D["CKYOTU_T_1_1_1"].C;
              }

              // 納付税額積立前金額の消費税額（218）
              if (Utility.DataFieldInputCheck(drY, "C218"))
              {
                drY["C218"] = D["CKYOTU_T_1_1_7"].C;
              }

              // 控除対象消費税額の課税標準額（219）
              if (Utility.DataFieldInputCheck(drY, "C219"))
              {
                // C219 uses C31 when C27 is nonzero, otherwise C30.
                drY["C219"] = ((decimal)drY["C27"] != 0) ? (decimal)drY["C31"] : (decimal)drY["C30"];
              }

              // 控除対象消費税額の算定の本則方式に係る() (3)⑦⑰の金額の合計額
              if (Utility.DataFieldInputCheck(drY, "C223"))
              {
                drY["C223"] = Utility.RoundDown((decimal)drY["C219"] - (decimal)drY["C112"] - (decimal)drY["C113"] - (decimal)drY["C32"] - (decimal)drY["C33"] - (decimal)drY["C36"], 2);
              }

              // 控除対象消費税額の算定の簡便方式に係る(3)㊱の金額
              if (Utility.DataFieldInputCheck(drY, "C224"))
              {
                if ((decimal)drY["C218"] != 0)
                {
                  // Worked case: C219 = 100,000, C217 = 30,000 and C218 = 120,000 give 25,000,
                  // capped at C219. A zero C218 is routed to the else branch to avoid dividing by
                  // it.
                  drY["C224"] = Math.Min(Utility.RoundDown((decimal)drY["C219"] * (decimal)drY["C217"] / (decimal)drY["C218"], 0), (decimal)drY["C219"]);
                }
                else
                {
                  drY["C224"] = (decimal)drY["C219"];
                }
              }

              // 控除対象税額（225）
              if (Utility.DataFieldInputCheck(drY, "C225"))
              {
                drY["C225"] = (decimal)drY["C223"] - (decimal)drY["C224"];
              }

              // 事業税確定額の申告事業年度以前６ヶ月以内に納付の確定した事業税控除前所得割額
              for (int j = 0; j <= 7; j++)
              {
                // These eight half-year amounts are written without a gate here, while the else
                // branch clears them only where their gates pass.
                drY["C" + Convert.ToString(258 + j)] = Utility.RoundDown((decimal)drY["C" + Convert.ToString(81 + j)] * 6 / 12, 2);
              }

              // 割増金額の合計額１（28)の③の金額の計の四捨五入）
              // 割増事業税のフィールド
              if ((int)drY["C700"] == 0)
              {
                // Same C700 switch as C821 to C844, but with a fixed 6 months instead of the C749
                // month fields.
                for (int j = 0; j <= 23; j++)
                {
                  decimal decWork = (decimal)drY[string.Format("C{0}", 797 + j)] * 6 / 12;
                  drY[string.Format("C{0}", 846 + j)] = Utility.RoundDown(decWork, 2);
                }
              }
              else
              {
                // 割増事業税を0に設定
                for (int j = 0; j <= 23; j++)
                {
                  drY[string.Format("C{0}", 846 + j)] = 0;
                }
              }

              // 割増事業税の合計額を算出
              decimal dcmZangaku = 0;
              for (int j = 846; j <= 869; j++)
              {
                dcmZangaku = dcmZangaku + (decimal)drY[string.Format("C{0}", j)];
              }
              drY["C870"] = dcmZangaku;

              // 事業税確定額の申告事業年度以前６ヶ月以内に納付の確定した事業税控除前所得割額の計
              dcmTotal = 0;
              // This sum of C258 to C265 is kept in dcmTotal for the C207 choice below.
              for (int j = 0; j <= 7; j++)
              {
                dcmTotal = dcmTotal + (decimal)drY["C" + Convert.ToString(258 + j)];
              }

              // 課税標準額に対する法人税額に係る控除標準税額（201）
              if (Utility.DataFieldInputCheck(drY, "C201"))
              {
                // C225 can be negative; NegativeToZero is applied to it after RoundDown.
                drY["C201"] = Utility.NegativeToZero(Utility.RoundDown((decimal)drY["C225"], 2));
              }

              // 課税標準額に対する法人税額に係る控除標準税率（202）（<注>１．のロジック参照）
              if (Utility.DataFieldInputCheck(drY, "C202"))
              {
                if (dcmP3 != 0)
                {
                  // The rate is 3.7 only when K01000_T_2_1_9 is 0 and 2_1_13 is 1, otherwise 6.0.
                  // For example, C201 = 100,000 at 6.0 with dcmP3 = 100 gives 6,000.
                  decimal dcmRate = (D["K01000_T_2_1_9"].I == 0 && D["K01000_T_2_1_13"].I == 1) ? (decimal)3.7 : (decimal)6.0;
                  drY["C202"] = Utility.RoundDown((decimal)drY["C201"] * dcmRate / dcmP3, 2);
                }
                else
                {
                  drY["C202"] = 0;
                }
              }

              // 課税標準額に対する法人税額（204）
              if (Utility.DataFieldInputCheck(drY, "C204"))
              {
                drY["C204"] = (decimal)drY["C202"];
              }

              // 事業税確定額の申告事業年度開始以後６ヶ月以内に納付の確定した事業税の月額を6として計算（205）
              if (Utility.DataFieldInputCheck(drY, "C205"))
              {
                // Fixed month count used by the C207 fallback below.
                drY["C205"] = 6;
              }

              // 控除対象所得割額
              if (Utility.DataFieldInputCheck(drY, "C206"))
              {
                drY["C206"] = (decimal)drY["C39"];
              }

              // 事業税における控除対象消費税額等に相当する事業税額
              if (Utility.DataFieldInputCheck(drY, "C207"))
              {
                // Mirrors C40: the half-year sum plus C870 is used when either is nonzero;
                // otherwise C206 is prorated over C205 months.
                drY["C207"] = (dcmTotal != 0 || (decimal)drY["C870"] != 0) ? dcmTotal + (decimal)drY["C870"] : Utility.RoundDown((decimal)drY["C206"] * Convert.ToDecimal(drY["C205"]) / 12, 2);
              }

              // 事業税額（208）
              if (Utility.DataFieldInputCheck(drY, "C208"))
              {
                drY["C208"] = (decimal)drY["C204"] + (decimal)drY["C207"];
              }
            }
            else
            {
              // 編集ロック制御
              // 控除対象消費税額（217）
              if (Utility.DataFieldInputCheck(drY, "C217"))
              {
                // Each field is cleared only where its gate passes. C846 to C870 are not touched
                // in this branch and keep their stored values.
                drY["C217"] = 0;
              }
              // 納付税額積立前金額の消費税額（218）
              if (Utility.DataFieldInputCheck(drY, "C218"))
              {
                drY["C218"] = 0;
              }
              // 控除対象消費税額の課税標準額（219）
              if (Utility.DataFieldInputCheck(drY, "C219"))
              {
                drY["C219"] = 0;
              }
              // 控除対象消費税額の算定の本則方式に係る() (3)⑦⑰の金額の合計額
              if (Utility.DataFieldInputCheck(drY, "C223"))
              {
                drY["C223"] = 0;
              }
              // 控除対象消費税額の算定の簡便方式に係る(3)㊱の金額
              if (Utility.DataFieldInputCheck(drY, "C224"))
              {
                drY["C224"] = 0;
              }
              // 控除対象税額（225）
              if (Utility.DataFieldInputCheck(drY, "C225"))
              {
                drY["C225"] = 0;
              }
              // 事業税確定額の申告事業年度以前６ヶ月以内に納付の確定した事業税控除前所得割額
              for (int j = 0; j <= 7; j++)
              {
                // Unlike the other branch, these eight fields are cleared only where their own
                // gates pass.
                string frildwork = "C" + Convert.ToString(258 + j);
                if (Utility.DataFieldInputCheck(drY, frildwork))
                {
                  drY[frildwork] = 0;
                }
              }
              // 課税標準額に対する法人税額に係る控除標準税額（201）
              if (Utility.DataFieldInputCheck(drY, "C201"))
              {
                drY["C201"] = 0;
              }
              // 課税標準額に対する法人税額に係る控除標準税率（202）（<注>１．のロジック参照）
              if (Utility.DataFieldInputCheck(drY, "C202"))
              {
                drY["C202"] = 0;
              }
              // 課税標準額に対する法人税額（204）
              if (Utility.DataFieldInputCheck(drY, "C204"))
              {
                drY["C204"] = 0;
              }

              // 事業税確定額の申告事業年度開始以後６ヶ月以内に納付の確定した事業税の月額を6として計算
              if (Utility.DataFieldInputCheck(drY, "C205"))
              {
                drY["C205"] = 0;
              }
              // 控除対象所得割額
              if (Utility.DataFieldInputCheck(drY, "C206"))
              {
                drY["C206"] = 0;
              }
              // 事業税における控除対象消費税額等に相当する事業税額
              if (Utility.DataFieldInputCheck(drY, "C207"))
              {
                drY["C207"] = 0;
              }
              // 事業税額（208）
              if (Utility.DataFieldInputCheck(drY, "C208"))
              {
                drY["C208"] = 0;
              }
            }
            #endregion
            #endregion
          }
          catch (Exception e)
          {
            // The row index in the tag identifies which row failed.
            throw new LambdaException("LoopNo i=" + i.ToString(), e);
          }
          // Commits this row's proposed values before the next row starts.
          drY.EndEdit();
        }
      }
      catch (Exception e)
      {
        throw e;
      }
    }
    #endregion
  }
}
