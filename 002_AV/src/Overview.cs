/*
 * Runs the main overview panel. It shows subscription, active protection, threat definition, last
 * and next scan and threat count, and it lets the user toggle active protection, start a scan or
 * update definitions. The constructors translate and colour the labels. UpdateGui is the refresh
 * entry point: it reads Global settings, the proxy and the scan history, then recomputes the scan
 * type and all status images. The scan type comes from the radio group through PickScanType into
 * _scanType, which the scan button and the scan picture's hover images both read. Button handlers
 * and mouse-down go through BaseFrm, so it must be assigned before the user can interact.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AV.Buttons;
using Helper;
using AV.Properties;

namespace AV
{
    public partial class Overview : UserControl
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowRect(IntPtr hWnd, ref Rect rect);
        /// <summary>
        /// Radio group over the three scan check boxes; the Tag string of its selected item decides
        /// the scan type.
        /// </summary>
        private RadioGroup _groupScanType = new RadioGroup();
        /// <summary>
        /// Starts as Quick and is overwritten each time CheckPickedScanType runs.
        /// </summary>
        private ChkbScanType _pickedScanType = ChkbScanType.Quick;
        private bool _apState;
        /// <summary>
        /// Holds the last type PickScanType recognised; an unrecognised tag leaves it unchanged.
        /// </summary>
        private ChkbScanType _scanType;
        /// <summary>
        /// DateTime.MinValue here means no scan has run; it selects the risk images and the "Never"
        /// text.
        /// </summary>
        DateTime _lastScanDate;
        /// <summary>
        /// Created anew by SetPopupPleaseTimer each time the service-restart popup is shown.
        /// </summary>
        private Timer waitTimer;
        private popPlease _please;

        public Overview()
        {
            InitializeComponent();
            // Unregistered with an expired trial gets the expired text, and unregistered within
            // the trial gets the will-expire text. A registered user keeps the designer text,
            // which SetRegistrationSkin hides.
            if (Global.TrialExpired && !Global.IsRegistered)
                lbSubscriptionWillExpire.Text = Translation.Strings.Overview_lbSubscriptionExpired;
            else if (!Global.TrialExpired && !Global.IsRegistered)
                lbSubscriptionWillExpire.Text = Translation.Strings.Overview_lbSubscriptionWillExpire;
            // PickScanType reads the selected item of this group, so all three scan check
            // boxes must belong to it.
            _groupScanType.AddRange(new[] { chkbQuick, chkbDeep, chkbCustom });
            lbActiveProtection.Text = string.Format("{0}{1}", Translation.Strings.Active_protection, ":");
            lbProtectedYouFrom.Text = Translation.Strings.Overview_lbProtectedYouFrom;
            lbAV.Text = Setup.LabelSetup.LabelName;
            lbLastScan.Text = Translation.Strings.Overview_lbLastScan;
            lbQuickScan.Text = Translation.Strings.Quick_scan;
            lbDeepScan.Text = Translation.Strings.Deep_scan;
            lbCustomScan.Text = Translation.Strings.Custom_scan;
            btnScan.Text = Translation.Strings.Scan;
            // On an OS major version below 6, or an 800x600 primary screen, a 40-pixel right
            // padding moves the right-aligned expiry text 40 pixels left inside its 216-pixel
            // label.
            if (Helper.Helper.OsVersion.Major < 6 ||
                (Screen.PrimaryScreen.Bounds.Width == 800 && Screen.PrimaryScreen.Bounds.Height == 600))
            {
                lbSubscriptionWillExpire.Padding = new Padding(0, 0, 40, 0);
                lbExpDate.Padding = new Padding(0, 0, 40, 0);
            }
            // Must follow InitializeComponent, because the designer assigns its own text colours
            // that SetSkin overwrites.
            SetSkin();
        }

        /// <summary>
        /// The risk count takes the disabled-protection colour; every other info label shares the
        /// global text colour.
        /// </summary>
        private void SetSkin()
        {
            lbRisks.StateCommon.TextColor = Skin.ApDisabled;
            lbActiveProtection.StateCommon.TextColor =
            lbNextScheduled.StateCommon.TextColor =
            lbThreatDefinition.StateCommon.TextColor =
            lbProtectedYouFrom.StateCommon.TextColor =
            lbAV.StateCommon.TextColor =
            lbSubscriptionWillExpire.StateCommon.TextColor =
            lbExpDate.StateCommon.TextColor =
            lbLastScan.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Runs the default constructor first, then adds shared header labels and borders to this
        /// control. In WinForms that moves each one out of any previous parent. The scan label is
        /// hidden on this page.
        /// </summary>
        public Overview(
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbOverview,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScan,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManage,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTools,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbVer,
            ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDotCom,
            ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder1,
            ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder2)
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
        /// Public setter and private getter; the handlers below call it without checking it first.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }
        public delegate void PageShown();

        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }
        /// <summary>
        /// Any exception from NextScanSchedule leaves next at MinValue. MinValue and MaxValue both
        /// fall outside the strict range test, so either shows "Never".
        /// </summary>
        private void DisplayNextScheduleScan()
        {
            var next = DateTime.MinValue;
            try
            {
                next = ScheduledTasks.NextScanSchedule();
            }
            catch
            {
            }
            if (next > DateTime.MinValue && next< DateTime.MaxValue)
                lbNextScheduled.Text = string.Format("{0} {1}", Translation.Strings.Overview_lbNextScheduled, next.ToShortDateString());
            else
                lbNextScheduled.Text = string.Format("{0} {1}", Translation.Strings.Overview_lbNextScheduled, Translation.Strings.Never);
        }

        /// <summary>
        /// Order matters: the trial and updating checks come first, then the setting is flipped,
        /// pushed to the proxy and the tray, and UpdateGui swaps the button images to match the new
        /// state.
        /// </summary>
        private void btnRisk_BtnClick(object sender, EventArgs e)
        {
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }
            if (Global.Proxy.AvState == AvSrvEngine.AvState.Updating)
                return;
            Global.Settings.ApEnabled = !Global.Settings.ApEnabled;
            Global.Proxy.SetApEnable(Global.Settings.ApEnabled);
            BaseFrm.TrayIcon.SetApEnabled(Global.Settings.ApEnabled);
            BaseFrm.TrayIcon.ChangeIcon(Global.Settings.ApEnabled);
            BaseFrm.TrayIcon.ShowMessage(Global.Settings.ApEnabled
                    ? Translation.Strings.TxtActiveProtectionIsEnabled
                    : Translation.Strings.TxtActiveProtectionIsDisabled);
            UpdateGui();
        }

        /// <summary>
        /// Custom checks rbC and opens the scan page so the user can pick targets. Quick and Deep
        /// uncheck rbC and call the scan page's scan-now handler directly, passing e as both
        /// arguments.
        /// </summary>
        private void btnScan_BtnClick(object sender, EventArgs e)
        {
            CheckPickedScanType();
            switch (_scanType)
            {
                case ChkbScanType.Custom:
                    BaseFrm.PgScan.rbC.Checked = true;
                    BaseFrm.ShowPage(Page.Scan);
                    break;
                default:
                    BaseFrm.PgScan.rbC.Checked = false;
                    BaseFrm.PgScan.btnScanNow_BtnClick(e, e);
                    break;
            }
        }

        /// <summary>
        /// The expiry date is today plus (TrialWillLastDays − TrialDays()) days. For example, 30 −
        /// 12 gives a date 18 days ahead; a negative difference gives a past date.
        /// </summary>
        internal void UpdateGui()
        {
            _apState = Global.Settings.ApEnabled;
            lbExpDate.Text = DateTime.Now.Add(new TimeSpan(Global.TrialWillLastDays - Helper.Helper.TrialDays(), 0, 0, 0)).ToShortDateString();
            _lastScanDate = Global.Settings.LastScan;
            DisplayNextScheduleScan();
            // Must run before SetScanImage, which reads _scanType.
            CheckPickedScanType();
            SetScanImage();
            lbLastScan.Text = string.Format("{0} {1}", Translation.Strings.Overview_lbLastScan,
                _lastScanDate == DateTime.MinValue ? Translation.Strings.Never : _lastScanDate.ToShortDateString());
            // When no update date is recorded (MinValue), today's date is shown instead.
            lbThreatDefinition.Text = Global.Settings.UpdateDate != DateTime.MinValue
                ? string.Format("{0} {1}", Translation.Strings.Overview_lbThreatDefinition,
                    Global.Settings.UpdateDate.ToShortDateString(), Environment.NewLine)
                : string.Format("{0} {1}", Translation.Strings.Overview_lbThreatDefinition,
                    DateTime.Today.ToShortDateString(), Environment.NewLine);
            
            // A count of exactly 1 uses the singular word; 0, 2 and the rest use the plural. If
            // History throws, the label keeps its previous text, which before the first success is
            // the designer's "{0} Risks".
            try
            {
                var history = new AvSrvEngine.History(Global.Settings.HistoryDirectory);
                lbRisks.Text = string.Format("{0} {1}", history.TotalThreatsFound,
                    history.TotalThreatsFound != 1 ? Translation.Strings.Overview_lbRisks : Translation.Strings.Overview_lbRisk);
            }
            catch
            {
            }
            // All four image states are swapped together so that hover and press stay consistent
            // with the protection state: risk images when off, OK images when on.
            if (!_apState)
            {
                btnRisk.Image = Resources.btnRisk;
                btnRisk.ImageNormal = Resources.btnRisk;
                btnRisk.ImagePressed = Resources.btnRisk_pressed;
                btnRisk.ImageTracking = Resources.btnRisk_hover;
            }
            else
            {
                btnRisk.Image = Resources.btnOK;
                btnRisk.ImageNormal = Resources.btnOK;
                btnRisk.ImagePressed = Resources.btnOK_pressed;
                btnRisk.ImageTracking = Resources.btnOK_hover;
            }
            SetDefinitionsStatusImage();
        }
        /// <summary>
        /// In every branch the image is the risk picture when no scan has run and the OK picture
        /// otherwise; _lastScanDate must be refreshed first.
        /// </summary>
        private void SetScanImage()
        {
            switch (_scanType)
            {
                case ChkbScanType.Custom:
                    {
                        pbScan.Image = _lastScanDate == DateTime.MinValue
                            ? Resources.btnScanRisk
                            : Resources.btnScanOK;
                    }
                    break;
                default:
                    {
                        pbScan.Image = _lastScanDate == DateTime.MinValue
                            ? Resources.btnScanRisk
                            : Resources.btnScanOK;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the group's selection and re-checks the matching box, so the displayed choice
        /// always agrees with _pickedScanType.
        /// </summary>
        private void CheckPickedScanType()
        {
            _pickedScanType = PickScanType();
            switch (_pickedScanType)
            {
                case ChkbScanType.Quick:
                    chkbQuick.Checked = true;
                    break;
                case ChkbScanType.Deep:
                    chkbDeep.Checked = true;
                    break;
                case ChkbScanType.Custom:
                    chkbCustom.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// UpdateResult Exception and NA both get the attention images; any other result gets the
        /// normal update images.
        /// </summary>
        public void SetDefinitionsStatusImage()
        {
            Helper.Helper.MyCultureInfo();
            if (Global.UpdateResult == AvSrvEngine.UpdateResult.Exception)
            {
                btnUpdate.Image = Resources.btnUpdate_attention;
                btnUpdate.ImageNormal = Resources.btnUpdate_attention;
                btnUpdate.ImagePressed = Resources.btnUpdate_attention_pressed;
                btnUpdate.ImageTracking = Resources.btnUpdate_attention_hover;
            }
            else if (Global.UpdateResult == AvSrvEngine.UpdateResult.NA)
            {
                btnUpdate.Image = Resources.btnUpdate_attention;
                btnUpdate.ImageNormal = Resources.btnUpdate_attention;
                btnUpdate.ImagePressed = Resources.btnUpdate_attention_pressed;
                btnUpdate.ImageTracking = Resources.btnUpdate_attention_hover;
            }
            else
            {
                btnUpdate.Image = Resources.btnUpdate;
                btnUpdate.ImageNormal = Resources.btnUpdate;
                btnUpdate.ImagePressed = Resources.btnUpdate_pressed;
                btnUpdate.ImageTracking = Resources.btnUpdate_hover;
            }
        }


        /// <summary>
        /// Shares the trial and updating gates with the risk button. If the tray is not ready, a
        /// modal wait popup is shown instead of starting an update.
        /// </summary>
        private void btnUpdate_BtnClick(object sender, EventArgs e)
        {
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                return;
            }
            if (Global.Proxy.AvState == AvSrvEngine.AvState.Updating) 
                return;

            if (FormlessTray.IsReady)
            {
                BaseFrm.UpdateDefs();
            }
            else
            {
                // The timer is started before ShowDialog because ShowDialog blocks until the popup
                // closes. Timer ticks still arrive through the modal message loop, so the tick
                // handler is what closes it.
                SetPopupPleaseTimer();
                _please = new popPlease(Translation.Strings.TxtServiceRestartInProgress, BaseFrm);
                _please.ShowDialog();
            }
        }

        private void SetPopupPleaseTimer()
        {
            // Checks readiness every 7 seconds.
            waitTimer = new Timer { Interval = 7000, Enabled = true };
            waitTimer.Tick += OnTimerTick;
            waitTimer.Start();
        }

        private void OnTimerTick(object sender, EventArgs eventArgs)
        {
            // While the tray is not ready, or the popup or this control's handle is gone, the tick
            // returns and the timer keeps retrying. Otherwise the timer is disposed first so that
            // it stops firing, and then the popup closes.
            if (!FormlessTray.IsReady || _please == null || IsDisposed || !IsHandleCreated) return;
            if (waitTimer != null) waitTimer.Dispose();
            _please.Close();
        }

        /// <summary>
        /// Only presses on the panel's own background arrive here; presses on child controls go to
        /// those controls.
        /// </summary>
        private void Overview_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        public Point CursorPosition { get; protected set; }

        /// <summary>
        /// Field order matches the Win32 RECT layout that GetWindowRect fills: left, top, right,
        /// bottom as 32-bit ints.
        /// </summary>
        private struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        private void lbHelp_Click(object sender, EventArgs e)
        {
            Helper.Helper.GotoWeb(Global.Support);
        }

        public enum enmScreenCaptureMode { Screen, Window };

        /// <summary>
        /// Both expiry labels are hidden once registered and shown otherwise.
        /// </summary>
        public void SetRegistrationSkin()
        {
            lbExpDate.Visible = lbSubscriptionWillExpire.Visible = !Global.IsRegistered;
        }

        /// <summary>
        /// Needs a selected item in the group, and chkbQuick starts checked in the designer. The
        /// tags "quick", "deep" and "custom" come from the designer; any other tag returns Quick
        /// without updating _scanType.
        /// </summary>
        internal ChkbScanType PickScanType()
        {
            var tag = (string)_groupScanType.SelectedItem.Tag;
            switch (tag)
            {
                case "quick":
                    return _scanType = ChkbScanType.Quick;
                case "deep":
                    return _scanType = ChkbScanType.Deep;
                case "custom":
                    return _scanType = ChkbScanType.Custom;
                default:
                    return ChkbScanType.Quick;
            }
        }

        private void btnSettings_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.Settings_Click(sender, e);
        }

        /// <summary>
        /// These four handlers swap among three images; MouseUp restores the normal image even
        /// while the cursor is still over the button.
        /// </summary>
        private void btnScan_MouseEnter(object sender, EventArgs e)
        {
            btnScan.Image = Resources.Red_hover;
        }

        private void btnScan_MouseLeave(object sender, EventArgs e)
        {
            btnScan.Image = Resources.Red_normal;
        }

        private void btnScan_MouseDown(object sender, MouseEventArgs e)
        {
            btnScan.Image = Resources.Red_pressed;
        }

        private void btnScan_MouseUp(object sender, MouseEventArgs e)
        {
            btnScan.Image = Resources.Red_normal;
        }

        /// <summary>
        /// Shows the hover variant chosen by _lastScanDate; a _scanType outside the three cases
        /// leaves the image unchanged.
        /// </summary>
        private void pbScan_MouseEnter(object sender, EventArgs e)
        {
            switch (_scanType)
            {
                case ChkbScanType.Custom:
                    pbScan.Image = _lastScanDate == DateTime.MinValue
                        ? Resources.btnScanRisk_hover
                        : Resources.btnScanOK_hover;
                    break;
                case ChkbScanType.Quick:
                    pbScan.Image = _lastScanDate == DateTime.MinValue
                        ? Resources.btnScanRisk_hover
                        : Resources.btnScanOK_hover;
                    break;
                case ChkbScanType.Deep:
                    pbScan.Image = _lastScanDate == DateTime.MinValue
                        ? Resources.btnScanRisk_hover
                        : Resources.btnScanOK_hover;
                    break;
            }
        }

        /// <summary>
        /// Restores the non-hover image chosen by the same rule as SetScanImage.
        /// </summary>
        private void pbScan_MouseLeave(object sender, EventArgs e)
        {
            switch (_scanType)
            {
                case ChkbScanType.Custom:
                    pbScan.Image = _lastScanDate == DateTime.MinValue
                        ? Resources.btnScanRisk
                        : Resources.btnScanOK;
                    break;
                case ChkbScanType.Quick:
                    pbScan.Image = _lastScanDate == DateTime.MinValue
                        ? Resources.btnScanRisk
                        : Resources.btnScanOK;
                    break;
                case ChkbScanType.Deep:
                    pbScan.Image = _lastScanDate == DateTime.MinValue
                        ? Resources.btnScanRisk
                        : Resources.btnScanOK;
                    break;
            }
        }
    }
}
