using System;
using System.Windows.Forms;
using DalroNo;

public class globals
{
    public static string serialNumber;   // Serial number

    /// <summary>
    /// Builds the path under the roaming application data folder. It does not create the folder.
    /// </summary>
    public static string LogFolder() {
        return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DalroNo";
    }
}

namespace LicenseTool
{
    public partial class Form1 : Form
    {
        string app = "cust";
        DalroNo.Security objSec;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole chain in order, and each step reads the box the step before it filled.
        /// Reordering these lines feeds a stale or empty value forward. objSec is set only in
        /// Form1_Load, so this handler depends on the form having loaded.
        /// </summary>
        private void btnDecode_Click(object sender, EventArgs e)
        {
            txtDecodedSerialNumber.Text = objSec.UnScramble20(txtEncodedSerialNumber.Text);
            txtDecodedLicenseString.Text = objSec.GenerateLicenseKey(txtDecodedSerialNumber.Text);
            txtEncodedLicenseString.Text = objSec.Scramble20(txtDecodedLicenseString.Text);
        }

        private void btnCreateLicenseString_Click(object sender, EventArgs e)
        {
        }

        private void btnEncode_Click(object sender, EventArgs e)
        {
        }

        private void btnIsLicenseValid_Click(object sender, EventArgs e)
        {
            bool isValid;

            // An empty computer box selects the two-argument check, and any text selects the
            // three-argument one.
            if (txtComputer.Text.Length > 0) {
                isValid = objSec.IsLicenseValid(txtDecodedSerialNumber.Text, txtDecodedLicenseString.Text, txtComputer.Text);
            }
            else {
                isValid = objSec.IsLicenseValid(txtDecodedSerialNumber.Text, txtDecodedLicenseString.Text);
            }

            txtResult.Text = isValid.ToString();
        }

        private void btnGenerateSerialNumber_Click(object sender, EventArgs e)
        {
            txtDecodedSerialNumber.Text = objSec.GenerateSerialNumber(app);
        }

        private void btnEncodeSerialNumber_Click(object sender, EventArgs e)
        {
            txtEncodedSerialNumber.Text = objSec.Scramble20(txtDecodedSerialNumber.Text);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // This is the only place objSec is assigned, and every button handler uses it.
            objSec = new DalroNo.Security();
        }
    }
}
