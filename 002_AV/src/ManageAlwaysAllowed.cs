/*
 * Shows the always-allowed exclusion list as a checkbox list, and lets the user add entries
 * through a dialog, check entries and delete them. UpdateGui reloads the entries from
 * AlwaysAllowed.Load and rebuilds the rows. Each row's Tag carries its ExcludedItem, so
 * UpdateAlwaysAllowed can rebuild the full list from the rows and send it through
 * Helper.Global.Proxy after every add or delete. UpdateButtons keeps the Select All caption and
 * the enabled state of both buttons in step with how many rows are checked. BaseFrm must be set
 * before the title-bar, Back, Add, Settings or mouse-down handlers run, because they call into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AV.ListView;
using AV.Properties;
using AV.Buttons;
using ComponentFactory.Krypton.Toolkit;

using Helper;
using Setup;
using AvSrvEngine;
using AV.Translation;

namespace AV
{
	public class ManageAlwaysAllowed : UserControl

    {
        #region  --  Vars
        /// <summary>
        /// Created in InitializeList rather than InitializeComponent, so it stays null until that
        /// call in the constructor.
        /// </summary>
        private ListView.GlacialList list;
        private IContainer components = null;

        private Buttons.Main_CloseX btnCloseX;
        private Buttons.Main_Minimaze btnMin;

        private KryptonWrapLabel lbManageLongText;
        private KryptonWrapLabel lbAllowed;
        private AV.Buttons.TabSettings btnDelete;
        private AV.Buttons.TabSettings btnBack;
        private AV.Buttons.TabSettings btnAdd;
        private AV.Buttons.TabSettings btnSelectAll;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbManageTitle;
        private PictureBox pictureBox1;
        private TransparentFlowPanel tfpPhone;
        public KryptonWrapLabel lbPhone;
        private Buttons.Main_Settings btnSettings;
        public Main_Help btnHelp;
        #endregion

        #region  --  Init
        /// <summary>
        /// InitializeList must run before the column setup below, because that setup uses list.
        /// Column widths are scaled by DpiRatio: 544 at a ratio of 1.25 gives 680 pixels.
        /// </summary>
        public ManageAlwaysAllowed()
        {
            InitializeComponent();
            InitializeList();

            // The translated title is a format string, and LabelSetup.LabelName fills its
            // placeholder.
            lbManageTitle.Text = string.Format(AV.Translation.Strings.Manage_lbManage, LabelSetup.LabelName);
            lbManageLongText.Text = AV.Translation.Strings.Manage_lbManageLongText;
            lbAllowed.Text = AV.Translation.Strings.Manage_lbAllowed;

            btnAdd.Text = AV.Translation.Strings.Add;
            btnSelectAll.Text = AV.Translation.Strings.SelectAll;
            btnDelete.Text = AV.Translation.Strings.Delete_from_list;
            btnBack.Text = AV.Translation.Strings.Back;

            // The column order must match the SubItems order in AddItemToList: value, type, then
            // date.
            list.Columns.Add(Strings.ToolsPCExplorer_List_File_name, (int)(544 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Type, (int)(110 * BaseForm.DpiRatio));
            list.Columns.Add(Strings.Date_added, (int)(110 * BaseForm.DpiRatio));
            // Only the first column gets checkboxes, so CheckedItems and SetChecked work on that
            // column.
            list.Columns[0].CheckBoxes = true;

            // Delete starts disabled because no row is checked yet.
            btnDelete.Enabled = false;
            SetSkin();
        }

        /// <summary>
        /// Runs after InitializeComponent, so these skin colours replace the colours the designer
        /// set on the same labels.
        /// </summary>
        private void SetSkin()
        {
            lbManageTitle.StateCommon.TextColor = Skin.LinksTextColor;
            lbManageLongText.StateCommon.TextColor = lbAllowed.StateCommon.TextColor = Skin.GlobalTextColor;
        }

        /// <summary>
        /// Moves the shared header labels and border edges into this page. Because a WinForms
        /// control has one parent, each Controls.Add takes the control away from its previous
        /// container. The scan label is hidden on this page.
        /// </summary>
        public ManageAlwaysAllowed(KryptonWrapLabel lbOverview, KryptonWrapLabel lbScan, KryptonWrapLabel lbManage, KryptonWrapLabel lbTools, KryptonWrapLabel lbVer, KryptonWrapLabel lbDotCom, KryptonBorderEdge kbBorder1, KryptonBorderEdge kbBorder2)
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
        /// Publicly write-only, with no null check, so handlers that use it fail until it is
        /// assigned.
        /// </summary>
        public BaseForm BaseFrm { private get; set; }


        private void btnCloseX_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.CloseXClick();
        }

        private void btnMin_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.MinimazeForm();
        }

        /// <summary>
        /// Passes mouse-down on the page background to the host form so it can move the window.
        /// </summary>
        private void ManageAlwaysAllowed_MouseDown(object sender, MouseEventArgs e)
        {
            BaseFrm.MoveMouse(e);
        }

        #endregion

        #region  --  UpdateGui  --

        /// <summary>
        /// Clears the rows before loading, so repeated calls do not duplicate entries. BeginUpdate
        /// and EndUpdate wrap the whole rebuild, and the buttons are recomputed from the new rows
        /// afterwards.
        /// </summary>
        public void UpdateGui()
        {
            list.BeginUpdate();

            list.Items.Clear();
            var allowed = AvSrvEngine.AlwaysAllowed.Load(null);
            foreach (var item in allowed.Items)
            {
                AddItemToList(item);
            }

            list.EndUpdate();

            UpdateButtons();
        }

        /// <summary>
        /// Builds one row from an entry: its value, its type name and its short date. The row is
        /// added at the end and the list repainted.
        /// </summary>
        private void AddItemToList(AvSrvEngine.ExcludedItem excludedItem)
        {
            var item = new GLItem();
            item.SubItems.Add(excludedItem.Value);
            item.SubItems.Add(excludedItem.Type.ToString());
            item.SubItems.Add(excludedItem.DateAdded.ToShortDateString());
            // UpdateAlwaysAllowed casts every Tag back to ExcludedItem, so each row must carry one
            // here.
            item.Tag = excludedItem;
            list.Items.Add(item);
            list.Refresh();
        }

        #endregion  //  UpdateGUI


        #region  --  ButtonClicks  --

        private void btnBack_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.ShowPage(Page.Manage);
        }

        /// <summary>
        /// Dims the host, shows the add dialog modally, then undims. A null Item means nothing was
        /// added, and only a non-null Item adds a row and sends the full list. The dialog is
        /// disposed only after Item has been read.
        /// </summary>
        private void btnAdd_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.DimAll(); popAddAllowed frm = new popAddAllowed(); frm.ShowDialog();
            BaseFrm.UnDimAll();
            if (frm.Item != null)
            {
                AddItemToList(frm.Item);
                UpdateAlwaysAllowed();
            }
            frm.Dispose();

            // Only the enabled state is refreshed here. The caption stays as it was, because a new
            // row is unchecked.
            btnSelectAll.Enabled = list.Items.Count > 0;
        }

        /// <summary>
        /// Decides the direction by comparing the caption text. Unselect All unchecks every row,
        /// and anything else checks every row. UpdateButtons then recomputes the caption from the
        /// real counts: with 3 rows all checked it shows Unselect All.
        /// </summary>
        private void btnSelectAll_BtnClick(object sender, EventArgs e)
        {
            if (btnSelectAll.Text == Strings.btnUnselectAll)
            {
                foreach (GLItem item in list.Items)
                {
                    item.SetChecked(false);
                }
                btnSelectAll.Text = Strings.SelectAll;
            }
            else
            {
                foreach (GLItem item in list.Items)
                {
                    item.SetChecked(true);
                }
                btnSelectAll.Text = Strings.btnUnselectAll;
            }
            UpdateButtons();
        }

        /// <summary>
        /// Removes every checked row, then sends the remaining rows as the new list. No checked
        /// rows remain, so Delete is disabled. When the list becomes empty, Select All is reset to
        /// its default caption and disabled.
        /// </summary>
        private void btnDelete_BtnClick(object sender, EventArgs e)
        {
            list.Items.RemoveRange(list.CheckedItems());
            list.Refresh(); btnDelete.Enabled = false;
            UpdateAlwaysAllowed();

            var isEmpty = list.Items.Count == 0;
            if (isEmpty)
            {
                btnSelectAll.Text = Strings.SelectAll;
            }
            btnSelectAll.Enabled = !isEmpty;
        }

        #endregion

        #region  --  Other...  --

        /// <summary>
        /// A click may have toggled a checkbox, so the Delete and Select All states are recomputed
        /// from the current check count.
        /// </summary>
        private void list_ItemClicked(object sender, ClickEventArgs e)
        {
            btnDelete.Enabled = list.CheckedItemsCount() > 0;
            UpdateButtons();
        }

        /// <summary>
        /// Opens the support address held in Helper.Global.Support.
        /// </summary>
        private void lbHelp_Click(object sender, System.EventArgs e)
        {
            Helper.Helper.GotoWeb(Helper.Global.Support);
        }

        /// <summary>
        /// Sends the whole list, not just the change, in row order. The list capacity is set to the
        /// row count: 5 rows give a list of 5 entries.
        /// </summary>
        private void UpdateAlwaysAllowed()
        {
            var allItems = new List<ExcludedItem>(list.Items.Count);
            foreach (GLItem itm in list.Items)
            {
                allItems.Add((ExcludedItem)itm.Tag);
            }
            Helper.Global.Proxy.UpdateAlwaysAllowed(allItems);
        }
        /// <summary>
        /// The caption is Unselect All only when there are rows and all of them are checked. With 4
        /// rows and 4 checked it reads Unselect All. With 4 rows and 3 checked, or with 0 rows, it
        /// reads Select All, and with 0 rows the button is also disabled. Delete is enabled when at
        /// least one row is checked.
        /// </summary>
        private void UpdateButtons()
        {
            btnSelectAll.Enabled = list.Items.Count > 0;
            btnSelectAll.Text = list.Items.Count > 0
                && list.Items.Count == list.CheckedItemsCount()
                                          ? Strings.btnUnselectAll
                                          : Strings.SelectAll;
            btnDelete.Enabled = list.CheckedItemsCount() > 0;
        }
        #endregion

        #region Component Designer

        /// <summary>
        /// Builds the list in code so that its position, size and row heights can be scaled by
        /// DpiRatio. ItemHeight 24 at a ratio of 1.5 gives 36 pixels.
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
            // These checkbox images draw the checks in the first column.
            this.list.CheckBoxChecked = Resources.checkbox_check;
            this.list.CheckBoxUnchecked = Resources.checkbox_uncheck;
            this.list.CheckBoxUncheckedDisabled = Resources.checkbox_uncheck;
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
            this.list.HeaderHeight = (int)(BaseForm.DpiRatio*22);
            this.list.HeaderVisible = true;
            this.list.HeaderWordWrap = false;
            this.list.HotColumnTracking = false;
            this.list.HotItemTracking = true;
            this.list.HotTrackingColor = System.Drawing.Color.SlateGray;
            this.list.HoverEvents = false;
            this.list.HoverTime = 1;
            this.list.ImageColumnAccending = Resources.triangle2;
            this.list.ImageColumnDescending = Resources.triangle1;
            this.list.ImageList = null;
            this.list.ItemHeight = (int)(BaseForm.DpiRatio * 24);
            this.list.ItemWordWrap = false;
            this.list.Location = new System.Drawing.Point((int)(BaseForm.DpiRatio*35), (int)(BaseForm.DpiRatio*250));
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
            this.list.Size = new System.Drawing.Size((int)(BaseForm.DpiRatio * 780), (int)(BaseForm.DpiRatio * 210));
            this.list.SortType = AV.ListView.SortTypes.InsertionSort;
            this.list.SuperFlatClickedColor = System.Drawing.Color.LightBlue;
            this.list.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.list.TabIndex = 325;
            this.list.Text = "list";
            this.list.Padding = new Padding((int)(BaseForm.DpiRatio*5), 0, 0, 0);
            // Every item click runs list_ItemClicked, which keeps the buttons in step with the
            // checkboxes.
            this.list.ItemClicked += new AV.ListView.GlacialList.ClickedEventHandler(this.list_ItemClicked);


            this.SuspendLayout();
            // The list is added after the designer controls, inside a suspended layout.
            Controls.Add(list);
            this.ResumeLayout();
        }

        /// <summary>
        /// Passes the click, with its sender and arguments, to the host form's settings handler.
        /// </summary>
        private void btnSettings_BtnClick(object sender, EventArgs e)
        {
            BaseFrm.Settings_Click(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when disposing from code, then lets the base class
            // release the control and its children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.lbManageLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbAllowed = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbManageTitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.btnDelete = new AV.Buttons.TabSettings();
			this.btnBack = new AV.Buttons.TabSettings();
			this.btnAdd = new AV.Buttons.TabSettings();
			this.btnSelectAll = new AV.Buttons.TabSettings();
			this.btnMin = new AV.Buttons.Main_Minimaze();
			this.btnCloseX = new AV.Buttons.Main_CloseX();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tfpPhone = new AV.TransparentFlowPanel();
			this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.btnHelp = new AV.Buttons.Main_Help();
			this.btnSettings = new AV.Buttons.Main_Settings();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tfpPhone.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbManageLongText
			// 
			this.lbManageLongText.AutoEllipsis = true;
			this.lbManageLongText.AutoSize = false;
			this.lbManageLongText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbManageLongText.ForeColor = System.Drawing.Color.White;
			this.lbManageLongText.Location = new System.Drawing.Point(0, 114);
			this.lbManageLongText.Name = "lbManageLongText";
			this.lbManageLongText.Size = new System.Drawing.Size(850, 36);
			this.lbManageLongText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbManageLongText.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbManageLongText.Text = "Manage your history, quarantine, blocked risks, allowed risks and schedule scans " +
	"of your computerof your computer";
			this.lbManageLongText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbAllowed
			// 
			this.lbAllowed.AutoEllipsis = true;
			this.lbAllowed.AutoSize = false;
			this.lbAllowed.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbAllowed.ForeColor = System.Drawing.Color.White;
			this.lbAllowed.Location = new System.Drawing.Point(225, 204);
			this.lbAllowed.Name = "lbAllowed";
			this.lbAllowed.Size = new System.Drawing.Size(400, 23);
			this.lbAllowed.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbAllowed.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbAllowed.Text = "Always allowed";
			this.lbAllowed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbManageTitle
			// 
			this.lbManageTitle.AutoEllipsis = true;
			this.lbManageTitle.AutoSize = false;
			this.lbManageTitle.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbManageTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
			this.lbManageTitle.Location = new System.Drawing.Point(125, 80);
			this.lbManageTitle.Name = "lbManageTitle";
			this.lbManageTitle.Size = new System.Drawing.Size(600, 24);
			this.lbManageTitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbManageTitle.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
			this.lbManageTitle.Text = "MANAGE Antivirus";
			this.lbManageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnDelete
			// 
			this.btnDelete.ColorText = System.Drawing.Color.White;
			this.btnDelete.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
			this.btnDelete.Enabled = false;
			this.btnDelete.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnDelete.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnDelete.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnDelete.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnDelete.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnDelete.Location = new System.Drawing.Point(350, 470);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(150, 25);
			this.btnDelete.TabIndex = 240;
			this.btnDelete.BtnClick += new System.EventHandler(this.btnDelete_BtnClick);
			// 
			// btnBack
			// 
			this.btnBack.ColorText = System.Drawing.Color.White;
			this.btnBack.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
			this.btnBack.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnBack.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnBack.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnBack.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnBack.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnBack.Location = new System.Drawing.Point(715, 470);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(100, 25);
			this.btnBack.TabIndex = 239;
			this.btnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
			// 
			// btnAdd
			// 
			this.btnAdd.ColorText = System.Drawing.Color.White;
			this.btnAdd.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
			this.btnAdd.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnAdd.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnAdd.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnAdd.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnAdd.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnAdd.Location = new System.Drawing.Point(35, 470);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(100, 25);
			this.btnAdd.TabIndex = 238;
			this.btnAdd.BtnClick += new System.EventHandler(this.btnAdd_BtnClick);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.ColorText = System.Drawing.Color.White;
			this.btnSelectAll.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
			this.btnSelectAll.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnSelectAll.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
			this.btnSelectAll.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
			this.btnSelectAll.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
			this.btnSelectAll.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
			this.btnSelectAll.Location = new System.Drawing.Point(175, 470);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(100, 25);
			this.btnSelectAll.TabIndex = 237;
			this.btnSelectAll.BtnClick += new System.EventHandler(this.btnSelectAll_BtnClick);
			// 
			// btnMin
			// 
			this.btnMin.BackColor = System.Drawing.Color.Transparent;
			this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMin.Location = new System.Drawing.Point(787, 0);
			this.btnMin.Name = "btnMin";
			this.btnMin.Size = new System.Drawing.Size(30, 30);
			this.btnMin.TabIndex = 9;
			this.btnMin.BtnClick += new System.EventHandler(this.btnMin_BtnClick);
			// 
			// btnCloseX
			// 
			this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
			this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCloseX.Location = new System.Drawing.Point(820, 0);
			this.btnCloseX.Name = "btnCloseX";
			this.btnCloseX.Size = new System.Drawing.Size(30, 30);
			this.btnCloseX.TabIndex = 8;
			this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::AV.Properties.Resources.Manage_Always_Allowed_active;
			this.pictureBox1.Location = new System.Drawing.Point(405, 160);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 40);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 316;
			this.pictureBox1.TabStop = false;
			// 
			// tfpPhone
			// 
			this.tfpPhone.BackColor = System.Drawing.Color.Transparent;
			this.tfpPhone.Controls.Add(this.lbPhone);
			this.tfpPhone.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.tfpPhone.Location = new System.Drawing.Point(400, 10);
			this.tfpPhone.Margin = new System.Windows.Forms.Padding(0);
			this.tfpPhone.Name = "tfpPhone";
			this.tfpPhone.Size = new System.Drawing.Size(300, 20);
			this.tfpPhone.TabIndex = 413;
			// 
			// lbPhone
			// 
			this.lbPhone.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbPhone.ForeColor = System.Drawing.Color.White;
			this.lbPhone.Location = new System.Drawing.Point(300, 0);
			this.lbPhone.Margin = new System.Windows.Forms.Padding(0);
			this.lbPhone.Name = "lbPhone";
			this.lbPhone.Size = new System.Drawing.Size(0, 20);
			this.lbPhone.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbPhone.StateCommon.TextColor = System.Drawing.Color.White;
			this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelp.Location = new System.Drawing.Point(721, 0);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(30, 30);
			this.btnHelp.TabIndex = 427;
			this.btnHelp.BtnClick += new System.EventHandler(this.lbHelp_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.BackColor = System.Drawing.Color.Transparent;
			this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSettings.Location = new System.Drawing.Point(754, 0);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(30, 30);
			this.btnSettings.TabIndex = 426;
			this.btnSettings.BtnClick += new System.EventHandler(this.btnSettings_BtnClick);
			// 
			// ManageAlwaysAllowed
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::AV.Properties.Resources.Overview;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnSettings);
			this.Controls.Add(this.tfpPhone);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lbManageTitle);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.lbAllowed);
			this.Controls.Add(this.lbManageLongText);
			this.Controls.Add(this.btnMin);
			this.Controls.Add(this.btnCloseX);
			this.DoubleBuffered = true;
			this.Name = "ManageAlwaysAllowed";
			this.Size = new System.Drawing.Size(850, 550);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ManageAlwaysAllowed_MouseDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tfpPhone.ResumeLayout(false);
			this.tfpPhone.PerformLayout();
			this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
