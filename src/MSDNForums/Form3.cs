/*
 * Animates three traces, labeled ECG, SPO2 and RESP in the designer, over a black grid on an
 * offscreen bitmap and shows that bitmap in pictureBox2. Form3_Load builds the bitmap and its
 * Graphics, and each tick of timer1 then repaints the whole frame. The Start and Stop buttons only
 * start and stop the timer. The bitmap, its Graphics and its holder PictureBox are shared with
 * Dispose in the designer half of the class, which releases them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MSDNForums
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws into the bitmap held by _pictureBoxHandler; created once in Form3_Load and reused
        /// by every tick.
        /// </summary>
        private Graphics _graphicsHandler;
        /// <summary>
        /// Holds the bitmap and supplies its width and height; it is never added to Controls, so it
        /// is not shown itself.
        /// </summary>
        private PictureBox _pictureBoxHandler;

        /// <summary>
        /// Running x coordinate of the next point; it is kept across ticks and wraps back to 0 once
        /// it passes ECGArray.Length.
        /// </summary>
        int posCounter = 0;
        int p;
        int py = 0;
        int q;
        int r;
        int y;
        int px;
        /// <summary>
        /// Previous x (px) and previous y values (pp, pq, pr), so each sample is joined to the one
        /// before it; they start at 0, so the first segment starts at the top-left corner.
        /// </summary>
        int pp;
        int pq;
        int pr;

        Pen yelgpen = new Pen(Color.YellowGreen);
        Pen redpen = new Pen(Color.Red);
        Pen graypen = new Pen(Color.Gray);
        Pen blackpen = new Pen(Color.Black);
        Pen greenpen = new Pen(Color.Green);

        /// <summary>
        /// Raw samples for the first trace; each one is scaled and offset into screen y in
        /// timer1_Tick.
        /// </summary>
        int[] ECGArray = { -5, -14, -10, -8, -9, -7, 0, 121, 108, -24, -34, -18, -19, -16, -19, -17, -11, -11, -10, -1, 13, 33, 45, 47, 46, 37, 12, -12, -24, -23, -25, -21, -20, -17, -19, -14, -12, -13, -12, -13, -8, -9, -5, -8, 10, 21, 19, 4, -10, -11, -11, -12, -8, -12, 0, 121, 108, -24, -23, -18, -21, -16, -15, -14, -10, -12, -7, 5, 26, 43, 46, 46, 41, 21, -1, -18, -24, -19, -22, -21, -18, -18, -16, -13, -10, -12, -11, -8, -10, -8, -7, 0, 18, 24, 9, -7, -13, -11, -9, -8, -10, 0, 121, 108, -24, -33, -17, -20, -19, -17, -14, -13, -11, -8, 2, 19, 35, 47, 50, 43, 29, 7, -15, -29, -22, -25, -20, -16, -19, -17, -16, -12, -11, -11, -10, -11, -9, -6, 0, 13, 23, 15, -2, -11, -10, -10, -8, -7, -15, 0, 121, 108, -24, -20, -19, -20, -16, -12, -14, -15, -11, -2, 12, 30, 41, 48, 44, 34, 16, -5, -21, -22, -21, -20, -20, -13, -15, -15, -17, -14, -13, -9, -10, -10, -11, -8, 5, 23, 22, 4, -9, -10, -12, -10, -10, -11, 0, 121, 108, -24, -28, -18, -19, -16, -16, -16, -15, -13, -8, 4, 21, 39, 44, 46, 38, 45, 24, -1, -23, -28, -27, -25, -20, -21, -18, -18, -14, -14, -13, -8, -9, -11, -9, 0, 16, 21, 11, -9, -11, -9, -8, -9, -9, 0, 121, 108, -24, -32, -17, -21, -19, -16, -18, -13, -10, -12 };
        int[] SPO2Array = { 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 16 };
        int[] respArray = { 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 18, 18, 19, 19, 18, 18, 17, 16, 15, 13, 13, 11, 11, 11, 10, 10, 9, 9, 9, 9, 9, 9, 10, 12, 16, 20, 25, 31, 37, 41, 45, 47, 47, 46, 42, 38, 33, 27, 23, 20, 17, 15, 15, 16, 16, 16 };

        private void button1_Click(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Clears the previous frame so that only the current traces and grid remain.
            _graphicsHandler.Clear(Color.Black);
            // Horizontal grid lines every 10 pixels; the vertical ones follow.
            for (int i = 0; i < _pictureBoxHandler.Height; i += 10)
            {
                _graphicsHandler.DrawLine(greenpen, 0, i, _pictureBoxHandler.Width, i);
            }

            for (int i = 0; i < _pictureBoxHandler.Width; i += 10)
            {
                _graphicsHandler.DrawLine(greenpen, i, 0, i, _pictureBoxHandler.Height);
            }

            // Walks every sample each tick, indexing SPO2Array and respArray by the same i, so
            // those arrays must be at least as long as ECGArray.
            for (int i = 0; i < ECGArray.Length; i++)
            {
                // Once x passes the array length, both x and the previous x go back to 0, so the
                // trace restarts at the left edge with no line drawn across the width.
                if (posCounter > ECGArray.Length)
                {
                    posCounter = 0;
                    px = 0;
                }
                posCounter++;

                // Centers the trace on y 30 and inverts it, using integer division: 121 gives 30 -
                // 20 = 10, and -24 gives 30 + 4 = 34.
                p = 30 - ECGArray[i] / 6;
                _graphicsHandler.DrawLine(yelgpen, px, pp, posCounter, p);
                // Centers this trace on y 60 at one third scale: 47 gives 60 - 15 = 45, and 9
                // gives 60 - 3 = 57.
                q = 60 - SPO2Array[i] / 3;
                _graphicsHandler.DrawLine(graypen, px, pq, posCounter, q);
                // Centers this trace on y 90 at half scale: 47 gives 90 - 23 = 67, and 9 gives 90
                // - 4 = 86, which is still inside the 97-pixel height.
                r = 90 - respArray[i] / 2;
                _graphicsHandler.DrawLine(redpen, px, pr, posCounter, r);
                // Saves this point as the start of the next segment for each trace.
                pp = p;
                pq = q;
                pr = r;
                px = posCounter;
            }
            // Shows the finished bitmap in the visible picture box.
            pictureBox2.Image = _pictureBoxHandler.Image;
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            _pictureBoxHandler = new PictureBox();
            // Matches the 268x97 size of pictureBox2, so the bitmap fills it.
            _pictureBoxHandler.Width = 268;
            _pictureBoxHandler.Height = 97;
            
            Image TempImg = new Bitmap(_pictureBoxHandler.Width, _pictureBoxHandler.Height);
            _pictureBoxHandler.Image = TempImg;

            // Binds the drawing surface to the bitmap; every drawing call in timer1_Tick depends
            // on this having run first.
            _graphicsHandler = Graphics.FromImage(TempImg);
        }
    }
}
