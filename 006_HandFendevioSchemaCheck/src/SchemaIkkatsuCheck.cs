/*
 * Runs the schema check over the forms in the schema. A form is skipped unless its target overlaps
 * the requested targets and, when a tree is given, it has a node there. For each form, items and
 * table (DB) items are first prepared through ChangeDetailItem and then checked once for each of
 * the national and local targets; table items are checked row by row. CheckField tests emptiness,
 * size and usable characters, and AddError records where each error is shown. The finished list
 * replaces ErrorList before AfterExecute is raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.SchemaCheck
{
	/// <summary>帳票を開いてチェックを行う際の処理: 帳票固有のエラーを errors_ に加える</summary>
	public delegate void TyohyoKobetuCheckHandler(TyohyoClass tyohyo_, STargets target_, List<SchemaErrorClass> errors_);
	/// <summary>フィールド番号から、そのフィールドを入力する帳票のキー（ID_KUBUN）を返す。null なら帳票自身</summary>
	public delegate string GetFormHandler(string fieldNo_);
	/// <summary>明細の行をチェックするかどうか</summary>
	public delegate bool RowKobetuCheckHandler(string fieldNo_, DataRow row_);
	/// <summary>チェック前に項目を帳票の状態（IKKATSUNO 属性など）に合わせる。Skip を立てると飛ばす</summary>
	public delegate void ChangeDetailItemHandler(TyohyoClass tyohyo_, Detail item_);
	/// <summary>シーケンス属性を持つフィールドの、各行のフィールド番号。null なら指定のフィールドだけ</summary>
	public delegate string[] GetSeqRowsHandler(string fieldNo_);
	/// <summary>明細フィールド番号の行。null なら表の行を VIEWIDX 順に</summary>
	public delegate DataRow[] GetDatasHandler(string fieldNo_);

	/// <summary>
	/// 入力データをスキーマの規則（必須、文字数・桁数、利用可能文字、一括入力）で一括チェックし、
	/// エラー一覧 ErrorList を作る。帳票一覧のツリーにある帳票だけが対象（ツリーが null なら全帳票）。
	/// </summary>
	public class SchemaIkkatsuCheck
	{
		private SchemaClass sc;
		private DataManager D;
		private UltraTree tree;

		public event TyohyoKobetuCheckHandler TyohyoKobetuCheck;
		public event GetFormHandler GetForm;
		public event RowKobetuCheckHandler RowKobetuCheck;
		public event ChangeDetailItemHandler ChangeDetailItem;
		public event GetSeqRowsHandler GetSeqRows;
		public event GetDatasHandler GetDatas;
		/// <summary>チェック終了後（ErrorList 作成後）</summary>
		public event EventHandler AfterExecute;

		public SchemaIkkatsuCheck(SchemaClass sc_, DataManager d_, UltraTree tree_)
		{
			this.sc = sc_;
			this.D = d_;
			this.tree = tree_;
			this.ErrorList = new List<SchemaErrorClass>();
		}

		public List<SchemaErrorClass> ErrorList { get; private set; }

		/// <summary>
		/// データのチェック選択（X_KokuzeiCheck, X_TihozeiCheck が "1"）の対象でチェックする。
		/// </summary>
		public void Execute()
		{
			// Only an exact "1" selects a target. If neither item is set, target stays None, so no
			// form is checked, but ErrorList is still replaced and AfterExecute is still raised.
			STargets target = STargets.None;
			if (D["X_KokuzeiCheck"].S == "1") target |= STargets.Kokuzei;
			if (D["X_TihozeiCheck"].S == "1") target |= STargets.Tihozei;
			Execute(target);
		}

		/// <summary>相続税・贈与税: 国税だけをチェックする</summary>
		public void Execute_Sozok()
		{
			Execute(STargets.Kokuzei);
		}

		public void Execute(STargets target_)
		{
			List<SchemaErrorClass> errors = new List<SchemaErrorClass>();
			foreach (TyohyoClass t in sc.Tyohyos)
			{
				// Without a tree, the form ID serves as its display name. With a tree, a form
				// whose ID_KUBUN key has no node gets null and is skipped.
				string text = tree == null ? t.Id : NodeText(t.Id + "_" + t.Kubun);
				if ((t.Target & target_) == STargets.None || text == null) continue;

				List<Detail> items = t.Items ?? new List<Detail>();
				List<Detail> dbItems = t.DB != null && t.DB.Items != null ? t.DB.Items : new List<Detail>();
				// Preparation happens once per form, before both target passes, so a Skip set by
				// ChangeDetailItem holds for the national and local checks alike.
				foreach (Detail item in items) PrepareItem(t, item);
				foreach (Detail item in dbItems) PrepareItem(t, item);

				foreach (STargets tg in new STargets[] { STargets.Kokuzei, STargets.Tihozei })
				{
					if ((t.Target & target_ & tg) == STargets.None) continue;
					foreach (Detail item in items)
					{
						CheckItem(t, text, item, tg, null, 0, errors);
					}
					foreach (Detail item in dbItems)
					{
						// The first field of a table item picks the table and its rows; the item's
						// other fields are read from the same rows.
						string field = item.Fields.Split(',')[0];
						DataRow[] rows = (GetDatas != null ? GetDatas(field) : null) ?? TableRows(field);
						for (int i = 0; i < rows.Length; i++)
						{
							// By default only rows with some entry in a C column are checked, so
							// blank rows produce no required-item errors. The error row number is
							// the 1-based position in the rows array.
							bool check = RowKobetuCheck != null ? RowKobetuCheck(field, rows[i]) : HasInput(rows[i]);
							if (check) CheckItem(t, text, item, tg, rows[i], i + 1, errors);
						}
					}
					if (TyohyoKobetuCheck != null) TyohyoKobetuCheck(t, tg, errors);
				}
			}
			this.ErrorList = errors;
			if (AfterExecute != null) AfterExecute(this, EventArgs.Empty);
		}

		private void PrepareItem(TyohyoClass t_, Detail item_)
		{
			item_.Skip = false;
			if (ChangeDetailItem != null) ChangeDetailItem(t_, item_);
		}

		/// <summary>帳票一覧のツリーにある帳票（キー ID_KUBUN）の表示名。無ければ null</summary>
		private string NodeText(string key_)
		{
			System.Windows.Forms.TreeNode[] nodes = tree != null ? tree.Nodes.Find(key_, true) : new System.Windows.Forms.TreeNode[0];
			return nodes.Length > 0 ? nodes[0].Text : null;
		}

		/// <summary>明細フィールド番号 ID_D_n_Ck の表 IDn の行（VIEWIDX 順）</summary>
		private DataRow[] TableRows(string fieldNo_)
		{
			string[] p = fieldNo_.Split('_');
			DataTable table = D.T.Tables[p[0] + p[2]];
			return table == null ? new DataRow[0] : table.Select("", "VIEWIDX");
		}

		/// <summary>値の列（C で始まる列）のどれかに入力がある行</summary>
		private static bool HasInput(DataRow row_)
		{
			foreach (DataColumn c in row_.Table.Columns)
			{
				if (c.ColumnName.StartsWith("C") && row_[c].ToString() != "") return true;
			}
			return false;
		}

		private string Value(string fieldNo_, DataRow row_)
		{
			// In a table row, the column name is the part after the last underscore of the field
			// number; outside a row, the value comes from the DataManager by the full field
			// number.
			string v = row_ != null ? row_[fieldNo_.Substring(fieldNo_.LastIndexOf('_') + 1)].ToString() : D[fieldNo_].S;
			return v ?? "";
		}

		/// <summary>未入力: 空、数値項目では 0 も</summary>
		private static bool IsEmpty(Detail item_, string value_)
		{
			decimal d;
			// For numeric items, a parseable zero such as "0" or "0.00" also counts as empty,
			// while text that does not parse counts as entered.
			return value_ == "" || (item_.IsNum && decimal.TryParse(value_, out d) && d == 0);
		}

		private void CheckItem(TyohyoClass t_, string text_, Detail item_, STargets tg_, DataRow row_, int viewidx_, List<SchemaErrorClass> errors_)
		{
			if (item_.Skip || (item_.Target & tg_) == STargets.None) return;
			bool required = (item_.Required & tg_) != STargets.None;
			string[] fields = item_.Fields.Split(',');

			if (item_.Category == Categorys.Ikkatsu)
			{
				string empty = null;
				int entered = 0;
				foreach (string f in fields)
				{
					// Trace for fields a, b and c where only a is entered: entered is 1 and empty
					// is b, so one partial-entry error points at b. With none entered and the item
					// required, a single required error points at a and checking of the item
					// stops.
					if (IsEmpty(item_, Value(f, row_))) { if (empty == null) empty = f; }
					else entered++;
				}
				if (entered == 0 && required) { AddError(t_, text_, item_, tg_, fields[0], row_, viewidx_, "必須項目が未入力です", errors_); return; }
				if (entered > 0 && empty != null) AddError(t_, text_, item_, tg_, empty, row_, viewidx_, "一括入力項目の一部が未入力です", errors_);
				// Required errors for grouped items were decided above, so the per-field pass
				// below only checks the size and characters of the entered fields.
				required = false;
			}

			foreach (string field in fields)
			{
				string[] seq = (row_ == null && item_.Category == Categorys.Normal && GetSeqRows != null) ? GetSeqRows(field) : null;
				foreach (string f in seq ?? new string[] { field })
				{
					CheckField(t_, text_, item_, tg_, f, required, row_, viewidx_, errors_);
				}
			}
		}

		private void CheckField(TyohyoClass t_, string text_, Detail item_, STargets tg_, string field_, bool required_, DataRow row_, int viewidx_, List<SchemaErrorClass> errors_)
		{
			string value = Value(field_, row_);
			if (IsEmpty(item_, value))
			{
				if (required_) AddError(t_, text_, item_, tg_, field_, row_, viewidx_, "必須項目が未入力です", errors_);
				return;
			}
			// When DeleteCRLF is set, line breaks are removed before the length and character
			// checks, since CR and LF are not usable characters.
			if (item_.DeleteCRLF) value = value.Replace("\r", "").Replace("\n", "");

			int size = Size(item_, field_, tg_);
			// Numeric length counts only digits, so "-1,234" has length 4; signs and separators do
			// not count toward the limit.
			int length = item_.IsNum ? CountDigits(value) : value.Length;
			if (size > 0 && length > size)
			{
				AddError(t_, text_, item_, tg_, field_, row_, viewidx_, (item_.IsNum ? "桁数" : "文字数") + "が " + size + " を超えています（" + length + "）", errors_);
			}
			if (item_.Usable && !item_.IsNum)
			{
				foreach (char c in value)
				{
					if (!IsUsableChar(c))
					{
						AddError(t_, text_, item_, tg_, field_, row_, viewidx_, "利用できない文字「" + c + "」が含まれています", errors_);
						break;
					}
				}
			}
		}

		/// <summary>
		/// 大きさ: 項目の SizeN（国税）/ SizeL（地方税）。MojiSizes に項目の Fields があれば、
		/// そのフィールドごとの大きさ（N / L）が優先する。0 は無制限。
		/// </summary>
		private int Size(Detail item_, string field_, STargets tg_)
		{
			// Per-field sizes are looked up by the item's whole Fields string. A field absent from
			// that list falls back to the item's own size.
			if (sc.MojiSizes.Contains(item_.Fields))
			{
				MojiSizeClass ms = sc.MojiSizes[item_.Fields];
				foreach (SizeClass s in (tg_ == STargets.Kokuzei ? ms.N : ms.L))
				{
					if (s.FieldNo == field_) return s.Size;
				}
			}
			return tg_ == STargets.Kokuzei ? item_.SizeN : item_.SizeL;
		}

		private static int CountDigits(string value_)
		{
			int n = 0;
			foreach (char c in value_) if (char.IsDigit(c)) n++;
			return n;
		}

		private static readonly Encoding sjis = Encoding.GetEncoding(932);

		/// <summary>
		/// 利用可能文字: 半角の英数記号（空白含む）と、JIS X 0208 の全角文字（Shift_JIS の 2 バイトで
		/// 第 1 バイトが 81-84, 88-9F, E0-EA）。半角カナ、機種依存文字（①、㈱など）、改行は不可。
		/// </summary>
		private static bool IsUsableChar(char c_)
		{
			if (c_ >= 0x20 && c_ <= 0x7E) return true;
			byte[] b = sjis.GetBytes(new char[] { c_ });
			// A character must encode to exactly two Shift_JIS bytes and decode back to itself.
			// This rejects single-byte half-width kana, control codes such as CR, and characters
			// the code page cannot hold.
			if (b.Length != 2 || sjis.GetString(b) != c_.ToString()) return false;
			return (b[0] >= 0x81 && b[0] <= 0x84) || (b[0] >= 0x88 && b[0] <= 0x9F) || (b[0] >= 0xE0 && b[0] <= 0xEA);
		}

		private void AddError(TyohyoClass t_, string text_, Detail item_, STargets tg_, string field_, DataRow row_, int viewidx_, string message_, List<SchemaErrorClass> errors_)
		{
			// 非表示の項目は表示先のフィールドへ移動する
			string fieldNo = item_.IsHide && !string.IsNullOrEmpty(item_.DesField) ? item_.DesField : field_;
			string id = t_.Id, kubun = t_.Kubun, text = text_;
			string key = GetForm != null ? GetForm(fieldNo) : null;
			// The host's key is split at its first underscore into ID and division. A key without
			// an underscore, or starting with one, leaves the error on the checked form. A key
			// without a tree node is shown by its ID.
			if (!string.IsNullOrEmpty(key) && key.IndexOf('_') > 0)
			{
				id = key.Substring(0, key.IndexOf('_'));
				kubun = key.Substring(key.IndexOf('_') + 1);
				text = NodeText(key) ?? id;
			}
			errors_.Add(new SchemaErrorClass
			{
				Target = tg_, Id = id, Kubun = kubun, TyohyoName = text, Mei = item_.Mei,
				FieldNo = fieldNo, ViewIdx = viewidx_, Row = row_, Message = message_,
			});
		}
	}
}
