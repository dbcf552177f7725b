/*
 * Dialog for one always-allowed entry. The combo lists every AlwaysAllowedType value, and Browse
 * fills the text box with a file or folder path depending on the type. Ok builds an ExcludedItem
 * from the trimmed text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AV.Buttons;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    /// <summary>
    /// Asks for one always-allowed item. Item stays null unless OK is pressed with a value.
    /// </summary>
    public class popAddAllowed : Form
    {
        private KryptonWrapLabel lbTitle;
        internal ComboBox cbType;
        internal TextBox tbValue;
        private TabSettings btnBrowse;
        private TabSettings btnOk;
        private TabSettings btnCancel;

        public popAddAllowed()
        {
            InitializeComponent();
            // The combo holds the enum values themselves, so SelectedItem casts straight back to
            // AlwaysAllowedType.
            foreach (AlwaysAllowedType type in Enum.GetValues(typeof(AlwaysAllowedType)))
                cbType.Items.Add(type);
            // Selecting index 0 raises SelectedIndexChanged, which sets the Browse button's
            // initial enabled state.
            cbType.SelectedIndex = 0;
            lbTitle.Text = Strings.Manage_lbAllowed;
            btnBrowse.Text = Strings.Scan_btnBrowse;
            btnOk.Text = Strings.popAddAllowed_OK;
            btnCancel.Text = Strings.Cancel;
            lbTitle.StateCommon.TextColor = Skin.LinksTextColor;
        }

        public ExcludedItem Item { get; private set; }

        internal void Ok()
        {
            // Blank or whitespace-only input still ends with DialogResult OK, so callers must
            // check Item rather than the result alone.
            var value = tbValue.Text.Trim();
            if (value.Length > 0)
                Item = new ExcludedItem { Value = value, Type = (AlwaysAllowedType)cbType.SelectedItem, DateAdded = DateTime.Now };
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void btnOk_BtnClick(object sender, EventArgs e)
        {
            Ok();
        }

        private void btnCancel_BtnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Website has no picker. Every other type keeps Browse enabled.
            btnBrowse.Enabled = (AlwaysAllowedType)cbType.SelectedItem != AlwaysAllowedType.Website;
        }

        private void btnBrowse_BtnClick(object sender, EventArgs e)
        {
            // File opens a file picker, and any other type that reaches here opens a folder
            // browser.
            if ((AlwaysAllowedType)cbType.SelectedItem == AlwaysAllowedType.File)
            {
                using (var dlg = new OpenFileDialog())
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        tbValue.Text = dlg.FileName;
            }
            else
            {
                using (var dlg = new FolderBrowserDialog())
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        tbValue.Text = dlg.SelectedPath;
            }
        }

        private void InitializeComponent()
        {
            this.lbTitle = new KryptonWrapLabel();
            this.cbType = new ComboBox();
            this.tbValue = new TextBox();
            this.btnBrowse = new TabSettings();
            this.btnOk = new TabSettings();
            this.btnCancel = new TabSettings();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = false;
            this.lbTitle.Location = new Point(20, 15);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(400, 24);
            this.lbTitle.StateCommon.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold);
            this.lbTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Location = new Point(20, 60);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(100, 24);
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // tbValue
            // 
            this.tbValue.Location = new Point(130, 60);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(290, 24);
            // 
            // btnBrowse
            // 
            this.btnBrowse.ColorText = Color.White;
            this.btnBrowse.ColorTextDisabledColor = Color.Gainsboro;
            this.btnBrowse.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnBrowse.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnBrowse.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnBrowse.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnBrowse.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnBrowse.Location = new Point(320, 95);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(100, 25);
            this.btnBrowse.BtnClick += new EventHandler(this.btnBrowse_BtnClick);
            // 
            // btnOk
            // 
            this.btnOk.ColorText = Color.White;
            this.btnOk.ColorTextDisabledColor = Color.Gainsboro;
            this.btnOk.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnOk.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnOk.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnOk.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnOk.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnOk.Location = new Point(100, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 25);
            this.btnOk.BtnClick += new EventHandler(this.btnOk_BtnClick);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorText = Color.White;
            this.btnCancel.ColorTextDisabledColor = Color.Gainsboro;
            this.btnCancel.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
            this.btnCancel.ImageDisabled = Resources.TabSettings_Disabled;
            this.btnCancel.ImageNormal = Resources.Btn_tabSettings__normal;
            this.btnCancel.ImagePressed = Resources.Btn_tabSettings__pressed;
            this.btnCancel.ImageTracking = Resources.Btn_tabSettings_hover;
            this.btnCancel.Location = new Point(240, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 25);
            this.btnCancel.BtnClick += new EventHandler(this.btnCancel_BtnClick);
            // 
            // popAddAllowed
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.before_black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(440, 200);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "popAddAllowed";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
