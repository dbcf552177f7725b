using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AvSrvEngine;
using Helper;
using Helper.Proxy;

namespace AV
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Start());
        }

        /// <summary>
        /// Loads the settings, starts the service in this process and builds the main window.
        /// </summary>
        public static BaseForm Start()
        {
            // The first call records the first start, which the trial counts from.
            Helper.Helper.TrialDays();
            Global.Settings = AvOptions.Load(AvOptions.DefaultPath);
            Global.UpdateResult = Global.Settings.LastUpdateResult;
            Global.Proxy = new AvProxy();
            Global.Proxy.Engine.SetDownloadFolderPath(new List<string>
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads")
            });
            Global.Proxy.SetApEnable(Global.Settings.ApEnabled);
            return new BaseForm();
        }
    }
}
