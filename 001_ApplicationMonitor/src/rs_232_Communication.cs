using System;
using System.IO.Ports;
using System.Timers;
using System.Collections;
using System.Configuration;
using System.Collections.Generic;
using System.Threading;
namespace Application_Monitor
{
    /// <summary>
    /// Wraps one serial port. A background thread polls it into _queue, and a timer clears the
    /// queue after a quiet period.
    /// </summary>
    class RS_232_Communication
    {

        #region Member Varriable

        private int intbaudRate = 9600;
        private int intDataBits = 8;
        private int intStopBits = 0;
        private string strParity = "";
        private string strComPort = "COM1";
        SerialPort objSerialPort = null;
        System.Timers.Timer _timer = null;
        Thread thReadData = null;
        int inttimeOut = 0;
        internal Queue _queue;
        internal ArrayList arrData = new ArrayList();
        #endregion
        #region Constructor

        public RS_232_Communication()
        {
            AssignValues();
           
        }
        private void AssignValues()
        {
            _queue = new Queue();
            _timer = new System.Timers.Timer();
            // Read once per instance in milliseconds. Later config edits do not affect an existing
            // instance.
            inttimeOut = Convert.ToInt32(ConfigurationSettings.AppSettings["TimeOut"]);
            _timer.Interval = inttimeOut;
            _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
        }


        public RS_232_Communication(string portName, int BaudRate, string parity, int dataBits, int stopBits)
        {
            // AssignValues runs first so the queue and timer exist. The arguments then replace the
            // field defaults.
            AssignValues();
            strComPort = portName;
            strParity = parity;
            intDataBits = dataBits;
            intbaudRate = BaudRate;
            intStopBits = stopBits;

        }
        #endregion
        #region SerialPortProp

        /// <summary>
        /// Builds a new SerialPort from the current fields, so property changes made before opening
        /// take effect on the next OpenCOMPort.
        /// </summary>
        private void ComSerialPort()
        {
            objSerialPort = new SerialPort(strComPort);
            objSerialPort.DataBits = intDataBits;
            objSerialPort.BaudRate = intbaudRate;
            // Parity names match case-insensitively after trimming, so " odd " gives Parity.Odd. A
            // string matching no name leaves Even.
            objSerialPort.Parity = Parity.Even;
            
                if (Parity.Even.ToString().ToLower() == strParity.ToLower().Trim())
                {
                    objSerialPort.Parity = Parity.Even;
                }
                if (Parity.Mark.ToString().ToLower() == strParity.ToLower().Trim())
                {
                    objSerialPort.Parity = Parity.Mark;
                }
                if (Parity.None.ToString().ToLower() == strParity.ToLower().Trim())
                {
                    objSerialPort.Parity = Parity.None;
                }
                if (Parity.Odd.ToString().ToLower() == strParity.ToLower().Trim())
                {
                    objSerialPort.Parity = Parity.Odd;
                }
                if (Parity.Space.ToString().ToLower() == strParity.ToLower().Trim())
                {
                    objSerialPort.Parity = Parity.Space;
                }
            
            objSerialPort.StopBits = StopBits.One;
            // intStopBits is the numeric StopBits value: 0 None, 1 One, 2 Two, 3 OnePointFive.
            string str = Enum.GetName(typeof(StopBits), intStopBits);
            if (str.Trim() == StopBits.None.ToString())
            {
                objSerialPort.StopBits = StopBits.None;
            }
            if (str.Trim() == StopBits.One.ToString())
            {
                objSerialPort.StopBits = StopBits.One;
            }
            if (str.Trim() == StopBits.Two.ToString())
            {
                objSerialPort.StopBits = StopBits.Two;
            }
            if (str.Trim() == StopBits.OnePointFive.ToString())
            {
                objSerialPort.StopBits = StopBits.OnePointFive;
            }


            objSerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(objSerialPort_ErrorReceived);
        }

        public void OpenCOMPort()
        {
            // Open errors are not rethrown, so callers check IsComPortOpen afterwards.
            ComSerialPort();
            try
            {
                if (objSerialPort.IsOpen)
                {
                    objSerialPort.Close();
                }

                objSerialPort.Open();
            }
            catch(Exception ex)
            {
                string str = ex.Message;
            }
        }

        public void CloseCOMPort()
        {
            try
            {
                if (objSerialPort.IsOpen)
                {
                    objSerialPort.Close();
                }
                _timer.Stop();
                if (thReadData != null && thReadData.IsAlive) thReadData.Abort();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false before the port has ever been created.
        /// </summary>
        public bool IsComPortOpen()
        {
            bool blnIsPortOpen = false;
            try
            {
                if (objSerialPort != null)
                {
                    blnIsPortOpen = objSerialPort.IsOpen;
                }
                
            }
            catch
            {
            }
            return blnIsPortOpen;
        }
        #endregion

        #region Events

        void objSerialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Fires once the device has been silent for TimeOut ms. It stops itself so it fires only
        /// once per silence, resets the online header flag and drops queued buffers.
        /// </summary>
        private void _timer_Elapsed(Object source, ElapsedEventArgs e)
        {
            _timer.Stop();
            frmECG_Online.blnHeader = false;
            _queue.Clear();

        }
        #endregion
        #region Read Write Data
        /// <summary>
        /// Each call starts a new thread, and thReadData keeps only the most recent one.
        /// </summary>
        public void GetRS232Data()
        {
            thReadData = new Thread(ReadData);
            thReadData.Start();
        }
        /// <summary>
        /// Polls the port every 200 ms and loops until the thread is aborted by CloseCOMPort.
        /// </summary>
        private void ReadData()
        {
            while (true)
            {
                if (objSerialPort != null && objSerialPort.IsOpen)
                {
                    try
                    {



                        int bytes = objSerialPort.BytesToRead;
                        byte[] buffer = new byte[bytes];
                        objSerialPort.Read(buffer, 0, bytes);
                        // Any data stops the timer and an empty poll starts it. Start on a running
                        // timer does not restart it, so the timeout counts from the first empty
                        // poll.
                        if (buffer != null && buffer.Length > 0)
                        {
                            _timer.Stop();
                            // Each item is a byte[] of whatever arrived since the last poll, not a
                            // fixed-size frame.
                            _queue.Enqueue(buffer);

                        }
                        else
                        {
                            _timer.Start();
                        }
                        Thread.Sleep(200);
                    }
                    catch (Exception ex)
                    {
                        string str = ex.Message;
                    }

                }
            }
        }
        /// <summary>
        /// Received buffers go to arrData, not to _queue.
        /// </summary>
        private void objSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            try
            {
                int bytes = objSerialPort.BytesToRead;
                byte[] buffer = new byte[bytes];
                objSerialPort.Read(buffer, 0, bytes);
                if (buffer != null && buffer.Length > 0)
                {
                    arrData.Add(buffer);
                }
                
            }
            catch (Exception)
            {
            }
        }

        private void SendData()
        {

            // The Header setting is written followed by the port's NewLine. If the key is absent
            // nothing is sent.
            string strFilePath = ConfigurationSettings.AppSettings["Header"];

            try
            {
                if (objSerialPort.IsOpen == false)
                {
                    objSerialPort.Open();
                }

                if (objSerialPort.IsOpen == true)
                {
                    if (strFilePath != null)
                        objSerialPort.WriteLine(strFilePath);
                    
                }
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }
        }

        #endregion

        #region Properties
        public string ComPort
        {
            get
            {
                return this.strComPort;
            }
            set
            {
                this.strComPort = value;
            }
        }

        public string ParityValue
        {
            get
            {

                return strParity;
            }
            set
            {
                this.strParity = value;

            }
        }

        public int BaudRate
        {
            get
            {
                return this.intbaudRate;
            }
            set
            {
                this.intbaudRate = value;
            }
        }

        public int DataBits
        {
            get
            {
                return this.intDataBits;
            }
            set
            {
                this.intDataBits = value;

            }
        }

        /// <summary>
        /// Same numeric StopBits encoding as intStopBits.
        /// </summary>
        public int SBits
        {
            get
            {
                return this.intStopBits;
            }
            set
            {
                this.intStopBits = value;

            }


        }
        #endregion

        
    }
}
