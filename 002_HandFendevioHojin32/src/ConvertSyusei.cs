/*
 * Rewrites a loaded DataManager in place. It copies scalar fields from key to key and stamps field
 * attributes on them. It gives the rows of tables C060001 and C200001 column copies, running sums,
 * attribute resets and zeroed columns, then removes a set of keys with DeleteValue. Execute
 * returns nothing and works only through D's indexer, D.T and DeleteValue. The row copies test
 * X_SHINKOKUKBNkubunCD, so they must run before the closing steps that set it to 3 and
 * K01000_T_1_1_2 to 2. Any exception is rethrown as a LambdaException wrapping the original.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// Has no fields, so every effect of a call lands in the DataManager passed in.
	/// </summary>
	public static class ConvertSyusei {
		/// <summary>
		/// Mutates D and returns nothing; running it twice on the same D adds the sums twice.
		/// </summary>
		public static void Execute(DataManager D) {
			try {
				D["K01000_T_4_1_3"].SS = "0";		// •¹“¯_‹Æˆæ

				// ‘ä—\—p‹@Œğ‹³•t‘®r—ÍİŠ·Šø‹à
				D["H01010_T_1_2_7"].SS=D["H01010_T_1_1_1"].S;	// Šû‚Ìˆø‹ŒŒä”(c‹ÆT)
				D["H01010_T_1_2_8"].SS=D["H01010_T_1_1_6"].S;	// ‰ÈÚˆá‚¢‚Ìˆø‹ŒŒä”(c‹ÆT)
				D["H01010_T_1_2_9"].SS=D["H01010_T_1_1_8"].S;	// Šû‚Ì—˜‰v‚³‚ê‚ém—\’è“úWYN‘å‹Æ(c‹ÆT)
				D["H01010_T_1_2_10"].SS=D["H01010_T_1_1_16"].S;	// ‰ÈÚˆá‚¢‚Ì—˜‰v‚³‚ê‚ém—\’è“úWYN‘å‹Æ(c‹ÆT)
				D["H01010_T_1_2_11"].SS=D["H01010_T_1_2_5"].S;	// Šû‚Ì—˜‰v‚³‚ê‚ém—\’è“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT)
				D["H01010_T_1_2_12"].SS=D["H01010_T_1_2_6"].S;	// ‰ÈÚˆá‚¢‚Ì—˜‰v‚³‚ê‚ém—\’è“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT)
				D["H01010_T_1_2_17"].SS=D["H01010_T_1_2_15"].S;	// Šû‚Ì\”ë“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT)
				D["H01010_T_1_2_18"].SS=D["H01010_T_1_2_16"].S;	// ‰ÈÚˆá‚¢‚Ì\”ë“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT)

				// ‘ä—\—p‹@Œğ‹³•t‘®r¦‰ÛÕ‡ŒvŒvZÙŠ·Šø‹à
				D["H01010_T_10_1_1"].SS=D["H01010_T_8_1_1"].S;	// Ši‚ÌˆÚs’n
				D["H01010_T_10_1_2"].SS=D["H01010_T_8_1_2"].S;	// Ši‚ÌŸ”»’f
				D["H01010_T_10_1_4"].SS=D["H01010_T_8_1_11"].S;	// Ši‚Ìˆø‹ŒŸ”»®
				D["H01010_T_10_1_5"].SS=D["H01010_T_8_2_2"].S;	// ‰ÈÚˆá‚¢‚ÌŸ”»’f
				D["H01010_T_10_1_6"].SS=D["H01010_T_8_2_1"].S;	// ‰ÈÚˆá‚¢‚ÌˆÚs’n

				// •ÛŒ±—v‰ÛÕ‡Œv•\rŠû‚Ì‘ä—\—p‹@Œğ‹³•t‘®r‚ÌŸ”»’f‚ÌŒvZÙŠ·Šø‹à
				D["H01020_T_1_2_6"].SS=D["H01020_T_1_1_1"].S;	// Ši‚ÌˆÚs’n(—v’¥ôŒf)
				D["H01020_T_1_2_7"].SS=D["H01020_T_1_1_11"].S;	// Ši‚Ìˆø‹ŒÔ”»(—v’¥ôŒf)
				D["H01020_T_1_2_8"].SS=D["H01020_T_1_1_17"].S;	// Ši‚ÌŸ”»’f(—v’¥ôŒf)
				D["H01020_T_1_2_9"].SS=D["H01020_T_1_2_4"].S;	// ‘ä—\—p‹@Œğ‹³(Œ©ŠÛ—Œ)
				D["H01020_T_1_2_10"].SS=D["H01020_T_1_2_5"].S;	// ‘ä—\—p‹@Œğ‹³•t‘®r(Œ©ŠÛ—Œ)
				D["H01020_T_1_2_15"].SS=D["H01020_T_1_2_13"].S;	// ‘ä—\—p‹@Œğ‹³•t‘®r(—\”ï‚Ì’¥ôŒf V—Ö)
				D["H01020_T_1_2_16"].SS=D["H01020_T_1_2_14"].S;	// ‘ä—\—p‹@Œğ‹³•t‘®r(—\”ï‚Ì’¥ôŒf Œ»—Ö)

				// •ÛŒ±—v‰ÛÕ‡Œv—v’¥ô©«‚ÌŸ”»’f‚ÌŒvZÙŠ·Šø‹à
				D["H01020_T_9_1_1"].SS=D["H01020_T_7_1_1"].S;	// Ši‚ÌˆÚs’n
				D["H01020_T_9_1_2"].SS=D["H01020_T_7_1_5"].S;	// Ši‚Ìˆø‹ŒÔ”»
				D["H01020_T_9_1_3"].SS=D["H01020_T_7_2_1"].S;	// Ši‚ÌŸ”»’f(—v’¥ôŒf)

				// “ï–å—L’¥ôŒf•\‡Œv—v’¥ô¬–l‚Ì—v’¥ôŒfŒvŠÛ‚ÌŒvZÙŠ·Šø‹à
				D["LITRAN_T_2_2_14"].SS=D["LITRAN_T_2_1_14"].S;	// ‚»‚Ìl‚©‚ç“¾‚½“–‚Ì•â®—v’¥ôŒfŒv
				D["LITRAN_T_2_2_15"].SS=D["LITRAN_T_2_1_15"].S;	// ‚»‚Ìl‚©‚ç“¾‚½“–‚Ì•â®—v’¥ôŒfŒv

				// g—p—\”ï‚ğ–¯@l‚ÌŒv‚É
				D["NKYOTU_T_1_1_1"].SS="4";	// ŠÖi@Œğ‹³•t‰Á®ˆóŸ‚Ì­ƒÊ‚½‚ÌƒŒƒjƒ“ƒháUƒŸƒÊ‚ñ‚ÊNiˆø“êˆó”Œ©ŠÛ—Œ‚Ì–¬@l”Ô†‚ÌÅãˆÊ‚ÌŒ…‚ğŒp‹óE’†Šş‹ó”’j
				D["NHOJIN_T_1_1_2"].A= FieldAttribute.GYOTEKI_SYUSEI;	// ‰üã•û–@l–¼i‹àŠzj
				D["NHOJIN_T_1_1_9"].A= FieldAttribute.GYOTEKI_SYUSEI;	// •â®é‘Ì–¼iV•ú—áUPC‚½‚ÆM–¼Q‘ê‚ÈXhUAQg—înj

				// “ï–å—L’¥ôŒf•\‡Œv–îGŠÖ˜A©ç‚Ì‚İ“ü—Í‰Â
				D["LITRAN_T_2_4_1"].A= FieldAttribute.NONE;

				D["LITRAN_T_2_6_4"].A= FieldAttribute.NONE;
				D["LITRAN_T_2_6_5"].A= FieldAttribute.NONE;
				D["LITRAN_T_2_6_6"].A= FieldAttribute.NONE;
				D["LITRAN_T_2_6_20"].A= FieldAttribute.NONE;
				D["LITRAN_T_2_6_17"].A= FieldAttribute.NONE;
				D["LITRAN_T_2_6_9"].A= FieldAttribute.NONE;
				D["LITRAN_T_2_6_13"].A= FieldAttribute.NONE;
				D["LITRAN_T_2_6_15"].A= FieldAttribute.NONE;

				// ‘ä—\—p‹@Œğ‹³•t‘®r
				D["H01010_T_1_2_3"].A=FieldAttribute.DENSHI_JIGYO;	// Šû‚Ì‘ä—\@Ši‚Ìˆø‹ŒŒä” (TŒv“Á—áŠ¿î•ñ‘¤)
				D["H01010_T_1_2_4"].A=FieldAttribute.DENSHI_JIGYO;	// ‰ÈÚˆá‚¢‚Ì‘ä—\@Ši‚Ìˆø‹ŒŒä” (TŒv“Á—áŠ¿î•ñ‘¤)
				D["H01010_T_1_2_7"].A=FieldAttribute.DENSHI_JIGYO;	// Šû‚Ìˆø‹ŒŒä” (c‹ÆT)
				D["H01010_T_1_2_8"].A=FieldAttribute.DENSHI_JIGYO;	// ‰ÈÚˆá‚¢‚Ìˆø‹ŒŒä” (c‹ÆT)
				D["H01010_T_1_2_9"].A=FieldAttribute.DENSHI_JIGYO;	// —˜‰v‚³‚ê‚ém—\’è“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT) Šû@Ñ–îˆø‹ŒŒä”(c‹ÆT)
				D["H01010_T_1_2_10"].A=FieldAttribute.DENSHI_JIGYO;	// —˜‰v‚³‚ê‚ém—\’è“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT) ‰ÈÚˆá‚¢@Ñ–îˆø‹ŒŒä”(c‹ÆT)
				D["H01010_T_1_2_11"].A=FieldAttribute.DENSHI_JIGYO;	// —˜‰v‚³‚ê‚ém—\’è“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT) Šû@2014N“x
				D["H01010_T_1_2_12"].A=FieldAttribute.DENSHI_JIGYO;	// —˜‰v‚³‚ê‚ém—\’è“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT) ‰ÈÚˆá‚¢@2014N“x
				D["H01010_T_1_2_17"].A=FieldAttribute.DENSHI_JIGYO;	// Šû\”ë“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT)
				D["H01010_T_1_2_18"].A=FieldAttribute.DENSHI_JIGYO;	// ‰ÈÚˆá‚¢\”ë“úWYôŒfŒ©ŠÛ—Œ(c‹ÆT)
				// Œğ¬¸”ƒ†ƒjƒbƒg
				D["H01010_T_8_2_1"].A=FieldAttribute.DENSHI_JIGYO;	// ‰ÈÚ

				// ‘ä—\‰ÛÕ‡Œv•\‚ÌŠw”N
				D["H01010_T_10_1_1"].A=FieldAttribute.DENSHI_JIGYO;	// Ši‚ÌˆÚs’n
				D["H01010_T_10_1_2"].A=FieldAttribute.DENSHI_JIGYO;	// Ši‚ÌŸ”»’f
				D["H01010_T_10_1_4"].A=FieldAttribute.DENSHI_JIGYO; // Ši‚Ìˆø‹ŒŸ”»®
				D["H01010_T_10_1_5"].A=FieldAttribute.DENSHI_JIGYO; // ‰ÈÚˆá‚¢‚ÌŸ”»’f
				D["H01010_T_10_1_6"].A=FieldAttribute.DENSHI_JIGYO; // ‰ÈÚˆá‚¢‚ÌˆÚs’n

				// •ÛŒ±—v’¥ô (’¥ô©«)
				D["H01020_T_1_2_2"].A=FieldAttribute.DENSHI_JIGYO;	// Šû
				D["H01020_T_1_2_3"].A=FieldAttribute.DENSHI_JIGYO;	// ‰ÈÚˆá‚¢
				D["H01020_T_1_2_6"].A=FieldAttribute.DENSHI_JIGYO;	// Ši‚ÌˆÚs’n
				D["H01020_T_1_2_7"].A=FieldAttribute.DENSHI_JIGYO;	// Ši‚Ìˆø‹ŒÔ”»
				D["H01020_T_1_2_8"].A=FieldAttribute.DENSHI_JIGYO;	// Ši‚ÌŸ”»’f
				D["H01020_T_1_2_9"].A=FieldAttribute.DENSHI_JIGYO;	// Ši‚ÌˆÚs(Œ©ŠÛ—Œ)
				D["H01020_T_1_2_10"].A=FieldAttribute.DENSHI_JIGYO;	// Ši‚Ìˆø‹Ô”»(Œ©ŠÛ—Œ)
				D["H01020_T_1_2_15"].A=FieldAttribute.DENSHI_JIGYO;	// ‘ä—\—p‹@Œğ‹³•t—L‚è(V–@Œğ‹³)
				D["H01020_T_1_2_16"].A=FieldAttribute.DENSHI_JIGYO;	// ‘ä—\—p‹@Œğ‹³•t—L‚è(Œ»–@Œğ‹³)
				// Œğ¬¸”ƒ†ƒjƒbƒg
				D["H01020_T_7_2_1"].A=FieldAttribute.DENSHI_JIGYO;	// ‰ÈÚ
				// ‘ä—\—p‹@Œğ‹³•t—L‚è‚Ì¬”»’f‚ÌŒvZŠù‘z
				D["H01020_T_9_1_1"].A=FieldAttribute.DENSHI_JIGYO; // Ši‚ÌˆÚs’n
				D["H01020_T_9_1_2"].A=FieldAttribute.DENSHI_JIGYO; // Ši‚Ìˆø‹ŒÔ”»
				D["H01020_T_9_1_3"].A=FieldAttribute.DENSHI_JIGYO; // Ši‚ÌŸ”»’f

				// ’P‹ÆŒğ‹³‚Ì‘oî—Ìˆæ‚ÅŠªZ–³—¿‚ÌŠm”F‚ğ–h‚®
				D["HTEKIY_T_1_1_3"].SS="1";	// ’P‹ÆŒğ‹³‚Å’¥ôŒf Œ©ØŒ©Œ©•t@Œğ‹³Š È—ªv(ˆóI)

				// “ï–å—L’¥ôŒf•\‡Œv–îÈ—ª
				D["LITRAN_T_2_2_14"].A=FieldAttribute.DENSHI_JIGYO; // —çQ–¼

				// Tables[name] returns null for a missing table, so an absent C060001 throws
				// NullReferenceException, which reaches the caller as LambdaException.
				foreach (DataRow row in D.T.Tables["C060001"].Rows) {
					row.BeginEdit();
					// Re-read for every row but unchanged during the loop, because the value 3 is
					// written only after both loops finish. Rows get the copies only when the
					// incoming value is exactly 1; otherwise the targets keep their values.
					if (D["X_SHINKOKUKBNkubunCD"].I == 1) {
						row["C127"] = row["C34"];
						row["C130"] = row["C41"];
						row["C133"] = row["C109"];
						row["C1054"] = row["C1033"];
						row["C1057"] = row["C1034"];
						row["C1060"] = row["C1035"];
						row["C1063"] = row["C1036"];
						row["C136"] = row["C110"];
						row["C139"] = row["C111"];
						row["C819"] = row["C810"];
						row["C170"] = row["C165"];
					}
					// Runs for every row whatever the flag. The explicit (decimal) casts throw
					// InvalidCastException if a cell holds DBNull. Example: C37 = 1000 and C128 =
					// 500 gives C128 = 1500.
					row["C128"] = (decimal)row["C37"] + (decimal)row["C128"];
					row["C131"] = (decimal)row["C42"] + (decimal)row["C131"];
					row["C134"] = (decimal)row["C114"] + (decimal)row["C134"];
					row["C1055"] = (decimal)row["C1037"] + (decimal)row["C1055"];
					row["C1058"] = (decimal)row["C1038"] + (decimal)row["C1058"];
					row["C1061"] = (decimal)row["C1039"] + (decimal)row["C1061"];
					row["C1064"] = (decimal)row["C1040"] + (decimal)row["C1064"];
					row["C137"] = (decimal)row["C115"] + (decimal)row["C137"];
					row["C140"] = (decimal)row["C116"] + (decimal)row["C140"];
					row["C820"] = (decimal)row["C811"] + (decimal)row["C820"];
					row["C171"] = (decimal)row["C167"] + (decimal)row["C171"];
					// Each A_ column holds the attribute of its matching data column. The 11 copy
					// sources above get NONE here.
					row["A_C34"] = FieldAttribute.NONE;
					row["A_C41"] = FieldAttribute.NONE;
					row["A_C109"] = FieldAttribute.NONE;
					row["A_C110"] = FieldAttribute.NONE;
					row["A_C111"] = FieldAttribute.NONE;
					row["A_C810"] = FieldAttribute.NONE;
					row["A_C1033"] = FieldAttribute.NONE;
					row["A_C1034"] = FieldAttribute.NONE;
					row["A_C1035"] = FieldAttribute.NONE;
					row["A_C1036"] = FieldAttribute.NONE;
					row["A_C165"] = FieldAttribute.NONE;
					// All 22 columns written above, copy targets and sum targets, get
					// DENSHI_JIGYO.
					row["A_C127"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C128"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C130"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C131"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C133"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1054"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C134"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1055"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C136"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1057"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C137"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1058"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C139"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1060"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C140"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1061"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C819"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1063"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C820"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C1064"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C170"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C171"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C306"] = FieldAttribute.GYOTEKI_SYUSEI;
					row["A_C307"] = FieldAttribute.GYOTEKI_SYUSEI;
					row["A_C310"] = FieldAttribute.GYOTEKI_SYUSEI;
					row["A_C311"] = FieldAttribute.GYOTEKI_SYUSEI;
					row["A_C312"] = FieldAttribute.GYOTEKI_SYUSEI;
					row["A_C327"] = FieldAttribute.GYOTEKI_SYUSEI;
					row["A_C325"] = FieldAttribute.GYOTEKI_SYUSEI;
					// These zeroes come after the sums, and no sum above reads any of these
					// columns.
					row["C44"] = 0;
					row["C118"] = 0;
					row["C119"] = 0;
					row["C120"] = 0;
					row["C812"] = 0;
					row["C168"] = 0;
					row["C721"] = 0;
					row.EndEdit();
				}

				// Same pattern as the C060001 loop on a smaller set: two copies gated by the same
				// flag, two sums, one zeroed column, and matching attribute changes.
				foreach (DataRow row in D.T.Tables["C200001"].Rows) {
					row.BeginEdit();
					if (D["X_SHINKOKUKBNkubunCD"].I == 1) {
						row["C104"] = row["C35"];
						row["C107"] = row["C41"];
					}
					// Example: C37 = 200 and C105 = 50 gives C105 = 250.
					row["C105"] = (decimal)row["C37"] + (decimal)row["C105"];
					row["C108"] = (decimal)row["C42"] + (decimal)row["C108"];
					row["C44"] = 0;
					row["A_C35"] = FieldAttribute.NONE;
					row["A_C41"] = FieldAttribute.NONE;
					row["A_C104"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C105"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C107"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C108"] = FieldAttribute.DENSHI_JIGYO;
					row["A_C307"] = FieldAttribute.GYOTEKI_SYUSEI;
					row["A_C308"] = FieldAttribute.GYOTEKI_SYUSEI;
					row.EndEdit();
				}

				// Removal runs after the row loops. Nothing earlier in Execute reads these keys.
				D.DeleteValue("K01000_T_1_1_64");
				D.DeleteValue("X_TEISYUTSUDAYyy");
				D.DeleteValue("X_TEISYUTSUDAYmm");
				D.DeleteValue("X_TEISYUTSUDAYdd");
				D.DeleteValue("KZDAIR_T_1_1_2");
				D.DeleteValue("KZDAIR_T_1_1_3");
				D.DeleteValue("KZDAIR_T_1_1_4");
				D.DeleteValue("KZTMP1_T_1_1_135");
				D.DeleteValue("KZTMP1_T_1_1_36");
				D.DeleteValue("KZTMP1_T_1_1_37");
				D.DeleteValue("KZTMP1_T_1_1_38");
				D.DeleteValue("KZTMP2_T_1_1_135");
				D.DeleteValue("KZTMP2_T_1_1_36");
				D.DeleteValue("KZTMP2_T_1_1_37");
				D.DeleteValue("KZTMP2_T_1_1_38");
				D.DeleteValue("HKANPU_T_1_1_2");
				D.DeleteValue("HKANPU_T_1_1_3");
				D.DeleteValue("HKANPU_T_1_1_4");
				// With i = 1 and i = 2, this removes six keys, HSINS1_T_1_1_2 through
				// HSINS2_T_1_1_4.
				for (int i = 1; i <= 2; i++) {
					D.DeleteValue(string.Format("HSINS{0}_T_1_1_2", i));
					D.DeleteValue(string.Format("HSINS{0}_T_1_1_3", i));
					D.DeleteValue(string.Format("HSINS{0}_T_1_1_4", i));
				}
				D.DeleteValue("CKYOTU_T_5_1_2");
				D.DeleteValue("CKYOTU_T_5_1_3");
				D.DeleteValue("CKYOTU_T_5_1_4");
				D.DeleteValue("NKYOTU_T_1_1_2");

				// Written last, after everything that depends on the incoming flag.
				D["K01000_T_1_1_2"].SS = "2";
				// Convert.ToString(3) yields "3". Moving this line above the row loops would make
				// the == 1 checks fail for every row, so no copies would run.
				D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(3);
			} catch(Exception E) {
				// The fixed message names this class, and the original exception is kept as the
				// inner exception.
				throw new LambdaException("データ変換エラー <ConvertSyusei>",E);
			}
		}
	}
}
