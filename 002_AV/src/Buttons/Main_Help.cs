/*
 * Wraps a borderless, transparent Krypton button whose normal, hover and pressed looks come from
 * images, and re-raises its click and hover as the control's own events. On hover it also shows a
 * translated help tooltip, creating the ToolTip once and reusing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;


namespace AV.Buttons
{
    [DefaultEvent("BtnClick")]
    public class Main_Help : UserControl
    {
        private ToolTip _toolTip1;
        private IContainer components;
        private KryptonButton btn;

        //EventHandler for Button Click
        public event EventHandler BtnClick;
        public event MouseEventHandler MouseOver;
        public Main_Help()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Handlers get the inner button as sender and null EventArgs, so they must not read e.
            if (this.BtnClick != null)
                this.BtnClick(btn, null);
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            if (MouseOver != null)
                MouseOver(btn, null);

            // Failures while setting the tooltip are swallowed so a hover never throws.
            try
            {
                //ToolTip
                if (_toolTip1 == null)
                    _toolTip1 = new ToolTip();
                _toolTip1.SetToolTip(btn, Translation.Strings.btnHelp);
                _toolTip1.ShowAlways = true;
                _toolTip1.Active = true;
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn = new KryptonButton();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.Dock = DockStyle.Fill;
            this.btn.Location = new Point(0, 0);
            this.btn.Name = "btn";
            this.btn.OverrideDefault.Back.Color1 = Color.Transparent;
            this.btn.OverrideDefault.Back.Color2 = Color.Transparent;
            this.btn.PaletteMode = PaletteMode.Global;
            this.btn.Size = new Size(30, 30);
            this.btn.StateCommon.Back.Color1 = Color.Transparent;
            this.btn.StateCommon.Back.Color2 = Color.Transparent;
            this.btn.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btn.StateCommon.Border.Color1 = Color.Transparent;
            this.btn.StateCommon.Border.Color2 = Color.Transparent;
            this.btn.StateCommon.Border.Draw = InheritBool.False;
            this.btn.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn.StateCommon.Border.Rounding = 0;
            this.btn.StateNormal.Back.Image = Properties.Resources.main_help_normal;
            this.btn.StatePressed.Back.Image = Properties.Resources.main_help_pressed;
            this.btn.StateTracking.Back.ColorStyle = PaletteColorStyle.Sigma;
            this.btn.StateTracking.Back.Image = Properties.Resources.main_help_hover;
            this.btn.TabIndex = 1;
            this.btn.Values.Text = "";
            this.btn.Click += new EventHandler(this.btn_Click);
            this.btn.MouseHover += new EventHandler(this.btn_MouseHover);
            // 
            // Main_Help
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btn);
            this.Cursor = Cursors.Hand;
            this.Name = "Main_Help";
            this.Size = new Size(30, 30);
            this.ResumeLayout(false);
        }
    }
}
