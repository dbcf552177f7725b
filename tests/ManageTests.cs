/*
 * Checks the always-allowed page. Adding a folder through the add dialog must add both a list row
 * and a saved entry, and the service must then skip that folder until the row is checked and
 * deleted. A blank value must add no row and no saved entry. OpenPage reaches the page through the
 * Manage page's button, and Add posts the add click, fills in and confirms the dialog, then waits
 * until it is hidden and no owned form remains.
 */
using System;
using AV;
using AV.ListView;
using AvSrvEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The always-allowed list, edited on its page.
    /// </summary>
    [Collection("ui")]
    public class ManageTests
    {
        private static GlacialList ListOf(ManageAlwaysAllowed page)
        {
            return (GlacialList)Ui.Get(page, "list");
        }

        private static ManageAlwaysAllowed OpenPage()
        {
            Ui.Run(() => Ui.Form.ShowPage(Page.Manage));
            Ui.Run(() => Ui.Call(Ui.Current<Manage>(), "btnAllowed_Click", null, EventArgs.Empty));
            return Ui.Current<ManageAlwaysAllowed>();
        }

        private static void Add(ManageAlwaysAllowed page, AlwaysAllowedType type, string value)
        {
            Ui.PostClick(page, "btnAdd_BtnClick");
            var dialog = Ui.WaitForDialog<popAddAllowed>();
            Ui.Run(() =>
            {
                dialog.cbType.SelectedItem = type;
                dialog.tbValue.Text = value;
                dialog.Ok();
            });
            // Waiting for the owned forms to be gone as well keeps the assertions from running
            // while the dialog is still attached to the main window.
            Ui.WaitUntil(() => !dialog.Visible && Ui.Form.OwnedForms.Length == 0, "the dialog to close");
        }

        [Fact]
        public void AnAddedFolderIsSkippedAndDeletingItBringsTheReportBack()
        {
            string infected;
            var folder = Ui.InfectedFolder(out infected);
            var page = OpenPage();
            // Row counts are compared with the count taken here, not with zero, since the list may
            // already hold entries.
            var rows = Ui.Run(() => ListOf(page).Items.Count);

            Add(page, AlwaysAllowedType.Folder, folder);

            Assert.Equal(rows + 1, Ui.Run(() => ListOf(page).Items.Count));
            Assert.Contains(AlwaysAllowed.Load(null).Items, i => i.Value == folder && i.Type == AlwaysAllowedType.Folder);
            Assert.Empty(ServiceTests.Scan(folder).Reports);

            Ui.Run(() =>
            {
                // The added row is the last one, at index rows; checking it marks it for the
                // delete handler.
                ListOf(page).Items[rows].SetChecked(true);
                Ui.Call(page, "btnDelete_BtnClick", null, EventArgs.Empty);
            });
            Assert.Equal(rows, Ui.Run(() => ListOf(page).Items.Count));
            Assert.DoesNotContain(AlwaysAllowed.Load(null).Items, i => i.Value == folder);
            Assert.Single(ServiceTests.Scan(folder).Reports);
        }

        [Fact]
        public void AnEmptyValueAddsNothing()
        {
            var page = OpenPage();
            var rows = Ui.Run(() => ListOf(page).Items.Count);
            var saved = AlwaysAllowed.Load(null).Items.Count;

            // A value of only spaces must be rejected both in the list and in the saved file.
            Add(page, AlwaysAllowedType.File, "  ");

            Assert.Equal(rows, Ui.Run(() => ListOf(page).Items.Count));
            Assert.Equal(saved, AlwaysAllowed.Load(null).Items.Count);
        }
    }
}
