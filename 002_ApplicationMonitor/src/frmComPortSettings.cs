using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Application_Monitor
{
    public partial class frmComPortSettings : Form
    {
        public frmComPortSettings()
        {
            InitializeComponent();
        }

        private void GetComports()
        {
            string[] Ports = SerialPort.GetPortNames();
            foreach (string Port in Ports)
            {
                cmbComPort.Items.Add(Port);
            }
        }

        private void frmComPortSettings_Load(object sender, EventArgs e)
        {
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
           
            //Read the App.config File from the Bin directory and configure the values
            int baudRate = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["BaudRate"]);
            int databits = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["DataBits"]);
            int stopBits = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["StopBits"]);
            string parityValue = System.Configuration.ConfigurationSettings.AppSettings["Parity"];
            
            // A missing numeric key converts to 0, which is shown and passed on.
            lblBaudRatevalue.Text = baudRate.ToString();
            lblDBValue.Text = databits.ToString();
            lblSBValue.Text = stopBits.ToString();
            lblParityValue.Text = parityValue.ToString();
            GetComports();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The index is -1 until a port is picked; with no serial ports present the list is
            // empty and this message always shows.
            if (cmbComPort.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Com Port");
            }
            else
            {
                RS_232_Communication rs232 = new RS_232_Communication();
                
                rs232.ComPort = cmbComPort.SelectedItem.ToString();
                // The settings passed on are parsed back from the label text, so any non-numeric
                // label text makes these conversions throw.
                rs232.BaudRate = Convert.ToInt32(lblBaudRatevalue.Text);
                rs232.DataBits = Convert.ToInt32(lblDBValue.Text);                
                rs232.SBits = Convert.ToInt32(lblSBValue.Text);
                rs232.ParityValue = lblParityValue.Text;
                this.Hide();
                frmPulseOximetryOnlineSigned frmmdds = new frmPulseOximetryOnlineSigned();
                frmmdds.RS232Communication = rs232;
                frmmdds.ShowDialog();
                // ShowDialog blocks until the monitoring screen closes, so this dialog stays
                // hidden until then and only closes afterwards.
                this.Close();
            }
        }
    }
}
