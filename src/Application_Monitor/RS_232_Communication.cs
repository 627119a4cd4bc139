using System;
using System.Timers;
using System.IO.Ports;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;


namespace Application_Monitor
{
    public class RS_232_Communication
    {
        #region "Class Data Members"

        private int intbaudRate = 9600;
        private int intDataBits = 8;
        private int intStopBits = 1;
        private string strParity = "";
        private string strComPort = "COM1";

        internal SerialPort objSerialPort = null;
        private System.Timers.Timer _timer = null;
        internal Queue _queue;
        internal System.Collections.ArrayList arrData = new System.Collections.ArrayList();

        private Thread thReadData = null;
        private int inttimeOut = 0;
        // Bytes of a frame that has not fully arrived yet, kept for the next GetFrames call.
        private List<byte> lstBytes = new List<byte>();

        #endregion

        #region "Properties "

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

        #region "Constructors"

        public RS_232_Communication()
        {
            AssignValues();
        }

        /// <summary>
        /// This must run before any port settings are assigned, because it creates the queue and
        /// the silence timer.
        /// </summary>
        private void AssignValues()
        {
            // The reader thread fills the queue while a screen empties it.
            _queue = Queue.Synchronized(new Queue());
            _timer = new System.Timers.Timer();
          
                        // get time out value
                        inttimeOut = System.Convert.ToInt32(ConfigurationSettings.AppSettings["TimeOut"]);
           
            _timer.Interval = inttimeOut;
            _timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
        }

        /// <summary>
        /// A null parity becomes an empty string so that later ToLower calls on it cannot throw.
        /// </summary>
        public RS_232_Communication(string portName, int BaudRate, string parity, int dataBits, int stopBits)
        {
            // Defaults are set first, then overwritten by the arguments.
            AssignValues();
            strComPort = portName;
            strParity = parity ?? "";
            intDataBits = dataBits;
            intbaudRate = BaudRate;
            intStopBits = stopBits;
        }

        #endregion

        #region "Serial Port Communication "

        private void ComSerialPort()
        {
            //create serial port object
            objSerialPort = new System.IO.Ports.SerialPort(strComPort);

            //set the value for that object
            objSerialPort.DataBits = intDataBits;
            objSerialPort.BaudRate = intbaudRate;
            // Even is the fallback when the parity string matches no Parity name. The match
            // ignores case and surrounding spaces.
            objSerialPort.Parity = Parity.Even;

            if (Parity.Even.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = Parity.Even;
            }
            else if (Parity.Mark.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = Parity.Mark;
            }
            else if (Parity.None.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = Parity.None;
            }
            else if (Parity.Odd.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = Parity.Odd;
            }
            else if (Parity.Space.ToString().ToLower() == strParity.ToLower().Trim())
            {
                objSerialPort.Parity = Parity.Space;
            }

            //StopBits objects
            objSerialPort.StopBits = StopBits.One;
            // The integer is read as a StopBits enum value rather than a count. For example, 0
            // means None, 1 means One, 2 means Two and 3 means OnePointFive.
            string strStopBits = System.Enum.GetName(typeof(StopBits), intStopBits);
            if (strStopBits.Trim() == StopBits.None.ToString())
            {
                objSerialPort.StopBits = StopBits.None;
            }
            else if (strStopBits.Trim() == StopBits.One.ToString())
            {
                objSerialPort.StopBits = StopBits.One;
            }
            else if (strStopBits.Trim() == StopBits.Two.ToString())
            {
                objSerialPort.StopBits = StopBits.Two;
            }
            else if (strStopBits.Trim() == StopBits.OnePointFive.ToString())
            {
                objSerialPort.StopBits = StopBits.OnePointFive;
            }
            
            objSerialPort.DtrEnable = true;
            //event handler
            objSerialPort.ReadBufferSize = 2 << 14;
            objSerialPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(objSerialPort_ErrorReceived);
        }

        #endregion

        #region "Function related to serial port"

        //open the port function.
        public void OpenCOMPort()
        {
            // A new SerialPort object is built on every call, after the previous one is closed,
            // so settings changed through the properties take effect on the next open.
            // Open failures, and settings the port rejects, are caught and dropped, so callers
            // must check IsComPortOpen to know whether the port is open.
            try
            {
                if (objSerialPort != null && objSerialPort.IsOpen)
                {
                    objSerialPort.Close();
                }
                ComSerialPort();              //set the value for open.
                objSerialPort.Open();
            }
            catch (Exception ex) 
            {
                string strError = ex.Message;
            }
        }

        //close the port function.
        public void CloseCOMPort()
        {
            try
            {
                //see that port is open
                if (objSerialPort.IsOpen)
                {
                    objSerialPort.Close();
                }
                //Stop timer.
                _timer.Stop();
                // The reader loop never exits by itself, so closing the port has to abort the
                // thread.
                if (thReadData != null && thReadData.IsAlive) thReadData.Abort();
            }
            catch 
            {
            }
        }

        //check the ComPort is open
        public bool IsComPortOpen()
        {
            bool blnIsOpen = false;
            try
            {
                if (objSerialPort != null)
                {
                    blnIsOpen = objSerialPort.IsOpen;
                }
            }
            catch 
            {
            }
            return blnIsOpen;
        }

        #endregion

        #region "Event Handlers"
        
        //Error handler.
        private void objSerialPort_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
        }

        //Timer event
        private void _timer_Elapsed(object source, ElapsedEventArgs e)
        {
            // Stopping first makes each silence period clear the queue only once.
            _timer.Stop();

            // Clear the queue.
            frmECG_Online.blnHeader = false;
            _queue.Clear();
        }

        #endregion

        #region "RS-232 Read Data and Decode Data."

        //Entry point to read data using Thread.
        public void GetRS232Data()
        {
            // Every call starts a separate reader thread, and only the latest one is kept for
            // CloseCOMPort to abort.
            thReadData = new Thread(new ThreadStart(ReadData));
            thReadData.Priority = ThreadPriority.Highest;
            thReadData.Start();
        }

        //Thread function for reading rs-232 data by thread.
        // Available bytes are read and queued, then the thread waits 50 miliseconds.
        private void ReadData()
        {
            byte[] data;
            while (true)
            {
                if (objSerialPort != null && objSerialPort.IsOpen)
                {
                    try
                    {
                        //read byte to read
                        int intBytesToRead = objSerialPort.BytesToRead;
                        data = new byte[intBytesToRead];
                        objSerialPort.Read(data, 0, intBytesToRead);

                        // Received data stops the timer and an empty read starts it. Elapsed
                        // therefore fires only after the configured TimeOut in milliseconds passes
                        // with no data at all.
                        if (data != null && data.Length > 0)
                        {
                            _timer.Stop();
                            // Each queued entry is one byte array read in a single poll, so entry
                            // boundaries follow read timing, not the device's message framing.
                            _queue.Enqueue(data);
                        }
                        else
                        {
                            _timer.Start();
                        }
                        // The 50 ms pause sets the polling rate and lets bytes collect between
                        // reads.
                        Thread.Sleep(50);
                    }
                    catch (Exception ex)
                    {
                        string str_err = ex.Message;
                    }
                }
            }
        }

        //Takes the received buffers off the queue and returns the whole frames of intFrameLength
        //bytes found in them, each starting with the five header bytes.
        internal List<byte[]> GetFrames(int intFrameLength)
        {
            List<byte[]> lstFrames = new List<byte[]>();
            // Out of step, as after the silence timer, the bytes kept from before are stale.
            if (!frmECG_Online.blnHeader)
            {
                lstBytes.Clear();
            }
            lock (_queue.SyncRoot)
            {
                while (_queue.Count > 0)
                {
                    lstBytes.AddRange((byte[])_queue.Dequeue());
                }
            }
            int intPos = 0;
            while (intPos + 5 <= lstBytes.Count)
            {
                if (!IsHeader(intPos))
                {
                    // The header is not where a frame should start, so it is looked for byte by byte.
                    frmECG_Online.blnHeader = false;
                    intPos++;
                    continue;
                }
                frmECG_Online.blnHeader = true;
                if (intPos + intFrameLength > lstBytes.Count)
                {
                    break;
                }
                lstFrames.Add(lstBytes.GetRange(intPos, intFrameLength).ToArray());
                intPos += intFrameLength;
            }
            lstBytes.RemoveRange(0, intPos);
            return lstFrames;
        }

        //The header bytes are compared as the two-character hex text of Constants.
        private bool IsHeader(int intPos)
        {
            return lstBytes[intPos].ToString("X2") == Constants.HEADER_BYTE1 &&
                lstBytes[intPos + 1].ToString("X2") == Constants.HEADER_BYTE2 &&
                lstBytes[intPos + 2].ToString("X2") == Constants.HEADER_BYTE3 &&
                lstBytes[intPos + 3].ToString("X2") == Constants.HEADER_BYTE4 &&
                lstBytes[intPos + 4].ToString("X2") == Constants.HEADER_BYTE5;
        }

        private void objSerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                int intBytesToRead = objSerialPort.BytesToRead;
                byte[] data = new byte[intBytesToRead];
                objSerialPort.Read(data, 0, intBytesToRead);
                if (data != null && data.Length > 0)
                {
                    // Chunks go into arrData, not _queue, so readers of the queue never see them.
                    arrData.Add(data);
                }
            }
            catch (Exception)
            {
            }
        } 

        #endregion

        #region "Sending Rs-232 data to device "

        private void SendData()
        {
            string strHeader = ConfigurationSettings.AppSettings["Header"];
            try
            {
                // The port is opened here if needed, using the settings already applied to
                // objSerialPort.
                if (!objSerialPort.IsOpen)
                {
                    objSerialPort.Open();
                }
                if (objSerialPort.IsOpen)
                {
                    if (strHeader != null)
                    {
                        // WriteLine appends the port's NewLine after the header. If no Header key
                        // is configured, nothing is written.
                        objSerialPort.WriteLine(strHeader);
                    }
                }
            }
            catch (Exception ex)
            {
                string strError = ex.Message;
            }
        } 
        #endregion
    }
}
