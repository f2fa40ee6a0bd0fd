/*
 * Tests the Diagnosis form's connection and its digital I/O fault list, injecting faults through
 * the fixture's device. The fixture comes in through the constructor because xUnit supplies the
 * collection's DeviceFixture there. Injected faults are cleared in finally, so the other tests in
 * the collection see no leftover short-circuit or supply fault.
 */
using System.Drawing;
using System.Windows.Forms;
using Diagnosis;
using Xunit;

namespace MSXE.Tests
{
    [Collection("device")]
    public class DiagnosisTests
    {
        /// <summary>
        /// Kept so the test can set and clear faults on the running device.
        /// </summary>
        private readonly DeviceFixture fixture;

        public DiagnosisTests(DeviceFixture fixture)
        {
            this.fixture = fixture;
        }

        private static Form Connect()
        {
            return Ui.Connect(typeof(MainForm), "initialiseConnectionButton_Click");
        }

        [Fact]
        public void ConnectShowsModuleTypeAndEnablesDigitalIO()
        {
            using (Form form = Connect())
            {
                Assert.Equal("Connection opened with the system: 127.0.0.1", Ui.Get<ToolStripStatusLabel>(form, "actionToolStripStatusLabel").Text);
                Assert.Equal(MsxeDevice.Device.ModuleType, Ui.Get<TextBox>(form, "systemInformationTextBox").Text);
                Assert.True(Ui.Get<GroupBox>(form, "digitalIOGroupBox").Enabled);
            }
        }

        [Fact]
        public void ConnectWithoutModuleIsAConnectionError()
        {
            string error;
            Assert.Equal(-4, new Msxexxxx("127.0.0.2").Connect(out error));
        }

        [Fact]
        public void DiagnosisListShowsFaultsAndRearmClearsShortCircuit()
        {
            // The fault set on group 1 with mask 0x80 is expected in row 15, and the one on group
            // 0 with mask 0x01 in row 0 of the 16-row list.
            fixture.Device.DigitalIO.SetShortCircuit(1, 0x80);
            fixture.Device.DigitalIO.SetNoPowerSupply(0, 0x01);
            try
            {
                using (Form form = Connect())
                {
                    ListView list = Ui.Get<ListView>(form, "digitalIOListView");
                    Assert.Equal(16, list.Items.Count);
                    Assert.Equal("Short-Circuit!", list.Items[15].SubItems[1].Text);
                    Assert.Equal(Color.Red, list.Items[15].SubItems[1].BackColor);
                    Assert.Equal("No power supply!", list.Items[0].SubItems[2].Text);
                    Assert.Equal("OK", list.Items[14].SubItems[1].Text);
                    Assert.Equal("1", list.Items[15].SubItems[3].Text);

                    string error;
                    // Rearm is called on the form's own private client. The refresh click then
                    // rereads the outputs, and row 15 turns back to "OK" in light green.
                    Assert.Equal(0, Ui.Get<Msxexxxx>(form, "msxe").DigitalIORearmOutputsShortCircuit(out error));
                    Ui.Click(form, "refreshButton_Click");
                    Assert.Equal("OK", list.Items[15].SubItems[1].Text);
                    Assert.Equal(Color.LightGreen, list.Items[15].SubItems[1].BackColor);
                }
            }
            finally
            {
                fixture.Device.DigitalIO.SetShortCircuit(1, 0);
                fixture.Device.DigitalIO.SetNoPowerSupply(0, 0);
            }
        }
    }
}
