/*
 * Draws a RadioButton itself. Paint fills the whole client area with the first BackColor up the
 * Parent chain that is neither Empty nor Transparent, then draws the glyph and text with
 * RadioButtonRenderer using the cached state field. The mouse, key and CheckedChanged overrides
 * rebuild that state from Checked, Enabled and where the pointer is, then call Invalidate so the
 * next paint shows it. OnMouseDown and OnMouseUp set and clear isMouseDown, and OnMouseMove uses
 * it to choose between pressed and hot.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// UCSettingラジオボタンの基底クラス
    /// </summary>
    [ToolboxItem(false)]
    public class UCSettingRadioButtonBase : RadioButton
    {
        /// <summary>
        /// Read once in the constructor. It scales the 13-pixel glyph height and the 16-pixel text
        /// offset in OnPaint, so a later change in window scale is not picked up.
        /// </summary>
        protected float scale;                              // 拡大率
        /// <summary>
        /// This is passed to DrawRadioButton on every paint. Each handler below rebuilds it, and a
        /// Disabled variant is chosen whenever Enabled is false, whatever the pointer or key does.
        /// </summary>
        protected RadioButtonState state;                    // ラジオボタンの状態
        /// <summary>
        /// True from a left-button down until the matching up. Only OnMouseMove reads it.
        /// </summary>
        protected bool isMouseDown = false;                 // マウスがダウンしている場合にTrue

        /// <summary>
        /// The state starts unchecked. If Checked is later set to true, OnCheckedChanged recomputes
        /// it.
        /// </summary>
        public UCSettingRadioButtonBase()
        {
            // 拡大率を取得
            this.scale = Hand.Fendevio.VelsaLia.CommonUtility.MainWindowScale();

            // ラジオボタンの初期状態をセット
            this.state = this.Enabled ? RadioButtonState.UncheckedNormal : RadioButtonState.UncheckedDisabled;
        }

        /// <summary>
        /// Paintイベントハンドラ
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The full-rectangle fill below paints over whatever the base drew, so only the
            // renderer output stays visible.
            base.OnPaint(pe);

            Graphics g = pe.Graphics;

            // Centres the glyph vertically. For example, height 30 at scale 1.25 gives
            // 13*1.25=16.25, truncated to 16, so y=(30-16)/2=7.
            Point imageBounds = new Point(0, (this.ClientRectangle.Height - (int)(13 * this.scale)) / 2);
            SizeF sizeF;
            using (StringFormat stringFormat = new StringFormat())
            {
                // The width limit is the control's width, so long text wraps and the measured
                // height grows.
                sizeF = g.MeasureString(this.Text, this.Font, this.Width, stringFormat);
            }
            // Text starts 16*scale pixels right of the glyph's left edge (x=16 at scale 1.0) and
            // is centred vertically by its measured height.
            Rectangle r = new Rectangle((int)(16 * this.scale), (this.ClientRectangle.Height - (int)sizeF.Height) / 2
                , (int)sizeF.Width, (int)sizeF.Height);
            // A transparent or unset colour on this control resolves to its nearest ancestor's
            // colour, so the fill blends with the container.
            Color backColor = GetBackColor(this);

            using (SolidBrush backBrush = new SolidBrush(backColor))
            {
                g.FillRectangle(backBrush, this.ClientRectangle);
            }
            RadioButtonRenderer.DrawRadioButton(g, imageBounds, r, this.Text, this.Font, this.Focused, this.state);
        }

        /// <summary>
        /// バックカラーを取得する
        /// </summary>
        private Color GetBackColor(Control control_)
        {
            // Recurses up the Parent chain and stops at the first control whose BackColor is
            // concrete.
            if (control_.BackColor == Color.Empty || control_.BackColor == Color.Transparent)
            {
                return GetBackColor(control_.Parent);
            }
            else
            {
                return control_.BackColor;
            }
        }

        /// <summary>
        /// MouseEnterイベントハンドラ
        /// </summary>
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            base.OnMouseEnter(eventargs);
            // The pointer is now over the control, so use the Hot variant.
            this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedHot : RadioButtonState.CheckedDisabled)
                : (this.Enabled ? RadioButtonState.UncheckedHot : RadioButtonState.UncheckedDisabled);

            this.Invalidate();
        }

        /// <summary>
        /// MouseLeaveイベントハンドラ
        /// </summary>
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            base.OnMouseLeave(eventargs);
            // The pointer has left, so fall back to the Normal variant.
            this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedNormal : RadioButtonState.CheckedDisabled)
                : (this.Enabled ? RadioButtonState.UncheckedNormal : RadioButtonState.UncheckedDisabled);

            this.Invalidate();
        }

        /// <summary>
        /// Mouseムーブイベントハンドラ
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);

            // With no left button held, the state is left as it was.
            if(this.isMouseDown)
            {
                // クライアント領域内にマウス位置が存在するかどうか
                if(this.ClientRectangle.Contains(mevent.Location))
                {
                    // While dragging with the button held, the control shows pressed inside its
                    // bounds and hot outside them.
                    this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedPressed : RadioButtonState.CheckedDisabled)
                        : (this.Enabled ? RadioButtonState.UncheckedPressed : RadioButtonState.UncheckedDisabled);
                }
                else
                {
                    this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedHot : RadioButtonState.CheckedDisabled)
                        : (this.Enabled ? RadioButtonState.UncheckedHot : RadioButtonState.UncheckedDisabled);
                }
            }

            // Repaints on every move, even when the state is unchanged.
            this.Invalidate();
        }

        /// <summary>
        /// MouseDownイベントハンドラ
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // Other buttons leave both isMouseDown and the state untouched.
            if(mevent.Button == MouseButtons.Left)
            {
                this.isMouseDown = true;

                this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedPressed : RadioButtonState.CheckedDisabled)
                    : (this.Enabled ? RadioButtonState.UncheckedPressed : RadioButtonState.UncheckedDisabled);

                this.Invalidate();
            }
        }

        /// <summary>
        /// MouseUpイベントハンドラ
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            if (mevent.Button == MouseButtons.Left)
            {
                this.isMouseDown = false;
                // On a release inside the bounds the pointer is still over the control, so show
                // Hot; outside, show Normal.
                if (this.ClientRectangle.Contains(mevent.Location))
                {
                    this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedHot : RadioButtonState.CheckedDisabled)
                        : (this.Enabled ? RadioButtonState.UncheckedHot : RadioButtonState.UncheckedDisabled);
                }
                else
                {
                    this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedNormal : RadioButtonState.CheckedDisabled)
                        : (this.Enabled ? RadioButtonState.UncheckedNormal : RadioButtonState.UncheckedDisabled);
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// CheckedChangedイベントハンドラ
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Checked can change from the keyboard or from code while the pointer is elsewhere.
            // The screen cursor position is therefore converted to client coordinates to choose
            // between Hot and Normal.
            if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
            {
                this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedHot : RadioButtonState.CheckedDisabled)
                    : (this.Enabled ? RadioButtonState.UncheckedHot : RadioButtonState.UncheckedDisabled);
            }
            else
            {
                this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedNormal : RadioButtonState.CheckedDisabled)
                    : (this.Enabled ? RadioButtonState.UncheckedNormal : RadioButtonState.UncheckedDisabled);
            }
            this.Invalidate();
        }

        /// <summary>
        /// KeyDownイベントハンドラ
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            base.OnKeyDown(kevent);

            // Only Space shows the pressed look.
            if(kevent.KeyCode == Keys.Space)
            {
                this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedPressed : RadioButtonState.CheckedDisabled)
                    : (this.Enabled ? RadioButtonState.UncheckedPressed : RadioButtonState.UncheckedDisabled);
                this.Invalidate();
            }
        }

        /// <summary>
        /// KeyUpイベントハンドラ
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs kevent)
        {
            base.OnKeyUp(kevent);

            // Runs for any released key, not only Space, and resets to Hot or Normal depending on
            // the pointer position.
            if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
            {
                this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedHot : RadioButtonState.CheckedDisabled)
                    : (this.Enabled ? RadioButtonState.UncheckedHot : RadioButtonState.UncheckedDisabled);
            }
            else
            {
                this.state = this.Checked ? (this.Enabled ? RadioButtonState.CheckedNormal : RadioButtonState.CheckedDisabled)
                    : (this.Enabled ? RadioButtonState.UncheckedNormal : RadioButtonState.UncheckedDisabled);
            }
            this.Invalidate();
        }
    }
}
