namespace AV
{
    partial class Overview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbSubscriptionWillExpire = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbExpDate = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbActiveProtection = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbThreatDefinition = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbNextScheduled = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbAV = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbLastScan = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pbScan = new System.Windows.Forms.PictureBox();
            this.chkbQuick = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkbDeep = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkbCustom = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbQuickScan = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbDeepScan = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbCustomScan = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnScan = new AV.Buttons.RoundButton();
            this.btnHelp = new AV.Buttons.Main_Help();
            this.btnSettings = new AV.Buttons.Main_Settings();
            this.tfpPhone = new AV.TransparentFlowPanel();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tableLayoutPanel1 = new AV.TransparentTablePanel();
            this.flowLayoutPanel1 = new AV.TransparentFlowPanel();
            this.lbProtectedYouFrom = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbRisks = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnRisk = new AV.Buttons.CircularImageButton();
            this.btnUpdate = new AV.Buttons.CircularImageButton();
            this.btnMin = new AV.Buttons.Main_Minimaze();
            this.btnCloseX = new AV.Buttons.Main_CloseX();
            ((System.ComponentModel.ISupportInitialize)(this.pbScan)).BeginInit();
            this.tfpPhone.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSubscriptionWillExpire
            // 
            this.lbSubscriptionWillExpire.AutoEllipsis = true;
            this.lbSubscriptionWillExpire.AutoSize = false;
            this.lbSubscriptionWillExpire.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubscriptionWillExpire.ForeColor = System.Drawing.Color.White;
            this.lbSubscriptionWillExpire.Location = new System.Drawing.Point(615, 497);
            this.lbSubscriptionWillExpire.Name = "lbSubscriptionWillExpire";
            this.lbSubscriptionWillExpire.Size = new System.Drawing.Size(216, 18);
            this.lbSubscriptionWillExpire.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSubscriptionWillExpire.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSubscriptionWillExpire.Text = "Your subscription will expire on:";
            this.lbSubscriptionWillExpire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbExpDate
            // 
            this.lbExpDate.AutoEllipsis = true;
            this.lbExpDate.AutoSize = false;
            this.lbExpDate.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbExpDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbExpDate.Location = new System.Drawing.Point(615, 515);
            this.lbExpDate.Name = "lbExpDate";
            this.lbExpDate.Size = new System.Drawing.Size(216, 23);
            this.lbExpDate.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbExpDate.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbExpDate.Text = "15.08.2014";
            this.lbExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbActiveProtection
            // 
            this.lbActiveProtection.AutoEllipsis = true;
            this.lbActiveProtection.AutoSize = false;
            this.lbActiveProtection.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActiveProtection.ForeColor = System.Drawing.Color.White;
            this.lbActiveProtection.Location = new System.Drawing.Point(345, 83);
            this.lbActiveProtection.Name = "lbActiveProtection";
            this.lbActiveProtection.Size = new System.Drawing.Size(160, 36);
            this.lbActiveProtection.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbActiveProtection.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbActiveProtection.Text = "Active protection:";
            this.lbActiveProtection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThreatDefinition
            // 
            this.lbThreatDefinition.AutoEllipsis = true;
            this.lbThreatDefinition.AutoSize = false;
            this.lbThreatDefinition.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatDefinition.ForeColor = System.Drawing.Color.White;
            this.lbThreatDefinition.Location = new System.Drawing.Point(527, 133);
            this.lbThreatDefinition.Name = "lbThreatDefinition";
            this.lbThreatDefinition.Size = new System.Drawing.Size(160, 54);
            this.lbThreatDefinition.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbThreatDefinition.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbThreatDefinition.Text = "Threath definitions:";
            this.lbThreatDefinition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNextScheduled
            // 
            this.lbNextScheduled.AutoEllipsis = true;
            this.lbNextScheduled.AutoSize = false;
            this.lbNextScheduled.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNextScheduled.ForeColor = System.Drawing.Color.White;
            this.lbNextScheduled.Location = new System.Drawing.Point(265, 370);
            this.lbNextScheduled.Name = "lbNextScheduled";
            this.lbNextScheduled.Size = new System.Drawing.Size(320, 18);
            this.lbNextScheduled.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNextScheduled.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbNextScheduled.Text = "Next scheduled scan:";
            this.lbNextScheduled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAV
            // 
            this.lbAV.AutoEllipsis = true;
            this.lbAV.AutoSize = false;
            this.lbAV.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAV.ForeColor = System.Drawing.Color.White;
            this.lbAV.Location = new System.Drawing.Point(225, 444);
            this.lbAV.Name = "lbAV";
            this.lbAV.Size = new System.Drawing.Size(400, 20);
            this.lbAV.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAV.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbAV.Text = "antivirus";
            this.lbAV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAV.Visible = false;
            // 
            // lbLastScan
            // 
            this.lbLastScan.AutoEllipsis = true;
            this.lbLastScan.AutoSize = false;
            this.lbLastScan.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLastScan.ForeColor = System.Drawing.Color.White;
            this.lbLastScan.Location = new System.Drawing.Point(325, 349);
            this.lbLastScan.Name = "lbLastScan";
            this.lbLastScan.Size = new System.Drawing.Size(200, 18);
            this.lbLastScan.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLastScan.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbLastScan.Text = "Last scan:";
            this.lbLastScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbScan
            // 
            this.pbScan.BackColor = System.Drawing.Color.Transparent;
            this.pbScan.Image = global::AV.Properties.Resources.btnScanOK;
            this.pbScan.Location = new System.Drawing.Point(162, 188);
            this.pbScan.Name = "pbScan";
            this.pbScan.Size = new System.Drawing.Size(160, 160);
            this.pbScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScan.TabIndex = 438;
            this.pbScan.TabStop = false;
            this.pbScan.MouseEnter += new System.EventHandler(this.pbScan_MouseEnter);
            this.pbScan.MouseLeave += new System.EventHandler(this.pbScan_MouseLeave);
            // 
            // chkbQuick
            // 
            this.chkbQuick.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkbQuick.Checked = true;
            this.chkbQuick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbQuick.Images.CheckedNormal = global::AV.Properties.Resources.main_radio_checked_normal;
            this.chkbQuick.Images.CheckedPressed = global::AV.Properties.Resources.main_radio_checked_pressed;
            this.chkbQuick.Images.CheckedTracking = global::AV.Properties.Resources.main_radio_checked_hover;
            this.chkbQuick.Images.UncheckedNormal = global::AV.Properties.Resources.main_radio_unchecked_normal;
            this.chkbQuick.Images.UncheckedPressed = global::AV.Properties.Resources.main_radio_unchecked_pressed;
            this.chkbQuick.Images.UncheckedTracking = global::AV.Properties.Resources.main_radio_unchecked_hover;
            this.chkbQuick.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkbQuick.Location = new System.Drawing.Point(227, 152);
            this.chkbQuick.Name = "chkbQuick";
            this.chkbQuick.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkbQuick.Size = new System.Drawing.Size(31, 25);
            this.chkbQuick.TabIndex = 439;
            this.chkbQuick.Tag = "quick";
            this.chkbQuick.Values.Text = "";
            // 
            // chkbDeep
            // 
            this.chkbDeep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkbDeep.Images.CheckedNormal = global::AV.Properties.Resources.main_radio_checked_normal;
            this.chkbDeep.Images.CheckedPressed = global::AV.Properties.Resources.main_radio_checked_pressed;
            this.chkbDeep.Images.CheckedTracking = global::AV.Properties.Resources.main_radio_checked_hover;
            this.chkbDeep.Images.UncheckedNormal = global::AV.Properties.Resources.main_radio_unchecked_normal;
            this.chkbDeep.Images.UncheckedPressed = global::AV.Properties.Resources.main_radio_unchecked_pressed;
            this.chkbDeep.Images.UncheckedTracking = global::AV.Properties.Resources.main_radio_unchecked_hover;
            this.chkbDeep.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkbDeep.Location = new System.Drawing.Point(152, 182);
            this.chkbDeep.Name = "chkbDeep";
            this.chkbDeep.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkbDeep.Size = new System.Drawing.Size(31, 25);
            this.chkbDeep.TabIndex = 440;
            this.chkbDeep.Tag = "deep";
            this.chkbDeep.Values.Text = "";
            // 
            // chkbCustom
            // 
            this.chkbCustom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkbCustom.Images.CheckedNormal = global::AV.Properties.Resources.main_radio_checked_normal;
            this.chkbCustom.Images.CheckedPressed = global::AV.Properties.Resources.main_radio_checked_pressed;
            this.chkbCustom.Images.CheckedTracking = global::AV.Properties.Resources.main_radio_checked_hover;
            this.chkbCustom.Images.UncheckedNormal = global::AV.Properties.Resources.main_radio_unchecked_normal;
            this.chkbCustom.Images.UncheckedPressed = global::AV.Properties.Resources.main_radio_unchecked_pressed;
            this.chkbCustom.Images.UncheckedTracking = global::AV.Properties.Resources.main_radio_unchecked_hover;
            this.chkbCustom.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkbCustom.Location = new System.Drawing.Point(124, 256);
            this.chkbCustom.Name = "chkbCustom";
            this.chkbCustom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkbCustom.Size = new System.Drawing.Size(31, 25);
            this.chkbCustom.TabIndex = 441;
            this.chkbCustom.Tag = "custom";
            this.chkbCustom.Values.Text = "";
            // 
            // lbQuickScan
            // 
            this.lbQuickScan.AutoEllipsis = true;
            this.lbQuickScan.AutoSize = false;
            this.lbQuickScan.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuickScan.ForeColor = System.Drawing.Color.White;
            this.lbQuickScan.Location = new System.Drawing.Point(162, 126);
            this.lbQuickScan.Name = "lbQuickScan";
            this.lbQuickScan.Size = new System.Drawing.Size(160, 18);
            this.lbQuickScan.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbQuickScan.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbQuickScan.Text = "Quick scan";
            this.lbQuickScan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbDeepScan
            // 
            this.lbDeepScan.AutoEllipsis = true;
            this.lbDeepScan.AutoSize = false;
            this.lbDeepScan.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeepScan.ForeColor = System.Drawing.Color.White;
            this.lbDeepScan.Location = new System.Drawing.Point(28, 156);
            this.lbDeepScan.Name = "lbDeepScan";
            this.lbDeepScan.Size = new System.Drawing.Size(160, 18);
            this.lbDeepScan.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDeepScan.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbDeepScan.Text = "Deep scan";
            this.lbDeepScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCustomScan
            // 
            this.lbCustomScan.AutoEllipsis = true;
            this.lbCustomScan.AutoSize = false;
            this.lbCustomScan.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustomScan.ForeColor = System.Drawing.Color.White;
            this.lbCustomScan.Location = new System.Drawing.Point(0, 230);
            this.lbCustomScan.Name = "lbCustomScan";
            this.lbCustomScan.Size = new System.Drawing.Size(160, 18);
            this.lbCustomScan.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCustomScan.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbCustomScan.Text = "Custom scan";
            this.lbCustomScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnScan
            // 
            this.btnScan.BackColor = System.Drawing.Color.Transparent;
            this.btnScan.FlatAppearance.BorderSize = 0;
            this.btnScan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnScan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScan.Font = new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnScan.ForeColor = System.Drawing.Color.White;
            this.btnScan.Image = global::AV.Properties.Resources.Red_normal;
            this.btnScan.Location = new System.Drawing.Point(333, 400);
            this.btnScan.Margin = new System.Windows.Forms.Padding(0);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(184, 36);
            this.btnScan.TabIndex = 449;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_BtnClick);
            this.btnScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnScan_MouseDown);
            this.btnScan.MouseEnter += new System.EventHandler(this.btnScan_MouseEnter);
            this.btnScan.MouseLeave += new System.EventHandler(this.btnScan_MouseLeave);
            this.btnScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnScan_MouseUp);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.Location = new System.Drawing.Point(721, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(30, 30);
            this.btnHelp.TabIndex = 425;
            this.btnHelp.BtnClick += new System.EventHandler(this.lbHelp_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Location = new System.Drawing.Point(754, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(30, 30);
            this.btnSettings.TabIndex = 424;
            this.btnSettings.BtnClick += new System.EventHandler(this.btnSettings_BtnClick);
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
            this.tfpPhone.TabIndex = 412;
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 467);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(847, 29);
            this.tableLayoutPanel1.TabIndex = 399;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lbProtectedYouFrom);
            this.flowLayoutPanel1.Controls.Add(this.lbRisks);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(331, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(185, 18);
            this.flowLayoutPanel1.TabIndex = 400;
            // 
            // lbProtectedYouFrom
            // 
            this.lbProtectedYouFrom.AutoEllipsis = true;
            this.lbProtectedYouFrom.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProtectedYouFrom.ForeColor = System.Drawing.Color.White;
            this.lbProtectedYouFrom.Location = new System.Drawing.Point(0, 0);
            this.lbProtectedYouFrom.Margin = new System.Windows.Forms.Padding(0);
            this.lbProtectedYouFrom.Name = "lbProtectedYouFrom";
            this.lbProtectedYouFrom.Size = new System.Drawing.Size(125, 18);
            this.lbProtectedYouFrom.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProtectedYouFrom.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbProtectedYouFrom.Text = "Protected you from:";
            this.lbProtectedYouFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRisks
            // 
            this.lbRisks.AutoEllipsis = true;
            this.lbRisks.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbRisks.Location = new System.Drawing.Point(125, 0);
            this.lbRisks.Margin = new System.Windows.Forms.Padding(0);
            this.lbRisks.Name = "lbRisks";
            this.lbRisks.Size = new System.Drawing.Size(60, 18);
            this.lbRisks.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRisks.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbRisks.Text = "{0} Risks";
            this.lbRisks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRisk
            // 
            this.btnRisk.BackColor = System.Drawing.Color.Transparent;
            this.btnRisk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRisk.HeaderButton = false;
            this.btnRisk.Image = global::AV.Properties.Resources.btnRisk;
            this.btnRisk.ImageDisabled = null;
            this.btnRisk.ImageNormal = global::AV.Properties.Resources.btnRisk;
            this.btnRisk.ImagePressed = global::AV.Properties.Resources.btnRisk_pressed;
            this.btnRisk.ImageTracking = global::AV.Properties.Resources.btnRisk_hover;
            this.btnRisk.IsPressed = false;
            this.btnRisk.Location = new System.Drawing.Point(345, 120);
            this.btnRisk.Name = "btnRisk";
            this.btnRisk.Size = new System.Drawing.Size(160, 160);
            this.btnRisk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRisk.TabIndex = 384;
            this.btnRisk.TabStop = false;
            this.btnRisk.Text = null;
            this.btnRisk.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRisk.TextAlternateColor = System.Drawing.Color.White;
            this.btnRisk.TextColor = System.Drawing.Color.White;
            this.btnRisk.TextDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRisk.TextFont = new System.Drawing.Font("Trebuchet MS", 14F);
            this.btnRisk.Click += new System.EventHandler(this.btnRisk_BtnClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.HeaderButton = false;
            this.btnUpdate.Image = global::AV.Properties.Resources.btnUpdate;
            this.btnUpdate.ImageDisabled = null;
            this.btnUpdate.ImageNormal = global::AV.Properties.Resources.btnUpdate;
            this.btnUpdate.ImagePressed = global::AV.Properties.Resources.btnUpdate_pressed;
            this.btnUpdate.ImageTracking = global::AV.Properties.Resources.btnUpdate_hover;
            this.btnUpdate.IsPressed = false;
            this.btnUpdate.Location = new System.Drawing.Point(527, 188);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(160, 160);
            this.btnUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnUpdate.TabIndex = 383;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = null;
            this.btnUpdate.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpdate.TextAlternateColor = System.Drawing.Color.White;
            this.btnUpdate.TextColor = System.Drawing.Color.White;
            this.btnUpdate.TextDisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnUpdate.TextFont = new System.Drawing.Font("Trebuchet MS", 14F);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_BtnClick);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMin.Location = new System.Drawing.Point(787, 0);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(30, 30);
            this.btnMin.TabIndex = 8;
            this.btnMin.BtnClick += new System.EventHandler(this.btnMin_BtnClick);
            // 
            // btnCloseX
            // 
            this.btnCloseX.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseX.Location = new System.Drawing.Point(820, 0);
            this.btnCloseX.Name = "btnCloseX";
            this.btnCloseX.Size = new System.Drawing.Size(30, 30);
            this.btnCloseX.TabIndex = 7;
            this.btnCloseX.BtnClick += new System.EventHandler(this.btnCloseX_BtnClick);
            // 
            // Overview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lbCustomScan);
            this.Controls.Add(this.lbDeepScan);
            this.Controls.Add(this.lbQuickScan);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.chkbCustom);
            this.Controls.Add(this.chkbDeep);
            this.Controls.Add(this.chkbQuick);
            this.Controls.Add(this.pbScan);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnRisk);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lbLastScan);
            this.Controls.Add(this.lbAV);
            this.Controls.Add(this.lbNextScheduled);
            this.Controls.Add(this.lbThreatDefinition);
            this.Controls.Add(this.lbActiveProtection);
            this.Controls.Add(this.lbExpDate);
            this.Controls.Add(this.lbSubscriptionWillExpire);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "Overview";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Overview_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbScan)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AV.Buttons.Main_CloseX btnCloseX;
        private AV.Buttons.Main_Minimaze btnMin;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSubscriptionWillExpire;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbExpDate;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbActiveProtection;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbThreatDefinition;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNextScheduled;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbAV;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbLastScan;
        private AV.Buttons.CircularImageButton btnUpdate;
        private AV.Buttons.CircularImageButton btnRisk;
        private AV.TransparentFlowPanel flowLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbProtectedYouFrom;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbRisks;
        private AV.TransparentTablePanel tableLayoutPanel1;
        private AV.TransparentFlowPanel tfpPhone;
        private AV.Buttons.Main_Settings btnSettings;
        private System.Windows.Forms.PictureBox pbScan;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkbQuick;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkbDeep;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkbCustom;
        private AV.Buttons.RoundButton btnScan;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbQuickScan;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDeepScan;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbCustomScan;
        public AV.Buttons.Main_Help btnHelp;
    }
}
