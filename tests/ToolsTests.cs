/*
 * Drives the Tools page's three tools through the running window: the eraser's check box and its
 * registry menu entry, the secdel.exe eraser run as its own process, the history cleaner on a
 * temporary folder, and the PC explorer's list of Run-key entries. The UI tests go through Open,
 * which shows the Tools page, invokes the chosen tool's button handler and returns the page then
 * on view. Registry entries the tests create under the current user are removed in finally blocks,
 * so a failing assertion leaves none behind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AV;
using AV.ListView;
using AV.Translation;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The three tools the Tools page opens.
    /// </summary>
    [Collection("ui")]
    public class ToolsTests
    {
        /// <summary>
        /// Shows the Tools page, then invokes the handler behind the wanted tool's button:
        /// ToolsSecure maps to the secure file eraser, ToolsHistory to the history cleaner, and any
        /// other page to the PC explorer. The returned control is whatever page the click put on
        /// view, cast to T, so a mismatched T throws InvalidCastException.
        /// </summary>
        private static T Open<T>(Page page) where T : Control
        {
            Ui.Run(() => Ui.Form.ShowPage(Page.Tools));
            Ui.Click(Ui.Current<Tools>(), page == Page.ToolsSecure ? "btnSecureFileEraser_BtnClick"
                : page == Page.ToolsHistory ? "btnHistoryCleaner_BtnClick" : "btnPCExplorer_BtnClick");
            return Ui.Current<T>();
        }

        [Fact]
        public void TheEraserCheckBoxInstallsAndRemovesTheMenuEntry()
        {
            var page = Open<ToolsSecure>(Page.ToolsSecure);
            var box = (KryptonCheckBox)Ui.Get(page, "cbFiles");
            try
            {
                // Checked is set on the UI thread so the box's own change handling runs; the
                // assertions then read the registry directly rather than the box.
                Ui.Run(() => box.Checked = true);
                Assert.True(Helper.Helper.RightClickInstalled);
                Assert.True(Ui.Run(() => box.Checked));
                // GetValue(null) reads the key's default value, which holds the command line the
                // menu entry runs.
                using (var command = Registry.CurrentUser.OpenSubKey(Helper.Helper.RightClickKey + @"\command"))
                    Assert.Contains("secdel.exe", (string)command.GetValue(null));

                Ui.Run(() => box.Checked = false);
                Assert.False(Helper.Helper.RightClickInstalled);
            }
            finally
            {
                // throwOnMissingSubKey false keeps cleanup quiet when unchecking already removed
                // the key, and still removes the key when an earlier assertion failed.
                Registry.CurrentUser.DeleteSubKeyTree(Helper.Helper.RightClickKey, false);
            }
        }

        [Fact]
        public void SecdelErasesTheFileItIsGiven()
        {
            var file = Path.Combine(Ui.NewFolder(), "secret.txt");
            File.WriteAllText(file, "secret");
            // secdel.exe is expected beside the test assembly in the output folder.
            var secdel = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "secdel.exe");

            // The path is quoted so a temp path with spaces arrives as one argument;
            // UseShellExecute false starts the executable directly.
            using (var process = Process.Start(new ProcessStartInfo(secdel, "\"" + file + "\"") { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void HistoryCleanerRemovesTheTracesItFinds()
        {
            var folder = Ui.NewFolder();
            // One file at the top and one in a subfolder check that cleaning recurses, which is
            // why the expected count below is 2.
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "a.tmp"), "a");
            File.WriteAllText(Path.Combine(folder, "sub", "b.tmp"), "b");
            var page = Open<ToolsHistory>(Page.ToolsHistory);
            Ui.Run(() =>
            {
                // Replacing Folders with only this temporary folder confines the cleaner to the
                // files the test created, and UpdateGui refreshes the page from the new list.
                page.Folders = new List<string> { folder };
                page.UpdateGui();
            });

            Ui.Click(page, "btnClean_BtnClick");

            Assert.Empty(Directory.GetFiles(folder, "*", SearchOption.AllDirectories));
            // The result label must contain the removed-count message formatted with 2, matching
            // the two files written above.
            Assert.Contains(string.Format(Strings.ToolsHistory_Removed_0, 2), Ui.Run(() => ((KryptonWrapLabel)Ui.Get(page, "lbResult")).Text));
        }

        [Fact]
        public void PcExplorerListsARunEntryAndFlagsItsEicarFile()
        {
            string infected;
            Ui.InfectedFolder(out infected);
            const string run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            using (var key = Registry.CurrentUser.CreateSubKey(run))
                key.SetValue("AvTestEntry", "\"" + infected + "\" --minimized");
            try
            {
                var page = Open<ToolsPCExplorer>(Page.ToolsPCExplorer);
                // Each list item's Tag is a string array with the file path at index 0 and its
                // risk text at index 1; Single fails unless exactly one row names the infected
                // file.
                var row = Ui.Run(() => ((GlacialList)Ui.Get(page, "list")).Items.Cast<GLItem>()
                    .Select(i => (string[])i.Tag).Single(r => r[0] == infected));
                Assert.Equal(string.Format(Strings.ToolsPCExplorer_Risk_0, "EICAR-Test-File"), row[1]);
            }
            finally
            {
                // throwOnMissingValue false removes the test entry without failing if it is
                // already gone.
                using (var key = Registry.CurrentUser.CreateSubKey(run))
                    key.DeleteValue("AvTestEntry", false);
            }
        }
    }
}
