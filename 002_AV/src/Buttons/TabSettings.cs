/*
 * Grey tab button built on ImageTextButton. The constructor assigns four state images and then
 * applies the text colour. SetTextColor chooses between the two colours by Enabled, and it reruns
 * when either colour changes or when the enabled state flips, so the inner button's ForeColor
 * follows both.
 */
using System;
using System.Drawing;


namespace AV.Buttons
{
    /// <summary>
    /// The grey tab button; its text is ColorText, or ColorTextDisabledColor while disabled.
    /// </summary>
    public class TabSettings : ImageTextButton
    {
        private Color _colorText = Color.White;
        private Color _colorTextDisabled = Color.Gainsboro;

        public TabSettings()
        {
            ImageNormal = Properties.Resources.Btn_tabSettings__normal;
            ImagePressed = Properties.Resources.Btn_tabSettings__pressed;
            ImageTracking = Properties.Resources.Btn_tabSettings_hover;
            ImageDisabled = Properties.Resources.TabSettings_Disabled;
            // Applied here so the colour is correct even before either colour property is ever
            // set.
            SetTextColor();
        }

        public Color ColorText { get { return _colorText; } set { _colorText = value; SetTextColor(); } }
        public Color ColorTextDisabledColor { get { return _colorTextDisabled; } set { _colorTextDisabled = value; SetTextColor(); } }

        /// <summary>
        /// Without this override, disabling the tab would keep the enabled text colour.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            SetTextColor();
            base.OnEnabledChanged(e);
        }

        private void SetTextColor()
        {
            btn.ForeColor = Enabled ? _colorText : _colorTextDisabled;
        }
    }
}
