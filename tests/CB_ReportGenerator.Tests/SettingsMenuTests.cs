/*
 * Copies settings from the setup dialog to the clipboard and pastes them back through the Settings
 * menu. Pick opens the menu, finds the shown entry for a bar command, requires it to be enabled
 * and clicks it. The test first checks that Paste stays disabled while the clipboard holds plain
 * text, then copies, changes the values, pastes, and checks the restored and saved values.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;

namespace CB_ReportGenerator.Tests
{
    [Collection("Dialogs")]
    public class SettingsMenuTests
    {
        /// <summary>Opens the Settings menu and picks the command, as a click on it does.</summary>
        static void Pick(Form dialog, string command)
        {
            Press(dialog, "btnSettings");
            PopupMenu menu = Get<PopupMenu>(dialog, "popupMenuSettings");
            // The shown entries carry their bar command in Tag, and Single finds the one entry for
            // the named command.
            ToolStripItem view = menu.Items.Cast<ToolStripItem>().Single(v => Get<BarItem>(dialog, command) == v.Tag);
            Assert.True(view.Enabled, command + " disabled");
            view.PerformClick();
            menu.Close();
        }

        [Fact]
        public void SettingsAreCopiedAndPastedThroughTheClipboard()
        {
            ReportSettings saved = Setup(Connector(), dialog =>
            {
                // Plain text on the clipboard is not taken as settings, so Paste is disabled.
                Clipboard.SetText("not settings");
                Press(dialog, "btnSettings");
                Assert.False(Get<BarItem>(dialog, "mnuPaste").Enabled);
                Get<PopupMenu>(dialog, "popupMenuSettings").Close();

                Get<SpinEdit>(dialog, "txtCopies").Value = 4;
                Get<TextEdit>(dialog, "txtDocumentName").Text = "copied";
                Pick(dialog, "mnuCopy");
                Get<SpinEdit>(dialog, "txtCopies").Value = 1;
                Get<TextEdit>(dialog, "txtDocumentName").Text = "other";

                Pick(dialog, "mnuPaste");
                Assert.Equal(4, Get<SpinEdit>(dialog, "txtCopies").Value);
                Assert.Equal("copied", Get<TextEdit>(dialog, "txtDocumentName").Text);
                Press(dialog, "btnOK");
            });
            Assert.Equal(4, saved.Copies);
            // The document name is saved in quoted, stored form.
            Assert.Equal("\"copied\"", saved.DocumentName);
        }
    }
}
