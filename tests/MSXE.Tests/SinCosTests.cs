/*
 * Tests the InitialiseReadClear and IndexLogic forms and their Msxexxxx clients against the shared
 * device. Forms are driven through Ui: controls are set, private click handlers are invoked and
 * results are read back from text boxes. Some tests open a second client on the same address to
 * change a channel behind a form, then check that only the refresh handler shows the change. The
 * raw value is expected to grow over time, so the tests sleep between reads.
 */
using System.Windows.Forms;
using Xunit;

namespace MSXE.Tests
{
    [Collection("device")]
    public class InitialiseReadClearTests
    {
        private static Form Connect()
        {
            return Ui.Connect(typeof(InitialiseReadClear.MainForm), "initialiseConnectionButton_Click");
        }

        /// <summary>
        /// Works only for TextBox fields, because Ui.Get casts the field value to TextBox.
        /// </summary>
        private static string Text(Form form, string field)
        {
            return Ui.Get<TextBox>(form, field).Text;
        }

        /// <summary>Selects channel 1 and initialises it with the given resolution (index in the form's list).</summary>
        private static void Initialise(Form form, int resolutionIndex)
        {
            // Selects list index 1 and types a period of 0.02; the resolution is chosen by its
            // position in the list, not by its value.
            Ui.Get<ComboBox>(form, "channelComboBox").SelectedIndex = 1;
            Ui.Get<TextBox>(form, "signalPeriodTextBox").Text = "0.02";
            Ui.Get<ComboBox>(form, "resolutionComboBox").SelectedIndex = resolutionIndex;
            Ui.Click(form, "initialiseButton_Click");
        }

        /// <summary>
        /// Each call clicks read first, so every returned number is a fresh reading. Parsing as
        /// ulong throws if the box holds anything but an unsigned integer.
        /// </summary>
        private static ulong Read(Form form, string field)
        {
            Ui.Click(form, "readValueButton_Click");
            return ulong.Parse(Text(form, field));
        }

        [Fact]
        public void ConnectListsChannelsAndShowsChannelZero()
        {
            using (Form form = Connect())
            {
                Assert.Equal(MsxeDevice.Device.ModuleType, Text(form, "systemInformationTextBox"));
                Assert.Equal(2, Ui.Get<ComboBox>(form, "channelComboBox").Items.Count);
                Assert.Equal("1 (Initialised)", Text(form, "initialisationStateTextBox"));
                // Channel 0 is expected to report resolution 1024 right after connecting.
                Assert.Equal("1024", Text(form, "resolutionTextBox"));
            }
        }

        [Fact]
        public void ConnectWorkUsesTheAddressItIsHanded()
        {
            Assert.Equal(0, Ui.ConnectWork(typeof(InitialiseReadClear.MainForm)));
        }

        [Fact]
        public void InitialiseShowsMaximalInputFrequencyAndReadGrowsUntilCleared()
        {
            using (Form form = Connect())
            {
                // Resolution list index 16 is expected to give a maximal input frequency of 976.
                Initialise(form, 16);
                Assert.Equal("976", Text(form, "maximalInputFrequencyTextBox"));
                Assert.Equal("1 (Initialised)", Text(form, "initialisationStateTextBox"));

                // The sleeps let the raw value advance, so the second read must exceed the first.
                System.Threading.Thread.Sleep(300);
                ulong first = Read(form, "valueRawTextBox");
                System.Threading.Thread.Sleep(100);
                Assert.True(Read(form, "valueRawTextBox") > first);
                Assert.True(double.Parse(Text(form, "valueMmTextBox")) > 0);
                Assert.Equal("0", Text(form, "measureErrorTextBox"));

                // Clearing restarts the value, so the next read must come out below the first
                // reading.
                Ui.Click(form, "clearButton_Click");
                Assert.True(Read(form, "valueRawTextBox") < first);
            }
        }

        [Fact]
        public void ClearErrorRestartsTheMeasureErrorCount()
        {
            using (Form form = Connect())
            {
                // With resolution index 21, the first read's result is discarded and the second
                // must show a positive error count.
                Initialise(form, 21);
                Read(form, "measureErrorTextBox");
                Assert.True(Read(form, "measureErrorTextBox") > 0);
                Ui.Click(form, "clearErrorButton_Click");
                // 0UL matches the ulong that Read returns, so the assertion compares like types.
                Assert.Equal(0UL, Read(form, "measureErrorTextBox"));
            }
        }

        [Fact]
        public void ReleaseUninitialisesAndReadIsThenRefused()
        {
            using (Form form = Connect())
            {
                // After releasing through the form, a direct read on the form's own client is
                // refused with -2, and the error names SinCosRead.
                Initialise(form, 16);
                Ui.Click(form, "releaseButton_Click");
                Assert.Equal("0 (Uninitialised)", Text(form, "initialisationStateTextBox"));

                double value;
                ulong raw, errors;
                string error;
                InitialiseReadClear.Msxexxxx msxe = Ui.Get<InitialiseReadClear.Msxexxxx>(form, "msxe");
                Assert.Equal(-2, msxe.SinCosRead(1, out value, out raw, out errors, out error));
                Assert.Contains("SinCosRead", error);
            }
        }

        [Fact]
        public void RefreshRereadsTheChannel()
        {
            using (Form form = Connect())
            {
                Initialise(form, 16);
                string error;
                // A second client releases channel 1. The form keeps showing "Initialised" until
                // the refresh handler rereads the channel from the device.
                InitialiseReadClear.Msxexxxx other = new InitialiseReadClear.Msxexxxx("127.0.0.1");
                Assert.Equal(0, other.Connect(out error));
                Assert.Equal(0, other.SinCosRelease(1, out error));
                Assert.Equal("1 (Initialised)", Text(form, "initialisationStateTextBox"));
                Ui.Click(form, "getCurrentConfigurationButton_Click");
                Assert.Equal("0 (Uninitialised)", Text(form, "initialisationStateTextBox"));
            }
        }

        [Fact]
        public void InitialiseRefusesAZeroSignalPeriod()
        {
            InitialiseReadClear.Msxexxxx msxe = new InitialiseReadClear.Msxexxxx("127.0.0.1");
            string error;
            ulong frequency;
            Assert.Equal(0, msxe.Connect(out error));
            // A signal period of 0 is refused with -2; the frequency out value is not checked.
            Assert.Equal(-2, msxe.SinCosInit(1, 0, 1024, out frequency, out error));
        }
    }

    [Collection("device")]
    public class IndexLogicTests
    {
        private static Form Connect()
        {
            return Ui.Connect(typeof(IndexLogic.MainForm), "initialiseConnectionButton_Click");
        }

        [Fact]
        public void ConnectShowsChannelZero()
        {
            using (Form form = Connect())
            {
                Assert.Equal(MsxeDevice.Device.ModuleType, Ui.Get<TextBox>(form, "systemInformationTextBox").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "channelComboBox").Items.Count);
                Assert.Equal("1 (Initialised)", Ui.Get<TextBox>(form, "initialisationStateTextBox").Text);
            }
        }

        [Fact]
        public void ConnectWorkUsesTheAddressItIsHanded()
        {
            Assert.Equal(0, Ui.ConnectWork(typeof(IndexLogic.MainForm)));
        }

        [Fact]
        public void InitialiseIndexShowsEdgeAndActionThenReleaseClearsIt()
        {
            using (Form form = Connect())
            {
                // Edge index 1 is expected to show as "Falling Edge", and the clear and synchro
                // choices are echoed in the index group.
                Ui.Get<ComboBox>(form, "edgeComboBox").SelectedIndex = 1;
                Ui.Get<CheckBox>(form, "clearCheckBox").Checked = true;
                Ui.Get<CheckBox>(form, "synchroCheckBox").Checked = false;
                Ui.Click(form, "initialiseSinusCosinusIndexButton_Click");
                Assert.Equal("1 (Initialised)", Ui.Get<TextBox>(form, "indexStateTextBox").Text);
                Assert.Equal("Falling Edge", Ui.Get<ComboBox>(form, "indexEdgeComboBox").Text);
                Assert.True(Ui.Get<CheckBox>(form, "indexClearCheckBox").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "indexSynchroCheckBox").Checked);

                Ui.Click(form, "releaseSinusCosinusIndexButton_Click");
                Assert.Equal("0 (Uninitialised)", Ui.Get<TextBox>(form, "indexStateTextBox").Text);
            }
        }

        [Fact]
        public void RefreshRereadsTheIndex()
        {
            using (Form form = Connect())
            {
                string error;
                IndexLogic.Msxexxxx other = new IndexLogic.Msxexxxx("127.0.0.1");
                Assert.Equal(0, other.Connect(out error));
                // Edge value 3 is expected to read back as "Both Edges" after refresh, and the
                // second client releases the index again afterwards.
                Assert.Equal(0, other.SinCosInitIndex(0, 3, 2, out error));
                Ui.Click(form, "getCurrentConfigurationButton_Click");
                Assert.Equal("1 (Initialised)", Ui.Get<TextBox>(form, "indexStateTextBox").Text);
                Assert.Equal("Both Edges", Ui.Get<ComboBox>(form, "indexEdgeComboBox").Text);
                Assert.Equal(0, other.SinCosReleaseIndex(0, out error));
            }
        }

        [Fact]
        public void InitialiseIndexRefusesAnEdgeOutsideOneToThree()
        {
            IndexLogic.Msxexxxx msxe = new IndexLogic.Msxexxxx("127.0.0.1");
            string error;
            Assert.Equal(0, msxe.Connect(out error));
            // An edge of 0 lies below the accepted 1 to 3, giving -2 with the function named in
            // the error.
            Assert.Equal(-2, msxe.SinCosInitIndex(0, 0, 1, out error));
            Assert.Contains("SinCosInitIndex", error);
        }
    }
}
