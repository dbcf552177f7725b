/*
 * Scan is the page that starts a manual scan. Browse stores a chosen folder in _folder through
 * CustomFolder and checks rbC. Scan Now builds a ScanType from one of two sources: rbC, which
 * means custom, or else the choice on the Overview page. It then shows the in-progress page and
 * hands that page the scan. The shared navigation labels move into this page in the same way as on
 * the other pages. BaseFrm must be set before Scan Now, Back or the window buttons are used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Helper.Proxy;

namespace AV
{
    public class Scan : UserControl
    {
        #region  --  Vars
        private Main_Help btnHelp;
        private Main_Settings btnSettings;
        private Main_Minimaze btnMin;
        private Main_CloseX btnCloseX;
        private KryptonWrapLabel lbTitle;
        private KryptonWrapLabel lbCustom;
        private KryptonWrapLabel lbFolder;
        private KryptonWrapLabel lbMessage;
        /// <summary>
        /// rbC is public and checked means a custom scan, whatever the Overview page has picked.
        /// </summary>
        public KryptonCheckBox rbC;
        private TabSettings btnBrowse;
        private TabSettings btnScanNow;
        private TabSettings btnBack;
        /// <summary>
        /// _folder holds either null or a non-empty path; the CustomFolder setter keeps it so.
        /// </summary>
        private string _folder;
        #endregion

        #region  --  Init
        public Scan()
        {
            InitializeComponent();
            lbTitle.Text = Strings.Scan_Title;
            lbCustom.Text = Strings.Custom_scan;
            btnBrowse.Text = Strings.Scan_btnBrowse;
            btnScanNow.Text = Strings.Scan_btnScanNow;
            btnBack.Text = Strings.Back;
            // Setting CustomFolder here fills lbFolder with the "no folder chosen" text and
            // empties the message. It must come after InitializeComponent, because the setter
            // writes to those labels.
            CustomFolder = null;
            lbTitle.StateCommon.TextColor = lbMessage.StateCommon.TextColor = Skin.LinksTextColor;
            lbCustom.StateCommon.TextColor = lbFolder.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        public Scan(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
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
            lbScan.Visible = false;
        }

        public BaseForm BaseFrm { private get; set; }

        /// <summary>
        /// The folder a custom scan covers; null until one is chosen.
        /// </summary>
        public string CustomFolder
        {
            get { return _folder; }
            set
            {
                // An empty string counts as no folder. For example, "" is stored as null, and Scan
                // Now then asks the user to choose a folder.
                _folder = string.IsNullOrEmpty(value) ? null : value;
                lbFolder.Text = _folder ?? Strings.Scan_No_folder_chosen;
                // Any change of folder clears an earlier "choose a folder" warning.
                lbMessage.Text = "";
            }
        }
        #endregion

        #region  --  ButtonClicks
        private void btnBrowse_BtnClick(object sender, EventArgs e)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                // The dialog opens at the current folder when there is one.
                if (_folder != null)
                    dlg.SelectedPath = _folder;
                // If the dialog is cancelled, the folder and rbC stay as they were.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                CustomFolder = dlg.SelectedPath;
                // Picking a folder selects the custom scan, so the next Scan Now uses that folder.
                rbC.Checked = true;
            }
        }

        /// <summary>
        /// With rbC clear, the kind of scan is the one picked on the Overview.
        /// </summary>
        public void btnScanNow_BtnClick(object sender, EventArgs e)
        {
            ScanType scanType;
            // For example, with rbC clear and Deep picked on the Overview page, the switch takes
            // the Deep case and builds ScanType.Deep().
            switch (rbC.Checked ? ChkbScanType.Custom : BaseFrm.PgOverview.PickScanType())
            {
                case ChkbScanType.Deep:
                    scanType = ScanType.Deep();
                    break;
                case ChkbScanType.Custom:
                    // A custom scan without a folder shows a message and returns. The page does
                    // not change and no scan starts.
                    if (_folder == null)
                    {
                        lbMessage.Text = Strings.Scan_Choose_a_folder;
                        return;
                    }
                    scanType = ScanType.Custom(_folder);
                    break;
                // Quick, and any other value, falls back to a quick scan.
                default:
                    scanType = ScanType.Quick();
                    break;
            }
            lbMessage.Text = "";
            // The in-progress page is shown first and then given the scan, so it is on screen
            // while the scan runs.
            BaseFrm.ShowPage(Page.ScanInProgress);
            BaseFrm.PgScanInProgress.StartScan(scanType, RunTypes.Manual);
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Overview);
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
            BaseFrm.Settings_Click(sender, e);
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        private void Scan_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// rbC has no text of its own; the lbCustom label beside it acts as its caption. The
        /// localized texts for these controls are set in the constructor after this method runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new KryptonWrapLabel();
            this.lbCustom = new KryptonWrapLabel();
            this.lbFolder = new KryptonWrapLabel();
            this.lbMessage = new KryptonWrapLabel();
            this.rbC = new KryptonCheckBox();
            this.btnBrowse = new TabSettings();
            this.btnScanNow = new TabSettings();
            this.btnBack = new TabSettings();
            this.btnHelp = new Main_Help();
            this.btnSettings = new Main_Settings();
            this.btnMin = new Main_Minimaze();
            this.btnCloseX = new Main_CloseX();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = false;
            this.lbTitle.Location = new Point(125, 80);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(600, 24);
            this.lbTitle.StateCommon.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold);
            this.lbTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rbC
            // 
            this.rbC.Images.CheckedNormal = Resources.main_radio_checked_normal;
            this.rbC.Images.CheckedPressed = Resources.main_radio_checked_pressed;
            this.rbC.Images.CheckedTracking = Resources.main_radio_checked_hover;
            this.rbC.Images.UncheckedNormal = Resources.main_radio_unchecked_normal;
            this.rbC.Images.UncheckedPressed = Resources.main_radio_unchecked_pressed;
            this.rbC.Images.UncheckedTracking = Resources.main_radio_unchecked_hover;
            this.rbC.LabelStyle = LabelStyle.NormalControl;
            this.rbC.Location = new Point(245, 180);
            this.rbC.Name = "rbC";
            this.rbC.PaletteMode = PaletteMode.ProfessionalSystem;
            this.rbC.Size = new Size(31, 25);
            this.rbC.Values.Text = "";
            // 
            // lbCustom
            // 
            this.lbCustom.AutoSize = false;
            this.lbCustom.Location = new Point(280, 183);
            this.lbCustom.Name = "lbCustom";
            this.lbCustom.Size = new Size(320, 20);
            this.lbCustom.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            this.lbCustom.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbFolder
            // 
            this.lbFolder.AutoSize = false;
            this.lbFolder.Location = new Point(280, 215);
            this.lbFolder.Name = "lbFolder";
            this.lbFolder.Size = new Size(450, 40);
            this.lbFolder.StateCommon.Font = new Font("Trebuchet MS", 9.5F);
            this.lbFolder.TextAlign = ContentAlignment.TopLeft;
            // 
            // btnBrowse
            // 
            this.btnBrowse.ColorText = Color.White;
            this.btnBrowse.ColorTextDisabledColor = Color.Gainsboro;
            this.btnBrowse.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnBrowse.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnBrowse.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnBrowse.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnBrowse.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnBrowse.Location = new Point(280, 265);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(100, 25);
            this.btnBrowse.BtnClick += new EventHandler(this.btnBrowse_BtnClick);
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = false;
            this.lbMessage.Location = new Point(125, 320);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(600, 20);
            this.lbMessage.StateCommon.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold);
            this.lbMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnScanNow
            // 
            this.btnScanNow.ColorText = Color.White;
            this.btnScanNow.ColorTextDisabledColor = Color.Gainsboro;
            this.btnScanNow.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnScanNow.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnScanNow.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnScanNow.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnScanNow.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnScanNow.Location = new Point(350, 470);
            this.btnScanNow.Name = "btnScanNow";
            this.btnScanNow.Size = new Size(150, 25);
            this.btnScanNow.BtnClick += new EventHandler(this.btnScanNow_BtnClick);
            // 
            // btnBack
            // 
            this.btnBack.ColorText = Color.White;
            this.btnBack.ColorTextDisabledColor = Color.Gainsboro;
            this.btnBack.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnBack.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnBack.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnBack.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnBack.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnBack.Location = new Point(715, 470);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(100, 25);
            this.btnBack.BtnClick += new EventHandler(this.btnBack_BtnClick);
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
            // Scan
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.Overview;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.rbC);
            this.Controls.Add(this.lbCustom);
            this.Controls.Add(this.lbFolder);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.btnScanNow);
            this.Controls.Add(this.btnBack);
            this.DoubleBuffered = true;
            this.Name = "Scan";
            this.Size = new Size(850, 550);
            this.MouseDown += new MouseEventHandler(this.Scan_MouseDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
