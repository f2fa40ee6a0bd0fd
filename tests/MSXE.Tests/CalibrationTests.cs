using System.Windows.Forms;
using Calibration.MSXExxxx_WebReference;
using Xunit;

namespace MSXE.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so the calibration runs on the one
    /// device cannot overlap.
    /// </summary>
    [Collection("device")]
    public class CalibrationTests
    {
        /// <summary>Opens the form and connects with the octets 127 0 0 1.</summary>
        public static Form Connect()
        {
            Form form = Ui.Open(typeof(Calibration.Calibration));
            string[] octets = { "127", "0", "0", "1" };
            // The form takes the address in four text boxes, TB_IPAddress_0 to TB_IPAddress_3, one
            // octet each.
            for (int i = 0; i < 4; i++)
                Ui.Get<TextBox>(form, "TB_IPAddress_" + i).Text = octets[i];
            Ui.Click(form, "B_Connect_Click");
            return form;
        }

        private static void Select(Form form, int channel, int transducer)
        {
            Ui.Get<ComboBox>(form, "LB_Channel").SelectedIndex = channel;
            Ui.Get<ComboBox>(form, "LB_TransducerList").SelectedIndex = transducer;
        }

        private static string Log(Form form)
        {
            return Ui.Get<TextBox>(form, "TB_CalibrationStatus").Text;
        }

        /// <summary>Runs a whole calibration through the form's buttons, as a user does.</summary>
        public static void Calibrate(Form form, int channel, int transducer)
        {
            Select(form, channel, transducer);
            Ui.Click(form, "B_StartCalibration_Click");
            // The device waits in phase 2 after the one-second primary phase, and again in phase 4
            // after the null position phase. The two Next clicks answer those two waits, and the
            // run ends after the final one-second user position phase, so a whole run lasts at
            // least three seconds.
            Ui.WaitFor(() => Log(form).Contains("to position 0 mm and click next"));
            Assert.True(Ui.Get<Button>(form, "B_NextStep").Enabled);
            Ui.Click(form, "B_NextStep_Click");
            Ui.WaitFor(() => Log(form).Contains("Null position calibration conclude"));
            Ui.Click(form, "B_NextStep_Click");
            Ui.WaitFor(() => Log(form).Contains("End of calibration"));
        }

        private static MSXExxxx Proxy()
        {
            // This is the address the device's SOAP services listen on, so the test can read the
            // device's state without the form.
            return new MSXExxxx { Url = "http://127.0.0.1:5555" };
        }

        [Fact]
        public void ConnectListsChannelsAndTransducers()
        {
            using (Form form = Connect())
            {
                // The device serves two transducer channels and three database entries. The second
                // entry, LVDT-5, has a range of 5, which gives +/-5 mm.
                Assert.Equal(2, Ui.Get<ComboBox>(form, "LB_Channel").Items.Count);
                Assert.True(Ui.Get<Button>(form, "B_StartCalibration").Enabled);
                Assert.Equal("3", Ui.Get<Label>(form, "L_NbrOfTransducers").Text);
                Select(form, 0, 1);
                Assert.Contains("LVDT-5", Ui.Get<Label>(form, "L_TransducerInfo").Text);
                Assert.Contains("+/-5 mm", Ui.Get<Label>(form, "L_TransducerInfo").Text);
            }
        }

        [Fact]
        public void CalibrationRunsToTheEndAndMarksTheTransducerCalibrated()
        {
            using (Form form = Connect())
            {
                Calibrate(form, 1, 2);
                Assert.Contains("to position 1mm and click next", Log(form));
                Assert.True(Ui.Get<Button>(form, "B_StartCalibration").Enabled);
                // In WinForms, setting SelectedIndex to the value it already holds raises no
                // change event. The calibration ran on channel 1, so channel 0 is chosen first and
                // then channel 1 again, which gives the form a real change.
                Select(form, 0, 2);
                Select(form, 1, 2);
                Assert.Contains("Calibration status                  : 1", Ui.Get<Label>(form, "L_TransducerInfo").Text);
            }
        }

        [Fact]
        public void BreakStopsTheRun()
        {
            using (Form form = Connect())
            {
                Select(form, 0, 0);
                Ui.Click(form, "B_StartCalibration_Click");
                // The break comes while the one-second primary phase is still running; the device
                // accepts a break only in phases 1 to 5.
                Ui.WaitFor(() => Log(form).Contains("Primary calibration started"));
                Ui.Click(form, "B_BreakCalibration_Click");
                Ui.WaitFor(() => Log(form).Contains("!!!User have break the calibration"));
                Assert.True(Ui.Get<Button>(form, "B_StartCalibration").Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowDuringARunBreaksIt()
        {
            // No using block here, because closing the form is the step under test.
            Form form = Connect();
            Select(form, 0, 0);
            Ui.Click(form, "B_StartCalibration_Click");
            form.Close();
            ulong status, channel, index;
            double position, value;
            // The status is read from the device right after Close. Status 7 can only come from a
            // break, because the timed phases move 1 on to 2 and never to 7.
            Proxy().TransducerCalibrationGetCurrentStatus(0, out status, out channel, out index, out position, out value);
            Assert.Equal(7UL, status);
        }
    }
}
