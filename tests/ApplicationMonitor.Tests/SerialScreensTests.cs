/*
 * Feeds hand-built frames straight into RS_232_Communication's _queue without a port. It checks
 * how the ECG and pulse oximetry screens decode them, the silence timer, the settings dialog and
 * the main window's choice of application. EcgFrame gives 21 bytes, made of the header and eight
 * shorts. PulseFrame gives 11 bytes: the header, the sample, a fixed short, then the SpO2 and
 * heart-rate bytes. BitConverter lays the shorts out in machine byte order.
 * frmECG_Online.blnHeader is static and shared, so each test that depends on it sets it first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Application_Monitor;
using Xunit;

namespace ApplicationMonitor.Tests
{
    public class SerialScreensTests
    {
        static readonly byte[] Header = { 0x00, 0x80, 0x00, 0x80, 0x00 };

        static byte[] EcgFrame(short leadI, short leadII)
        {
            List<byte> frame = new List<byte>(Header);
            foreach (short value in new short[] { leadI, leadII, 1, 2, 3, 4, 5, 6 })
            {
                frame.AddRange(BitConverter.GetBytes(value));
            }
            return frame.ToArray();
        }

        static byte[] PulseFrame(short sample, byte spo2, byte heartRate)
        {
            return Header.Concat(BitConverter.GetBytes(sample)).Concat(BitConverter.GetBytes((short)7)).Concat(new byte[] { spo2, heartRate }).ToArray();
        }

        [Fact]
        public void EcgTickDecodesWholeSplitAndLateFramesAndFollowsTheHeader()
        {
            using (frmECG_Online form = new frmECG_Online())
            {
                RS_232_Communication rs232 = new RS_232_Communication();
                Private.Set(form, "objRS232", rs232);
                // AssignImages is called by hand because Load, which normally calls it, does not
                // run for a form that is never shown.
                Private.Call(form, "AssignImages");
                frmECG_Online.blnHeader = false;
                List<LeadInfo> samples = Private.Get<List<LeadInfo>>(form, "lstLeadData");

                // Whole frames in one buffer.
                rs232._queue.Enqueue(EcgFrame(100, 250).Concat(EcgFrame(-40, 60)).ToArray());
                Private.Call(form, "_timerECG_Tick", null, null);
                // Lead III is II minus I, so 250 - 100 = 150 and 60 - (-40) = 100.
                Assert.Equal(new[] { "100,250,150", "-40,60,100" }, samples.Select(s => s.LeadIData + "," + s.LeadIIData + "," + s.LeadIIIData));
                Assert.True(frmECG_Online.blnHeader);

                // A frame split across two buffers waits for its second part.
                byte[] split = EcgFrame(-300, 40);
                rs232._queue.Enqueue(split.Take(9).ToArray());
                Private.Call(form, "_timerECG_Tick", null, null);
                Assert.Empty(samples);
                rs232._queue.Enqueue(split.Skip(9).ToArray());
                Private.Call(form, "_timerECG_Tick", null, null);
                Assert.Equal(340, samples.Single().LeadIIIData);

                // Stray bytes put the stream out of step until the next header.
                rs232._queue.Enqueue(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A, 0x80 });
                Private.Call(form, "_timerECG_Tick", null, null);
                Assert.False(frmECG_Online.blnHeader);
                // The tick is expected to find the header again after the leading byte and decode
                // 7 and 9.
                rs232._queue.Enqueue(new byte[] { 0x80 }.Concat(EcgFrame(7, 9)).ToArray());
                Private.Call(form, "_timerECG_Tick", null, null);
                Assert.Equal(2, samples.Single().LeadIIData - samples.Single().LeadIData);
                Assert.True(frmECG_Online.blnHeader);
            }
        }

        [Fact]
        public void SilenceTimerDropsTheQueueAndClearsTheHeaderFlag()
        {
            RS_232_Communication rs232 = new RS_232_Communication();
            rs232._queue.Enqueue(EcgFrame(1, 2));
            frmECG_Online.blnHeader = true;

            // The private silence timer is started directly. The 2.6 s sleep has to outlast its
            // interval for the queue to be dropped and the flag cleared.
            Private.Get<System.Timers.Timer>(rs232, "_timer").Start();
            Thread.Sleep(2600);

            Assert.Empty(rs232._queue);
            Assert.False(frmECG_Online.blnHeader);
        }

        [Fact]
        public void SettingsDialogShowsTheConfiguredValues()
        {
            using (frmComPortSettings form = new frmComPortSettings())
            {
                form.Show();
                // The labels are expected to show the configured serial settings, and OK is the
                // AcceptButton, so Enter confirms.
                Assert.Equal("115200", Private.Get<Label>(form, "lblBaudRatevalue").Text);
                Assert.Equal("8", Private.Get<Label>(form, "lblDBValue").Text);
                Assert.Equal("1", Private.Get<Label>(form, "lblSBValue").Text);
                Assert.Equal("Even", Private.Get<Label>(form, "lblParityValue").Text);
                Assert.Same(Private.Get<Button>(form, "btnOK"), form.AcceptButton);
            }
        }

        [Fact]
        public void PulseTickShowsTheLastHeartRateAndSpO2AndDrawsOnlyNewSamples()
        {
            using (frmPulseOximetryOnline form = new frmPulseOximetryOnline())
            {
                form.RS232Communication = new RS_232_Communication();
                PictureBox box = Private.Get<PictureBox>(form, "pbxPulseOximetry");
                Bitmap image = new Bitmap(box.Width, box.Height);
                Private.Set(form, "myImage", image);
                Private.Set(form, "_graphicsHandler", Graphics.FromImage(image));
                frmECG_Online.blnHeader = false;

                // Two frames arrive in one buffer. The labels must show the second frame's heart
                // rate of 80 and SpO2 of 95, and posCounter counts the two drawn samples.
                form.RS232Communication._queue.Enqueue(PulseFrame(30, 97, 72).Concat(PulseFrame(45, 95, 80)).ToArray());
                Private.Call(form, "_timerPulseOximetry_Tick", null, null);

                Assert.Equal("80", Private.Get<Label>(form, "lblHRText").Text);
                Assert.Equal("95 %", Private.Get<Label>(form, "lblSPO2Text").Text);
                Assert.Equal(2, Private.Get<int>(form, "posCounter"));
                // The second sample, 45, is drawn at x 2, 45 * 5 / 3 pixels above the bottom.
                Assert.Equal(Color.YellowGreen.ToArgb(), image.GetPixel(2, box.Height - 75).ToArgb());

                // With the queue now empty, a second tick must change neither posCounter nor the
                // labels.
                Private.Call(form, "_timerPulseOximetry_Tick", null, null);
                Assert.Equal(2, Private.Get<int>(form, "posCounter"));
                Assert.Equal("80", Private.Get<Label>(form, "lblHRText").Text);
            }
        }

        [Fact]
        public void MainWindowRecordsPulseOximetryForTheSettingsDialog()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                // Selecting pulse oximetry and RS-232 makes OK open the settings dialog modally.
                Private.Get<RadioButton>(main, "rdPulse").Checked = true;
                Private.Get<RadioButton>(main, "rdRS232").Checked = true;

                int intSeen = -1;
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                // While that dialog is open, the timer reads the static frmMain.intApplication, so
                // the test sees the value the dialog would see. It then closes the dialog so that
                // PerformClick can return.
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (open is frmComPortSettings)
                        {
                            intSeen = frmMain.intApplication;
                            open.Close();
                        }
                    }
                };
                closer.Start();
                Private.Get<Button>(main, "btnOK").PerformClick();
                closer.Stop();

                Assert.Equal((int)Constants.Application_Type.Pulse_Oximetry, intSeen);
            }
        }
    }
}
