using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 申告書 Form (Table_CKYOTU_1)
	/// </summary>
	public partial class Table_CKYOTU_1 : FormMDIBase
	{
		#region コンストラクタ

		/// <summary>
		/// 申告書 Form クラスの新しいインスタンスを初期化します。
		/// </summary>
		public Table_CKYOTU_1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 申告書 Form クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="dataManager_">この申告書が利用する DataManager オブジェクト</param>
		public Table_CKYOTU_1( DataManager dataManager_ )
		{
			InitializeComponent();

			// D is assigned only after InitializeComponent; the parameterless constructor never
			// assigns it.
			this.D = dataManager_;
		}

		#endregion

		#region FormMDIBase オーバーライドメソッド

		/// <summary>
		/// コントロールが計算を開始する前に発生します。
		/// </summary>
		/// <param name="e">イベント引数</param>
		public override void FormMDIBase_BeforeCalculate( Hand.Fendevio.Lambda.Controls.CalcEventArgs e )
		{
			// The shared helper runs before the base handler, so anything it does to e is already
			// in place when the base processing sees it.
			Table_CKYOTU_0.ProcessBeforeCalculate(this.D,this,e);

			base.FormMDIBase_BeforeCalculate(e);
		}
		
		/// <summary>
		/// 様式でセルの値セット後に文字を制御した時などに発生します
		/// </summary>
		/// <param name="fno_">セル番号</param>
		public override void FormMDIBase_CalculatedCell( string fno_ )
		{
			base.FormMDIBase_CalculatedCell( fno_ );

			// Opposite order from BeforeCalculate: base cell handling finishes first, then the
			// shared helper acts on that cell.
			Table_CKYOTU_0.ProcessCalculatedCell(this.D,this, fno_ );
		}

		#endregion

		private void Table_CKYOTU_1_KeyDown(object sender, KeyEventArgs e)
		{
			// ヘルプ
			if ( Keys.F1 == e.KeyCode )
			{
				Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(577);
			}			
		}
	}
}
