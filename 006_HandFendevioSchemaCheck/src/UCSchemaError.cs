/*
 * Shows the results of a schema check as a dockable list with one grid per tab, built by
 * SetTabPageSetting. The grids are refilled whenever the assigned check raises AfterExecute. Each
 * grid row keeps its error in Tag, so a double-click can raise TyohyoOpen with that error's ID,
 * kubun, field and row. Recheck runs the check again, and the list then refreshes through the same
 * AfterExecute handler. Column widths go to a tab-separated file beside the application; load them
 * after SetTabPageSetting, since only existing tabs and columns receive widths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.SchemaCheck
{
	/// <summary>当該帳票を開き、フィールド（明細なら 1 からの表示行）へ移動する処理</summary>
	public delegate void TyohyoOpenHandler(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_);
	/// <summary>追加列 columnName_ の値を帳票 ID_ の明細行から作る処理</summary>
	public delegate string SetCellValueHandler(string columnName_, string ID_, DataRow row_);
	public delegate void BeforeRecheckHandler();

	/// <summary>
	/// スキーマチェックのエラー一覧（ドックペイン）。対象ごとのタブに一覧を出し、行のダブルクリックで
	/// 当該帳票を開く。再チェック、閉じる、列幅の保存・読込・初期化。
	/// </summary>
	public class UCSchemaError : UserControl
	{
		/// <summary>列幅の保存先（タブのキー、列名、幅をタブ区切りで一行ずつ）</summary>
		public static readonly string SETTING_FILENAME = "SchemaErrorGridSetting.txt";
		/// <summary>
		/// These columns come first in every grid, so a page's extra columns start at index 3, and
		/// ShowErrors builds each row's values in the same order.
		/// </summary>
		private static readonly string[] FIXED_COLUMNS = { "帳票名", "項目名", "エラー内容" };

		private SchemaIkkatsuCheck ikkatsuCheck;
		/// <summary>
		/// Kept parallel to the tab pages: ShowErrors reads tabPageSettings[i] for TabPages[i]. It
		/// is empty until SetTabPageSetting runs.
		/// </summary>
		private TabPageSetting[] tabPageSettings = new TabPageSetting[0];
		private TabControl tabControl;
		private Button buttonRecheck;
		private Button buttonClose;
		private ToolTip toolTip;

		public event TyohyoOpenHandler TyohyoOpen;
		public event SetCellValueHandler SetCellValue;
		public event EventHandler SchemaErrorDockClose;
		public event BeforeRecheckHandler onBeforeRecheck;

		public UCSchemaError()
		{
			this.tabControl = new TabControl { Dock = DockStyle.Fill };
			this.buttonRecheck = new Button { Text = "再チェック", AutoSize = true, Dock = DockStyle.Left };
			this.buttonClose = new Button { Text = "閉じる", AutoSize = true, Dock = DockStyle.Right };
			Panel panel = new Panel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(2) };
			panel.Controls.Add(this.buttonRecheck);
			panel.Controls.Add(this.buttonClose);
			// The fill control is added before the panel, so the panel docks to the top edge first
			// and the tab control fills what is left.
			this.Controls.Add(this.tabControl);
			this.Controls.Add(panel);
			this.toolTip = new ToolTip();
			this.toolTip.SetToolTip(this.buttonRecheck, "電子申告データエラーチェックをもう一度行います");
			this.toolTip.SetToolTip(this.buttonClose, "エラー一覧を閉じます");
			this.buttonRecheck.Click += (s, e) => Recheck();
			this.buttonClose.Click += (s, e) => { if (SchemaErrorDockClose != null) SchemaErrorDockClose(this, EventArgs.Empty); };
		}

		/// <summary>相続税・贈与税（再チェックは国税だけ）</summary>
		public bool IsSozok { get; set; }

		public MessageManager MessageMan { get; set; }

		/// <summary>一括チェック。チェックが終わるたびに一覧を作り直す</summary>
		public SchemaIkkatsuCheck IkkatsuCheck
		{
			get { return ikkatsuCheck; }
			set
			{
				// Detaching from the previous check stops it from refreshing this list; assigning
				// the same check again leaves exactly one subscription.
				if (ikkatsuCheck != null) ikkatsuCheck.AfterExecute -= IkkatsuCheck_AfterExecute;
				ikkatsuCheck = value;
				if (ikkatsuCheck != null) ikkatsuCheck.AfterExecute += IkkatsuCheck_AfterExecute;
			}
		}

		public void SetTooltipEnable(bool enable_)
		{
			this.toolTip.Active = enable_;
		}

		/// <summary>タブ（対象ごと）と、その一覧の列（固定列と追加列）を作る</summary>
		public void SetTabPageSetting(TabPageSetting[] pages_)
		{
			this.tabPageSettings = pages_;
			this.tabControl.TabPages.Clear();
			foreach (TabPageSetting page in pages_)
			{
				DataGridView grid = new DataGridView
				{
					Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
					RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
					BackgroundColor = System.Drawing.Color.White,
				};
				foreach (string name in FIXED_COLUMNS) grid.Columns.Add(name, name);
				grid.Columns["エラー内容"].Width = 300;
				foreach (string name in page.ColumnNames) grid.Columns.Add(name, name);
				grid.CellDoubleClick += Grid_CellDoubleClick;
				TabPage tab = new TabPage(page.DspText) { Name = page.Key };
				tab.Controls.Add(grid);
				this.tabControl.TabPages.Add(tab);
			}
			// Fills the new tabs with the current errors at once instead of waiting for the next
			// AfterExecute.
			if (ikkatsuCheck != null) ShowErrors(ikkatsuCheck.ErrorList);
		}

		private DataGridView Grid(TabPage tab_)
		{
			// Each tab holds only the grid added in SetTabPageSetting, so it is at index 0.
			return (DataGridView)tab_.Controls[0];
		}

		private void IkkatsuCheck_AfterExecute(object sender, EventArgs e)
		{
			ShowErrors(ikkatsuCheck.ErrorList);
		}

		/// <summary>エラーを対象のタブに振り分けて表示する。タブの見出しに件数を付ける</summary>
		private void ShowErrors(List<SchemaErrorClass> errors_)
		{
			for (int i = 0; i < tabControl.TabPages.Count; i++)
			{
				TabPage tab = tabControl.TabPages[i];
				DataGridView grid = Grid(tab);
				// The grid is rebuilt from scratch on every call; an error whose Target matches no
				// tab's Name appears in no tab.
				grid.Rows.Clear();
				foreach (SchemaErrorClass error in errors_)
				{
					if (error.Target.ToString() != tab.Name) continue;
					List<object> values = new List<object> { error.TyohyoName, error.Mei, error.Message };
					foreach (string name in tabPageSettings[i].ColumnNames)
					{
						// Extra cells are left empty when the error has no detail row or nothing
						// handles SetCellValue.
						values.Add(error.Row != null && SetCellValue != null ? SetCellValue(name, error.Id, error.Row) : "");
					}
					// Rows.Add returns the new row's index; the Tag lets a double-click recover
					// the error.
					grid.Rows[grid.Rows.Add(values.ToArray())].Tag = error;
				}
				// A tab whose grid got 3 rows is headed with its DspText followed by （3件）.
				tab.Text = tabPageSettings[i].DspText + "（" + grid.Rows.Count + "件）";
			}
		}

		private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 means the column header was double-clicked.
			if (e.RowIndex < 0 || TyohyoOpen == null) return;
			SchemaErrorClass error = (SchemaErrorClass)((DataGridView)sender).Rows[e.RowIndex].Tag;
			TyohyoOpen(error.Id, error.Kubun, error.TyohyoName, error.FieldNo, error.ViewIdx);
		}

		private void Recheck()
		{
			if (ikkatsuCheck == null) return;
			// Listeners run before the check starts; the list is refreshed afterwards by
			// AfterExecute, not here.
			if (onBeforeRecheck != null) onBeforeRecheck();
			if (IsSozok) ikkatsuCheck.Execute_Sozok();
			else ikkatsuCheck.Execute();
		}

		private static string SettingPath
		{
			get { return Path.Combine(Application.StartupPath, SETTING_FILENAME); }
		}

		/// <summary>列幅を保存する</summary>
		public void GridSettingSave()
		{
			List<string> lines = new List<string>();
			foreach (TabPage tab in tabControl.TabPages)
			{
				// Writes one line per column of every tab, fixed columns included, for example the
				// tab key, エラー内容 and 300, separated by tabs.
				foreach (DataGridViewColumn c in Grid(tab).Columns) lines.Add(tab.Name + "\t" + c.Name + "\t" + c.Width);
			}
			// Overwrites the whole file, so saved widths for tabs not shown now are lost.
			File.WriteAllLines(SettingPath, lines.ToArray());
		}

		/// <summary>保存した列幅を今のタブに当てる（無い列・壊れた行は飛ばす）</summary>
		public void GridSettingLoad()
		{
			if (!File.Exists(SettingPath)) return;
			foreach (string line in File.ReadAllLines(SettingPath))
			{
				string[] p = line.Split('\t');
				int width;
				// Skips lines without exactly three fields, with a width that is not an integer,
				// or with a tab key not present now.
				if (p.Length != 3 || !int.TryParse(p[2], out width) || !tabControl.TabPages.ContainsKey(p[0])) continue;
				DataGridViewColumn c = Grid(tabControl.TabPages[p[0]]).Columns[p[1]];
				// An unknown column name gives null here; zero or negative widths are ignored.
				if (c != null && width > 0) c.Width = width;
			}
		}

		/// <summary>保存した列幅を消す</summary>
		public static void SettingReset()
		{
			// Widths already on screen stay as they are; later loads do nothing until the next
			// save.
			if (File.Exists(SettingPath)) File.Delete(SettingPath);
		}
	}
}
