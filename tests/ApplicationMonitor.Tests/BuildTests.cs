/*
 * Checks that Form3's buttons start and stop the drawing of its three coloured traces. It also
 * checks that RS_232_Communication maps the parity string and stop-bit count onto its SerialPort
 * even when opening fails.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Application_Monitor;
using MSDNForums;
using Xunit;

namespace ApplicationMonitor.Tests
{
    public class BuildTests
    {
        [Fact]
        public void Form3StartDrawsTheThreeTracesAndStopHaltsThem()
        {
            using (Form3 form = new Form3())
            {
                form.Show();
                Private.Get<Button>(form, "button1").PerformClick();
                Timer timer = Private.Get<Timer>(form, "timer1");
                Assert.True(timer.Enabled);

                // One tick is invoked directly instead of waiting for the timer, and the whole
                // image is then scanned for the three trace colours.
                Private.Call(form, "timer1_Tick", null, null);
                Bitmap image = (Bitmap)Private.Get<PictureBox>(form, "pictureBox2").Image;
                Assert.NotNull(image);
                bool ecg = false, spo2 = false, resp = false;
                for (int x = 0; x < image.Width; x++)
                {
                    for (int y = 0; y < image.Height; y++)
                    {
                        Color c = image.GetPixel(x, y);
                        ecg |= c.ToArgb() == Color.YellowGreen.ToArgb();
                        spo2 |= c.ToArgb() == Color.Gray.ToArgb();
                        resp |= c.ToArgb() == Color.Red.ToArgb();
                    }
                }
                Assert.True(ecg && spo2 && resp);

                Private.Get<Button>(form, "button2").PerformClick();
                Assert.False(timer.Enabled);
            }
        }

        /// <summary>
        /// Parity text is matched after trimming and ignoring case, and an unknown string or null
        /// falls back to Even. Stop-bit counts 1, 2 and 3 map to One, Two and OnePointFive.
        /// </summary>
        [Theory]
        [InlineData(" ODD ", 2, Parity.Odd, StopBits.Two)]
        [InlineData("space", 3, Parity.Space, StopBits.OnePointFive)]
        [InlineData("none", 1, Parity.None, StopBits.One)]
        [InlineData("unknown", 1, Parity.Even, StopBits.One)]
        [InlineData(null, 1, Parity.Even, StopBits.One)]
        public void OpenCOMPortMapsParityValueAndSBitsOntoTheSerialPort(string parity, int stopBits, Parity expectedParity, StopBits expectedStopBits)
        {
            // No port has this name, so opening fails, yet the settings and DtrEnable are expected
            // to be set on the port object already.
            RS_232_Communication rs232 = new RS_232_Communication("/dev/ttyNoSuchPort", 9600, parity, 8, stopBits);
            rs232.OpenCOMPort();

            Assert.False(rs232.IsComPortOpen());
            Assert.Equal(expectedParity, rs232.objSerialPort.Parity);
            Assert.Equal(expectedStopBits, rs232.objSerialPort.StopBits);
            Assert.True(rs232.objSerialPort.DtrEnable);
        }

        [Fact]
        public void OpeningWithTheDefaultOrARejectedStopBitsValueLeavesThePortClosed()
        {
            // The parameterless constructor is expected to leave the port closed as well.
            RS_232_Communication rs232 = new RS_232_Communication();
            rs232.OpenCOMPort();
            Assert.False(rs232.IsComPortOpen());

            // 0 is StopBits.None, which SerialPort does not take.
            rs232 = new RS_232_Communication("COM1", 115200, "Even", 8, 0);
            rs232.OpenCOMPort();
            Assert.False(rs232.IsComPortOpen());
        }
    }
}
