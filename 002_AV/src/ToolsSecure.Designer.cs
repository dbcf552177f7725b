using AV.Buttons;
using ComponentFactory.Krypton.Toolkit;

namespace AV
{
    partial class ToolsSecure
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Main_CloseX btnCloseX;
        private Main_Minimaze btnMin;
        private KryptonWrapLabel lbSystemToolsLongText;
        private KryptonWrapLabel lbSystemTools;
        private KryptonWrapLabel lbSecureFileEraser;
        private KryptonWrapLabel lbAddAn;
        private KryptonWrapLabel lbPerhapsText;
        private KryptonWrapLabel lbWarning;
        private KryptonWrapLabel kryptonWrapLabel1;
        private KryptonCheckBox cbFiles;
        private KryptonWrapLabel kryptonWrapLabel2;
        private TabSettings btnBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TransparentFlowPanel tfpPhone;
        public KryptonWrapLabel lbPhone;
        private Main_Settings btnSettings;
        public Main_Help btnHelp;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSystemToolsLongText = new KryptonWrapLabel();
            this.lbSystemTools = new KryptonWrapLabel();
            this.lbSecureFileEraser = new KryptonWrapLabel();
            this.lbAddAn = new KryptonWrapLabel();
            this.lbPerhapsText = new KryptonWrapLabel();
            this.lbWarning = new KryptonWrapLabel();
            this.kryptonWrapLabel1 = new KryptonWrapLabel();
            this.cbFiles = new KryptonCheckBox();
            this.kryptonWrapLabel2 = new KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBack = new TabSettings();
            this.btnMin = new Main_Minimaze();
            this.btnCloseX = new Main_CloseX();
            this.tfpPhone = new TransparentFlowPanel();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnHelp = new AV.Buttons.Main_Help();
            this.btnSettings = new AV.Buttons.Main_Settings();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tfpPhone.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSystemToolsLongText
            // 
            this.lbSystemToolsLongText.AutoEllipsis = true;
            this.lbSystemToolsLongText.AutoSize = false;
            this.lbSystemToolsLongText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.ForeColor = System.Drawing.Color.White;
            this.lbSystemToolsLongText.Location = new System.Drawing.Point(0, 114);
            this.lbSystemToolsLongText.Name = "lbSystemToolsLongText";
            this.lbSystemToolsLongText.Size = new System.Drawing.Size(850, 36);
            this.lbSystemToolsLongText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemToolsLongText.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSystemToolsLongText.Text = "System Tools provide you abillity to view and rearrange computer settings ";
            this.lbSystemToolsLongText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbSystemTools
            // 
            this.lbSystemTools.AutoEllipsis = true;
            this.lbSystemTools.AutoSize = false;
            this.lbSystemTools.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbSystemTools.Location = new System.Drawing.Point(125, 80);
            this.lbSystemTools.Name = "lbSystemTools";
            this.lbSystemTools.Size = new System.Drawing.Size(600, 24);
            this.lbSystemTools.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSystemTools.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbSystemTools.Text = "SYSTEM TOOLS";
            this.lbSystemTools.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSecureFileEraser
            // 
            this.lbSecureFileEraser.AutoEllipsis = true;
            this.lbSecureFileEraser.AutoSize = false;
            this.lbSecureFileEraser.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraser.ForeColor = System.Drawing.Color.White;
            this.lbSecureFileEraser.Location = new System.Drawing.Point(225, 206);
            this.lbSecureFileEraser.Name = "lbSecureFileEraser";
            this.lbSecureFileEraser.Size = new System.Drawing.Size(400, 23);
            this.lbSecureFileEraser.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraser.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSecureFileEraser.Text = "Secure File Eraser";
            this.lbSecureFileEraser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAddAn
            // 
            this.lbAddAn.AutoEllipsis = true;
            this.lbAddAn.AutoSize = false;
            this.lbAddAn.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAddAn.ForeColor = System.Drawing.Color.White;
            this.lbAddAn.Location = new System.Drawing.Point(0, 234);
            this.lbAddAn.Name = "lbAddAn";
            this.lbAddAn.Size = new System.Drawing.Size(850, 40);
            this.lbAddAn.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAddAn.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAddAn.Text = "Add an \"Erase Files\" option to your MS Windows Explorer menu to completly and se" +
                "curly delete files.";
            this.lbAddAn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPerhapsText
            // 
            this.lbPerhapsText.AutoEllipsis = true;
            this.lbPerhapsText.AutoSize = false;
            this.lbPerhapsText.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPerhapsText.ForeColor = System.Drawing.Color.White;
            this.lbPerhapsText.Location = new System.Drawing.Point(0, 283);
            this.lbPerhapsText.Name = "lbPerhapsText";
            this.lbPerhapsText.Size = new System.Drawing.Size(850, 90);
            this.lbPerhapsText.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPerhapsText.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPerhapsText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbWarning
            // 
            this.lbWarning.AutoSize = false;
            this.lbWarning.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbWarning.Location = new System.Drawing.Point(0, 392);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(140, 18);
            this.lbWarning.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWarning.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbWarning.Text = "WARNING:";
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoEllipsis = true;
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(140, 392);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(710, 36);
            this.kryptonWrapLabel1.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel1.Text = "If you attempting to delete a shortcut, the target file will be erased, not the s" +
                "hortcut.\n";
            // 
            // cbFiles
            // 
            this.cbFiles.Images.CheckedDisabled = global::AV.Properties.Resources.tick_checked_disabled;
            this.cbFiles.Images.CheckedNormal = global::AV.Properties.Resources.tick_checked;
            this.cbFiles.Images.CheckedPressed = global::AV.Properties.Resources.tick_checked;
            this.cbFiles.Images.CheckedTracking = global::AV.Properties.Resources.tick_checked;
            this.cbFiles.Images.UncheckedDisabled = global::AV.Properties.Resources.tick_unchecked_disabled;
            this.cbFiles.Images.UncheckedNormal = global::AV.Properties.Resources.tick_unchecked;
            this.cbFiles.Images.UncheckedPressed = global::AV.Properties.Resources.tick_unchecked;
            this.cbFiles.Images.UncheckedTracking = global::AV.Properties.Resources.tick_unchecked;
            this.cbFiles.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;

            this.cbFiles.Location = new System.Drawing.Point(113, 431);
            this.cbFiles.Name = "cbFiles";
            this.cbFiles.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cbFiles.Size = new System.Drawing.Size(21, 15);
            this.cbFiles.TabIndex = 282;
            this.cbFiles.Values.Text = "";
            this.cbFiles.CheckedChanged += new System.EventHandler(this.cbFiles_CheckedChanged);
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.AutoEllipsis = true;
            this.kryptonWrapLabel2.AutoSize = false;
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(140, 429);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(710, 36);
            this.kryptonWrapLabel2.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonWrapLabel2.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonWrapLabel2.Text = "If you attempting to delete a shortcut, the target file will be erased, not the s" +
                "hortcut.\n";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::AV.Properties.Resources.Tools_Secure_File_Eraser_active;
            this.pictureBox1.Location = new System.Drawing.Point(405, 160);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 316;
            this.pictureBox1.TabStop = false;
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
            this.btnBack.TabIndex = 299;
            this.btnBack.BtnClick += new System.EventHandler(this.btnBack_BtnClick);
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
            this.btnHelp.BtnClick += new System.EventHandler(this.lbHelp_Click_1);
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
            // ToolsSecure

            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.kryptonWrapLabel2);
            this.Controls.Add(this.cbFiles);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.lbWarning);
            this.Controls.Add(this.lbPerhapsText);
            this.Controls.Add(this.lbAddAn);
            this.Controls.Add(this.lbSecureFileEraser);
            this.Controls.Add(this.lbSystemToolsLongText);
            this.Controls.Add(this.lbSystemTools);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "ToolsSecure";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolsSecure_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
