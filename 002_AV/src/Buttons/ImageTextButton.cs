/*
 * A UserControl wrapping one KryptonButton that fills it. The image properties write straight into
 * the button's per-state back images, stretched to fit, so the Krypton button itself picks the
 * image for its state. Text is stored in the button's value text, the inner button's Click is
 * relayed as BtnClick, and subclasses reach the protected btn to set colours.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;


namespace AV.Buttons
{
    /// <summary>
    /// Body shared by TabSettings and RedRegister: the image of the state, stretched, under Text.
    /// BtnClick gets the inner button as sender and null args, like Main_Help.
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class ImageTextButton : UserControl
    {
        protected readonly KryptonButton btn = new KryptonButton();

        public event EventHandler BtnClick;
        public ImageTextButton()
        {
            btn.Dock = DockStyle.Fill;
            btn.StateCommon.Back.ImageStyle = PaletteImageStyle.Stretch;
            // Because the event args are null, BtnClick handlers must not read e.
            btn.Click += (s, e) => { if (BtnClick != null) BtnClick(btn, null); };
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
            Controls.Add(btn);
        }

        /// <summary>
        /// The inner button is the one that paints, so it is invalidated rather than this control.
        /// </summary>
        public Image ImageNormal { get { return btn.StateNormal.Back.Image; } set { btn.StateNormal.Back.Image = value; btn.Invalidate(); } }
        public Image ImagePressed { get { return btn.StatePressed.Back.Image; } set { btn.StatePressed.Back.Image = value; btn.Invalidate(); } }
        public Image ImageTracking { get { return btn.StateTracking.Back.Image; } set { btn.StateTracking.Back.Image = value; btn.Invalidate(); } }
        public Image ImageDisabled { get { return btn.StateDisabled.Back.Image; } set { btn.StateDisabled.Back.Image = value; btn.Invalidate(); } }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return btn.Values.Text; } set { btn.Values.Text = value; } }
    }
}
