/*
 * Tests the ReadDigitalInputs and SetDigitalOutputs forms against the shared device, both together
 * and alone. The two forms connect through differently named handlers, as passed to Ui.Connect.
 * The device is expected to show a switched output on an input: writer row 3, output index 11, is
 * read as reader row 3. Outputs switched on are switched off again before a test ends, because the
 * device keeps them for later tests.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MSXE.Tests
{
    [Collection("device")]
    public class DigitalIOTests
    {
        private static Form ConnectReader()
        {
            return Ui.Connect(typeof(ReadDigitalInputs.MainForm), "InitialiseConnectionButtonClick");
        }

        private static Form ConnectWriter()
        {
            return Ui.Connect(typeof(SetDigitalOutputs.MainForm), "initialiseConnectionButton_Click");
        }

        [Fact]
        public void ReaderListsTheInputChannels()
        {
            using (Form form = ConnectReader())
            {
                Assert.Equal(MsxeDevice.Device.ModuleType, Ui.Get<TextBox>(form, "systemInformationTextBox").Text);
                DataGridView grid = Ui.Get<DataGridView>(form, "digitalIODataGridView");
                // Grid cells hold strings, so they are compared with "7" and "0" and not with
                // numbers.
                Assert.Equal(8, grid.Rows.Count);
                Assert.Equal("7", grid.Rows[7].Cells[0].Value);
                Assert.Equal("0", grid.Rows[7].Cells[2].Value);
            }
        }

        [Fact]
        public void OutputSwitchedByTheWriterIsReadByThePollingReader()
        {
            using (Form writer = ConnectWriter())
            using (Form reader = ConnectReader())
            {
                DataGridView outputs = Ui.Get<DataGridView>(writer, "digitalIODataGridView");
                Assert.Equal(8, outputs.Rows.Count);
                Assert.Equal("11", outputs.Rows[3].Cells[0].Value);
                Assert.Equal("1", outputs.Rows[3].Cells[2].Value);

                DataGridView inputs = Ui.Get<DataGridView>(reader, "digitalIODataGridView");
                // A 100 ms refresh period lets the polling reader see each change well within
                // WaitFor's 15-second limit.
                Ui.Get<TextBox>(reader, "refreshTimeTextBox").Text = "100";
                Ui.Click(reader, "startButton_Click");
                try
                {
                    // Only the check cell's value is set here, so the test relies on the writer
                    // switching the output when that cell changes.
                    outputs.Rows[3].Cells[1].Value = true;
                    Ui.WaitFor(() => "1".Equals(inputs.Rows[3].Cells[1].Value));
                    Assert.Equal(Color.LightGreen, inputs.Rows[3].Cells[1].Style.BackColor);

                    outputs.Rows[3].Cells[1].Value = false;
                    Ui.WaitFor(() => "0".Equals(inputs.Rows[3].Cells[1].Value));
                }
                finally
                {
                    // Stopping in finally keeps the polling worker from outliving the forms, and
                    // the wait lasts until startButton is enabled again.
                    Ui.Click(reader, "stopButton_Click");
                    Ui.WaitFor(() => Ui.Get<Button>(reader, "startButton").Enabled);
                }
            }
        }

        [Fact]
        public void WriterShowsOutputsThatAreOnAfterAReconnect()
        {
            string error;
            // Channel 13 is switched on through the first writer's private client. A fresh writer
            // must then show it checked on row 5, while row 4 stays null rather than false.
            using (Form writer = ConnectWriter())
                Assert.Equal(0, Ui.Get<SetDigitalOutputs.Msxexxxx>(writer, "msxe").DigitalIOWriteChannel(
                    13, SetDigitalOutputs.DigitalIO.DigitalIOState.DIG_IO_STATE_1, out error));
            using (Form writer = ConnectWriter())
            {
                DataGridView outputs = Ui.Get<DataGridView>(writer, "digitalIODataGridView");
                Assert.Equal(true, outputs.Rows[5].Cells[1].Value);
                Assert.Null(outputs.Rows[4].Cells[1].Value);
                // Switching channel 13 off again restores the device for other tests; the return
                // code is not checked.
                Ui.Get<SetDigitalOutputs.Msxexxxx>(writer, "msxe").DigitalIOWriteChannel(
                    13, SetDigitalOutputs.DigitalIO.DigitalIOState.DIG_IO_STATE_0, out error);
            }
        }

        [Fact]
        public void EditingTheIndexTextOfALowOutputLeavesItLow()
        {
            using (Form writer = ConnectWriter())
            {
                DataGridView outputs = Ui.Get<DataGridView>(writer, "digitalIODataGridView");
                Assert.Null(outputs.Rows[4].Cells[1].Value);
                // Editing the index column must leave the check cell of that low output null.
                outputs.Rows[4].Cells[0].Value = "12a";
                Assert.Null(outputs.Rows[4].Cells[1].Value);
            }
        }

        [Fact]
        public void WritingAnInputChannelIsASystemError()
        {
            SetDigitalOutputs.Msxexxxx msxe = new SetDigitalOutputs.Msxexxxx("127.0.0.1");
            string error;
            Assert.Equal(0, msxe.Connect(out error));
            // Channel 3 is an input, so the write returns ERR_ARMEXAPI_SYS and the error text
            // names the function.
            Assert.Equal((int)SetDigitalOutputs.Msxexxxx.ErrorCode.ERR_ARMEXAPI_SYS,
                msxe.DigitalIOWriteChannel(3, SetDigitalOutputs.DigitalIO.DigitalIOState.DIG_IO_STATE_1, out error));
            Assert.Contains("DigitalIOWriteChannel", error);
        }
    }
}
