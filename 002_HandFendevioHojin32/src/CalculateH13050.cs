/*
 * Recomputes every row of table H130501 in place. It reads a percentage code from C2, converts
 * paired columns through Utility.GengoNo, and derives amounts for four parallel column blocks,
 * C1xx to C4xx, offset by 100 per block. Per-block results are totalled into C511 to C527, and the
 * ratio (C512 - C515) / C512 built from two of those totals scales each block's C151 and the
 * row-level fields C20 and C14. The steps within a row must keep their order, because later
 * formulas read columns written earlier in the same pass.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// ICalculate implementation selected by FormName H13050; Calculate works only on D's dataset and
  /// never reads eventArgs_.
  /// </summary>
  public class CalculateH13050 : ICalculate
  {
    /// <summary>
    /// フォーム名
    /// </summary>
    public string FormName { get { return "H13050"; } }

    /// <summary>
    /// 計算
    /// </summary>
    /// <param name="D">データ管理クラス</param>
    /// <param name="eventArgs_">行イベント引数</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        //数量計算
        foreach (DataRow dr in D.T.Tables["H130501"].Rows)
        {
          dr.BeginEdit();
          // A blank C2 gives 0, which makes C151 and C20 evaluate to 0 and sends C14 to 0; any
          // other text must parse as an integer, or Convert.ToInt32 throws and the exception
          // leaves Calculate.
          int iKaso = (dr["C2"].ToString() == "") ? 0 : Convert.ToInt32(dr["C2"]);
          dr["C501"] = Utility.GengoNo(dr["C502"].ToString());
          dr["C506"] = Utility.GengoNo(dr["C507"].ToString());
          // i runs 0 to 3 and i1 takes 0, 100, 200 and 300, so each formula is applied to the same
          // relative columns in the C1xx, C2xx, C3xx and C4xx blocks; every (decimal) cast needs a
          // non-null decimal in that column.
          for (int i = 0; i <= 3; i++)
          {
            int i1 = (100 * i);
            dr[string.Format("C{0}", 102 + i1)] = Utility.GengoNo(dr[string.Format("C{0}", 103 + i1)].ToString());
            dr[string.Format("C{0}", 109 + i1)] = Utility.GengoNo(dr[string.Format("C{0}", 110 + i1)].ToString());
            dr[string.Format("C{0}", 117 + i1)] = (decimal)dr[string.Format("C{0}", 115 + i1)] + (decimal)dr[string.Format("C{0}", 116 + i1)];
            dr[string.Format("C{0}", 121 + i1)] = Utility.GengoNo(dr[string.Format("C{0}", 122 + i1)].ToString());
            dr[string.Format("C{0}", 127 + i1)] = Utility.GengoNo(dr[string.Format("C{0}", 128 + i1)].ToString());
            dr[string.Format("C{0}", 132 + i1)] = Utility.GengoNo(dr[string.Format("C{0}", 133 + i1)].ToString());
            dr[string.Format("C{0}", 137 + i1)] = Utility.GengoNo(dr[string.Format("C{0}", 138 + i1)].ToString());
            // A zero C142 gives 0 instead of dividing; otherwise, for example, C126 = 1000, C142 =
            // 10 and C143 = 4 give 1000 * 6 / 10 = 600, truncated to a whole number and passed
            // through NegativeToZero.
            dr[string.Format("C{0}", 144 + i1)] =
              (decimal)dr[string.Format("C{0}", 142 + i1)] == 0 ? 0 :
              Utility.NegativeToZero(
              Utility.RoundDown(
              (decimal)dr[string.Format("C{0}", 126 + i1)] * ((decimal)dr[string.Format("C{0}", 142 + i1)]
              - (decimal)dr[string.Format("C{0}", 143 + i1)])
              / (decimal)dr[string.Format("C{0}", 142 + i1)], 0));
            // Takes the smaller of C146 and C144, falling back to C126 when C144 is 0, so C144
            // must already be written above.
            dr[string.Format("C{0}", 147 + i1)] = (decimal)dr[string.Format("C{0}", 144 + i1)] != 0 ? Math.Min((decimal)dr[string.Format("C{0}", 146 + i1)], (decimal)dr[string.Format("C{0}", 144 + i1)]) : Math.Min((decimal)dr[string.Format("C{0}", 146 + i1)], (decimal)dr[string.Format("C{0}", 126 + i1)]);
            // C147 from the previous step times C149 over C148, truncated; a zero C148 yields 0.
            dr[string.Format("C{0}", 150 + i1)] = (decimal)dr[string.Format("C{0}", 148 + i1)] == 0 ? 0 : Utility.RoundDown((decimal)dr[string.Format("C{0}", 147 + i1)] * (decimal)dr[string.Format("C{0}", 149 + i1)] / (decimal)dr[string.Format("C{0}", 148 + i1)], 0);
          }

          // Each total is overwritten only when DataFieldInputCheck returns true for that column;
          // otherwise the stored value is kept and still feeds C118, C151, C11 and C20 below.
          if (Utility.DataFieldInputCheck(dr, "C511"))
          {
            dr["C511"] = (decimal)dr["C108"] + (decimal)dr["C208"] + (decimal)dr["C308"] + (decimal)dr["C408"];
          }
          if (Utility.DataFieldInputCheck(dr, "C512"))
          {
            dr["C512"] = (decimal)dr["C114"] + (decimal)dr["C214"] + (decimal)dr["C314"] + (decimal)dr["C414"];
          }
          if (Utility.DataFieldInputCheck(dr, "C513"))
          {
            dr["C513"] = (decimal)dr["C115"] + (decimal)dr["C215"] + (decimal)dr["C315"] + (decimal)dr["C415"];
          }
          if (Utility.DataFieldInputCheck(dr, "C514"))
          {
            dr["C514"] = (decimal)dr["C116"] + (decimal)dr["C216"] + (decimal)dr["C316"] + (decimal)dr["C416"];
          }
          if (Utility.DataFieldInputCheck(dr, "C515"))
          {
            dr["C515"] = (decimal)dr["C117"] + (decimal)dr["C217"] + (decimal)dr["C317"] + (decimal)dr["C417"];
          }
          // The ratio (C512-C515)/C512 is truncated at -3, which keeps three decimal places
          // (a negative digit count works on decimal places).
          if (Utility.DataFieldInputCheck(dr, "C118"))
          {
            dr["C118"] = (decimal)dr["C512"] == 0 ? 0 :
                      Utility.NegativeToZero(
                      Utility.RoundDown(((decimal)dr["C512"] - (decimal)dr["C515"]) / (decimal)dr["C512"], -3));
          }
          // This pass must follow the totals because it reads C512 and C515. Example: C150 = 600,
          // C512 = 100, C515 = 25 and iKaso = 80 give 600 * 0.75 * 80 / 100 = 360; when C150 is 0,
          // C147 is used as the base instead.
          for (int i = 0; i <= 3; i++)
          {
            int i1 = (100 * i);
            if (Utility.DataFieldInputCheck(dr, string.Format("C{0}", 151 + i1)))
            {
              decimal dDai = ((decimal)dr[string.Format("C{0}", 150 + i1)] != 0) ? (decimal)dr[string.Format("C{0}", 150 + i1)] : (decimal)dr[string.Format("C{0}", 147 + i1)];
              dr[string.Format("C{0}", 151 + i1)] = (decimal)dr["C512"] == 0 ? 0 :
                  Utility.NegativeToZero(
                  Utility.RoundDown(
                      (dDai * (((decimal)dr["C512"] - (decimal)dr["C515"]) / (decimal)dr["C512"]))
                      * (decimal)iKaso / 100, 0));
            }
          }

          // Maps the C2 text to a code: 80 to 1, 70 to 2, 75 to 3, 100 to 4, and anything else,
          // blank included, to 0.
          dr["C3"] = (dr["C2"].ToString() == "80") ? 1 :
                    (dr["C2"].ToString() == "70") ? 2 :
                    (dr["C2"].ToString() == "75") ? 3 :
                    (dr["C2"].ToString() == "100") ? 4 : 0;

          // C152 is C145 less C151, passed through NegativeToZero, so it needs the C151 values
          // written in the pass above.
          for (int i = 0; i <= 3; i++)
          {
            int i1 = (100 * i);
            dr[string.Format("C{0}", 152 + i1)] = Utility.NegativeToZero((decimal)dr[string.Format("C{0}", 145 + i1)] - (decimal)dr[string.Format("C{0}", 151 + i1)]);
          }

          // These totals include C526 and C527, which sum C151 and C152, so they can only run
          // after the two loops above.
          if (Utility.DataFieldInputCheck(dr, "C516"))
          {
            dr["C516"] = (decimal)dr["C126"] + (decimal)dr["C226"] + (decimal)dr["C326"] + (decimal)dr["C426"];
          }
          if (Utility.DataFieldInputCheck(dr, "C517"))
          {
            dr["C517"] = (decimal)dr["C142"] + (decimal)dr["C242"] + (decimal)dr["C342"] + (decimal)dr["C442"];
          }
          if (Utility.DataFieldInputCheck(dr, "C518"))
          {
            dr["C518"] = (decimal)dr["C143"] + (decimal)dr["C243"] + (decimal)dr["C343"] + (decimal)dr["C443"];
          }
          if (Utility.DataFieldInputCheck(dr, "C519"))
          {
            dr["C519"] = (decimal)dr["C144"] + (decimal)dr["C244"] + (decimal)dr["C344"] + (decimal)dr["C444"];
          }
          if (Utility.DataFieldInputCheck(dr, "C520"))
          {
            dr["C520"] = (decimal)dr["C145"] + (decimal)dr["C245"] + (decimal)dr["C345"] + (decimal)dr["C445"];
          }
          if (Utility.DataFieldInputCheck(dr, "C521"))
          {
            dr["C521"] = (decimal)dr["C146"] + (decimal)dr["C246"] + (decimal)dr["C346"] + (decimal)dr["C446"];
          }
          if (Utility.DataFieldInputCheck(dr, "C522"))
          {
            dr["C522"] = (decimal)dr["C147"] + (decimal)dr["C247"] + (decimal)dr["C347"] + (decimal)dr["C447"];
          }
          if (Utility.DataFieldInputCheck(dr, "C523"))
          {
            dr["C523"] = (decimal)dr["C148"] + (decimal)dr["C248"] + (decimal)dr["C348"] + (decimal)dr["C448"];
          }
          if (Utility.DataFieldInputCheck(dr, "C524"))
          {
            dr["C524"] = (decimal)dr["C149"] + (decimal)dr["C249"] + (decimal)dr["C349"] + (decimal)dr["C449"];
          }
          if (Utility.DataFieldInputCheck(dr, "C525"))
          {
            dr["C525"] = (decimal)dr["C150"] + (decimal)dr["C250"] + (decimal)dr["C350"] + (decimal)dr["C450"];
          }
          if (Utility.DataFieldInputCheck(dr, "C526"))
          {
            dr["C526"] = (decimal)dr["C151"] + (decimal)dr["C251"] + (decimal)dr["C351"] + (decimal)dr["C451"];
          }
          if (Utility.DataFieldInputCheck(dr, "C527"))
          {
            dr["C527"] = (decimal)dr["C152"] + (decimal)dr["C252"] + (decimal)dr["C352"] + (decimal)dr["C452"];
          }

          if (Utility.DataFieldInputCheck(dr, "C11"))
          {
            dr["C11"] = (decimal)dr["C512"];
          }
          // C11 may have just been copied from C512, so C13 reflects the current total when the
          // check allowed that copy.
          dr["C13"] = Utility.NegativeToZero((decimal)dr["C11"] - (decimal)dr["C12"]);
          if (Utility.DataFieldInputCheck(dr, "C20"))
          {
            // Same scaling as C151, applied to C19: C19 = 600, ratio 0.75 and iKaso 80 give 360.
            dr["C20"] = (decimal)dr["C512"] == 0 ? 0 : Utility.NegativeToZero(Utility.RoundDown((decimal)dr["C19"] * (((decimal)dr["C512"] - (decimal)dr["C515"]) / (decimal)dr["C512"]) * (decimal)iKaso / 100, 0));
          }
          dr["C21"] = (decimal)dr["C18"] - (decimal)dr["C20"];
          if (Utility.DataFieldInputCheck(dr, "C14"))
          {
            decimal dKyuju =
              (decimal)dr["C512"] == 0 ? 0 : ((decimal)dr["C512"] - (decimal)dr["C515"]) / (decimal)dr["C512"];
            // Reverses the C20 scaling on the smaller of C18 and C20: with C18 = 500, C20 = 360,
            // iKaso 80 and ratio 0.75, 360 / 0.8 / 0.75 = 600; a zero iKaso or ratio gives 0
            // instead of dividing.
            dr["C14"] = (iKaso == 0 || dKyuju == 0) ? 0 : Utility.NegativeToZero(Utility.RoundDown(Math.Min((decimal)dr["C18"], (decimal)dr["C20"]) / ((decimal)iKaso / 100) / dKyuju, 0));
          }
          dr["C17"] = (decimal)dr["C14"] - (decimal)dr["C15"] - (decimal)dr["C16"];

          dr["C25"] = (decimal)dr["C22"] - (decimal)dr["C23"] - (decimal)dr["C24"];

          dr.EndEdit();
        }

      }
      catch (Exception E)
      {
        throw E;
      }
    }
  }
}
