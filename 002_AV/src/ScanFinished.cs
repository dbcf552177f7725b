/*
 * Shows the result page after a scan: a summary line, a checkbox list of the found issues and
 * buttons to clean the checked ones or go back. UpdateGui reads the shared
 * Global.Proxy.FoundIssues collection and ScanInProgress.ScannedSoFar, then rebuilds the rows
 * through FillList, which keeps each FileStatusData in its row's Tag. A clean click copies the
 * checkbox states into each item's Checked flag and passes the checked items one by one to
 * Global.Proxy.Engine.CleanFile. It then sets IsCleanCompleted, so the rebuilt list shows clean
 * results instead of recommended actions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.ListView;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;

namespace AV
{
    public class ScanFinished : UserControl
    {
        #region  --  Vars
        private GlacialList list;
        private Main_Help btnHelp;
        private Main_Settings btnSettings;
        private Main_Minimaze btnMin;
        private Main_CloseX btnCloseX;
        private KryptonWrapLabel lbTitle;
        private KryptonWrapLabel lbSummary;
        private TabSettings btnClean;
        private TabSettings btnBack;
        #endregion

        #region  --  Init
        public ScanFinished()
        {
            InitializeComponent();
            // The list is built in code rather than by the designer. The four column widths below,
            // 110 + 170 + 110 + 390, add up to the list's 780 width, and each is scaled by the
            // same DpiRatio.
            list = NewList(35, 170, 780, 280);
            list.Columns.Add(Strings.Action_To_Take, (int)(110 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Risk_name, (int)(170 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Risk_category, (int)(110 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.ToolsPCExplorer_List_File_name, (int)(390 * BaseForm.DpiRatio));
            // Only the first column, which holds the action or the result, carries the row
            // checkboxes.
            list.Columns[0].CheckBoxes = true;
            Controls.Add(list);
            lbTitle.Text = Strings.ScanFinished_Title;
            btnClean.Text = Strings.ScanFinished_btnClean;
            btnBack.Text = Strings.Back;
            lbTitle.StateCommon.TextColor = Skin.LinksTextColor;
            lbSummary.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// This variant also hosts the navigation labels and border edges passed in. A WinForms
        /// control has one parent, so adding them here moves them onto this page. The scan link is
        /// hidden here.
        /// </summary>
        public ScanFinished(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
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

        /// <summary>
        /// Readable only inside the class. It must be set before the back, close, minimize,
        /// settings or mouse handlers run, because they call into it.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        /// <summary>
        /// True only while btnClean_BtnClick is looping over the issues; UpdateGui keeps the clean
        /// button disabled while it is true.
        /// </summary>
        public bool IsCleaning { get; set; }

        /// <summary>
        /// Set after a clean pass and not cleared by this class. Once it is true, FillList shows
        /// clean results and UpdateGui keeps the clean button disabled.
        /// </summary>
        public bool IsCleanCompleted { get; set; }

        /// <summary>
        /// Maps the item's planned Action to its label. Any action other than Quarantine or Delete
        /// is shown as report-only.
        /// </summary>
        public static string GetRecommendedAction(FileStatusData data)
        {
            switch (data.Action)
            {
                case CleanAction.Quarantine: return Strings.ScanFinished_Quarantine;
                case CleanAction.Delete: return Strings.ScanFinished_Delete;
                default: return Strings.ScanFinished_Report_only;
            }
        }

        /// <summary>
        /// Maps the outcome stored in CleanResult the same way. Any value other than Quarantine or
        /// Delete reads as not cleaned.
        /// </summary>
        static string GetCleanResult(FileStatusData data)
        {
            switch (data.CleanResult)
            {
                case CleanAction.Quarantine: return Strings.ScanFinished_Quarantined;
                case CleanAction.Delete: return Strings.ScanFinished_Deleted;
                default: return Strings.ScanFinished_Not_cleaned;
            }
        }
        #endregion

        #region  --  UpdateGui  --
        public void UpdateGui()
        {
            var count = Global.Proxy.FoundIssues.Count;
            // The summary is the files-scanned label, the scanned count, four spaces and the risk
            // text. For example, 1200 files and 3 issues give the label, 1200, then the
            // risks-detected text formatted with 3; 0 issues give the no-risks text instead.
            lbSummary.Text = string.Format("{0} {1}    {2}", Strings.ScanFinished_lbFilesScanned, ScanInProgress.ScannedSoFar,
                count == 0 ? Strings.ScanFinished_No_risks_found : string.Format(Strings.ScanInProgress_OnRiskDetected_Risks_detected___0, count));
            FillList();
            // Cleaning is offered only when something was found and no clean is running or has
            // finished.
            btnClean.Enabled = count > 0 && !IsCleaning && !IsCleanCompleted;
        }

        /// <summary>
        /// Rows are rebuilt from FoundIssues; after a clean the first column shows each result.
        /// </summary>
        private void FillList()
        {
            list.BeginUpdate();
            // Rows are recreated on every call, so a checkbox state survives only through each
            // item's Checked flag, which SetChecked reapplies below.
            list.Items.Clear();
            foreach (var data in Global.Proxy.FoundIssues)
            {
                var item = new GLItem();
                item.SubItems.Add(IsCleanCompleted ? GetCleanResult(data) : GetRecommendedAction(data));
                item.SubItems.Add(data.MalwareInfo.Name);
                item.SubItems.Add(data.MalwareInfo.Type.ToUpper());
                item.SubItems.Add(data.FileDetails.Name);
                // The row keeps its FileStatusData so the clean handler can map the ticked rows
                // back to their items.
                item.Tag = data;
                item.SetChecked(data.Checked);
                list.Items.Add(item);
            }
            list.EndUpdate();
            list.Refresh();
        }
        #endregion

        #region  --  ButtonClicks  --
        private void btnClean_BtnClick(object sender, EventArgs e)
        {
            // Every flag is cleared first and then set for the checked rows, so Checked mirrors
            // exactly what is ticked now. Without the first loop, a row unticked since the last
            // rebuild would keep its old true flag.
            foreach (GLItem item in list.Items)
                ((FileStatusData)item.Tag).Checked = false;
            foreach (GLItem item in list.CheckedItems())
                ((FileStatusData)item.Tag).Checked = true;
            IsCleaning = true;
            btnClean.Enabled = btnBack.Enabled = false;
            foreach (var data in Global.Proxy.FoundIssues)
            {
                if (!data.Checked)
                    continue;
                // A failure on one file is logged and marked NotCleaned, and the loop goes on with
                // the remaining items.
                try
                {
                    Global.Proxy.Engine.CleanFile(data);
                }
                catch (Exception ex)
                {
                    data.CleanResult = CleanAction.NotCleaned;
                    Logger.AppendLine(ex.ToString(), "ScanFinished.btnClean_BtnClick", true);
                }
            }
            // Back becomes usable again while Clean stays disabled. IsCleanCompleted is set before
            // FillList so the first column switches to each item's clean result.
            IsCleaning = false;
            IsCleanCompleted = true;
            btnBack.Enabled = true;
            FillList();
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            // Back returns to the overview page.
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

        private void ScanFinished_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// A checkbox list like the scan's, placed and sized by the DPI ratio; also used by ToolsPCExplorer.
        /// </summary>
        internal static GlacialList NewList(int x, int y, int width, int height)
        {
            // Every size and position is the given 96-DPI value times BaseForm.DpiRatio, truncated
            // by the int cast. At a ratio of 1.25, x 35 becomes 43 and width 780 becomes 975.
            var list = new GlacialList();
            list.AllowColumnResize = true;
            list.AllowMultiselect = false;
            list.BackColor = Color.White;
            list.BorderStyle = FlatStyle.Standard;
            list.BorderWidth = 0;
            list.CheckBoxChecked = Resources.checkbox_check;
            list.CheckBoxUnchecked = Resources.checkbox_uncheck;
            // The disabled unchecked box reuses the normal unchecked image.
            list.CheckBoxUncheckedDisabled = Resources.checkbox_uncheck;
            list.ControlStyle = GLControlStyles.XP;
            list.ForeColor = Color.Black;
            list.FullRowSelect = true;
            list.GridColor = Color.FromArgb(240, 240, 240);
            list.GridLines = GLGridLines.gridVertical;
            list.GridLineStyle = GLGridLineStyles.gridSolid;
            list.GridTypes = GLGridTypes.gridNormal;
            list.HeaderFont = new Font("Microsoft Sans Serif", 8F);
            list.Font = new Font("Microsoft Sans Serif", 8F);
            list.HeaderHeight = (int)(BaseForm.DpiRatio * 22);
            list.HeaderVisible = true;
            list.ItemHeight = (int)(BaseForm.DpiRatio * 24);
            list.Location = new Point((int)(BaseForm.DpiRatio * x), (int)(BaseForm.DpiRatio * y));
            list.Name = "list";
            list.Selectable = true;
            list.SelectedTextColor = Color.Black;
            list.SelectionColor = Color.Lavender;
            list.ShowBorder = false;
            list.ShowFocusRect = false;
            list.Size = new Size((int)(BaseForm.DpiRatio * width), (int)(BaseForm.DpiRatio * height));
            list.SortType = SortTypes.InsertionSort;
            list.Padding = new Padding((int)(BaseForm.DpiRatio * 5), 0, 0, 0);
            return list;
        }

        /// <summary>
        /// Lays out the labels, the Clean and Back buttons and the four title-bar buttons along the
        /// top right at fixed coordinates, and binds each button's click event to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new KryptonWrapLabel();
            this.lbSummary = new KryptonWrapLabel();
            this.btnClean = new TabSettings();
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
            // lbSummary
            // 
            this.lbSummary.AutoSize = false;
            this.lbSummary.Location = new Point(35, 125);
            this.lbSummary.Name = "lbSummary";
            this.lbSummary.Size = new Size(780, 24);
            this.lbSummary.StateCommon.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold);
            this.lbSummary.TextAlign = ContentAlignment.MiddleCenter;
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
            this.btnClean.Location = new Point(35, 470);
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
            // ScanFinished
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
            this.Controls.Add(this.lbSummary);
            this.Controls.Add(this.btnClean);
            this.Controls.Add(this.btnBack);
            this.DoubleBuffered = true;
            this.Name = "ScanFinished";
            this.Size = new Size(850, 550);
            this.MouseDown += new MouseEventHandler(this.ScanFinished_MouseDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
