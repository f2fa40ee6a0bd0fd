/*
 * Connects to an MSX-E system and drives the compare logic of its sine/cosine channels from a
 * Windows form. The connection is opened on a background worker. Its completed handler stores the
 * connected object in the msxe field, enables the Sinus Cosinus group and fills the channel list.
 * Every channel action then goes through that field. Selecting a channel or pressing Refresh reads
 * the channel's whole configuration into read-only controls. Initialising or releasing compare
 * logic sends the selected channel and combo box indices to the device and then reads the
 * configuration again. The IP address is loaded from the application settings at start and saved
 * there on close.
 */
namespace CompareLogic
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        public MainForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Selects the first item of each of the three parameter combo boxes, so a fresh form
        /// starts with Simple mode, Raw (digital) format and no synchro trigger.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.ipTextBox.Text = CompareLogic.Properties.Settings.Default.ip;
            this.modeComboBox.SelectedIndex = 0;
            this.valueFormatComboBox.SelectedIndex = 0;
            this.synchroTriggerComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// A click is ignored while the IP box reports an invalid address.
        /// </summary>
        private void initialiseConnectionButton_Click(object sender, EventArgs e)
        {
            if (!this.ipTextBox.Valid)
            {
                return;
            }

            // The button and the channel group stay disabled until the worker completes. This
            // keeps a second RunWorkerAsync call off a busy worker, which BackgroundWorker rejects
            // with an exception, and keeps channel actions away from a connection that is still
            // changing.
            this.initialiseConnectionButton.Enabled = false;
            this.actionToolStripProgressBar.Visible = true;
            this.actionToolStripStatusLabel.Text = "Initialise the connection with the MSX-E system.";
            this.actionToolStripStatusLabel.Visible = true;
            this.sinusCosinusGroupBox.Enabled = false;

            // The worker connects to the address given as its argument.
            this.connectionBackgroundWorker.RunWorkerAsync(this.ipTextBox.Text);
        }

        /// <summary>
        /// The IP text is saved whether or not it holds a valid address or was ever connected.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CompareLogic.Properties.Settings.Default.ip = ipTextBox.Text;
            CompareLogic.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Builds the channel list labels "0" to "channelNb - 1". For channelNb 3 the result is
        /// {"0", "1", "2"}. Because each label equals its position, the handlers can cast
        /// SelectedIndex straight to a channel number. For zero channels the array is empty,
        /// nothing can be selected, and the SelectedIndex &lt; 0 guards stop every channel action.
        /// </summary>
        private string[] GetChannelDataSource(UInt64 channelNb)
        {
            string[] dataSource = new string[channelNb];

            for (UInt64 index = 0; index < channelNb; ++index)
            {
                dataSource[index] = index.ToString();
            }

            return dataSource;
        }

        /// <summary>
        /// Runs on the worker thread and touches no control. It creates a new Msxexxxx for each
        /// attempt and hands it, with the return code and error text, to the completed handler
        /// through e.Result.
        /// </summary>
        private void connectionBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int retval = 0;
            string error = string.Empty;

            Msxexxxx msxe = new Msxexxxx((string)e.Argument);
            retval = msxe.Connect(out error);

            e.Result = new ConnectionWorkerResult(msxe, retval, error);
        }

        /// <summary>
        /// Runs back on the UI thread. On failure, the msxe field keeps whatever it held before and
        /// the channel group stays disabled. On success, the new connection replaces it. In both
        /// cases the connect button is enabled again at the end.
        /// </summary>
        private void connectionBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ConnectionWorkerResult result = (ConnectionWorkerResult)e.Result;

            if (result.retval != (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Success)
            {
                string errorMessage = string.Empty;

                this.actionToolStripProgressBar.Visible = false;
                this.actionToolStripStatusLabel.Text = "Error occurred.";

                this.systemInformationTextBox.Text = string.Empty;

                // Turns the library return code into a user message. Only the system error and
                // unknown codes add the library's own error text.
                switch (result.retval)
                {
                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Configuration_Error:
                        errorMessage = "The selected IP address is wrong. Please change it and retry.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_System_Error:
                        errorMessage = "A system error occured: " + result.error;
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Incompatibility_Error:
                        errorMessage = "The selected system cannot be used with this sample.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Connection_Error:
                        errorMessage = "It is not possible to open a connection with the selected system.";
                        break;

                    default:
                        errorMessage = "An error occured: " + result.error;
                        break;
                }

                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The field must be assigned before the channel data source is set. Binding
                // selects the first channel, which can raise SelectedIndexChanged and so call
                // RefreshCurrentConfiguration, which uses this field.
                this.msxe = result.msxe;

                this.actionToolStripProgressBar.Visible = false;
                this.actionToolStripStatusLabel.Text = "Connection opened with the system: " + result.msxe.IPAddress;

                this.systemInformationTextBox.Text = result.msxe.SystemType;
                this.sinusCosinusGroupBox.Enabled = true;

                this.channelComboBox.DataSource = this.GetChannelDataSource(result.msxe.SinCosChannelNb);
            }
            this.initialiseConnectionButton.Enabled = true;
        }

        /// <summary>
        /// Fetches every configuration value of the selected channel in one SinCosGetConfiguration
        /// call and then maps each value onto its display control. With no channel selected it does
        /// nothing.
        /// </summary>
        private void RefreshCurrentConfiguration()
        {
            if (this.channelComboBox.SelectedIndex < 0)
            {
                return;
            }

            string error = String.Empty;
            int retval = 0;
            UInt64 initialisationState = 0;
            double signalPeriod = 0;
            UInt64 resolution = 0;
            UInt64 indexState = 0;
            UInt64 indexEdge = 0;
            UInt64 indexAction = 0;
            UInt64 compareState = 0;
            double value = 0;
            UInt64 valueFormat = 0;
            UInt64 compareMode = 0;
            UInt64 synchronise = 0;
            

            retval = this.msxe.SinCosGetConfiguration((UInt64)this.channelComboBox.SelectedIndex, out initialisationState, out signalPeriod, out resolution, out indexState,
                                                      out indexEdge, out indexAction, out compareState, out value, out valueFormat, out compareMode, out synchronise, out error);
            // On any error the message is shown and all status controls keep their previous
            // contents.
            if (retval != (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Success)
            {
                string errorMessage = string.Empty;

                // Same mapping from code to message as in the connection handler.
                switch (retval)
                {
                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Configuration_Error:
                        errorMessage = "The selected IP address is wrong. Please change it and retry.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_System_Error:
                        errorMessage = "A system error occured: " + error;
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Incompatibility_Error:
                        errorMessage = "The selected system cannot be used with this sample.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Connection_Error:
                        errorMessage = "It is not possible to open a connection with the selected system.";
                        break;

                    default:
                        errorMessage = "An error occured: " + error;
                        break;
                }

                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The warning does not stop the method. The remaining values are still shown, so the
            // status boxes show the uninitialised states.
            if (initialisationState == 0)
            {
                string warningMessage = "The selected Sinus Cosinus channel is not initialised." + Environment.NewLine;
                warningMessage += "Please use the InitialiseClearRead sample, or the web-site to initialise the Sinus Cosinus channel";
                
                MessageBox.Show(warningMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.resolutionTextBox.Text = resolution.ToString();
            // Fixed-point with five decimals, so a period of 0.5 shows as "0.50000", with the
            // decimal separator of the current culture.
            this.currentSignalPeriodTextBox.Text = signalPeriod.ToString("F5");

            // Only the value 1 counts as initialised. Any other value shows as uninitialised.
            if (initialisationState == 1)
            {
                this.initialisationStateTextBox.Text = "1 (Initialised)";
                this.initialisationStateTextBox.BackColor = Color.LightGreen;
            }
            else
            {
                this.initialisationStateTextBox.Text = "0 (Uninitialised)";
                this.initialisationStateTextBox.BackColor = Color.Coral;
            }

            if (indexState == 1)
            {
                this.indexStateTextBox.Text = "1 (Initialised)";
                this.indexStateTextBox.BackColor = Color.LightGreen;
            }
            else
            {
                this.indexStateTextBox.Text = "0 (Uninitialised)";
                this.indexStateTextBox.BackColor = Color.Coral;
            }

            // Device edge values start at 1, combo items at 0. Value 1 selects Rising Edge, 2
            // Falling Edge and 3 Both Edges. A value of 0 falls back to the first item.
            if (indexEdge > 0)
            {
                this.indexEdgeComboBox.SelectedIndex = (int)indexEdge - 1;
            }
            else
            {
                this.indexEdgeComboBox.SelectedIndex = 0;
            }

            // The index action is a bit mask: bit 0 clears the sensor value and bit 1 generates a
            // synchro trigger. An indexAction of 3 ticks both boxes, and 2 ticks only the synchro
            // box.
            this.indexClearCheckBox.Checked = ((indexAction & 0x00000001) != 0x00000000);
            this.indexSynchroCheckBox.Checked = ((indexAction & 0x00000002) != 0x00000000);

            if (compareState == 1)
            {
                this.compareLogicStateTextBox.Text = "1 (Initialised)";
                this.compareLogicStateTextBox.BackColor = Color.LightGreen;
            }
            else
            {
                this.compareLogicStateTextBox.Text = "0 (Uninitialised)";
                this.compareLogicStateTextBox.BackColor = Color.Coral;
            }

            this.compareLogicValueTextBox.Text = value.ToString();
            // The device values serve directly as item indices. For format, 0 is Raw and 1 is
            // Standardised. For mode, 0 is Simple and 1 is Modulo. For synchro, 0 is No and 1 is
            // Yes.
            this.compareLogicValueFormatComboBox.SelectedIndex = (int)valueFormat;
            this.compareLogicModeComboBox.SelectedIndex = (int)compareMode;
            this.compareLogicSynchroComboBox.SelectedIndex = (int)synchronise;

            this.currentStateGroupBox.Text = "Current status of channel " + this.channelComboBox.SelectedIndex.ToString();
        }

        /// <summary>
        /// Binding a new channel list also lands here, which fills the status for channel 0 right
        /// after connecting.
        /// </summary>
        private void channelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCurrentConfiguration();
        }

        private void getCurrentConfigurationButton_Click(object sender, EventArgs e)
        {
            RefreshCurrentConfiguration();
        }

        /// <summary>
        /// Checks the inputs in a fixed order: channel, numeric value, format, mode and synchro
        /// trigger. At the first failure it shows a message and returns, so nothing reaches the
        /// device.
        /// </summary>
        private void initCompareLogicButton_Click(object sender, EventArgs e)
        {
             double value = 0;

            if (this.channelComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a channel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            try
            {
                value = Convert.ToDouble(this.valueTextBox.Text);
            }
            catch(Exception)
            {
                MessageBox.Show("Please give a valid value for the parameter Value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (this.valueFormatComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a value format.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (this.modeComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a mode.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (this.synchroTriggerComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the synchro trigger mode.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string error = string.Empty;
            // The combo indices are passed as the codes the getter returns: format 0 Raw and 1
            // Standardised, mode 0 Simple and 1 Modulo, synchro 0 No and 1 Yes.
            int retval = this.msxe.SinCosInitCompareLogic((UInt64)this.channelComboBox.SelectedIndex, value,
                                                        (UInt64)this.valueFormatComboBox.SelectedIndex,
                                                        (UInt64)this.modeComboBox.SelectedIndex,
                                                        (UInt64)this.synchroTriggerComboBox.SelectedIndex,
                                                        out error);
            if (retval != (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Success)
            {
                string errorMessage = string.Empty;

                switch (retval)
                {
                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Configuration_Error:
                        errorMessage = "The selected IP address is wrong. Please change it and retry.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_System_Error:
                        errorMessage = "A system error occured: " + error;
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Incompatibility_Error:
                        errorMessage = "The selected system cannot be used with this sample.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Connection_Error:
                        errorMessage = "It is not possible to open a connection with the selected system.";
                        break;

                    default:
                        errorMessage = "An error occured: " + error;
                        break;
                }

                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Reads the configuration again so the Current Status group shows the state the device
            // now reports.
            this.RefreshCurrentConfiguration();
        }

        private void releaseCompareLogicButton_Click(object sender, EventArgs e)
        {
            if (this.channelComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a channel.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string error = string.Empty;
            // Releases compare logic only on the selected channel. The entry fields of the Sinus
            // Cosinus group are not used here.
            int retval = this.msxe.SinCosReleaseCompareLogic((UInt64)this.channelComboBox.SelectedIndex,
                                                        out error);
            if (retval != (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Success)
            {
                string errorMessage = string.Empty;

                switch (retval)
                {
                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Configuration_Error:
                        errorMessage = "The selected IP address is wrong. Please change it and retry.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_System_Error:
                        errorMessage = "A system error occured: " + error;
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Incompatibility_Error:
                        errorMessage = "The selected system cannot be used with this sample.";
                        break;

                    case (int)Msxexxxx.Msxexxxx_Return_Codes.Msxexxxx_Function_Connection_Error:
                        errorMessage = "It is not possible to open a connection with the selected system.";
                        break;

                    default:
                        errorMessage = "An error occured: " + error;
                        break;
                }

                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Refreshes the display so the compare logic state reflects the release.
            this.RefreshCurrentConfiguration();
        }
    }
}
