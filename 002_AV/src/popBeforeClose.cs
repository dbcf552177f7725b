/*
 * Shows a borderless, topmost 600x350 dialog that lists premium features and offers four exits,
 * each closing it with its own DialogResult. The constructor builds the controls, then puts
 * localized strings over the designer text, then SetSkin recolours the labels. So both the text
 * and the colour set in the designer are replaced. Purchase, the X button and the activation link
 * first call EnableActions(true, true) on the FormlessTray instance got for BaseFrm. Exit does not
 * make that call.
 */
using AV.Properties;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;
using Setup;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AV
{
    public class popBeforeClose : Form
    {
        private System.ComponentModel.IContainer components;
        private Buttons.Main_CloseX btnCloseX;
        private KryptonWrapLabel lbWithThePremium;
        private KryptonWrapLabel lbAlreadyRegistered;
        private KryptonWrapLabel lbClickHere;
        private Buttons.RedRegister bnPurchase;
        private Buttons.TabSettings bnExit;
        private KryptonWrapLabel lbDont;
        private KryptonWrapLabel lbFullProtection;
        private KryptonWrapLabel lbDailyUpdates;
        private KryptonWrapLabel lb24SupportService;
        private KryptonWrapLabel lbFreeProductUpgrades;
        private TransparentFlowPanel tfp1;
        private PictureBox pictureBox1;
        private TransparentFlowPanel tfp2;
        private PictureBox pictureBox2;
        private TransparentFlowPanel transparentFlowPanel1;
        private PictureBox pictureBox3;
        private TransparentFlowPanel transparentFlowPanel2;
        private PictureBox pictureBox4;
        private TransparentTablePanel tTablePanel;

        public popBeforeClose()
        {
            InitializeComponent();

            lbWithThePremium.Text = Strings.popBeforeClose_InitializeComponent_With_the_premium_version_you_get_;
            // Each feature line reads "title - description": the two localized strings joined by a
            // hyphen with a space on each side.
            lbFullProtection.Text = string.Format("{0} {1} {2}", Strings.popBeforeClose_popBeforeClose_Full_Protection, "-", Strings.popBeforeClose_popBeforeClose_From_all_known_ransomware_);
            lbDailyUpdates.Text = string.Format("{0} {1} {2}", Strings.popBeforeClose_popBeforeClose_Daily_Updates, "-", Strings.popBeforeClose_popBeforeClose_To_keep_you_protected_from_new_threats_);
            lb24SupportService.Text = string.Format("{0} {1} {2}", Strings.popBeforeClose_InitializeComponent__24_7_support_service_, "-", Strings.popBeforeClose_popBeforeClose_Our_experts_are_here_to_assist_);
            lbFreeProductUpgrades.Text = string.Format("{0} {1} {2}", Strings.popBeforeClose_popBeforeClose_Free_Product_Upgrades, "-", Strings.popBeforeClose_popBeforeClose_So_you_can_enjoy_additional_feature);
            lbAlreadyRegistered.Text = Strings.popBeforeClose_InitializeComponent_Already_registered_your_product_;
            lbClickHere.Text = Strings.popBeforeClose_InitializeComponent_Click_here_to_activate;
            lbDont.Text = Strings.popBeforeClose_InitializeComponent_Before_You_Exit_Antivirus___;
            bnExit.Text = Strings.Exit;
            bnPurchase.Text = Strings.Purchase_Now;
            // Puts LabelSetup.LabelName into the localized heading template; this text replaces
            // the one assigned three lines above.
            lbDont.Text = string.Format(Strings.popBeforeClose_InitializeComponent_Before_You_Exit_Antivirus___, LabelSetup.LabelName);

            // Called after InitializeComponent, so Skin.GlobalTextColor overrides the white the
            // designer gives every label.
            SetSkin();
        }

        /// <summary>
        /// With compositing, the form and all its child controls are painted bottom to top in one
        /// buffered pass. This limits flicker from the transparent panels drawn over the stretched
        /// background.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private  void SetSkin()
        {
            lbWithThePremium.  StateCommon.TextColor =  lbFullProtection.StateCommon.TextColor = lbDailyUpdates.StateCommon.TextColor = lb24SupportService.StateCommon.TextColor =lbFreeProductUpgrades. StateCommon.TextColor = lbAlreadyRegistered.StateCommon.TextColor = lbClickHere.StateCommon.TextColor = lbDont.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        private void bnPurchase_BtnClick(object sender, EventArgs e)
        {
            FormlessTray.GetInstance(BaseFrm).EnableActions(true, true);
            // On a form shown with ShowDialog, setting DialogResult hides it and returns this
            // value; OK marks the purchase choice.
            this.DialogResult = DialogResult.OK;
        }

        private void bnExit_BtnClick(object sender, EventArgs e)
        {
            // Cancel is the only exit that leaves the tray actions untouched.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            FormlessTray.GetInstance(BaseFrm).EnableActions(true, true);
            // Ignore lets the caller tell the X button apart from Exit.
            this.DialogResult = DialogResult.Ignore;
        }

        private void lbClickHere_Click(object sender, EventArgs e)
        {
            FormlessTray.GetInstance(BaseFrm).EnableActions(true, true);
            // Retry marks the activation link.
            this.DialogResult = DialogResult.Retry;
        }

        /// <summary>
        /// Supplies the form passed to FormlessTray.GetInstance. It is read when Purchase, X or the
        /// link is clicked, so assign it before showing the dialog.
        /// </summary>
        public BaseForm BaseFrm
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four feature rows sit at y 103, 138, 173 and 208, 35 px apart. Each row is a 20 px
        /// arrow and a 520 px label in a 540 px flow panel. The table at y 236 has two 50% columns,
        /// with labels in its top row and buttons in its bottom row. Its 60.5%/39.5% split of 90 px
        /// gives rows of about 54 and 36 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbWithThePremium = new KryptonWrapLabel();
            this.lbDont = new KryptonWrapLabel();
            this.tTablePanel = new TransparentTablePanel();
            this.lbAlreadyRegistered = new KryptonWrapLabel();
            this.bnPurchase = new Buttons.RedRegister();
            this.bnExit = new Buttons.TabSettings();
            this.lbClickHere = new KryptonWrapLabel();
            this.transparentFlowPanel1 = new TransparentFlowPanel();
            this.pictureBox3 = new PictureBox();
            this.lb24SupportService = new KryptonWrapLabel();
            this.transparentFlowPanel2 = new TransparentFlowPanel();
            this.pictureBox4 = new PictureBox();
            this.lbFreeProductUpgrades = new KryptonWrapLabel();
            this.tfp2 = new TransparentFlowPanel();
            this.pictureBox2 = new PictureBox();
            this.lbDailyUpdates = new KryptonWrapLabel();
            this.tfp1 = new TransparentFlowPanel();
            this.pictureBox1 = new PictureBox();
            this.lbFullProtection = new KryptonWrapLabel();
            this.btnCloseX = new Buttons.Main_CloseX();
            this.tTablePanel.SuspendLayout();
            this.transparentFlowPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.transparentFlowPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tfp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tfp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbWithThePremium
            // 
            this.lbWithThePremium.AutoEllipsis = true;
            this.lbWithThePremium.AutoSize = false;
            this.lbWithThePremium.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbWithThePremium.ForeColor = Color.White;
            this.lbWithThePremium.Location = new Point(40, 65);
            this.lbWithThePremium.Name = "lbWithThePremium";
            this.lbWithThePremium.Size = new Size(520, 22);
            this.lbWithThePremium.StateCommon.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbWithThePremium.StateCommon.TextColor = Color.White;
            this.lbWithThePremium.Text = "With the premium version you get:";
            this.lbWithThePremium.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbDont
            // 
            this.lbDont.AutoEllipsis = true;
            this.lbDont.AutoSize = false;
            this.lbDont.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDont.ForeColor = Color.White;
            this.lbDont.Location = new Point(40, 0);
            this.lbDont.Name = "lbDont";
            this.lbDont.Size = new Size(520, 54);
            this.lbDont.StateCommon.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDont.StateCommon.TextColor = Color.White;
            this.lbDont.Text = "Before You Exit Antivirus...";
            this.lbDont.TextAlign = ContentAlignment.BottomCenter;
            // 
            // tTablePanel
            // 
            this.tTablePanel.BackColor = Color.Transparent;
            this.tTablePanel.ColumnCount = 2;
            this.tTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tTablePanel.Controls.Add(this.lbAlreadyRegistered, 0, 0);
            this.tTablePanel.Controls.Add(this.bnPurchase, 1, 1);
            this.tTablePanel.Controls.Add(this.bnExit, 0, 1);
            this.tTablePanel.Controls.Add(this.lbClickHere, 1, 0);
            this.tTablePanel.Location = new Point(20, 236);
            this.tTablePanel.Margin = new Padding(0);
            this.tTablePanel.Name = "tTablePanel";
            this.tTablePanel.RowCount = 2;
            this.tTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 60.5042F));
            this.tTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 39.4958F));
            this.tTablePanel.Size = new Size(560, 90);
            this.tTablePanel.TabIndex = 212;
            // 
            // lbAlreadyRegistered
            // 
            this.lbAlreadyRegistered.Anchor = AnchorStyles.Bottom;
            this.lbAlreadyRegistered.AutoEllipsis = true;
            this.lbAlreadyRegistered.AutoSize = false;
            this.lbAlreadyRegistered.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbAlreadyRegistered.ForeColor = Color.White;
            this.lbAlreadyRegistered.Location = new Point(0, 1);
            this.lbAlreadyRegistered.Margin = new Padding(0, 0, 0, 9);
            this.lbAlreadyRegistered.Name = "lbAlreadyRegistered";
            this.lbAlreadyRegistered.Size = new Size(280, 44);
            this.lbAlreadyRegistered.StateCommon.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbAlreadyRegistered.StateCommon.TextColor = Color.White;
            this.lbAlreadyRegistered.Text = "Already registered your product?";
            this.lbAlreadyRegistered.TextAlign = ContentAlignment.BottomCenter;
            // 
            // bnPurchase
            // 
            this.bnPurchase.Anchor = AnchorStyles.None;
            this.bnPurchase.BackColor = Color.Transparent;
            this.bnPurchase.ImageDisabled = null;
            this.bnPurchase.ImageNormal = Resources.Btn_tabSettings__normal;
            this.bnPurchase.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.bnPurchase.ImageTracking = Resources.Btn_tabSettings_hover;
            this.bnPurchase.IsScanning = false;
            this.bnPurchase.Location = new Point(320, 57);
            this.bnPurchase.Name = "bnPurchase";
            this.bnPurchase.Size = new Size(200, 30);
            this.bnPurchase.TabIndex = 139;
            this.bnPurchase.TextColor = Color.White;
            this.bnPurchase.BtnClick += new EventHandler(this.bnPurchase_BtnClick);
            // 
            // bnExit
            // 
            this.bnExit.Anchor = AnchorStyles.None;
            this.bnExit.ColorText = Color.White;
            this.bnExit.ColorTextDisabledColor = Color.Gainsboro;
            this.bnExit.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.bnExit.ImageDisabled = Resources.TabSettings_Disabled;
            this.bnExit.ImageNormal = Resources.Btn_tabSettings__normal;
            this.bnExit.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.bnExit.ImageTracking = Resources.Btn_tabSettings_hover;
            this.bnExit.Location = new Point(40, 57);
            this.bnExit.Name = "bnExit";
            this.bnExit.Size = new Size(200, 30);
            this.bnExit.TabIndex = 201;
            this.bnExit.BtnClick += new EventHandler(this.bnExit_BtnClick);
            // 
            // lbClickHere
            // 
            this.lbClickHere.Anchor = AnchorStyles.Bottom;
            this.lbClickHere.AutoEllipsis = true;
            this.lbClickHere.AutoSize = false;
            this.lbClickHere.Cursor = Cursors.Hand;
            this.lbClickHere.Font = new Font("Trebuchet MS", 12F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.lbClickHere.ForeColor = Color.White;
            this.lbClickHere.Location = new Point(280, 1);
            this.lbClickHere.Margin = new Padding(0, 0, 0, 9);
            this.lbClickHere.Name = "lbClickHere";
            this.lbClickHere.Size = new Size(280, 44);
            this.lbClickHere.StateCommon.Font = new Font("Trebuchet MS", 12F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(238)));
            this.lbClickHere.StateCommon.TextColor = Color.White;
            this.lbClickHere.Text = "Click here to activate";
            this.lbClickHere.TextAlign = ContentAlignment.BottomCenter;
            this.lbClickHere.Click += new EventHandler(this.lbClickHere_Click);
            // 
            // transparentFlowPanel1
            // 
            this.transparentFlowPanel1.BackColor = Color.Transparent;
            this.transparentFlowPanel1.Controls.Add(this.pictureBox3);
            this.transparentFlowPanel1.Controls.Add(this.lb24SupportService);
            this.transparentFlowPanel1.Location = new Point(60, 173);
            this.transparentFlowPanel1.Margin = new Padding(0);
            this.transparentFlowPanel1.Name = "transparentFlowPanel1";
            this.transparentFlowPanel1.Size = new Size(540, 20);
            this.transparentFlowPanel1.TabIndex = 207;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.Image = Resources.before_arrow;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Margin = new Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(20, 20);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 134;
            this.pictureBox3.TabStop = false;
            // 
            // lb24SupportService
            // 
            this.lb24SupportService.AutoEllipsis = true;
            this.lb24SupportService.AutoSize = false;
            this.lb24SupportService.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lb24SupportService.ForeColor = Color.White;
            this.lb24SupportService.Location = new Point(20, 0);
            this.lb24SupportService.Margin = new Padding(0);
            this.lb24SupportService.Name = "lb24SupportService";
            this.lb24SupportService.Size = new Size(520, 20);
            this.lb24SupportService.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lb24SupportService.StateCommon.TextColor = Color.White;
            this.lb24SupportService.Text = "24/7 Support Service";
            this.lb24SupportService.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // transparentFlowPanel2
            // 
            this.transparentFlowPanel2.BackColor = Color.Transparent;
            this.transparentFlowPanel2.Controls.Add(this.pictureBox4);
            this.transparentFlowPanel2.Controls.Add(this.lbFreeProductUpgrades);
            this.transparentFlowPanel2.Location = new Point(60, 208);
            this.transparentFlowPanel2.Margin = new Padding(0);
            this.transparentFlowPanel2.Name = "transparentFlowPanel2";
            this.transparentFlowPanel2.Size = new Size(540, 20);
            this.transparentFlowPanel2.TabIndex = 207;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = Color.Transparent;
            this.pictureBox4.Image = Resources.before_arrow;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Margin = new Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(20, 20);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 134;
            this.pictureBox4.TabStop = false;
            // 
            // lbFreeProductUpgrades
            // 
            this.lbFreeProductUpgrades.AutoEllipsis = true;
            this.lbFreeProductUpgrades.AutoSize = false;
            this.lbFreeProductUpgrades.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFreeProductUpgrades.ForeColor = Color.White;
            this.lbFreeProductUpgrades.Location = new Point(20, 0);
            this.lbFreeProductUpgrades.Margin = new Padding(0);
            this.lbFreeProductUpgrades.Name = "lbFreeProductUpgrades";
            this.lbFreeProductUpgrades.Size = new Size(520, 20);
            this.lbFreeProductUpgrades.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFreeProductUpgrades.StateCommon.TextColor = Color.White;
            this.lbFreeProductUpgrades.Text = "Free Product Upgrades";
            this.lbFreeProductUpgrades.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tfp2
            // 
            this.tfp2.BackColor = Color.Transparent;
            this.tfp2.Controls.Add(this.pictureBox2);
            this.tfp2.Controls.Add(this.lbDailyUpdates);
            this.tfp2.Location = new Point(60, 138);
            this.tfp2.Margin = new Padding(0);
            this.tfp2.Name = "tfp2";
            this.tfp2.Size = new Size(540, 20);
            this.tfp2.TabIndex = 206;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Image = Resources.before_arrow;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Margin = new Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(20, 20);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 134;
            this.pictureBox2.TabStop = false;
            // 
            // lbDailyUpdates
            // 
            this.lbDailyUpdates.AutoEllipsis = true;
            this.lbDailyUpdates.AutoSize = false;
            this.lbDailyUpdates.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDailyUpdates.ForeColor = Color.White;
            this.lbDailyUpdates.Location = new Point(20, 0);
            this.lbDailyUpdates.Margin = new Padding(0);
            this.lbDailyUpdates.Name = "lbDailyUpdates";
            this.lbDailyUpdates.Size = new Size(520, 20);
            this.lbDailyUpdates.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbDailyUpdates.StateCommon.TextColor = Color.White;
            this.lbDailyUpdates.Text = "Daily Updates";
            this.lbDailyUpdates.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tfp1
            // 
            this.tfp1.BackColor = Color.Transparent;
            this.tfp1.Controls.Add(this.pictureBox1);
            this.tfp1.Controls.Add(this.lbFullProtection);
            this.tfp1.Location = new Point(60, 103);
            this.tfp1.Margin = new Padding(0);
            this.tfp1.Name = "tfp1";
            this.tfp1.Size = new Size(540, 20);
            this.tfp1.TabIndex = 205;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Resources.before_arrow;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 20);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 134;
            this.pictureBox1.TabStop = false;
            // 
            // lbFullProtection
            // 
            this.lbFullProtection.AutoEllipsis = true;
            this.lbFullProtection.AutoSize = false;
            this.lbFullProtection.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFullProtection.ForeColor = Color.White;
            this.lbFullProtection.Location = new Point(20, 0);
            this.lbFullProtection.Margin = new Padding(0);
            this.lbFullProtection.Name = "lbFullProtection";
            this.lbFullProtection.Size = new Size(520, 20);
            this.lbFullProtection.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbFullProtection.StateCommon.TextColor = Color.White;
            this.lbFullProtection.Text = "Full Protection";
            this.lbFullProtection.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = Cursors.Hand;
            this.btnCloseX.Location = new Point(570, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new Size(30, 30);
            this.btnCloseX.TabIndex = 110;
            this.btnCloseX.BtnClick += new EventHandler(this.btnCloseX_BtnClick);
            // 
            // popBeforeClose
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.before_black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(600, 350);
            this.Controls.Add(this.tTablePanel);
            this.Controls.Add(this.transparentFlowPanel1);
            this.Controls.Add(this.transparentFlowPanel2);
            this.Controls.Add(this.tfp2);
            this.Controls.Add(this.tfp1);
            this.Controls.Add(this.lbDont);
            this.Controls.Add(this.lbWithThePremium);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popBeforeClose";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "popBeforeClose";
            this.TopMost = true;
            this.tTablePanel.ResumeLayout(false);
            this.transparentFlowPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.transparentFlowPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tfp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tfp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
