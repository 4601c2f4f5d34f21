/*
 * Checks that the printer setup and the connector setup pass their values into the report
 * settings. Copies chosen in the printer dialog reach the Copies box, and the printer settings
 * blob read back by PrintManager keeps the printer name and copy count. The chosen connector's
 * settings store the typed folder. A second run keeps a saved connector id that matches no
 * installed connector. Find searches nested controls, because these dialogs are located by content
 * rather than by field.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;

namespace CB_ReportGenerator.Tests
{
    [Collection("Dialogs")]
    public class PrinterAndConnectorSetupTests
    {
        static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            // Depth-first search: a child is returned when it is a T that matches, otherwise its
            // own subtree is searched; the first non-null result wins, and null means no match.
            return parent.Controls.Cast<Control>().Select(c => c as T != null && match((T)c) ? (T)c : Find(c, match)).FirstOrDefault(c => null != c);
        }

        [Fact]
        public void PrinterAndConnectorSetupKeepTheirSettings()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "setup-export");
            ReportSettings saved = Setup(Connector(), dialog =>
            {
                ComboBoxEdit printers = Get<ComboBoxEdit>(dialog, "lstPrinterName");
                // Printer setup stays disabled until a printer is chosen.
                Assert.False(Get<Button>(dialog, "btnPrinterSetup").Enabled);
                printers.SelectedItem = "PDF";
                Modal<Form>(() => Press(dialog, "btnPrinterSetup"), print =>
                {
                    Assert.Equal("PDF", Find<ComboBox>(print, c => true).Text);
                    Find<NumericUpDown>(print, c => true).Value = 2;
                    // The OK button is found by its text and clicked through its Click event.
                    On(Find<Button>(print, b => "OK" == b.Text), "Click", EventArgs.Empty);
                });
                Assert.Equal(2, Get<SpinEdit>(dialog, "txtCopies").Value);

                Get<CheckEdit>(dialog, "chkExport").Checked = true;
                Modal<Form>(() => Press(dialog, "btnConnectorSetup"), export =>
                {
                    Find<TextBox>(export, t => "txtFolder" == t.Name).Text = folder;
                    On(Find<Button>(export, b => "OK" == b.Text), "Click", EventArgs.Empty);
                });
                Press(dialog, "btnOK");
            });
            Assert.Equal("PDF", saved.PrinterName);
            Assert.Equal(2, saved.Copies);
            System.Drawing.Printing.PrinterSettings printer = Print.PrintManager.PrinterSettings(saved.PrinterSettings);
            Assert.Equal("PDF", printer.PrinterName);
            Assert.Equal(2, printer.Copies);
            // The settings are kept per connector as bytes; here they hold the folder as UTF-8
            // text.
            Assert.Equal(folder, Encoding.UTF8.GetString(saved.ConnectorSettings[saved.Connector]));

            // A saved connector that is not installed stays; with none selected, its Setup does nothing.
            Guid missing = Guid.NewGuid();
            saved = Setup(Connector(stored => stored.Connector = missing), dialog =>
            {
                Get<CheckEdit>(dialog, "chkExport").Checked = true;
                Press(dialog, "btnConnectorSetup");
                Get<CheckEdit>(dialog, "chkExport").Checked = false;
                Press(dialog, "btnOK");
            });
            Assert.Equal(missing, saved.Connector);
        }
    }
}
