/*
 * Displays a recorded ECG text file three leads at a time. On Load, the sample lines of the file
 * at FilePath are counted. The three plots, their cursors and the scroll bar are then sized in
 * millimetres, which are converted to pixels through the screen DPI. Next, the first six seconds
 * of samples are loaded into the shared objLeadData buffer, and DrawECGGraph plots them. Scrolling
 * reloads a six-second window starting at the chosen second, Prev/Next cycles intPage through four
 * lead groups, and the scale button cycles the vertical gain; each of these redraws from the same
 * buffer. Each plot row has two draggable one-pixel cursor pictures whose gap is shown in seconds
 * and whose positions are remembered per page, and File > Open shows another instance of the form
 * for a chosen file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Application_Monitor.Properties;

namespace Application_Monitor
{
    public partial class frmOfflineMonitor : Form
    {
        #region Variables
        /// <summary>
        /// Samples per second, read from the SamplingRate app setting. It sizes the six-second
        /// buffer, turns a scroll position in seconds into line numbers, and sets the horizontal
        /// step between plotted points.
        /// </summary>
        int intSamplingRate = 0;
        /// <summary>
        /// Divisor read from the YConfigure app setting. A raw sample divided by it is multiplied
        /// by the pixel height of intScale millimetres, so it sets how many sample units make one
        /// scale step.
        /// </summary>
        int intYConfigure = 0;

        /// <summary>
        /// Saved left edges, in form coordinates, of the two cursors for each lead. Switching pages
        /// restores the pair last left for that page's lead. Row 1 serves I/aVR/V1/V4, row 2
        /// II/aVL/V2/V5 and row 3 III/aVF/V3/V6.
        /// </summary>
        int intLILeftCursorPos = 0;
        int intLIRightCursorPos = 0;
        int intLIILeftCursorPos = 0;
        int intLIIRightCursorPos = 0;
        int intLIIILeftCursorPos = 0;
        int intLIIIRightCursorPos = 0;

        /// <summary>
        /// Saved cursor pairs for the page-2 leads aVR (row 1), aVL (row 2) and aVF (row 3).
        /// </summary>
        int intLaVRRightCursorPos = 0;
        int intLaVRLeftCursorPos = 0;
        int intLaVFLeftCursorPos = 0;
        int intLaVFRightCursorPos = 0;
        int intLaVLLeftCursorPos = 0;
        int intLaVLRightCursorPos = 0;

        /// <summary>
        /// Saved cursor pairs for the page-3 leads V1 to V3 and the page-4 leads V4 to V6, one row
        /// each.
        /// </summary>
        int intLV1LeftCursorPos = 0;
        int intLV1RightCursorPos = 0;
        int intLV2LeftCursorPos = 0;
        int intLV2RightCursorPos = 0;
        int intLV3LeftCursorPos = 0;
        int intLV3RightCursorPos = 0;
        int intLV4LeftCursorPos = 0;
        int intLV4RightCursorPos = 0;
        int intLV5LeftCursorPos = 0;
        int intLV5RightCursorPos = 0;
        int intLV6LeftCursorPos = 0;
        int intLV6RightCursorPos = 0;

        /// <summary>
        /// Drag flags, one per cursor picture. MouseDown sets a flag, MouseUp clears it, and
        /// MouseMove moves that cursor only while its flag is set.
        /// </summary>
        bool blnL1C1MouseDown = false;
        bool blnL1C2MouseDown = false;
        bool blnL2C1MouseDown = false;
        bool blnL2C2MouseDown = false;
        bool blnL3C1MouseDown = false;
        bool blnL3C2MouseDown = false;
        
        /// <summary>
        /// Path of the ECG text file. It must be set through FilePath before the form loads,
        /// because Load reads it.
        /// </summary>
        string strFilePath = string.Empty;        

        short[] LeadIData = new short[1350];
        /// <summary>
        /// Number of sample lines in the file, filled by GetSampleCount. It sets the scroll range
        /// and the start of the last window.
        /// </summary>
        long lngLineCount = 0;
        /// <summary>
        /// Off-screen bitmaps, one per plot row, and the Graphics objects that draw into them.
        /// AssignImages creates both, and DrawECGGraph clears and redraws them.
        /// </summary>
        Bitmap bmpLeadI = null;
        Bitmap bmpLeadII = null;
        Bitmap bmpLeadIII = null;
        Graphics objLeadIGraphics = null;
        Graphics objLeadIIGraphics = null;
        Graphics objLeadIIIGraphics = null;
        
        /// <summary>
        /// Six-second sample buffer shared by both loaders and DrawECGGraph. Slot i is the i-th
        /// sample of the window on show, and each slot holds all twelve lead values, so changing
        /// the page needs no reload.
        /// </summary>
        LeadInfo[] objLeadData = null;
        /// <summary>
        /// Vertical gain in millimetres per millivolt as shown on lblScaleYText. It starts at 10,
        /// and btnScale_Click cycles it 10 → 20 → 5 → 10.
        /// </summary>
        int intScale = 10;        
        int intLeadNo = 1;
        int intLocation = 0;

        short[] LeadI = null;
        short[] LeadII = null;
        short[] LeadIII = null;
        short[] LeadaVR = null;
        short[] LeadaVF = null;
        short[] LeadaVL = null;
        short[] LeadV1 = null;
        short[] LeadV2 = null;
        short[] LeadV3 = null;
        short[] LeadV4 = null;
        short[] LeadV5 = null;
        short[] LeadV6 = null;

        /// <summary>
        /// Graphics of the form, created in SetControls. Its DpiX and DpiY turn the millimetre
        /// sizes in this code into pixels.
        /// </summary>
        Graphics objGraphics = null;
        /// <summary>
        /// Pen used for every trace on all three plots.
        /// </summary>
        Pen yelgpen = new Pen(Color.YellowGreen);
        int intCount = 6;
        /// <summary>
        /// Whole seconds of data in the file, set by SetHScrollBarSettings.
        /// </summary>
        int intMaximum = 0;
        /// <summary>
        /// Lead group on show: 1 = I, II, III; 2 = aVR, aVL, aVF; 3 = V1, V2, V3; 4 = V4, V5, V6.
        /// Prev and Next wrap it within 1 to 4.
        /// </summary>
        int intPage = 1;
        int intCursor1X1 = 20;
        bool blnNext = false;
        #endregion

        #region Properties
        /// <summary>
        /// Sample line count. GetSampleCount adds its count to this value, so a value set before
        /// Load is added to the counted lines.
        /// </summary>
        public long SamplesCount
        {
            get
            {
                return lngLineCount;
            }
            set
            {
                lngLineCount = value;
            }
        }
        /// <summary>
        /// File to display. Set it before Show so that Load can read the file.
        /// </summary>
        public string FilePath
        {
            get
            {
                return strFilePath;
            }
            set
            {
                strFilePath = value;
            }
        }
        #endregion

        #region Constructor
        public frmOfflineMonitor()
        {
            InitializeComponent();

            // Both settings are read as text from the application configuration and converted to
            // int. They must be in place before the buffer below is sized.
            intSamplingRate = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["SamplingRate"]);
            intYConfigure = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["YConfigure"]);

            // The buffer holds six seconds: at 250 samples per second it has 1500 slots. Every
            // slot gets a LeadInfo up front so the loaders can assign fields directly.
            objLeadData = new LeadInfo[intSamplingRate * 6];
            for (int i = 0; i < intSamplingRate * 6; i++)
            {
                objLeadData[i] = new LeadInfo();
            }
        }
        #endregion

        #region Functions
        // Get number of samples in a file
        private long GetSampleCount()
        {
            StreamReader sr = null;

            try
            {
                string strLine = null;
                
                // Reads the whole file line by line to count samples before any layout, because
                // the scroll range depends on the count.
                sr = new StreamReader(strFilePath);
                strLine = sr.ReadLine();

                while (strLine != null)
                {
                    // Only sample lines are counted. Lines starting with heart_rate or
                    // lead_off_status (case ignored, after trimming) and blank lines are skipped,
                    // the same filter the loaders use, so the line numbers agree between counting
                    // and loading.
                    if ((!strLine.Trim().ToLower().StartsWith("heart_rate")) && (!strLine.Trim().ToLower().StartsWith("lead_off_status")) && (strLine.Trim() != string.Empty))
                    {
                        // The count goes into the field, not a local, so the result includes
                        // whatever lngLineCount held before the call.
                        lngLineCount++;
                    }
                    strLine = sr.ReadLine();
                } 
            }
            catch (Exception ex)
            {
                // Any read error ends the count at the lines read so far, and nothing is shown to
                // the user.
                string sMsg = ex.Message;
            }
            finally
            {
                // Closing in finally releases the file even when reading stopped on an error.
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
                sr = null;
            }

            // Returns the field itself, which the Load handler assigns back to lngLineCount.
            return lngLineCount;
        }

        // Function which draws ECG data based on Scale ,Page and Cursors
        private void DrawECGGraph()
        {
            // Each bitmap is cleared to black first, so the previous window, page or scale
            // disappears before the new traces go on.
            objLeadIGraphics.Clear(Color.Black);
            objLeadIIGraphics.Clear(Color.Black);
            objLeadIIIGraphics.Clear(Color.Black);

            float fMidY = 0;
            float fX = 0;
            float fYI = 0;
            float yoldI = 0;
            float fYII = 0;
            float yoldII = 0;
            float fYIII = 0;
            float yoldIII = 0;

            float xold = 0;
            float xoldI = 0;
            float xoldII = 0;
            float xoldIII = 0;

            // Pixels for intScale millimetres: at 96 DPI and 10 mm/mV, 10 * 96 / 25.4 = 37.8,
            // truncated to 37.
            int intScalePixel = (int)((intScale * objGraphics.DpiY) / 25.4);

            // Integer halving of the plot height gives the zero line, so a 170-pixel plot puts it
            // at 85. Positive samples are drawn upward because screen y grows downward.
            fMidY = pbxLeadI.Height / 2;
            // The first segment starts on the midline, not at the plot's top-left corner.
            yoldI = yoldII = yoldIII = fMidY;

            // Walks the full six-second buffer, one pass drawing all three plots together.
            for (int i = 0; i < (intSamplingRate * 6); i++)
            {
                // Only slots with IsDraw false are plotted; both loaders set it false on every
                // slot they fill.
                if (!objLeadData[i].IsDraw)
                {
                    // The step is 25 mm per second in pixels divided by the sampling rate: at 96
                    // DPI and 250 samples per second it is 94.49 / 250 = 0.378 px. Sample 1499
                    // then lands at 1500 * 0.378 = 566.9, the width of the 150 mm plot. xold stays
                    // 0, so x depends only on i.
                    fX = xold + ((i + 1) * (float)(((25 * objGraphics.DpiX) / 25.4) / intSamplingRate));
                    float fSampleI = 0;
                    float fSampleII = 0;
                    float fSampleIII = 0;

                    // The page decides which stored lead feeds each of the three plots; the
                    // drawing below is the same for every page.
                    switch (intPage)
                    {
                        case 1:
                            fSampleI = objLeadData[i].LeadIData;
                            fSampleII = objLeadData[i].LeadIIData;
                            fSampleIII = objLeadData[i].LeadIIIData;
                            break;

                        case 2:
                            fSampleI = objLeadData[i].LeadaVRData;
                            fSampleII = objLeadData[i].LeadaVLData;
                            fSampleIII = objLeadData[i].LeadaVFData;
                            break;

                        case 3:
                            fSampleI = objLeadData[i].LeadV1Data;
                            fSampleII = objLeadData[i].LeadV2Data;
                            fSampleIII = objLeadData[i].LeadV3Data;
                            break;

                        case 4:
                            fSampleI = objLeadData[i].LeadV4Data;
                            fSampleII = objLeadData[i].LeadV5Data;
                            fSampleIII = objLeadData[i].LeadV6Data;
                            break;
                    }

                    // y is the midline minus the sample in scale steps times pixels per step. For
                    // example, with intYConfigure 200, a sample of 400 and 37 px per step, y = 85
                    // - (400 / 200) * 37 = 11. The division is done in float because the sample is
                    // float.
                    fYI = fMidY - (fSampleI / intYConfigure) * intScalePixel;
                    fYII = fMidY - (fSampleII / intYConfigure) * intScalePixel;
                    fYIII = fMidY - (fSampleIII / intYConfigure) * intScalePixel;

                    // Each segment joins the previous point (xoldX, yoldX) to the current one,
                    // so the previous values must be updated after drawing.
                    objLeadIGraphics.DrawLine(yelgpen, xoldI, yoldI, fX, fYI);
                    objLeadIIGraphics.DrawLine(yelgpen, xoldII, yoldII, fX, fYII);
                    objLeadIIIGraphics.DrawLine(yelgpen, xoldIII, yoldIII, fX, fYIII);


                    xoldI = fX;
                    yoldI = fYI;

                    xoldII = fX;
                    yoldII = fYII;

                    xoldIII = fX;
                    yoldIII = fYIII;
                }
            }

            // Assigning the bitmaps to the picture boxes again hands them the redrawn images for
            // display.
            pbxLeadI.Image = bmpLeadI;
            pbxLeadII.Image = bmpLeadII;
            pbxLeadIII.Image = bmpLeadIII;
        }

        // Function to set control of Lead I
        private void SetLeadIControls(int intWidth, int intHeight)
        {
            // Sizes plot row 1 and places its label, cursors and gap readout. objGraphics must
            // already exist, because every millimetre offset uses its DPI.
            pbxLeadI.Width = intWidth;
            pbxLeadI.Height = intHeight;
            // Row 1 sits 20 px below the lead-status group, and rows 2 and 3 are stacked from it,
            // so this method runs first.
            pbxLeadI.Top = gpLeadStatus.Top + gpLeadStatus.Height + 20;
            lblLeadI.Top = pbxLeadI.Top + (pbxLeadI.Height / 2);

            intCursor1X1 = (int)(25 * objGraphics.DpiX / 25.4);

            // The left cursor starts 25 mm into the plot, one second at 25 mm/sec, and the right
            // one starts 125 mm in, so they are five seconds apart. The cursors belong to the
            // form, so the plot's Left is added; at 96 DPI the offsets are 94 and 472 px.
            pbxL1Cursor1.Top = pbxLeadI.Top + 20;
            pbxL1Cursor1.Left = pbxLeadI.Left + (int)(25 * objGraphics.DpiX / 25.4);

            pbxL1Cursor2.Top = pbxLeadI.Top + 20;
            pbxL1Cursor2.Left = pbxLeadI.Left + (int)(125 * objGraphics.DpiX / 25.4);

            // The readout sits 10 px right of the plot. Its value label is placed from
            // lblLeadICursor.Right, so the caption label must be positioned first.
            lblLeadICursor.Top = pbxLeadI.Top + (pbxLeadI.Height / 2);
            lblLead1Cursordata.Top = lblLeadICursor.Top;
            lblLeadICursor.Left = pbxLeadI.Right + 10;
            lblLead1Cursordata.Left = lblLeadICursor.Right + 2;

            // The four leads sharing row 1 all start with the same default cursor pair, so each
            // page first shows the cursors in the same place.
            intLaVRLeftCursorPos = pbxL1Cursor1.Left;
            intLaVRRightCursorPos = pbxL1Cursor2.Left;
            intLILeftCursorPos = pbxL1Cursor1.Left;
            intLIRightCursorPos = pbxL1Cursor2.Left;
            intLV1LeftCursorPos = pbxL1Cursor1.Left;
            intLV1RightCursorPos = pbxL1Cursor2.Left;
            intLV4LeftCursorPos = pbxL1Cursor1.Left;
            intLV4RightCursorPos = pbxL1Cursor2.Left;

            // Converts the gap from pixels to millimetres and then to seconds at 25 mm/sec. At 96
            // DPI, 472 - 94 = 378 px, and 378 * 25.4 / (96 * 25) = 4.0005. The first three
            // characters of that text give "4.0 sec".
            int intCursorGap = pbxL1Cursor2.Left - pbxL1Cursor1.Left;
            float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
            lblLead1Cursordata.Text = (fCur.ToString()).Substring(0, 3) + " sec";
        }

        // Function to set control of Lead III
        private void SetLeadIIIControls(int intWidth, int intHeight)
        {
            // Same layout as row 1, placed 10 px below row 2, so SetLeadIIControls must run before
            // this.
            pbxLeadIII.Width = intWidth;
            pbxLeadIII.Height = intHeight;
            pbxLeadIII.Top = pbxLeadII.Top + pbxLeadII.Height + 10;
            pbxL3Cursor1.Top = pbxLeadIII.Top + 20;
            pbxL3Cursor1.Left = pbxLeadIII.Left + (int)(25 * objGraphics.DpiX / 25.4);

            pbxL3Cursor2.Top = pbxLeadIII.Top + 20;
            pbxL3Cursor2.Left = pbxLeadIII.Left + (int)(125 * objGraphics.DpiX / 25.4);

            lblLeadIIICursor.Top = pbxLeadIII.Top + (pbxLeadIII.Height / 2);
            lblLeadIIICursorData.Top = lblLeadIIICursor.Top;
            lblLeadIIICursor.Left = pbxLeadIII.Right + 10;
            lblLeadIIICursorData.Left = lblLeadIIICursor.Right + 2;
            lblLeadIII.Top = pbxLeadIII.Top + (pbxLeadIII.Height / 2);

            // Default cursor pair for aVF, III, V3 and V6, the four leads drawn on row 3.
            intLaVFLeftCursorPos = pbxL3Cursor1.Left;
            intLaVFRightCursorPos = pbxL3Cursor2.Left;
            intLIIILeftCursorPos = pbxL3Cursor1.Left;
            intLIIIRightCursorPos = pbxL3Cursor2.Left;
            intLV3LeftCursorPos = pbxL3Cursor1.Left;
            intLV3RightCursorPos = pbxL3Cursor2.Left;
            intLV6LeftCursorPos = pbxL3Cursor1.Left;
            intLV6RightCursorPos = pbxL3Cursor2.Left;

            // Initial gap readout for row 3, using the same pixel-to-seconds conversion as row 1.
            int intCursorGap = pbxL3Cursor2.Left - pbxL3Cursor1.Left;
            float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
            lblLeadIIICursorData.Text = (fCur.ToString()).Substring(0, 3) + " sec";
        }

        // Function to set control of Lead II
        private void SetLeadIIControls(int intWidth, int intHeight)
        {
            // Same layout as row 1, placed 10 px below it, so SetLeadIControls must run first.
            pbxLeadII.Width = intWidth;
            pbxLeadII.Height = intHeight;
            pbxLeadII.Top = pbxLeadI.Top + pbxLeadI.Height + 10;
            lblLeadII.Top = pbxLeadII.Top + (pbxLeadII.Height / 2);
            pbxL2Cursor1.Top = pbxLeadII.Top + 20;
            pbxL2Cursor1.Left = pbxLeadII.Left + (int)(25 * objGraphics.DpiX / 25.4);

            pbxL2Cursor2.Top = pbxLeadII.Top + 20;
            pbxL2Cursor2.Left = pbxLeadII.Left + (int)(125 * objGraphics.DpiX / 25.4);

            lblLeadIICursor.Top = pbxLeadII.Top + (pbxLeadII.Height / 2);
            lblLeadIICursordata.Top = lblLeadIICursor.Top;
            lblLeadIICursor.Left = pbxLeadII.Right + 10;
            lblLeadIICursordata.Left = lblLeadIICursor.Right + 2;

            // Default cursor pair for aVL, II, V2 and V5, the four leads drawn on row 2.
            intLaVLLeftCursorPos = pbxL2Cursor1.Left;
            intLaVLRightCursorPos = pbxL2Cursor2.Left;
            intLIILeftCursorPos = pbxL2Cursor1.Left;
            intLIIRightCursorPos = pbxL2Cursor2.Left;
            intLV2LeftCursorPos = pbxL2Cursor1.Left;
            intLV2RightCursorPos = pbxL2Cursor2.Left;
            intLV5LeftCursorPos = pbxL2Cursor1.Left;
            intLV5RightCursorPos = pbxL2Cursor2.Left;

            // Initial gap readout for row 2, using the same pixel-to-seconds conversion as row 1.
            int intCursorGap = pbxL2Cursor2.Left - pbxL2Cursor1.Left;
            float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
            lblLeadIICursordata.Text = (fCur.ToString()).Substring(0, 3) + " sec";
        }

        // Function to set the horizontal scrool based on the file
        private void SetHScrollBarSettings()
        {
            // The scroll bar sits directly under row 3 and matches its width, so row 3 must
            // already be laid out.
            hScrollBar.Top = pbxLeadIII.Top + pbxLeadIII.Height;
            hScrollBar.Width = pbxLeadIII.Width;

            // Whole seconds in the file, with the remainder dropped: 5000 lines at 250 per second
            // give 20.
            intMaximum = (int)lngLineCount / intSamplingRate;

            // Both arrow and track clicks move by one second.
            hScrollBar.SmallChange = 1;
            hScrollBar.LargeChange = 1;
            // Values run from 0 to Maximum - LargeChange + 1, which with LargeChange 1 is Maximum
            // itself. For example, 20 whole seconds give 20 - 6 + 1 = 15, and the scroll handler
            // treats that top value as the file's last six seconds.
            hScrollBar.Maximum = intMaximum - 6 + 1;            
        }

        // Function to set all controls on form
        private void SetControls()
        {
            // Created first, because every layout method below reads its DPI.
            objGraphics = this.CreateGraphics();

            //Width, Height
            int intWidth = (int)(150 * objGraphics.DpiX / 25.4);
            // Each plot is 150 mm by 45 mm, both converted with DpiX: at 96 DPI that is 566 by 170
            // px.
            int intHeight = (int)(45 * objGraphics.DpiX / 25.4);

            // The rows are laid out top to bottom because each row's Top is taken from the one
            // above.
            SetLeadIControls(intWidth, intHeight);
            SetLeadIIControls(intWidth, intHeight);
            SetLeadIIIControls(intWidth, intHeight);

            // Runs after row 3 because the scroll bar's position and width come from that row.
            SetHScrollBarSettings();

            // All four buttons are placed on one line, 15 px below the scroll bar.
            btnCancel.Top = (hScrollBar.Top + hScrollBar.Height) + 15;
            btnNext.Top = (hScrollBar.Top + hScrollBar.Height) + 15;
            btnPrev.Top = (hScrollBar.Top + hScrollBar.Height) + 15;
            btnScale.Top = (hScrollBar.Top + hScrollBar.Height) + 15;

            // The form is sized to fit the buttons at the bottom and the row-1 readout on the
            // right.
            this.Height = btnCancel.Top + btnCancel.Height + 50;
            this.Width = lblLead1Cursordata.Right + 25;

            // Placeholder until a heart_rate line in the file sets the value.
            lblHRText.Text = "XXX";

            // Runs last, so the bitmaps take the final plot sizes set above.
            AssignImages();
        }

        // Function to declare the size of the graphics objects
        private void AssignImages()
        {
            // Each bitmap matches its picture box size, so one bitmap pixel is one screen pixel.
            // The Graphics objects made from them are what DrawECGGraph draws with, so this must
            // run before any draw.
            bmpLeadI = new Bitmap(pbxLeadI.Width, pbxLeadI.Height);
            pbxLeadI.Image = bmpLeadI;

            bmpLeadII = new Bitmap(pbxLeadII.Width, pbxLeadII.Height);
            pbxLeadII.Image = bmpLeadII;

            bmpLeadIII = new Bitmap(pbxLeadIII.Width, pbxLeadIII.Height);
            pbxLeadIII.Image = bmpLeadIII;

            objLeadIGraphics = Graphics.FromImage(bmpLeadI);
            objLeadIIGraphics = Graphics.FromImage(bmpLeadII);
            objLeadIIIGraphics = Graphics.FromImage(bmpLeadIII);
        }

        // Function which loads all data from the entire files without regards to horizontal scroll
        // which is done initially only
        private void GetECGData()
        {
            StreamReader sr = null;
            // Next free buffer slot. It stops advancing once the buffer is full, so only the first
            // six seconds are stored, while the rest of the file is still read for heart_rate and
            // lead_off_status lines.
            int intCnt = 0;
            try
            {
                string strLine = null;

                sr = new StreamReader(strFilePath);
                strLine = sr.ReadLine();

                while (strLine != null)
                {
                    // Sample line, recognised by the same filter that GetSampleCount uses.
                    if ((!(strLine.Trim().ToLower().StartsWith("heart_rate"))) &&
                        (!(strLine.Trim().ToLower().StartsWith("lead_off_status"))) &&
                        (strLine.Trim() != string.Empty))
                    {   
                        string[] strData = strLine.Split('\t');
                        if (strData.Length > 0)
                        {
                            if (intCnt < objLeadData.Length)
                            {
                                if (strData[0] != null)
                                    objLeadData[intCnt].LeadIData = Convert.ToInt16(strData[0]);
                                if (strData[1] != null)
                                    objLeadData[intCnt].LeadIIData = Convert.ToInt16(strData[1]);

                                objLeadData[intCnt].LeadIIIData = (short)(objLeadData[intCnt].LeadIIData - objLeadData[intCnt].LeadIData);
                                objLeadData[intCnt].LeadaVRData = (short)(-objLeadData[intCnt].LeadIIData + (0.5 * objLeadData[intCnt].LeadIIIData));
                                objLeadData[intCnt].LeadaVLData = (short)(objLeadData[intCnt].LeadIData - (0.5 * objLeadData[intCnt].LeadIIData));
                                objLeadData[intCnt].LeadaVFData = (short)(objLeadData[intCnt].LeadIIIData + (0.5 * objLeadData[intCnt].LeadIData));

                                if (strData[2] != null)
                                    objLeadData[intCnt].LeadV1Data = Convert.ToInt16(strData[2]);
                                if (strData[3] != null)
                                    objLeadData[intCnt].LeadV2Data = Convert.ToInt16(strData[3]);
                                if (strData[4] != null)
                                    objLeadData[intCnt].LeadV3Data = Convert.ToInt16(strData[4]);
                                if (strData[5] != null)
                                    objLeadData[intCnt].LeadV4Data = Convert.ToInt16(strData[5]);
                                if (strData[6] != null)
                                    objLeadData[intCnt].LeadV5Data = Convert.ToInt16(strData[6]);
                                if (strData[7] != null)
                                    objLeadData[intCnt].LeadV6Data = Convert.ToInt16(strData[7]);

                                // Marks the slot for DrawECGGraph before moving to the next one.
                                objLeadData[intCnt].IsDraw = false;
                                intCnt++;
                            }
                        }
                    }
                    else if ((strLine.Trim().ToLower().StartsWith("heart_rate")) && (strLine.Trim() != string.Empty))
                    {
                        string[] strData = strLine.Split('\t');
                        if (strData.Length > 0)
                        {
                            if (strData[1] != null)
                            {
                                lblHRText.Text = strData[1];
                            }
                        }
                    }
                    else if ((strLine.Trim().ToLower().StartsWith("lead_off_status")) && (strLine.Trim() != string.Empty))
                    {
                        // All ten lead-off labels are disabled first. Each comma-separated flag
                        // then enables its label for "0" or keeps it disabled for "1"; any other
                        // value leaves it disabled.
                        EnableDisableLeadOffLabels(false);

                        string[] strData = strLine.Split('\t');
                        if (strData.Length > 0)
                        {
                            if (strData[1] != null)
                            {
                                // Flag order in the list: RA, LA, LL, RL, then V1 to V6.
                                string[] strLeadData = strData[1].Split(',');

                                if (strLeadData[0] != null)
                                {
                                    if (strLeadData[0].Trim() == "1")
                                    {
                                        lblLeadRAstatus.Enabled = false;
                                    }
                                    else if (strLeadData[0].Trim() == "0")
                                    {
                                        lblLeadRAstatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[1] != null)
                                {
                                    if (strLeadData[1].Trim() == "1")
                                    {
                                        lblLeadLAstatus.Enabled = false;
                                    }
                                    else if (strLeadData[1].Trim() == "0")
                                    {
                                        lblLeadLAstatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[2] != null)
                                {
                                    if (strLeadData[2].Trim() == "1")
                                    {
                                        lblLeadLLStatus.Enabled = false;
                                    }
                                    else if (strLeadData[2].Trim() == "0")
                                    {
                                        lblLeadLLStatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[3] != null)
                                {
                                    if (strLeadData[3].Trim() == "1")
                                    {
                                        lblLeadRLstatus.Enabled = false;
                                    }
                                    else if (strLeadData[3].Trim() == "0")
                                    {
                                        lblLeadRLstatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[4] != null)
                                {
                                    if (strLeadData[4].Trim() == "1")
                                    {
                                        lblV1Status.Enabled = false;
                                    }
                                    else if (strLeadData[4].Trim() == "0")
                                    {
                                        lblV1Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[5] != null)
                                {
                                    if (strLeadData[5].Trim() == "1")
                                    {
                                        lblV2Status.Enabled = false;
                                    }
                                    else if (strLeadData[5].Trim() == "0")
                                    {
                                        lblV2Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[6] != null)
                                {
                                    if (strLeadData[6].Trim() == "1")
                                    {
                                        lblV3Status.Enabled = false;
                                    }
                                    else if (strLeadData[6].Trim() == "0")
                                    {
                                        lblV3Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[7] != null)
                                {
                                    if (strLeadData[7].Trim() == "1")
                                    {
                                        lblV4Status.Enabled = false;
                                    }
                                    else if (strLeadData[7].Trim() == "0")
                                    {
                                        lblV4Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[8] != null)
                                {
                                    if (strLeadData[8].Trim() == "1")
                                    {
                                        lblV5Status.Enabled = false;
                                    }
                                    else if (strLeadData[8].Trim() == "0")
                                    {
                                        lblV5Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[9] != null)
                                {
                                    if (strLeadData[9].Trim() == "1")
                                    {
                                        lblV6Status.Enabled = false;
                                    }
                                    else if (strLeadData[9].Trim() == "0")
                                    {
                                        lblV6Status.Enabled = true;
                                    }
                                }
                            }
                        }
                    }
                    strLine = sr.ReadLine(); 
                }
            }
            catch (Exception ex)
            {
                // The error is shown in a message box, and the slots filled before it keep their
                // values.
                string sMsg = ex.Message;
                MessageBox.Show(sMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // The reader is closed in finally so the file is released even after an error.
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
                sr = null;
            }
        }

        // Function to load some portion of the ECG Data based on horzontal cursors on form
        private void GetECGData(int intStart, int intEnd)
        {
            StreamReader sr = null;
            // Counts sample lines read so far, in the same numbering as GetSampleCount.
            int intLine = 0;
            // Buffer slot to fill next; each window is written from slot 0.
            int intCnt = 0;

            try
            {
                string strLine = null;

                sr = new StreamReader(strFilePath);
                strLine = sr.ReadLine();

                while (strLine != null)
                {
                    if ((!(strLine.Trim().ToLower().StartsWith("heart_rate"))) &&
                        (!(strLine.Trim().ToLower().StartsWith("lead_off_status"))) &&
                        (strLine.Trim() != string.Empty))
                    {
                        if ((intLine >= intStart) && (intLine < intEnd))
                        {
                            string[] strData = strLine.Split('\t');

                            if (strData.Length > 0)
                            {
                                if (intCnt < objLeadData.Length)
                                {
                                    if (strData[0] != null)
                                        objLeadData[intCnt].LeadIData = Convert.ToInt16(strData[0]);
                                    if (strData[1] != null)
                                        objLeadData[intCnt].LeadIIData = Convert.ToInt16(strData[1]);

                                    objLeadData[intCnt].LeadIIIData = (short)(objLeadData[intCnt].LeadIIData - objLeadData[intCnt].LeadIData);
                                    objLeadData[intCnt].LeadaVRData = (short)(-objLeadData[intCnt].LeadIIData + (0.5 * objLeadData[intCnt].LeadIIIData));
                                    objLeadData[intCnt].LeadaVLData = (short)(objLeadData[intCnt].LeadIData - (0.5 * objLeadData[intCnt].LeadIIData));
                                    objLeadData[intCnt].LeadaVFData = (short)(objLeadData[intCnt].LeadIIIData + (0.5 * objLeadData[intCnt].LeadIData));

                                    if (strData[2] != null)
                                        objLeadData[intCnt].LeadV1Data = Convert.ToInt16(strData[2]);
                                    if (strData[3] != null)
                                        objLeadData[intCnt].LeadV2Data = Convert.ToInt16(strData[3]);
                                    if (strData[4] != null)
                                        objLeadData[intCnt].LeadV3Data = Convert.ToInt16(strData[4]);
                                    if (strData[5] != null)
                                        objLeadData[intCnt].LeadV4Data = Convert.ToInt16(strData[5]);
                                    if (strData[6] != null)
                                        objLeadData[intCnt].LeadV5Data = Convert.ToInt16(strData[6]);
                                    if (strData[7] != null)
                                        objLeadData[intCnt].LeadV6Data = Convert.ToInt16(strData[7]);

                                    // Marks the slot for DrawECGGraph before moving to the next
                                    // one.
                                    objLeadData[intCnt].IsDraw = false;
                                    intCnt++;
                                }
                            }
                        }
                        // Advances for every sample line, stored or not, so it keeps counting past
                        // the window until the file ends.
                        intLine++;
                    }
                    else if ((strLine.Trim().ToLower().StartsWith("heart_rate")) && (strLine.Trim() != string.Empty))
                    {
                        // Every heart_rate line in the file is read, not only those inside the
                        // window, so the last one in the file sets the label.
                        string[] strData = strLine.Split('\t');

                        if (strData.Length > 0)
                        {
                            if (strData[1] != null)
                            {
                                lblHRText.Text = strData[1];
                            }
                        }
                    }
                    else if ((strLine.Trim().ToLower().StartsWith("lead_off_status")) && (strLine.Trim() != string.Empty))
                    {
                        // Lead-off lines are also read over the whole file and handled as in the
                        // whole-file loader: reset all labels, then apply each flag.
                        EnableDisableLeadOffLabels(false);

                        string[] strData = strLine.Split('\t');
                        if (strData.Length > 0)
                        {
                            if (strData[1] != null)
                            {
                                string[] strLeadData = strData[1].Split(',');

                                if (strLeadData[0] != null)
                                {
                                    if (strLeadData[0].Trim() == "1")
                                    {
                                        lblLeadRAstatus.Enabled = false;
                                    }
                                    else if (strLeadData[0].Trim() == "0")
                                    {
                                        lblLeadRAstatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[1] != null)
                                {
                                    if (strLeadData[1].Trim() == "1")
                                    {
                                        lblLeadLAstatus.Enabled = false;
                                    }
                                    else if (strLeadData[1].Trim() == "0")
                                    {
                                        lblLeadLAstatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[2] != null)
                                {
                                    if (strLeadData[2].Trim() == "1")
                                    {
                                        lblLeadLLStatus.Enabled = false;
                                    }
                                    else if (strLeadData[2].Trim() == "0")
                                    {
                                        lblLeadLLStatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[3] != null)
                                {
                                    if (strLeadData[3].Trim() == "1")
                                    {
                                        lblLeadRLstatus.Enabled = false;
                                    }
                                    else if (strLeadData[3].Trim() == "0")
                                    {
                                        lblLeadRLstatus.Enabled = true;
                                    }
                                }
                                if (strLeadData[4] != null)
                                {
                                    if (strLeadData[4].Trim() == "1")
                                    {
                                        lblV1Status.Enabled = false;
                                    }
                                    else if (strLeadData[4].Trim() == "0")
                                    {
                                        lblV1Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[5] != null)
                                {
                                    if (strLeadData[5].Trim() == "1")
                                    {
                                        lblV2Status.Enabled = false;
                                    }
                                    else if (strLeadData[5].Trim() == "0")
                                    {
                                        lblV2Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[6] != null)
                                {
                                    if (strLeadData[6].Trim() == "1")
                                    {
                                        lblV3Status.Enabled = false;
                                    }
                                    else if (strLeadData[6].Trim() == "0")
                                    {
                                        lblV3Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[7] != null)
                                {
                                    if (strLeadData[7].Trim() == "1")
                                    {
                                        lblV4Status.Enabled = false;
                                    }
                                    else if (strLeadData[7].Trim() == "0")
                                    {
                                        lblV4Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[8] != null)
                                {
                                    if (strLeadData[8].Trim() == "1")
                                    {
                                        lblV5Status.Enabled = false;
                                    }
                                    else if (strLeadData[8].Trim() == "0")
                                    {
                                        lblV5Status.Enabled = true;
                                    }
                                }
                                if (strLeadData[9] != null)
                                {
                                    if (strLeadData[9].Trim() == "1")
                                    {
                                        lblV6Status.Enabled = false;
                                    }
                                    else if (strLeadData[9].Trim() == "0")
                                    {
                                        lblV6Status.Enabled = true;
                                    }
                                }
                            }
                        }
                    }
                    strLine = sr.ReadLine();
                }
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
                // The error is shown in a message box, and the slots filled before it keep their
                // values.
                MessageBox.Show(sMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // The reader is closed in finally so the file is released even after an error.
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
                sr = null;
            }
        }

        // Enables or disable lead off status labels
        private void EnableDisableLeadOffLabels(bool blnStatus)
        {
            // Sets all ten lead-off labels at once; both loaders call it with false before
            // applying a status line.
            lblLeadRAstatus.Enabled = blnStatus;
            lblLeadLAstatus.Enabled = blnStatus;
            lblLeadLLStatus.Enabled = blnStatus;
            lblLeadRLstatus.Enabled = blnStatus;

            lblV1Status.Enabled = blnStatus;
            lblV2Status.Enabled = blnStatus;
            lblV3Status.Enabled = blnStatus;
            lblV4Status.Enabled = blnStatus;
            lblV5Status.Enabled = blnStatus;
            lblV6Status.Enabled = blnStatus;
        }
        #endregion
 
        #region Event Handlers
        // Event triggered when the form lds
        private void frmOfflineMonitor_Load(object sender, EventArgs e)
        {            
            // Returns total count of samples from the file
            lngLineCount = GetSampleCount();

            // Order matters. The count must exist before SetControls sets the scroll range, and
            // SetControls creates the bitmaps and Graphics that DrawECGGraph draws with.
            SetControls();
            // Loads the first six seconds of samples, plus the heart rate and lead-off status.
            GetECGData();
            DrawECGGraph();

        }

        // Event triggered when horizontal sroll moves
        private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            int intVal = e.NewValue;
            switch (e.Type)
            {
                case ScrollEventType.SmallIncrement:
                    intCount++;
                    // At the top value the window becomes the last intSamplingRate * 6 lines
                    // instead: 5000 lines give 3500 to 5000, which ends on the final sample even
                    // when the length is not whole seconds.
                    if (e.NewValue == hScrollBar.Maximum - hScrollBar.LargeChange + 1)
                    {
                        GetECGData(Convert.ToInt32(lngLineCount) - (intSamplingRate * 6), Convert.ToInt32(lngLineCount));
                    }
                    else
                    {
                        GetECGData(e.NewValue * intSamplingRate, (e.NewValue + 6) * intSamplingRate);
                    }
                    break;

                case ScrollEventType.LargeIncrement:
                    intCount++;                    
                    // Same top-value rule as the small increment, applied to clicks on the track.
                    if (e.NewValue == hScrollBar.Maximum - hScrollBar.LargeChange + 1)
                    {
                        GetECGData(Convert.ToInt32(lngLineCount) - (intSamplingRate * 6), Convert.ToInt32(lngLineCount));
                    }
                    else
                    {
                        GetECGData((e.NewValue) * intSamplingRate, (e.NewValue + 6) * intSamplingRate);
                    }
                    break;

                case ScrollEventType.SmallDecrement:
                    // Moving left never lands on the top value, so the plain one-second-based
                    // range is loaded.
                    GetECGData((e.NewValue) * intSamplingRate, (e.NewValue + 6) * intSamplingRate);
                    break;

                case ScrollEventType.LargeDecrement:
                    GetECGData((e.NewValue) * intSamplingRate, (e.NewValue + 6) * intSamplingRate);
                    break;

                case ScrollEventType.ThumbTrack:
                    // Dragging the thumb reloads on every move, using the same top-value rule as
                    // the increments.
                    if (e.NewValue == hScrollBar.Maximum - hScrollBar.LargeChange + 1)
                    {
                        GetECGData(Convert.ToInt32(lngLineCount) - (intSamplingRate * 6), Convert.ToInt32(lngLineCount));
                    }
                    else
                    {
                        GetECGData((e.NewValue) * intSamplingRate, (e.NewValue + 6) * intSamplingRate);
                    }
                    break;

                case ScrollEventType.ThumbPosition:
                    // No reload here, since the last ThumbTrack already loaded the window; like
                    // the other event types not listed, this case only redraws.
                    break;
            }
            // Redraws after every scroll event from whatever objLeadData now holds.
            DrawECGGraph();
        }

        // Defines the cursor movements for Lead I/aVR/V1/V4 for Page 1/2/3/4
        private void pbxL1Cursor1_MouseHover(object sender, EventArgs e)
        {
            // Shows the move pointer while over the cursor line; MouseLeave restores the default
            // pointer.
            this.Cursor = Cursors.SizeAll;
        }
        private void pbxL1Cursor1_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag of the left row-1 cursor.
            blnL1C1MouseDown = true;
        }
        private void pbxL1Cursor1_MouseUp(object sender, MouseEventArgs e)
        {
            // A mouse-up without a matching mouse-down changes nothing. Otherwise the flag is
            // cleared, the pair is saved for the lead on the current page, and the gap is shown in
            // seconds with the setup conversion.
            if (blnL1C1MouseDown)
            {
                blnL1C1MouseDown = false;
                int intCursorGap = pbxL1Cursor2.Left - pbxL1Cursor1.Left;
                SetLead1Cursors(pbxL1Cursor1, pbxL1Cursor2);            

                float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
                lblLead1Cursordata.Text = (fCur.ToString()).Substring(0, 3) + " sec";
            }
        }
        private void pbxL1Cursor1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void pbxL1Cursor1_MouseMove(object sender, MouseEventArgs e)
        {
            if (blnL1C1MouseDown)
            {
                // e.X is relative to the one-pixel cursor picture, so adding its Left gives the
                // pointer's x in form coordinates.
                int intLocation = pbxL1Cursor1.Left + e.X;
                // A move is taken only inside the plot and strictly left of the right cursor,
                // which keeps the gap positive; a rejected move leaves the cursor where it was.
                if ((intLocation > pbxLeadI.Left) && (intLocation < pbxLeadI.Right) && (intLocation < pbxL1Cursor2.Left))
                {
                    pbxL1Cursor1.Location = new Point(intLocation, pbxL1Cursor1.Location.Y);
                }
            }
        }

        // Defines the cursor movements for Lead I/aVR/V1/V4 for Page 1/2/3/4
        private void pbxL1Cursor2_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag of the right row-1 cursor.
            blnL1C2MouseDown = true;
        }
        private void pbxL1Cursor2_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
        }
        private void pbxL1Cursor2_MouseMove(object sender, MouseEventArgs e)
        {
            if (blnL1C2MouseDown)
            {
                int intLocation = pbxL1Cursor2.Left + e.X;
                // The right cursor must stay inside the plot and strictly right of the left
                // cursor.
                if ((intLocation > pbxLeadI.Left) && (intLocation < pbxLeadI.Right) && (intLocation > pbxL1Cursor1.Left))
                {
                    pbxL1Cursor2.Location = new Point(intLocation, pbxL1Cursor2.Location.Y);
                }
            }
        }
        private void pbxL1Cursor2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void pbxL1Cursor2_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, saves the row-1 pair for the current page and updates its seconds
            // readout.
            if (blnL1C2MouseDown)
            {
                blnL1C2MouseDown = false;
                int intCursorGap = pbxL1Cursor2.Left - pbxL1Cursor1.Left;

                SetLead1Cursors(pbxL1Cursor1, pbxL1Cursor2);
            
                float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
                lblLead1Cursordata.Text = (fCur.ToString()).Substring(0, 3) + " sec";
            }
        }

        // Defines the cursor movements for Lead II/aVL/V2/V5 for Page 1/2/3/4
        private void pbxL2Cursor1_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
        }
        private void pbxL2Cursor1_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag of the left row-2 cursor.
            blnL2C1MouseDown = true;
        }
        private void pbxL2Cursor1_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, saves the row-2 pair for the current page and updates its seconds
            // readout.
            if (blnL2C1MouseDown)
            {
                blnL2C1MouseDown = false;
                int intCursorGap = pbxL2Cursor2.Left - pbxL2Cursor1.Left;

                SetLead2Cursors(pbxL2Cursor1, pbxL2Cursor2);
            
                float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
                lblLeadIICursordata.Text = (fCur.ToString()).Substring(0, 3) + " sec";
            }
        }
        private void pbxL2Cursor1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void pbxL2Cursor1_MouseMove(object sender, MouseEventArgs e)
        {
            if (blnL2C1MouseDown)
            {
                int intLocation = pbxL2Cursor1.Left + e.X;
                // The left row-2 cursor must stay inside plot row 2 and strictly left of its right
                // cursor.
                if ((intLocation > pbxLeadII.Left) && (intLocation < pbxLeadII.Right) && (intLocation < pbxL2Cursor2.Left))
                {
                    pbxL2Cursor1.Location = new Point(intLocation, pbxL2Cursor1.Location.Y);
                }
            }
        }

        // Defines the cursor movements for Lead II/aVL/V2/V5 for Page 1/2/3/4
        private void pbxL2Cursor2_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag of the right row-2 cursor.
            blnL2C2MouseDown = true;
        }
        private void pbxL2Cursor2_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
        }
        private void pbxL2Cursor2_MouseMove(object sender, MouseEventArgs e)
        {
            if (blnL2C2MouseDown)
            {
                int intLocation = pbxL2Cursor2.Left + e.X;
                // The right row-2 cursor must stay inside plot row 2 and strictly right of its
                // left cursor.
                if ((intLocation > pbxLeadII.Left) && (intLocation < pbxLeadII.Right) && (intLocation > pbxL2Cursor1.Left))
                {
                    pbxL2Cursor2.Location = new Point(intLocation, pbxL2Cursor2.Location.Y);
                }
            }
        }
        private void pbxL2Cursor2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void pbxL2Cursor2_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, saves the row-2 pair for the current page and updates its seconds
            // readout.
            if (blnL2C2MouseDown)
            {
                blnL2C2MouseDown = false;
                int intCursorGap = pbxL2Cursor2.Left - pbxL2Cursor1.Left;

                SetLead2Cursors(pbxL2Cursor1, pbxL2Cursor2);
            
                float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
                lblLeadIICursordata.Text = (fCur.ToString()).Substring(0, 3) + " sec";
            }
        }

        // Defines the cursor movements for Lead III/aVF/V3/V6 for Page 1/2/3/4
        private void pbxL3Cursor2_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag of the right row-3 cursor.
            blnL3C2MouseDown = true;
        }
        private void pbxL3Cursor2_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
        }
        private void pbxL3Cursor2_MouseMove(object sender, MouseEventArgs e)
        {
            if (blnL3C2MouseDown)
            {
                int intLocation = pbxL3Cursor2.Left + e.X;
                // The right row-3 cursor must stay inside plot row 3 and strictly right of its
                // left cursor.
                if ((intLocation > pbxLeadIII.Left) && (intLocation < pbxLeadIII.Right) && (intLocation > pbxL3Cursor1.Left))
                {
                    pbxL3Cursor2.Location = new Point(intLocation, pbxL3Cursor2.Location.Y);
                }
            }
        }
        private void pbxL3Cursor2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void pbxL3Cursor2_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, saves the row-3 pair for the current page and updates its seconds
            // readout.
            if (blnL3C2MouseDown)
            {
                blnL3C2MouseDown = false;
                int intCursorGap = pbxL3Cursor2.Left - pbxL3Cursor1.Left;

                SetLead3Cursors(pbxL3Cursor1, pbxL3Cursor2);
            
                float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
                lblLeadIIICursorData.Text = (fCur.ToString()).Substring(0, 3) + " sec";
            }
        }

        // Defines the cursor movements for Lead III/aVF/V3/V6 for Page 1/2/3/4
        private void pbxL3Cursor1_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
        }
        private void pbxL3Cursor1_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag of the left row-3 cursor.
            blnL3C1MouseDown = true;
        }
        private void pbxL3Cursor1_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, saves the row-3 pair for the current page and updates its seconds
            // readout.
            if (blnL3C1MouseDown)
            {
                blnL3C1MouseDown = false;
                int intCursorGap = pbxL3Cursor2.Left - pbxL3Cursor1.Left;

                SetLead3Cursors(pbxL3Cursor1, pbxL3Cursor2);
            
                float fCur = (float)(intCursorGap * 25.4) / (objGraphics.DpiX * 25);
                lblLeadIIICursorData.Text = (fCur.ToString()).Substring(0, 3) + " sec";
            }
        }
        private void pbxL3Cursor1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void pbxL3Cursor1_MouseMove(object sender, MouseEventArgs e)
        {
            if (blnL3C1MouseDown)
            {
                int intLocation = pbxL3Cursor1.Left + e.X;
                // The left row-3 cursor must stay inside plot row 3 and strictly left of its right
                // cursor.
                if ((intLocation > pbxLeadIII.Left) && (intLocation < pbxLeadIII.Right) && (intLocation < pbxL3Cursor2.Left))
                {
                    pbxL3Cursor1.Location = new Point(intLocation, pbxL3Cursor1.Location.Y);
                }
            }
        }

        // Cursor settings for Lead II
        private void SetLead2Cursors(PictureBox pbxLeftCursor, PictureBox pbxRightCursor)
        {
            // Records the row-2 cursor pair under the lead shown on the current page, so
            // SetLeadControlsOnNextOrPrev can put it back later.
            switch (intPage)
            {
                case 1:
                    intLIILeftCursorPos = pbxLeftCursor.Left;
                    intLIIRightCursorPos = pbxRightCursor.Left;
                    break;

                case 2:
                    intLaVLLeftCursorPos = pbxLeftCursor.Left;
                    intLaVLRightCursorPos = pbxRightCursor.Left;
                    break;

                case 3:
                    intLV2LeftCursorPos = pbxLeftCursor.Left;
                    intLV2RightCursorPos = pbxRightCursor.Left;
                    break;

                case 4:
                    intLV5LeftCursorPos = pbxLeftCursor.Left;
                    intLV5RightCursorPos = pbxRightCursor.Left;
                    break;
            }
        }

        // Cursor settings for Lead I
        private void SetLead1Cursors(PictureBox pbxLeftCursor, PictureBox pbxRightCursor)
        {
            // Records the row-1 cursor pair under the current page's lead. It reads pbxL1Cursor1
            // and pbxL1Cursor2, the same pictures every caller passes in.
            switch (intPage)
            {
                case 1:
                    intLILeftCursorPos = pbxL1Cursor1.Left;
                    intLIRightCursorPos = pbxL1Cursor2.Left;
                    break;

                case 2:
                    intLaVRLeftCursorPos = pbxL1Cursor1.Left;
                    intLaVRRightCursorPos = pbxL1Cursor2.Left;
                    break;

                case 3:
                    intLV1LeftCursorPos = pbxL1Cursor1.Left;
                    intLV1RightCursorPos = pbxL1Cursor2.Left;
                    break;

                case 4:
                    intLV4LeftCursorPos = pbxL1Cursor1.Left;
                    intLV4RightCursorPos = pbxL1Cursor2.Left;
                    break;
            }
        }

        // Cursor settings for Lead III
        private void SetLead3Cursors(PictureBox pbxLeftCursor, PictureBox pbxRightCursor)
        {
            // Records the row-3 cursor pair under the current page's lead, reading pbxL3Cursor1
            // and pbxL3Cursor2, which every caller passes in.
            switch (intPage)
            {
                case 1:
                    intLIIILeftCursorPos = pbxL3Cursor1.Left;
                    intLIIIRightCursorPos = pbxL3Cursor2.Left;
                    break;

                case 2:
                    intLaVFLeftCursorPos = pbxL3Cursor1.Left;
                    intLaVFRightCursorPos = pbxL3Cursor2.Left;
                    break;

                case 3:
                    intLV3LeftCursorPos = pbxL3Cursor1.Left;
                    intLV3RightCursorPos = pbxL3Cursor2.Left;
                    break;

                case 4:
                    intLV6LeftCursorPos = pbxL3Cursor1.Left;
                    intLV6RightCursorPos = pbxL3Cursor2.Left;
                    break;
            }
        }

        // Cancel Button Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes only this form; any instances opened through File > Open stay open.
            this.Close();
        }

        // Previous Page Button Click for Lead I, II, III / aVR, aVL, aVF / V1, V2, V3 / V4, V5, V6
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Page 1 wraps to 4, so the four lead groups cycle.
            if (intPage == 1)
            {
                intPage = 4;
            }
            else
            {
                intPage--;
            }

            // Labels and cursors are restored before the redraw, so the readouts match the leads
            // drawn.
            SetLeadControlsOnNextOrPrev();

            DrawECGGraph();
        }

        // Depending on the page, previous and next cursor locations will be saved on the labels,
        // So that on change of page these points will be displayed there only.
        private void SetLeadControlsOnNextOrPrev()
        {
            int intL1CursorGap = 0;
            float fL1Cur = 0.0F;
            int intL2CursorGap = 0;
            float fL2Cur = 0.0F;
            int intL3CursorGap = 0;
            float fL3Cur = 0.0F;
            // Each page renames the three row labels and moves the six cursor pictures to that
            // page's saved positions. It then recomputes the three gap readouts in seconds with
            // the same 25 mm/sec conversion used at setup.
            switch (intPage)
            {
                case 1:
                    lblLeadI.Text = "Lead I";
                    lblLeadII.Text = "Lead II";
                    lblLeadIII.Text = "Lead III";
                    pbxL1Cursor1.Left = intLILeftCursorPos;
                    pbxL1Cursor2.Left = intLIRightCursorPos;
                    pbxL2Cursor1.Left = intLIILeftCursorPos;
                    pbxL2Cursor2.Left = intLIIRightCursorPos;
                    pbxL3Cursor1.Left = intLIIILeftCursorPos;
                    pbxL3Cursor2.Left = intLIIIRightCursorPos;

                    intL1CursorGap = pbxL1Cursor2.Left - pbxL1Cursor1.Left;
                    fL1Cur = (float)(intL1CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLead1Cursordata.Text = (fL1Cur.ToString()).Substring(0, 3) + " sec";

                    intL2CursorGap = pbxL2Cursor2.Left - pbxL2Cursor1.Left;
                    fL2Cur = (float)(intL2CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIICursordata.Text = (fL2Cur.ToString()).Substring(0, 3) + " sec";

                    intL3CursorGap = pbxL3Cursor2.Left - pbxL3Cursor1.Left;
                    fL3Cur = (float)(intL3CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIIICursorData.Text = (fL3Cur.ToString()).Substring(0, 3) + " sec";
                    break;

                // Page 2 shows aVR, aVL and aVF with their saved cursor pairs.
                case 2:
                    lblLeadI.Text = "Lead aVR";
                    lblLeadII.Text = "Lead aVL";
                    lblLeadIII.Text = "Lead aVF";
                    pbxL1Cursor1.Left = intLaVRLeftCursorPos;
                    pbxL1Cursor2.Left = intLaVRRightCursorPos;
                    pbxL2Cursor1.Left = intLaVLLeftCursorPos;
                    pbxL2Cursor2.Left = intLaVLRightCursorPos;
                    pbxL3Cursor1.Left = intLaVFLeftCursorPos;
                    pbxL3Cursor2.Left = intLaVFRightCursorPos;

                    intL1CursorGap = pbxL1Cursor2.Left - pbxL1Cursor1.Left;
                    fL1Cur = (float)(intL1CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLead1Cursordata.Text = (fL1Cur.ToString()).Substring(0, 3) + " sec";

                    intL2CursorGap = pbxL2Cursor2.Left - pbxL2Cursor1.Left;
                    fL2Cur = (float)(intL2CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIICursordata.Text = (fL2Cur.ToString()).Substring(0, 3) + " sec";

                    intL3CursorGap = pbxL3Cursor2.Left - pbxL3Cursor1.Left;
                    fL3Cur = (float)(intL3CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIIICursorData.Text = (fL3Cur.ToString()).Substring(0, 3) + " sec";
                    break;

                // Page 3 shows V1, V2 and V3 with their saved cursor pairs.
                case 3:
                    lblLeadI.Text = "Lead V1";
                    lblLeadII.Text = "Lead V2";
                    lblLeadIII.Text = "Lead V3";
                    pbxL1Cursor1.Left = intLV1LeftCursorPos;
                    pbxL1Cursor2.Left = intLV1RightCursorPos;
                    pbxL2Cursor1.Left = intLV2LeftCursorPos;
                    pbxL2Cursor2.Left = intLV2RightCursorPos;
                    pbxL3Cursor1.Left = intLV3LeftCursorPos;
                    pbxL3Cursor2.Left = intLV3RightCursorPos;

                    intL1CursorGap = pbxL1Cursor2.Left - pbxL1Cursor1.Left;
                    fL1Cur = (float)(intL1CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLead1Cursordata.Text = (fL1Cur.ToString()).Substring(0, 3) + " sec";

                    intL2CursorGap = pbxL2Cursor2.Left - pbxL2Cursor1.Left;
                    fL2Cur = (float)(intL2CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIICursordata.Text = (fL2Cur.ToString()).Substring(0, 3) + " sec";

                    intL3CursorGap = pbxL3Cursor2.Left - pbxL3Cursor1.Left;
                    fL3Cur = (float)(intL3CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIIICursorData.Text = (fL3Cur.ToString()).Substring(0, 3) + " sec";
                    break;
                // Page 4 shows V4, V5 and V6 with their saved cursor pairs.
                case 4:
                    lblLeadI.Text = "Lead V4";
                    lblLeadII.Text = "Lead V5";
                    lblLeadIII.Text = "Lead V6";
                    pbxL1Cursor1.Left = intLV4LeftCursorPos;
                    pbxL1Cursor2.Left = intLV4RightCursorPos;
                    pbxL2Cursor1.Left = intLV5LeftCursorPos;
                    pbxL2Cursor2.Left = intLV5RightCursorPos;
                    pbxL3Cursor1.Left = intLV6LeftCursorPos;
                    pbxL3Cursor2.Left = intLV6RightCursorPos;

                    intL1CursorGap = pbxL1Cursor2.Left - pbxL1Cursor1.Left;
                    fL1Cur = (float)(intL1CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLead1Cursordata.Text = (fL1Cur.ToString()).Substring(0, 3) + " sec";

                    intL2CursorGap = pbxL2Cursor2.Left - pbxL2Cursor1.Left;
                    fL2Cur = (float)(intL2CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIICursordata.Text = (fL2Cur.ToString()).Substring(0, 3) + " sec";

                    intL3CursorGap = pbxL3Cursor2.Left - pbxL3Cursor1.Left;
                    fL3Cur = (float)(intL3CursorGap * 25.4) / (objGraphics.DpiX * 25);
                    lblLeadIIICursorData.Text = (fL3Cur.ToString()).Substring(0, 3) + " sec";
                    break;
            }
        }

        // Next Page Button Click for Lead I, II, III / aVR, aVL, aVF / V1, V2, V3 / V4, V5, V6
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Page 4 wraps back to 1.
            if (intPage == 4)
            {
                intPage = 1;
            }
            else
            {
                intPage++;
            }

            SetLeadControlsOnNextOrPrev();
            DrawECGGraph();
        }

        // Scale Button Click
        // Possible Sacle are 5mm/mV or 10mm/mV or 20mm/mV
        private void btnScale_Click(object sender, EventArgs e)
        {
            // Cycles 10 → 20 → 5 → 10 mm/mV and updates the label to match. Any other value of
            // intScale is left unchanged.
            switch (intScale)
            {
                case 5:
                    intScale = 10;
                    lblScaleYText.Text = intScale.ToString() + " mm/mV";
                    break;
                case 10:
                    intScale = 20;
                    lblScaleYText.Text = intScale.ToString() + " mm/mV";
                    break;
                case 20:
                    intScale = 5;
                    lblScaleYText.Text = intScale.ToString() + " mm/mV";
                    break;
            }
            // Redraws from the loaded buffer with the new gain, without reading the file again.
            DrawECGGraph();
        }

        // File --> Open Event
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.DefaultExt = Constants.ECG_FILE_EXTENSION;
            openFileDialog.AddExtension = true;
            // The filter lists *.ecg files first and all files second.
            openFileDialog.Filter = "ECG Files (*.ecg)|*.ecg|All files (*.*)|*.*";
            openFileDialog.Multiselect = false;
            // The dialog starts in an ECG folder under the program's startup folder, created when
            // missing. A failure to create it is ignored and the dialog still opens.
            string strFolder = Application.StartupPath + @"\ECG\";
            try
            {
                if (!Directory.Exists(strFolder))
                {
                    Directory.CreateDirectory(strFolder);
                }
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
            openFileDialog.InitialDirectory = strFolder;
            openFileDialog.FileName = string.Empty;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFile = openFileDialog.FileName;
                // An empty name after OK is answered with the select-a-file message.
                if(strFile != string.Empty)
                {
                    if (!File.Exists(strFile))
                    {
                        // A path typed for a file that does not exist gets a message, and nothing
                        // opens.
                        MessageBox.Show("File does not exsits", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        string strExt = Path.GetExtension(strFile);
                        // The extension is compared with Constants.ECG_FILE_EXTENSION ignoring
                        // case and surrounding spaces; other files get a message instead.
                        if (strExt.Trim().ToLower() == Constants.ECG_FILE_EXTENSION.Trim().ToLower())
                        {
                            // The file opens in a new, separate instance of this form, while the
                            // current form keeps its own file. FilePath is set before Show because
                            // the new form's Load reads it.
                            frmOfflineMonitor objOfflineMonitor = new frmOfflineMonitor();                            
                            objOfflineMonitor.FilePath = strFile.Trim();
                            objOfflineMonitor.Show();
                        }
                        else
                        {
                            MessageBox.Show("Please select or enter an ECG file.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please select or enter an ECG file.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
           
        }
        #endregion
    }
}
