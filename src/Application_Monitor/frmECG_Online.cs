/*
 * Shows three live ECG traces, Lead I, II and III, from frames read over a serial port. Load opens
 * the port with the settings given through the properties, prepares one bitmap for each trace box,
 * and starts the 100 ms timer only if the port opened. Each tick takes the 21-byte frames from the
 * serial object and turns each one into a LeadInfo in lstLeadData. DrawECGGraph then appends those
 * samples to the bitmaps, starting from the last point stored in xold and the yold fields. Closing
 * stops the timer before it closes the port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Application_Monitor
{
    public partial class frmECG_Online : Form
    {
        #region Variables
        /// <summary>
        /// True while the received stream is in step with the frame headers. The RS-232 silence
        /// timer sets it false, so the frame finding looks for a header again.
        /// </summary>
        internal static bool blnHeader = false;

        /// <summary>
        /// These serial settings are set through the properties below before the form is shown.
        /// Load reads them once to build the RS-232 object, so any change made after Load has no
        /// effect.
        /// </summary>
        private string strComPort = string.Empty;
        private int intBaudRate = 0;
        private int intDataBits = 0;
        private int intStopBits = 0;
        private string strParity = string.Empty;

        /// <summary>
        /// Both are read from the application settings in the constructor, and a missing key gives
        /// 0 because Convert.ToInt32 of a null string returns 0. DrawECGGraph treats intYConfigure
        /// as raw sample units per millivolt.
        /// </summary>
        int intSamplingRate = 0;
        int intYConfigure = 0;

        RS_232_Communication objRS232 = null;
        /// <summary>
        /// The samples decoded in the last tick, drawn after those of the tick before.
        /// </summary>
        List<LeadInfo> lstLeadData = new List<LeadInfo>();

        /// <summary>
        /// Each bitmap is the Image of its picture box and is drawn through the matching Graphics.
        /// objGraphics is used only to read the screen DPI.
        /// </summary>
        Bitmap bmpLeadI = null;
        Bitmap bmpLeadII = null;
        Bitmap bmpLeadIII = null;
        Graphics objLeadIGraphics = null;
        Graphics objLeadIIGraphics = null;
        Graphics objLeadIIIGraphics = null;
        Graphics objGraphics = null;
        Pen yelgpen = new Pen(Color.YellowGreen);

        /// <summary>
        /// These hold the end point of the last drawn segment and are kept across ticks, so each
        /// new batch continues the trace. All three leads share xold.
        /// </summary>
        float xold = 0;
        float yoldI = 0;
        float yoldII = 0;
        float yoldIII = 0;
        #endregion

        #region Properties
        public string ComPort
        {
            get
            {
                return strComPort;
            }
            set
            {
                strComPort = value;
            }
        }
        public int BaudRate
        {
            get
            {
                return intBaudRate;
            }
            set
            {
                intBaudRate = value;
            }
        }
        public int DataBits
        {
            get
            {
                return intDataBits;
            }
            set
            {
                intDataBits = value;
            }
        }
        public int SBits
        {
            get
            {
                return intStopBits;
            }
            set
            {
                intStopBits = value;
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
                strParity = value;
            }
        }
        #endregion

        #region Constructor
        public frmECG_Online()
        {
            InitializeComponent();

            intSamplingRate = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["SamplingRate"]);
            intYConfigure = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["YConfigure"]);
        }
        #endregion

        #region Functions
        // Function to declare the graphics objects, the traces starting on the midline
        private void AssignImages()
        {
            objGraphics = this.CreateGraphics();

            bmpLeadI = new Bitmap(pbxLeadI.Width, pbxLeadI.Height);
            bmpLeadII = new Bitmap(pbxLeadII.Width, pbxLeadII.Height);
            bmpLeadIII = new Bitmap(pbxLeadIII.Width, pbxLeadIII.Height);
            pbxLeadI.Image = bmpLeadI;
            pbxLeadII.Image = bmpLeadII;
            pbxLeadIII.Image = bmpLeadIII;

            objLeadIGraphics = Graphics.FromImage(bmpLeadI);
            objLeadIIGraphics = Graphics.FromImage(bmpLeadII);
            objLeadIIIGraphics = Graphics.FromImage(bmpLeadIII);

            xold = 0;
            // All three traces start on the vertical midline, which is 85 for the 170-pixel boxes
            // because of the integer division.
            yoldI = yoldII = yoldIII = pbxLeadI.Height / 2;
            ClearGraph();
        }

        private void ClearGraph()
        {
            objLeadIGraphics.Clear(Color.Black);
            objLeadIIGraphics.Clear(Color.Black);
            objLeadIIIGraphics.Clear(Color.Black);
        }

        // Function which draws the samples of the last tick as sweeping traces at 25 mm/s and
        // 10 mm/mV, as frmOfflineMonitor scales them
        private void DrawECGGraph()
        {
            // Pixels per sample is 25 mm/s times pixels per millimetre, divided by samples per
            // second. At 96 dpi and 250 samples a second that is 94.49 / 250, about 0.378 pixels,
            // so the 567-pixel box holds about 1500 samples, or six seconds.
            float fStep = (float)(((25 * objGraphics.DpiX) / 25.4) / intSamplingRate);
            // Pixels per millivolt at 10 mm/mV, truncated to an int, which gives 37 at 96 dpi.
            int intScalePixel = (int)((10 * objGraphics.DpiY) / 25.4);
            float fMidY = pbxLeadI.Height / 2;

            foreach (LeadInfo objLeadInfo in lstLeadData)
            {
                // At the right edge the plots are cleared and the sweep starts again at the left.
                if (xold + fStep >= pbxLeadI.Width)
                {
                    ClearGraph();
                    xold = 0;
                }
                float fX = xold + fStep;
                // Dividing by intYConfigure gives millivolts, so a sample equal to intYConfigure
                // sits 37 pixels above the midline at 96 dpi. Positive values go up because screen
                // y grows downward.
                float fYI = fMidY - ((float)objLeadInfo.LeadIData / intYConfigure) * intScalePixel;
                float fYII = fMidY - ((float)objLeadInfo.LeadIIData / intYConfigure) * intScalePixel;
                float fYIII = fMidY - ((float)objLeadInfo.LeadIIIData / intYConfigure) * intScalePixel;

                // Each segment joins the previous point to the new one. The first sample after a
                // wrap therefore starts from x 0 at the height the last sample had at the right
                // edge.
                objLeadIGraphics.DrawLine(yelgpen, xold, yoldI, fX, fYI);
                objLeadIIGraphics.DrawLine(yelgpen, xold, yoldII, fX, fYII);
                objLeadIIIGraphics.DrawLine(yelgpen, xold, yoldIII, fX, fYIII);

                xold = fX;
                yoldI = fYI;
                yoldII = fYII;
                yoldIII = fYIII;
            }

            pbxLeadI.Invalidate();
            pbxLeadII.Invalidate();
            pbxLeadIII.Invalidate();
        }
        #endregion

        #region Event Handlers
        private void frmECG_Online_Load(object sender, EventArgs e)
        {
            lblLeadI.Text = Constants.LEAD + " " + Constants.LEADI;
            lblLeadII.Text = Constants.LEAD + " " + Constants.LEADII;
            lblLeadIII.Text = Constants.LEAD + " " + Constants.LEADIII;
            AssignImages();

            objRS232 = new RS_232_Communication(strComPort, intBaudRate, strParity, intDataBits, intStopBits);
            objRS232.OpenCOMPort();
            // The timer starts only when the port has opened, so a failed open closes the form
            // before any tick runs.
            if (!objRS232.IsComPortOpen())
            {
                MessageBox.Show("Unable to open the Com Port " + strComPort, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }
            objRS232.GetRS232Data();
            _timerECG.Start();
        }

        // Each tick decodes the ECG frames received since the last one and draws them
        private void _timerECG_Tick(object sender, EventArgs e)
        {
            // The list holds only this tick's samples, and clearing it first keeps DrawECGGraph
            // from drawing earlier samples a second time.
            lstLeadData.Clear();
            // 21 bytes: the header, then Lead I, Lead II and V1 to V6 as little-endian shorts.
            foreach (byte[] frame in objRS232.GetFrames(21))
            {
                LeadInfo objLeadInfo = new LeadInfo();
                objLeadInfo.LeadIData = BitConverter.ToInt16(frame, 5);
                objLeadInfo.LeadIIData = BitConverter.ToInt16(frame, 7);
                // Lead III is Lead II minus Lead I, wrapped into a short by the cast. For example,
                // I 100 and II 250 give 150.
                objLeadInfo.LeadIIIData = (short)(objLeadInfo.LeadIIData - objLeadInfo.LeadIData);
                lstLeadData.Add(objLeadInfo);
            }
            DrawECGGraph();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Closing stops the drawing and the reader thread
        private void frmECG_Online_FormClosing(object sender, FormClosingEventArgs e)
        {
            _timerECG.Stop();
            // objRS232 is still null if the form closes before Load has created it.
            if (objRS232 != null)
            {
                objRS232.CloseCOMPort();
            }
        }
        #endregion
    }
}
