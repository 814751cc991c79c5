using Infragistics.Win.Misc;

namespace Hand.Fendevio.VelsaLia
{
	/// <summary>
	/// UltraExpandableGroupBox の導出クラスです（開閉できるグループボックス）。
	/// </summary>
	public class HandExpandableGroupBox : UltraExpandableGroupBox
	{
	}
}
