/*
 * Base form for the business-tax division screens; each constructor only calls the matching
 * FormMDIBase constructor.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 事業税の分割基準の画面（Table_C06003、Table_C06005）の基底。明細 C060001 の表示と
	/// スクロールは派生画面が持つ。
	/// </summary>
	public class Table_C06003Base : FormMDIBase
	{
		public Table_C06003Base()
		{
		}

		public Table_C06003Base(DataManager dataManager_) : base(dataManager_)
		{
		}
	}
}
