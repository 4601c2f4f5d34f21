/*
 * Drives the settings dialog into its activation dialog with the id 12345 and a well-formed code
 * that does not verify, expecting a refusal message, the activation dialog left open,
 * demonstration mode kept and an empty ActivationCode in the stored connector data file.
 */
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using Xunit;
using static CB_ReportGenerator.Tests.Dialogs;

namespace CB_ReportGenerator.Tests
{
    /// <summary>
    /// xUnit runs tests of one collection one after another, so this test never runs alongside the
    /// other tests in "Dialogs" that open forms or use the shared ExportConnectorSettings.Instance.
    /// </summary>
    [Collection("Dialogs")]
    public class ActivationDialogTests
    {
        [Fact]
        public void ActivateShowsTheIdAndRefusesACodeThatDoesNotVerify()
        {
            Setup(Connector(), dialog =>
            {
                Assert.EndsWith(" - Demonstration mode", dialog.Text);
                Modal<ActivationDialog>(() => Press(dialog, "btnActivate"), activation =>
                {
                    Assert.Equal("12345", Get<TextEdit>(activation, "txtExpressId").Text);
                    // This is the exact string that ActivationTests shows Utilities.Format
                    // producing, so the code is well formed and only its verification is expected
                    // to fail.
                    Get<TextEdit>(activation, "txtActivationCode").Text = "01234-56789-ABCDE-F0123-45678-9ABCD-EF012";
                    string message = null;
                    Modal<Form>(() => Press(activation, "btnOK"), refusal =>
                    {
                        message = MessageText(refusal);
                        refusal.Close();
                    });
                    Assert.Equal("Invalid activation code.", message);
                    // The refusal must not close the activation dialog, so the test cancels it
                    // explicitly on the next line.
                    Assert.True(activation.Visible);
                    Press(activation, "btnCancel");
                });
                Assert.EndsWith(" - Demonstration mode", dialog.Text);
                Press(dialog, "btnCancel");
            }, "12345");
            // Once both dialogs are closed, the settings must still be unactivated and the data
            // file on disk must hold an empty ActivationCode element, so the refused code was
            // neither kept nor saved.
            Assert.False(ExportConnectorSettings.Instance.IsActivated);
            XmlDocument data = new XmlDocument();
            data.Load(Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataFileName, ExportConnector.StringId));
            Assert.Equal(string.Empty, data.SelectSingleNode("//ActivationCode").InnerText);
        }
    }
}
