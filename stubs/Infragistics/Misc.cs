// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the button, label and group boxes of Infragistics.Win.Misc, built on the System.Windows.Forms
// controls and painted with their Appearance.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>A button whose Appearance (and HotTrackAppearance under the mouse) gives its background image.</summary>
    public partial class UltraButton : Button
    {
        private Appearance appearance = new Appearance();
        private bool hot;

        public Appearance Appearance { get => appearance; set { appearance = value ?? new Appearance(); ApplyAppearance(); } }
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Image ShapeImage { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        protected override bool ShowFocusCues => ShowFocusRect && base.ShowFocusCues;

        /// <summary>While the Click handlers run, the form holds the button's DialogResult, as on Windows: a handler that sets it back
        /// to None keeps the dialog open, otherwise the dialog closes with the form's result after the handlers. Mono's setter closes a
        /// modal form as soon as it is given a result, so the form's field holds it meanwhile: an OK that writes the dialog's fields back
        /// finds them still there.</summary>
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            Form form = FindForm();
            if (form == null || result == DialogResult.None) { base.OnClick(e); return; }
            DialogResult = DialogResult.None;
            typeof(Form).GetField("dialog_result", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, result);
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form.DialogResult != DialogResult.None) { form.DialogResult = form.DialogResult; }
        }

        private void ApplyAppearance()
        {
            Appearance a = hot && UseHotTracking != DefaultableBoolean.False && HotTrackAppearance.ImageBackground != null ? HotTrackAppearance : appearance;
            BackgroundImage = a.ImageBackground;
            BackgroundImageLayout = ImageLayout.Stretch;
            if (!a.BackColor.IsEmpty) { BackColor = a.BackColor; UseVisualStyleBackColor = false; }
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (ButtonStyle == UIElementButtonStyle.Flat || ButtonStyle == UIElementButtonStyle.FlatBorderless || UseFlatMode == DefaultableBoolean.True)
            {
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = ShowOutline && ButtonStyle != UIElementButtonStyle.FlatBorderless ? 1 : 0;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyAppearance();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            ApplyAppearance();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            ApplyAppearance();
            base.OnMouseLeave(e);
        }
    }

    /// <summary>A label drawn with its Appearance: gradient back color, fore color, font and alignment.</summary>
    public partial class UltraLabel : Label
    {
        private Appearance appearance = new Appearance();

        public Appearance Appearance
        {
            get => appearance;
            set
            {
                appearance = value ?? new Appearance();
                if (appearance.BackColor.A == 0 && !appearance.BackColor.IsEmpty) BackColor = Color.Transparent;
                Invalidate();
            }
        }

        public bool UseAppStyling { get; set; } = true;

        /// <summary>Space between the border and the text, the same on left/right and top/bottom.</summary>
        public new Size Padding
        {
            get => new Size(base.Padding.Left, base.Padding.Top);
            set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            appearance.FillBackground(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Font font = appearance.FontData.Apply(Font);
            Color fore = appearance.ForeColor.IsEmpty ? ForeColor : appearance.ForeColor;
            if (!Enabled) fore = SystemColors.GrayText;
            TextFormatFlags flags = appearance.TextFlags(HAlign.Left, VAlign.Top) | (UseMnemonic ? 0 : TextFormatFlags.NoPrefix);
            TextRenderer.DrawText(e.Graphics, Text, font, Rectangle.Inflate(ClientRectangle, -Padding.Width, -Padding.Height), fore, flags);
            if (!ReferenceEquals(font, Font)) font.Dispose();
        }
    }

    /// <summary>A group box whose Appearance paints its content area.</summary>
    public partial class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public bool UseAppStyling { get; set; } = true;
        public Size ContentPadding => new Size(Padding.Horizontal, Padding.Vertical);

        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout();

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Appearance.FillBackground(e.Graphics, ClientRectangle);
        }
    }

    public partial class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>
    /// A group box that folds to its header when the header is clicked and opens again to ExpandedSize.
    /// ExpandedStateChanging may cancel the change.
    /// </summary>
    public partial class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        private bool expanded = true;

        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Size ExpandedSize { get; set; }

        public event CancelEventHandler ExpandedStateChanging;

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (value == expanded) return;
                var e = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, e);
                if (e.Cancel) return;
                expanded = value;
                if (!value && Dock != DockStyle.Fill) ExpandedSize = Size;
                foreach (Control c in Controls) c.Visible = value;
                if (Dock != DockStyle.Fill)
                    Size = value ? (ExpandedSize.IsEmpty ? Size : ExpandedSize) : new Size(Width, HeaderHeight + 2);
            }
        }

        private int HeaderHeight => Font.Height + 6;

        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout();

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < HeaderHeight) Expanded = !Expanded;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            ContentAreaAppearance.FillBackground(e.Graphics, new Rectangle(0, HeaderHeight, Width, Height - HeaderHeight));
            HeaderAppearance.FillBackground(e.Graphics, new Rectangle(0, 0, Width, HeaderHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string sign = expanded ? "▲" : "▼";
            TextRenderer.DrawText(e.Graphics, sign, Font, new Rectangle(Width - HeaderHeight - 2, 0, HeaderHeight, HeaderHeight), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
