using System;

namespace Hand.Fendevio.SchemaCheck
{
	/// <summary>
	/// チェック対象: 国税（e-Tax）と地方税（eLTAX）。帳票・項目の対象と必須の別に使う。
	/// 一つの項目が両方を持てるよう、フラグとして組み合わせる。
	/// </summary>
	[Flags]
	public enum STargets
	{
		None = 0,
		Kokuzei = 1,
		Tihozei = 2,
		All = Kokuzei | Tihozei,
	}

	/// <summary>
	/// 項目の種類: Normal は Fields の各フィールドを一つずつ、Ikkatsu は Fields を一括入力項目
	/// （日付など）として、全部入力か全部未入力かも確かめる。
	/// </summary>
	public enum Categorys
	{
		Normal,
		Ikkatsu,
	}
}
