/*
 * Lists and deletes the files in a set of folders, by default the user's recent-items folder and
 * the temporary folder. Traces walks those folders and their subfolders anew on each call, so
 * UpdateGui shows a fresh count and a clean click deletes whatever is there at that moment. Files
 * that cannot be deleted and folders that cannot be read are passed over silently, and the page
 * reports how many files were removed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AV.Buttons;
using AV.Properties;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;
using Helper;

namespace AV
{
    public class ToolsHistory : UserControl
    {
        #region  --  Vars
        private Main_Help btnHelp;
        private Main_Settings btnSettings;
        private Main_Minimaze btnMin;
        private Main_CloseX btnCloseX;
        private KryptonWrapLabel lbSystemTools;
        private KryptonWrapLabel lbHistoryCleaner;
        private KryptonWrapLabel lbFound;
        private KryptonWrapLabel lbResult;
        private TabSettings btnClean;
        private TabSettings btnBack;
        #endregion

        #region  --  Init
        public ToolsHistory()
        {
            InitializeComponent();
            // The default folders are set once here; the Folders property can replace them before
            // UpdateGui runs or a clean starts.
            Folders = new List<string> { Environment.GetFolderPath(Environment.SpecialFolder.Recent), Path.GetTempPath() };
            lbSystemTools.Text = Strings.Tools_lbSystemTools;
            lbHistoryCleaner.Text = Strings.Tools_lbHistoryCleaner;
            btnClean.Text = Strings.ScanFinished_btnClean;
            btnBack.Text = Strings.Back;
            lbSystemTools.StateCommon.TextColor = lbResult.StateCommon.TextColor = Skin.LinksTextColor;
            lbHistoryCleaner.StateCommon.TextColor = lbFound.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// This variant also hosts the navigation labels and border edges passed in. A WinForms
        /// control has one parent, so adding them moves them onto this page. The scan link is
        /// hidden here.
        /// </summary>
        public ToolsHistory(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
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
        /// The folders whose files are cleared: the recent items and the temporary files.
        /// </summary>
        public List<string> Folders { get; set; }
        #endregion

        #region  --  UpdateGui  --
        public void UpdateGui()
        {
            // The count comes from a full walk of the folders. lbResult is cleared so the message
            // from an earlier clean does not linger.
            lbFound.Text = string.Format(Strings.ToolsHistory_Found_0, Traces().Count);
            lbResult.Text = "";
        }

        /// <summary>
        /// Every file in the folders and their subfolders; unreadable folders and links are skipped.
        /// </summary>
        private List<string> Traces()
        {
            var files = new List<string>();
            // The walk uses an explicit stack instead of recursion. Missing, null or empty folder
            // entries are dropped before it starts.
            var dirs = new Stack<string>();
            foreach (var folder in Folders)
                if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                    dirs.Push(folder);
            while (dirs.Count > 0)
            {
                var dir = dirs.Pop();
                // Any failure in one folder ends that folder's step. Files already added by
                // GetFiles stay in the list, but its subfolders are not visited.
                try
                {
                    files.AddRange(Directory.GetFiles(dir));
                    foreach (var sub in Directory.GetDirectories(dir))
                        if ((File.GetAttributes(sub) & FileAttributes.ReparsePoint) == 0)
                            dirs.Push(sub);
                }
                catch
                {
                }
            }
            return files;
        }
        #endregion

        #region  --  ButtonClicks  --
        private void btnClean_BtnClick(object sender, EventArgs e)
        {
            // Only successful deletes are counted, and the folders themselves are kept. With 10
            // files of which 2 are in use, removed is 8 and the recount afterwards shows the 2
            // that are left.
            var removed = 0;
            foreach (var file in Traces())
            {
                try
                {
                    File.Delete(file);
                    removed++;
                }
                catch
                {
                }
            }
            // UpdateGui clears lbResult, so the removed count has to be written after it.
            UpdateGui();
            lbResult.Text = string.Format(Strings.ToolsHistory_Removed_0, removed);
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            // Back goes to the tools page rather than the overview.
            BaseFrm.ShowPage(Page.Tools);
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

        private void ToolsHistory_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbSystemTools = new KryptonWrapLabel();
            this.lbHistoryCleaner = new KryptonWrapLabel();
            this.lbFound = new KryptonWrapLabel();
            this.lbResult = new KryptonWrapLabel();
            this.btnClean = new TabSettings();
            this.btnBack = new TabSettings();
            this.btnHelp = new Main_Help();
            this.btnSettings = new Main_Settings();
            this.btnMin = new Main_Minimaze();
            this.btnCloseX = new Main_CloseX();
            this.SuspendLayout();
            // 
            // lbSystemTools
            // 
            this.lbSystemTools.AutoSize = false;
            this.lbSystemTools.Location = new Point(125, 80);
            this.lbSystemTools.Name = "lbSystemTools";
            this.lbSystemTools.Size = new Size(600, 24);
            this.lbSystemTools.StateCommon.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold);
            this.lbSystemTools.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbHistoryCleaner
            // 
            this.lbHistoryCleaner.AutoSize = false;
            this.lbHistoryCleaner.Location = new Point(125, 120);
            this.lbHistoryCleaner.Name = "lbHistoryCleaner";
            this.lbHistoryCleaner.Size = new Size(600, 24);
            this.lbHistoryCleaner.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold);
            this.lbHistoryCleaner.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbFound
            // 
            this.lbFound.AutoSize = false;
            this.lbFound.Location = new Point(125, 220);
            this.lbFound.Name = "lbFound";
            this.lbFound.Size = new Size(600, 24);
            this.lbFound.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            this.lbFound.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbResult
            // 
            this.lbResult.AutoSize = false;
            this.lbResult.Location = new Point(125, 260);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new Size(600, 24);
            this.lbResult.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            this.lbResult.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClean
            // 
            this.btnClean.ColorText = Color.White;
            this.btnClean.ColorTextDisabledColor = Color.Gainsboro;
            this.btnClean.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnClean.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnClean.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnClean.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnClean.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnClean.Location = new Point(375, 320);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new Size(100, 25);
            this.btnClean.BtnClick += new EventHandler(this.btnClean_BtnClick);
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
            // ToolsHistory
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.Overview;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbSystemTools);
            this.Controls.Add(this.lbHistoryCleaner);
            this.Controls.Add(this.lbFound);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.btnClean);
            this.Controls.Add(this.btnBack);
            this.DoubleBuffered = true;
            this.Name = "ToolsHistory";
            this.Size = new Size(850, 550);
            this.MouseDown += new MouseEventHandler(this.ToolsHistory_MouseDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
