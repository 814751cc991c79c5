/*
 * Base form that owns one Infragistics tooltip manager for the whole form and exposes a hook that
 * derived forms fill in. SetTooltip and SetTooltipEnable pass that manager to CommonUtility, and
 * OnLoad calls BeforeLoadFormSetting before the base load handling runs.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 画面の基底：メッセージ管理とツールチップを持ち、表示の前に BeforeLoadFormSetting を呼ぶ。
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>メッセージ管理（メイン画面から渡される）</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>画面のツールチップ（派生画面の InitializeComponent より前に作られる）</summary>
        protected UltraToolTipManager ultraToolTipManagerBase = new UltraToolTipManager();

        /// <summary>コントロールにツールチップ（本文、見出し）を付ける</summary>
        public void SetTooltip(Control control_, string text_, string title_)
        {
            CommonUtility.SetTooltip(ultraToolTipManagerBase, control_, text_, title_);
        }

        /// <summary>画面の全コントロールのツールチップを出す・出さない</summary>
        public void SetTooltipEnable(bool enable_)
        {
            SetTooltipEnable(Controls, enable_);
        }

        /// <summary>
        /// Walks the whole control tree depth first, so controls nested inside panels or group
        /// boxes are also switched.
        /// </summary>
        void SetTooltipEnable(Control.ControlCollection controls_, bool enable_)
        {
            foreach (Control c in controls_)
            {
                CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, c, enable_);
                SetTooltipEnable(c.Controls, enable_);
            }
        }

        /// <summary>表示の前の設定（派生画面が書く）</summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // Running the hook before base.OnLoad means its settings are in place before any Load
            // event handlers run.
            BeforeLoadFormSetting();
            base.OnLoad(e);
        }
    }
}
