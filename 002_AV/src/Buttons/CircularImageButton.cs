/*
 * A PictureBox that swaps its displayed Image to match its state and paints Text on top of that
 * image. Each image setter, IsPressed, the mouse overrides and OnEnabledChanged go through
 * UpdateImage, which picks the image. The text properties only invalidate, and OnPaint then
 * chooses the text colour using the same state flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AV.Buttons
{
    /// <summary>
    /// A picture that shows ImageNormal/ImageTracking/ImagePressed/ImageDisabled for its state (a missing one
    /// falls back to ImageNormal) and draws Text over it. IsPressed keeps the pressed look; a HeaderButton
    /// becomes IsPressed when clicked.
    /// </summary>
    public class CircularImageButton : PictureBox
    {
        private Image _normal, _pressed, _tracking, _disabled;
        /// <summary>
        /// _isPressed lasts until the owner changes it, while _mouseDown and _mouseOver follow the
        /// mouse; UpdateImage and OnPaint read all three.
        /// </summary>
        private bool _isPressed, _mouseDown, _mouseOver;
        private Color _textColor = Color.White, _textAlternateColor = Color.White, _textDisabledColor = Color.Gray;
        private Font _textFont;
        private ContentAlignment _textAlignment = ContentAlignment.MiddleCenter;

        public bool HeaderButton { get; set; }
        public Image ImageNormal { get { return _normal; } set { _normal = value; UpdateImage(); } }
        public Image ImagePressed { get { return _pressed; } set { _pressed = value; UpdateImage(); } }
        public Image ImageTracking { get { return _tracking; } set { _tracking = value; UpdateImage(); } }
        public Image ImageDisabled { get { return _disabled; } set { _disabled = value; UpdateImage(); } }
        public bool IsPressed { get { return _isPressed; } set { _isPressed = value; UpdateImage(); } }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        public Font TextFont { get { return _textFont; } set { _textFont = value; Invalidate(); } }
        public ContentAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; Invalidate(); } }
        public Color TextColor { get { return _textColor; } set { _textColor = value; Invalidate(); } }
        /// <summary>Text colour while pressed or under the mouse.</summary>
        public Color TextAlternateColor { get { return _textAlternateColor; } set { _textAlternateColor = value; Invalidate(); } }
        public Color TextDisabledColor { get { return _textDisabledColor; } set { _textDisabledColor = value; Invalidate(); } }

        private void UpdateImage()
        {
            // Disabled outranks pressed or held, which outranks hover. For example, a disabled
            // button that is also IsPressed shows _disabled, and a null pick for its state falls
            // back to _normal on the next line.
            Image img = !Enabled ? _disabled : _isPressed || _mouseDown ? _pressed : _mouseOver ? _tracking : null;
            img = img ?? _normal;
            // If _normal is null too, the current Image is left in place. The Image property is
            // assigned only when the pick actually differs from it.
            if (img != null && img != Image)
                Image = img;
            // Invalidate runs even when the image is unchanged, because the text colour in OnPaint
            // may have changed with the state.
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e) { _mouseOver = true; UpdateImage(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _mouseOver = false; UpdateImage(); base.OnMouseLeave(e); }
        /// <summary>
        /// Only the left button counts as held, so a right-button press clears _mouseDown instead
        /// of showing the pressed look.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { _mouseDown = e.Button == MouseButtons.Left; UpdateImage(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _mouseDown = false; UpdateImage(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { UpdateImage(); base.OnEnabledChanged(e); }

        protected override void OnClick(EventArgs e)
        {
            // Nothing in this class sets IsPressed back to false, so a header button keeps the
            // pressed look after a click until its owner resets it.
            if (HeaderButton)
                IsPressed = true;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text))
                return;
            // These masks test the ContentAlignment bit layout: 0x222 is the centre column, 0x444
            // the right column, 0x70 the middle row and 0x700 the bottom row. For example,
            // MiddleCenter (0x20) gives HorizontalCenter plus VerticalCenter, while TopLeft
            // matches no mask and keeps the default left and top placement.
            int a = (int)_textAlignment;
            TextFormatFlags f = TextFormatFlags.WordBreak;
            if ((a & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter;
            else if ((a & 0x444) != 0) f |= TextFormatFlags.Right;
            if ((a & 0x70) != 0) f |= TextFormatFlags.VerticalCenter;
            else if ((a & 0x700) != 0) f |= TextFormatFlags.Bottom;
            // Hover also selects the alternate colour here, even though hover alone picks the
            // tracking image rather than the pressed one.
            Color c = !Enabled ? _textDisabledColor : _isPressed || _mouseDown || _mouseOver ? _textAlternateColor : _textColor;
            // When TextFont is null the control's Font is used. The text wraps within the whole
            // client rectangle.
            TextRenderer.DrawText(pe.Graphics, Text, _textFont ?? Font, ClientRectangle, c, f);
        }
    }
}
