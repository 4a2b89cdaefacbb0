using System;
using System.Net;
using System.Windows.Forms;
using DalroNo;
using Xunit;

namespace LicenseTool.Tests
{
    public class Form1Tests
    {
        static Form1 ShownForm()
        {
            var form = new Form1();
            form.Show();
            foreach (Control control in form.Controls)
                control.Visible = true;
            return form;
        }

        static string Click(Form1 form, string button, string box)
        {
            ((Button)form.Controls[button]).PerformClick();
            return form.Controls[box].Text;
        }

        [Fact]
        public void CreateLicenseStringTurnsTheEncodedSerialIntoTheEncodedLicense()
        {
            using (var form = ShownForm())
            {
                form.Controls["txtEncodedSerialNumber"].Text = "6867HZXY7885FHRJ7169";
                Assert.Equal("6355YXZH8285KSIG2865", Click(form, "btnDecode", "txtEncodedLicenseString"));
            }
        }

        [Fact]
        public void GeneratedSerialIsForThisComputerEncodesAndIsLicensedHere()
        {
            using (var form = ShownForm())
            {
                string serial = Click(form, "btnGenerateSerialNumber", "txtDecodedSerialNumber");
                Assert.Equal(Dns.GetHostName().PadRight(4, 'Z').Substring(0, 4).ToUpper() + "CUST", serial.Substring(0, 8));
                Assert.Matches("^[0-9]{12}$", serial.Substring(8));

                Click(form, "btnEncodeSerialNumber", "txtEncodedSerialNumber");
                Assert.Equal(serial, Click(form, "btnDecode", "txtDecodedSerialNumber"));
                Assert.Equal("True", Click(form, "btnIsLicenseValid", "txtResult"));
            }
        }

        [Fact]
        public void IsLicenseValidChecksTheNamedComputer()
        {
            using (var form = ShownForm())
            {
                form.Controls["txtEncodedSerialNumber"].Text = "8667HZXY0404EJYF4478";
                Assert.Equal("5555YXZH5656GZKF5556", Click(form, "btnDecode", "txtEncodedLicenseString"));
                Assert.Equal("ZETACUST311299235959", form.Controls["txtDecodedSerialNumber"].Text);

                form.Controls["txtComputer"].Text = "zeta";
                Assert.Equal("True", Click(form, "btnIsLicenseValid", "txtResult"));
                form.Controls["txtComputer"].Text = "ACME";
                Assert.Equal("False", Click(form, "btnIsLicenseValid", "txtResult"));
            }
        }
    }

    public class SecurityRulesTests
    {
        readonly Security security = new Security();

        [Fact]
        public void Scramble20GivesNothingForAStringThatIsNot20Long()
        {
            Assert.Equal("", security.Scramble20("ZETACUST31129923595"));
        }

        [Theory]
        [InlineData("BUFATSUX000000010101")] // app letters not the serial's reversed
        [InlineData("BUFATSUC010000010101")] // day
        [InlineData("BUFATSUC000100010101")] // month
        [InlineData("BUFATSUC000001010101")] // year
        [InlineData("BUFATSUC000000020101")] // hour
        [InlineData("BUFATSUC000000010201")] // minute
        [InlineData("BUFATSUC000000010102")] // second
        public void LicenseIsInvalidWhenOnePartDoesNotMatchTheSerial(string license)
        {
            Assert.False(security.IsLicenseValid("ZETACUST311299235959", license, "ZETA"));
        }
    }

    public class CommonRegistryTests
    {
        [Fact]
        public void WriteToRegistryReportsAValueThatIsNotWritten()
        {
            Assert.ThrowsAny<Exception>(() => CommonRegistry.WriteToRegistry(@"Software\DalroNo\MissingKey", "Value", "text"));
        }
    }
}
