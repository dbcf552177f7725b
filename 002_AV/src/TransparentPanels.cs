/*
 * Panels whose constructors switch on transparent back colors.
 */
using System.Drawing;
using System.Windows.Forms;


namespace AV
{
    /// <summary>
    /// Layout panels that let the page's background show through.
    /// </summary>
    public class TransparentFlowPanel : FlowLayoutPanel
    {
        public TransparentFlowPanel()
        {
            // The style is enabled before the color is set, because WinForms rejects
            // Color.Transparent on controls without it.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }

    public class TransparentTablePanel : TableLayoutPanel
    {
        public TransparentTablePanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
