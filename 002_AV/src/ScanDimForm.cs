using System.Drawing;
using System.Windows.Forms;

namespace AV
{
    /// <summary>
    /// A half-transparent black layer over the owner's window.
    /// </summary>
    public class ScanDimForm : Form
    {
        public ScanDimForm(BaseForm owner)
        {
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            Opacity = 0.5;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Bounds = owner.Bounds;
        }
    }
}
