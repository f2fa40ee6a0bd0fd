/*
 * Windows Forms front end that connects to an MSX-E system at a typed IP address and drives one
 * Sinus Cosinus channel: initialise, release, read, clear the value, clear the error, and show the
 * channel's configuration. The connection runs on a BackgroundWorker. The click handler hands it
 * the IP text, DoWork builds and connects a Msxexxxx, and the completion handler stores it in the
 * msxe field, enables the channel section and fills the channel list. Every channel handler passes
 * the selected channel index and the stored connection to one Msxexxxx call. It turns a nonzero
 * return code into a message box. After initialise, release, a channel change or Refresh,
 * RefreshCurrentConfiguration reads the channel state back into the read-only status controls. The
 * IP address is kept in user settings between runs.
 */
using System;
using System.Windows.Forms;
using InitialiseReadClear.Properties;
using System.ComponentModel;

namespace InitialiseReadClear
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Values in the same order and count (22) as the items of resolutionComboBox, so the
        /// combo's SelectedIndex picks the value sent to SinCosInit. For example, index 5 shows
        /// "100" and sends 100. Editing one list without the other sends a resolution that differs
        /// from the one displayed.
        /// </summary>
        private ulong[] resolution = new ulong[] { 16, 32, 40, 64, 80, 100, 128, 160, 200, 256, 320, 400, 500, 512, 800, 1000, 1024, 1600, 2000, 2048, 4096, 8192 };
        /// <summary>
        /// Null until a connection succeeds. Handlers that dereference it sit inside
        /// sinusCosinusGroupBox, which the designer creates disabled and which is enabled only
        /// after msxe has been assigned.
        /// </summary>
        private Msxexxxx msxe;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Restores the address saved by MainForm_FormClosing.
            ipTextBox.Text = Settings.Default.ip;
            // Preselects the first resolution (16) so the resolution check in
            // initialiseButton_Click passes without user action.
            resolutionComboBox.SelectedIndex = 0;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves whatever text the box holds at close, without checking Valid, so it is offered
            // again at next start.
            Settings.Default.ip = ipTextBox.Text;
            Settings.Default.Save();
        }

        private void initialiseConnectionButton_Click(object sender, EventArgs e)
        {
            // Returns with no message when the IP box reports an invalid address.
            if (!ipTextBox.Valid)
            {
                return;
            }

            // Update the informations the user can change.
            initialiseConnectionButton.Enabled = false;
            // The marquee bar and status text stay visible until
            // connectionBackgroundWorker_RunWorkerCompleted hides the bar.
            actionToolStripProgressBar.Visible = true;
            actionToolStripStatusLabel.Text = "Initialise the connection with the MSX-E system.";
            actionToolStripStatusLabel.Visible = true;
            // Disables the channel controls while connecting, so no handler can use msxe during
            // the attempt. They are re-enabled only on success.
            sinusCosinusGroupBox.Enabled = false;

            // Connect to the MSX system
            connectionBackgroundWorker.RunWorkerAsync(ipTextBox.Text);
        }

        /// <summary>
        /// Builds channel names "0" to channelNb-1, so a combo index equals the channel number the
        /// handlers cast to ulong. For example, 4 gives {"0","1","2","3"}, and 0 gives an empty
        /// list with no selection.
        /// </summary>
        private string[] GetChannelDataSource(ulong channelNb)
        {
            string[] stringArray = new string[channelNb];
            for (ulong i = 0; i < channelNb; i++)
            {
                stringArray[i] = i.ToString();
            }
            return stringArray;
        }

        /// <summary>
        /// Runs on a worker thread and touches no control. The connection is a local that shadows
        /// the field, so the msxe field is only assigned on the UI thread in the completion
        /// handler.
        /// </summary>
        private void connectionBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The connection object, the return code and the error text travel together to the
            // completion handler in a ConnectionWorkerResult.
            int retval = 0;
            string error = string.Empty;
            Msxexxxx msxe = new Msxexxxx((string)e.Argument);

            // Connect to the selected IP address
            retval = msxe.Connect(out error);
            
            // Send the result of the connection.
            e.Result = new ConnectionWorkerResult(msxe, retval, error);
        }

        private void connectionBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork, so the controls can be updated here.
            ConnectionWorkerResult result = (ConnectionWorkerResult)e.Result;

            // Error
            if (result.retval != 0)
            {
                // Error computation
                string message = string.Empty;

                // Set the status of the action to failed.
                actionToolStripProgressBar.Visible = false;
                // The status label stays visible with this text, and the previously shown system
                // information is cleared just below.
                actionToolStripStatusLabel.Text = "Error occurred.";

                // Reset the system information.
                systemInformationTextBox.Text = string.Empty;

                // Return codes -1 to -4 get fixed texts. -2 and any other nonzero code append the
                // error text from the call. The same mapping is repeated in each channel handler.
                switch (result.retval)
                {
                    case -1:
                        message = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        message = "A system error occured: " + result.error;
                        break;
                    case -3:
                        message = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        message = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        message = "An error occured: " + result.error;
                        break;
                }

                // Display the error in a message box
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Get the MSX-E connection
                msxe = result.msxe;

                // Set the status of the action to finished
                actionToolStripProgressBar.Visible = false;
                // The status label stays visible showing the connected address until the next
                // connection attempt replaces the text.
                actionToolStripStatusLabel.Text = "Connection opened with the system: " + result.msxe.IPAddress;

                // Update the system information text box.
                systemInformationTextBox.Text = result.msxe.SystemType;

                // Enable the Sinus Cosinus section of the GUI.
                sinusCosinusGroupBox.Enabled = true;
                // Assigned after msxe and after enabling the group. Binding a non-empty list
                // selects the first channel, which raises SelectedIndexChanged, and
                // RefreshCurrentConfiguration then needs the connection already stored.
                channelComboBox.DataSource = GetChannelDataSource(result.msxe.SinCosChannelNb);
            }

            // Enable the button
            initialiseConnectionButton.Enabled = true;
        }

        /// <summary>
        /// Checks channel, resolution and signal period in that order, stopping at the first
        /// failure with a message. It then calls SinCosInit with the channel index, the parsed
        /// period and resolution[SelectedIndex]. For example, index 3 sends 64 steps per period.
        /// </summary>
        private void initialiseButton_Click(object sender, EventArgs e)
        {
            double signalPeriod = 0;
            string error = string.Empty;
            int retval = 0;
            ulong maximalInputFrequency = 0;

            // Cleared before validation, so a rejected or failed initialisation does not leave an
            // earlier frequency on screen.
            maximalInputFrequencyTextBox.Text = string.Empty;

            // Check that channel selected if valid
            if (channelComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a channel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check that the resolution is valid
            if (resolutionComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a resolution.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Check that signal period is a number
            try
            {
                // Parsed with the current culture, so "1.5" or "1,5" is accepted depending on the
                // decimal separator. FormatException and OverflowException both land in the catch
                // below.
                signalPeriod = Convert.ToDouble(signalPeriodTextBox.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Please give a valid value for the parameter signal period.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Initialise the Sinus Cosinus channel
            retval = msxe.SinCosInit((ulong)channelComboBox.SelectedIndex, signalPeriod, resolution[resolutionComboBox.SelectedIndex], out maximalInputFrequency, out error);

            // Error
            if (retval != 0)
            {
                // Error computation
                string message = string.Empty;

                // Nonzero return from SinCosInit, mapped with the same texts as the connection
                // result.
                switch (retval)
                {
                    case -1:
                        message = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        message = "A system error occured: " + error;
                        break;
                    case -3:
                        message = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        message = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        message = "An error occured: " + error;
                        break;
                }

                // Display the error in a message box
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // maximalInputFrequency is the out value filled by SinCosInit and is only shown
                // when it returns 0.
                maximalInputFrequencyTextBox.Text = maximalInputFrequency.ToString();
                // Re-reads the channel so the status panel shows the new initialisation state,
                // period and resolution.
                RefreshCurrentConfiguration();
            }
        }

        /// <summary>
        /// Releases the selected channel and, on success, refreshes the status panel so it shows
        /// the channel's state after the release.
        /// </summary>
        private void releaseButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            int retval = 0;

            // Check that channel selected if valid
            if (channelComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a channel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the channel number is sent. The resolution and period fields play no part in a
            // release.
            retval = msxe.SinCosRelease((ulong)channelComboBox.SelectedIndex, out error);
            if (retval != 0)
            {
                // Error computation
                string message = string.Empty;

                switch (retval)
                {
                    case -1:
                        message = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        message = "A system error occured: " + error;
                        break;
                    case -3:
                        message = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        message = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        message = "An error occured: " + error;
                        break;
                }

                // Display the error in a message box
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                RefreshCurrentConfiguration();
            }
        }

        /// <summary>
        /// Reads the selected channel's position once and shows it in three forms. Nothing updates
        /// these boxes automatically.
        /// </summary>
        private void readValueButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            int retval = 0;
            double value;
            ulong valueRaw, measureError;

            // Check that channel selected if valid
            if (channelComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a channel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // value is the scaled reading shown in mm, valueRaw the raw count, and measureError
            // the error indicator, as labelled on the form.
            retval = msxe.SinCosRead((ulong)channelComboBox.SelectedIndex, out value, out valueRaw, out measureError, out error);
            if (retval != 0)
            {
                // Error computation
                string message = string.Empty;

                switch (retval)
                {
                    case -1:
                        message = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        message = "A system error occured: " + error;
                        break;
                    case -3:
                        message = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        message = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        message = "An error occured: " + error;
                        break;
                }

                // Display the error in a message box
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The three boxes are only written on success, so after an error they keep the
                // previous reading.
                valueRawTextBox.Text = valueRaw.ToString();
                // "F5" formats with five decimals in the current culture. For example, 12.3456789
                // shows as "12.34568".
                valueMmTextBox.Text = value.ToString("F5");
                measureErrorTextBox.Text = measureError.ToString();
            }
        }

        /// <summary>
        /// Clears the selected channel's value. No read or refresh follows, so the value boxes keep
        /// showing the last reading until Read is pressed again.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            int retval = 0;

            // Check that channel selected if valid
            if (channelComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a channel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Returns 0 on success. The error string is only used in the message for a nonzero
            // code.
            retval = msxe.SinCosClear((ulong)channelComboBox.SelectedIndex, out error);
            if (retval != 0)
            {
                // Error computation
                string message = string.Empty;

                switch (retval)
                {
                    case -1:
                        message = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        message = "A system error occured: " + error;
                        break;
                    case -3:
                        message = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        message = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        message = "An error occured: " + error;
                        break;
                }

                // Display the error in a message box
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the full configuration of the selected channel and mirrors it into the status
        /// controls. It returns silently with no channel, unlike the buttons, because it also runs
        /// from selection changes. Format, mode and synchro values are used directly as combo
        /// indices, so 0 shows the first item of each list, for example "Raw (digital)", "Simple"
        /// and "No".
        /// </summary>
        private void RefreshCurrentConfiguration()
        {
            // Check that the channel is selected
            if (channelComboBox.SelectedIndex < 0)
            {
                return;
            }

            string error = string.Empty;
            int retval = 0;
            // This local resolution shadows the field array and holds the channel's actual steps
            // per period.
            ulong initState, resolution, indexState, indexEdge, indexAction, compareLogicState, compareLogicValueFormat, compareLogicMode, compareLogicSynchro;
            double signalPeriod, compareLogicValue;

            // Twelve out values are filled by one call, and the controls are updated only when it
            // returns 0.
            retval = msxe.SinCosGetConfiguration((ulong)channelComboBox.SelectedIndex, out initState, out signalPeriod, out resolution, out indexState, out indexEdge, out indexAction, out compareLogicState, out compareLogicValue, out compareLogicValueFormat, out compareLogicMode, out compareLogicSynchro, out error);
            if (retval != 0)
            {
                // Error computation
                string message = string.Empty;

                switch (retval)
                {
                    case -1:
                        message = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        message = "A system error occured: " + error;
                        break;
                    case -3:
                        message = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        message = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        message = "An error occured: " + error;
                        break;
                }

                // Display the error in a message box
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Shows the resolution reported by the channel, which can differ from the combo
                // selection if initialisation failed.
                resolutionTextBox.Text = resolution.ToString();
                currentSignalPeriodTextBox.Text = signalPeriod.ToString("F5");

                // Update the Initialisation State
                if (initState == 1)
                {
                    // Only exactly 1 counts as initialised. Any other value is shown as "0
                    // (Uninitialised)" in coral.
                    initialisationStateTextBox.Text = "1 (Initialised)";
                    initialisationStateTextBox.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    initialisationStateTextBox.Text = "0 (Uninitialised)";
                    initialisationStateTextBox.BackColor = System.Drawing.Color.Coral;
                }

                // Update the Index state
                if (indexState == 1)
                {
                    // Same 1-or-else rule as the initialisation state, applied to the index.
                    indexStateTextBox.Text = "1 (Initialised)";
                    indexStateTextBox.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    indexStateTextBox.Text = "0 (Uninitialised)";
                    indexStateTextBox.BackColor = System.Drawing.Color.Coral;
                }

                // Update index edge
                if (indexEdge > 0)
                {
                    // The edge code is one-based against the combo items. 1 selects "Rising Edge",
                    // 2 "Falling Edge" and 3 "Both Edges". A code of 0 goes to the else branch and
                    // also shows "Rising Edge".
                    indexEdgeComboBox.SelectedIndex = (int)indexEdge - 1;
                }
                else
                {
                    indexEdgeComboBox.SelectedIndex = 0;
                }

                // Update index action
                indexClearCheckBox.Checked = ((indexAction & 0x1) == 0) ? false : true;
                // indexAction is a bit mask. Bit 0 (0x1) drives the clear checkbox above and bit 1
                // (0x2) the synchro checkbox. For example, 3 checks both and 2 checks only
                // synchro.
                indexSynchroCheckBox.Checked = ((indexAction & 0x2) == 0) ? false : true;

                // Update the compare logic state
                if (compareLogicState == 1)
                {
                    // Same 1-or-else display rule for the compare logic state.
                    compareLogicStateTextBox.Text = "1 (Initialised)";
                    compareLogicStateTextBox.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    compareLogicStateTextBox.Text = "0 (Uninitialised)";
                    compareLogicStateTextBox.BackColor = System.Drawing.Color.Coral;
                }

                // Update the compare logic value
                compareLogicValueTextBox.Text = compareLogicValue.ToString();

                // Update the compare logic value format
                compareLogicValueFormatComboBox.SelectedIndex = (int)compareLogicValueFormat;

                // Update the compare logic mode
                compareLogicModeComboBox.SelectedIndex = (int)compareLogicMode;

                // Update the compare logic synchro
                compareLogicSynchroComboBox.SelectedIndex = (int)compareLogicSynchro;

                // Update the group box name to contain the channel number
                currentStateGroupBox.Text = "Current status of channel " + channelComboBox.SelectedIndex.ToString();
            }
        }

        /// <summary>
        /// Also fires when channelComboBox.DataSource is assigned after connecting, which fills the
        /// status panel for the first channel.
        /// </summary>
        private void channelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCurrentConfiguration();
        }

        /// <summary>
        /// Lets the user re-read the channel state, for example after the hardware changed, without
        /// initialising again.
        /// </summary>
        private void getCurrentConfigurationButton_Click(object sender, EventArgs e)
        {
            RefreshCurrentConfiguration();
        }

        /// <summary>
        /// Clears the error state of the selected channel. No refresh or read follows, so the
        /// measure error box updates only on the next read.
        /// </summary>
        private void clearErrorButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            int retval = 0;

            // Check that channel selected if valid
            if (channelComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a channel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Any nonzero return code goes through the same message mapping as the other channel
            // handlers.
            retval = msxe.SinCosClearError((ulong)channelComboBox.SelectedIndex, out error);
            if (retval != 0)
            {
                // Error computation
                string message = string.Empty;

                switch (retval)
                {
                    case -1:
                        message = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        message = "A system error occured: " + error;
                        break;
                    case -3:
                        message = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        message = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        message = "An error occured: " + error;
                        break;
                }

                // Display the error in a message box
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
