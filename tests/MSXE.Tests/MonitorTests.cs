/*
 * Tests the Monitor form's channel list and its recording, as well as refusals by its Msxexxxx and
 * DataClient classes. Recording writes the checked channels to a semicolon-separated file. The
 * value list shows "Waiting data..." for a row until its channel delivers data, and again after
 * stopping.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Monitor;
using Xunit;

namespace MSXE.Tests
{
    [Collection("device")]
    public class MonitorTests
    {
        private static Form Connect()
        {
            return Ui.Connect(typeof(MainForm), "initialiseConnectionButton_Click");
        }

        private static string Value(Form form, int row)
        {
            return Ui.Get<ListView>(form, "valueListView").Items[row].SubItems[1].Text;
        }

        [Fact]
        public void ConnectListsTheChannelsWithTheirType()
        {
            using (Form form = Connect())
            {
                ListView channels = Ui.Get<ListView>(form, "channelsListView");
                // Four channels are expected: channel 3 starts checked, and channel 1 is listed as
                // a temperature channel.
                Assert.Equal(4, channels.Items.Count);
                Assert.True(channels.Items[3].Checked);
                Assert.Equal("Temperature", channels.Items[1].SubItems[2].Text);
                Assert.Equal("Waiting data...", Value(form, 3));
            }
        }

        [Fact]
        public void RecordsTheSelectedChannelsIntoTheirOwnRowsUntilStopped()
        {
            string file = Path.GetTempFileName();
            using (Form form = Connect())
            {
                ListView channels = Ui.Get<ListView>(form, "channelsListView");
                // Unchecking channels 0 and 2 leaves channels 1 and 3 to record, which the header
                // names Channel1 and Channel3.
                channels.Items[0].Checked = false;
                channels.Items[2].Checked = false;
                Ui.Get<TextBox>(form, "fileTextBox").Text = file;
                for (int run = 0; run < 2; run++)
                {
                    Ui.Click(form, "startButton_Click");
                    Ui.WaitFor(() => Value(form, 1) != "Waiting data..." && Value(form, 3) != "Waiting data...");
                    Assert.Equal("Waiting data...", Value(form, 0));
                    Assert.Equal("Waiting data...", Value(form, 2));
                    // The value is parsed with the current culture's number format.
                    Assert.True(float.Parse(Value(form, 3)) > 25);

                    Ui.Click(form, "stopButton_Click");
                    Ui.WaitFor(() => Ui.Get<Button>(form, "startButton").Enabled);
                    Assert.Equal("Waiting data...", Value(form, 1));
                    string[] lines = File.ReadAllLines(file);
                    Assert.Equal("Timestamp seconds; Timestamp micro-seconds; Channel1; Channel3", lines[0]);
                    Assert.True(lines.Length > 1);
                    // Each data line holds two timestamp fields plus one field per recorded
                    // channel: 2 + 2 = 4.
                    Assert.Equal(4, lines[1].Split(';').Length);
                    // After 100 ms the line count must be unchanged, showing nothing is appended
                    // once stopped.
                    System.Threading.Thread.Sleep(100);
                    Assert.Equal(lines.Length, File.ReadAllLines(file).Length);
                }
            }
            File.Delete(file);
        }

        [Fact]
        public void StartWithAnUnknownChannelStopWhenStoppedAndAClosedPortAreRefused()
        {
            Msxexxxx msxe = new Msxexxxx("127.0.0.1");
            string error;
            Assert.Equal(0, msxe.Connect(out error));
            // Channel 9 makes the start return retSystemError, and StopAll with nothing started
            // returns the same code. The DataClient built here must fail StartListening with a
            // nonzero code.
            Assert.Equal((int)Msxexxxx.retType.retSystemError, msxe.AcquisitionSequenceInitAndStart(new List<int> { 1, 9 }, out error));
            Assert.Contains("AcquisitionSequenceInitAndStart", error);
            Assert.Equal((int)Msxexxxx.retType.retSystemError, msxe.StopAll());
            Assert.NotEqual(0, new DataClient("127.0.0.1", 1, 12).StartListening());
        }
    }
}
