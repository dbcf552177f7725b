using System.Windows.Forms;


namespace AV.Buttons
{
    /// <summary>
    /// A plain Button whose owner swaps its Image per mouse state; it draws no focus rectangle over the image.
    /// </summary>
    public class RoundButton : Button
    {
        protected override bool ShowFocusCues { get { return false; } }
    }
}
