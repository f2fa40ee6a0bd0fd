using System.Windows.Forms;
using CompareLogic;
using Xunit;

namespace MSXE.Tests
{
    /// <summary>
    /// Joining the "device" collection hands these tests the one DeviceFixture that is started for
    /// the collection.
    /// </summary>
    [Collection("device")]
    public class CompareLogicTests
    {
        private static Form Connect()
        {
            return Ui.Connect(typeof(MainForm), "initialiseConnectionButton_Click");
        }

        /// <summary>
        /// Reads the Text of any control field by name, so the same helper serves text boxes and
        /// combo boxes.
        /// </summary>
        private static string Text(Form form, string field)
        {
            return Ui.Get<Control>(form, field).Text;
        }

        [Fact]
        public void ConnectListsChannelsAndShowsChannelZero()
        {
            // After connecting, the state and signal period boxes are expected to show channel 0's
            // configuration.
            using (Form form = Connect())
            {
                Assert.Equal("Connection opened with the system: 127.0.0.1", Ui.Get<ToolStripStatusLabel>(form, "actionToolStripStatusLabel").Text);
                Assert.Equal(MsxeDevice.Device.ModuleType, Text(form, "systemInformationTextBox"));
                // The device is expected to report two channels.
                Assert.Equal(2, Ui.Get<ComboBox>(form, "channelComboBox").Items.Count);
                Assert.Equal("1 (Initialised)", Text(form, "initialisationStateTextBox"));
                Assert.Equal("0.02000", Text(form, "currentSignalPeriodTextBox"));
            }
        }

        [Fact]
        public void ConnectWorkUsesTheAddressItIsHanded()
        {
            Assert.Equal(0, Ui.ConnectWork(typeof(MainForm)));
        }

        [Fact]
        public void InitialiseShowsCompareLogicAndReleaseClearsIt()
        {
            using (Form form = Connect())
            {
                // Each selection is expected to be echoed after initialising. Format index 1 reads
                // back as "Standardised (analog)", mode index 1 as "Modulo" and synchro index 1 as
                // "Yes".
                Ui.Get<TextBox>(form, "valueTextBox").Text = "2.5";
                Ui.Get<ComboBox>(form, "valueFormatComboBox").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "modeComboBox").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "synchroTriggerComboBox").SelectedIndex = 1;
                Ui.Click(form, "initCompareLogicButton_Click");
                Assert.Equal("1 (Initialised)", Text(form, "compareLogicStateTextBox"));
                Assert.Equal("2.5", Text(form, "compareLogicValueTextBox"));
                Assert.Equal("Standardised (analog)", Text(form, "compareLogicValueFormatComboBox"));
                Assert.Equal("Modulo", Text(form, "compareLogicModeComboBox"));
                Assert.Equal("Yes", Text(form, "compareLogicSynchroComboBox"));

                // Releasing through the form leaves channel 0 uninitialised for the tests that
                // follow.
                Ui.Click(form, "releaseCompareLogicButton_Click");
                Assert.Equal("0 (Uninitialised)", Text(form, "compareLogicStateTextBox"));
            }
        }

        [Fact]
        public void RefreshRereadsTheChannel()
        {
            using (Form form = Connect())
            {
                // A second client changes channel 0 behind the form's back, so the form can show
                // value 7 only after the refresh handler rereads the channel.
                string error;
                Msxexxxx other = new Msxexxxx("127.0.0.1");
                Assert.Equal(0, other.Connect(out error));
                Assert.Equal(0, other.SinCosInitCompareLogic(0, 7, 0, 0, 0, out error));
                Ui.Click(form, "getCurrentConfigurationButton_Click");
                Assert.Equal("1 (Initialised)", Text(form, "compareLogicStateTextBox"));
                Assert.Equal("7", Text(form, "compareLogicValueTextBox"));
                // Releasing on the second connection restores the shared device state.
                Assert.Equal(0, other.SinCosReleaseCompareLogic(0, out error));
            }
        }

        [Fact]
        public void InitialiseRefusesAModeOtherThanZeroOrOne()
        {
            // The fourth argument, 2, is outside the accepted 0 or 1, so the call returns the
            // system error code.
            Msxexxxx msxe = new Msxexxxx("127.0.0.1");
            string error;
            Assert.Equal(0, msxe.Connect(out error));
            Assert.Equal((int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_System_Error,
                msxe.SinCosInitCompareLogic(0, 1, 0, 2, 0, out error));
        }
    }
}
