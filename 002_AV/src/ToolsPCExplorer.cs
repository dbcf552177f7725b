/*
 * Shows a startup-manager page. UpdateGui reads each value under the current user's Run registry
 * key, works out the file that command starts, asks the engine to scan it, and keeps the path and
 * a status text in _rows. FillList rebuilds the list control from _rows and tags each item with
 * its row array, so later handlers can change the status in place. The Allow button adds each
 * checked path to the always-allowed list, sends the whole list to the service, marks those rows
 * allowed and redraws. The other buttons forward to BaseFrm, which must be set before they are
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AV.Buttons;
using AV.ListView;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Microsoft.Win32;

namespace AV
{
    public class ToolsPCExplorer : UserControl
    {
        #region  --  Vars
        private GlacialList list;
        private Main_Help btnHelp;
        private Main_Settings btnSettings;
        private Main_Minimaze btnMin;
        private Main_CloseX btnCloseX;
        private KryptonWrapLabel lbSystemTools;
        private KryptonWrapLabel lbPCExplorer;
        private TabSettings btnAllow;
        private TabSettings btnBack;
        // One row per Run entry: { file path, status }.
        private readonly List<string[]> _rows = new List<string[]>();
        #endregion

        #region  --  Init
        public ToolsPCExplorer()
        {
            InitializeComponent();
            // The list is built here, after InitializeComponent, rather than in the designer code.
            // Column widths scale by BaseForm.DpiRatio, so at a ratio of 1.25 the 560 column
            // becomes 700.
            list = ScanFinished.NewList(35, 170, 780, 280);
            list.Columns.Add(Strings.ToolsPCExplorer_List_File_name, (int)(560 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.ToolsPCExplorer_Status, (int)(220 * BaseForm.DpiRatio));
            // Only the first column carries check boxes, and btnAllow reads them through
            // CheckedItems.
            list.Columns[0].CheckBoxes = true;
            Controls.Add(list);
            lbSystemTools.Text = Strings.Tools_lbSystemTools;
            lbPCExplorer.Text = Strings.Tools_Start_Up_manager;
            btnAllow.Text = Strings.ToolsPCExplorer_btnAllow;
            btnBack.Text = Strings.Back;
            lbSystemTools.StateCommon.TextColor = Skin.LinksTextColor;
            lbPCExplorer.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Adding the shared header labels and borders to Controls moves them onto this page.
        /// lbScan is hidden here.
        /// </summary>
        public ToolsPCExplorer(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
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
        /// The owner sets this. Every handler except help dereferences it, so a click while it is
        /// null throws.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }
        #endregion

        #region  --  UpdateGui  --
        /// <summary>
        /// Reads the current user's Run entries and scans the file each one starts.
        /// </summary>
        public void UpdateGui()
        {
            // Clearing first means each call replaces the rows instead of appending to them.
            _rows.Clear();
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                // OpenSubKey returns null when the key does not exist, and the list then ends up
                // empty.
                if (key != null)
                {
                    foreach (var name in key.GetValueNames())
                    {
                        // A null value becomes an empty string here. GetFilePath returns it
                        // unchanged, and GetStatus reports it as not found.
                        var path = GetFilePath(Convert.ToString(key.GetValue(name)));
                        _rows.Add(new[] { path, GetStatus(path) });
                    }
                }
            }
            FillList();
        }

        /// <summary>
        /// The file a command line starts, without its quotes and arguments.
        /// </summary>
        private static string GetFilePath(string command)
        {
            // Environment variables are expanded first so that a value like %ProgramFiles%\x.exe
            // can match File.Exists.
            command = Environment.ExpandEnvironmentVariables(command.Trim());
            if (command.StartsWith("\""))
            {
                // For "\"C:\A B\x.exe\" /min" this returns C:\A B\x.exe. With no closing quote,
                // Trim strips the lone leading quote instead.
                var end = command.IndexOf('"', 1);
                return end > 0 ? command.Substring(1, end - 1) : command.Trim('"');
            }
            if (File.Exists(command))
                return command;
            // An unquoted path may hold spaces: the first prefix that names a file wins.
            for (var i = command.IndexOf(' '); i > 0; i = command.IndexOf(' ', i + 1))
            {
                if (File.Exists(command.Substring(0, i)))
                    return command.Substring(0, i);
            }
            // If no prefix names a file, this falls back to the text before the first space, or to
            // the whole command when there is no space.
            var space = command.IndexOf(' ');
            return space > 0 ? command.Substring(0, space) : command;
        }

        /// <summary>
        /// A missing file gives Not found. Otherwise the engine scans the file and the result is
        /// Risk with the malware name when the engine reports one, or Safe. A failed scan is logged
        /// and shown as "-".
        /// </summary>
        private static string GetStatus(string path)
        {
            if (!File.Exists(path))
                return Strings.ToolsPCExplorer_Not_found;
            try
            {
                // UpdateGui waits on this call for each row in turn.
                var data = Global.Proxy.Engine.ScanFile(path, RunTypes.Manual, CleanAction.Reported);
                return data != null && data.MalwareInfo != null
                    ? string.Format(Strings.ToolsPCExplorer_Risk_0, data.MalwareInfo.Name)
                    : Strings.ToolsPCExplorer_Safe;
            }
            catch (Exception ex)
            {
                Logger.AppendLine(ex.ToString(), "ToolsPCExplorer.GetStatus", true);
                return "-";
            }
        }

        private void FillList()
        {
            // BeginUpdate and EndUpdate bracket the rebuild so the list repaints once.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var row in _rows)
            {
                var item = new GLItem();
                item.SubItems.Add(row[0]);
                item.SubItems.Add(row[1]);
                // Tag holds the same array that is in _rows, so btnAllow's write to row[1] shows
                // on the next FillList.
                item.Tag = row;
                list.Items.Add(item);
            }
            list.EndUpdate();
            list.Refresh();
        }
        #endregion

        #region  --  ButtonClicks  --
        /// <summary>
        /// The checked files join the always-allowed list.
        /// </summary>
        private void btnAllow_BtnClick(object sender, EventArgs e)
        {
            var allowed = AlwaysAllowed.Load(null);
            foreach (GLItem item in list.CheckedItems())
            {
                var row = (string[])item.Tag;
                // The case-insensitive match keeps one entry per path. A row is still marked
                // allowed when its path was already on the list.
                if (!allowed.Items.Exists(i => string.Equals(i.Value, row[0], StringComparison.OrdinalIgnoreCase)))
                    allowed.Items.Add(new ExcludedItem { Value = row[0], Type = AlwaysAllowedType.File, DateAdded = DateTime.Now });
                row[1] = Strings.Manage_lbAllowed;
            }
            // The full list is sent even when no item is checked.
            Global.Proxy.UpdateAlwaysAllowed(allowed.Items);
            FillList();
        }

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Mouse presses on the page background go to BaseFrm.MoveMouse.
        /// </summary>
        private void ToolsPCExplorer_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbSystemTools = new KryptonWrapLabel();
            this.lbPCExplorer = new KryptonWrapLabel();
            this.btnAllow = new TabSettings();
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
            // lbPCExplorer
            // 
            this.lbPCExplorer.AutoSize = false;
            this.lbPCExplorer.Location = new Point(125, 120);
            this.lbPCExplorer.Name = "lbPCExplorer";
            this.lbPCExplorer.Size = new Size(600, 24);
            this.lbPCExplorer.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold);
            this.lbPCExplorer.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnAllow
            // 
            this.btnAllow.ColorText = Color.White;
            this.btnAllow.ColorTextDisabledColor = Color.Gainsboro;
            this.btnAllow.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnAllow.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnAllow.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnAllow.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnAllow.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnAllow.Location = new Point(35, 470);
            this.btnAllow.Name = "btnAllow";
            this.btnAllow.Size = new Size(150, 25);
            this.btnAllow.BtnClick += new EventHandler(this.btnAllow_BtnClick);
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
            // ToolsPCExplorer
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
            this.Controls.Add(this.lbPCExplorer);
            this.Controls.Add(this.btnAllow);
            this.Controls.Add(this.btnBack);
            this.DoubleBuffered = true;
            this.Name = "ToolsPCExplorer";
            this.Size = new Size(850, 550);
            this.MouseDown += new MouseEventHandler(this.ToolsPCExplorer_MouseDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
