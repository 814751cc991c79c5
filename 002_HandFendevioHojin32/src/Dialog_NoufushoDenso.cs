/*
 * Builds fixed-width payment files for a corporation's prefectural and municipal taxes when the
 * dialog loads, writes them into the configured output directory, and lists each conversion
 * problem in a grouped list view. Load picks the bank layout by comparing a common-info field with
 * BANK_MUFG_UFJ. It calls CreateKenShi once per ZEI_KUBUN to get a header, a data-plus-trailer
 * block and an end record, then hands both results to OutputFile. Each record builder walks a
 * RecordDef array with a running index, passing one value per field to the CheckConv overloads;
 * these narrow, pad, sign and cut the value to the field width and report problems through
 * ListViewItemAdd. Any exception while building or writing lands in the catch block of Load, which
 * shows the message instead of the file list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Dialog that does all its work in its Load handler; InitializeComponent hides buttonCancel,
	/// so OK is the only closing button, and F1 or the help button opens the PDF help.
	/// </summary>
	public class Dialog_NoufushoDenso : FormDialogBaseHojin
	{
		/// <summary>
		/// Windows locale ID for Japanese, handed to Strings.StrConv so the narrow conversion uses
		/// Japanese character mappings.
		/// </summary>
		private const int LOCALEID_JA = 1041;
		
		/// <summary>
		/// One fixed-width field of an output record. The builders list these in output order, and
		/// CheckConv reads the type, width, sign rule, alignment and padding from it; ColName is
		/// the field name shown in the error list.
		/// </summary>
		private struct RecordDef
		{
			/// <summary>
			/// Read only by the object overload of CheckConv to choose between the string and
			/// decimal paths. A string literal passed for an 'N' field still goes straight to the
			/// string overload and is padded as text, as the 'N' dummy fields in CreateRecDTSicho
			/// are.
			/// </summary>
			public bool IsNumField;
			/// <summary>
			/// Target width in characters. Numbers longer than this are cut back to it with an E05
			/// error; text is padded up to it.
			/// </summary>
			public int Length;
			/// <summary>
			/// When false, a negative amount is replaced by zero and logged with E04; when true,
			/// the sign is encoded in the way that depends on isUFJ_.
			/// </summary>
			public bool hasMinus;
			/// <summary>
			/// For text this picks PadRight over PadLeft; for numbers it adds the '-' alignment
			/// flag to the composite format width.
			/// </summary>
			public bool AlignLeft;
			/// <summary>
			/// For text this pads with '0' instead of a space; for numbers it adds a D precision
			/// equal to Length, so digits are zero-filled to the full width.
			/// </summary>
			public bool PadZero;
			public string ColName;

			/// <summary>
			/// Only the exact characters 'N' and 'L' set their flags, so 'C' gives a text field and
			/// 'R' gives right alignment.
			/// </summary>
			public RecordDef(char charType_, int length_, bool hasMinus_, char align_, bool padZero_, string colName_)
			{
				IsNumField = ('N' == charType_);
				Length = length_;
				hasMinus = hasMinus_;
				AlignLeft = ('L' == align_);
				PadZero = padZero_;
				ColName = colName_;
			}
		}

		/// <summary>
		/// The numeric value (1 or 2) is written into the tax-kind field of each header and, as a
		/// string, passed to ListViewItemAdd as the group key.
		/// </summary>
		private enum ZEI_KUBUN
		{
			NFUKEN = 1,	// 道府県
			NSICHO,		// 市町村
		}

		/// <summary>
		/// Texts for the error column of ultraListView1. E00 is null, so appending it to the label
		/// text in Load adds nothing.
		/// </summary>
		private const string E00 = null;
		private const string E01 = "納税区分が’更正’・’決定’なので、納税種別を修正（４）として作成しました";
		private const string E02 = "税額合計がマイナスか、金額が全て０なのでデータは作成しません";
		private const string E03 = "全角文字で入力している為、空白で作成しました。データを確認して下さい";
		private const string E04 = "マイナスデータがある為、０で作成しました。データを確認して下さい";
		private const string E05 = "データが桁落ちしています。データを確認して下さい";

		/// <summary>
		/// Compared for exact equality with the trimmed NKYOTU_T_1_1_8 value in Load; a match
		/// switches every builder to its isUFJ_ layout.
		/// </summary>
		private const string BANK_MUFG_UFJ = "三菱ＵＦＪ銀行";

		/// <summary>
		/// Error list. ListViewItemAdd appends one row per problem found while the records are
		/// built.
		/// </summary>
		private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
		/// <summary>
		/// Holds panel1 and the result label; Load resizes it to fit the label text.
		/// </summary>
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Auto-sized result or error message; its height drives the group box and form sizing in
		/// Load.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Scrolling host for label1, so a long message can still be read inside the fixed group
		/// box.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Designer component container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// FORMを開始した日(20.10.1)
		private bool isAfter20_10_01 = true;

		/// <summary>
		/// Nothing is generated here; file creation waits for the Load event that
		/// InitializeComponent wires up.
		/// </summary>
		public Dialog_NoufushoDenso(DataManager dm_, string formName_)
			: base(dm_, formName_)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs the whole generation once, when the form first loads, and switches the layout
		/// between the success view and the error view.
		/// </summary>
		private void Dialog_NoufushoDenso_Load(object sender, EventArgs e)
		{
			// Reads the window's horizontal DPI so the designer widths, laid out for 96 DPI, can
			// be scaled. At 144 DPI a 100-pixel main column becomes 100 * 144 / 96 = 150.
			Graphics dest = Graphics.FromHwnd(this.Handle);
			float ratio = dest.DpiX;
			dest.Dispose();

			ultraListView1.MainColumn.Width = (int)((float)ultraListView1.MainColumn.Width * ratio / 96);

			// Each sub-item column gets the same factor, so at 144 DPI the 200 and 600 designer
			// widths become 300 and 900.
			foreach(var col in ultraListView1.SubItemColumns)
			{
				col.Width = (int)((float)col.Width * ratio / 96);
			}


			// 金融機関
			bool isUFJ = (BANK_MUFG_UFJ == dataManager["NKYOTU_T_1_1_8"].S.Trim());

			// FORMを開始した日(20.10.1)
			isAfter20_10_01 = true;


			// Failure text set first; both the success path and the catch block overwrite it.
			label1.Text = "ファイル作成時にエラーが発生したため\r\n納付書伝送ファイルを作成できませんでした\r\n" + E00;
			try
			{
				// Both tax kinds are built before any file is touched, so an exception during
				// building leaves earlier output files as they were.
				string[] s1 = CreateKenShi(dataManager, ZEI_KUBUN.NFUKEN, isUFJ);
				string[] s2 = CreateKenShi(dataManager, ZEI_KUBUN.NSICHO, isUFJ);
				// Returns one display line per file written; for a non-UFJ bank that is two lines,
				// otherwise three.
				string fName = OutputFile(s1, s2, isUFJ);

				label1.Text = "【法人No】" + dataManager["X_Number"].S + "　【法人名】" + dataManager["X_NOZEISHANM"].S +
					"\r\n　の納付書伝送ファイルを「" + ConfigManager.Setting.OutputDirectory + "」に作成しました。" + fName;
				// Sizes the result box to the auto-sized label, with the label's top offset
				// repeated as a bottom margin and room left for panel1's horizontal scroll bar.
				this.ultraGroupBox2.Height = label1.Height + label1.Location.Y * 2 + SystemInformation.HorizontalScrollBarHeight;
			}
			catch (Exception ex_)
			{
				// Replaces the text with the exception message. Entries already added to the list
				// view stay in it but are hidden below.
				label1.Text = "ファイル作成時にエラーが発生したため\r\n納付書伝送ファイルを作成できませんでした\r\n" + "\r\n" + ex_.Message + "\r\n";

				// Hides the error list and shrinks the form by the heights of both group boxes,
				// then adds back only the label height and its margins, so the form fits the
				// message.
				this.ultraGroupBox1.Visible = false;
				this.Height = this.Height - this.ultraGroupBox1.Height - this.ultraGroupBox2.Height + label1.Height + label1.Location.Y * 2;
				this.ultraGroupBox2.Height = label1.Height + this.ultraGroupBox2.ContentPadding.Height;
				// Fill docking lets the message box take the remaining client area once the list
				// is hidden.
				this.ultraGroupBox2.Dock = DockStyle.Fill;
			}
		}
		/// <summary>
		/// Adds one error row with the place name, the field name and the message. Header, trailer
		/// and end records pass an empty place name. The item is added to Items first and is then
		/// given the group found under tableID_ as its key.
		/// </summary>
		private void ListViewItemAdd(string kenName_, string komokuName_, string error_, string tableID_)
		{
			var item1 = new Infragistics.Win.UltraWinListView.UltraListViewMainColumn();
			item1.Text = kenName_;

			var item2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItem();
			item2.Value = komokuName_;

			var item3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItem();
			item3.Value = error_;

			Infragistics.Win.UltraWinListView.UltraListViewSubItem[] subItems = { item2, item3 };
			var listViewItem = new Infragistics.Win.UltraWinListView.UltraListViewItem(item1, subItems);


			listViewItem.Appearance.Image = false;

			ultraListView1.Items.Add(listViewItem);
			listViewItem.Group = ultraListView1.Groups[tableID_];
		}
		/// <summary>
		/// Header builder used when isAfter20_10_01 is false. It has 22 fields totalling 200
		/// characters: 1+2+1+1+1+4+10, then ten 2-digit date fields, then 30+30+20+1+79. Branch,
		/// requester, name and address come from NKYOTU_T_2_1_* for isUFJ_ and from NKYOTU_T_3_1_*
		/// otherwise.
		/// </summary>
		private string CreateRecH_OLD(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDef = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('N', 2,false,'L',false,"種別コード"),
				new RecordDef('N', 1,false,'L',false,"コード区分"),
				new RecordDef('N', 1,false,'L',false,"税区分"),
				new RecordDef('N', 1,false,'L',false,"納付種別"),
				new RecordDef('C', 4,false,'R',true,"取扱店番"),
				new RecordDef('C',10,false,'R',true,"依頼人番号"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'R',true,"年度"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('C',30,false,'L',false,"法人名"),
				new RecordDef('C',30,false,'L',false,"所在地"),
				new RecordDef('C',20,false,'L',false,"所在地"),
				new RecordDef('C', 1,false,'L',false,"退職年金等積立金サイン"),
				new RecordDef('C',79,false,'L',false,"ダミー"),
			};
			// 取扱店番 依頼人番号 納付種別一時コード（第22,23）
			int[,] bankCode = {
				{ 1, 2, 7,   3,4,4,4 },	// 元：道府県
				{ 1, 2, 7,   3,4,5,6 }	// 元：市町村
			};
			// j walks recDef in step with the CheckConv calls below. A field added to or removed
			// from one list must be matched in the other, or every later value is formatted with
			// the wrong definition.
			int j = 0;
			string retS = "";
			string tableID = "";
			// "1" for NFUKEN or "2" for NSICHO; it is used as the group key for any error logged
			// while building this record.
			string sKubn = ((int)kubn_).ToString();
			// Header records start with 1; the data rows written elsewhere use 2, trailers 8 and
			// end records 9.
			retS += CheckConv(1, recDef[j++], tableID, sKubn, isUFJ_);								// データー区分
			retS += CheckConv(77, recDef[j++], tableID, sKubn, isUFJ_);								// 種別コード
			retS += CheckConv(0, recDef[j++], tableID, sKubn, isUFJ_);								// コード区分
			retS += CheckConv((int)kubn_, recDef[j++], tableID, sKubn, isUFJ_);						// 税区分
			// The row of bankCode is 0 for isUFJ_ and 1 otherwise, and the column is
			// NKYOTU_T_1_1_1. For example, a value of 5 writes 4 on row 0 and 5 on row 1. A value
			// outside 0..6 throws IndexOutOfRangeException, which Load reports.
			retS += CheckConv(bankCode[isUFJ_ ? 0 : 1, dm_["NKYOTU_T_1_1_1"].I], recDef[j++], tableID, sKubn, isUFJ_);	// 納付種別一時コード
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_1"].S : dm_["NKYOTU_T_3_1_1"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 取扱店番
			// For isUFJ_ the requester number depends on the tax kind (NKYOTU_T_2_1_2 or _3);
			// otherwise both tax kinds share NKYOTU_T_3_1_2.
			retS += CheckConv(isUFJ_ ? (kubn_ == ZEI_KUBUN.NFUKEN ? dm_["NKYOTU_T_2_1_2"].S : dm_["NKYOTU_T_2_1_3"].S) : dm_["NKYOTU_T_3_1_2"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 依頼人番号
			// Two-digit left-aligned zero-filled date parts use the format {0,-2:D2}, so 5 becomes
			// "05" and 123 is cut to "23" with E05.
			retS += CheckConv(dm_["NKYOTU_T_1_1_4"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限年
			retS += CheckConv(dm_["NKYOTU_T_1_1_5"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限月
			retS += CheckConv(dm_["NKYOTU_T_1_1_6"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限日
			retS += CheckConv(dm_["NKYOTU_T_1_1_7"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 年度
			retS += CheckConv(dm_["X_JIGYONENDOFROMyy"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）年
			retS += CheckConv(dm_["X_JIGYONENDOFROMmm"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）月
			retS += CheckConv(dm_["X_JIGYONENDOFROMdd"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）日
			retS += CheckConv(dm_["X_JIGYONENDOTOyy"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）年
			retS += CheckConv(dm_["X_JIGYONENDOTOmm"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）月
			retS += CheckConv(dm_["X_JIGYONENDOTOdd"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）日
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_4"].S : dm_["NKYOTU_T_3_1_3"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 法人名
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_5"].S : dm_["NKYOTU_T_3_1_4"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_6"].S : dm_["NKYOTU_T_3_1_5"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			// A single space padded to the field width; the same trick fills the 79-character
			// dummy.
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// 退職年金等積立金サイン
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// ダミー
			// needCR_ comes from NKYOTU_T_1_1_9 being 0; otherwise records are joined with no line
			// breaks.
			retS += needCR_ ? "\r\n" : "";															// 改行
			return retS;
		}
		/// <summary>
		/// Data-and-trailer builder for prefectural tax used when isAfter20_10_01 is false. Each
		/// data record is 1+6+9+14*11+30 = 200 characters and the trailer is 1+6+14*12+25 = 200.
		/// For isUFJ_ the office name is right-aligned and zero-padded; otherwise it is
		/// left-aligned and space-padded.
		/// </summary>
		private string CreateRecDTFuken_OLD(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDefF = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('C', 6,false,'L',false,"都道府県コード"),
				new RecordDef('C', 9,false,'L',false,"法人番号"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－法人税割額"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－均等割額"),
				new RecordDef('N',11,false,'R',true, "都道府県民税－延滞金"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－合計税額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－所得割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－付加価値割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－資本割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－収入割額"),
				new RecordDef('N',11,false,'R',true, "法人事業税－延滞金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－過小申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－不申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－重加算金"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－合計税額"),
				new RecordDef('N',11,false,'R',true, "合計税額"),
				isUFJ_ ? new RecordDef('C',30,false,'R',true, "課税事務所名") : new RecordDef('C',30,false,'L',false,"課税事務所名"),
			};
			RecordDef[] recDefT = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),					// F
				new RecordDef('N', 6,false,'R',true, "合計件数"),					// T
				new RecordDef('N',12,true, 'R',true, "都道府県民税－法人税割額"),	// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－均等割額"),		// F
				new RecordDef('N',12,false,'R',true, "都道府県民税－延滞金"),		// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－合計税額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－所得割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－付加価値割額"),	// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－資本割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－収入割額"),		// F
				new RecordDef('N',12,false,'R',true, "法人事業税－延滞金"),			// F
				new RecordDef('N',12,false,'R',true, "法人事業税－過小申告加算金"),	//　F
				new RecordDef('N',12,false,'R',true, "法人事業税－不申告加算金"),	// F
				new RecordDef('N',12,false,'R',true, "法人事業税－重加算金"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－合計税額"),		// F
				new RecordDef('N',12,false,'R',true, "合計税額"),					// F
				new RecordDef('C',25,false,'L',false,"ダミー"),						// F
			};
			// The totals below collect each written column for the trailer; tLen counts only the
			// rows actually written.
			int j = 0;
			decimal tLen = 0;
			decimal fHo = 0, fKin = 0, fKen = 0, fHoZ = 0;
			decimal fHouZei = 0, fKinto = 0, fHuka = 0, fFuko = 0, fJuu = 0, fKensai = 0, fHasan = 0, fFukasan = 0, fJusan = 0;
			string retS = "";
			string s;
			string tmp = "";
			string sKubn = ((int)kubn_).ToString();
			// An empty filter selects every row of table C060001, in VIEWIDX order.
			DataRow[] stlRecs = dm_.T.Tables["C060001"].Select("", "VIEWIDX");
			bool eFg;
			int k;
			foreach(DataRow row in stlRecs)
			{
				// C301 serves only as the place name shown with any error for this row.
				tmp = (string)row["C301"];
				s = "";

				j = 0;
				eFg = false;
				// Skip check: a row is written only if one of C306..C317 is nonzero. If C318 is
				// negative, k starts at 318, the scan never runs, and the row is skipped with E02
				// and field name 合計税額. If C318 is -500, the row is dropped whatever the other
				// amounts are. If every scanned column is 0, the row is dropped with an empty
				// field name.
				k = 306;
				if(0 > (decimal)row["C318"])
				{
					s = "合計税額";
					k = 318;
				}
				for(; k <= 317; k++)
				{
					// The format pads k to three digits, so 306 looks up column "C306".
					if(0 != (decimal)row[string.Format("C{0,3:D3}", k)])
					{
						eFg = true;
						break;
					}
				}
				if(!eFg)
				{
					ListViewItemAdd(tmp, s, E02, sKubn);
					continue;
				}
				tLen++;
				retS += CheckConv(2, recDefF[j++], tmp, sKubn, isUFJ_);
				// C302 and C24 go through the object overload, and their 'C' definitions cast them
				// to string, so these cells must hold strings; a DBNull cell throws
				// InvalidCastException.
				retS += CheckConv(row["C302"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C24"], recDefF[j++], tmp, sKubn, isUFJ_);
				// Each amount is written to its field and added to the running total that feeds
				// the same position in the trailer.
				retS += CheckConv((decimal)row["C306"], recDefF[j++], tmp, sKubn, isUFJ_); fHo += (decimal)row["C306"];
				retS += CheckConv((decimal)row["C307"], recDefF[j++], tmp, sKubn, isUFJ_); fKin += (decimal)row["C307"];
				retS += CheckConv((decimal)row["C308"], recDefF[j++], tmp, sKubn, isUFJ_); fKen += (decimal)row["C308"];
				retS += CheckConv((decimal)row["C309"], recDefF[j++], tmp, sKubn, isUFJ_); fHoZ += (decimal)row["C309"];
				retS += CheckConv((decimal)row["C310"], recDefF[j++], tmp, sKubn, isUFJ_); fHouZei += (decimal)row["C310"];
				retS += CheckConv((decimal)row["C311"], recDefF[j++], tmp, sKubn, isUFJ_); fKinto += (decimal)row["C311"];
				retS += CheckConv((decimal)row["C312"], recDefF[j++], tmp, sKubn, isUFJ_); fHuka += (decimal)row["C312"];
				// This slot is always written as zero, and the trailer writes zero in the matching
				// position.
				retS += CheckConv(0, recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv((decimal)row["C313"], recDefF[j++], tmp, sKubn, isUFJ_); fFuko += (decimal)row["C313"];
				retS += CheckConv((decimal)row["C314"], recDefF[j++], tmp, sKubn, isUFJ_); fJuu += (decimal)row["C314"];
				retS += CheckConv((decimal)row["C315"], recDefF[j++], tmp, sKubn, isUFJ_); fKensai += (decimal)row["C315"];
				retS += CheckConv((decimal)row["C316"], recDefF[j++], tmp, sKubn, isUFJ_); fHasan += (decimal)row["C316"];
				retS += CheckConv((decimal)row["C317"], recDefF[j++], tmp, sKubn, isUFJ_); fFukasan += (decimal)row["C317"];
				retS += CheckConv((decimal)row["C318"], recDefF[j++], tmp, sKubn, isUFJ_); fJusan += (decimal)row["C318"];
				// C319 fills the 30-character office-name text field that ends the record.
				retS += CheckConv((decimal)row["C319"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += needCR_ ? "\r\n" : "";															// 改行
			}
			// j restarts for recDefT. tmp is cleared so trailer errors carry no place name.
			j = 0;
			tmp = "";
			retS += CheckConv(8, recDefT[j++], tmp, sKubn, isUFJ_);	// データ区分
			// Record count in a 6-digit zero-filled field; 3 written rows give "000003".
			retS += CheckConv(tLen, recDefT[j++], tmp, sKubn, isUFJ_);	// 合計件数
			// Totals use 12-digit fields, one wider than the data fields, so a sum of several
			// 11-digit amounts can still fit.
			retS += CheckConv(fHo, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKin, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKen, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHoZ, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHouZei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKinto, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHuka, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(0, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFuko, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJuu, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKensai, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFukasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJusan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(" ", recDefT[j++], tmp, sKubn, isUFJ_);
			retS += needCR_ ? "\r\n" : "";
			return retS;
		}
		/// <summary>
		/// Header builder for the isUFJ_ layout after the switch date. It always uses row 0 of
		/// bankCode and the NKYOTU_T_2_1_* sources, and adds a one-character flag field, with the
		/// dummy reduced to 78 so the record stays 200 characters.
		/// </summary>
		private string CreateRecH_MUFG(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDef = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('N', 2,false,'L',false,"種別コード"),
				new RecordDef('N', 1,false,'L',false,"コード区分"),
				new RecordDef('N', 1,false,'L',false,"税区分"),
				new RecordDef('N', 1,false,'L',false,"納付種別"),
				new RecordDef('C', 4,false,'R',true,"取扱店番"),
				new RecordDef('C',10,false,'R',true,"依頼人番号"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'R',true,"年度"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('C',30,false,'L',false,"法人名"),
				new RecordDef('C',30,false,'L',false,"所在地"),
				new RecordDef('C',20,false,'L',false,"所在地"),
				new RecordDef('C', 1,false,'L',false,"退職年金等積立金サイン"),
				new RecordDef('C', 1,false,'L',false,"地方法人特別税サイン"),
				new RecordDef('C',78,false,'L',false,"ダミー"),
			};
			// 取扱店番 依頼人番号 納付種別一時コード（第22,23）
			int[,] bankCode = {
				{ 1, 2, 7,   3,4,4,4 },	// 元：道府県
				{ 1, 2, 7,   3,4,5,6 }	// 元：市町村
			};
			int j = 0;
			string retS = "";
			string tableID = "";
			string sKubn = ((int)kubn_).ToString();
			retS += CheckConv(1, recDef[j++], tableID, sKubn, isUFJ_);								// データー区分
			retS += CheckConv(77, recDef[j++], tableID, sKubn, isUFJ_);								// 種別コード
			retS += CheckConv(0, recDef[j++], tableID, sKubn, isUFJ_);								// コード区分
			retS += CheckConv((int)kubn_, recDef[j++], tableID, sKubn, isUFJ_);						// 税区分
			// Row 0 is used whatever isUFJ_ says, because CreateKenShi calls this builder only for
			// isUFJ_.
			retS += CheckConv(bankCode[0, dm_["NKYOTU_T_1_1_1"].I], recDef[j++], tableID, sKubn, isUFJ_);	// 納付種別一時コード
			retS += CheckConv(dm_["NKYOTU_T_2_1_1"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 取扱店番
			retS += CheckConv((kubn_ == ZEI_KUBUN.NFUKEN ? dm_["NKYOTU_T_2_1_2"].S : dm_["NKYOTU_T_2_1_3"].S), recDef[j++], tableID, sKubn, isUFJ_);	// 依頼人番号
			retS += CheckConv(dm_["NKYOTU_T_1_1_4"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限年
			retS += CheckConv(dm_["NKYOTU_T_1_1_5"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限月
			retS += CheckConv(dm_["NKYOTU_T_1_1_6"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限日
			retS += CheckConv(dm_["NKYOTU_T_1_1_7"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 年度
			retS += CheckConv(dm_["X_JIGYONENDOFROMyy"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）年
			retS += CheckConv(dm_["X_JIGYONENDOFROMmm"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）月
			retS += CheckConv(dm_["X_JIGYONENDOFROMdd"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）日
			retS += CheckConv(dm_["X_JIGYONENDOTOyy"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）年
			retS += CheckConv(dm_["X_JIGYONENDOTOmm"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）月
			retS += CheckConv(dm_["X_JIGYONENDOTOdd"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）日
			retS += CheckConv(dm_["NKYOTU_T_2_1_4"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 法人名
			retS += CheckConv(dm_["NKYOTU_T_2_1_5"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(dm_["NKYOTU_T_2_1_6"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// 退職年金等積立金サイン
			// The flag is "1" in the prefectural header and a blank in the municipal one.
			retS += CheckConv((kubn_ == ZEI_KUBUN.NFUKEN ? "1" : " "), recDef[j++], tableID, sKubn, isUFJ_);	// 地方法人特別税サイン
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// ダミー
			retS += needCR_ ? "\r\n" : "";															// 改行
			return retS;
		}
		/// <summary>
		/// Prefectural header for the non-UFJ layout. The dummy is 129 wide, making the record 121
		/// + 129 = 250 characters to match CreateRecDTFuken_SMBC and CreateRecE_SMBC. Row 1 of
		/// bankCode and the NKYOTU_T_3_1_* sources are used.
		/// </summary>
		private string CreateRecH_SMBC_Fuken(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDef = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('N', 2,false,'L',false,"種別コード"),
				new RecordDef('N', 1,false,'L',false,"コード区分"),
				new RecordDef('N', 1,false,'L',false,"税区分"),
				new RecordDef('N', 1,false,'L',false,"納付種別"),
				new RecordDef('C', 4,false,'R',true,"取扱店番"),
				new RecordDef('C',10,false,'R',true,"依頼人番号"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'R',true,"年度"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('C',30,false,'L',false,"法人名"),
				new RecordDef('C',30,false,'L',false,"所在地"),
				new RecordDef('C',20,false,'L',false,"所在地"),
				new RecordDef('C', 1,false,'L',false,"退職年金等積立金サイン"),
				new RecordDef('C',129,false,'L',false,"ダミー"),
			};
			// 取扱店番 依頼人番号 納付種別一時コード（第22,23）
			int[,] bankCode = {
				{ 1, 2, 7,   3,4,4,4 },	// 元：道府県
				{ 1, 2, 7,   3,4,5,6 }	// 元：市町村
			};
			int j = 0;
			string retS = "";
			string tableID = "";
			string sKubn = ((int)kubn_).ToString();
			retS += CheckConv(1, recDef[j++], tableID, sKubn, isUFJ_);								// データー区分
			// This header writes 78 in the kind-code field, where the other headers write 77.
			retS += CheckConv(78, recDef[j++], tableID, sKubn, isUFJ_);								// 種別コード
			retS += CheckConv(0, recDef[j++], tableID, sKubn, isUFJ_);								// コード区分
			retS += CheckConv((int)kubn_, recDef[j++], tableID, sKubn, isUFJ_);						// 税区分
			retS += CheckConv(bankCode[1, dm_["NKYOTU_T_1_1_1"].I], recDef[j++], tableID, sKubn, isUFJ_);	// 納付種別一時コード
			retS += CheckConv(dm_["NKYOTU_T_3_1_1"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 取扱店番
			retS += CheckConv(dm_["NKYOTU_T_3_1_2"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 依頼人番号
			retS += CheckConv(dm_["NKYOTU_T_1_1_4"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限年
			retS += CheckConv(dm_["NKYOTU_T_1_1_5"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限月
			retS += CheckConv(dm_["NKYOTU_T_1_1_6"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限日
			retS += CheckConv(dm_["NKYOTU_T_1_1_7"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 年度
			retS += CheckConv(dm_["X_JIGYONENDOFROMyy"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）年
			retS += CheckConv(dm_["X_JIGYONENDOFROMmm"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）月
			retS += CheckConv(dm_["X_JIGYONENDOFROMdd"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）日
			retS += CheckConv(dm_["X_JIGYONENDOTOyy"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）年
			retS += CheckConv(dm_["X_JIGYONENDOTOmm"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）月
			retS += CheckConv(dm_["X_JIGYONENDOTOdd"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）日
			retS += CheckConv(dm_["NKYOTU_T_3_1_3"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 法人名
			retS += CheckConv(dm_["NKYOTU_T_3_1_4"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(dm_["NKYOTU_T_3_1_5"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// 退職年金等積立金サイン
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// ダミー
			retS += needCR_ ? "\r\n" : "";															// 改行
			return retS;
		}
		/// <summary>
		/// Municipal header for the non-UFJ layout, 200 characters wide to match CreateRecDTSicho
		/// and CreateRecE. It is the same as CreateRecH_SMBC_Fuken except for the 77 code and the
		/// 79-character dummy.
		/// </summary>
		private string CreateRecH_SMBC_Sicho(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDef = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('N', 2,false,'L',false,"種別コード"),
				new RecordDef('N', 1,false,'L',false,"コード区分"),
				new RecordDef('N', 1,false,'L',false,"税区分"),
				new RecordDef('N', 1,false,'L',false,"納付種別"),
				new RecordDef('C', 4,false,'R',true,"取扱店番"),
				new RecordDef('C',10,false,'R',true,"依頼人番号"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'R',true,"年度"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('C',30,false,'L',false,"法人名"),
				new RecordDef('C',30,false,'L',false,"所在地"),
				new RecordDef('C',20,false,'L',false,"所在地"),
				new RecordDef('C', 1,false,'L',false,"退職年金等積立金サイン"),
				new RecordDef('C',79,false,'L',false,"ダミー"),
			};
			// 取扱店番 依頼人番号 納付種別一時コード（第22,23）
			int[,] bankCode = {
				{ 1, 2, 7,   3,4,4,4 },	// 元：道府県
				{ 1, 2, 7,   3,4,5,6 }	// 元：市町村
			};
			int j = 0;
			string retS = "";
			string tableID = "";
			string sKubn = ((int)kubn_).ToString();
			retS += CheckConv(1, recDef[j++], tableID, sKubn, isUFJ_);								// データー区分
			retS += CheckConv(77, recDef[j++], tableID, sKubn, isUFJ_);								// 種別コード
			retS += CheckConv(0, recDef[j++], tableID, sKubn, isUFJ_);								// コード区分
			retS += CheckConv((int)kubn_, recDef[j++], tableID, sKubn, isUFJ_);						// 税区分
			retS += CheckConv(bankCode[1, dm_["NKYOTU_T_1_1_1"].I], recDef[j++], tableID, sKubn, isUFJ_);	// 納付種別一時コード
			retS += CheckConv(dm_["NKYOTU_T_3_1_1"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 取扱店番
			retS += CheckConv(dm_["NKYOTU_T_3_1_2"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 依頼人番号
			retS += CheckConv(dm_["NKYOTU_T_1_1_4"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限年
			retS += CheckConv(dm_["NKYOTU_T_1_1_5"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限月
			retS += CheckConv(dm_["NKYOTU_T_1_1_6"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限日
			retS += CheckConv(dm_["NKYOTU_T_1_1_7"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 年度
			retS += CheckConv(dm_["X_JIGYONENDOFROMyy"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）年
			retS += CheckConv(dm_["X_JIGYONENDOFROMmm"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）月
			retS += CheckConv(dm_["X_JIGYONENDOFROMdd"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）日
			retS += CheckConv(dm_["X_JIGYONENDOTOyy"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（至）年
			retS += CheckConv(dm_["X_JIGYONENDOTOmm"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）月
			retS += CheckConv(dm_["X_JIGYONENDOTOdd"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）日
			retS += CheckConv(dm_["NKYOTU_T_3_1_3"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 法人名
			retS += CheckConv(dm_["NKYOTU_T_3_1_4"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(dm_["NKYOTU_T_3_1_5"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// 退職年金等積立金サイン
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// ダミー
			retS += needCR_ ? "\r\n" : "";															// 改行
			return retS;
		}
		/// <summary>
		/// Prefectural data and trailer for the isUFJ_ layout after the switch date. Records are
		/// 200 wide: 1+6+9+14*11+30 for data and 1+6+14*12+25 for the trailer. The row skip check
		/// is the same as in the other prefectural builders.
		/// </summary>
		private string CreateRecDTFuken_MUFG(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDefF = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('C', 6,false,'L',false,"都道府県コード"),
				new RecordDef('C', 9,false,'L',false,"法人番号"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－法人税割額"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－均等割額"),
				new RecordDef('N',11,false,'R',true, "都道府県民税－延滞金"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－合計税額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－所得割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－付加価値割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－資本割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－収入割額"),
				new RecordDef('N',11,false,'R',true, "法人事業税－延滞金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－過小申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－不申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－重加算金"),
				new RecordDef('N',11,true, 'R',true, "地方法人特別税額"),
				new RecordDef('N',11,false,'R',true, "合計税額"),
				new RecordDef('C',30,false,'L',false,"課税事務所名"),
			};
			RecordDef[] recDefT = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),					// F
				new RecordDef('N', 6,false,'R',true, "合計件数"),					// T
				new RecordDef('N',12,true, 'R',true, "都道府県民税－法人税割額"),	// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－均等割額"),		// F
				new RecordDef('N',12,false,'R',true, "都道府県民税－延滞金"),		// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－合計税額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－所得割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－付加価値割額"),	// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－資本割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－収入割額"),		// F
				new RecordDef('N',12,false,'R',true, "法人事業税－延滞金"),			// F
				new RecordDef('N',12,false,'R',true, "法人事業税－過小申告加算金"),	//　F
				new RecordDef('N',12,false,'R',true, "法人事業税－不申告加算金"),	// F
				new RecordDef('N',12,false,'R',true, "法人事業税－重加算金"),		// F
				new RecordDef('N',12,true, 'R',true, "地方法人特別税額"),			// F
				new RecordDef('N',12,false,'R',true, "合計税額"),					// F
				new RecordDef('C',25,false,'L',false,"ダミー"),						// F
			};
			int j = 0;
			decimal tLen = 0;
			decimal fHo = 0, fKin = 0, fKen = 0, fHoZ = 0;
			decimal fHouZei = 0, fKinto = 0, fHuka = 0, fFuko = 0, fJuu = 0, fKensai = 0, fHasan = 0, fFukasan = 0, fJusan = 0;
			// Totals C318 for the trailer's last amount field.
			decimal fHouGoukei = 0;
			string retS = "";
			string s;
			string tmp = "";
			string sKubn = ((int)kubn_).ToString();
			DataRow[] stlRecs = dm_.T.Tables["C060001"].Select("", "VIEWIDX");
			bool eFg;
			int k;
			foreach(DataRow row in stlRecs)
			{
				tmp = (string)row["C301"];
				s = "";

				j = 0;
				eFg = false;
				k = 306;
				if(0 > (decimal)row["C318"])
				{
					s = "合計税額";
					k = 318;
				}
				for(; k <= 317; k++)
				{
					if(0 != (decimal)row[string.Format("C{0,3:D3}", k)])
					{
						eFg = true;
						break;
					}
				}
				if(!eFg)
				{
					ListViewItemAdd(tmp, s, E02, sKubn);
					continue;
				}
				tLen++;
				retS += CheckConv(2, recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C302"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C24"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv((decimal)row["C306"], recDefF[j++], tmp, sKubn, isUFJ_); fHo += (decimal)row["C306"];
				retS += CheckConv((decimal)row["C307"], recDefF[j++], tmp, sKubn, isUFJ_); fKin += (decimal)row["C307"];
				retS += CheckConv((decimal)row["C308"], recDefF[j++], tmp, sKubn, isUFJ_); fKen += (decimal)row["C308"];
				retS += CheckConv((decimal)row["C309"], recDefF[j++], tmp, sKubn, isUFJ_); fHoZ += (decimal)row["C309"];
				retS += CheckConv((decimal)row["C310"], recDefF[j++], tmp, sKubn, isUFJ_); fHouZei += (decimal)row["C310"];
				retS += CheckConv((decimal)row["C311"], recDefF[j++], tmp, sKubn, isUFJ_); fKinto += (decimal)row["C311"];
				retS += CheckConv((decimal)row["C312"], recDefF[j++], tmp, sKubn, isUFJ_); fHuka += (decimal)row["C312"];
				// C327 fills the slot after C312 here; the older builders write zero in that slot.
				retS += CheckConv((decimal)row["C327"], recDefF[j++], tmp, sKubn, isUFJ_); fFuko += (decimal)row["C327"];
				retS += CheckConv((decimal)row["C313"], recDefF[j++], tmp, sKubn, isUFJ_); fJuu += (decimal)row["C313"];
				retS += CheckConv((decimal)row["C314"], recDefF[j++], tmp, sKubn, isUFJ_); fKensai += (decimal)row["C314"];
				retS += CheckConv((decimal)row["C315"], recDefF[j++], tmp, sKubn, isUFJ_); fHasan += (decimal)row["C315"];
				retS += CheckConv((decimal)row["C316"], recDefF[j++], tmp, sKubn, isUFJ_); fFukasan += (decimal)row["C316"];
				// C325 fills the 地方法人特別税額 field, the 16th definition in recDefF.
				retS += CheckConv((decimal)row["C325"], recDefF[j++], tmp, sKubn, isUFJ_); fJusan += (decimal)row["C325"];
				retS += CheckConv((decimal)row["C318"], recDefF[j++], tmp, sKubn, isUFJ_); fHouGoukei += (decimal)row["C318"];
				retS += CheckConv((decimal)row["C319"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += needCR_ ? "\r\n" : "";															// 改行
			}
			j = 0;
			tmp = "";
			retS += CheckConv(8, recDefT[j++], tmp, sKubn, isUFJ_);	// データ区分
			retS += CheckConv(tLen, recDefT[j++], tmp, sKubn, isUFJ_);	// 合計件数
			retS += CheckConv(fHo, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKin, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKen, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHoZ, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHouZei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKinto, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHuka, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFuko, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJuu, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKensai, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFukasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJusan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHouGoukei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(" ", recDefT[j++], tmp, sKubn, isUFJ_);
			retS += needCR_ ? "\r\n" : "";
			return retS;
		}
		/// <summary>
		/// Prefectural data and trailer for the non-UFJ layout. Records are 250 characters wide:
		/// 1+6+9+16*11+30+28 for data and 1+6+16*12+51 for the trailer, matching the SMBC
		/// prefectural header and end record.
		/// </summary>
		private string CreateRecDTFuken_SMBC(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDefF = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('C', 6,false,'L',false,"都道府県コード"),
				new RecordDef('C', 9,false,'L',false,"法人番号"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－法人税割額"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－均等割額"),
				new RecordDef('N',11,false,'R',true, "都道府県民税－延滞金"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－合計税額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－所得割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－付加価値割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－資本割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－収入割額"),
				new RecordDef('N',11,true, 'R',true, "地方法人特別税額"),
				new RecordDef('N',11,true, 'R',true, "小計"),
				new RecordDef('N',11,false,'R',true, "法人事業税－延滞金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－過小申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－不申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－重加算金"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－合計税額"),
				new RecordDef('N',11,false,'R',true, "合計税額"),
				new RecordDef('C',30,false,'L',false,"課税事務所名"),
				new RecordDef('C',28,false,'L',false,"ダミー"),
			};
			RecordDef[] recDefT = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),					// F
				new RecordDef('N', 6,false,'R',true, "合計件数"),					// T
				new RecordDef('N',12,true, 'R',true, "都道府県民税－法人税割額"),	// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－均等割額"),		// F
				new RecordDef('N',12,false,'R',true, "都道府県民税－延滞金"),		// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－合計税額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－所得割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－付加価値割額"),	// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－資本割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－収入割額"),		// F
				new RecordDef('N',12,true, 'R',true, "地方法人特別税額"),			// F
				new RecordDef('N',12,true, 'R',true, "小計"),						// F
				new RecordDef('N',12,false,'R',true, "法人事業税－延滞金"),			// F
				new RecordDef('N',12,false,'R',true, "法人事業税－過小申告加算金"),	//　F
				new RecordDef('N',12,false,'R',true, "法人事業税－不申告加算金"),	// F
				new RecordDef('N',12,false,'R',true, "法人事業税－重加算金"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－合計税額"),		// F
				new RecordDef('N',12,false,'R',true, "合計税額"),					// F
				new RecordDef('C',51,false,'L',false,"ダミー"),						// F
			};
			int j = 0;
			decimal tLen = 0;
			decimal fHo = 0, fKin = 0, fKen = 0, fHoZ = 0;
			decimal fHouZei = 0, fKinto = 0, fHuka = 0, fFuko = 0, fJuu = 0;
			decimal fHouGoukei = 0, fJuu2 = 0;
			decimal fHasan = 0, fFukasan = 0, fKensai = 0, fJusan = 0, fGoukei = 0;
			string retS = "";
			string s;
			string tmp = "";
			string sKubn = ((int)kubn_).ToString();
			DataRow[] stlRecs = dm_.T.Tables["C060001"].Select("", "VIEWIDX");
			bool eFg;
			int k;
			foreach(DataRow row in stlRecs)
			{
				tmp = (string)row["C301"];
				s = "";

				j = 0;
				eFg = false;
				k = 306;
				if(0 > (decimal)row["C318"])
				{
					s = "合計税額";
					k = 318;
				}
				for(; k <= 317; k++)
				{
					if(0 != (decimal)row[string.Format("C{0,3:D3}", k)])
					{
						eFg = true;
						break;
					}
				}
				if(!eFg)
				{
					ListViewItemAdd(tmp, s, E02, sKubn);
					continue;
				}
				tLen++;
				retS += CheckConv(2, recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C302"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C24"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv((decimal)row["C306"], recDefF[j++], tmp, sKubn, isUFJ_); fHo += (decimal)row["C306"];
				retS += CheckConv((decimal)row["C307"], recDefF[j++], tmp, sKubn, isUFJ_); fKin += (decimal)row["C307"];
				retS += CheckConv((decimal)row["C308"], recDefF[j++], tmp, sKubn, isUFJ_); fKen += (decimal)row["C308"];
				retS += CheckConv((decimal)row["C309"], recDefF[j++], tmp, sKubn, isUFJ_); fHoZ += (decimal)row["C309"];
				retS += CheckConv((decimal)row["C310"], recDefF[j++], tmp, sKubn, isUFJ_); fHouZei += (decimal)row["C310"];
				retS += CheckConv((decimal)row["C311"], recDefF[j++], tmp, sKubn, isUFJ_); fKinto += (decimal)row["C311"];
				retS += CheckConv((decimal)row["C312"], recDefF[j++], tmp, sKubn, isUFJ_); fHuka += (decimal)row["C312"];
				// C327, C325 and C326 are placed in order after C312, then C313..C318 follow. Each
				// has its own total, in the same order as recDefT.
				retS += CheckConv((decimal)row["C327"], recDefF[j++], tmp, sKubn, isUFJ_); fFuko += (decimal)row["C327"];
				retS += CheckConv((decimal)row["C325"], recDefF[j++], tmp, sKubn, isUFJ_); fJuu += (decimal)row["C325"];
				retS += CheckConv((decimal)row["C326"], recDefF[j++], tmp, sKubn, isUFJ_); fJuu2 += (decimal)row["C326"];
				retS += CheckConv((decimal)row["C313"], recDefF[j++], tmp, sKubn, isUFJ_); fHouGoukei += (decimal)row["C313"];
				retS += CheckConv((decimal)row["C314"], recDefF[j++], tmp, sKubn, isUFJ_); fKensai += (decimal)row["C314"];
				retS += CheckConv((decimal)row["C315"], recDefF[j++], tmp, sKubn, isUFJ_); fHasan += (decimal)row["C315"];
				retS += CheckConv((decimal)row["C316"], recDefF[j++], tmp, sKubn, isUFJ_); fFukasan += (decimal)row["C316"];
				retS += CheckConv((decimal)row["C317"], recDefF[j++], tmp, sKubn, isUFJ_); fJusan += (decimal)row["C317"];
				retS += CheckConv((decimal)row["C318"], recDefF[j++], tmp, sKubn, isUFJ_); fGoukei += (decimal)row["C318"];
				retS += CheckConv((decimal)row["C319"], recDefF[j++], tmp, sKubn, isUFJ_);
				// A space padded to 28 characters fills the closing dummy field so the record
				// reaches 250.
				retS += CheckConv(" ", recDefF[j++], tmp, sKubn, isUFJ_);
				retS += needCR_ ? "\r\n" : "";															// 改行
			}
			j = 0;
			tmp = "";
			retS += CheckConv(8, recDefT[j++], tmp, sKubn, isUFJ_);	// データ区分
			retS += CheckConv(tLen, recDefT[j++], tmp, sKubn, isUFJ_);	// 合計件数
			retS += CheckConv(fHo, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKin, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKen, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHoZ, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHouZei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKinto, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHuka, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFuko, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJuu, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv((decimal)fJuu2, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHouGoukei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKensai, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFukasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJusan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fGoukei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(" ", recDefT[j++], tmp, sKubn, isUFJ_);
			retS += needCR_ ? "\r\n" : "";
			return retS;
		}
		/// <summary>
		/// End record for the non-UFJ prefectural file: kind 9 plus 249 spaces, 250 characters to
		/// match that file's other records.
		/// </summary>
		private string CreateRecE_SMBC(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDef = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('C',249,false,'L',false,"ダミー"),
			};
			int j = 0;
			string retS = "";
			string tableID = "";
			string sKubn = ((int)kubn_).ToString();
			retS += CheckConv(9, recDef[j++], tableID, sKubn, isUFJ_);					// データ区分
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);				// ダミー
			retS += needCR_ ? "\r\n" : "";												// 改行
			return retS;
		}

		/// <summary>
		/// Returns three parts for one tax kind: [0] header, [1] data records with their trailer,
		/// [2] end record. OutputFile joins them in that order. Load passes dataManager as dm_, so
		/// the settings read here and the builders' input are the same object.
		/// </summary>
		private String[] CreateKenShi(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_)
		{
			String[] result = new String[3];
			// A nonzero NKYOTU_T_1_1_9 leaves every record without CRLF, so that file is one
			// continuous line.
			bool needCR = (dm_["NKYOTU_T_1_1_9"].C == 0);

			if ( isUFJ_ )
			{
				// For isUFJ_, payment kinds 5 and 6 are written as 4 through row 0 of bankCode, so
				// E01 reports the change. Because this runs for both calls, the message appears
				// once per tax kind.
				if ( 5 == dm_["NKYOTU_T_1_1_1"].C || 6 == dm_["NKYOTU_T_1_1_1"].C )
				{
					ListViewItemAdd("", "納付種別", E01, ((int)kubn_).ToString());
				}
			}

			// Selects the builder set. For isUFJ_, only the prefectural data differs between tax
			// kinds. For the other bank, all three parts depend on the tax kind, because the
			// prefectural file uses 250-character records.
			if ( isAfter20_10_01 )
			{
				if (isUFJ_)
				{
					result[0] = CreateRecH_MUFG(dataManager, kubn_, isUFJ_, needCR);
					result[1] = ZEI_KUBUN.NFUKEN == kubn_ ? CreateRecDTFuken_MUFG(dataManager, kubn_, isUFJ_, needCR) : CreateRecDTSicho(dataManager, kubn_, isUFJ_, needCR);
					result[2] =																																		CreateRecE(dataManager, kubn_, isUFJ_, needCR);
				}else
				{
					result[0] = ZEI_KUBUN.NFUKEN == kubn_ ? CreateRecH_SMBC_Fuken(dataManager, kubn_, isUFJ_, needCR)		: CreateRecH_SMBC_Sicho(dataManager, kubn_, isUFJ_, needCR);
					result[1] = ZEI_KUBUN.NFUKEN == kubn_ ? CreateRecDTFuken_SMBC(dataManager, kubn_, isUFJ_, needCR)		: CreateRecDTSicho(dataManager, kubn_, isUFJ_, needCR);
					result[2] = ZEI_KUBUN.NFUKEN == kubn_ ? CreateRecE_SMBC(dataManager, kubn_, isUFJ_, needCR)				: CreateRecE(dataManager, kubn_, isUFJ_, needCR);
				}
			}else
			{
				// Builder set used when the flag is false; both banks go through the _OLD header
				// and prefectural data builders.
				result[0] = CreateRecH_OLD(dataManager, kubn_, isUFJ_, needCR);
				result[1] = ZEI_KUBUN.NFUKEN == kubn_ ? CreateRecDTFuken_OLD(dataManager, kubn_, isUFJ_, needCR) : CreateRecDTSicho(dataManager, kubn_, isUFJ_, needCR);
				result[2] =																														CreateRecE(dataManager, kubn_, isUFJ_, needCR);
			}
			return result;
		}
		/// <summary>
		/// Header builder for both banks. Sources follow isUFJ_ as in CreateRecH_OLD, and the 22nd
		/// field is "1" only for isUFJ_ with the flag set and the prefectural tax kind. The record
		/// is 200 characters wide.
		/// </summary>
		private string CreateRecH(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDef = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('N', 2,false,'L',false,"種別コード"),
				new RecordDef('N', 1,false,'L',false,"コード区分"),
				new RecordDef('N', 1,false,'L',false,"税区分"),
				new RecordDef('N', 1,false,'L',false,"納付種別"),
				new RecordDef('C', 4,false,'R',true,"取扱店番"),
				new RecordDef('C',10,false,'R',true,"依頼人番号"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'L',true,"納期限"),
				new RecordDef('N', 2,false,'R',true,"年度"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（自）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('N', 2,false,'L',true,"事業年度（至）"),
				new RecordDef('C',30,false,'L',false,"法人名"),
				new RecordDef('C',30,false,'L',false,"所在地"),
				new RecordDef('C',20,false,'L',false,"所在地"),
				new RecordDef('C', 1,false,'L',false,"退職年金等積立金サイン"),
				new RecordDef('C', 1,false,'L',false,"地方法人特別税サイン"),
				new RecordDef('C',78,false,'L',false,"ダミー"),
			};
			// 取扱店番 依頼人番号 納付種別一時コード（第22,23）
			int[,] bankCode = {
				{ 1, 2, 7,   3,4,4,4 },	// 元：道府県
				{ 1, 2, 7,   3,4,5,6 }	// 元：市町村
			};
			int j = 0;
			string retS = "";
			string tableID = "";
			string sKubn = ((int)kubn_).ToString();
			retS += CheckConv(1, recDef[j++], tableID, sKubn, isUFJ_);								// データー区分
			retS += CheckConv(77, recDef[j++], tableID, sKubn, isUFJ_);								// 種別コード
			retS += CheckConv(0, recDef[j++], tableID, sKubn, isUFJ_);								// コード区分
			retS += CheckConv((int)kubn_, recDef[j++], tableID, sKubn, isUFJ_);						// 税区分
			// Same bankCode lookup as CreateRecH_OLD; for example, NKYOTU_T_1_1_1 = 6 gives 4 for
			// isUFJ_ and 6 otherwise.
			retS += CheckConv(bankCode[isUFJ_ ? 0 : 1, dm_["NKYOTU_T_1_1_1"].I], recDef[j++], tableID, sKubn, isUFJ_);	// 納付種別一時コード
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_1"].S : dm_["NKYOTU_T_3_1_1"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 取扱店番
			retS += CheckConv(isUFJ_ ? (kubn_ == ZEI_KUBUN.NFUKEN ? dm_["NKYOTU_T_2_1_2"].S : dm_["NKYOTU_T_2_1_3"].S) : dm_["NKYOTU_T_3_1_2"].S,
																			recDef[j++], tableID, sKubn, isUFJ_);												// 依頼人番号
			retS += CheckConv(dm_["NKYOTU_T_1_1_4"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限年
			retS += CheckConv(dm_["NKYOTU_T_1_1_5"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限月
			retS += CheckConv(dm_["NKYOTU_T_1_1_6"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 納期限日
			retS += CheckConv(dm_["NKYOTU_T_1_1_7"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 年度
			retS += CheckConv(dm_["X_JIGYONENDOFROMyy"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）年
			retS += CheckConv(dm_["X_JIGYONENDOFROMmm"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）月
			retS += CheckConv(dm_["X_JIGYONENDOFROMdd"].C, recDef[j++], tableID, sKubn, isUFJ_);	// 事業年度（自）日
			retS += CheckConv(dm_["X_JIGYONENDOTOyy"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）年
			retS += CheckConv(dm_["X_JIGYONENDOTOmm"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）月
			retS += CheckConv(dm_["X_JIGYONENDOTOdd"].C, recDef[j++], tableID, sKubn, isUFJ_);		// 事業年度（至）日
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_4"].S : dm_["NKYOTU_T_3_1_3"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 法人名
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_5"].S : dm_["NKYOTU_T_3_1_4"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(isUFJ_ ? dm_["NKYOTU_T_2_1_6"].S : dm_["NKYOTU_T_3_1_5"].S, recDef[j++], tableID, sKubn, isUFJ_);	// 所在地
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// 退職年金等積立金サイン
			retS += CheckConv((isUFJ_ && isAfter20_10_01 && (kubn_ == ZEI_KUBUN.NFUKEN)) ? "1" : " ", recDef[j++], tableID, sKubn, isUFJ_);	// 地方法人特別税サイン
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);							// ダミー
			retS += needCR_ ? "\r\n" : "";															// 改行
			return retS;
		}
		/// <summary>
		/// Prefectural data and trailer builder for both banks. It matches CreateRecDTFuken_OLD
		/// except for one slot, which takes C325 instead of C317 when isUFJ_ and isAfter20_10_01
		/// are both true.
		/// </summary>
		private string CreateRecDTFuken(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDefF = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('C', 6,false,'L',false,"都道府県コード"),
				new RecordDef('C', 9,false,'L',false,"法人番号"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－法人税割額"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－均等割額"),
				new RecordDef('N',11,false,'R',true, "都道府県民税－延滞金"),
				new RecordDef('N',11,true, 'R',true, "都道府県民税－合計税額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－所得割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－付加価値割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－資本割額"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－収入割額"),
				new RecordDef('N',11,false,'R',true, "法人事業税－延滞金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－過小申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－不申告加算金"),
				new RecordDef('N',11,false,'R',true, "法人事業税－重加算金"),
				new RecordDef('N',11,true, 'R',true, "法人事業税－合計税額"),
				new RecordDef('N',11,false,'R',true, "合計税額"),
				isUFJ_ ? new RecordDef('C',30,false,'R',true, "課税事務所名") : new RecordDef('C',30,false,'L',false,"課税事務所名"),
			};
			RecordDef[] recDefT = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),					// F
				new RecordDef('N', 6,false,'R',true, "合計件数"),					// T
				new RecordDef('N',12,true, 'R',true, "都道府県民税－法人税割額"),	// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－均等割額"),		// F
				new RecordDef('N',12,false,'R',true, "都道府県民税－延滞金"),		// F
				new RecordDef('N',12,true, 'R',true, "都道府県民税－合計税額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－所得割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－付加価値割額"),	// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－資本割額"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－収入割額"),		// F
				new RecordDef('N',12,false,'R',true, "法人事業税－延滞金"),			// F
				new RecordDef('N',12,false,'R',true, "法人事業税－過小申告加算金"),	//　F
				new RecordDef('N',12,false,'R',true, "法人事業税－不申告加算金"),	// F
				new RecordDef('N',12,false,'R',true, "法人事業税－重加算金"),		// F
				new RecordDef('N',12,true, 'R',true, "法人事業税－合計税額"),		// F
				new RecordDef('N',12,false,'R',true, "合計税額"),					// F
				new RecordDef('C',25,false,'L',false,"ダミー"),						// F
			};
			int j = 0;
			decimal tLen = 0;
			decimal fHo = 0, fKin = 0, fKen = 0, fHoZ = 0;
			decimal fHouZei = 0, fKinto = 0, fHuka = 0, fFuko = 0, fJuu = 0, fKensai = 0, fHasan = 0, fFukasan = 0, fJusan = 0;
			string retS = "";
			string s;
			string tmp = "";
			string sKubn = ((int)kubn_).ToString();
			DataRow[] stlRecs = dm_.T.Tables["C060001"].Select("", "VIEWIDX");
			bool eFg;
			int k;
			foreach(DataRow row in stlRecs)
			{
				tmp = (string)row["C301"];
				s = "";

				j = 0;
				eFg = false;
				k = 306;
				if(0 > (decimal)row["C318"])
				{
					s = "合計税額";
					k = 318;
				}
				for(; k <= 317; k++)
				{
					if(0 != (decimal)row[string.Format("C{0,3:D3}", k)])
					{
						eFg = true;
						break;
					}
				}
				if(!eFg)
				{
					ListViewItemAdd(tmp, s, E02, sKubn);
					continue;
				}
				tLen++;
				retS += CheckConv(2, recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C302"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C24"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv((decimal)row["C306"], recDefF[j++], tmp, sKubn, isUFJ_); fHo += (decimal)row["C306"];
				retS += CheckConv((decimal)row["C307"], recDefF[j++], tmp, sKubn, isUFJ_); fKin += (decimal)row["C307"];
				retS += CheckConv((decimal)row["C308"], recDefF[j++], tmp, sKubn, isUFJ_); fKen += (decimal)row["C308"];
				retS += CheckConv((decimal)row["C309"], recDefF[j++], tmp, sKubn, isUFJ_); fHoZ += (decimal)row["C309"];
				retS += CheckConv((decimal)row["C310"], recDefF[j++], tmp, sKubn, isUFJ_); fHouZei += (decimal)row["C310"];
				retS += CheckConv((decimal)row["C311"], recDefF[j++], tmp, sKubn, isUFJ_); fKinto += (decimal)row["C311"];
				retS += CheckConv((decimal)row["C312"], recDefF[j++], tmp, sKubn, isUFJ_); fHuka += (decimal)row["C312"];
				retS += CheckConv(0, recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv((decimal)row["C313"], recDefF[j++], tmp, sKubn, isUFJ_); fFuko += (decimal)row["C313"];
				retS += CheckConv((decimal)row["C314"], recDefF[j++], tmp, sKubn, isUFJ_); fJuu += (decimal)row["C314"];
				retS += CheckConv((decimal)row["C315"], recDefF[j++], tmp, sKubn, isUFJ_); fKensai += (decimal)row["C315"];
				retS += CheckConv((decimal)row["C316"], recDefF[j++], tmp, sKubn, isUFJ_); fHasan += (decimal)row["C316"];
				// The value and the total use the same condition, so the trailer sum always
				// matches the column actually written.
				retS += CheckConv((isUFJ_ && isAfter20_10_01) ? row["C325"] : row["C317"], recDefF[j++], tmp, sKubn, isUFJ_); fFukasan += (isUFJ_ && isAfter20_10_01) ? (decimal)row["C325"] : (decimal)row["C317"];
				retS += CheckConv((decimal)row["C318"], recDefF[j++], tmp, sKubn, isUFJ_); fJusan += (decimal)row["C318"];
				retS += CheckConv((decimal)row["C319"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += needCR_ ? "\r\n" : "";															// 改行
			}
			j = 0;
			tmp = "";
			retS += CheckConv(8, recDefT[j++], tmp, sKubn, isUFJ_);	// データ区分
			retS += CheckConv(tLen, recDefT[j++], tmp, sKubn, isUFJ_);	// 合計件数
			retS += CheckConv(fHo, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKin, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKen, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHoZ, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHouZei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKinto, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHuka, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(0, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFuko, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJuu, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKensai, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fFukasan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fJusan, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(" ", recDefT[j++], tmp, sKubn, isUFJ_);
			retS += needCR_ ? "\r\n" : "";
			return retS;
		}
		/// <summary>
		/// Municipal data and trailer, read from table C200001. Records are 1+6+9+5*11+129 = 200
		/// and 1+6+5*12+133 = 200 characters. Both banks use this builder.
		/// </summary>
		private string CreateRecDTSicho(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDefF = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('C', 6,false,'L',false,"市町村コード"),
				new RecordDef('C', 9,false,'L',false,"法人番号"),
				new RecordDef('N',11,true, 'R',true, "市町村民税－法人税割額"),
				new RecordDef('N',11,true, 'R',true, "市町村民税－均等割額"),
				new RecordDef('N',11,false,'R',true, "市町村民税－延滞金"),
				new RecordDef('N',11,false,'R',true, "市町村民税－督促手数料"),
				new RecordDef('N',11,false,'R',true, "市町村民税－合計税額"),
				new RecordDef('N',129,false,'L',false,"ダミー"),
			};
			RecordDef[] recDefT = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),					// F
				new RecordDef('N', 6,false,'R',true, "合計件数"),					// T
				new RecordDef('N',12,true, 'R',true, "市町村民税－法人税割額"),		// F
				new RecordDef('N',12,true, 'R',true, "市町村民税－均等割額"),		// F
				new RecordDef('N',12,false,'R',true, "市町村民税－延滞金"),		// F
				new RecordDef('N',12,false,'R',true, "市町村民税－督促手数料"),		// F
				new RecordDef('N',12,false,'R',true, "市町村民税－合計税額"),		// F
				new RecordDef('N',133,false,'L',false,"ダミー"),					// F
			};
			int j = 0;
			decimal tLen = 0;
			decimal fHo = 0, fKin = 0, fKen = 0, fHoZ = 0;
			decimal fGoukei = 0;
			string retS = "";
			string s = "";
			string tmp = "";
			string sKubn = ((int)kubn_).ToString();
			DataRow[] stlRecs = dm_.T.Tables["C200001"].Select("", "VIEWIDX");
			bool eFg;
			int k;
			foreach(DataRow row in stlRecs)
			{
				// The place name is C301 padded with full-width spaces to 4 characters, followed
				// by C302 padded to 6; a 3-character C301 gets one full-width space. PadRight
				// never shortens longer names.
				tmp = ((string)row["C301"]).PadRight(4, '　') + ((string)row["C302"]).PadRight(6, '　');
				s = "";

				j = 0;
				eFg = false;
				// Same skip rule on different columns: a negative C311 drops the row with E02 and
				// field name 合計税額; otherwise one of C307..C310 must be nonzero.
				k = 307;
				if(0 > (decimal)row["C311"])
				{
					s = "合計税額";
					k = 311;
				}
				for(; k <= 310; k++)
				{
					if(0 != (decimal)row[string.Format("C{0,3:D3}", k)])
					{
						eFg = true;
						break;
					}
				}
				if(!eFg)
				{
					ListViewItemAdd(tmp, s, E02, sKubn);
					continue;
				}
				tLen++;
				retS += CheckConv(2, recDefF[j++], tmp, sKubn, isUFJ_);
				// C303 supplies the six-character municipal code; the prefectural builders use
				// C302 for their code.
				retS += CheckConv(row["C303"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv(row["C24"], recDefF[j++], tmp, sKubn, isUFJ_);
				retS += CheckConv((decimal)row["C307"], recDefF[j++], tmp, sKubn, isUFJ_); fHo += (decimal)row["C307"];
				retS += CheckConv((decimal)row["C308"], recDefF[j++], tmp, sKubn, isUFJ_); fKin += (decimal)row["C308"];
				retS += CheckConv((decimal)row["C309"], recDefF[j++], tmp, sKubn, isUFJ_); fKen += (decimal)row["C309"];
				retS += CheckConv((decimal)row["C310"], recDefF[j++], tmp, sKubn, isUFJ_); fHoZ += (decimal)row["C310"];
				retS += CheckConv((decimal)row["C311"], recDefF[j++], tmp, sKubn, isUFJ_); fGoukei += (decimal)row["C311"];
				// A string literal goes to the string overload despite the 'N' definition, giving
				// 129 spaces.
				retS += CheckConv(" ", recDefF[j++], tmp, sKubn, isUFJ_);
				retS += needCR_ ? "\r\n" : "";															// 改行
			}
			j = 0;
			tmp = "";
			retS += CheckConv(8, recDefT[j++], tmp, sKubn, isUFJ_);	// データ区分
			retS += CheckConv(tLen, recDefT[j++], tmp, sKubn, isUFJ_);	// 合計件数
			retS += CheckConv(fHo, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKin, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fKen, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fHoZ, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(fGoukei, recDefT[j++], tmp, sKubn, isUFJ_);
			retS += CheckConv(" ", recDefT[j++], tmp, sKubn, isUFJ_);
			retS += needCR_ ? "\r\n" : "";
			return retS;
		}
		/// <summary>
		/// End record for every 200-character file: kind 9 plus 199 spaces.
		/// </summary>
		private string CreateRecE(DataManager dm_, ZEI_KUBUN kubn_, bool isUFJ_, bool needCR_)
		{
			RecordDef[] recDef = {
				new RecordDef('N', 1,false,'L',false,"データ区分"),
				new RecordDef('C',199,false,'L',false,"ダミー"),
			};
			int j = 0;
			string retS = "";
			string tableID = "";
			string sKubn = ((int)kubn_).ToString();
			retS += CheckConv(9, recDef[j++], tableID, sKubn, isUFJ_);					// データ区分
			retS += CheckConv(" ", recDef[j++], tableID, sKubn, isUFJ_);				// ダミー
			retS += needCR_ ? "\r\n" : "";												// 改行
			return retS;
		}
		/// <summary>
		/// Routes a boxed cell value by the field type. The casts need exact types: a DBNull, or a
		/// boxed int with an 'N' definition, throws InvalidCastException, which ends the whole run
		/// in Load's catch.
		/// </summary>
		private string CheckConv(object value_, RecordDef recordDef_, string kenName_, string tableID_, bool isUFJ_)
		{
			if(!recordDef_.IsNumField)
			{
				return CheckConv((string)value_, recordDef_, kenName_, tableID_, isUFJ_);
			}
			return CheckConv((decimal)value_, recordDef_, kenName_, tableID_, isUFJ_);
		}

		/// <summary>
		/// Converts text to a half-width, fixed-width field. For example, "ＡＢＣ" in a 30-wide
		/// left-aligned field becomes "ABC" plus 27 spaces, and "123" in the 4-wide zero-padded
		/// right-aligned branch field becomes "0123".
		/// </summary>
		private string CheckConv(string value_, RecordDef recordDef_, string kenName_, string tableID_, bool isUFJ_)
		{
			// Full-width letters, digits and katakana that have narrow forms are narrowed;
			// characters without a narrow form, such as kanji, stay wide and are caught by the
			// check below.
			string retS = Strings.StrConv(value_, VbStrConv.Narrow, LOCALEID_JA);

			// 半角カタカナの小文字はNGコードの為、大文字に置き換える
			char[] zenKOM = { 'ｬ', 'ｭ', 'ｮ', 'ｧ', 'ｨ', 'ｩ', 'ｪ', 'ｫ', 'ｯ' };
			// Index i pairs each small kana in zenKOM with its full-size form in zenHM, so both
			// arrays must keep the same order and length.
			char[] zenHM = { 'ﾔ', 'ﾕ', 'ﾖ', 'ｱ', 'ｲ', 'ｳ', 'ｴ', 'ｵ', 'ﾂ' };
			for(int i = 0; i < zenHM.Length; i++)
			{
				retS = retS.Replace(zenKOM[i], zenHM[i]);
			}

			char padChar = recordDef_.PadZero ? '0' : ' ';
			// Padding only lengthens, so text already at or over Length is left as it is.
			retS = recordDef_.AlignLeft ? retS.PadRight(recordDef_.Length, padChar) : retS.PadLeft(recordDef_.Length, padChar);

			if (Utility.IsExistZenkaku(retS))	// 最後に 全角文字列が入ったらエラー
			{
				// The field is blanked, not just the offending characters: the whole field becomes
				// Length copies of the pad character, and E03 is logged.
				ListViewItemAdd(kenName_, recordDef_.ColName, E03, tableID_);
				retS = "".PadRight(recordDef_.Length, padChar);
			}


			return retS;
		}
		/// <summary>
		/// Formats an amount as a fixed-width number. The decimal is cast to long, which truncates
		/// toward zero (12.9 becomes 12); a value too large for long throws OverflowException.
		/// </summary>
		private string CheckConv(decimal value_, RecordDef recordDef_, string kenName_, string tableID_, bool isUFJ_)
		{
			// Replacement characters for the last digit of a negative amount in the isUFJ_ layout,
			// indexed by that digit.
			char[] NoUFJ = { '}', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R' };
			// Builds a composite format; for an 11-wide right-aligned zero-padded field it yields
			// {0,11:D11}, and for a 2-wide left-aligned one {0,-2:D2}.
			string fmtS = string.Format("{{0,{0}{1}:D{2}}}", recordDef_.AlignLeft ? "-" : "", recordDef_.Length, recordDef_.PadZero ? System.Convert.ToString(recordDef_.Length) : "");
			// The magnitude is formatted first; the sign is added below only if the field allows
			// it.
			string retS = string.Format(fmtS, System.Math.Abs((long)value_));
			if(0 > value_)
			{
				if(!recordDef_.hasMinus)
				{
					ListViewItemAdd(kenName_, recordDef_.ColName, E04, tableID_);
					// Returns zero in the field's own format, for example "00000000000" for 11
					// digits, so the record width is kept.
					return string.Format(fmtS, 0);
				}
				if(isUFJ_)	// 銀行：三菱UFJ
				{
					// Replaces the last digit d with NoUFJ[d]. For -1234 in an 11-digit field,
					// "00000001234" becomes "0000000123" followed by NoUFJ[4], which is 'M'.
					retS = retS.Substring(0, retS.Length - 1) + NoUFJ[retS[retS.Length - 1] - '0'];
				}else
				{
					// The precision drops to Length - 1 so the minus sign fits in the width; -1234
					// in an 11-wide field becomes "-0000001234".
					fmtS = string.Format("{{0,{0}{1}:D{2}}}", recordDef_.AlignLeft ? "-" : "", recordDef_.Length, recordDef_.PadZero ? System.Convert.ToString(recordDef_.Length - 1) : "");
					retS = string.Format(fmtS, (long)value_);
				}
			}
			// An overlong result has its leading digits removed, keeping a leading '-'. For
			// example, -12345678901 formatted to "-12345678901" (12 characters) becomes
			// "-2345678901", and E05 is logged.
			if(recordDef_.Length < retS.Length)
			{
				ListViewItemAdd(kenName_, recordDef_.ColName, E05, tableID_);
				retS = retS.Remove(('-' == retS[0]) ? 1 : 0, retS.Length - recordDef_.Length);
			}
			return retS;
		}
		/// <summary>
		/// Writes the built parts to fixed file names in ConfigManager.Setting.OutputDirectory and
		/// returns the display lines for the success message. Each row of f holds a path, a display
		/// line and the content.
		/// </summary>
		private string OutputFile(string[] s1_, string[] s2_, bool isUFJ_)
		{
			// The third file joins the prefectural header and data with the full municipal file,
			// so the prefectural end record is left out of it.
			string[,] f = {
				{	System.IO.Path.Combine(ConfigManager.Setting.OutputDirectory, "ZFUKEN.Txt"),
					"\r\n　　・ZFUKEN.Txt（都道府県）",
					s1_[0] + s1_[1] + s1_[2]
				},	// 元：都道府県
				{	System.IO.Path.Combine(ConfigManager.Setting.OutputDirectory, "ZSICHO.Txt"),
					"\r\n　　・ZSICHO.Txt（市町村）",
					s2_[0] + s2_[1] + s2_[2]
				},	// 元：市町村
				{	System.IO.Path.Combine(ConfigManager.Setting.OutputDirectory, "ZNOUFU.Txt"),
					"\r\n　　・ZNOUFU.Txt（都道府県、市町村）",
					s1_[0] + s1_[1] + s2_[0] + s2_[1] + s2_[2]
				},	// 都道府県＋市町村
			};
			string retS = "";
			try
			{
				// Each file is deleted before it is written, so no stale copy survives.
				// File.Delete does not throw when the file is missing.
				for(int i = 0; i < 3; i++)
				{
					System.IO.File.Delete(f[i, 0]);
					// The combined file is deleted but never written for the non-UFJ layout, so
					// only two files remain.
					if( (2 == i) && (!isUFJ_))	// 銀行：三菱UFJ
					{
						break;
					}
					// A false append flag makes the writer create or overwrite the file, in
					// Windows code page 932, the Japanese code page.
					using (System.IO.StreamWriter sw = new System.IO.StreamWriter(f[i, 0], false, System.Text.Encoding.GetEncoding(932)))
					{
						sw.Write(f[i, 2]);
						sw.Close();
					}
					// A file's display line is added only after its write finishes.
					retS += f[i, 1];
				}

			}catch(Exception)
			{
				// On any failure all three paths are deleted, so no partial set is left. The bare
				// throw rethrows the original exception to Load, which shows its message.
				for(int i = 0; i < 3; i++)
				{
					System.IO.File.Delete(f[i, 0]);
				}
				throw;
			}
			return retS;
		}

		/// <summary>
		/// Opens the PDF help through ShowHelp.ShowPDFHelp with this dialog's fixed argument.
		/// </summary>
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(146);
		}
		/// <summary>
		/// F1 reuses the help button's handler, so both open the same help.
		/// </summary>
		private void Dialog_NoufushoDenso_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( System.Windows.Forms.Keys.F1 == e.KeyCode )
				buttonHelp_Click(sender, e);
		}
		/// <summary>
		/// Releases the designer components before the base dialog is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup2 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup3 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup4 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup5 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 1");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 2");
			this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultraListView1);
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 153);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3);
			this.ultraGroupBox1.Size = new System.Drawing.Size(774, 215);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(1707, 12);
			this.buttonCancel.Visible = false;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(507, 12);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// ultraListView1
			// 
			this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraListViewGroup1.Key = "NKYOTU";
			ultraListViewGroup1.Text = "納付書の共通情報";
			ultraListViewGroup2.Key = "NFUKEN";
			ultraListViewGroup2.Text = "道府県民税・事業税納付書";
			ultraListViewGroup3.Key = "NSICHO";
			ultraListViewGroup3.Text = "市町村民税納付書";
			ultraListViewGroup4.Key = "C06000";
			ultraListViewGroup4.Text = "第六号様式";
			ultraListViewGroup5.Key = "C20000";
			ultraListViewGroup5.Text = "第二十号様式";
			this.ultraListView1.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
            ultraListViewGroup1,
            ultraListViewGroup2,
            ultraListViewGroup3,
            ultraListViewGroup4,
            ultraListViewGroup5});
			this.ultraListView1.Location = new System.Drawing.Point(1, 0);
			this.ultraListView1.MainColumn.Text = "県名･市町村名";
			this.ultraListView1.MainColumn.Width = 100;
			this.ultraListView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ultraListView1.Name = "ultraListView1";
			this.ultraListView1.Size = new System.Drawing.Size(772, 214);
			ultraListViewSubItemColumn1.Key = "SubItemColumn 1";
			ultraListViewSubItemColumn1.Text = "項目名";
			ultraListViewSubItemColumn1.Width = 200;
			ultraListViewSubItemColumn2.Key = "SubItemColumn 2";
			ultraListViewSubItemColumn2.Text = "エラーメッセージ";
			ultraListViewSubItemColumn2.Width = 600;
			this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
			this.ultraListView1.TabIndex = 1;
			this.ultraListView1.Text = "ultraListView1";
			this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.panel1);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 38);
			this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(774, 115);
			this.ultraGroupBox2.TabIndex = 13;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(768, 112);
			this.panel1.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(407, 100);
			this.label1.TabIndex = 1;
			this.label1.Text = "【法人No】0000　【法人名】あああああああああああああああ\r\n　の納付書伝送ファイルを「C:\\Users\\～～～\\」に作成しました。\r\n　　・ZFUKEN.Txt（都道府県）\r\n　　・ZSICHO.Txt（市町村）\r\n　　・ZNOUFU.Txt（都道府県、市町村）";
			// 
			// Dialog_NoufushoDenso
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(774, 418);
			this.Controls.Add(this.ultraGroupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.MinimumSize = new System.Drawing.Size(470, 370);
			this.Name = "Dialog_NoufushoDenso";
			this.Text = "納付書伝送ファイル作成";
			this.Title = "納付書伝送ファイル作成";
			this.Load += new System.EventHandler(this.Dialog_NoufushoDenso_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_NoufushoDenso_KeyDown);
			this.Controls.SetChildIndex(this.ultraGroupBox2, 0);
			this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
