/*
 * Borderless message form with one label that fills it.
 */
using System.Drawing;
using System.Windows.Forms;
using AV.Properties;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    /// <summary>
    /// A message shown until its caller closes it or the user clicks it.
    /// </summary>
    public class popPlease : Form
    {
        private KryptonWrapLabel lbText;

        public popPlease(string text, BaseForm owner)
        {
            InitializeComponent();
            lbText.Text = text;
            lbText.StateCommon.TextColor = Skin.GlobalTextColor;
            // As an owned form it stays above BaseForm and is not shown separately in the taskbar.
            Owner = owner;
            // Clicking anywhere on the text closes the form.
            lbText.Click += (s, e) => Close();
        }

        private void InitializeComponent()
        {
            this.lbText = new KryptonWrapLabel();
            this.SuspendLayout();
            // 
            // lbText
            // 
            this.lbText.AutoSize = false;
            this.lbText.Dock = DockStyle.Fill;
            this.lbText.Name = "lbText";
            this.lbText.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            this.lbText.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // popPlease
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.before_black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 120);
            this.Controls.Add(this.lbText);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popPlease";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
