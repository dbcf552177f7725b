/*
 * Turns an "Erase Files" entry in the Explorer menu on or off by running secdel.exe from the
 * executable's folder with the argument "install" or "uninstall". The checkbox shows
 * Helper.Helper.RightClickInstalled, and ReadState brings it back in line after each change. Users
 * who are unregistered and whose trial has expired get the trial message, and their click is
 * undone. The window buttons and dragging are passed on to BaseFrm, which must be set before any
 * of these events fires.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using AV.Translation;

namespace AV
{
    public partial class ToolsSecure : UserControl
    {
        #region Constructor
        public ToolsSecure()
        {
            InitializeComponent();


            lbSystemTools.Text = Strings.Tools_lbSystemTools; //SYSTEM TOOLS
            lbSystemToolsLongText.Text = Strings.Tools_lbSystemToolsLongText; //Long description
            lbAddAn.Text = Strings.ToolsSecure_InitializeComponent_Add_an__EraseFile; //Add / Erase files
            // kryptonWrapLabel2 gets this string only for a moment, because the next line replaces
            // it. Only kryptonWrapLabel1 keeps it.
            kryptonWrapLabel1.Text = kryptonWrapLabel2.Text = Strings.ToolsSecure_InitializeComponent_;
            kryptonWrapLabel2.Text = Strings.ToolsSecure_InitializeComponent_Add_an__EraseFile; //Add / Erase files
            lbWarning.Text = Strings.ToolsSecure_InitializeComponent_WARNING;
            lbSecureFileEraser.Text = Strings.Tools_lbSecureFileEraser;
            btnBack.Text = Strings.Back;
            lbPerhapsText.Text = Strings.ToolsSecure_InitializeComponent_Perhaps_you_know; //Perhaps you know
            


            // ReadState sets the checkbox to the installed state without starting secdel.exe, even
            // though InitializeComponent has already attached the handler.
            ReadState();
            SetSkin();
        }

        private void SetSkin()
        {
            lbSystemTools.StateCommon.TextColor =lbWarning.StateCommon.TextColor = Skin.LinksTextColor;
            lbPerhapsText.StateCommon.TextColor = lbSecureFileEraser.StateCommon.TextColor = kryptonWrapLabel2.StateCommon.TextColor = kryptonWrapLabel1.StateCommon.TextColor = lbAddAn.StateCommon.TextColor = lbSystemToolsLongText.StateCommon.TextColor = Skin.GlobalTextColor;

        }
        #endregion

        #region UpdateGUI
        private void ReadState()
        {
            // Update state of right click installed
            cbFiles.CheckedChanged -= cbFiles_CheckedChanged;
            cbFiles.Checked = Helper.Helper.RightClickInstalled;
            cbFiles.CheckedChanged += cbFiles_CheckedChanged;
        }

        public void UpdateGui()
        {
            ReadState();

            // An installed entry is removed once an unregistered trial has expired.
            // InstallUninstallKey calls ReadState again, so the checkbox then shows the result.
            if(!Global.IsRegistered && Global.TrialExpired && cbFiles.Checked)
            {
                InstallUninstallKey(false);
            }
        }
        #endregion

        #region SetControls
        /// <summary>
        /// Adds the parent's shared header labels and borders to this page. lbScan is hidden here.
        /// </summary>
        public ToolsSecure(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder1, ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder2)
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
        #endregion

        #region Properties
        /// <summary>
        /// Child frame needs reference to our baseframe.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        #endregion

        #region Events
        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        private void ToolsSecure_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Tools);
        }

        private void cbFiles_CheckedChanged(object sender, EventArgs e)
        {
            // Flipping Checked back with the handler detached undoes the user's click without
            // running secdel.exe.
            if (!Global.IsRegistered && Global.TrialExpired)
            {
                BaseFrm.ShowTrialExpired();
                cbFiles.CheckedChanged -= cbFiles_CheckedChanged;
                cbFiles.Checked = !cbFiles.Checked;
                cbFiles.CheckedChanged += cbFiles_CheckedChanged;
                return;
            }

            // Ticked means install and unticked means uninstall.
            InstallUninstallKey(cbFiles.Checked);

        }

        private void InstallUninstallKey(bool install)
        {

            string fullFilePath = Application.ExecutablePath;
            string path = Path.GetDirectoryName(fullFilePath);
            string secDelPath = Path.Combine(path, "secdel.exe");
            // Try installing or uninstalling
            var startInfo = new ProcessStartInfo(secDelPath);
            if (Helper.Helper.VistaAndAbove)
                startInfo.Verb = "runas";
            var proc = new Process
            {
                EnableRaisingEvents = true,
                StartInfo = startInfo
            };

            try
            {
                if (install)
                {
                    startInfo.Arguments = "install";
                    proc.Start();
                    // WaitForExit blocks until secdel.exe finishes, so the ReadState call below
                    // sees the final state.
                    proc.WaitForExit();
                }
                else
                {
                    startInfo.Arguments = "uninstall";
                    proc.Start();
                    proc.WaitForExit();
                }
            }
            catch { }
            proc.Dispose();


            ReadState();
        }

        private void lbHelp_Click_1(object sender, EventArgs e)
        {
            // Opens the support address kept in Global.Support.
            Helper.Helper.GotoWeb(Global.Support);
        }

        private void btnSettings_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.Settings_Click(sender, e);
        }
        #endregion
    }
}
