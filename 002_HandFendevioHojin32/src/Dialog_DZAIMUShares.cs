/*
 * Dialog with one right-aligned entry box, with LimitInput set to 12, that callers fill and read
 * through Notation, which passes the box text through unchanged. OK is the AcceptButton and Cancel
 * the CancelButton, so Enter and Escape close the dialog with those results.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Hojin32;

public class Dialog_DZAIMUShares : FormBase
{
  private IContainer components;

  private Panel panel1;

  protected UltraButton ultraButtonCancel;

  protected UltraButton ultraButtonOK;

  private Label label1;

  private DenshiTextBox denshiTextBox1;

  public Dialog_DZAIMUShares() => this.InitializeComponent();

  protected override void BeforeLoadFormSetting()
  {
    base.BeforeLoadFormSetting();
    Utility.FormSizeChange((Form) this, new Size(360, 240));
  }

  public string Notation
  {
    get => this.denshiTextBox1.Text;
    set => this.denshiTextBox1.Text = value;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (Dialog_DZAIMUShares));
    this.panel1 = new Panel();
    this.ultraButtonCancel = new UltraButton();
    this.ultraButtonOK = new UltraButton();
    this.label1 = new Label();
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
    this.label1.Location = new Point(68, 57);
    this.label1.Name = nameof (label1);
    this.label1.Size = new Size(48 /*0x30*/, 20);
    this.label1.TabIndex = 5;
    this.label1.Text = "株式数";
    this.denshiTextBox1.IsDateTime = false;
    this.denshiTextBox1.LimitInput = 12;
    this.denshiTextBox1.Location = new Point(122, 54);
    this.denshiTextBox1.Name = "denshiTextBox1";
    this.denshiTextBox1.Size = new Size(129, 27);
    this.denshiTextBox1.TabIndex = 0;
    this.denshiTextBox1.TextAlign = HorizontalAlignment.Right;
    this.AcceptButton = (IButtonControl) this.ultraButtonOK;
    this.AutoScaleDimensions = new SizeF(96f, 96f);
    this.AutoScaleMode = AutoScaleMode.Dpi;
    this.CancelButton = (IButtonControl) this.ultraButtonCancel;
    this.ClientSize = new Size(344, 203);
    this.Controls.Add((Control) this.denshiTextBox1);
    this.Controls.Add((Control) this.label1);
    this.Controls.Add((Control) this.panel1);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
    this.Margin = new Padding(3, 8, 3, 8);
    this.MaximumSize = new Size(360, 240);
    this.MinimumSize = new Size(360, 240);
    this.Name = nameof (Dialog_DZAIMUShares);
    this.Text = nameof (Dialog_DZAIMUShares);
    this.panel1.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
