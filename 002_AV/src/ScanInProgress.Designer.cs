#define LSB

namespace AV
{
    partial class ScanInProgress
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.lbScanInProgress = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.lbScanProgress = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSubtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRiskDetected = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbTimeElapsed = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbFilesScaned = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.colRiskLevel = new System.Windows.Forms.ColumnHeader();
            this.colCleanAction = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colRiskName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colRiskCategory = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colRiskTraces = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerForTimeElapsed = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnHelp = new AV.Buttons.Main_Help();
            this.btnSettings = new AV.Buttons.Main_Settings();
            this.tfpPhone = new TransparentFlowPanel();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnCancel = new AV.Buttons.TabSettings();
            this.btnMin = new AV.Buttons.Main_Minimaze();
            this.btnCloseX = new AV.Buttons.Main_CloseX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tfpPhone.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbScanInProgress
            // 
            this.lbScanInProgress.AutoEllipsis = true;
            this.lbScanInProgress.AutoSize = false;
            this.lbScanInProgress.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanInProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbScanInProgress.Location = new System.Drawing.Point(125, 80);
            this.lbScanInProgress.Name = "lbScanInProgress";
            this.lbScanInProgress.Size = new System.Drawing.Size(600, 24);
            this.lbScanInProgress.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanInProgress.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbScanInProgress.Text = "SCAN IN PROGRESS";
            this.lbScanInProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.Images.CheckBox.CheckedNormal = global::AV.Properties.Resources.radio_checked;
            this.kryptonPalette1.Images.CheckBox.CheckedPressed = global::AV.Properties.Resources.radio_checked;
            this.kryptonPalette1.Images.CheckBox.CheckedTracking = global::AV.Properties.Resources.radio_checked;
            this.kryptonPalette1.Images.CheckBox.UncheckedNormal = global::AV.Properties.Resources.radio_unchecked;
            this.kryptonPalette1.Images.CheckBox.UncheckedPressed = global::AV.Properties.Resources.radio_unchecked;
            this.kryptonPalette1.Images.CheckBox.UncheckedTracking = global::AV.Properties.Resources.radio_unchecked;
            // 
            // lbScanProgress
            // 
            this.lbScanProgress.AutoEllipsis = true;
            this.lbScanProgress.AutoSize = false;
            this.lbScanProgress.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanProgress.ForeColor = System.Drawing.Color.White;
            this.lbScanProgress.Location = new System.Drawing.Point(36, 275);
            this.lbScanProgress.Name = "lbScanProgress";
            this.lbScanProgress.Size = new System.Drawing.Size(780, 18);
            this.lbScanProgress.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbScanProgress.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbScanProgress.Text = "Scanning files";
            this.lbScanProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSubtitle
            // 
            this.lbSubtitle.AutoEllipsis = true;
            this.lbSubtitle.AutoSize = false;
            this.lbSubtitle.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.ForeColor = System.Drawing.Color.White;
            this.lbSubtitle.Location = new System.Drawing.Point(0, 114);
            this.lbSubtitle.Name = "lbSubtitle";
            this.lbSubtitle.Size = new System.Drawing.Size(850, 36);
            this.lbSubtitle.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubtitle.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSubtitle.Text = "Antivirus is currently scanning your computer.Other features may be used during s" +
    "canning.";
            this.lbSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRiskDetected
            // 
            this.lbRiskDetected.AutoEllipsis = true;
            this.lbRiskDetected.AutoSize = false;
            this.lbRiskDetected.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRiskDetected.ForeColor = System.Drawing.Color.White;
            this.lbRiskDetected.Location = new System.Drawing.Point(35, 299);
            this.lbRiskDetected.Name = "lbRiskDetected";
            this.lbRiskDetected.Size = new System.Drawing.Size(220, 18);
            this.lbRiskDetected.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRiskDetected.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbRiskDetected.Text = "Risk detected:";
            this.lbRiskDetected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTimeElapsed
            // 
            this.lbTimeElapsed.AutoEllipsis = true;
            this.lbTimeElapsed.AutoSize = false;
            this.lbTimeElapsed.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTimeElapsed.ForeColor = System.Drawing.Color.White;
            this.lbTimeElapsed.Location = new System.Drawing.Point(260, 299);
            this.lbTimeElapsed.Name = "lbTimeElapsed";
            this.lbTimeElapsed.Size = new System.Drawing.Size(270, 18);
            this.lbTimeElapsed.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTimeElapsed.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbTimeElapsed.Text = "-";
            this.lbTimeElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFilesScaned
            // 
            this.lbFilesScaned.AutoEllipsis = true;
            this.lbFilesScaned.AutoSize = false;
            this.lbFilesScaned.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFilesScaned.ForeColor = System.Drawing.Color.White;
            this.lbFilesScaned.Location = new System.Drawing.Point(543, 299);
            this.lbFilesScaned.Name = "lbFilesScaned";
            this.lbFilesScaned.Size = new System.Drawing.Size(270, 18);
            this.lbFilesScaned.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbFilesScaned.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbFilesScaned.Text = "-";
            this.lbFilesScaned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colRiskLevel
            // 
            this.colRiskLevel.DisplayIndex = 4;
            this.colRiskLevel.Text = Translation.Strings.Risk_level;
            this.colRiskLevel.Width = 210;
            // 
            // colCleanAction
            // 
            this.colCleanAction.DisplayIndex = 0;
            this.colCleanAction.Text = Translation.Strings.Action_To_Take;
            this.colCleanAction.Width = 119;
            // 
            // colRiskName
            // 
            this.colRiskName.DisplayIndex = 1;
            this.colRiskName.Text = Translation.Strings.Risk_name;
            this.colRiskName.Width = 140;
            // 
            // colRiskCategory
            // 
            this.colRiskCategory.DisplayIndex = 2;
            this.colRiskCategory.Text = Translation.Strings.Risk_category;
            this.colRiskCategory.Width = 183;
            // 
            // colRiskTraces
            // 
            this.colRiskTraces.DisplayIndex = 3;
            this.colRiskTraces.Text = Translation.Strings.Risk_traces;
            this.colRiskTraces.Width = 110;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::AV.Properties.Resources.scan_gif;
            this.pictureBox1.Location = new System.Drawing.Point(170, 151);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(510, 95);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 238;
            this.pictureBox1.TabStop = false;
            // 
            // timerForTimeElapsed
            // 
            this.timerForTimeElapsed.Interval = 1000;
            this.timerForTimeElapsed.Tick += new System.EventHandler(this.timerForTimeElapsed_Tick);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(100, 11);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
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
            // btnCancel
            // 
            this.btnCancel.ColorText = System.Drawing.Color.White;
            this.btnCancel.ColorTextDisabledColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.ImageDisabled = global::AV.Properties.Resources.TabSettings_Disabled;
            this.btnCancel.ImageNormal = global::AV.Properties.Resources.Btn_tabSettings__normal;
            this.btnCancel.ImagePressed = global::AV.Properties.Resources.Btn_tabSettings__pressed;
            this.btnCancel.ImageTracking = global::AV.Properties.Resources.Btn_tabSettings_hover;
            this.btnCancel.Location = new System.Drawing.Point(715, 470);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.TabIndex = 199;
            this.btnCancel.BtnClick += new System.EventHandler(this.btnCancel_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Location = new System.Drawing.Point(787, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(30, 30);
            this.btnMin.TabIndex = 149;
            this.btnMin.BtnClick += new System.EventHandler(this.btnMin_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(820, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(30, 30);
            this.btnCloseX.TabIndex = 148;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // ScanInProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbFilesScaned);
            this.Controls.Add(this.lbTimeElapsed);
            this.Controls.Add(this.lbRiskDetected);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.Controls.Add(this.lbSubtitle);
            this.Controls.Add(this.lbScanProgress);
            this.Controls.Add(this.lbScanInProgress);
            this.DoubleBuffered = true;
            this.Name = "ScanInProgress";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScanInProgress_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public delegate void TimeElapsed(uint timeNow, uint timePrev);
        ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanInProgress;
        ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbScanProgress;
        ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSubtitle;
        AV.Buttons.Main_Minimaze btnMin;
        AV.Buttons.Main_CloseX btnCloseX;
        AV.Buttons.TabSettings btnCancel;
        ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRiskDetected;
        ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbTimeElapsed;
        ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbFilesScaned;
        private System.Windows.Forms.ColumnHeader colCleanAction;
        private System.Windows.Forms.ColumnHeader colRiskName;
        private System.Windows.Forms.ColumnHeader colRiskCategory;
        private System.Windows.Forms.ColumnHeader colRiskTraces;
        private System.Windows.Forms.ColumnHeader colRiskLevel;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Timer timerForTimeElapsed;
        private System.Windows.Forms.ImageList imageList;
        TransparentFlowPanel tfpPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        private AV.Buttons.Main_Settings btnSettings;
        public AV.Buttons.Main_Help btnHelp;
    }
}
