using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hojin32
{
    public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
    {
        private void RefreshLabels()
        {
            foreach (Control c in panelC20400.Controls)
            {
                if (c is Label && c.Name.StartsWith("label_"))
                {
                    Label l = (Label)c;
                    string s = l.Name.Substring("label_".Length);
                    string[] ss = s.Split('_');
                    if (ss.Length == 5)
                    {
                        switch (ss[3])
                        {
                            case "6":
                                {
                                    string d;
                                    string m = string.Format("{0}_{1}_{2}_{3}_{{0}}", ss[0], ss[1], ss[2], ss[3]);
                                    int n = int.Parse(ss[4]);
                                    d = StringFormatForJapaneseDateBullet(_dataManager[string.Format(m, n)].S,
                                        _dataManager[string.Format(m, n + 1)].I,
                                        _dataManager[string.Format(m, n + 2)].I,
                                        _dataManager[string.Format(m, n + 3)].I);
                                    l.Text = d;
                                    break;
                                }
                            case "7":
                                {
                                    string d = _dataManager[s].C.ToString("#,0");
                                    l.Text = d;
                                    break;
                                }
                            default:
                                {
                                    string d = _dataManager[s].S;
                                    l.Text = d;
                                    break;
                                }
                        }
                    }
                }
            }
        }

        private string StringFormatForJapaneseDate(string gg, int yy, int mm, int dd)
        {
            return string.Format("{0}{1:d2}年{2:d2}月{3:d2}日", gg, yy, mm, dd);
        }

        private string StringFormatForJapaneseDateBullet(string gg, int yy, int mm, int dd)
        {
            return string.Format("{0}{1:d2} ・ {2:d2} ・ {3:d2}", gg, yy, mm, dd);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
