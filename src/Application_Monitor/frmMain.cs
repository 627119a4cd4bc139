/*
 * Starting dialog for picking an application and a communication mode. Load checks the radio
 * buttons named by the Application_Type and Communication_Type numbers in appSettings. OK then
 * opens the offline form or the COM port dialog modally. The chosen application is passed through
 * the static intApplication, which frmComPortSettings reads.
 */
using System;
using System.Windows.Forms;
using System.Configuration;

namespace Application_Monitor
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Static, so frmComPortSettings can read the choice without a reference to this form. It
        /// starts at 0, and in this form only the RS 232 branch of OK sets it.
        /// </summary>
        internal static int intApplication = 0;
        internal static int intCommunication = 0;

        string strApplication;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            SetSettingsFromConfigFile();
        }

        private void SetSettingsFromConfigFile()
        {
            // Missing keys become 0, which checks Digital Stethoscope and Bluetooth, both disabled
            // in the designer.
            int application = Convert.ToInt32(ConfigurationSettings.AppSettings["Application_Type"]);
            int communication = Convert.ToInt32(ConfigurationSettings.AppSettings["Communication_Type"]);

            // A value with no matching case leaves the designer defaults, ECG and RS 232, checked.
            // Checking one radio clears the others in its group.
            switch (application)
            {
                case (int)Constants.Application_Type.Digital_Stethoscope:
                    rdStethoscope.Checked = true;
                    break;
                case (int)Constants.Application_Type.Pulse_Oximetry:
                    rdPulse.Checked = true;
                    break;
                case (int)Constants.Application_Type.ECG:
                    rdECG.Checked = true;
                    break;
            }

            switch (communication)
            {
                case (int)Constants.Communication_Type.Bluetooth:
                    rdBluetooth.Checked = true;
                    break;
                case (int)Constants.Communication_Type.Zigbee:
                    rdZigbee.Checked = true;
                    break;
                case (int)Constants.Communication_Type.RS_232:
                    rdRS232.Checked = true;
                    break;
                case (int)Constants.Communication_Type.OFFline:
                    rdOffline.Checked = true;
                    break;
            }
        }

        #region EventHandlers

        /// <summary>
        /// Only ECG + Offline, ECG + RS 232 and Pulse Oximetry + RS 232 open anything; any other
        /// choice does nothing. Each dialog is modal, so this form waits until it closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rdECG.Checked && rdOffline.Checked)
            {
                frmOffline obj = new frmOffline();
                obj.ShowDialog();
                obj.Dispose();
            }
            else if((rdECG.Checked || rdPulse.Checked) && rdRS232.Checked)
            {
                // frmComPortSettings reads the chosen application, as the radio Tags hold it.
                intApplication = Convert.ToInt32((rdPulse.Checked ? rdPulse : rdECG).Tag);
                // intApplication must be set before this dialog opens. E.g. Pulse Oximetry's Tag
                // "1" gives 1, which equals Constants.Application_Type.Pulse_Oximetry and picks
                // the pulse form there.
                frmComPortSettings obj = new frmComPortSettings();
                obj.ShowDialog();
                obj.Dispose();
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
