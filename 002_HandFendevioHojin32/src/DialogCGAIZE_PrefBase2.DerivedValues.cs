namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 設定入力_全国用2 基底クラス：派生ダイアログが決める値
	/// </summary>
	public abstract partial class DialogCGAIZE_PrefBase2 {
		/// <summary>
		/// 計算方法（0：小計行を表示しない、1：表示する）を持つ項目名
		/// </summary>
		protected abstract string FieldNameOfcalculationMethod { get; }

		/// <summary>
		/// ヘルプ(PDF)のページ番号
		/// </summary>
		protected abstract int HelpPageNo { get; }
	}
}
