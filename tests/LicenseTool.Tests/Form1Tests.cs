using System.Windows.Forms;
using LicenseTool;
using Xunit;

namespace LicenseTool.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void CreateLicenseStringTurnsTheEncodedSerialIntoTheEncodedLicense()
        {
            using (var form = new Form1())
            {
                form.Show();
                form.Controls["txtEncodedSerialNumber"].Text = "6867HZXY7885FHRJ7169";
                ((Button)form.Controls["btnDecode"]).PerformClick();
                Assert.Equal("6355YXZH8285KSIG2865", form.Controls["txtEncodedLicenseString"].Text);
            }
        }
    }
}
