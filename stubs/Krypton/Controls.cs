// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit, commercial, not on NuGet):
// the controls this program uses, drawing only what it sets on them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A transparent Label drawn in StateCommon's TextColor and Font.</summary>
    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            BackColor = Color.Transparent;
            StateCommon = new PaletteWrapLabel(this);
        }

        public PaletteWrapLabel StateCommon { get; }
    }

    /// <summary>A thin line in its BackColor.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge() { BackColor = Color.Silver; }
        protected override Size DefaultSize { get { return new Size(50, 1); } }
    }

    // No OptimizedDoubleBuffer: under Mono's libgdiplus an unscaled 24-bit image fails to draw into the buffer.
    /// <summary>A transparent button that draws its state's back image and Values.Text in ForeColor.</summary>
    public class KryptonButton : Control
    {
        private bool _tracking, _pressed;

        public KryptonButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }
        public PaletteMode PaletteMode { get; set; }
        /// <summary>
        /// OverrideDefault, PaletteMode and each state's Color1, Color2 and Border settings are
        /// stored but never drawn in this stub, which paints only a back image and the text,
        /// whereas Krypton's button also paints its palette's background colours and border.
        /// </summary>
        public PaletteTriple OverrideDefault { get; } = new PaletteTriple();
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateNormal { get; } = new PaletteTriple();
        public PaletteTriple StatePressed { get; } = new PaletteTriple();
        public PaletteTriple StateTracking { get; } = new PaletteTriple();
        public PaletteTriple StateDisabled { get; } = new PaletteTriple();

        protected override void OnMouseEnter(EventArgs e) { _tracking = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _tracking = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaletteTriple s = !Enabled ? StateDisabled : _pressed ? StatePressed : _tracking ? StateTracking : StateNormal;
            Image img = s.Back.Image ?? StateNormal.Back.Image;
            if (img != null)
            {
                if (StateCommon.Back.ImageStyle == PaletteImageStyle.Stretch)
                    e.Graphics.DrawImage(img, ClientRectangle);
                else
                    e.Graphics.DrawImage(img, (Width - img.Width) / 2, (Height - img.Height) / 2, img.Width, img.Height);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A transparent CheckBox that draws the Images entry of its state, then Values.Text.</summary>
    public class KryptonCheckBox : CheckBox
    {
        private bool _tracking, _pressed;

        public KryptonCheckBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; }
        public CheckBoxImages Images { get; } = new CheckBoxImages();
        /// <summary>
        /// LabelStyle and PaletteMode are stored and ignored in this stub, whereas Krypton uses
        /// them to choose how the check box is styled.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        protected override void OnMouseEnter(EventArgs e) { _tracking = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _tracking = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnCheckStateChanged(EventArgs e) { Invalidate(); base.OnCheckStateChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            CheckBoxImages i = Images;
            bool c = Checked;
            Image img = !Enabled ? (c ? i.CheckedDisabled : i.UncheckedDisabled)
                : _pressed ? (c ? i.CheckedPressed : i.UncheckedPressed)
                : _tracking ? (c ? i.CheckedTracking : i.UncheckedTracking) : null;
            img = img ?? (c ? i.CheckedNormal : i.UncheckedNormal);
            int x = 15;
            // With no images set, this stub falls back to the system check box glyph rather than
            // Krypton's palette drawing.
            if (img == null)
                ControlPaint.DrawCheckBox(e.Graphics, 0, (Height - 13) / 2, 13, 13, c ? ButtonState.Checked : ButtonState.Normal);
            else
            {
                e.Graphics.DrawImage(img, 0, (Height - img.Height) / 2, img.Width, img.Height);
                x = img.Width + 2;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x, Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
