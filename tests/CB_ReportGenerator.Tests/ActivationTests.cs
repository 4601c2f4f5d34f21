/*
 * Checks how Utilities.Format groups activation codes, and that loading a code that fails
 * verification throws and leaves the settings unactivated.
 */
using System;
using GALRANIA.Common;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    public class ActivationTests
    {
        [Fact]
        public void CodesAreHexadecimalDigitsInGroupsOfFive()
        {
            // Format drops spaces and dashes, uppercases the result and regroups it in fives: 35
            // hex digits give seven groups, and " 0123-4567 89 " reduces to 0123456789, which
            // gives two groups.
            Assert.Equal("01234-56789-ABCDE-F0123-45678-9ABCD-EF012", Utilities.Format("0123456789abcdef0123456789ABCDEF012"));
            Assert.Equal("01234-56789", Utilities.Format(" 0123-4567 89 "));
        }

        [Fact]
        public void ACodeThatDoesNotVerifyIsRefused()
        {
            ExportConnectorSettings.CreateInstance("Report Generator", "12345", "");
            Assert.Equal("12345", ExportConnectorSettings.Instance.ExpressId);
            // Each code, whether short or full length and whether grouped or not, must throw the
            // same message and leave IsActivated false.
            foreach (string code in new[] { "", "00000-00000", new string('0', 35), "0123456789ABCDEF0123456789ABCDEF012" })
            {
                Exception refusal = Assert.Throws<Exception>(() => ExportConnectorSettings.Instance.Load(code, "12345", ""));
                Assert.Equal("Invalid activation code.", refusal.Message);
                Assert.False(ExportConnectorSettings.Instance.IsActivated);
            }
        }
    }
}
