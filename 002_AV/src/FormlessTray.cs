/*
 * Tray icon kept as a single instance tied to the form given on first use. Its menu items and
 * double-click call back into that form. The state callback arriving from the service enables
 * "cancel scan" only while a scan runs, posting the change to the form's thread once a handle
 * exists. Dispose hides and frees the icon and clears the instance, so a later GetInstance builds
 * a new one.
 */
using System;
using System.Windows.Forms;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using Setup;

namespace AV
{
    /// <summary>
    /// The tray icon with its messages and menu
    /// </summary>
    public class FormlessTray : IDisposable
    {
        private static FormlessTray _instance;
        private readonly BaseForm _form;
        private readonly ToolStripMenuItem _open, _cancelScan, _update, _protection, _exit;

        /// <summary>
        /// True once the window's client has subscribed to the service.
        /// </summary>
        public static bool IsReady { get; set; }

        internal NotifyIcon Icon { get; private set; }

        private FormlessTray(BaseForm form)
        {
            _form = form;
            var menu = new ContextMenuStrip();
            _open = new ToolStripMenuItem(Strings.TrayOpen, Resources.tray_open, (s, e) => _form.SetWindowMinimized(false, true));
            // Cancel starts disabled, and only OnSavapiChangedState turns it on.
            _cancelScan = new ToolStripMenuItem(Strings.TrayCancelScan, Resources.tray_cancel_scan, (s, e) => _form.CancelScan(this)) { Enabled = false };
            _update = new ToolStripMenuItem(Strings.TrayUpdate, Resources.tray_update, (s, e) => _form.UpdateDefs());
            // SetApEnabled changes only this item's text and image, never its Enabled flag.
            _protection = new ToolStripMenuItem(Strings.TrayProtectionOn, Resources.tray_enable_protection) { Enabled = false };
            _exit = new ToolStripMenuItem(Strings.TrayExit, Resources.tray_shutdown, (s, e) => _form.ExitApp());
            menu.Items.AddRange(new ToolStripItem[] { _open, _cancelScan, _update, _protection, _exit });
            // The icon is shown as soon as the instance is built.
            Icon = new NotifyIcon { Text = LabelSetup.LabelName, ContextMenuStrip = menu, Visible = true };
            Icon.DoubleClick += (s, e) => _form.SetWindowMinimized(false, true);
        }

        public static FormlessTray GetInstance(BaseForm form)
        {
            // Later calls ignore their form argument and return the instance bound to the first
            // form, until Dispose clears it.
            return _instance ?? (_instance = new FormlessTray(form));
        }

        public void ShowMessage(string text)
        {
            Icon.BalloonTipTitle = LabelSetup.LabelName;
            Icon.BalloonTipText = text;
            // The timeout is given in milliseconds.
            Icon.ShowBalloonTip(5000);
        }

        public void NotifyThreats()
        {
            ShowMessage(Strings.TrayThreatsFound);
        }

        /// <summary>
        /// Turns the menu's actions on or off; the second flag does the same for open and exit.
        /// </summary>
        public void EnableActions(bool actions, bool openAndExit)
        {
            // Cancel-scan and protection are left untouched here; only update, open and exit
            // change.
            _update.Enabled = actions;
            _open.Enabled = _exit.Enabled = openAndExit;
        }

        public void SetUpdatesEnabled(bool enabled)
        {
            _update.Enabled = enabled;
        }

        public void SetApEnabled(bool enabled)
        {
            _protection.Text = enabled ? Strings.TrayProtectionOn : Strings.TrayProtectionOff;
            _protection.Image = enabled ? Resources.tray_enable_protection : Resources.tray_disable_protection;
        }

        public void ChangeIcon(bool apEnabled)
        {
            Icon.Icon = apEnabled ? Resources.tray_main : Resources.tray_main_disabled;
        }

        /// <summary>
        /// Raised on the service's threads: only a running scan can be cancelled.
        /// </summary>
        public void OnSavapiChangedState(AvState state)
        {
            Action apply = () => _cancelScan.Enabled = state == AvState.ScanStarted;
            // BeginInvoke needs a window handle, so before the form has one the change runs
            // directly on the calling thread.
            if (_form.IsHandleCreated)
                _form.BeginInvoke(apply);
            else
                apply();
        }

        public void Dispose()
        {
            Icon.Visible = false;
            Icon.Dispose();
            // Clearing the field lets the next GetInstance create a fresh tray.
            _instance = null;
        }
    }
}
