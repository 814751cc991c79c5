using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 宛名印刷クラス
	/// </summary>
	class PrintNATENA : PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">ID</param>
		/// <param name="dm_">DataManager</param>
		public PrintNATENA(string id_, DataManager dm_)
			: base(id_, dm_)
		{
		}
		/// <summary>
		/// 出力指定 Gridから呼ばれる場合
		/// </summary>
		/// <param name="items_">行</param>
		public override void SetSelectedItems(bool[] items_)
		{
			int i = 0;
			// The last grid flag is never read here; only the flags before it select labels.
			for (int j = 0; j < items_.Length - 1; j++)
			{
				if (items_[j]) i++;
			}

			int[] items = new int[i];
			i = 0;
			for (int j = 0; j < items_.Length - 1; j++)
			{
				// Flag position j selects the row with VIEWIDX j+1.
				if (items_[j]) items[i++] = j + 1;
			}

			PrintNATENA.DrawAtena dn = new DrawAtena(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
			//番号指定
			dn.SetViewIndex(items);
			drawClasses.Add(dn);
		}

		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawAtena : DrawClass
		{
			/// <summary>
			/// 描画クラスのコンストラクタ
			/// </summary>
			/// <param name="id_">ID</param>
			/// <param name="printdll_">printdll</param>
			/// <param name="dm_">DataManager</param>
			public DrawAtena(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onDataRowNo += new DataRowNo(this.GetDataRowNo);
			}
			/// <summary>
			/// 番号の指定
			/// </summary>
			/// <param name="value_">指定する番号</param>
			public void SetViewIndex(int[] value_)
			{
				// NFUKEN labels read C060001 and any other ID reads C200001, the reverse test of
				// the payment-slip class.
				string ek = this.ID.Equals("NFUKEN") ? "C060001" : "C200001";
				base.DataRows = new DataRow[1][];
				base.DataRows[0] = new DataRow[value_.Length];

				for (int i = 0; i < value_.Length; i++)
				{
					DataRow[] dr = base.DataManager.T.Tables[ek].Select(string.Format("VIEWIDX={0}", value_[i]), "");
					base.DataRows[0][i] = dr[0];		// Rows[行]配列
				}

				// One label per page: GetDataRowNo returns CurPageNo as the index into
				// DataRows[0].
				base.MaxPageNo = value_.Length;
			}
			/// <summary>
			/// 番号取得
			/// </summary>
			/// <returns></returns>
			private int GetDataRowNo()
			{
				// ページ番号＝PageData配列の添字
				return base.CurPageNo;
			}
		}
	}
}
