/*
 * Builds the borderless main window that holds every page and one set of header labels and border
 * lines shared among them. The constructor measures the screen DPI, creates the header, hooks the
 * tray icon and the service proxy's update and threat events, then registers each page and injects
 * itself into the page's BaseFrm property. ShowPage moves the shared header onto the chosen page,
 * makes that page the only child control and calls the page's UpdateGui when it has one. Handlers
 * for service events go through BeginInvoke, and modal dialogs are wrapped in DimAll and UnDimAll.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Setup;

namespace AV
{
    /// <summary>
    /// The borderless main window: it hosts the pages and the header they share.
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Static and overwritten by each new form. For example, 144 DPI gives 1.5, making the
        /// client area 1275 by 825.
        /// </summary>
        public static float DpiRatio = 1f;

        /// <summary>
        /// One control per page, created once and reused.
        /// </summary>
        private readonly Dictionary<Page, UserControl> _pages = new Dictionary<Page, UserControl>();
        private readonly KryptonWrapLabel lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom;
        private readonly KryptonBorderEdge kbBorder1, kbBorder2;
        /// <summary>
        /// Polls the mouse every 15 ms while the window is being dragged.
        /// </summary>
        private readonly System.Windows.Forms.Timer _moveTimer = new System.Windows.Forms.Timer { Interval = 15 };
        private Point _moveStart, _formStart;
        private ScanDimForm _dimForm;

        public BaseForm()
        {
            // Measured before any size is set, so ClientSize below can use it.
            using (var g = CreateGraphics())
                DpiRatio = g.DpiX / 96f;
            Text = LabelSetup.LabelName;
            Icon = Resources.Icon;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size((int)(850 * DpiRatio), (int)(550 * DpiRatio));

            lbOverview = HeaderLabel(Strings.Overview, 30, Page.Overview);
            lbScan = HeaderLabel(Strings.Scan, 150, Page.Scan);
            lbManage = HeaderLabel(Strings.Manage, 150, Page.Manage);
            lbTools = HeaderLabel(Strings.Tools, 270, Page.Tools);
            // Only the first three parts of the assembly version are shown.
            lbVer = HeaderLabel("v" + Assembly.GetExecutingAssembly().GetName().Version.ToString(3), 160, null);
            // The two info labels sit in the footer, below the lower border.
            lbVer.Top = 520;
            lbDotCom = HeaderLabel(LabelSetup.LabelName, 30, null);
            lbDotCom.Top = 520;
            kbBorder1 = new KryptonBorderEdge { Location = new Point(0, 72), Size = new Size(850, 1) };
            kbBorder2 = new KryptonBorderEdge { Location = new Point(0, 512), Size = new Size(850, 1) };

            TrayIcon = FormlessTray.GetInstance(this);
            TrayIcon.ChangeIcon(Global.Settings.ApEnabled);
            TrayIcon.SetApEnabled(Global.Settings.ApEnabled);
            Global.Proxy.UpdateCompleted += Proxy_UpdateCompleted;
            // The handler may run off the UI thread, so the tray message is raised through
            // BeginInvoke.
            Global.Proxy.ApReportFileStatusData += data => BeginInvoke(new Action(() =>
                TrayIcon.ShowMessage(string.Format(Strings.TrayApThreat, data.MalwareInfo.Name, data.FileDetails.Name))));
            _moveTimer.Tick += MoveTimer_Tick;

            // Pages that other code reaches directly are also kept in properties; the rest live
            // only in _pages. The scan progress page gets no border lines.
            PgOverview = (Overview)AddPage(Page.Overview, new Overview(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            PgScan = (Scan)AddPage(Page.Scan, new Scan(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            PgScanInProgress = (ScanInProgress)AddPage(Page.ScanInProgress, new ScanInProgress(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom));
            PgScanFinished = (ScanFinished)AddPage(Page.ScanFinished, new ScanFinished(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            AddPage(Page.Manage, new Manage(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            AddPage(Page.ManageAlwaysAllowed, new ManageAlwaysAllowed(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            AddPage(Page.Tools, new Tools(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            AddPage(Page.ToolsHistory, new ToolsHistory(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            AddPage(Page.ToolsSecure, new ToolsSecure(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            AddPage(Page.ToolsPCExplorer, new ToolsPCExplorer(lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2));
            // Overview is shown first, which also runs its UpdateGui.
            ShowPage(Page.Overview);
        }

        public FormlessTray TrayIcon { get; private set; }

        public Scan PgScan { get; private set; }

        public ScanFinished PgScanFinished { get; private set; }

        internal Overview PgOverview { get; private set; }

        internal ScanInProgress PgScanInProgress { get; private set; }

        /// <summary>
        /// The page on view.
        /// </summary>
        internal Page CurrentPage { get; private set; }

        private KryptonWrapLabel HeaderLabel(string text, int left, Page? page)
        {
            // With no page, this makes a footer label: smaller font, plain text colour, default
            // cursor and no click handler. With a page it becomes a link that opens that page.
            var label = new KryptonWrapLabel
            {
                Text = text,
                AutoSize = false,
                Location = new Point(left, 45),
                Size = new Size(page == null ? 120 : 110, 22),
                Cursor = page == null ? Cursors.Default : Cursors.Hand
            };
            label.StateCommon.Font = new Font("Trebuchet MS", page == null ? 9F : 12F, FontStyle.Bold);
            label.StateCommon.TextColor = page == null ? Skin.GlobalTextColor : Skin.LinksTextColor;
            if (page != null)
                label.Click += (s, e) => ShowPage(page.Value);
            return label;
        }

        private UserControl AddPage(Page page, UserControl control)
        {
            // Every page type must expose a public settable BaseFrm property; otherwise
            // GetProperty returns null and this throws.
            control.GetType().GetProperty("BaseFrm").SetValue(control, this);
            control.Location = Point.Empty;
            _pages[page] = control;
            return control;
        }

        /// <summary>
        /// Shows the page with the shared header on it and lets it refresh.
        /// </summary>
        public void ShowPage(Page page)
        {
            // A page that was never registered throws KeyNotFoundException.
            var control = _pages[page];
            control.SuspendLayout();
            foreach (Control header in new Control[] { lbOverview, lbScan, lbManage, lbTools, lbVer, lbDotCom, kbBorder1, kbBorder2 })
            {
                // A control has one parent, so adding the shared header here takes it off the page
                // shown before. BringToFront keeps it above the page's own controls.
                control.Controls.Add(header);
                header.BringToFront();
            }
            // lbScan shares its position with lbManage, so it stays hidden. The other navigation
            // links also hide while a scan is running.
            lbScan.Visible = false;
            lbOverview.Visible = lbManage.Visible = lbTools.Visible = page != Page.ScanInProgress;
            control.ResumeLayout();
            SuspendLayout();
            // Clearing removes the previous page without disposing it, so it can be shown again.
            Controls.Clear();
            Controls.Add(control);
            ResumeLayout();
            CurrentPage = page;
            // UpdateGui is looked up by name, public or not, and invoked with no arguments.
            var updateGui = control.GetType().GetMethod("UpdateGui", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (updateGui != null)
                updateGui.Invoke(control, null);
        }

        public void MinimazeForm()
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Hides the window into the tray, or brings it back.
        /// </summary>
        public void SetWindowMinimized(bool minimized, bool activate)
        {
            if (minimized)
            {
                // Minimizing here means hiding the window entirely, leaving only the tray icon.
                Hide();
                return;
            }
            Show();
            // Also restores a window that MinimazeForm left minimized.
            WindowState = FormWindowState.Normal;
            if (activate)
                Activate();
        }

        /// <summary>
        /// Pressing on a page's background moves the window while the left button is held.
        /// </summary>
        public void MoveMouse(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // The cursor and window positions at the press are the reference for every later tick.
            _moveStart = Cursor.Position;
            _formStart = Location;
            _moveTimer.Start();
        }

        private void MoveTimer_Tick(object sender, EventArgs e)
        {
            // Control.MouseButtons reads the live button state, so releasing the button anywhere
            // ends the drag.
            if ((MouseButtons & MouseButtons.Left) == 0)
            {
                _moveTimer.Stop();
                return;
            }
            var now = Cursor.Position;
            // The window follows the cursor's offset: with the form at 100,100 and the press at
            // 500,300, a cursor at 520,290 moves it to 120,90.
            Location = new Point(_formStart.X + now.X - _moveStart.X, _formStart.Y + now.Y - _moveStart.Y);
        }

        public void CloseXClick()
        {
            // A registered copy only hides to the tray; an unregistered one gets the purchase
            // prompt.
            if (Global.IsRegistered)
            {
                SetWindowMinimized(true, false);
                return;
            }
            // Tray actions are turned off while the prompt is up.
            TrayIcon.EnableActions(false, false);
            DialogResult answer;
            DimAll();
            using (var dialog = new popBeforeClose { BaseFrm = this })
                answer = dialog.ShowDialog(this);
            UnDimAll();
            // OK opens the purchase page, Retry the activation page, Ignore hides to the tray, and
            // Cancel exits; any other answer does nothing.
            switch (answer)
            {
                case DialogResult.OK:
                    Helper.Helper.GotoWeb(Global.Purchase);
                    break;
                case DialogResult.Retry:
                    Helper.Helper.GotoWeb(Global.Activation);
                    break;
                case DialogResult.Ignore:
                    SetWindowMinimized(true, false);
                    break;
                case DialogResult.Cancel:
                    ExitApp();
                    break;
            }
        }

        /// <summary>
        /// Stops the service, which saves its options, removes the tray icon and ends the program.
        /// </summary>
        internal void ExitApp()
        {
            Global.Proxy.Engine.ShutDown();
            TrayIcon.Dispose();
            Application.Exit();
        }

        internal void CancelScan(object sender)
        {
            // Does nothing unless the scan progress page is showing, where it acts as a click on
            // that page's cancel button.
            if (CurrentPage == Page.ScanInProgress)
                PgScanInProgress.btnCancel_BtnClick(sender, EventArgs.Empty);
        }

        public void Settings_Click(object sender, EventArgs e)
        {
            DimAll();
            using (var view = new popSettings())
                view.ShowDialog(this);
            UnDimAll();
        }

        public void ShowTrialExpired()
        {
            using (var please = new popPlease(Strings.TrialExpired, this))
                please.ShowDialog(this);
        }

        /// <summary>
        /// Starts the definitions update away from the window's thread.
        /// </summary>
        public void UpdateDefs()
        {
            // Skips the call while an update runs; the engine also refuses a second concurrent
            // update.
            if (Global.Proxy.AvState == AvState.Updating)
                return;
            // Re-enabled in Proxy_UpdateCompleted once the service reports the result.
            TrayIcon.SetUpdatesEnabled(false);
            // UpdateDatabase downloads synchronously, so it runs on a pool thread to keep the
            // window responsive.
            ThreadPool.QueueUserWorkItem(state => Global.Proxy.Engine.UpdateDatabase());
        }

        private void Proxy_UpdateCompleted(AvUpdate.UpdateFinishedEventArgs e)
        {
            // The event may be raised off the UI thread, so the work is marshalled back to it.
            BeginInvoke(new Action(() =>
            {
                // The service saved the update's date, version and result into the options file.
                Global.Settings = AvOptions.Load(Global.Settings.Path);
                Global.UpdateResult = e.Result;
                TrayIcon.SetUpdatesEnabled(true);
                // Only the overview is refreshed in place; other pages refresh through UpdateGui
                // the next time ShowPage shows them.
                if (CurrentPage == Page.Overview)
                    PgOverview.UpdateGui();
            }));
        }

        public void SetClickHandlersEnabled(bool enabled)
        {
            // lbScan is left out because ShowPage keeps it hidden.
            lbOverview.Enabled = lbManage.Enabled = lbTools.Enabled = enabled;
        }

        public void DimAll()
        {
            // Only one dim overlay exists at a time. Nested calls do nothing, and the first
            // UnDimAll removes the overlay.
            if (_dimForm != null)
                return;
            _dimForm = new ScanDimForm(this) { Owner = this, ShowInTaskbar = false };
            _dimForm.Show();
        }

        public void UnDimAll()
        {
            if (_dimForm == null)
                return;
            _dimForm.Close();
            // The field is cleared so the next DimAll creates a new overlay.
            _dimForm = null;
        }
    }
}
