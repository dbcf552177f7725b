/*
 * Manage is the "Manage" page of the main window. Its picture and its caption both open the Always
 * Allowed page through BaseFrm. The help, settings, minimize and close buttons, and dragging on
 * the background, are all forwarded to BaseFrm too. The second constructor takes the shared
 * navigation labels and borders into this page. BaseFrm must be set before any click, because
 * every handler uses it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.Properties;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;

namespace AV
{
    public class Manage : UserControl
    {
        #region  --  Vars
        private Main_Help btnHelp;
        private Main_Settings btnSettings;
        private Main_Minimaze btnMin;
        private Main_CloseX btnCloseX;
        private KryptonWrapLabel lbManageTitle;
        private KryptonWrapLabel lbManageLongText;
        private KryptonWrapLabel lbAllowed;
        private PictureBox btnAllowed;
        #endregion

        #region  --  Init
        public Manage()
        {
            InitializeComponent();
            // The localized title is a format string, and LabelSetup.LabelName fills its {0} slot.
            lbManageTitle.Text = string.Format(Strings.Manage_lbManage, LabelSetup.LabelName);
            lbManageLongText.Text = Strings.Manage_lbManageLongText;
            lbAllowed.Text = Strings.Manage_lbAllowed;
            // The chained assignment gives the title and the Always Allowed caption the same link
            // color.
            lbManageTitle.StateCommon.TextColor = lbAllowed.StateCommon.TextColor = Skin.LinksTextColor;
            lbManageLongText.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it, so the shared labels and borders
        /// leave whichever page held them and appear on this one.
        /// </summary>
        public Manage(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
            : this()
        {
            Controls.Add(lbOverview);
            Controls.Add(lbScan);
            Controls.Add(lbManage);
            Controls.Add(lbTools);
            Controls.Add(lbVer);
            Controls.Add(lbDotCom);
            Controls.Add(kbBorder1);
            Controls.Add(kbBorder2);
            // Visible belongs to the label itself, so the Scan link stays hidden after it moves to
            // another page, unless that page sets Visible again.
            lbScan.Visible = false;
        }

        /// <summary>
        /// BaseFrm can only be set from outside. It stays null until the host assigns it, and every
        /// handler below calls into it.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }
        #endregion

        #region  --  ButtonClicks
        /// <summary>
        /// Both the picture and the lbAllowed caption are wired to this handler, so clicking either
        /// one opens the same page.
        /// </summary>
        private void btnAllowed_Click(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.ManageAlwaysAllowed);
        }

        private void btnAllowed_MouseEnter(object sender, EventArgs e)
        {
            // The picture changes on hover: the active image on enter, and the plain one again on
            // leave.
            btnAllowed.Image = Resources.Manage_Always_Allowed_active;
        }

        private void btnAllowed_MouseLeave(object sender, EventArgs e)
        {
            btnAllowed.Image = Resources.Manage_Always_Allowed;
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void btnSettings_BtnClick(object sender, EventArgs e)
        {
            // Sender and args are passed through unchanged, so the settings handler sees the
            // button that was clicked.
            BaseFrm.Settings_Click(sender, e);
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        /// <summary>
        /// A mouse press on the page background is handed to the form, so the borderless window can
        /// be dragged from any page.
        /// </summary>
        private void Manage_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Initializing the picture box with BeginInit/EndInit, inside
        /// SuspendLayout/ResumeLayout(false), batches the setup. DPI scaling from 96 then sizes the
        /// 850x550 layout to the screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbManageTitle = new KryptonWrapLabel();
            this.lbManageLongText = new KryptonWrapLabel();
            this.lbAllowed = new KryptonWrapLabel();
            this.btnAllowed = new PictureBox();
            this.btnHelp = new Main_Help();
            this.btnSettings = new Main_Settings();
            this.btnMin = new Main_Minimaze();
            this.btnCloseX = new Main_CloseX();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllowed)).BeginInit();
            this.SuspendLayout();
            // 
            // lbManageTitle
            // 
            this.lbManageTitle.AutoSize = false;
            this.lbManageTitle.Location = new Point(125, 80);
            this.lbManageTitle.Name = "lbManageTitle";
            this.lbManageTitle.Size = new Size(600, 24);
            this.lbManageTitle.StateCommon.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold);
            this.lbManageTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbManageLongText
            // 
            this.lbManageLongText.AutoSize = false;
            this.lbManageLongText.Location = new Point(0, 114);
            this.lbManageLongText.Name = "lbManageLongText";
            this.lbManageLongText.Size = new Size(850, 36);
            this.lbManageLongText.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold);
            this.lbManageLongText.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnAllowed
            // 
            this.btnAllowed.BackColor = Color.Transparent;
            this.btnAllowed.Cursor = Cursors.Hand;
            this.btnAllowed.Image = Resources.Manage_Always_Allowed;
            this.btnAllowed.Location = new Point(385, 200);
            this.btnAllowed.Name = "btnAllowed";
            this.btnAllowed.Size = new Size(80, 80);
            this.btnAllowed.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnAllowed.TabStop = false;
            this.btnAllowed.Click += new EventHandler(this.btnAllowed_Click);
            this.btnAllowed.MouseEnter += new EventHandler(this.btnAllowed_MouseEnter);
            this.btnAllowed.MouseLeave += new EventHandler(this.btnAllowed_MouseLeave);
            // 
            // lbAllowed
            // 
            this.lbAllowed.AutoSize = false;
            this.lbAllowed.Cursor = Cursors.Hand;
            this.lbAllowed.Location = new Point(275, 290);
            this.lbAllowed.Name = "lbAllowed";
            this.lbAllowed.Size = new Size(300, 24);
            this.lbAllowed.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            this.lbAllowed.TextAlign = ContentAlignment.MiddleCenter;
            this.lbAllowed.Click += new EventHandler(this.btnAllowed_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = Color.Transparent;
            this.btnHelp.Cursor = Cursors.Hand;
            this.btnHelp.Location = new Point(721, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(30, 30);
            this.btnHelp.BtnClick += new EventHandler(this.lbHelp_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = Color.Transparent;
            this.btnSettings.Cursor = Cursors.Hand;
            this.btnSettings.Location = new Point(754, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new Size(30, 30);
            this.btnSettings.BtnClick += new EventHandler(this.btnSettings_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = Color.Transparent;
            this.btnMin.Cursor = Cursors.Hand;
            this.btnMin.Location = new Point(787, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new Size(30, 30);
            this.btnMin.BtnClick += new EventHandler(this.btnMin_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = Color.Transparent;
            this.btnCloseX.Cursor = Cursors.Hand;
            this.btnCloseX.Location = new Point(820, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new Size(30, 30);
            this.btnCloseX.BtnClick += new EventHandler(this.btnCloseX_BtnClick);
            // 
            // Manage
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.Overview;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbManageTitle);
            this.Controls.Add(this.lbManageLongText);
            this.Controls.Add(this.btnAllowed);
            this.Controls.Add(this.lbAllowed);
            this.DoubleBuffered = true;
            this.Name = "Manage";
            this.Size = new Size(850, 550);
            this.MouseDown += new MouseEventHandler(this.Manage_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnAllowed)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
