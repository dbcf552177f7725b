namespace AV
{
    partial class Tools
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.lbPCExplorer = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistoryCleaner = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSecureFileEraser = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSystemToolsLongText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSystemTools = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbPCExplorerSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbHistoryCleanerSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbSecureFileEraserSub = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewHistory = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewConfigure = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbViewPCExplorer = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnSecureFileEraser = new System.Windows.Forms.PictureBox();
            this.btnPCExplorer = new System.Windows.Forms.PictureBox();
            this.btnHistoryCleaner = new System.Windows.Forms.PictureBox();
            this.btnMin = new AV.Buttons.Main_Minimaze();
            this.btnCloseX = new AV.Buttons.Main_CloseX();
            this.tfpPhone = new TransparentFlowPanel();
            this.lbPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.btnHelp = new AV.Buttons.Main_Help();
            this.btnSettings = new AV.Buttons.Main_Settings();
            ((System.ComponentModel.ISupportInitialize)(this.btnSecureFileEraser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPCExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHistoryCleaner)).BeginInit();
            this.tfpPhone.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPCExplorer
            // 
            this.lbPCExplorer.AutoEllipsis = true;
            this.lbPCExplorer.AutoSize = false;
            this.lbPCExplorer.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPCExplorer.ForeColor = System.Drawing.Color.White;
            this.lbPCExplorer.Location = new System.Drawing.Point(265, 370);
            this.lbPCExplorer.Name = "lbPCExplorer";
            this.lbPCExplorer.Size = new System.Drawing.Size(320, 18);
            this.lbPCExplorer.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPCExplorer.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPCExplorer.Text = "PC Explorer";
            this.lbPCExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHistoryCleaner
            // 
            this.lbHistoryCleaner.AutoEllipsis = true;
            this.lbHistoryCleaner.AutoSize = false;
            this.lbHistoryCleaner.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryCleaner.ForeColor = System.Drawing.Color.White;
            this.lbHistoryCleaner.Location = new System.Drawing.Point(112, 208);
            this.lbHistoryCleaner.Name = "lbHistoryCleaner";
            this.lbHistoryCleaner.Size = new System.Drawing.Size(320, 18);
            this.lbHistoryCleaner.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryCleaner.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistoryCleaner.Text = "History Cleaner";
            this.lbHistoryCleaner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSecureFileEraser
            // 
            this.lbSecureFileEraser.AutoEllipsis = true;
            this.lbSecureFileEraser.AutoSize = false;
            this.lbSecureFileEraser.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraser.ForeColor = System.Drawing.Color.White;
            this.lbSecureFileEraser.Location = new System.Drawing.Point(461, 208);
            this.lbSecureFileEraser.Name = "lbSecureFileEraser";
            this.lbSecureFileEraser.Size = new System.Drawing.Size(320, 18);
            this.lbSecureFileEraser.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraser.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSecureFileEraser.Text = "Secure File Eraser";
            this.lbSecureFileEraser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // lbPCExplorerSub
            // 
            this.lbPCExplorerSub.AutoEllipsis = true;
            this.lbPCExplorerSub.AutoSize = false;
            this.lbPCExplorerSub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPCExplorerSub.ForeColor = System.Drawing.Color.White;
            this.lbPCExplorerSub.Location = new System.Drawing.Point(275, 394);
            this.lbPCExplorerSub.Name = "lbPCExplorerSub";
            this.lbPCExplorerSub.Size = new System.Drawing.Size(300, 36);
            this.lbPCExplorerSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPCExplorerSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbPCExplorerSub.Text = "Identify apps and files in your PC that may be suspicious and optionally allow th" +
                "em";
            this.lbPCExplorerSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHistoryCleanerSub
            // 
            this.lbHistoryCleanerSub.AutoEllipsis = true;
            this.lbHistoryCleanerSub.AutoSize = false;
            this.lbHistoryCleanerSub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryCleanerSub.ForeColor = System.Drawing.Color.White;
            this.lbHistoryCleanerSub.Location = new System.Drawing.Point(122, 232);
            this.lbHistoryCleanerSub.Name = "lbHistoryCleanerSub";
            this.lbHistoryCleanerSub.Size = new System.Drawing.Size(300, 36);
            this.lbHistoryCleanerSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHistoryCleanerSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbHistoryCleanerSub.Text = "Protects your privacy by clearing out data on how you use your computer";
            this.lbHistoryCleanerSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbSecureFileEraserSub
            // 
            this.lbSecureFileEraserSub.AutoEllipsis = true;
            this.lbSecureFileEraserSub.AutoSize = false;
            this.lbSecureFileEraserSub.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraserSub.ForeColor = System.Drawing.Color.White;
            this.lbSecureFileEraserSub.Location = new System.Drawing.Point(471, 232);
            this.lbSecureFileEraserSub.Name = "lbSecureFileEraserSub";
            this.lbSecureFileEraserSub.Size = new System.Drawing.Size(280, 36);
            this.lbSecureFileEraserSub.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSecureFileEraserSub.StateCommon.TextColor = System.Drawing.Color.White;
            this.lbSecureFileEraserSub.Text = "Securly eliminate a file from your computer and erase any trace of the file";
            this.lbSecureFileEraserSub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbViewHistory
            // 
            this.lbViewHistory.AutoEllipsis = true;
            this.lbViewHistory.AutoSize = false;
            this.lbViewHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewHistory.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewHistory.Location = new System.Drawing.Point(132, 271);
            this.lbViewHistory.Name = "lbViewHistory";
            this.lbViewHistory.Size = new System.Drawing.Size(280, 36);
            this.lbViewHistory.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewHistory.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewHistory.Text = "View &History cleaner";
            this.lbViewHistory.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewHistory.Click += new System.EventHandler(this.btnHistoryCleaner_BtnClick);
            // 
            // lbViewConfigure
            // 
            this.lbViewConfigure.AutoEllipsis = true;
            this.lbViewConfigure.AutoSize = false;
            this.lbViewConfigure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewConfigure.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewConfigure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewConfigure.Location = new System.Drawing.Point(481, 271);
            this.lbViewConfigure.Name = "lbViewConfigure";
            this.lbViewConfigure.Size = new System.Drawing.Size(280, 36);
            this.lbViewConfigure.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewConfigure.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewConfigure.Text = "Configure &File eraser";
            this.lbViewConfigure.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewConfigure.Click += new System.EventHandler(this.btnSecureFileEraser_BtnClick);
            // 
            // lbViewPCExplorer
            // 
            this.lbViewPCExplorer.AutoEllipsis = true;
            this.lbViewPCExplorer.AutoSize = false;
            this.lbViewPCExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbViewPCExplorer.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewPCExplorer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewPCExplorer.Location = new System.Drawing.Point(285, 437);
            this.lbViewPCExplorer.Name = "lbViewPCExplorer";
            this.lbViewPCExplorer.Size = new System.Drawing.Size(280, 36);
            this.lbViewPCExplorer.StateCommon.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbViewPCExplorer.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.lbViewPCExplorer.Text = "View &PC Explorer";
            this.lbViewPCExplorer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbViewPCExplorer.Click += new System.EventHandler(this.btnPCExplorer_BtnClick);
            // 
            // btnSecureFileEraser
            // 
            this.btnSecureFileEraser.BackColor = System.Drawing.Color.Transparent;
            this.btnSecureFileEraser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSecureFileEraser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSecureFileEraser.Image = global::AV.Properties.Resources.Tools_Secure_File_Eraser;
            this.btnSecureFileEraser.Location = new System.Drawing.Point(601, 162);
            this.btnSecureFileEraser.Name = "btnSecureFileEraser";
            this.btnSecureFileEraser.Size = new System.Drawing.Size(40, 40);
            this.btnSecureFileEraser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSecureFileEraser.TabIndex = 20;
            this.btnSecureFileEraser.TabStop = false;
            this.btnSecureFileEraser.Click += new System.EventHandler(this.btnSecureFileEraser_BtnClick);
            this.btnSecureFileEraser.MouseEnter += new System.EventHandler(this.btnSecureFileEraser_MouseEnter);
            this.btnSecureFileEraser.MouseLeave += new System.EventHandler(this.btnSecureFileEraser_MouseLeave);
            // 
            // btnPCExplorer
            // 
            this.btnPCExplorer.BackColor = System.Drawing.Color.Transparent;
            this.btnPCExplorer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPCExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPCExplorer.Image = global::AV.Properties.Resources.Tools_PC_Explorer;
            this.btnPCExplorer.Location = new System.Drawing.Point(405, 327);
            this.btnPCExplorer.Name = "btnPCExplorer";
            this.btnPCExplorer.Size = new System.Drawing.Size(40, 40);
            this.btnPCExplorer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnPCExplorer.TabIndex = 19;
            this.btnPCExplorer.TabStop = false;
            this.btnPCExplorer.Click += new System.EventHandler(this.btnPCExplorer_BtnClick);
            this.btnPCExplorer.MouseEnter += new System.EventHandler(this.btnPCExplorer_MouseEnter);
            this.btnPCExplorer.MouseLeave += new System.EventHandler(this.btnPCExplorer_MouseLeave);
            // 
            // btnHistoryCleaner
            // 
            this.btnHistoryCleaner.BackColor = System.Drawing.Color.Transparent;
            this.btnHistoryCleaner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHistoryCleaner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistoryCleaner.Image = global::AV.Properties.Resources.Tools_History_Cleaner;
            this.btnHistoryCleaner.Location = new System.Drawing.Point(252, 162);
            this.btnHistoryCleaner.Name = "btnHistoryCleaner";
            this.btnHistoryCleaner.Size = new System.Drawing.Size(40, 40);
            this.btnHistoryCleaner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnHistoryCleaner.TabIndex = 16;
            this.btnHistoryCleaner.TabStop = false;
            this.btnHistoryCleaner.Click += new System.EventHandler(this.btnHistoryCleaner_BtnClick);
            this.btnHistoryCleaner.MouseEnter += new System.EventHandler(this.btnHistoryCleaner_MouseEnter);
            this.btnHistoryCleaner.MouseLeave += new System.EventHandler(this.btnHistoryCleaner_MouseLeave);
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
            this.btnHelp.TabIndex = 428;
            this.btnHelp.BtnClick += new System.EventHandler(this.lbHelp_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.Location = new System.Drawing.Point(754, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(30, 30);
            this.btnSettings.TabIndex = 427;
            this.btnSettings.BtnClick += new System.EventHandler(this.btnSettings_BtnClick);
            // 
            // Tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::AV.Properties.Resources.Overview;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.tfpPhone);
            this.Controls.Add(this.lbViewPCExplorer);
            this.Controls.Add(this.lbViewConfigure);
            this.Controls.Add(this.lbViewHistory);
            this.Controls.Add(this.lbSecureFileEraserSub);
            this.Controls.Add(this.lbHistoryCleanerSub);
            this.Controls.Add(this.lbPCExplorerSub);
            this.Controls.Add(this.lbSystemToolsLongText);
            this.Controls.Add(this.lbSystemTools);
            this.Controls.Add(this.lbPCExplorer);
            this.Controls.Add(this.lbHistoryCleaner);
            this.Controls.Add(this.lbSecureFileEraser);
            this.Controls.Add(this.btnSecureFileEraser);
            this.Controls.Add(this.btnPCExplorer);
            this.Controls.Add(this.btnHistoryCleaner);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnCloseX);
            this.DoubleBuffered = true;
            this.Name = "Tools";
            this.Size = new System.Drawing.Size(850, 550);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tools_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnSecureFileEraser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPCExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHistoryCleaner)).EndInit();
            this.tfpPhone.ResumeLayout(false);
            this.tfpPhone.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private AV.Buttons.Main_CloseX btnCloseX;
        private AV.Buttons.Main_Minimaze btnMin;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPCExplorer;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHistoryCleaner;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSecureFileEraser;
        private System.Windows.Forms.PictureBox btnSecureFileEraser;
        private System.Windows.Forms.PictureBox btnPCExplorer;
        private System.Windows.Forms.PictureBox btnHistoryCleaner;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSystemToolsLongText;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSystemTools;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPCExplorerSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbHistoryCleanerSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbSecureFileEraserSub;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewHistory;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewConfigure;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbViewPCExplorer;
        private TransparentFlowPanel tfpPhone;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbPhone;
        private Buttons.Main_Settings btnSettings;
        public Buttons.Main_Help btnHelp;
    }
}
