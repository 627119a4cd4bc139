/*
 * Lets the user choose a recorded ECG file, by browsing or by typing a path, and opens it in an
 * offline monitor window. Browse sets up the open-file dialog and starts it in an ECG folder under
 * the startup directory, and FileOk copies the chosen name into the text box. OK checks in turn
 * that the path is non-empty, names an existing file and has the ECG extension. Only then does it
 * close this form and show frmOfflineMonitor modally with the trimmed path.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Application_Monitor
{
public partial class frmOffline : Form
    {
        private string strFilePath = null;
        public frmOffline()
        {
            InitializeComponent();
        }

        private void Offline_Load(object sender, EventArgs e)
        {
            
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.openFlDialog.DefaultExt = Constants.ECG_FILE_EXTENSION;
            this.openFlDialog.AddExtension = true;
            this.openFlDialog.Filter = @"ECG Files (*.ecg)|*.ecg|All files (*.*)|*.*";
            this.openFlDialog.Multiselect = false;

            // If the folder cannot be created, the exception is caught and the dialog still opens
            // with this directory as its start.
            string strDir = Application.StartupPath + "\\ECG\\";
            try
            {
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                       
            } 
            catch(Exception ex)
            {
                string str = ex.Message;
            }
            openFlDialog.InitialDirectory = strDir;
            openFlDialog.ShowDialog();
            
        }

        private void openFlDialog_FileOk(object sender, CancelEventArgs e)
        {
            // FileOk fires only when the user confirms a file, so cancelling the dialog leaves any
            // typed path in place.
            txtBrowse.Text = openFlDialog.FileName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A whitespace-only path passes this check but then fails File.Exists, so it gets the
            // not-found message.
            if (this.txtBrowse.Text != String.Empty)
            {
                if (!File.Exists(this.txtBrowse.Text))
                {
                    MessageBox.Show("File does not exsits", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                
                // The extension runs from the file name's last '.' to the end, empty if it has
                // none, and is compared case-insensitively, so "C:\Rec\a.ECG" yields ".ECG" and
                // is accepted.
                string strExt = Path.GetExtension(this.txtBrowse.Text);
                if (strExt.Trim().ToLower() == Constants.ECG_FILE_EXTENSION.Trim().ToLower())
                {
                    frmOfflineMonitor objMonitor = new frmOfflineMonitor();
                    this.Close();
                    objMonitor.FilePath = this.txtBrowse.Text.Trim();
                    // ShowDialog blocks until the monitor closes, after which Dispose releases it.
                    objMonitor.ShowDialog();
                    objMonitor.Dispose();
                              
                }
                else
                {
                    MessageBox.Show("Please select or enter an ECG file.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                
            }
            else
            {
                MessageBox.Show("Please select or enter an ECG file.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
