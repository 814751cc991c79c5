/*
 * Calculates form H16020. Header fields are copied or derived from other forms. The rows of table
 * "H160201" are then processed in VIEWIDX order, and each row's editability flags are set
 * according to whether it is a subtotal row and on the mode value in H16020_T_3_1_1. Detail rows
 * get their derived columns computed in a fixed order, with later columns reading values written
 * earlier in the same pass, and with rates taken from six local lookup tables indexed by column
 * C13. Running subtotals are written into each subtotal row and then reset, while ClearFields
 * zeroes the 48 form totals just before the row loop adds every detail row into them.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Form calculator selected through ICalculate. FormName gives the form key, and Calculate does
	/// all the work against the DataManager it is handed.
	/// </summary>
	public class CalculateH16020 : ICalculate
	{
		/// <summary>
		/// Returns "H16020", the same prefix used by every H16020 field key read and written below.
		/// </summary>
		public string FormName
		{
			get
			{
				return "H16020";
			}
		}
		/// <summary>
		/// Recomputes the whole form in one pass. It writes into D's header and total fields and
		/// into the cells and attribute columns of every row of table "H160201". The six rate
		/// tables are rebuilt on each call. Every lookup into them uses index C13 - 1, or a scaled
		/// month count minus 1, and a zero index source yields 0 instead of a lookup.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Any exception leaves the catch block below and reaches the caller, and cells already
			// written on earlier rows keep their new values.
			try
			{
				// Rate table of 100 entries with 0.000 at index 0 and falling values after it. It
				// feeds C33 only, for rows classified as C80 == 1. Example: with a 12-month year
				// and C13 = 3, index 2 gives 0.536.
				decimal[] Withdrawal_Of_Acceleration_From_Consolidated_2006_838_Place = new decimal[]{
					0.000m,
					0.684m,
					0.536m,
					0.438m,
					0.369m,
					0.319m,
					0.280m,
					0.250m,
					0.226m,
					0.206m,
					0.189m,
					0.175m,
					0.162m,
					0.152m,
					0.142m,
					0.134m,
					0.127m,
					0.120m,
					0.114m,
					0.109m,
					0.104m,
					0.099m,
					0.095m,
					0.092m,
					0.088m,
					0.085m,
					0.082m,
					0.079m,
					0.076m,
					0.074m,
					0.072m,
					0.069m,
					0.067m,
					0.066m,
					0.064m,
					0.062m,
					0.060m,
					0.059m,
					0.057m,
					0.056m,
					0.055m,
					0.053m,
					0.052m,
					0.051m,
					0.050m,
					0.049m,
					0.048m,
					0.047m,
					0.046m,
					0.045m,
					0.044m,
					0.043m,
					0.043m,
					0.042m,
					0.041m,
					0.040m,
					0.040m,
					0.039m,
					0.038m,
					0.038m,
					0.037m,
					0.036m,
					0.036m,
					0.035m,
					0.035m,
					0.034m,
					0.034m,
					0.033m,
					0.033m,
					0.032m,
					0.032m,
					0.032m,
					0.031m,
					0.031m,
					0.030m,
					0.030m,
					0.030m,
					0.029m,
					0.029m,
					0.028m,
					0.028m,
					0.028m,
					0.027m,
					0.027m,
					0.026m,
					0.026m,
					0.026m,
					0.026m,
					0.026m,
					0.025m,
					0.025m,
					0.025m,
					0.025m,
					0.024m,
					0.024m,
					0.024m,
					0.023m,
					0.023m,
					0.023m,
					0.023m
				};
				// Rate table of 100 entries used for C39, C40 and C77 when C80 == 2. Example: C13
				// = 3 selects index 2, which is 0.833.
				decimal[] Fixed_Percentage_Acceleration_From_Separate_During_Consolidated_2006_838_Place = new decimal[]{
					0.000m,
					1.000m,
					0.833m,
					0.625m,
					0.500m,
					0.417m,
					0.357m,
					0.313m,
					0.278m,
					0.250m,
					0.227m,
					0.208m,
					0.192m,
					0.179m,
					0.167m,
					0.156m,
					0.147m,
					0.139m,
					0.132m,
					0.125m,
					0.119m,
					0.114m,
					0.109m,
					0.104m,
					0.100m,
					0.096m,
					0.093m,
					0.089m,
					0.086m,
					0.083m,
					0.081m,
					0.078m,
					0.076m,
					0.074m,
					0.071m,
					0.069m,
					0.068m,
					0.066m,
					0.064m,
					0.063m,
					0.061m,
					0.060m,
					0.058m,
					0.057m,
					0.056m,
					0.054m,
					0.053m,
					0.052m,
					0.051m,
					0.050m,
					0.049m,
					0.048m,
					0.047m,
					0.046m,
					0.045m,
					0.045m,
					0.044m,
					0.043m,
					0.042m,
					0.042m,
					0.041m,
					0.040m,
					0.040m,
					0.039m,
					0.038m,
					0.038m,
					0.037m,
					0.037m,
					0.036m,
					0.036m,
					0.035m,
					0.035m,
					0.034m,
					0.034m,
					0.033m,
					0.033m,
					0.032m,
					0.032m,
					0.032m,
					0.031m,
					0.031m,
					0.030m,
					0.030m,
					0.030m,
					0.029m,
					0.029m,
					0.029m,
					0.028m,
					0.028m,
					0.028m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.026m,
					0.026m,
					0.026m,
					0.026m,
					0.025m,
					0.025m
				};
				// Rate table of 100 entries whose first two entries are 0 and whose values repeat
				// in runs. It is used for C46 when C80 == 2. Example: C13 = 3 gives index 2, which
				// is 1.000.
				decimal[] Withdrawal_Of_Acceleration_From_Separate_During_Consolidated_94_388_Place = new decimal[]{
					0.000m,
					0.000m,
					1.000m,
					1.000m,
					1.000m,
					0.500m,
					0.500m,
					0.334m,
					0.334m,
					0.334m,
					0.250m,
					0.250m,
					0.200m,
					0.200m,
					0.200m,
					0.167m,
					0.167m,
					0.143m,
					0.143m,
					0.143m,
					0.125m,
					0.125m,
					0.112m,
					0.112m,
					0.112m,
					0.100m,
					0.100m,
					0.091m,
					0.091m,
					0.084m,
					0.084m,
					0.084m,
					0.077m,
					0.077m,
					0.072m,
					0.072m,
					0.072m,
					0.067m,
					0.067m,
					0.067m,
					0.063m,
					0.063m,
					0.059m,
					0.059m,
					0.059m,
					0.056m,
					0.056m,
					0.053m,
					0.053m,
					0.053m,
					0.050m,
					0.050m,
					0.048m,
					0.048m,
					0.046m,
					0.046m,
					0.046m,
					0.044m,
					0.044m,
					0.044m,
					0.042m,
					0.042m,
					0.042m,
					0.040m,
					0.039m,
					0.039m,
					0.038m,
					0.038m,
					0.038m,
					0.038m,
					0.036m,
					0.036m,
					0.035m,
					0.035m,
					0.034m,
					0.034m,
					0.033m,
					0.033m,
					0.033m,
					0.032m,
					0.032m,
					0.031m,
					0.031m,
					0.031m,
					0.030m,
					0.030m,
					0.030m,
					0.029m,
					0.029m,
					0.029m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.026m,
					0.026m
				};
				// Table of 100 five-decimal rates used for C43 when C80 == 2. Example: C13 = 4
				// gives index 3, which is 0.05274.
				decimal[] Under_The_Equalization_During_Consolidated_5274_Previous_838_Place = new decimal[]{
					0.00000m,
					0.00000m,
					0.02789m,
					0.05274m,
					0.06249m,
					0.05776m,
					0.05496m,
					0.05111m,
					0.04731m,
					0.04448m,
					0.04123m,
					0.03870m,
					0.03633m,
					0.03389m,
					0.03217m,
					0.03063m,
					0.02905m,
					0.02757m,
					0.02616m,
					0.02517m,
					0.02408m,
					0.02296m,
					0.02226m,
					0.02157m,
					0.02058m,
					0.01989m,
					0.01902m,
					0.01866m,
					0.01803m,
					0.01766m,
					0.01688m,
					0.01655m,
					0.01585m,
					0.01532m,
					0.01532m,
					0.01494m,
					0.01425m,
					0.01393m,
					0.01370m,
					0.01317m,
					0.01306m,
					0.01261m,
					0.01248m,
					0.01210m,
					0.01175m,
					0.01175m,
					0.01153m,
					0.01126m,
					0.01102m,
					0.01072m,
					0.01053m,
					0.01036m,
					0.01028m,
					0.01015m,
					0.01007m,
					0.00961m,
					0.00952m,
					0.00945m,
					0.00934m,
					0.00895m,
					0.00892m,
					0.00882m,
					0.00847m,
					0.00847m,
					0.00847m,
					0.00828m,
					0.00828m,
					0.00810m,
					0.00800m,
					0.00771m,
					0.00771m,
					0.00751m,
					0.00751m,
					0.00738m,
					0.00738m,
					0.00726m,
					0.00726m,
					0.00716m,
					0.00693m,
					0.00693m,
					0.00683m,
					0.00683m,
					0.00673m,
					0.00653m,
					0.00653m,
					0.00645m,
					0.00627m,
					0.00627m,
					0.00620m,
					0.00603m,
					0.00649m,
					0.00632m,
					0.00615m,
					0.00598m,
					0.00594m,
					0.00578m,
					0.00563m,
					0.00549m,
					0.00549m,
					0.00546m
				};
				// Rate table of 100 entries used for C39, C40 and C77 when C80 is 3 or 4. Example:
				// C13 = 3 gives index 2, which is 0.667.
				decimal[] Constant_Rate_Method_Acceleration_From_Coordination_2006_838_Place = new decimal[]{
					0.000m,
					1.000m,
					0.667m,
					0.500m,
					0.400m,
					0.333m,
					0.286m,
					0.250m,
					0.222m,
					0.200m,
					0.182m,
					0.167m,
					0.154m,
					0.143m,
					0.133m,
					0.125m,
					0.118m,
					0.111m,
					0.105m,
					0.100m,
					0.095m,
					0.091m,
					0.087m,
					0.083m,
					0.080m,
					0.077m,
					0.074m,
					0.071m,
					0.069m,
					0.067m,
					0.065m,
					0.063m,
					0.061m,
					0.059m,
					0.057m,
					0.056m,
					0.054m,
					0.053m,
					0.051m,
					0.050m,
					0.049m,
					0.048m,
					0.047m,
					0.045m,
					0.044m,
					0.043m,
					0.043m,
					0.042m,
					0.041m,
					0.040m,
					0.039m,
					0.038m,
					0.038m,
					0.037m,
					0.036m,
					0.036m,
					0.035m,
					0.034m,
					0.034m,
					0.033m,
					0.033m,
					0.032m,
					0.032m,
					0.031m,
					0.031m,
					0.030m,
					0.030m,
					0.029m,
					0.029m,
					0.029m,
					0.028m,
					0.028m,
					0.027m,
					0.027m,
					0.027m,
					0.026m,
					0.026m,
					0.026m,
					0.025m,
					0.025m,
					0.025m,
					0.024m,
					0.024m,
					0.024m,
					0.024m,
					0.023m,
					0.023m,
					0.023m,
					0.022m,
					0.022m,
					0.022m,
					0.022m,
					0.022m,
					0.021m,
					0.021m,
					0.021m,
					0.021m,
					0.020m,
					0.020m,
					0.020m
				};
				// Rate table of 100 entries whose first two entries are 0. It is used for C46 when
				// C80 is 3 or 4. Example: C13 = 5 gives index 4, which is 0.500.
				decimal[] Declining_Balance_Method_Accelerations_From_Conversion_During_Coordination_94_388_Place = new decimal[]{
					0.000m,
					0.000m,
					1.000m,
					1.000m,
					0.500m,
					0.334m,
					0.334m,
					0.334m,
					0.250m,
					0.250m,
					0.200m,
					0.200m,
					0.167m,
					0.167m,
					0.143m,
					0.143m,
					0.125m,
					0.112m,
					0.112m,
					0.112m,
					0.100m,
					0.100m,
					0.091m,
					0.084m,
					0.084m,
					0.084m,
					0.077m,
					0.072m,
					0.072m,
					0.072m,
					0.067m,
					0.067m,
					0.063m,
					0.063m,
					0.059m,
					0.059m,
					0.056m,
					0.056m,
					0.053m,
					0.053m,
					0.050m,
					0.050m,
					0.048m,
					0.046m,
					0.046m,
					0.044m,
					0.044m,
					0.044m,
					0.042m,
					0.042m,
					0.040m,
					0.039m,
					0.039m,
					0.038m,
					0.038m,
					0.038m,
					0.036m,
					0.035m,
					0.035m,
					0.034m,
					0.034m,
					0.033m,
					0.033m,
					0.032m,
					0.032m,
					0.031m,
					0.031m,
					0.030m,
					0.030m,
					0.030m,
					0.029m,
					0.029m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.027m,
					0.026m,
					0.026m,
					0.026m,
					0.024m,
					0.024m,
					0.024m,
					0.024m,
					0.023m,
					0.023m,
					0.023m,
					0.022m,
					0.022m,
					0.022m,
					0.022m,
					0.022m,
					0.021m,
					0.021m,
					0.021m,
					0.021m,
					0.020m,
					0.020m,
					0.020m
				};
				// Table of 100 five-decimal rates used for C43 when C80 is 3 or 4. Example: C13 =
				// 3 gives index 2, which is 0.11089.
				decimal[] Under_The_Conversion_Of_Conversion_During_Coordination_94_388_Place = new decimal[]{
					0.00000m,
					0.00000m,
					0.11089m,
					0.12499m,
					0.10800m,
					0.09911m,
					0.08680m,
					0.07909m,
					0.07126m,
					0.06552m,
					0.05992m,
					0.05566m,
					0.05180m,
					0.04854m,
					0.04565m,
					0.04294m,
					0.04038m,
					0.03884m,
					0.03693m,
					0.03486m,
					0.03335m,
					0.03182m,
					0.03052m,
					0.02969m,
					0.02841m,
					0.02716m,
					0.02624m,
					0.02568m,
					0.02463m,
					0.02366m,
					0.02286m,
					0.02216m,
					0.02161m,
					0.02097m,
					0.02051m,
					0.01974m,
					0.01950m,
					0.01882m,
					0.01860m,
					0.01791m,
					0.01741m,
					0.01694m,
					0.01664m,
					0.01664m,
					0.01634m,
					0.01601m,
					0.01532m,
					0.01499m,
					0.01475m,
					0.01440m,
					0.01422m,
					0.01422m,
					0.01370m,
					0.01370m,
					0.01337m,
					0.01288m,
					0.01281m,
					0.01281m,
					0.01240m,
					0.01240m,
					0.01201m,
					0.01201m,
					0.01165m,
					0.01165m,
					0.01130m,
					0.01130m,
					0.01097m,
					0.01097m,
					0.01065m,
					0.01034m,
					0.01034m,
					0.01006m,
					0.01063m,
					0.01035m,
					0.01007m,
					0.00980m,
					0.00954m,
					0.00929m,
					0.00929m,
					0.00907m,
					0.00884m,
					0.00929m,
					0.00907m,
					0.00885m,
					0.00864m,
					0.00885m,
					0.00864m,
					0.00844m,
					0.00863m,
					0.00844m,
					0.00825m,
					0.00807m,
					0.00790m,
					0.00807m,
					0.00790m,
					0.00773m,
					0.00757m,
					0.00773m,
					0.00757m,
					0.00742m
				};


				// Running subtotals, one per summed column. Each detail row adds into them, and
				// each subtotal row copies them into its own cells and sets them back to zero. A
				// subtotal row therefore shows only the detail rows between it and the previous
				// subtotal row, or the start of the table.
				decimal SubTotalC14 = 0.0m;
				decimal SubTotalC15 = 0.0m;
				decimal SubTotalC16 = 0.0m;
				decimal SubTotalC17 = 0.0m;
				decimal SubTotalC19 = 0.0m;
				decimal SubTotalC20 = 0.0m;
				decimal SubTotalC21 = 0.0m;
				decimal SubTotalC22 = 0.0m;
				decimal SubTotalC23 = 0.0m;
				decimal SubTotalC24 = 0.0m;
				decimal SubTotalC25 = 0.0m;
				decimal SubTotalC26 = 0.0m;
				decimal SubTotalC27 = 0.0m;
				decimal SubTotalC28 = 0.0m;
				decimal SubTotalC29 = 0.0m;
				decimal SubTotalC30 = 0.0m;
				decimal SubTotalC32 = 0.0m;
				decimal SubTotalC34 = 0.0m;
				decimal SubTotalC36 = 0.0m;
				decimal SubTotalC37 = 0.0m;
				decimal SubTotalC38 = 0.0m;
				decimal SubTotalC42 = 0.0m;
				decimal SubTotalC44 = 0.0m;
				decimal SubTotalC45 = 0.0m;
				decimal SubTotalC47 = 0.0m;
				decimal SubTotalC49 = 0.0m;
				decimal SubTotalC50 = 0.0m;
				decimal SubTotalC51 = 0.0m;
				decimal SubTotalC57 = 0.0m;
				decimal SubTotalC58 = 0.0m;
				decimal SubTotalC59 = 0.0m;
				decimal SubTotalC60 = 0.0m;
				decimal SubTotalC61 = 0.0m;
				decimal SubTotalC62 = 0.0m;
				decimal SubTotalC63 = 0.0m;
				decimal SubTotalC64 = 0.0m;
				decimal SubTotalC65 = 0.0m;
				decimal SubTotalC66 = 0.0m;
				decimal SubTotalC67 = 0.0m;
				decimal SubTotalC68 = 0.0m;
				decimal SubTotalC69 = 0.0m;
				decimal SubTotalC70 = 0.0m;
				decimal SubTotalC71 = 0.0m;
				decimal SubTotalC72 = 0.0m;
				decimal SubTotalC73 = 0.0m;
				decimal SubTotalC74 = 0.0m;
				decimal SubTotalC82 = 0.0m;

				// H16020_T_1_1_1 receives the month count K01000_T_3_1_1, which the C38 formula
				// later reads back through this field.
				D["H16020_T_1_1_1"].C = D["K01000_T_3_1_1"].C;
				// Both header numbers come from Utility.GengoNo applied to the header strings in
				// T_1_1_10 and T_1_1_11.
				D["H16020_T_1_1_2"].C = (decimal)Utility.GengoNo(D["H16020_T_1_1_10"].S);
				D["H16020_T_1_1_6"].C = (decimal)Utility.GengoNo(D["H16020_T_1_1_11"].S);

				// Covers the 48 total fields H16020_T_2_1_1 to H16020_T_2_1_48. They are read-only
				// when H16020_T_3_1_2.I is 0 and Input otherwise. Either way, ClearFields and the
				// accumulation below overwrite their values on this run.
				for (int i = 1; i < 49; i++)
				{
					D["H16020_T_2_1_" + i.ToString()].A = (D["H16020_T_3_1_2"].I == 0)
						                                     ? FieldAttribute.NotModifiable
					                                         : FieldAttribute.Input;
				}

				// クリアー
				ClearFields(D);

				// The empty filter selects every row, and sorting by VIEWIDX fixes the order.
				// Subtotal rows depend on that order, because each one collects the detail rows
				// processed before it.
				foreach (System.Data.DataRow r in D.T.Tables["H160201"].Select("", "VIEWIDX"))
				{		
					r.BeginEdit();			

					// 出力行か入力行か判定する
					if ((r["C1"].ToString() == "　 小　計"))
					{
						// 入力を禁止
						r["A_C2"] = FieldAttribute.NotModifiable;
						// Subtotal rows get every listed column read-only, including C82 and C83,
						// because their numbers are filled from the running subtotals.
						r["A_C3"] = FieldAttribute.NotModifiable;
						r["A_C5"] = FieldAttribute.NotModifiable;
						r["A_C6"] = FieldAttribute.NotModifiable;
						r["A_C7"] = FieldAttribute.NotModifiable;
						r["A_C8"] = FieldAttribute.NotModifiable;
						r["A_C10"] = FieldAttribute.NotModifiable;
						r["A_C11"] = FieldAttribute.NotModifiable;
						r["A_C12"] = FieldAttribute.NotModifiable;
						r["A_C13"] = FieldAttribute.NotModifiable;
						r["A_C14"] = FieldAttribute.NotModifiable;
						r["A_C15"] = FieldAttribute.NotModifiable;
						r["A_C16"] = FieldAttribute.NotModifiable;
						r["A_C17"] = FieldAttribute.NotModifiable;
						r["A_C19"] = FieldAttribute.NotModifiable;
						r["A_C20"] = FieldAttribute.NotModifiable;
						r["A_C21"] = FieldAttribute.NotModifiable;
						r["A_C22"] = FieldAttribute.NotModifiable;
						r["A_C23"] = FieldAttribute.NotModifiable;
						r["A_C24"] = FieldAttribute.NotModifiable;
						r["A_C25"] = FieldAttribute.NotModifiable;
						r["A_C26"] = FieldAttribute.NotModifiable;
						r["A_C27"] = FieldAttribute.NotModifiable;
						r["A_C28"] = FieldAttribute.NotModifiable;
						r["A_C29"] = FieldAttribute.NotModifiable;
						r["A_C30"] = FieldAttribute.NotModifiable;
						r["A_C31"] = FieldAttribute.NotModifiable;
						r["A_C32"] = FieldAttribute.NotModifiable;
						r["A_C33"] = FieldAttribute.NotModifiable;
						r["A_C34"] = FieldAttribute.NotModifiable;
						r["A_C35"] = FieldAttribute.NotModifiable;
						r["A_C36"] = FieldAttribute.NotModifiable;
						r["A_C37"] = FieldAttribute.NotModifiable;
						r["A_C38"] = FieldAttribute.NotModifiable;
						r["A_C39"] = FieldAttribute.NotModifiable;
						r["A_C40"] = FieldAttribute.NotModifiable;
						r["A_C41"] = FieldAttribute.NotModifiable;
						r["A_C42"] = FieldAttribute.NotModifiable;
						r["A_C43"] = FieldAttribute.NotModifiable;
						r["A_C44"] = FieldAttribute.NotModifiable;
						r["A_C45"] = FieldAttribute.NotModifiable;
						r["A_C46"] = FieldAttribute.NotModifiable;
						r["A_C47"] = FieldAttribute.NotModifiable;
						r["A_C48"] = FieldAttribute.NotModifiable;
						r["A_C49"] = FieldAttribute.NotModifiable;
						r["A_C50"] = FieldAttribute.NotModifiable;
						r["A_C51"] = FieldAttribute.NotModifiable;
						r["A_C52"] = FieldAttribute.NotModifiable;
						r["A_C53"] = FieldAttribute.NotModifiable;
						r["A_C54"] = FieldAttribute.NotModifiable;
						r["A_C55"] = FieldAttribute.NotModifiable;
						r["A_C56"] = FieldAttribute.NotModifiable;
						r["A_C57"] = FieldAttribute.NotModifiable;
						r["A_C58"] = FieldAttribute.NotModifiable;
						r["A_C59"] = FieldAttribute.NotModifiable;
						r["A_C60"] = FieldAttribute.NotModifiable;
						r["A_C61"] = FieldAttribute.NotModifiable;
						r["A_C62"] = FieldAttribute.NotModifiable;
						r["A_C63"] = FieldAttribute.NotModifiable;
						r["A_C64"] = FieldAttribute.NotModifiable;
						r["A_C65"] = FieldAttribute.NotModifiable;
						r["A_C66"] = FieldAttribute.NotModifiable;
						r["A_C67"] = FieldAttribute.NotModifiable;
						r["A_C68"] = FieldAttribute.NotModifiable;
						r["A_C69"] = FieldAttribute.NotModifiable;
						r["A_C70"] = FieldAttribute.NotModifiable;
						r["A_C71"] = FieldAttribute.NotModifiable;
						r["A_C72"] = FieldAttribute.NotModifiable;
						r["A_C73"] = FieldAttribute.NotModifiable;
						r["A_C74"] = FieldAttribute.NotModifiable;
						r["A_C75"] = FieldAttribute.NotModifiable;
						r["A_C82"] = FieldAttribute.NotModifiable;
						r["A_C83"] = FieldAttribute.NotModifiable;
					}
						// 入力ののロック、アンロックを行う
					else
					{
							// 表示設定
						r["A_C2"] = FieldAttribute.Input;
						// On detail rows these columns are always user input. C59 is among them,
						// so the NotModifiable test on A_C59 further down does not hold for detail
						// rows.
						r["A_C3"] = FieldAttribute.Input;
						r["A_C5"] = FieldAttribute.Input;
						r["A_C6"] = FieldAttribute.Input;
						r["A_C7"] = FieldAttribute.Input;
						r["A_C8"] = FieldAttribute.Input;
						r["A_C10"] = FieldAttribute.Input;
						r["A_C11"] = FieldAttribute.Input;
						r["A_C12"] = FieldAttribute.Input;
						r["A_C13"] = FieldAttribute.Input;
						r["A_C14"] = FieldAttribute.Input;
						r["A_C15"] = FieldAttribute.Input;
						r["A_C16"] = FieldAttribute.Input;
						r["A_C19"] = FieldAttribute.Input;
						r["A_C21"] = FieldAttribute.Input;
						r["A_C22"] = FieldAttribute.Input;
						r["A_C23"] = FieldAttribute.Input;
						r["A_C26"] = FieldAttribute.Input;
						r["A_C27"] = FieldAttribute.Input;
						r["A_C29"] = FieldAttribute.Input;
						r["A_C31"] = FieldAttribute.Input;
						r["A_C32"] = FieldAttribute.Input;
						r["A_C35"] = FieldAttribute.Input;
						r["A_C45"] = FieldAttribute.Input;
						r["A_C48"] = FieldAttribute.Input;
						r["A_C52"] = FieldAttribute.Input;
						r["A_C53"] = FieldAttribute.Input;
						r["A_C54"] = FieldAttribute.Input;
						r["A_C55"] = FieldAttribute.Input;
						r["A_C56"] = FieldAttribute.Input;
						r["A_C57"] = FieldAttribute.Input;
						r["A_C59"] = FieldAttribute.Input;
						r["A_C64"] = FieldAttribute.Input;
						r["A_C65"] = FieldAttribute.Input;
						r["A_C67"] = FieldAttribute.Input;
						r["A_C70"] = FieldAttribute.Input;
						r["A_C72"] = FieldAttribute.Input;
						r["A_C74"] = FieldAttribute.Input;
						r["A_C75"] = FieldAttribute.Input;
						r["A_C82"] = FieldAttribute.Input;
						r["A_C83"] = FieldAttribute.Input;

						// The mode in H16020_T_3_1_1 decides who owns the computed columns. At 0,
						// 18 columns become NotModifiable and are always computed. Fourteen more
						// become ModifiableAndCalculationTarget unless the cell is already Lock.
						// At 1, all 32 become Input. Any other value leaves these attributes as
						// they were from the previous run.
						if (D["H16020_T_3_1_1"].C == 0)
						{
							r["A_C17"] = FieldAttribute.NotModifiable;
							r["A_C24"] = FieldAttribute.NotModifiable;
							r["A_C25"] = FieldAttribute.NotModifiable;
							r["A_C28"] = FieldAttribute.NotModifiable;
							r["A_C30"] = FieldAttribute.NotModifiable;
							r["A_C36"] = FieldAttribute.NotModifiable;
							r["A_C37"] = FieldAttribute.NotModifiable;
							r["A_C49"] = FieldAttribute.NotModifiable;
							r["A_C50"] = FieldAttribute.NotModifiable;
							r["A_C51"] = FieldAttribute.NotModifiable;
							r["A_C58"] = FieldAttribute.NotModifiable;
							r["A_C60"] = FieldAttribute.NotModifiable;
							r["A_C62"] = FieldAttribute.NotModifiable;
							r["A_C63"] = FieldAttribute.NotModifiable;
							r["A_C68"] = FieldAttribute.NotModifiable;
							r["A_C69"] = FieldAttribute.NotModifiable;
							r["A_C71"] = FieldAttribute.NotModifiable;
							r["A_C73"] = FieldAttribute.NotModifiable;

							// A cell already marked Lock keeps that mark, so a value the user has
							// fixed stays out of the calculation in mode 0.
							if ((FieldAttribute)r["A_C20"] != FieldAttribute.Lock)
							{
								r["A_C20"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C33"] != FieldAttribute.Lock)
							{
								r["A_C33"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C34"] != FieldAttribute.Lock)
							{
								r["A_C34"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C38"] != FieldAttribute.Lock)
							{
								r["A_C38"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C39"] != FieldAttribute.Lock)
							{
								r["A_C39"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C40"] != FieldAttribute.Lock)
							{
								r["A_C40"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C41"] != FieldAttribute.Lock)
							{
								r["A_C41"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C42"] != FieldAttribute.Lock)
							{
								r["A_C42"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C43"] != FieldAttribute.Lock)
							{
								r["A_C43"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C44"] != FieldAttribute.Lock)
							{
								r["A_C44"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C46"] != FieldAttribute.Lock)
							{
								r["A_C46"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C47"] != FieldAttribute.Lock)
							{
								r["A_C47"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C61"] != FieldAttribute.Lock)
							{
								r["A_C61"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
							if ((FieldAttribute)r["A_C66"] != FieldAttribute.Lock)
							{
								r["A_C66"] = FieldAttribute.ModifiableAndCalculationTarget;
							}
						}
						else if (D["H16020_T_3_1_1"].C == 1)
						{
							// In mode 1 the columns become Input. The blocks further down that
							// compute only when the attribute is neither Input nor Lock (C36, C37,
							// C49, C50) then leave those cells alone.
							r["A_C17"] = FieldAttribute.Input;
							r["A_C20"] = FieldAttribute.Input;
							r["A_C24"] = FieldAttribute.Input;
							r["A_C25"] = FieldAttribute.Input;
							r["A_C28"] = FieldAttribute.Input;
							r["A_C30"] = FieldAttribute.Input;
							r["A_C33"] = FieldAttribute.Input;
							r["A_C34"] = FieldAttribute.Input;
							r["A_C36"] = FieldAttribute.Input;
							r["A_C37"] = FieldAttribute.Input;
							r["A_C38"] = FieldAttribute.Input;
							r["A_C39"] = FieldAttribute.Input;
							r["A_C40"] = FieldAttribute.Input;
							r["A_C41"] = FieldAttribute.Input;
							r["A_C42"] = FieldAttribute.Input;
							r["A_C43"] = FieldAttribute.Input;
							r["A_C44"] = FieldAttribute.Input;
							r["A_C46"] = FieldAttribute.Input;
							r["A_C47"] = FieldAttribute.Input;
							r["A_C49"] = FieldAttribute.Input;
							r["A_C50"] = FieldAttribute.Input;
							r["A_C51"] = FieldAttribute.Input;
							r["A_C58"] = FieldAttribute.Input;
							r["A_C60"] = FieldAttribute.Input;
							r["A_C61"] = FieldAttribute.Input;
							r["A_C62"] = FieldAttribute.Input;
							r["A_C63"] = FieldAttribute.Input;
							r["A_C66"] = FieldAttribute.Input;
							r["A_C68"] = FieldAttribute.Input;
							r["A_C69"] = FieldAttribute.Input;
							r["A_C71"] = FieldAttribute.Input;
							r["A_C73"] = FieldAttribute.Input;
						}
					}

					// Each column below may read columns computed earlier in this same pass, so
					// reordering these blocks changes results.
					if ((r["C1"].ToString() != "　 小　計"))
					{
						if (Utility.DataFieldInputCheck(r, "C17"))
						{
							// Example: C14 1,000,000 plus C15 200,000 minus C16 100,000 gives C17
							// 1,100,000. C44 and WorkNum4 later read this C17.
							r["C17"] = (decimal)r["C14"] + (decimal)r["C15"] - (decimal)r["C16"];
						}

						// 事業開始日を求める。
                        System.DateTime JigyoStartDate = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
						// 入力された日
                        System.DateTime InputDate   = HojinUtility.ConvertToDateTime(r["C5"].ToString(), (int)r["C6"], (int)r["C7"], (int)r["C8"]);
						// WorkNum is the base amount for C18, C61 and C20. If the row's date built
						// from C5 to C8 falls on or after the start date built from
						// K01000_T_1_1_60 and the X_JIGYONENDOFROM year, month and day, the base
						// is C14 + C15. For an earlier date it is C19.
						decimal WorkNum = 0;
						// CompareTo returns 0 for the same date, so a row dated exactly on the
						// start date uses C14 + C15.
						if (InputDate.CompareTo(JigyoStartDate) >= 0)
						{ // 事業年度開始日以降の場合
							WorkNum = (decimal)r["C14"] + (decimal)r["C15"];
						}
						else
						{
							WorkNum = (decimal)r["C19"];
						}
						// Example: WorkNum 1,000,000 with C21 100,000, C29 50,000 and the other
						// terms 0 gives C18 850,000.
						r["C18"] = WorkNum - (decimal)r["C21"] - (decimal)r["C22"] - (decimal)r["C23"]
                            + (decimal)r["C26"] + (decimal)r["C27"] - (decimal)r["C29"];

                        // C80 sorts the row into a case from its two era and date groups, with C10
                        // to C12 as one and C5 to C7 as the other. Case 1 applies when C10 is "昭",
                        // or when C10 is "平" with year C11 below 19, or year 19 and month C12 at
                        // most 3. The branches are tested in order, so a case-1 row never reaches
                        // the later tests.
                        if ((r["C10"].ToString() == "昭")
						||  ((r["C10"].ToString() == "平") && ((int)r["C11"] < 19))
						||  ((r["C10"].ToString() == "平") && ((int)r["C11"] == 19) && ((int)r["C12"] <= 3))
						)
						{
							// Case 1 enables only the C33, C34 and C38 paths. Every block gated on
							// C80 > 1 gives 0 for it.
							r["C80"] = 1;
						}
						else if ((((r["C10"].ToString() == "平") && ((int)r["C11"] == 19) && ((int)r["C12"] > 3))
						     ||   ((r["C10"].ToString() == "平") && ((int)r["C11"] > 19)))
						     &&  (((r["C5"].ToString() == "平") && ((int)r["C6"] < 24))
						     ||   ((r["C5"].ToString() == "平") && ((int)r["C6"] == 24) && ((int)r["C7"] <= 3)))
						)
						{
							// This branch needs C10 after "平" 19 month 3 and C5 no later than "平"
							// 24 month 3. Example: C10 "平" 20 with C5 "平" 23 gives 2, or 4 when
							// C83 is exactly "附則第３条第３項".
							r["C80"] = (r["C83"].ToString() == "附則第３条第３項") ? 4 : 2;
						}
						else if (((r["C5"].ToString() == "平") && ((int)r["C6"] == 24 && (int)r["C7"] > 3 ))
						     ||  ((r["C5"].ToString() == "平") && ((int)r["C6"] > 24 ))
						     ||  ((r["C5"].ToString() == Utility.GengoShortString(5)))
						)
						{
							// C10 is not tested here. Example: C10 "平" 20 with C5 "平" 25 misses
							// the previous branch and lands here, giving 3 unless C83 is exactly
							// "附則第３条第２項", which gives 2.
							r["C80"] = (r["C83"].ToString() == "附則第３条第２項") ? 2 : 3;
						}
						else
						{
							// Case 0 makes every C80-gated column below 0, including C33, C34, C38
							// to C44, C46, C47, C77 and C79.
							r["C80"] = 0;
						}					

						// C4 and C9 store Utility.GengoNo of the era strings after classification,
						// which compared the strings themselves.
						r["C4"] = Utility.GengoNo(r["C5"].ToString());
						r["C9"] = Utility.GengoNo(r["C10"].ToString());

                        // WorkNum2 is scratch space shared by the C33, C34, C46 and C50 blocks,
                        // and each block sets it before use.
                        decimal WorkNum2 = 0;   // 計算用のワーク

						if (Utility.DataFieldInputCheck(r, "C33"))
						{
							if ((int)r["C80"] == 1)
							{
								// The rate is looked up only while C18 exceeds C32. Otherwise C33
								// becomes 0.
								if (((decimal)r["C18"] > (decimal)r["C32"]))
								{
                                    if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
									{
										// For a 12-month year the index comes straight from C13.
										// C13 = 0 gives 0 instead of reading index -1.
										r["C33"] = ((int)r["C13"] != 0) 
										         ? Withdrawal_Of_Acceleration_From_Consolidated_2006_838_Place[(int)r["C13"] - 1]
										         : 0;
									}
									else if (D["K01000_T_3_1_1"].C != 0)
									{
										// The product C13 * 12 is an int, and dividing it by the
										// decimal month count keeps the fraction until RoundDown.
										// Example: C13 = 7 with 9 months gives 9.33, so Y = 9.
										WorkNum2 = Utility.RoundDown(((int)r["C13"] * 12) / D["K01000_T_3_1_1"].C, 0);
										if (WorkNum2 <= 100)
										{
											// Example: C13 = 5 with 6 months gives Y = 10, so
											// index 9 and a rate of 0.206. A Y of 0 gives 0.
											r["C33"] = ((int)WorkNum2 != 0) ? Withdrawal_Of_Acceleration_From_Consolidated_2006_838_Place[(int)WorkNum2 - 1] : 0;
										}
										else
										{
											// A Y above 100 would lie past the 100-entry table, so
											// the index falls back to C13 - 1.
											r["C33"] = ((int)r["C13"] != 0) ? Withdrawal_Of_Acceleration_From_Consolidated_2006_838_Place[(int)r["C13"] - 1] : 0;
										}
									}
									else
									{
										// A month count of 0 gives 0 here and avoids dividing by
										// zero in the Y formula.
										r["C33"] = 0;
									}
								}
								else
								{
									r["C33"] = 0;
								}
							}
							else
							{
								r["C33"] = 0;
							}
						}

						// WorkNum2 is reset here, and the C34 block below recomputes Y itself
						// without relying on the C33 block.
						WorkNum2 = 0;	// ワーク初期化

						if (Utility.DataFieldInputCheck(r, "C34"))
						{
							if ((int)r["C80"] == 1)
							{
								if (((decimal)r["C18"] > (decimal)r["C32"]))
								{
                                    if (D["K01000_T_3_1_1"].C == 12)  // K01000年度が１２月のとき
									{
										if ((int)r["C31"] == 0)
										{
											// A C31 of 0 means the full-period amount. Example:
											// C18 1,000,000 times C33 0.206 gives 206,000.
											r["C34"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C33"], 0);
										}
										else
										{
											// A nonzero C31 prorates by C31 over the month count.
											// Example: 1,000,000 times 0.206 times 4 over 12 is
											// 68,666.67, which rounds down to 68,666.
											r["C34"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C33"] * (int)r["C31"] / D["K01000_T_3_1_1"].C, 0);
										}
									}
									else if (D["K01000_T_3_1_1"].C != 0) // K01000年度が１２月以外
									{
										// Floor（取得事業年度の月数×12／事業年度の月数）=Ｙ
                                        WorkNum2 = Utility.RoundDown(((int)r["C13"] * 12) / D["K01000_T_3_1_1"].C, 0);
										if (WorkNum2 <= 100)
										{
											if ((int)r["C31"] == 0)
											{
												r["C34"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C33"], 0);
											}
											else
											{
												// Example: with 6 months and C31 = 4, 1,000,000
												// times 0.206 times 4 over 6 rounds down to 137,333.
												r["C34"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C33"] * (int)r["C31"] / D["K01000_T_3_1_1"].C, 0);
											}
										}
										else
										{
											if ((int)r["C31"] == 0)
											{
												// When Y is above 100 the proration switches to the
												// month count over 12, or to C31 over 12 when C31 is
												// set.
												r["C34"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C33"] * D["K01000_T_3_1_1"].C / 12, 0);
											}
											else
											{
												r["C34"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C33"] * (int)r["C31"] / 12, 0);
											}
										}
									}
									else 
									{
										// A month count of 0 gives 0, so the division by it above
										// is never reached.
										r["C34"] = 0;
									}
								}
								else
								{
									r["C34"] = 0;
								}
							}
							else
							{
								r["C34"] = 0;
							}
						}

						// C36 is computed only when its attribute is neither Input nor Lock, so an
						// entered or locked value survives.
						if (((FieldAttribute)r["A_C36"] != FieldAttribute.Input) 
						&&  ((FieldAttribute)r["A_C36"] != FieldAttribute.Lock))
						{
							if ((decimal)r["C18"] > (decimal)r["C32"])
							{
								r["C36"] = Utility.RoundDown((decimal)r["C34"] * (decimal)r["C35"], 0);
								// A product above 10,000,000,000 is replaced by 0 rather than
								// kept.
								if ((decimal)r["C36"] > 10000000000m)
								{
									r["C36"] = 0;
								}
							}
							else
							{
								r["C36"] = 0;
							}
						}

						if (((FieldAttribute)r["A_C37"] != FieldAttribute.Input) 
						&&  ((FieldAttribute)r["A_C37"] != FieldAttribute.Lock))
						{
							if ((decimal)r["C18"] > (decimal)r["C32"])
							{
								// C37 cannot exceed C18 - C32. Example: C34 206,000 plus C36 0,
								// against C18 1,000,000 minus C32 1, gives 206,000.
								r["C37"] = Math.Min((decimal)r["C34"] + (decimal)r["C36"], (decimal)r["C18"] - (decimal)r["C32"]);
							}
							else
							{
								r["C37"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C38"))
						{
							if ((int)r["C80"] == 1)
							{
								// C38 applies only to case-1 rows whose C18 + C29 is at most C32.
								// That condition is the complement of the C33 and C34 paths, which
								// need C18 > C32.
								if (((decimal)r["C18"] + (decimal)r["C29"] ) <= (decimal)r["C32"])
								{
									// H16020_T_1_1_1 is the month count copied at the start.
									// Example: C32 50,001 with 12 months gives 50,000 * 12 / 60 =
									// 10,000. Against C18 30,000 the cap of 29,999 leaves 10,000.
									r["C38"] = Math.Min(Utility.RoundDown(((decimal)r["C32"] - 1) * D["H16020_T_1_1_1"].C / 60, 0),(decimal)r["C18"] - 1);
									
									// The Math.Max keeps C38 from going negative, for example when
									// C18 is 0 and C18 - 1 is -1.
									r["C38"] = Math.Max((decimal)r["C38"], 0);
								}
								else
								{
									r["C38"] = 0;
								}
							}
							else
							{
								r["C38"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C39"))
						{
							if ((int)r["C80"] > 1)
							{
								if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
								{
									// With a 12-month year C39 is 0, so C41 below uses C40 for
									// that case.
									r["C39"] = 0;
								}
								else if ((int)r["C80"] == 2)
								{
									// Example: C80 = 2 and C13 = 3 give 0.833.
									r["C39"] = ((int)r["C13"] != 0) 
									         ? Fixed_Percentage_Acceleration_From_Separate_During_Consolidated_2006_838_Place[(int)r["C13"] - 1]
									         : 0;
								}
								else if (((int)r["C80"] == 3) || ((int)r["C80"] == 4))
								{
									// Cases 3 and 4 share the table. Example: C13 = 3 gives 0.667.
									r["C39"] = ((int)r["C13"] != 0) 
									         ? Constant_Rate_Method_Acceleration_From_Coordination_2006_838_Place[(int)r["C13"] - 1]
									         : 0;
								}
							}
							else
							{
								r["C39"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C40"))
						{
							if ((int)r["C80"] > 1)
							{
								// WorkNum3 takes the same table rate as C39 but does not depend on
								// the 12-month test, so C40 holds a rate even when C39 is 0.
								decimal WorkNum3 = 0;
								if ((int)r["C80"] == 2)
								{
									WorkNum3 = ((int)r["C13"] != 0) 
									         ? Fixed_Percentage_Acceleration_From_Separate_During_Consolidated_2006_838_Place[(int)r["C13"] - 1]
									         : 0;
								}
								else if (((int)r["C80"] == 3) || ((int)r["C80"] == 4))
								{
									WorkNum3 = ((int)r["C13"] != 0) 
									         ? Constant_Rate_Method_Acceleration_From_Coordination_2006_838_Place[(int)r["C13"] - 1]
									         : 0;
								}

								if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
								{
									r["C40"] = WorkNum3;
								}
								else
								{
									// For a year other than 12 months, the rate is scaled by
									// months over 12 before Utility.RoundUp with -3. Example:
									// 0.833 with 6 months passes 0.4165.
									r["C40"] = Utility.RoundUp(WorkNum3 * D["K01000_T_3_1_1"].C / 12, -3);
								}
							}
							else
							{
								r["C40"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C41"))
						{
							if ((int)r["C80"] > 1)
							{
								if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
								{
									if ((int)r["C31"] == 0)
									{
										// In a 12-month year with C31 = 0, C41 is 0. The later
										// comparisons then test C42 against C44 instead of C41.
										r["C41"] = 0;
									}
									else
									{
										r["C41"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C40"] , 0);
									}
								}
								else
								{
									// Example: C18 850,000 times C39 0.833 is 708,050, which is an
									// integer, so RoundDown leaves it at 708,050.
									r["C41"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C39"] , 0);
								}
							}
							else
							{
								r["C41"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C42"))
						{
							if ((int)r["C80"] > 1)
							{
								if ((int)r["C31"] == 0)
								{
									// Example: C18 850,000 times C40 0.667 is 566,950.
									r["C42"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C40"], 0);
								}
								else if (D["K01000_T_3_1_1"].C != 0)
								{
									// If C31 is nonzero and the month count is 0, neither
									// assignment runs and C42 keeps its previous value.
									r["C42"] = Utility.RoundDown((decimal)r["C18"] * (decimal)r["C40"] * (int)r["C31"] / D["K01000_T_3_1_1"].C , 0);
								}
							}
							else
							{
								r["C42"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C43"))
						{
							if ((int)r["C80"] == 2)
							{
								// Example: C80 = 2 and C13 = 4 give 0.05274.
								r["C43"] = ((int)r["C13"] != 0) 
								          ? Under_The_Equalization_During_Consolidated_5274_Previous_838_Place[(int)r["C13"] - 1]
								          : 0;
							}
							else if (((int)r["C80"] == 3) || ((int)r["C80"] == 4))
							{
								r["C43"] = ((int)r["C13"] != 0) 
								         ? Under_The_Conversion_Of_Conversion_During_Coordination_94_388_Place[(int)r["C13"] - 1]
								         : 0;
							}
							else
							{
								r["C43"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C44"))
						{
							if ((int)r["C80"] == 2 || (int)r["C80"] == 3)
							{
								// Example: C17 1,100,000 times C43 0.11089 gives 121,979.
								r["C44"] = Utility.RoundDown((decimal)r["C17"] * (decimal)r["C43"], 0);
							}
							else if ((int)r["C80"] == 4)
							{
								// Case 4 subtracts C82 from C17 before applying the rate. Example:
								// with C82 100,000 the result is 1,000,000 * 0.11089, which is
								// 110,890.
								r["C44"] = Utility.RoundDown(((decimal)r["C17"] - (decimal)r["C82"]) * (decimal)r["C43"], 0);
							}
							else
							{
								r["C44"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C46"))
						{
							if ((int)r["C80"] > 1)
							{
								if ((int)r["C80"] == 2)
								{
									// For cases 2 to 4 WorkNum2 is refilled from the table chosen
									// by C80 before use.
									WorkNum2 = ((int)r["C13"] != 0)
									         ? Withdrawal_Of_Acceleration_From_Separate_During_Consolidated_94_388_Place[(int)r["C13"] - 1]
									         : 0;
								}
								else if (((int)r["C80"] == 3) || ((int)r["C80"] == 4))
								{
									WorkNum2 = ((int)r["C13"] != 0)
									         ? Declining_Balance_Method_Accelerations_From_Conversion_During_Coordination_94_388_Place[(int)r["C13"] - 1]
									         : 0;
								}

								// The C46, C47, C49, C50 and C79 blocks all switch on the same
								// comparison. For a 12-month year with C31 = 0 they compare C42
								// with C44, and otherwise they compare C41 with C44. These blocks
								// must be changed together.
								if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
								{
									if ((int)r["C31"] == 0)
									{
										if ((decimal)r["C42"] < (decimal)r["C44"])
										{
											r["C46"] = WorkNum2;
										}
										else
										{
											r["C46"] = 0;
										}
									}
									else
									{
										if ((decimal)r["C41"] < (decimal)r["C44"])
										{
											r["C46"] = WorkNum2;
										}
										else
										{
											r["C46"] = 0;
										}
									}
								}
								else
								{
									if ((decimal)r["C41"] < (decimal)r["C44"])
									{
										// Outside 12-month years the rate is scaled by months over
										// 12 and passed to Utility.RoundUp with -3, the same way
										// as C40.
										r["C46"] = Utility.RoundUp(WorkNum2 * D["K01000_T_3_1_1"].C / 12, -3);
									}
									else
									{
										r["C46"] = 0;
									}
								}
							}
							else
							{
								r["C46"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C47"))
						{
							if ((int)r["C80"] > 1)
							{
								if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
								{
									if ((int)r["C31"] == 0)
									{
										if ((decimal)r["C42"] < (decimal)r["C44"])
										{ 
											// Example: C45 500,000 times C46 0.250 gives 125,000.
											r["C47"] = Utility.RoundDown((decimal)r["C45"] * (decimal)r["C46"], 0);
										}
										else
										{
											r["C47"] = 0;
										}
									}
									else
									{
										if ((decimal)r["C41"] < (decimal)r["C44"])
										{ 
											// With C31 set the amount is prorated. Example:
											// 500,000 times 0.250 times 4 over 12 gives 41,666.
											r["C47"] = Utility.RoundDown((decimal)r["C45"] * (decimal)r["C46"] * (int)r["C31"] / D["K01000_T_3_1_1"].C, 0);
										}
										else
										{
											r["C47"] = 0;
										}
									}
								}
								else
								{
									if ((int)r["C31"] == 0)
									{
										if ((decimal)r["C41"] < (decimal)r["C44"])
										{ 
											r["C47"] = Utility.RoundDown((decimal)r["C45"] * (decimal)r["C46"], 0);
										}
										else
										{
											r["C47"] = 0;
										}
									}
									else if ((decimal)r["C41"] < (decimal)r["C44"])
									{
										if (D["K01000_T_3_1_1"].C != 0)
										{ 
											// A month count of 0 gives 0 instead of dividing by
											// zero.
											r["C47"] = Utility.RoundDown((decimal)r["C45"] * (decimal)r["C46"] * (int)r["C31"] / D["K01000_T_3_1_1"].C, 0);
										}
										else
										{ r["C47"] = 0; }
									}
									else
									{ r["C47"] = 0; }
								}
							}
							else
							{ r["C47"] = 0; }
						}

						// C49 does not check C80 and multiplies C48 into whichever base the
						// comparison picks: C47 when true, C42 when false.
						if (
							((FieldAttribute)r["A_C49"] != FieldAttribute.Input) 
						&&  ((FieldAttribute)r["A_C49"] != FieldAttribute.Lock))
						{
							if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
							{
								if ((int)r["C31"] == 0)
								{ 
									if ((decimal)r["C42"] < (decimal)r["C44"])
									{
										// Example: C47 125,000 times C48 0.2 gives 25,000.
										r["C49"] = Utility.RoundDown((decimal)r["C47"] * (decimal)r["C48"], 0);
									}
									else
									{
										r["C49"] = Utility.RoundDown((decimal)r["C42"] * (decimal)r["C48"], 0);
									}
								}
								else
								{
									if ((decimal)r["C41"] < (decimal)r["C44"])
									{
										r["C49"] = Utility.RoundDown((decimal)r["C47"] * (decimal)r["C48"], 0);
									}
									else
									{
										r["C49"] = Utility.RoundDown((decimal)r["C42"] * (decimal)r["C48"], 0);
									}
								}
							}
							else
							{
								if ((decimal)r["C41"] < (decimal)r["C44"])
								{
									r["C49"] = Utility.RoundDown((decimal)r["C47"] * (decimal)r["C48"], 0);
								}
								else
								{
									r["C49"] = Utility.RoundDown((decimal)r["C42"] * (decimal)r["C48"], 0);
								}
							}
						}

						WorkNum2 = 0;
						if (((FieldAttribute)r["A_C50"] != FieldAttribute.Input) 
						&&  ((FieldAttribute)r["A_C50"] != FieldAttribute.Lock))
						{
							// The cap is C18 for rows whose C56 is "即時償却" and C18 - 1 for all
							// others.
							WorkNum2 = (r["C56"].ToString() == "即時償却")
						             ? (decimal)r["C18"] : (decimal)r["C18"] - 1;
							if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
							{
								if ((int)r["C31"] == 0)
								{ 
									if ((decimal)r["C42"] < (decimal)r["C44"])
									{
										// Example: C47 100 plus C49 0 against C18 80 on a row
										// without "即時償却" gives min(100, 79), which is 79. A
										// negative result becomes 0.
										r["C50"] = Utility.NegativeToZero(Math.Min((decimal)r["C47"] + (decimal)r["C49"], (decimal)WorkNum2));
									}
									else
									{
										r["C50"] = Utility.NegativeToZero(Math.Min((decimal)r["C42"] + (decimal)r["C49"], (decimal)WorkNum2));
									}
								}
								else
								{
									if ((decimal)r["C41"] < (decimal)r["C44"])
									{
										r["C50"] = Utility.NegativeToZero(Math.Min((decimal)r["C47"] + (decimal)r["C49"], (decimal)WorkNum2));
									}
									else
									{
										r["C50"] = Utility.NegativeToZero(Math.Min((decimal)r["C42"] + (decimal)r["C49"], (decimal)WorkNum2));
									}
								}
							}
							else
							{
								if ((decimal)r["C41"] < (decimal)r["C44"])
								{
									r["C50"] = Utility.NegativeToZero(Math.Min((decimal)r["C47"] + (decimal)r["C49"], (decimal)WorkNum2));
								}
								else
								{
									r["C50"] = Utility.NegativeToZero(Math.Min((decimal)r["C42"] + (decimal)r["C49"], (decimal)WorkNum2));
								}
							}
						}

						if (Utility.DataFieldInputCheck(r, "C51"))
						{
							// C51 combines the three results: C37 and C38 from the case-1 path and
							// C50 from the case 2 to 4 path.
							r["C51"] = (decimal)r["C37"] + (decimal)r["C38"] + (decimal)r["C50"];
						}

						// WorkNum4 is a limit used only for C58. It stays 0 unless C56 is "割増償却",
						// which uses C55 * C51, or "特別償却", which uses C55 * C17, in each case
						// minus C57. Example: 0.3 * 200,000 - 0 gives 60,000.
						decimal WorkNum4 = 0;
						if (r["C56"].ToString() == "割増償却")
						{
							WorkNum4 = Utility.RoundDown((decimal)r["C55"] * (decimal)r["C51"] - (decimal)r["C57"], 0);
						}
						else if (r["C56"].ToString() == "特別償却")
						{
							WorkNum4 = Utility.RoundDown((decimal)r["C55"] * (decimal)r["C17"] - (decimal)r["C57"], 0);
						}

						// C58 is computed only while its attribute is NotModifiable, which happens
						// in mode 0.
						if ((FieldAttribute)r["A_C58"] == FieldAttribute.NotModifiable)
						{
							if ((int)r["C80"] == 1)
							{
								if ((decimal)r["C37"] != 0)
								{
									// Example: C18 1,000,000, C32 1, C37 206,000 and C57 0 give
									// 793,999, which is then capped by WorkNum4. No negative floor
									// applies on this path.
									r["C58"] = Math.Min((decimal)r["C18"] - (decimal)r["C32"] - (decimal)r["C37"] - (decimal)r["C57"], (decimal)WorkNum4);
								}
								else if ((decimal)r["C38"] != 0)
								{
									// C59 here is the row's entered value, since detail rows keep
									// C59 as Input.
									r["C58"] = -(decimal)r["C57"] - (decimal)r["C59"];
								}
								else
								{
									r["C58"] = -(decimal)r["C57"];
								}
							}
							else if (r["C56"].ToString() == "即時償却")
							{
								// A "即時償却" row gets the rest of C18 after C50 and C57, but only
								// while C59 is 0.
								r["C58"] = ((decimal)r["C59"] == 0) ? (decimal)r["C18"] - (decimal)r["C50"] - (decimal)r["C57"] : 0;
							}
							else
							{
								// Example: C18 1,000,000, C50 79,999, C57 0 and WorkNum4 60,000
								// give min(920,000, 60,000), which is 60,000.
								r["C58"] = Utility.NegativeToZero( Math.Min((decimal)r["C18"] - 1 - (decimal)r["C50"] - (decimal)r["C57"], (decimal)WorkNum4));
							}
						}
						
						if ((FieldAttribute)r["A_C59"] == FieldAttribute.NotModifiable) r["C59"] = 0;

						if (Utility.DataFieldInputCheck(r, "C60"))
							r["C60"] = (decimal)r["C51"] + (decimal)r["C58"] + (decimal)r["C59"];

						decimal WorkNum5 = 0;
						if (Utility.DataFieldInputCheck(r, "C61"))
						{
							// WorkNum5 caps C61 and is built from WorkNum, not C18. Case-1 rows
							// leave C32 when C18 > C32 and 1 otherwise. "即時償却" rows leave nothing.
							// All others leave 1. Each result is floored at 0.
							if ((int)r["C80"] == 1)
							{
								if ((decimal)r["C18"] > (decimal)r["C32"])
								{
									WorkNum5 = Utility.NegativeToZero(WorkNum - (decimal)r["C32"]);
								}
								else
								{
									WorkNum5 = Utility.NegativeToZero(WorkNum - 1);
								}
							}
							else if (r["C56"].ToString() == "即時償却")
							{
								WorkNum5 = Utility.NegativeToZero(WorkNum);
							}
							else
							{
								WorkNum5 = Utility.NegativeToZero(WorkNum - 1);
							}

							// Example: C60 1,200,000 and WorkNum 1,000,000 on a case-2 row give
							// min(1,200,000, 999,999), which is 999,999.
							r["C61"] = Math.Min((decimal)r["C60"], (decimal)WorkNum5);
						}

						if ((FieldAttribute)r["A_C62"] == FieldAttribute.NotModifiable)
						{
							// C62 and C63 split C60 - C61 by sign, so at most one of them is
							// nonzero. Example: 1,200,000 - 999,999 puts 200,001 in C62 and 0 in
							// C63.
							r["C62"] = Utility.NegativeToZero((decimal)r["C60"] - (decimal)r["C61"]);
						}
					
						if ((FieldAttribute)r["A_C63"] == FieldAttribute.NotModifiable)
						{
							r["C63"] = Utility.NegativeToZero((decimal)r["C61"] - (decimal)r["C60"]);
						}

						if (Utility.DataFieldInputCheck(r, "C66"))
						{
							// C66 takes as much of C64 + C65 as C62 allows.
							r["C66"] = Math.Min((decimal)r["C62"] ,(decimal)r["C64"] + (decimal)r["C65"]);
						}

						if (Utility.DataFieldInputCheck(r, "C68"))
		    				r["C68"] = (decimal)r["C63"] + (decimal)r["C64"] + (decimal)r["C65"] - (decimal)r["C66"] - (decimal)r["C67"];

						if (Utility.DataFieldInputCheck(r, "C69"))
						{
							// C69 is computed only when K01000_T_1_1_1.C is 0. Any other value
							// forces it to 0.
							if (D["K01000_T_1_1_1"].C == 0)
							{
								r["C69"] = Math.Min((decimal)r["C62"] - (decimal)r["C66"], (decimal)r["C58"] + (decimal)r["C59"]);
							}
							else
							{
								r["C69"] = 0;
							}
						}

						if (Utility.DataFieldInputCheck(r, "C71"))
						{
							// C71 and C73 chain off C69. Example: C69 50,000, C70 10,000 and C72
							// 5,000 give C71 40,000 and C73 35,000.
							r["C71"] = (decimal)r["C69"] - (decimal)r["C70"];
						}

						if (Utility.DataFieldInputCheck(r, "C73"))
						{ 
							r["C73"] = (decimal)r["C71"] - (decimal)r["C72"];
						}

						if (Utility.DataFieldInputCheck(r, "C20"))
						{ 
	    					// C20 is written only now, after C61 exists, even though it sits early
	    					// in the row. Example: WorkNum 1,000,000 - C61 999,999 gives 1.
	    					r["C20"] = WorkNum - (decimal)r["C61"];
						}

						if ((FieldAttribute)r["A_C24"] == FieldAttribute.NotModifiable)
						{
							// C24, C28 and C30 build on each other from this freshly computed C20,
							// so they must stay after it.
							r["C24"] = (decimal)r["C20"] - (decimal)r["C21"] - (decimal)r["C22"];
						}

						if (Utility.DataFieldInputCheck(r, "C25"))
						{
							// C25 mirrors C61 when its gate passes.
							r["C25"] =  (decimal)r["C61"];
						}

						if ((FieldAttribute)r["A_C28"] == FieldAttribute.NotModifiable)
						{
							r["C28"] = (decimal)r["C24"] - (decimal)r["C23"] + (decimal)r["C25"] + (decimal)r["C27"] + (decimal)r["C26"];
						}

						if ((FieldAttribute)r["A_C30"] == FieldAttribute.NotModifiable)
						{
							r["C30"] = (decimal)r["C28"] - (decimal)r["C29"];
						}

						// C76 is written on every detail row, whatever the attributes, and feeds
						// C78 and C79.
						r["C76"] = (decimal)r["C20"] - (decimal)r["C21"] + (decimal)r["C68"] - (decimal)r["C71"];

						// C77 repeats the C39 table choice but ignores the 12-month test, so it
						// holds a rate in 12-month years too.
						if ((int)r["C80"] == 2) 
						{
							r["C77"] = ((int)r["C13"] != 0) 
							? Fixed_Percentage_Acceleration_From_Separate_During_Consolidated_2006_838_Place[(int)r["C13"] - 1]
							: 0;
						}
						else if (((int)r["C80"] == 3) || ((int)r["C80"] == 4))
						{
							r["C77"] = ((int)r["C13"] != 0) 
								     ? Constant_Rate_Method_Acceleration_From_Coordination_2006_838_Place[(int)r["C13"] - 1]
							         : 0;
						}
						else
						{
							r["C77"] = 0;
						}

						// Example: C76 300,000 times C77 0.250 gives 75,000.
						r["C78"] = Utility.RoundDown((decimal)r["C76"] * (decimal)r["C77"], 0);

						if ((int)r["C80"] > 1)
						{
							if (D["K01000_T_3_1_1"].C == 12)  // 年度が１２月のとき
							{
								if ((int)r["C31"] == 0)
								{
									// C79 takes C45 when the usual comparison holds. Otherwise it
									// takes C76 when C78 is below C44, and 0 in every other case.
									if ((decimal)r["C42"] < (decimal)r["C44"])
									{
										r["C79"] = (decimal)r["C45"];
									}
									else if ((decimal)r["C78"] < (decimal)r["C44"])
									{
										r["C79"] = (decimal)r["C76"];
									}
									else
									{
										r["C79"] = 0;
									}
								}
								else
								{
									if ((decimal)r["C41"] < (decimal)r["C44"])
									{
										r["C79"] = (decimal)r["C45"];
									}
									else if ((decimal)r["C78"] < (decimal)r["C44"])
									{
										r["C79"] = (decimal)r["C76"];
									}
									else
									{
										r["C79"] = 0;
									}
								}
							}
							else
							{
								if ((decimal)r["C41"] < (decimal)r["C44"])
								{
									r["C79"] = (decimal)r["C45"];
								}
								else if ((decimal)r["C78"] < (decimal)r["C44"])
								{
									r["C79"] = (decimal)r["C76"];
								}
								else
								{
									r["C79"] = 0;
								}
							}
						}
						else
						{
							r["C79"] = 0;
						}

						// The detail row's values are added into the running subtotals only after
						// all its columns are final.
						SubTotalC14 += (decimal)r["C14"];
						SubTotalC15 += (decimal)r["C15"];
						SubTotalC16 += (decimal)r["C16"];
						SubTotalC82 += (decimal)r["C82"];
						SubTotalC17 += (decimal)r["C17"];
						SubTotalC19 += (decimal)r["C19"];
						SubTotalC20 += (decimal)r["C20"];
						SubTotalC21 += (decimal)r["C21"];
						SubTotalC22 += (decimal)r["C22"];
						SubTotalC23 += (decimal)r["C23"];
						SubTotalC24 += (decimal)r["C24"];
						SubTotalC25 += (decimal)r["C25"];
						SubTotalC26 += (decimal)r["C26"];
						SubTotalC27 += (decimal)r["C27"];
						SubTotalC28 += (decimal)r["C28"];
						SubTotalC29 += (decimal)r["C29"];
						SubTotalC30 += (decimal)r["C30"];
						SubTotalC32 += (decimal)r["C32"];
						SubTotalC34 += (decimal)r["C34"];
						SubTotalC36 += (decimal)r["C36"];
						SubTotalC37 += (decimal)r["C37"];
						SubTotalC38 += (decimal)r["C38"];
						SubTotalC42 += (decimal)r["C42"];
						SubTotalC44 += (decimal)r["C44"];
						SubTotalC45 += (decimal)r["C45"];
						SubTotalC47 += (decimal)r["C47"];
						SubTotalC49 += (decimal)r["C49"];
						SubTotalC50 += (decimal)r["C50"];
						SubTotalC51 += (decimal)r["C51"];
						SubTotalC57 += (decimal)r["C57"];
						SubTotalC58 += (decimal)r["C58"];
						SubTotalC59 += (decimal)r["C59"];
						SubTotalC60 += (decimal)r["C60"];
						SubTotalC61 += (decimal)r["C61"];
						SubTotalC62 += (decimal)r["C62"];
						SubTotalC63 += (decimal)r["C63"];
						SubTotalC64 += (decimal)r["C64"];
						SubTotalC65 += (decimal)r["C65"];
						SubTotalC66 += (decimal)r["C66"];
						SubTotalC67 += (decimal)r["C67"];
						SubTotalC68 += (decimal)r["C68"];
						SubTotalC69 += (decimal)r["C69"];
						SubTotalC70 += (decimal)r["C70"];
						SubTotalC71 += (decimal)r["C71"];
						SubTotalC72 += (decimal)r["C72"];
						SubTotalC73 += (decimal)r["C73"];
						SubTotalC74 += (decimal)r["C74"];
					}
					else
					{
						// A subtotal row's text fields and unsummed numbers are cleared. C18 and
						// C76 to C80 are not assigned here, so they keep whatever they held.
						r["C2"] = string.Empty;
						r["C3"] = string.Empty;
						r["C5"] = String.Empty;
						r["C10"] = String.Empty;
						r["C83"] = String.Empty;
						r["C52"] = String.Empty;
						r["C53"] = String.Empty;
						r["C54"] = String.Empty;
						r["C56"] = String.Empty;
						r["C75"] = String.Empty;

						r["C4"] = 0;
						r["C6"] = 0;
						r["C7"] = 0;
						r["C8"] = 0;
						r["C9"] = 0;
						r["C11"] = 0;
						r["C12"] = 0;
						r["C13"] = 0;
						r["C31"] = 0;
						r["C33"] = 0;
						r["C35"] = 0;
						r["C39"] = 0;
						r["C40"] = 0;
						r["C41"] = 0;
						r["C43"] = 0;
						r["C46"] = 0;
						r["C48"] = 0;
						r["C55"] = 0;

						// Each column takes its running subtotal, and the counter returns to zero
						// so the next subtotal row starts fresh.
						r["C14"] = SubTotalC14;
						SubTotalC14 = 0.0m;
						r["C15"] = SubTotalC15;
						SubTotalC15 = 0.0m;
						r["C16"] = SubTotalC16;
						SubTotalC16 = 0.0m;
						r["C17"] = SubTotalC17;
						SubTotalC17 = 0.0m;
						r["C82"] = SubTotalC82;
						SubTotalC82 = 0.0m;
						r["C19"] = SubTotalC19;
						SubTotalC19 = 0.0m;

						r["C20"] = SubTotalC20;
						SubTotalC20 = 0.0m;
						r["C21"] = SubTotalC21;
						SubTotalC21 = 0.0m;
						r["C22"] = SubTotalC22;
						SubTotalC22 = 0.0m;
						r["C23"] = SubTotalC23;
						SubTotalC23 = 0.0m;
						r["C24"] = SubTotalC24;
						SubTotalC24 = 0.0m;
						r["C25"] = SubTotalC25;
						SubTotalC25 = 0.0m;
						r["C26"] = SubTotalC26;
						SubTotalC26 = 0.0m;
						r["C27"] = SubTotalC27;
						SubTotalC27 = 0.0m;
						r["C28"] = SubTotalC28;
						SubTotalC28 = 0.0m;
						r["C29"] = SubTotalC29;
						SubTotalC29 = 0.0m;
						r["C30"] = SubTotalC30;
						SubTotalC30 = 0.0m;
						r["C32"] = SubTotalC32;
						SubTotalC32 = 0.0m;
						r["C34"] = SubTotalC34;
						SubTotalC34 = 0.0m;
						r["C36"] = SubTotalC36;
						SubTotalC36 = 0.0m;
						r["C37"] = SubTotalC37;
						SubTotalC37 = 0.0m;
						r["C38"] = SubTotalC38;
						SubTotalC38 = 0.0m;

						r["C42"] = SubTotalC42;
						SubTotalC42 = 0.0m;
						r["C44"] = SubTotalC44;
						SubTotalC44 = 0.0m;
						r["C45"] = SubTotalC45;
						SubTotalC45 = 0.0m;
						r["C47"] = SubTotalC47;
						SubTotalC47 = 0.0m;
						r["C49"] = SubTotalC49;
						SubTotalC49 = 0.0m;
						r["C50"] = SubTotalC50;
						SubTotalC50 = 0.0m;
						r["C51"] = SubTotalC51;
						SubTotalC51 = 0.0m;
						r["C57"] = SubTotalC57;
						SubTotalC57 = 0.0m;
						r["C58"] = SubTotalC58;
						SubTotalC58 = 0.0m;
						r["C59"] = SubTotalC59;
						SubTotalC59 = 0.0m;
						r["C60"] = SubTotalC60;
						SubTotalC60 = 0.0m;
						r["C61"] = SubTotalC61;
						SubTotalC61 = 0.0m;
						r["C62"] = SubTotalC62;
						SubTotalC62 = 0.0m;
						r["C63"] = SubTotalC63;
						SubTotalC63 = 0.0m;
						r["C64"] = SubTotalC64;
						SubTotalC64 = 0.0m;
						r["C65"] = SubTotalC65;
						SubTotalC65 = 0.0m;
						r["C66"] = SubTotalC66;
						SubTotalC66 = 0.0m;
						r["C67"] = SubTotalC67;
						SubTotalC67 = 0.0m;
						r["C68"] = SubTotalC68;
						SubTotalC68 = 0.0m;
						r["C69"] = SubTotalC69;
						SubTotalC69 = 0.0m;
						r["C70"] = SubTotalC70;
						SubTotalC70 = 0.0m;
						r["C71"] = SubTotalC71;
						SubTotalC71 = 0.0m;
						r["C72"] = SubTotalC72;
						SubTotalC72 = 0.0m;
						r["C73"] = SubTotalC73;
						SubTotalC73 = 0.0m;
						r["C74"] = SubTotalC74;
						SubTotalC74 = 0.0m;
					}

					// Only detail rows feed the form totals, so subtotal rows are not counted
					// twice. The column-to-field pairing is mostly sequential, but C82 maps to
					// T_2_1_48.
					if ((r["C1"].ToString() != "　 小　計"))
					{
						D["H16020_T_2_1_1"].C = D["H16020_T_2_1_1"].C + (decimal)r["C14"];
						D["H16020_T_2_1_2"].C = D["H16020_T_2_1_2"].C + (decimal)r["C15"];
						D["H16020_T_2_1_3"].C = D["H16020_T_2_1_3"].C + (decimal)r["C16"];
						D["H16020_T_2_1_48"].C = D["H16020_T_2_1_48"].C + (decimal)r["C82"];
						D["H16020_T_2_1_4"].C = D["H16020_T_2_1_4"].C + (decimal)r["C17"];
						D["H16020_T_2_1_5"].C = D["H16020_T_2_1_5"].C + (decimal)r["C19"];
						D["H16020_T_2_1_6"].C = D["H16020_T_2_1_6"].C + (decimal)r["C20"];
						D["H16020_T_2_1_7"].C = D["H16020_T_2_1_7"].C + (decimal)r["C21"];
						D["H16020_T_2_1_8"].C = D["H16020_T_2_1_8"].C + (decimal)r["C22"];
						D["H16020_T_2_1_9"].C = D["H16020_T_2_1_9"].C + (decimal)r["C23"];
						D["H16020_T_2_1_10"].C = D["H16020_T_2_1_10"].C + (decimal)r["C24"];
						D["H16020_T_2_1_11"].C = D["H16020_T_2_1_11"].C + (decimal)r["C25"];
						D["H16020_T_2_1_12"].C = D["H16020_T_2_1_12"].C + (decimal)r["C26"];
						D["H16020_T_2_1_13"].C = D["H16020_T_2_1_13"].C + (decimal)r["C27"];
						D["H16020_T_2_1_14"].C = D["H16020_T_2_1_14"].C + (decimal)r["C28"];
						D["H16020_T_2_1_15"].C = D["H16020_T_2_1_15"].C + (decimal)r["C29"];
						D["H16020_T_2_1_16"].C = D["H16020_T_2_1_16"].C + (decimal)r["C30"];
						D["H16020_T_2_1_17"].C = D["H16020_T_2_1_17"].C + (decimal)r["C32"];
						D["H16020_T_2_1_18"].C = D["H16020_T_2_1_18"].C + (decimal)r["C34"];
						D["H16020_T_2_1_19"].C = D["H16020_T_2_1_19"].C + (decimal)r["C36"];
						D["H16020_T_2_1_20"].C = D["H16020_T_2_1_20"].C + (decimal)r["C37"];
						D["H16020_T_2_1_21"].C = D["H16020_T_2_1_21"].C + (decimal)r["C38"];
						// T_2_1_22 is set to 0 on every detail row rather than summed, so it ends
						// the run at 0.
						D["H16020_T_2_1_22"].C = 0;
						D["H16020_T_2_1_23"].C = D["H16020_T_2_1_23"].C + (decimal)r["C42"];
						D["H16020_T_2_1_24"].C = D["H16020_T_2_1_24"].C + (decimal)r["C44"];
						D["H16020_T_2_1_25"].C = D["H16020_T_2_1_25"].C + (decimal)r["C45"];
						D["H16020_T_2_1_26"].C = D["H16020_T_2_1_26"].C + (decimal)r["C47"];
						D["H16020_T_2_1_27"].C = D["H16020_T_2_1_27"].C + (decimal)r["C49"];
						D["H16020_T_2_1_28"].C = D["H16020_T_2_1_28"].C + (decimal)r["C50"];
						D["H16020_T_2_1_29"].C = D["H16020_T_2_1_29"].C + (decimal)r["C51"];
						D["H16020_T_2_1_30"].C = D["H16020_T_2_1_30"].C + (decimal)r["C57"];
						D["H16020_T_2_1_31"].C = D["H16020_T_2_1_31"].C + (decimal)r["C58"];
						D["H16020_T_2_1_32"].C = D["H16020_T_2_1_32"].C + (decimal)r["C59"];
						D["H16020_T_2_1_33"].C = D["H16020_T_2_1_33"].C + (decimal)r["C60"];
						D["H16020_T_2_1_34"].C = D["H16020_T_2_1_34"].C + (decimal)r["C61"];
						D["H16020_T_2_1_35"].C = D["H16020_T_2_1_35"].C + (decimal)r["C62"];
						D["H16020_T_2_1_36"].C = D["H16020_T_2_1_36"].C + (decimal)r["C63"];
						D["H16020_T_2_1_37"].C = D["H16020_T_2_1_37"].C + (decimal)r["C64"];
						D["H16020_T_2_1_38"].C = D["H16020_T_2_1_38"].C + (decimal)r["C65"];
						D["H16020_T_2_1_39"].C = D["H16020_T_2_1_39"].C + (decimal)r["C66"];
						D["H16020_T_2_1_40"].C = D["H16020_T_2_1_40"].C + (decimal)r["C67"];
						D["H16020_T_2_1_41"].C = D["H16020_T_2_1_41"].C + (decimal)r["C68"];
						D["H16020_T_2_1_42"].C = D["H16020_T_2_1_42"].C + (decimal)r["C69"];
						D["H16020_T_2_1_43"].C = D["H16020_T_2_1_43"].C + (decimal)r["C70"];
						D["H16020_T_2_1_44"].C = D["H16020_T_2_1_44"].C + (decimal)r["C71"];
						D["H16020_T_2_1_45"].C = D["H16020_T_2_1_45"].C + (decimal)r["C72"];
						D["H16020_T_2_1_46"].C = D["H16020_T_2_1_46"].C + (decimal)r["C73"];
						D["H16020_T_2_1_47"].C = D["H16020_T_2_1_47"].C + (decimal)r["C74"];
					}

					// Commits the row edit started at the top of the loop body.
					r.EndEdit();
				}
			}
			catch (Exception ex)
			{
					// 例外処理はスルーするだけでして
				throw ex;
			}
		}

		/// <summary>
		/// Zeroes all 48 total fields. Calculate calls it before the row loop, because the loop
		/// only adds to these fields, and without this step each recalculation would add to the
		/// previous run's totals.
		/// </summary>
		private void ClearFields(DataManager D_)
		{
			// 合計数値の初期化
				D_["H16020_T_2_1_1"].C = 0;
				D_["H16020_T_2_1_2"].C = 0;
				D_["H16020_T_2_1_3"].C = 0;
				D_["H16020_T_2_1_4"].C = 0;
				D_["H16020_T_2_1_5"].C = 0;
				D_["H16020_T_2_1_6"].C = 0;
				D_["H16020_T_2_1_7"].C = 0;
				D_["H16020_T_2_1_8"].C = 0;
				D_["H16020_T_2_1_9"].C = 0;
				D_["H16020_T_2_1_10"].C = 0;
				D_["H16020_T_2_1_11"].C = 0;
				D_["H16020_T_2_1_12"].C = 0;
				D_["H16020_T_2_1_13"].C = 0;
				D_["H16020_T_2_1_14"].C = 0;
				D_["H16020_T_2_1_15"].C = 0;
				D_["H16020_T_2_1_16"].C = 0;
				D_["H16020_T_2_1_17"].C = 0;
				D_["H16020_T_2_1_18"].C = 0;
				D_["H16020_T_2_1_19"].C = 0;
				D_["H16020_T_2_1_20"].C = 0;
				D_["H16020_T_2_1_21"].C = 0;
				D_["H16020_T_2_1_22"].C = 0;
				D_["H16020_T_2_1_23"].C = 0;
				D_["H16020_T_2_1_24"].C = 0;
				D_["H16020_T_2_1_25"].C = 0;
				D_["H16020_T_2_1_26"].C = 0;
				D_["H16020_T_2_1_27"].C = 0;
				D_["H16020_T_2_1_28"].C = 0;
				D_["H16020_T_2_1_29"].C = 0;
				D_["H16020_T_2_1_30"].C = 0;
				D_["H16020_T_2_1_31"].C = 0;
				D_["H16020_T_2_1_32"].C = 0;
				D_["H16020_T_2_1_33"].C = 0;
				D_["H16020_T_2_1_34"].C = 0;
				D_["H16020_T_2_1_35"].C = 0;
				D_["H16020_T_2_1_36"].C = 0;
				D_["H16020_T_2_1_37"].C = 0;
				D_["H16020_T_2_1_38"].C = 0;
				D_["H16020_T_2_1_39"].C = 0;
				D_["H16020_T_2_1_40"].C = 0;
				D_["H16020_T_2_1_41"].C = 0;
				D_["H16020_T_2_1_42"].C = 0;
				D_["H16020_T_2_1_43"].C = 0;
				D_["H16020_T_2_1_44"].C = 0;
				D_["H16020_T_2_1_45"].C = 0;
				D_["H16020_T_2_1_46"].C = 0;
				D_["H16020_T_2_1_47"].C = 0;
				D_["H16020_T_2_1_48"].C = 0;
		}
	}
}
