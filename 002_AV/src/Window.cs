/*
 * Places a child form centered over its parent's screen bounds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AV
{
    public static class Window
    {
        public static void CenterToForm(Form child, Form parent)
        {
            child.StartPosition = FormStartPosition.Manual;
            // Example: a parent at Left 100 with Width 800 and a child of Width 400 gives Left
            // 300.
            child.Location = new Point(parent.Left + (parent.Width - child.Width) / 2,
                parent.Top + (parent.Height - child.Height) / 2);
        }
    }
}
