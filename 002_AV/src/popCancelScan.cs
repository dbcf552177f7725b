/*
 * Modal prompt with translated text whose Yes and No buttons set DialogResult to Yes or No. That
 * closes the dialog and hands the choice back to the caller of ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.Properties;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    /// <summary>
    /// Asks whether to cancel the running scan: Yes or No.
    /// </summary>
    public class popCancelScan : Form
    {
        private KryptonWrapLabel lbText;
        private TabSettings btnYes;
        private TabSettings btnNo;

        public popCancelScan(bool scheduled)
        {
            InitializeComponent();
            lbText.Text = Strings.popCancelScan_Text;
            btnYes.Text = Strings.popCancelScan_Yes;
            btnNo.Text = Strings.popCancelScan_No;
            // Only the label takes the skin's text color; the buttons keep the white set in
            // InitializeComponent.
            lbText.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        private void btnYes_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void btnNo_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void InitializeComponent()
        {
            this.lbText = new KryptonWrapLabel();
            this.btnYes = new TabSettings();
            this.btnNo = new TabSettings();
            this.SuspendLayout();
            // 
            // lbText
            // 
            this.lbText.AutoSize = false;
            this.lbText.Location = new Point(20, 25);
            this.lbText.Name = "lbText";
            this.lbText.Size = new Size(360, 50);
            this.lbText.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            this.lbText.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnYes
            // 
            this.btnYes.ColorText = Color.White;
            this.btnYes.ColorTextDisabledColor = Color.Gainsboro;
            this.btnYes.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnYes.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnYes.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnYes.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnYes.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnYes.Location = new Point(80, 100);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(100, 25);
            this.btnYes.BtnClick += new EventHandler(this.btnYes_BtnClick);
            // 
            // btnNo
            // 
            this.btnNo.ColorText = Color.White;
            this.btnNo.ColorTextDisabledColor = Color.Gainsboro;
            this.btnNo.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnNo.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnNo.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnNo.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnNo.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnNo.Location = new Point(220, 100);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(100, 25);
            this.btnNo.BtnClick += new EventHandler(this.btnNo_BtnClick);
            // 
            // popCancelScan
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.before_black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popCancelScan";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
