/*
 * A user control that shows a running on-demand scan and collects its findings. StartScan resets
 * the counters and the result list, starts the one-second timer, attaches the handlers to
 * Global.Proxy events and then starts the scan. Proxy callbacks check IsCancelled and pass their
 * data to the UI thread with Invoke: progress updates the labels, and each reported file is stored
 * in Global.Proxy.FoundIssues and added as a checked row. An OnDemandComplete or OnDemandAborted
 * state leads to OnScanningDone, which records the scan time and shows the ScanFinished page.
 * BaseFrm must be set before StartScan or any button handler runs, because they all dereference
 * it.
 */
#define LSB

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AV.Buttons;
using AV.ListView;

using ComponentFactory.Krypton.Toolkit;

using Helper;
using Helper.Proxy;


using Setup;
using AvSrvEngine;

namespace AV
{
    public partial class ScanInProgress : UserControl
    {
        /// <summary>
        /// The results grid is built in code by InitializeList; its five columns are added
        /// afterwards in the constructor.
        /// </summary>
        private AV.ListView.GlacialList list;
        private ScanDimForm _dimForm;
        /// <summary>
        /// Kept between cancellations and reused unless it has been disposed.
        /// </summary>
        private popPleaseWait _pwait;
        /// <summary>
        /// Read by the proxy callbacks before they marshal to the UI thread, so it is volatile;
        /// once it is set, later progress and detection reports are dropped.
        /// </summary>
        public volatile bool IsCancelled;
        /// <summary>
        /// Limits the tray threat notification to the first detection of each scan; StartScan
        /// clears it.
        /// </summary>
        private bool _notified;

        /// <summary>
        /// Static, so every instance shares one counter. The PreScan callback writes it and
        /// OnScanProgress displays it.
        /// </summary>
        public static volatile int ScannedSoFar;

        public ScanInProgress()
        {
            InitializeComponent();

            // Keys "0" to "4" hold level5 down to level1. OnPutToList uses risk level minus one as
            // the index, so risk level 1 shows the level5 image and risk level 5 shows level1.
            imageList.Images.Add("0", Properties.Resources.level5);
            imageList.Images.Add("1", Properties.Resources.level4);
            imageList.Images.Add("2", Properties.Resources.level3);
            imageList.Images.Add("3", Properties.Resources.level2);
            imageList.Images.Add("4", Properties.Resources.level1);

            // Must run before the columns are added below, because it creates the list.
            InitializeList();

            lbScanInProgress.Text = Translation.Strings.ScanInP_lbScanInProgress;
            lbSubtitle.Text = string.Format(Translation.Strings.ScanInP_lbSubtitle, LabelSetup.LabelName);
            btnCancel.Text = Translation.Strings.Cancel;
            btnSettings.Enabled = false;
            colRiskCategory.Text = Translation.Strings.Risk_category;
            colCleanAction.Text = Translation.Strings.colCleanAction;
            colRiskName.Text = Translation.Strings.Risk_name;
            colRiskTraces.Text = Translation.Strings.Risk_traces;
            // Widths are scaled by the DPI ratio; at 1.5, 96 becomes 144. The column order matches
            // the order of subitems added in OnPutToList.
            list.Columns.Add(Translation.Strings.Action_To_Take, (int)(96 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Risk_name, (int)(148 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Risk_category, (int)(86 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.Risk_level, (int)(112 * BaseForm.DpiRatio));
            list.Columns.Add(Translation.Strings.ToolsPCExplorer_List_File_name, (int)(322 * BaseForm.DpiRatio));
            SetSkin();
        }

        void SetSkin()
        {
            lbScanInProgress.StateCommon.TextColor = Skin.LinksTextColor;
            lbSubtitle.StateCommon.TextColor =
                lbRiskDetected.StateCommon.TextColor =
                lbTimeElapsed.StateCommon.TextColor =
                lbScanProgress.StateCommon.TextColor =
                lbFilesScaned.StateCommon.TextColor =
                Skin.GlobalTextColor;
        }

        /// <summary>
        /// Takes the header labels and adds them to this control. A WinForms control has only one
        /// parent, so this moves them here. Four are hidden, while the version and web labels stay
        /// visible.
        /// </summary>
        public ScanInProgress(
            KryptonWrapLabel lbOverview,
            KryptonWrapLabel lbScan,
            KryptonWrapLabel lbManage,
            KryptonWrapLabel lbTools,
            KryptonWrapLabel lbVer,
            KryptonWrapLabel lbDotCom)
            : this()
        {
            Controls.Add(lbOverview);
            Controls.Add(lbScan);
            Controls.Add(lbManage);
            Controls.Add(lbTools);
            Controls.Add(lbVer);
            Controls.Add(lbDotCom);
            
            lbOverview.Visible = false;
            lbManage.Visible = false;
            lbTools.Visible = false;
            lbScan.Visible = false;
        }

        /// <summary>
        /// Resets the labels after a scan and shows the number of rows now in the list as the risk
        /// count.
        /// </summary>
        public void UpdateGui()
        {
            lbScanProgress.Visible = false;
            lbTimeElapsed.Text = "-";
            BaseFrm.PgScanFinished.IsCleaning = false;
            lbRiskDetected.Text = string.Format(Translation.Strings.ScanInProgress_OnRiskDetected_Risks_detected___0, list.Items.Count);
            EnableButtons();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        public DateTime ScanStartTime { get; private set; }

        public BaseForm BaseFrm { private get; set; }

        /// <summary>
        /// Clears all state from any earlier scan before the proxy handlers are attached and the
        /// scan is started. The tray icon's state handler is attached alongside this control's
        /// handler.
        /// </summary>
        public void StartScan(ScanType scanType, RunTypes runType)
        {
            ScanStartTime = DateTime.Now;
            ScannedSoFar = 0;

            lbFilesScaned.Text = "0";
            _notified = false;

            IsCancelled = false;
            list.Items.Clear();
            // Shows "-" until the first detection replaces it with a count.
            lbRiskDetected.Text = string.Format(Translation.Strings.ScanInProgress_OnRiskDetected_Risks_detected___0, "-");
            EnableButtons();

            timerForTimeElapsed.Start();
            Global.ScanType = scanType.ScanToPerform;

            Global.Proxy.ResetEvents();
            Global.Proxy.PreScan += Proxy_OnPreScan;
            Global.Proxy.ReportFileStatusData += Proxy_OnReportFileStatusData;
            Global.Proxy.SavapiChangedState += Proxy_OnSavapiChangedState;
            Global.Proxy.SavapiChangedState += BaseFrm.TrayIcon.OnSavapiChangedState;
            Global.Proxy.Scan(scanType, runType);
            BaseFrm.TrayIcon.SetUpdatesEnabled(false);
            BaseFrm.PgScanFinished.IsCleanCompleted = false;
        }

        /// <summary>
        /// Stores the count before Invoke, because OnScanProgress reads the static field rather
        /// than the data.
        /// </summary>
        void Proxy_OnPreScan(PreScanFileData data)
        {
            if (IsCancelled)
                return;
            ScannedSoFar = data.ScannedSoFar;
            Invoke(new Action<PreScanFileData>(OnScanProgress), data);
        }

        /// <summary>
        /// Only the complete and aborted states end the scan view; every other state is ignored.
        /// </summary>
        void Proxy_OnSavapiChangedState(AvSrvEngine.AvState state)
        {
            if (state == AvSrvEngine.AvState.OnDemandComplete || state == AvSrvEngine.AvState.OnDemandAborted)
                Invoke(new Action(OnScanningDone));
        }

        void Proxy_OnReportFileStatusData(FileStatusData data)
        {
            // Caps stored findings. The check happens before the add, so at 10000 stored one more
            // is added, and at 10001 every later report is dropped.
            if (Global.Proxy.FoundIssues.Count > 10000)
                return;
            if (IsCancelled)
                return;
            // The description is filled in before storing, so the list and any later reader of
            // FoundIssues see the same text.
            data.MalwareInfo.Message = MalwareData.GetDescription(data.MalwareInfo.Type);
            Global.Proxy.FoundIssues.Add(data);
            Invoke(new Action<FileStatusData>(OnPutToList), data);
        }

        /// <summary>
        /// Runs on the UI thread. It builds a row whose five subitems follow the column order and
        /// marks the finding as selected for cleaning. The action is set to Reported first, so
        /// AdjustCleaningAction starts from that baseline. The row's Tag keeps the data object.
        /// </summary>
        void OnPutToList(FileStatusData data)
        {
            GLItem item = new GLItem();
            item.SubItems.Add(ScanFinished.GetRecommendedAction(data));
            item.SubItems.Add(data.MalwareInfo.Name);
            item.SubItems.Add(data.MalwareInfo.Type.ToUpper());
            item.SubItems.Add(new GLSubItem() { ImageIndex = MalwareData.GetRiskLevel(data.MalwareInfo.Type) - 1 });
            item.SubItems.Add(data.FileDetails.Name);
            item.Tag = data;

            GlacialListExtensions.SetChecked(item, true);
            data.Checked = true;
            data.Action = CleanAction.Reported;
            MalwareData.AdjustCleaningAction(data);
            data.CleanResult = CleanAction.NotCleaned;

            list.Items.Add(item);
            // Scrolls to the newest row so detections stay in view as they arrive.
            list.SetScroll(list.Items.Count - 1);
            list.Invalidate();
            if (!_notified)
            {
                _notified = true;
                BaseFrm.TrayIcon.NotifyThreats();
            }
            lbRiskDetected.Text = string.Format(Translation.Strings.ScanInProgress_OnRiskDetected_Risks_detected___0, list.Items.Count);
        }

        /// <summary>
        /// Runs on the UI thread once the engine reports completion or abort. It stops the timer
        /// and re-enables the main form and the tray actions. It saves LastScan inside a
        /// BeginUpdate/EndUpdate pair and reapplies the proxy options from the settings path. If
        /// showing the results page throws, the error is logged and the application restarts.
        /// </summary>
        void OnScanningDone()
        {
            timerForTimeElapsed.Stop();
            BaseFrm.SetClickHandlersEnabled(true);
            BaseFrm.TrayIcon.EnableActions(true, true);
            Global.Settings.BeginUpdate();
            Global.Settings.LastScan = DateTime.Now;
            Global.Settings.EndUpdate();
            Global.Proxy.SetOptions(Global.Settings.Path);
            try
            {
                BaseFrm.ShowPage(Page.ScanFinished);
            }
            catch (Exception e)
            {
                Logger.AppendLine(e.ToString(), "ScanInProgress.OnScanningDone", true);
                CrashManager.ClearAttempts();
                CrashManager.RestartApp();
            }
        }

        /// <summary>
        /// ScanStartTime is MinValue until the first StartScan, so ticks before then change
        /// nothing.
        /// </summary>
        private void timerForTimeElapsed_Tick(object sender, EventArgs e)
        {
            if (ScanStartTime == DateTime.MinValue)
                return;

            // The first branch that applies picks the format: 1:05:03 shows hours, minutes and
            // seconds, 0:04:07 shows minutes and seconds, and 0:00:42 shows only seconds. Hours is
            // the hour part of the TimeSpan (0–23).
            TimeSpan elapsed = DateTime.Now.Subtract(ScanStartTime);
            if (elapsed.Hours > 0)
            {
                lbTimeElapsed.Text = string.Format(Translation.Strings.ScanInProgress_OnTimeElapsed_Time_elapsed___0_D2_h__1_D2_m__2_D2_s, elapsed.Hours, elapsed.Minutes, elapsed.Seconds);
                return;
            }
            if (elapsed.Minutes > 0)
            {
                lbTimeElapsed.Text = string.Format(Translation.Strings.ScanInProgress_OnTimeElapsed_Time_elapsed___0_D2__minutes__1_D2__seconds, elapsed.Minutes, elapsed.Seconds);
                return;
            }
            lbTimeElapsed.Text = string.Format(Translation.Strings.ScanInProgress_OnTimeElapsed_Time_elapsed___0_D2__seconds, elapsed.Seconds);
        }

        /// <summary>
        /// Progress entries with no file name leave both labels unchanged.
        /// </summary>
        private void OnScanProgress(PreScanFileData data)
        {
            if (data.FileDetails.Name == null)
                return;
            lbFilesScaned.Text = string.Format("{0} {1}", Translation.Strings.ScanFinished_lbFilesScanned, ScannedSoFar);
            lbScanProgress.Text = string.Format(Translation.Strings.ScanInProgress_OnScanProgress_Scanning___0, data.FileDetails.Name);
            lbScanProgress.Visible = true;
        }

        /// <summary>
        /// Public so the tray icon can call it as well; when the tray is the sender, the main
        /// window is restored first. Input is disabled and the form is dimmed while a modal
        /// confirmation asks the user. "No" restores the earlier state and keeps updates disabled
        /// while the scan continues.
        /// </summary>
        public void btnCancel_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.SetClickHandlersEnabled(false);
            if (sender == BaseFrm.TrayIcon)
            {
                BaseFrm.SetWindowMinimized(false, true);
            }
            BaseFrm.TrayIcon.EnableActions(false, true);
            btnCancel.Enabled = false;
            DimScanForm();
            var frm = new popCancelScan(false) { Owner = BaseFrm, ShowInTaskbar = false };
            var answer = frm.ShowDialog();
            frm.Dispose();
            if (answer == DialogResult.No)
            {
                UnDimScanForm();
                BaseFrm.TrayIcon.EnableActions(true, true);
                BaseFrm.TrayIcon.SetUpdatesEnabled(false);
                BaseFrm.SetClickHandlersEnabled(true);
                btnCancel.Enabled = true;
                return;
            }
            // Set before AbortScan, so callbacks that arrive during the abort are dropped.
            IsCancelled = true;

            Global.Proxy.AbortScan();
            if (_pwait == null || _pwait.IsDisposed)
            {
                _pwait = new popPleaseWait(Translation.Strings.ScanInProgress_btnCancel_BtnClick_Canceling_scan__please_wait, BaseFrm);
            }
            // The wait popup runs its timer with a 6-second interval. Any exception from
            // ShowDialog is ignored, so the dim form is always removed afterwards.
            if (_pwait != null)
            {
                Window.CenterToForm(_pwait, BaseFrm);
                _pwait.IntervalInSeconds = 6;
                _pwait.StartTimer();
                try
                {
                    _pwait.ShowDialog();
                }
                catch
                {
                }
            }
            UnDimScanForm();
        }

        /// <summary>
        /// Does nothing when no dim form is open, so it can be called more than once.
        /// </summary>
        void UnDimScanForm()
        {
            if (_dimForm != null)
            {
                _dimForm.Close();
                _dimForm = null;
            }
        }

        /// <summary>
        /// Shown modeless and owned by BaseFrm so it stays above the main window while the
        /// confirmation dialog runs; UnDimScanForm closes it.
        /// </summary>
        void DimScanForm()
        {
            _dimForm = new ScanDimForm(BaseFrm) { Owner = BaseFrm, ShowInTaskbar = false };
            _dimForm.Show();

        }

        /// <summary>
        /// Passes mouse-down to the main form so the borderless window can be dragged by this
        /// control's background.
        /// </summary>
        private void ScanInProgress_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        public void EnableButtons()
        {
            btnCancel.Enabled = true;
        }

        /// <summary>
        /// Position, size, header and row heights are all scaled by BaseForm.DpiRatio. At 1.25 the
        /// list sits at (43, 400) and is 975 by 177, with each value truncated to an integer.
        /// </summary>
        private void InitializeList()
        {
            this.list = new AV.ListView.GlacialList();
            // 
            // list
            // 
            this.list.AllowColumnResize = true;
            this.list.AllowMultiselect = false;
            this.list.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.list.AlternatingColors = false;
            this.list.AutoHeight = false;
            this.list.BackColor = System.Drawing.Color.White;
            this.list.BackgroundStretchToFit = true;
            this.list.BorderColor = System.Drawing.Color.Black;
            this.list.BorderStyle = System.Windows.Forms.FlatStyle.Standard;
            this.list.BorderWidth = 0;
            this.list.CheckBoxChecked = Properties.Resources.checkbox_check;
            this.list.CheckBoxUnchecked = Properties.Resources.checkbox_uncheck;
            this.list.CheckBoxUncheckedDisabled = Properties.Resources.checkbox_uncheck;
            this.list.ControlStyle = AV.ListView.GLControlStyles.XP;
            this.list.ForeColor = System.Drawing.Color.Black;
            this.list.FullRowSelect = true;
            this.list.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.list.GridLines = AV.ListView.GLGridLines.gridVertical;
            this.list.GridLinesInHeader = false;
            this.list.GridLineStyle = AV.ListView.GLGridLineStyles.gridSolid;
            this.list.GridLineWidth = 1F;
            this.list.GridTypes = AV.ListView.GLGridTypes.gridNormal;
            this.list.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.list.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.list.HeaderHeight = (int)(BaseForm.DpiRatio * 22);
            this.list.HeaderVisible = true;
            this.list.HeaderWordWrap = false;
            this.list.HotColumnTracking = false;
            this.list.HotItemTracking = false;
            this.list.HotTrackingColor = System.Drawing.Color.SlateGray;
            this.list.HoverEvents = false;
            this.list.HoverTime = 1;
            this.list.ImageColumnAccending = Properties.Resources.triangle2;
            this.list.ImageColumnDescending = Properties.Resources.triangle1;
            // Shares the risk-level image list filled in the constructor, so the subitem
            // ImageIndex selects those images.
            this.list.ImageList = this.imageList;
            this.list.ItemHeight = (int)(BaseForm.DpiRatio * 24);
            this.list.ItemWordWrap = false;
            this.list.Location = new System.Drawing.Point((int)(BaseForm.DpiRatio * 35), (int)(BaseForm.DpiRatio * 320));
            this.list.Name = "list";
            this.list.RadioButton = false;
            this.list.RadioChecked = null;
            this.list.RadioUnchecked = null;
            this.list.RadioUncheckedDisabled = null;
            this.list.Selectable = true;
            this.list.SelectedTextColor = System.Drawing.Color.Black;
            this.list.SelectionColor = System.Drawing.Color.Lavender;
            this.list.ShowBorder = false;
            this.list.ShowFocusRect = false;
            this.list.Size = new System.Drawing.Size((int)(BaseForm.DpiRatio * 780), (int)(BaseForm.DpiRatio * 142));
            this.list.SortType = AV.ListView.SortTypes.InsertionSort;
            this.list.SuperFlatClickedColor = System.Drawing.Color.LightBlue;
            this.list.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.list.TabIndex = 325;
            this.list.Text = "list";
            this.list.Padding = new System.Windows.Forms.Padding((int)(BaseForm.DpiRatio * 5), 0, 0, 0);
            SuspendLayout();
            Controls.Add(list);
            ResumeLayout();
        }

    }
}
