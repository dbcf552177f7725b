/*
 * Builds the system-tools page: a hosted control with three tool entries, each a picture-box icon
 * plus a clickable "view" label. Both the icon and the label of an entry call the same handler,
 * which asks the host form to show that tool's page. The parameterless constructor translates
 * every label and then recolours it from the skin. BaseFrm must be set before the user clicks or
 * presses the mouse. Every handler except the help one dereferences it.
 */
#region Imports

using System;
using System.Windows.Forms;
using System.Drawing;
using Helper;
using AV.Properties;
using AV.Translation;

#endregion

namespace AV {
    public partial class Tools : UserControl {
       
        /// <summary>
        /// All Texts are Translated
        /// </summary>
        public Tools() {
            // InitializeComponent has to run first because it creates the labels assigned below.
            // The fixed designer texts are then replaced by translated strings.
            InitializeComponent();

            lbSystemTools.Text = Strings.Tools_lbSystemTools;
            lbSystemToolsLongText.Text = Strings.Tools_lbSystemToolsLongText;

            lbHistoryCleaner.Text = Strings.Tools_lbHistoryCleaner;
            lbHistoryCleanerSub.Text = Strings.Tools_lbHistoryCleanerSub;
            lbViewHistory.Text = Strings.Tools_lbViewHistory;

            lbSecureFileEraser.Text = Strings.Tools_lbSecureFileEraser;
            lbSecureFileEraserSub.Text = Strings.Tools_lbSecureFileEraserSub;
            lbViewConfigure.Text = Strings.Tools_lbViewConfigure;

            // The three PC-explorer labels take their text from the start-up-manager strings, not
            // from strings named after the labels.
            lbPCExplorer.Text = Strings.Tools_Start_Up_manager;
            lbPCExplorerSub.Text = Strings.Tools_lbPCExplorerSub;
            lbViewPCExplorer.Text = Strings.Tools_View_Start_Up_manager;

            // Runs after the texts are set and replaces the designer's hard-coded white and red
            // text colours with the current skin's colours.
            SetSkin();
        }

        /// <summary>
        /// Applies the skin colors to the labels
        /// </summary>
        private void SetSkin() {
            // The heading and the three clickable "view" labels get the link colour. Every other
            // label gets the global text colour.
            lbSystemTools.StateCommon.TextColor =
                lbViewHistory.StateCommon.TextColor =
                lbViewConfigure.StateCommon.TextColor =
                lbViewPCExplorer.StateCommon.TextColor = Skin.LinksTextColor;

            lbSystemToolsLongText.StateCommon.TextColor =
                lbHistoryCleaner.StateCommon.TextColor =
                lbHistoryCleanerSub.StateCommon.TextColor =
                lbSecureFileEraser.StateCommon.TextColor =
                lbSecureFileEraserSub.StateCommon.TextColor =
                lbPCExplorer.StateCommon.TextColor =
                lbPCExplorerSub.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Initializes Controls
        /// </summary>
        public Tools(ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbOverview,
               ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScan,
               ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManage,
               ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTools,
               ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbVer,
               ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDotCom,
               ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder1,
               ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kbBorder2)
            : this() {

            // These controls are created elsewhere. WinForms removes a control from its previous
            // parent when it is added here, so they move onto this page.
            this.Controls.Add(lbOverview);
            this.Controls.Add(lbScan);
            this.Controls.Add(lbManage);
            this.Controls.Add(lbTools);
            this.Controls.Add(lbVer);
            this.Controls.Add(lbDotCom);
            this.Controls.Add(kbBorder1);
            this.Controls.Add(kbBorder2);

            // The scan label is passed in and added like the others but stays hidden on this page.
            lbScan.Visible = false;
        }

        /// <summary>
        /// gets or sets mainform
        /// </summary>
        public BaseForm BaseFrm { private get; set; }

        #region MainMenu

        /// <summary>
        /// Closes Form on Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseX_BtnClick(object sender, EventArgs e) {
            // Closing and minimizing are handled by the host form, not by this control.
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e) {
            BaseFrm.MinimazeForm();
        }

        #endregion

        #region Menu

        /// <summary>
        /// Shared by the history icon and the "View History cleaner" label, so both open the same
        /// page.
        /// </summary>
        private void btnHistoryCleaner_BtnClick(object sender, EventArgs e) {
            BaseFrm.ShowPage(Page.ToolsHistory);
        }

        private void btnSecureFileEraser_BtnClick(object sender, EventArgs e) {
            BaseFrm.ShowPage(Page.ToolsSecure);
        }

        private void btnPCExplorer_BtnClick(object sender, EventArgs e) {
            BaseFrm.ShowPage(Page.ToolsPCExplorer);
        }

        /// <summary>
        /// Raised only for presses on this control's own background, not on its child controls, and
        /// forwarded to the host form.
        /// </summary>
        private void Tools_MouseDown(object sender, MouseEventArgs e) {
            this.BaseFrm.MoveMouse(e);
        }

        private void lbHelp_Click(object sender, EventArgs e) {
            // The only handler that does not use BaseFrm, so it works even when BaseFrm is unset.
            Helper.Helper.GotoWeb(Helper.Global.Support);
        }

        /// <summary>
        /// Hover shows the "_active" image. The matching leave handler restores the image the
        /// designer assigned.
        /// </summary>
        private void btnHistoryCleaner_MouseEnter(object sender, EventArgs e) {
            btnHistoryCleaner.Image = Resources.Tools_History_Cleaner_active;
        }

        private void btnHistoryCleaner_MouseLeave(object sender, EventArgs e) {
            btnHistoryCleaner.Image = Resources.Tools_History_Cleaner;
        }

        private void btnSecureFileEraser_MouseEnter(object sender, EventArgs e) {
            btnSecureFileEraser.Image = Resources.Tools_Secure_File_Eraser_active;
        }

        private void btnSecureFileEraser_MouseLeave(object sender, EventArgs e) {
            btnSecureFileEraser.Image = Resources.Tools_Secure_File_Eraser;
        }

        private void btnPCExplorer_MouseEnter(object sender, EventArgs e) {
            btnPCExplorer.Image = Resources.Tools_PC_Explorer_active;
        }

        private void btnPCExplorer_MouseLeave(object sender, EventArgs e) {
            btnPCExplorer.Image = Resources.Tools_PC_Explorer;
        }

        /// <summary>
        /// The original sender and arguments are passed through unchanged to the host form's
        /// settings handler.
        /// </summary>
        private void btnSettings_BtnClick(object sender, EventArgs e) {
            BaseFrm.Settings_Click(sender, e);
        }

        #endregion
    }
}
