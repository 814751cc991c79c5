/*
 * Holds two radio buttons that let the user choose between small and large toolbar icons. The
 * small one sits at the left and starts checked; the large one sits at x=170. IsSmallIcon reports
 * the small button's Checked value and sets it by checking one button or the other. The nested
 * button class builds on the base class painting. It covers the client area with a vertical
 * gradient, draws the radio glyph, puts the button's Image after the glyph and places the text
 * after the image.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ツールバーの小さいアイコンを指定するコントロール
    /// </summary>
    public class UCToolbarSmallIcon : UserControlRadioButtonGroup
    {
        private bool isMouseEnter = false;
        private System.ComponentModel.IContainer components = null;
        private UCToolbarSmallIcon.RadioButtonForToolbarSmallIcon rbLargeIcon;
        private UCToolbarSmallIcon.RadioButtonForToolbarSmallIcon rbSmallIcon;

        public UCToolbarSmallIcon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 小さいアイコンが選択されている場合にTrue
        /// </summary>
        public bool IsSmallIcon
        {
            // True exactly when the small-icon button is checked.
            get
            {
                return this.rbSmallIcon.Checked;
            }

            set
            {
                // Setting false checks the large-icon button instead. Both are auto-checking
                // siblings in one container, so checking one clears the other.
                if (value)
                {
                    this.rbSmallIcon.Checked = true;
                }
                else
                {
                    this.rbLargeIcon.Checked = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Layout for the two buttons. rbSmallIcon is marked Checked, so IsSmallIcon starts true.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbLargeIcon = new UCToolbarSmallIcon.RadioButtonForToolbarSmallIcon();
            this.rbSmallIcon = new UCToolbarSmallIcon.RadioButtonForToolbarSmallIcon();
            this.SuspendLayout();
            // 
            // rbLargeIcon
            // 
            this.rbLargeIcon.BackColor = System.Drawing.Color.AliceBlue;
            this.rbLargeIcon.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.rbLargeIcon.Image = global::Hand.Fendevio.Lambda.Properties.Resources.データを開く;
            this.rbLargeIcon.Location = new System.Drawing.Point(170, 0);
            this.rbLargeIcon.Name = "rbLargeIcon";
            this.rbLargeIcon.Size = new System.Drawing.Size(170, 42);
            this.rbLargeIcon.TabIndex = 3;
            this.rbLargeIcon.Text = "大きいアイコン";
            this.rbLargeIcon.UseVisualStyleBackColor = false;
            // 
            // rbSmallIcon
            // 
            this.rbSmallIcon.BackColor = System.Drawing.Color.AliceBlue;
            this.rbSmallIcon.BackColor2 = System.Drawing.Color.LightSkyBlue;
            this.rbSmallIcon.Checked = true;
            this.rbSmallIcon.Image = global::Hand.Fendevio.Lambda.Properties.Resources.データを開く16;
            this.rbSmallIcon.Location = new System.Drawing.Point(0, 0);
            this.rbSmallIcon.Name = "rbSmallIcon";
            this.rbSmallIcon.Size = new System.Drawing.Size(170, 30);
            this.rbSmallIcon.TabIndex = 2;
            this.rbSmallIcon.TabStop = true;
            this.rbSmallIcon.Text = "小さいアイコン";
            this.rbSmallIcon.UseVisualStyleBackColor = false;
            // 
            // UCToolbarSmallIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.rbLargeIcon);
            this.Controls.Add(this.rbSmallIcon);
            this.Name = "UCToolbarSmallIcon";
            this.Size = new System.Drawing.Size(345, 45);
            this.ResumeLayout(false);

        }
        #endregion

        private class RadioButtonForToolbarSmallIcon : UCSettingRadioButtonBase
        {
            private Color backColor2;                           // 背景色2

            /// <summary>
            /// AutoSize is off so the fixed width of 170 holds, matching the x=170 offset of the
            /// second button.
            /// </summary>
            public RadioButtonForToolbarSmallIcon()
            {
                this.BackColor = Color.AliceBlue;
                this.backColor2 = Color.LightSkyBlue;
                this.UseVisualStyleBackColor = false;
                this.AutoSize = false;
                this.Width = 170;
            }

            /// <summary>
            /// 背景色
            /// </summary>
            public new Color BackColor
            {
                get
                {
                    return base.BackColor;
                }

                // Repaints only once a window handle exists, so setting the colour during
                // construction does not force a paint.
                set
                {
                    base.BackColor = value;
                    if (this.IsHandleCreated)
                    {
                        this.Invalidate();
                    }
                }
            }

            /// <summary>
            /// 背景色2
            /// </summary>
            public Color BackColor2
            {
                get
                {
                    return backColor2;
                }

                set
                {
                    // Same rule as BackColor: store the colour, then repaint only if a handle
                    // exists.
                    backColor2 = value;
                    if (this.IsHandleCreated)
                    {
                        this.Invalidate();
                    }
                }
            }

            /// <summary>
            /// Paintイベントハンドラ
            /// </summary>
            protected override void OnPaint(PaintEventArgs pe)
            {
                base.OnPaint(pe);

                // If either colour is unset there is no gradient, and only the base class painting
                // remains.
                if (this.BackColor == Color.Empty || this.BackColor2 == Color.Empty)
                {
                    return;
                }

                Graphics g = pe.Graphics;

                Rectangle r = this.ClientRectangle;
                // At an angle of 90 degrees the gradient runs top to bottom, from BackColor to
                // BackColor2.
                Brush brush = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width, r.Height),
                    this.BackColor, this.BackColor2, 90f);


                Point imageBounds = new Point(0, (this.ClientRectangle.Height - (int)(13 * this.scale)) / 2);

                // The image starts 18*scale pixels in and is centred by its own pixel height. For
                // example, a control height of 42 with an image 32 high gives y=5.
                Rectangle imageBounds2 = new Rectangle((int)(18 * this.scale), (this.ClientRectangle.Height - this.Image.Height) / 2, this.Image.Width, this.Image.Height);

                SizeF sizeF;
                using (StringFormat stringFormat = new StringFormat())
                {
                    sizeF = g.MeasureString(this.Text, this.Font, this.Width, stringFormat);
                }
                // Text begins at the image's right edge rather than at the base class's 16*scale
                // offset.
                Rectangle r2 = new Rectangle(imageBounds2.X + imageBounds2.Width, (this.ClientRectangle.Height - (int)sizeF.Height) / 2
                    , (int)sizeF.Width, (int)sizeF.Height);

                // The gradient is filled after base.OnPaint, so it covers the base output. The
                // glyph and text come next, and the image is drawn last so it sits on top.
                g.FillRectangle(brush, r);
                brush.Dispose();
                RadioButtonRenderer.DrawRadioButton(g, imageBounds, r2, this.Text, this.Font, this.Focused, this.state);
                g.DrawImage(this.Image, imageBounds2);
            }
        }
    }
}
