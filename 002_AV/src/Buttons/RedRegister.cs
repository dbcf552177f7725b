using System.Drawing;


namespace AV.Buttons
{
    /// <summary>
    /// The red call-to-action button (register, purchase).
    /// </summary>
    public class RedRegister : ImageTextButton
    {
        public RedRegister()
        {
            ImageNormal = Properties.Resources.RedRegister__normal;
            ImagePressed = Properties.Resources.RedRegister__pressed;
            ImageTracking = Properties.Resources.RedRegister_hover;
            TextColor = Color.White;
        }

        /// <summary>Set by the designers; it changes nothing in how the button looks.</summary>
        public bool IsScanning { get; set; }

        public Color TextColor { get { return btn.ForeColor; } set { btn.ForeColor = value; } }
    }
}
