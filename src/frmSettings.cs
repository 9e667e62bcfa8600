/*
 * Edits the FTP connection and website path settings in a fixed dialog. On load, the seven text
 * boxes are filled from Properties.Settings.Default. Save copies every box back, persists the
 * settings and closes the dialog; Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using ValvoRix.Properties;

namespace ValvoRix
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            txtFTPHost.Text = Properties.Settings.Default.FTPHost;
            txtFTPUsername.Text = Properties.Settings.Default.FTPServerUsername;
            txtFTPPassword.Text = Properties.Settings.Default.FTPServerPassword;
            txtFullImageBase.Text = Properties.Settings.Default.FTPFullImageBase;
            txtThumbImgPath.Text = Properties.Settings.Default.FTPThumbImageBase;
            txtXMLBasePath.Text = Properties.Settings.Default.FTPXMLBase;
            txtFtpBase.Text = Properties.Settings.Default.FTPBase;
        }

        /// <summary>
        /// Settings.Save persists the values. FTPEngine reads them only in its constructor, so
        /// edits apply to engines created after saving.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.FTPHost = txtFTPHost.Text;
            Properties.Settings.Default.FTPServerUsername = txtFTPUsername.Text;
            Properties.Settings.Default.FTPServerPassword = txtFTPPassword.Text;
            Properties.Settings.Default.FTPFullImageBase = txtFullImageBase.Text;
            Properties.Settings.Default.FTPThumbImageBase = txtThumbImgPath.Text;
            Properties.Settings.Default.FTPXMLBase = txtXMLBasePath.Text;
            Properties.Settings.Default.FTPBase = txtFtpBase.Text;
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
