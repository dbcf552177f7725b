/*
 * Settings window built in code. A PropertyGrid edits Global.Settings directly, and closing the
 * form ends the update and sends the settings path to the service.
 */
using System.Drawing;
using System.Windows.Forms;
using AV.Translation;
using Helper;

namespace AV
{
    /// <summary>
    /// The settings view: a property grid over the options, saved and handed to the service on OK.
    /// </summary>
    public class popSettings : Form
    {
        internal readonly PropertyGrid Grid;

        public popSettings()
        {
            Text = Strings.Settings;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(480, 520);
            // Its DialogResult closes the form. Closing the window any other way still reaches
            // FormClosed.
            var ok = new Button { Text = Strings.OK, Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Grid = new PropertyGrid { Dock = DockStyle.Fill };
            Controls.Add(Grid);
            Controls.Add(ok);
            AcceptButton = ok;
            // Paired with EndUpdate in FormClosed, so every edit made in the grid falls inside one
            // update.
            Global.Settings.BeginUpdate();
            Grid.SelectedObject = Global.Settings;
            FormClosed += (s, e) =>
            {
                Global.Settings.EndUpdate();
                Global.Proxy.SetOptions(Global.Settings.Path);
            };
        }
    }
}
