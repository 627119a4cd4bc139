/*
 * Shows a live pulse-oximetry trace read from the serial link supplied through the
 * RS232Communication property. Loading draws a sample waveform from SPO2Array into a bitmap behind
 * the picture box, opens the port, and starts the reader thread and the one-second timer. Each
 * tick takes the whole 11-byte frames queued since the last tick, draws one segment per frame, and
 * shows the heart rate and SpO2 of the last frame. Closing stops the timer and closes the port.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Application_Monitor
{
    public partial class frmPulseOximetryOnline : Form
    {
        private RS_232_Communication objRS232Communication = null;

        public frmPulseOximetryOnline()
        {
            InitializeComponent();
        }

        public RS_232_Communication RS232Communication
        {
            get { return objRS232Communication; }
            set { objRS232Communication = value; }
        }

        private void frmPulseOximetryOnline_Load(object sender, System.EventArgs e)
        {
            myImage = new Bitmap(this.pbxPulseOximetry.Width, this.pbxPulseOximetry.Height);
            pbxPulseOximetry.Image = myImage;
            _graphicsHandler = Graphics.FromImage(myImage);
            DrawOximetryGraph();

            // RS232Communication must be set before the form loads, because it is used here
            // without a null check.
            RS232Communication.OpenCOMPort();
            // If the port is not open, the form closes before the reader thread and the timer
            // start.
            if (!RS232Communication.IsComPortOpen())
            {
                MessageBox.Show("Unable to open the Com Port " + RS232Communication.ComPort, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }
            RS232Communication.GetRS232Data();
            _timerPulseOximetry.Start();
        }

        private void DrawOximetryGraph()
        {
            int SPO2Counter = 0;
            // Each point moves x right by 2 pixels, and SPO2Counter tracks i modulo the array
            // length, so the sample wave repeats across the picture box.
            for (int i = 0; i < this.pbxPulseOximetry.Width; i++)
            {
                if (!(posCounter < this.pbxPulseOximetry.Width))
                {
                    _graphicsHandler.Clear(Color.Black);
                    posCounter = 0;
                    px = 0;
                }
                posCounter = posCounter + 2;
                if (i % SPO2Array.Length == 0)
                {
                    SPO2Counter = 0;
                }
                // Samples are scaled by 5/3 and raised 25 pixels from the bottom; on a 150-pixel
                // box, a sample of 47 gives 150 - 25 - 78 = 47.
                q = pbxPulseOximetry.Height - 25 - (SPO2Array[SPO2Counter] * 5) / 3;
                _graphicsHandler.DrawLine(yelgpen, px, pq, posCounter, q);
                if (i % SPO2Array.Length == 0)
                {
                    SPO2Counter = 0;
                }
                SPO2Counter++;
                pp = p;
                pq = q;
                pr = r;
                px = posCounter;
                pbxPulseOximetry.Image = myImage;
            }
        }

        private void _timerPulseOximetry_Tick(object sender, System.EventArgs e)
        {
            SpO2Data objSpO2Data = null;
            // 11 bytes: the header, SpO2Sample and SpO2RedSample as little-endian shorts, then
            // SpO2 in % and the heart rate in bpm, one byte each.
            foreach (byte[] frame in RS232Communication.GetFrames(11))
            {
                objSpO2Data = new SpO2Data();
                objSpO2Data.SpO2Sample = BitConverter.ToInt16(frame, 5);
                objSpO2Data.SpO2RedSample = BitConverter.ToInt16(frame, 7);
                objSpO2Data.SpO2 = frame[9].ToString();
                objSpO2Data.HeartRate = frame[10].ToString();
                // Once x reaches the width, the bitmap is cleared and the trace restarts at the
                // left edge.
                if (!(posCounter < this.pbxPulseOximetry.Width))
                {
                    _graphicsHandler.Clear(Color.Black);
                    posCounter = 0;
                    px = 0;
                }
                posCounter = posCounter + 1;
                // Unlike the sample wave, there is no 25-pixel margin; a sample of 30 on a
                // 150-pixel box gives y = 150 - 50 = 100.
                q = pbxPulseOximetry.Height - ((objSpO2Data.SpO2Sample * 5) / 3);
                _graphicsHandler.DrawLine(yelgpen, px, pq, posCounter, q);
                pp = p;
                pq = q;
                pr = r;
                // The end point is kept so the next segment, in this tick or the next, starts
                // where this one ended.
                px = posCounter;
                pbxPulseOximetry.Image = myImage;
            }
            // A tick with no whole frame leaves the labels as they were.
            if (objSpO2Data != null)
            {
                lblHRText.Text = objSpO2Data.HeartRate;
                lblSPO2Text.Text = objSpO2Data.SpO2 + " %";
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        // Closing stops the drawing and the reader thread.
        private void frmPulseOximetryOnline_FormClosing(object sender, FormClosingEventArgs e)
        {
            _timerPulseOximetry.Stop();
            RS232Communication.CloseCOMPort();
        }
    }
}
