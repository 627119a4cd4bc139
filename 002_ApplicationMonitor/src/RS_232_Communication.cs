using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Configuration;
using System.Collections;

namespace Application_Monitor
{
    public class RS_232_Communication
    {
        /// <summary>
        /// Shared buffers for received data; this class only declares them, so their filling and
        /// locking rules belong to the callers.
        /// </summary>
        internal System.Collections.ArrayList arrData = new System.Collections.ArrayList();
        internal System.Collections.Queue _queue;

        #region global variable declarations
        int intbaudRate = 9600;
        int intDataBits = 8;
        /// <summary>
        /// Zero maps to StopBits.None when the port is configured, so the default constructor
        /// leaves the stop-bit setting at None.
        /// </summary>
        int intStopBits = 0;
        /// <summary>
        /// An empty parity string matches no parity name, so the port falls back to Even parity.
        /// </summary>
        string strParity = "";
        string strComPort = "COM1";
        internal SerialPort objSerialPort = null;
        
        int inttimeOut = 0;



        #endregion

        #region class constructors
        public RS_232_Communication()
        {

        }

        /// <summary>
        /// A null parity becomes an empty string so that later ToLower calls on it cannot throw.
        /// </summary>
        public RS_232_Communication(string portName, int BaudRate, string parity, int dataBits, int stopBits)
        {
            strComPort = portName;
            strParity = parity ?? "";
            intDataBits = dataBits;
            intbaudRate = BaudRate;
            intStopBits = stopBits;
        }
        #endregion

        #region port properties
        public string ComPort
        {
            get { return strComPort; }
            set { strComPort = value; }
        }
        public string ParityValue
        {
            get { return strParity; }
            set { strParity = value; }
        }
        public int BaudRate
        {
            get { return intbaudRate; }
            set { intbaudRate = value; }
        }
        public int DataBits
        {
            get { return intDataBits; }
            set { intDataBits = value; }
        }
        public int SBits
        {
            get { return intStopBits; }
            set { intStopBits = value; }
        }
        #endregion

        #region Port configuration methods
        /// <summary>
        /// Method to configure and enable the serial port for reception and transmission of data.
        /// </summary>
        private void ComSerialPort()
        {
            // A new SerialPort object is built on every call, so any port opened earlier through
            // the previous object is not reused here.
            objSerialPort = new SerialPort(strComPort);

            objSerialPort.DataBits = intDataBits;
            objSerialPort.BaudRate = intbaudRate;
            // Even is the fallback; the comparisons below only replace it when the text names a
            // Parity value, ignoring case and surrounding spaces.
            objSerialPort.Parity = System.IO.Ports.Parity.Even;
            if (System.IO.Ports.Parity.Even.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = System.IO.Ports.Parity.Even;
            }
            else if (System.IO.Ports.Parity.Mark.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = System.IO.Ports.Parity.Mark;
            }
            else if (System.IO.Ports.Parity.None.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = System.IO.Ports.Parity.None;
            }
            else if (System.IO.Ports.Parity.Odd.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = System.IO.Ports.Parity.Odd;
            }
            else if (System.IO.Ports.Parity.Space.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = System.IO.Ports.Parity.Space;
            }

            // One is set first as the fallback in case the stop-bit name matches none of the cases
            // below.
            objSerialPort.StopBits = System.IO.Ports.StopBits.One;
            // GetName returns null for a number outside the StopBits values (for example 5), and
            // the Trim that follows then throws.
            string strtemp = System.Enum.GetName(typeof(System.IO.Ports.StopBits), intStopBits);
            if (strtemp.Trim() == System.IO.Ports.StopBits.None.ToString())
            {
                objSerialPort.StopBits = System.IO.Ports.StopBits.None;
            }
            else if (strtemp.Trim() == System.IO.Ports.StopBits.One.ToString())
            {
                objSerialPort.StopBits = System.IO.Ports.StopBits.One;
            }
            else if (strtemp.Trim() == System.IO.Ports.StopBits.Two.ToString())
            {
                objSerialPort.StopBits = System.IO.Ports.StopBits.Two;
            }
            else if (strtemp.Trim() == System.IO.Ports.StopBits.OnePointFive.ToString())
            {
                objSerialPort.StopBits = System.IO.Ports.StopBits.OnePointFive;
            }

            objSerialPort.DtrEnable = true;
            // Sets a 32768-byte receive buffer so bursts of samples can accumulate between reads.
            objSerialPort.ReadBufferSize = 32768;
        }

        /// <summary>
        /// Method to open the serial port with a new open connection.
        /// In case a connection is already open, the serial port
        /// is closed and reopened with the new settings
        /// </summary>
        public void OpenCOMPort()
        {
            ComSerialPort();
            try
            {
                // The port was just recreated, so the close branch only runs if the new object
                // already reports itself open.
                if (objSerialPort.IsOpen)
                {
                    objSerialPort.Close();
                }
                // A failure here (port busy or missing) is swallowed; callers should check
                // IsComPortOpen afterwards.
                objSerialPort.Open();
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }
        }

        /// <summary>
        /// Method to close an open serial port.
        /// </summary>
        public void CloseCOMPort()
        {
            try
            {
                // Throws NullReferenceException before OpenCOMPort has run, and the empty catch
                // hides it, so the call then does nothing.
                if (objSerialPort.IsOpen)
                {
                    objSerialPort.Close();
                }
            }
            catch
            {
                // wont handle
            }

        }

        public bool IsComPortOpen()
        {
            bool blnOpen = false;
            try
            {
                // Returns false, not an exception, when the port has never been configured.
                if (objSerialPort != null)
                {
                    blnOpen = objSerialPort.IsOpen;
                }
            }
            catch
            {
                // wont handle
            }

            return blnOpen;
        }
        #endregion
        #region Send Data
        /// <summary>
        /// Sends the data to serial port.
        /// </summary>
        private void SendData()
        {
            // The reply text comes from the "Response" app setting; when that key is absent
            // nothing is written, but the port is still opened.
            string strValue = (string)(ConfigurationSettings.AppSettings["Response"]);
            try
            {
                if (!objSerialPort.IsOpen)
                {
                    objSerialPort.Open();
                }
                if (objSerialPort.IsOpen)
                {
                    if (strValue != null)
                    {
                        // WriteLine appends the port's NewLine sequence after the configured text.
                        objSerialPort.WriteLine(strValue);
                    }
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message; ;
            }

        }
        #endregion
    }
}
