using System.Drawing;
using System.Windows.Forms;

namespace Application_Monitor
{
    public partial class frmPulseOximetryOnline : Form
    {
        public frmPulseOximetryOnline()
        {
            InitializeComponent();
        }

        private void frmPulseOximetryOnline_Load(object sender, System.EventArgs e)
        {
            // The bitmap is sized once, so later pixel positions are bounded by the picture box
            // size at load time.
            myImage = new Bitmap(this.pbxPulseOximetry.Width, this.pbxPulseOximetry.Height);
            pbxPulseOximetry.Image = myImage;
            _graphicsHandler = Graphics.FromImage(myImage);
            DrawOximteryGraph();
        }

        private void DrawOximteryGraph()
        {
            int SPO2Counter;
            SPO2Counter = 0;
            for (int i = 0; i < this.pbxPulseOximetry.Width; i++)
            {
                // Once the trace reaches the right edge, the image is cleared and drawing restarts
                // at the left.
                if (!(posCounter < this.pbxPulseOximetry.Width))
                {
                    _graphicsHandler.Clear(Color.Black);
                    posCounter = 0;
                    px = 0;
                }
                // Each sample advances two pixels, so the 566-wide box wraps about halfway through
                // this loop.
                posCounter = posCounter + 2;
                if (i % SPO2Array.Length == 0)
                {
                    SPO2Counter = 0;
                }
                // Samples are scaled by 5/3 and lifted 25 pixels off the bottom. For example, 47
                // maps to 150 - 25 - 78 = 47.
                q = pbxPulseOximetry.Height - 25 - (SPO2Array[SPO2Counter] * 5) / 3;
                // The segment starts from the previous point (px, pq), so pq must still hold the
                // last y value here.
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
            for (int i = 0; i < SPO2Array.Length; i++)
            {
                if (!(posCounter < this.pbxPulseOximetry.Width))
                {
                    _graphicsHandler.Clear(Color.Black);
                    posCounter = 0;
                    px = 0;
                }
                posCounter = posCounter + 1;
                // The tick advances one pixel per sample with no 25-pixel lift, so it draws a
                // wider, lower wave than the load-time trace.
                q = pbxPulseOximetry.Height - ((SPO2Array[i] * 5) / 3);
                _graphicsHandler.DrawLine(yelgpen, px, pq, posCounter, q);
                pp = p;
                pq = q;
                pr = r;
                px = posCounter;
                pbxPulseOximetry.Image = myImage;
            }
        }
    }
}
