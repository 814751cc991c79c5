using System;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 画面の基底：メッセージ管理を持ち、表示の前に BeforeLoadFormSetting を呼ぶ。
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>メッセージ管理（メイン画面から渡される）</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>表示の前の設定（派生画面が書く）</summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            BeforeLoadFormSetting();
            base.OnLoad(e);
        }
    }
}
