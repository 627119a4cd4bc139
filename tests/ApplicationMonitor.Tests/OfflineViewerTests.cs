/*
 * Drives the offline viewer on a generated recording and checks loading, lead-group paging, the Y
 * scale button and scrolling. It also checks the offline file dialog and the main window's
 * starting state. xUnit builds a new instance for each test, so every test gets a fresh file and a
 * newly shown frmOfflineMonitor, and Dispose removes both. Private reads the forms' private
 * controls and calls their handlers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Application_Monitor;
using Xunit;

namespace ApplicationMonitor.Tests
{
    public class OfflineViewerTests : IDisposable
    {
        // 2100 samples at the configured 250 a second: 8 whole seconds, Lead I of sample n is n.
        const int Samples = 2100;
        readonly string strFile = Path.Combine(Path.GetTempPath(), "viewer_test.ecg");
        readonly frmOfflineMonitor form = new frmOfflineMonitor();

        public OfflineViewerTests()
        {
            // The file is tab separated. It has a HEART_RATE line, then one line per sample with
            // Lead I = i, Lead II = i + 10 and six constant values. One LEAD_OFF_STATUS line after
            // sample 100 is expected not to count as a sample.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("HEART_RATE\t75");
            for (int i = 0; i < Samples; i++)
            {
                sb.AppendLine(i + "\t" + (i + 10) + "\t1\t2\t3\t4\t5\t6");
                if (i == 100)
                {
                    sb.AppendLine("LEAD_OFF_STATUS\t1,0,0,0,0,0,0,0,0,1");
                }
            }
            File.WriteAllText(strFile, sb.ToString());
            form.FilePath = strFile;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(strFile);
        }

        string LeadLabels()
        {
            return Private.Get<Label>(form, "lblLeadI").Text + "," + Private.Get<Label>(form, "lblLeadII").Text + "," + Private.Get<Label>(form, "lblLeadIII").Text;
        }

        [Fact]
        public void LoadCountsSamplesAndShowsHeartRateLeadOffStatesAndScrollRange()
        {
            Assert.Equal(Samples, form.SamplesCount);
            Assert.Equal("75", Private.Get<Label>(form, "lblHRText").Text);
            // Only the first and last of the ten lead-off flags are 1, and the test expects the RA
            // and V6 labels disabled while LA stays enabled.
            Assert.False(Private.Get<Label>(form, "lblLeadRAstatus").Enabled);
            Assert.True(Private.Get<Label>(form, "lblLeadLAstatus").Enabled);
            Assert.False(Private.Get<Label>(form, "lblV6Status").Enabled);
            // Eight seconds of data with a six-second window give an expected Maximum of 8 - 6 +
            // 1, which is 3.
            Assert.Equal(8 - 6 + 1, Private.Get<HScrollBar>(form, "hScrollBar").Maximum);

            // The first six seconds are loaded, with the derived leads.
            LeadInfo sample = Private.Get<LeadInfo[]>(form, "objLeadData")[1499];
            // Index 1499 is the last of the 1500 loaded samples (6 s × 250), and its Lead III is
            // (1499 + 10) - 1499 = 10.
            Assert.Equal(1499, sample.LeadIData);
            Assert.Equal(10, sample.LeadIIIData);
            Assert.Equal(Color.Black.ToArgb(), ((Bitmap)Private.Get<PictureBox>(form, "pbxLeadI").Image).GetPixel(0, 2).ToArgb());
        }

        [Fact]
        public void NextAndPrevWrapThroughTheFourLeadGroups()
        {
            Button next = Private.Get<Button>(form, "btnNext");
            Button prev = Private.Get<Button>(form, "btnPrev");
            // Next steps through I-II-III, the augmented leads, V1-V3 and V4-V6, then back to
            // I-II-III. Prev from the first group wraps to the last.
            next.PerformClick();
            Assert.Equal("Lead aVR,Lead aVL,Lead aVF", LeadLabels());
            next.PerformClick();
            Assert.Equal("Lead V1,Lead V2,Lead V3", LeadLabels());
            next.PerformClick();
            Assert.Equal("Lead V4,Lead V5,Lead V6", LeadLabels());
            next.PerformClick();
            Assert.Equal("Lead I,Lead II,Lead III", LeadLabels());
            prev.PerformClick();
            Assert.Equal("Lead V4,Lead V5,Lead V6", LeadLabels());
        }

        [Fact]
        public void ScaleCyclesTenTwentyFive()
        {
            Button scale = Private.Get<Button>(form, "btnScale");
            Label text = Private.Get<Label>(form, "lblScaleYText");
            // Each press moves the scale from 10 to 20, then 5, then back to 10 mm/mV.
            scale.PerformClick();
            Assert.Equal("20 mm/mV", text.Text);
            scale.PerformClick();
            Assert.Equal("5 mm/mV", text.Text);
            scale.PerformClick();
            Assert.Equal("10 mm/mV", text.Text);
        }

        [Fact]
        public void ScrollLoadsThatWindowAndTheLastPositionEndsAtTheFileEnd()
        {
            // The array is fetched only once, and the later asserts read the same reference, so
            // scrolling is expected to refill it in place.
            LeadInfo[] data = Private.Get<LeadInfo[]>(form, "objLeadData");

            // Position 1 starts the window one second, or 250 samples, into the file.
            Private.Call(form, "hScrollBar_Scroll", null, new ScrollEventArgs(ScrollEventType.SmallIncrement, 1));
            Assert.Equal(250, data[0].LeadIData);

            // Position 3 would start at sample 750 and run past the 2100 samples. The window is
            // therefore expected to end at the file's last sample and cover 600 to 2099.
            Private.Call(form, "hScrollBar_Scroll", null, new ScrollEventArgs(ScrollEventType.LargeIncrement, 3));
            Assert.Equal(Samples - 1500, data[0].LeadIData);
            Assert.Equal(Samples - 1, data[1499].LeadIData);

            // Dragging the thumb back and then to the last position also ends at the file end.
            Private.Call(form, "hScrollBar_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbTrack, 0));
            Private.Call(form, "hScrollBar_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbTrack, 3));
            Assert.Equal(Samples - 1500, data[0].LeadIData);
            Assert.Equal(Samples - 1, data[1499].LeadIData);
        }

        [Fact]
        public void OkWithAnExistingFileWithoutExtensionAsksForAnEcgFile()
        {
            string strNoExtension = Path.Combine(Path.GetTempPath(), "recording");
            File.Copy(strFile, strNoExtension, true);
            using (frmOffline offline = new frmOffline())
            {
                offline.Show();
                Private.Get<TextBox>(offline, "txtBrowse").Text = strNoExtension;

                string strShown = null;
                // PerformClick blocks while a modal dialog is open. This timer ticks from that
                // dialog's message loop, records the type of any other open form and closes it.
                Timer closer = new Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The test's own viewer form is still open, so it is excluded along with
                        // the dialog under test.
                        if (open != offline && open != form)
                        {
                            strShown = open.GetType().Name;
                            open.Close();
                        }
                    }
                };
                closer.Start();
                Private.Get<Button>(offline, "btnOK").PerformClick();
                closer.Stop();

                Assert.Equal("MessageBoxForm", strShown);
            }
            File.Delete(strNoExtension);
        }

        [Fact]
        public void MainWindowStartsOnTheConfiguredApplicationAndMode()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                // The expected defaults are the ECG application in offline mode, with RS-232 not
                // selected.
                Assert.True(Private.Get<RadioButton>(main, "rdECG").Checked);
                Assert.True(Private.Get<RadioButton>(main, "rdOffline").Checked);
                Assert.False(Private.Get<RadioButton>(main, "rdRS232").Checked);
            }
        }
    }
}
