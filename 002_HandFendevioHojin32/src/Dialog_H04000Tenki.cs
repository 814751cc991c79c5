/*
 * Edits a copy of the TENKI table in a grid where only Item5 and IncreaseType accept input. On OK
 * it swaps the copy into the shared data set and reruns the H04TEN transfer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表四から別表五（一）への転記の設定：別表四の項目（TENKI の Item4）ごとに、別表五（一）の区分
	/// （Item5）と、当期の増（④）・減（③）のどちらに書くか（IncreaseType）を直す。OK で転記し直す。
	/// </summary>
	public class Dialog_H04000Tenki : FormDialogBaseHojin
	{
		private System.Windows.Forms.DataGridView dataGridView1;
		private DataTable tenki;

		public Dialog_H04000Tenki(DataManager dataManager_) : base(dataManager_, "H04000")
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
			// 編集はコピーに対して行い、OK のときだけデータに戻す
			this.tenki = dataManager_.T.Tables["TENKI"].Copy();
			this.dataGridView1.DataSource = this.tenki;
		}

		private void Dialog_H04000Tenki_Load(object sender, EventArgs e)
		{
			foreach (DataGridViewColumn column in this.dataGridView1.Columns)
			{
				// All other columns are locked, so Item4 and AddType are shown for reference only.
				column.ReadOnly = column.Name != "Item5" && column.Name != "IncreaseType";
			}
			this.dataGridView1.Columns["Item4"].HeaderText = "別表四の項目";
			this.dataGridView1.Columns["Item5"].HeaderText = "別表五（一）の区分";
			this.dataGridView1.Columns["AddType"].HeaderText = "加算";
			this.dataGridView1.Columns["IncreaseType"].HeaderText = "増加（④）";
		}

		/// <summary>
		/// 確定ボタン押下：設定をデータに戻し、別表五（一）へ転記し直す
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Commits a cell still in edit mode, so its value is in the copy before the swap.
			this.dataGridView1.EndEdit();
			// The copy keeps the table name TENKI, so the old table is removed first to avoid a
			// duplicate name before H04TEN reads it.
			this.dataManager.T.Tables.Remove("TENKI");
			this.dataManager.T.Tables.Add(this.tenki);
			this.dataManager.ForcedInvokeCalculate("H04TEN");
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.dataGridView1);
			// 
			// buttonOK
			// 
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// Dialog_H04000Tenki
			// 
			this.ClientSize = new System.Drawing.Size(720, 480);
			this.Name = "Dialog_H04000Tenki";
			this.Text = "転記設定";
			this.Title = "別表四から別表五（一）への転記設定";
			this.Load += new System.EventHandler(this.Dialog_H04000Tenki_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
