using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H07010 の画面
	/// </summary>
	public partial class Table_H07010 : FormMDIBase
	{
		/// <summary>行の数（行 0～9）</summary>
		private const int ROW_COUNT = 10;

		#region 調整・訂正
		/// <summary>
		/// 行移動のあとのフィールド：上（下）の行の同じ列のフィールド。行にないフィールドはそのまま返す。
		/// </summary>
		/// <param name="fieldNo_"></param>
		/// <param name="isUp_"></param>
		/// <returns></returns>
		public static string GetMoveFieldNoH07010(string fieldNo_, bool isUp_)
		{
			int tRowIndex = GetRowIndexH07010(fieldNo_);
			if (tRowIndex == -1)
			{
				//なければそのまま返す
				return fieldNo_;
			}
			int tColumnIndex = Array.IndexOf(GetRowFieldNoH07010(tRowIndex), fieldNo_);
			// 行 0 の上・行 9 の下は行 0 の列（GetRowFieldNoH07010 の既定）
			return GetRowFieldNoH07010(isUp_ ? tRowIndex - 1 : tRowIndex + 1)[tColumnIndex];
		}

		/// <summary>
		/// 行のフィールド番号を取得：自至の元号（T_1_1_201＋2×行・202＋2×行）と年月日（T_1_1_2～4・6～8＋8×行）、控除未済欠損金額（T_1_2_1＋2×行）。
		/// 0～9 のほかの行は行 0 のもの。どの行も列の並びは同じ（行移動は同じ位置のフィールドを入れ替える）。
		/// </summary>
		/// <param name="rowIndex_"></param>
		/// <returns></returns>
		public static string[] GetRowFieldNoH07010(int rowIndex_)
		{
			if (rowIndex_ < 0 || rowIndex_ >= ROW_COUNT)
			{
				rowIndex_ = 0;
			}
			return new string[] {
				"H07010_T_1_1_" + (201 + 2 * rowIndex_),
				"H07010_T_1_1_" + (2 + 8 * rowIndex_),
				"H07010_T_1_1_" + (3 + 8 * rowIndex_),
				"H07010_T_1_1_" + (4 + 8 * rowIndex_),
				"H07010_T_1_1_" + (202 + 2 * rowIndex_),
				"H07010_T_1_1_" + (6 + 8 * rowIndex_),
				"H07010_T_1_1_" + (7 + 8 * rowIndex_),
				"H07010_T_1_1_" + (8 + 8 * rowIndex_),
				"H07010_T_1_2_" + (1 + 2 * rowIndex_)
			};
		}

		/// <summary>
		/// 行のインデックス番号を取得（行のフィールドでなければ -1）
		/// </summary>
		/// <param name="fieldNo_"></param>
		/// <returns></returns>
		public static int GetRowIndexH07010(string fieldNo_)
		{
			for (int i = 0; i < ROW_COUNT; i++)
			{
				if (Array.IndexOf(GetRowFieldNoH07010(i), fieldNo_) >= 0)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// ロウの編集状態変更：行のフィールドでは上下の移動だけ（行 0 は上へ、行 9 は下へ移せない）
		/// </summary>
		/// <returns></returns>
		protected override RowEditState ChangeRowEditStateEx()
		{
			int tRowIndex = GetRowIndexH07010(this.GetActiveFldNo());
			if (tRowIndex != -1)
			{
				RowEditState tRowEditState = new RowEditState();
				tRowEditState.IsLength = true;
				tRowEditState.IsTop = tRowIndex > 0;
				tRowEditState.IsBottom = tRowIndex < ROW_COUNT - 1;
				return tRowEditState;
			}
			return base.ChangeRowEditStateEx();
		}
		#endregion

		public Table_H07010()
		{
			InitializeComponent();
		}

		public Table_H07010(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}
	}
}
