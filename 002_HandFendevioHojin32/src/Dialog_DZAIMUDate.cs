/*
 * Collects a date as separate year, month and day boxes and hands it to callers as one
 * hyphen-joined string through Notation. Each edit, and the first showing of the form, reruns a
 * single check that enables OK only when all boxes are empty or together form a real date. Enter
 * moves focus between fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Hojin32;

public class Dialog_DZAIMUDate : FormBase
{
  private IContainer components;

  private Panel panel1;

  protected UltraButton ultraButtonCancel;

  protected UltraButton ultraButtonOK;

  private Label label1;

  private Label label2;

  private Label label3;

  private Label label4;

  private DenshiTextBox denshiTextBox1;

  private DenshiTextBox denshiTextBox2;

  private DenshiTextBox denshiTextBox3;

  public Dialog_DZAIMUDate() => this.InitializeComponent();

  protected override void BeforeLoadFormSetting()
  {
    base.BeforeLoadFormSetting();
    Utility.FormSizeChange((Form) this, new Size(360, 240));
  }

  public string Notation
  {
    get
    {
      // Returns empty only when all three boxes are empty; otherwise month and day are
      // zero-padded, so month 3 becomes "03".
      return this.denshiTextBox1.Text == string.Empty && this.denshiTextBox2.Text == string.Empty && this.denshiTextBox3.Text == string.Empty ? string.Empty : this.denshiTextBox1.Text + "-" + Convert.ToInt32(this.denshiTextBox2.Text).ToString("00") + "-" + Convert.ToInt32(this.denshiTextBox3.Text).ToString("00");
    }
    set
    {
      string str = value;
      // Only 10-character strings are accepted; anything else leaves the boxes unchanged, and the
      // parts come from splitting on '-'.
      if (str.Length != 10)
        return;
      this.denshiTextBox1.Text = str.Split('-')[0].ToString();
      this.denshiTextBox2.Text = str.Split('-')[1].ToString();
      this.denshiTextBox3.Text = str.Split('-')[2].ToString();
    }
  }

  /// <summary>
  /// Sets the OK state once before the user types anything.
  /// </summary>
  private void Dialog_DZAIMUDate_Shown(object sender, EventArgs e) => this.ControlOKButtonEnable();

  private void denshiTextBox1_TextChanged(object sender, EventArgs e) => this.ControlOKButtonEnable();

  private void denshiTextBox2_TextChanged(object sender, EventArgs e) => this.ControlOKButtonEnable();

  private void denshiTextBox3_TextChanged(object sender, EventArgs e) => this.ControlOKButtonEnable();

  private void ControlOKButtonEnable()
  {
    // All-empty input stays acceptable, so the caller can get an empty Notation back.
    if (this.denshiTextBox1.Text == string.Empty && this.denshiTextBox2.Text == string.Empty && this.denshiTextBox3.Text == string.Empty)
    {
      this.ultraButtonOK.Enabled = true;
    }
    else
    {
      int year;
      // A failed parse leaves 0, which the matching range test below rejects.
      int.TryParse(this.denshiTextBox1.Text, out year);
      int month;
      int.TryParse(this.denshiTextBox2.Text, out month);
      int day;
      int.TryParse(this.denshiTextBox3.Text, out day);
      // Year needs at least 1000, month 1 to 12, and day from 1 up to the value Utility.YMLastDay
      // gives for that year and month.
      if (year < 1000)
        this.ultraButtonOK.Enabled = false;
      else if (month < 1 || month > 12)
        this.ultraButtonOK.Enabled = false;
      else
        this.ultraButtonOK.Enabled = day > 0 && day <= Utility.YMLastDay(year, month);
    }
  }

  private void Dialog_DZAIMUDate_KeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode != Keys.Return)
      return;
    // Enter moves focus forward through the tab order and Shift+Enter moves it backward, wrapping
    // at the ends. Marking the key handled keeps it from being processed further.
    this.TopLevelControl.SelectNextControl(this.ActiveControl, !(e.Modifiers == Keys.Shift), true, true, true);
    e.Handled = true;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (Dialog_DZAIMUDate));
    this.panel1 = new Panel();
    this.ultraButtonCancel = new UltraButton();
    this.ultraButtonOK = new UltraButton();
    this.label1 = new Label();
    this.label2 = new Label();
    this.label3 = new Label();
    this.label4 = new Label();
    this.denshiTextBox3 = new DenshiTextBox();
    this.denshiTextBox2 = new DenshiTextBox();
    this.denshiTextBox1 = new DenshiTextBox();
    this.panel1.SuspendLayout();
    this.SuspendLayout();
    this.panel1.Controls.Add((Control) this.ultraButtonCancel);
    this.panel1.Controls.Add((Control) this.ultraButtonOK);
    this.panel1.Dock = DockStyle.Bottom;
    this.panel1.Location = new Point(0, 150 /*0x96*/);
    this.panel1.Name = nameof (panel1);
    this.panel1.Size = new Size(354, 63);
    this.panel1.TabIndex = 4;
    this.ultraButtonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.ultraButtonCancel.DialogResult = DialogResult.Cancel;
    this.ultraButtonCancel.Location = new Point(237, 19);
    this.ultraButtonCancel.Margin = new Padding(3, 5, 3, 5);
    this.ultraButtonCancel.Name = "ultraButtonCancel";
    this.ultraButtonCancel.Size = new Size(105, 30);
    this.ultraButtonCancel.TabIndex = 5;
    this.ultraButtonCancel.Text = "キャンセル";
    this.ultraButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.ultraButtonOK.DialogResult = DialogResult.OK;
    this.ultraButtonOK.Location = new Point(126, 19);
    this.ultraButtonOK.Margin = new Padding(3, 5, 3, 5);
    this.ultraButtonOK.Name = "ultraButtonOK";
    this.ultraButtonOK.Size = new Size(105, 30);
    this.ultraButtonOK.TabIndex = 4;
    this.ultraButtonOK.Text = "&OK";
    this.label1.AutoSize = true;
    this.label1.Location = new Point(24, 57);
    this.label1.Name = nameof (label1);
    this.label1.Size = new Size(86, 20);
    this.label1.TabIndex = 5;
    this.label1.Text = "年月日(西暦)";
    this.label2.AutoSize = true;
    this.label2.Location = new Point(165, 57);
    this.label2.Name = nameof (label2);
    this.label2.Size = new Size(22, 20);
    this.label2.TabIndex = 6;
    this.label2.Text = "年";
    this.label3.AutoSize = true;
    this.label3.Location = new Point(227, 57);
    this.label3.Name = nameof (label3);
    this.label3.Size = new Size(22, 20);
    this.label3.TabIndex = 7;
    this.label3.Text = "月";
    this.label4.AutoSize = true;
    this.label4.Location = new Point(289, 57);
    this.label4.Name = nameof (label4);
    this.label4.Size = new Size(22, 20);
    this.label4.TabIndex = 8;
    this.label4.Text = "日";
    this.denshiTextBox3.IsDateTime = true;
    this.denshiTextBox3.LimitInput = 2;
    this.denshiTextBox3.Location = new Point(255, 54);
    this.denshiTextBox3.Name = "denshiTextBox3";
    this.denshiTextBox3.Size = new Size(28, 27);
    this.denshiTextBox3.TabIndex = 2;
    this.denshiTextBox3.TextAlign = HorizontalAlignment.Right;
    this.denshiTextBox3.TextChanged += new EventHandler(this.denshiTextBox3_TextChanged);
    this.denshiTextBox2.IsDateTime = true;
    this.denshiTextBox2.LimitInput = 2;
    this.denshiTextBox2.Location = new Point(193, 54);
    this.denshiTextBox2.Name = "denshiTextBox2";
    this.denshiTextBox2.Size = new Size(28, 27);
    this.denshiTextBox2.TabIndex = 1;
    this.denshiTextBox2.TextAlign = HorizontalAlignment.Right;
    this.denshiTextBox2.TextChanged += new EventHandler(this.denshiTextBox2_TextChanged);
    this.denshiTextBox1.IsDateTime = true;
    this.denshiTextBox1.LimitInput = 4;
    this.denshiTextBox1.Location = new Point(116, 54);
    this.denshiTextBox1.Name = "denshiTextBox1";
    this.denshiTextBox1.Size = new Size(43, 27);
    this.denshiTextBox1.TabIndex = 0;
    this.denshiTextBox1.TextAlign = HorizontalAlignment.Right;
    this.denshiTextBox1.TextChanged += new EventHandler(this.denshiTextBox1_TextChanged);
    this.AutoScaleDimensions = new SizeF(96f, 96f);
    this.AutoScaleMode = AutoScaleMode.Dpi;
    this.CancelButton = (IButtonControl) this.ultraButtonCancel;
    this.ClientSize = new Size(344, 203);
    this.Controls.Add((Control) this.denshiTextBox3);
    this.Controls.Add((Control) this.denshiTextBox2);
    this.Controls.Add((Control) this.denshiTextBox1);
    this.Controls.Add((Control) this.label4);
    this.Controls.Add((Control) this.label3);
    this.Controls.Add((Control) this.label2);
    this.Controls.Add((Control) this.label1);
    this.Controls.Add((Control) this.panel1);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
    this.Margin = new Padding(3, 8, 3, 8);
    this.MaximumSize = new Size(360, 240);
    this.MinimumSize = new Size(360, 240);
    this.Name = nameof (Dialog_DZAIMUDate);
    this.Text = nameof (Dialog_DZAIMUDate);
    this.Shown += new EventHandler(this.Dialog_DZAIMUDate_Shown);
    this.KeyDown += new KeyEventHandler(this.Dialog_DZAIMUDate_KeyDown);
    this.panel1.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
