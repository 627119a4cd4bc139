/*
 * Dialog that shows serial settings read from appSettings and lists the machine's COM ports. On OK
 * it passes the chosen port and settings to an online monitoring form. The labels filled in Load
 * are the only store of these settings, and the OK handler parses them back.
 * frmMain.intApplication, set by frmMain before this dialog is created, decides which form opens.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.IO.Ports;

namespace Application_Monitor
{
    public partial class frmComPortSettings : Form
    {
        #region Constructor
        public frmComPortSettings()
        {
            InitializeComponent();
        }
        #endregion
        #region EventHandlers
        private void frmComPortSettings_Load(object sender, EventArgs e)
        {
            // Enter now triggers OK and Esc triggers Cancel.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;

            // A missing numeric key yields 0, because Convert.ToInt32(null) returns 0; a
            // non-numeric value throws FormatException.
            int baudrate = Convert.ToInt32(ConfigurationSettings.AppSettings["BaudRate"]);
            int databits = Convert.ToInt32(ConfigurationSettings.AppSettings["DataBits"]);
            int stopbits = Convert.ToInt32(ConfigurationSettings.AppSettings["StopBits"]);
            string parity = ConfigurationSettings.AppSettings["Parity"];

            lblBaudRatevalue.Text = baudrate.ToString();
            lblDBValue.Text = databits.ToString();
            lblSBValue.Text = stopbits.ToString();
            // Parity must be present in appSettings, since a null value here throws
            // NullReferenceException.
            lblParityValue.Text = parity.ToString();

            GetComports();

        }

        public void GetComports()
        {
            // Names are appended without clearing the list, so each call adds them again. With no
            // ports the list stays empty and OK keeps asking for a selection.
            string[] rawPortList = SerialPort.GetPortNames();
            foreach (string portName in rawPortList)
            {
                this.cmbComPort.Items.Add(portName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.cmbComPort.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Com Port");
            }
            else if (frmMain.intApplication == (int)Constants.Application_Type.Pulse_Oximetry)
            {
                RS_232_Communication rs232 = new RS_232_Communication();
                
                rs232.ComPort = cmbComPort.SelectedItem.ToString();
                rs232.BaudRate = Convert.ToInt32(lblBaudRatevalue.Text);
                rs232.DataBits = Convert.ToInt32(lblDBValue.Text);                
                rs232.SBits = Convert.ToInt32(lblSBValue.Text);
                rs232.ParityValue = lblParityValue.Text;
                // In this branch the dialog is hidden while the pulse oximetry form runs modally,
                // then disposed and closed. The ECG branch below leaves this dialog open.
                this.Hide();
                frmPulseOximetryOnline objPulseOximetry = new frmPulseOximetryOnline();
                objPulseOximetry.RS232Communication = rs232;
                objPulseOximetry.ShowDialog();
                objPulseOximetry.Dispose();
                this.Close();
            }
            else
            { 
                frmECG_Online obj = new frmECG_Online();
                obj.ComPort = this.cmbComPort.SelectedItem.ToString();
                obj.BaudRate = Convert.ToInt32(lblBaudRatevalue.Text);
                obj.DataBits = Convert.ToInt32(lblDBValue.Text);
                obj.SBits = Convert.ToInt32(lblSBValue.Text);
                obj.ParityValue = lblParityValue.Text;
                obj.ShowDialog();
                obj.Dispose();
            }
        }
        #endregion
    }
}
