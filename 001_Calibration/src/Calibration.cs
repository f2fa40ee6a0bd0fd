/*
 * Drives a transducer calibration on a networked module from a Windows form, through two web
 * service proxies. Calibration_Load creates the proxies, and B_Connect_Click points them at the
 * typed address and fills the channel list. Choosing a channel loads that channel's transducer
 * types into TranducerInformations and the transducer list. B_StartCalibration_Click sends half
 * the chosen range as the position and starts the polling timer. T_Calibration_Tick maps each
 * reported status to log lines and prompts, using ulLastStatus so each transition is handled once,
 * and it re-enables the Next step button, which T_Color makes blink. Break and form closing both
 * send a break request.
 */
using System;
using System.Collections;
using System.Globalization;
using Calibration.MXCommon_WebReference;
using Calibration.MSXExxxx_WebReference;
using System.Text;
using System.Windows.Forms;

namespace Calibration
{
    public class Calibration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Proxy whose Url is built in B_Connect_Click and then copied to MSXExxxx; apart from
        /// Timeout and Url, no call is made on it in this form.
        /// </summary>
        private MXCommon MX_Common;
        /// <summary>
        /// Created in Calibration_Load; every transducer request in this form goes through it,
        /// against the Url set in B_Connect_Click.
        /// </summary>
        private MSXExxxx MSXExxxx;
        /// <summary>
        /// Holds the last reply from the calls that return a DefaultResponse; a nonzero
        /// iReturnValue is treated as an error and shown to the user.
        /// </summary>
        MSXExxxx_WebReference.DefaultResponse Response;
        /// <summary>
        /// Integer result of the start, next step and break calls; anything but 0 is reported as an
        /// error.
        /// </summary>
        private int RetValue;
        /// <summary>
        /// Receives the out value of the calibration start, next step, break and status calls.
        /// </summary>
        private int syserno;
        /// <summary>
        /// Status seen on the previous tick. B_StartCalibration_Click sets it to 0 so that the
        /// first status 1 is recognised as the start of a new run.
        /// </summary>
        private ulong ulLastStatus;
        /// <summary>
        /// Range of the transducer selected when the calibration was started, read from
        /// TranducerInformations.
        /// </summary>
        private double dRange;
        /// <summary>
        /// Half of dRange, for example 5 for a range of 10. It is sent as the position to
        /// TransducerCalibrationStart and shown again in the status 4 prompt.
        /// </summary>
        private double dPosition;
        /// <summary>
        /// Rebuilt on each channel selection, in the same order as the LB_TransducerList items, so
        /// a list SelectedIndex is also an index into this array.
        /// </summary>
        private TranducerInfo[] TranducerInformations;

        /// <summary>
        /// Designer container that owns the two timers; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;


        private System.Windows.Forms.Button B_Connect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_IPAddress_3;
        private System.Windows.Forms.TextBox TB_IPAddress_2;
        private System.Windows.Forms.TextBox TB_IPAddress_1;
        private System.Windows.Forms.TextBox TB_IPAddress_0;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox GB_Help;
        private System.Windows.Forms.Label L_Help;
        private System.Windows.Forms.GroupBox GB_Description;
        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.GroupBox GB_Transducers;
        /// <summary>
        /// Bound to ListData items; its SelectedValue is the transducer index sent to
        /// TransducerCalibrationStart.
        /// </summary>
        private System.Windows.Forms.ComboBox LB_TransducerList;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label L_TransducerInfo;
        private System.Windows.Forms.Label L_NbrOfTransducers;
        private System.Windows.Forms.Button B_BreakCalibration;
        private System.Windows.Forms.Button B_StartCalibration;
        private System.Windows.Forms.GroupBox GB_CalibrationInfo;
        private System.Windows.Forms.TextBox TB_CalibrationStatus;
        /// <summary>
        /// Polling timer with a 1 ms interval. It runs only between a successful start or break and
        /// a final status or failed read.
        /// </summary>
        private System.Windows.Forms.Timer T_Calibration;
        private System.Windows.Forms.Button B_NextStep;
        /// <summary>
        /// Bound to ListData items numbered from 0; its SelectedValue is the channel passed to the
        /// list and start calls.
        /// </summary>
        private System.Windows.Forms.ComboBox LB_Channel;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Blink timer with a 600 ms interval; it runs while the Next step button waits for the
        /// user.
        /// </summary>
        private System.Windows.Forms.Timer T_Color;
        private System.Windows.Forms.Label L_CalibrationValue;


        /// <summary>
        /// One transducer type as reported for a channel. ToString turns it into the multi-line
        /// text shown in L_TransducerInfo.
        /// </summary>
        public class TranducerInfo
        {
            private ulong ulSelectionIndex;
            private string sName;
            private ulong ulCalibrationStatus;
            private ulong ulType;
            private ulong ulFrequency;
            private ulong ulImpedance;
            private double dVeff;
            private double dSensibility;
            private double dRange;

            public TranducerInfo(ulong SelectionIndex, string Name, ulong CalibrationStatus, ulong Type, ulong Frequency, ulong Impedance, double Veff, double Sensibility, double Range)
            {
                this.ulSelectionIndex = SelectionIndex;
                // The name comes from a decoded byte buffer, so it is cut at the first NUL
                // character: "ABC\0\0" becomes "ABC". Name must not be null, or IndexOf throws.
                int iEnd = Name.IndexOf((char)(0));
                this.sName = (iEnd >= 0) ? Name.Remove(iEnd) : Name;
                this.ulCalibrationStatus = CalibrationStatus;
                this.ulType = Type;
                this.ulFrequency = Frequency;
                this.ulImpedance = Impedance;
                this.dVeff = Veff;
                this.dSensibility = Sensibility;
                this.dRange = Range;
            }

            public ulong SelectionIndex
            {
                get { return(ulSelectionIndex); }
                set { this.ulSelectionIndex = value; }
            }
            
            public ulong CalibrationStatus
            {
                get { return (ulCalibrationStatus); }
                set { this.ulCalibrationStatus = value; }
            }

            public ulong Type
            {
                get { return (ulType); }
                set { this.ulType = value; }
            }

            public ulong Frequency
            {
                get { return (ulFrequency); }
                set { this.ulFrequency = value; }
            }

            public ulong Impedance
            {
                get { return (ulImpedance); }
                set { this.ulImpedance = value; }
            }

            public double Veff
            {
                get { return (dVeff); }
                set { this.dVeff = value; }
            }

            public double Sensibility
            {
                get { return (dSensibility); }
                set { this.dSensibility = value; }
            }

            public double Range
            {
                get { return (dRange); }
                set { this.dRange = value; }
            }

            public string Name
            {
                get { return (sName); }
                set { this.sName = value; }
            }

            /// <summary>
            /// Builds one line per field, separated by Environment.NewLine, with units appended.
            /// The range is shown as +/- the stored value.
            /// </summary>
            public override string ToString()
            {
                string sTransducerInfo;

                sTransducerInfo = "Transducer Selection Index : " + this.ulSelectionIndex.ToString();
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Name                                   : " + this.sName;
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Calibration status                  : " + this.ulCalibrationStatus.ToString();
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Type Value                          : " + this.ulType.ToString();
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Frequency                           : " + this.ulFrequency.ToString() + " Hz";
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Impedance                          : " + this.ulImpedance.ToString() + " Ohm";
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Nominal Voltage                  : " + this.dVeff.ToString() + " V";
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Sensibility                            : " + this.dSensibility.ToString() + " mV/V/mm";
                sTransducerInfo = sTransducerInfo + System.Environment.NewLine + "Range                                 : +/-" + this.dRange.ToString() + " mm";
                return (sTransducerInfo);
            }
        }

        /// <summary>
        /// Item for the data-bound combo boxes. DisplayMember "Item" and ValueMember "Value" refer
        /// to these property names, so renaming them breaks the binding.
        /// </summary>
        public class ListData
        {
            private string myItem;
            private long myValue;

            public ListData(string strItem, long lValue)
            {
                myItem = strItem;
                myValue = lValue;
            }

            public string Item
            {
                get
                {
                    return myItem;
                }
            }

            public long Value
            {
                get
                {
                    return myValue;
                }
            }
        }


        /// <summary>
        /// Only builds the controls; the proxies are created later, in Calibration_Load.
        /// </summary>
        public Calibration()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Creates both proxies with a 5000 ms timeout. A request to an unreachable address then
        /// ends in an exception, which the handlers catch and show.
        /// </summary>
        private void Calibration_Load(object sender, System.EventArgs e)
        {
            MX_Common = new MXCommon();
            MSXExxxx = new MSXExxxx();
            
            MX_Common.Timeout = 5000;
            MSXExxxx.Timeout = 5000;

            TB_CalibrationStatus.ReadOnly = true;
        }


        /// <summary>
        /// Shows the details of the entry at the same position as the selected list item; this
        /// relies on TranducerInformations being filled before the list is bound.
        /// </summary>
        private void LB_TransducerList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            L_TransducerInfo.Text = TranducerInformations[LB_TransducerList.SelectedIndex].ToString();
        }

        /// <summary>
        /// Checks each of the four octets for a decimal number and then for a value from 0 to 255. It
        /// then points both proxies at port 5555 of that address and lists the channels.
        /// </summary>
        private void B_Connect_Click(object sender, System.EventArgs e)
        {
            // Stays 0 unless the module reports a count, so a failed call yields no channels.
            ulong ulNbrOfChannels = 0;
            ulong ulOctet;

            ArrayList   Channels;

            // NumberStyles.None takes digits only, so an empty octet or one with a letter, a sign
            // or a space is refused here.
            if (!UInt64.TryParse(TB_IPAddress_0.Text, NumberStyles.None, null, out ulOctet) || 
                !UInt64.TryParse(TB_IPAddress_1.Text, NumberStyles.None, null, out ulOctet) ||
                !UInt64.TryParse(TB_IPAddress_2.Text, NumberStyles.None, null, out ulOctet) ||
                !UInt64.TryParse(TB_IPAddress_3.Text, NumberStyles.None, null, out ulOctet))
            {
                MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Every octet holds digits only here, so Convert.ToUInt64 cannot throw.
            if ((Convert.ToUInt64(TB_IPAddress_0.Text, 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_0.Text, 10) < 256))
            {
                // A ulong is never negative, so only the upper bound counts in each octet check.
                // For example, 255 passes and 256 goes to the part 2 message. MaxLength 3 keeps
                // each box at 999 or less.
                if ((Convert.ToUInt64(TB_IPAddress_1.Text, 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_1.Text, 10) < 256))
                {
                    if ((Convert.ToUInt64(TB_IPAddress_2.Text, 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_2.Text, 10) < 256))
                    {
                        if ((Convert.ToUInt64(TB_IPAddress_3.Text, 10) >= 0) && (Convert.ToUInt64(TB_IPAddress_3.Text, 10) < 256))
                        {
                            // Both controls are disabled before the request and re-enabled only on
                            // success, so a failed connect leaves no old channel list usable.
                            LB_Channel.Enabled = false;
                            B_StartCalibration.Enabled = false;

                            // The octets go into the URL exactly as typed, so leading zeros such
                            // as "010" stay in it.
                            MX_Common.Url = "http://" + TB_IPAddress_0.Text + "." + TB_IPAddress_1.Text + "." + TB_IPAddress_2.Text + "." + TB_IPAddress_3.Text + ":5555";
                            MSXExxxx.Url = MX_Common.Url;

                            try
                            {
                                Response = MSXExxxx.TransducerGetNumberOfChannels(0, out ulNbrOfChannels);
                                if (Response.iReturnValue != 0)
                                {
                                    MessageBox.Show("TransducerGetNumberOfChannels Error : " + Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                Channels = new ArrayList();

                                // Channels are numbered from 0 to the count minus 1, with the same
                                // number as text and value; for example, a count of 4 gives items
                                // "0" to "3".
                                for (long i = 0; i < (long)ulNbrOfChannels; i++)
                                {
                                    Channels.Add(new ListData(i.ToString(), i));
                                }
                                // Assigning DataSource selects the first channel, which raises
                                // LB_Channel_SelectedIndexChanged and loads that channel's
                                // transducers.
                                LB_Channel.Enabled = true;
                                LB_Channel.DisplayMember = "Item";
                                LB_Channel.ValueMember = "Value";
                                LB_Channel.DataSource = Channels;
                                // Start becomes available only once a channel list exists.
                                B_StartCalibration.Enabled = true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("TransducerGetNumberOfChannels Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("The IP address (part 4) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("The IP address (part 3) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("The IP address (part 2) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show("The IP address (part 1) you enter is not valid, please try again.", "IP address error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Asks the module for the transducer types of the selected channel and rebuilds both
        /// TranducerInformations and the transducer list. The group stays disabled unless the
        /// request succeeds.
        /// </summary>
        private void LB_Channel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TransducerTypeInfo[] TransducerTypeInformations = null;
            ASCIIEncoding AE = new ASCIIEncoding();
            // Overwritten by the out parameter of the list call.
            ulong ulNbrOfTransducers = 1;
            ulong[] ulSerialNumbers = null;

            GB_Transducers.Enabled = false;
           
            try
            {
                // The channel is ListData.Value of the selected item, converted to uint.
                Response = MSXExxxx.TransducerGetChannelTransducersList(Convert.ToUInt32(LB_Channel.SelectedValue), 0, out ulNbrOfTransducers, out ulSerialNumbers, out TransducerTypeInformations);
                if (Response.iReturnValue != 0)
                {
                    MessageBox.Show("TransducerGetChannelTransducersList Error : " + Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Sized from the reported count. The loop below indexes the returned arrays with
                // that count, so shorter arrays raise an exception, which is caught and shown.
                TranducerInformations = new TranducerInfo[ulNbrOfTransducers];

                ArrayList Transducers = new ArrayList();

                L_NbrOfTransducers.Text = ulNbrOfTransducers.ToString();

                for (ulong j = 0; j < ulNbrOfTransducers; j++)
                {
                    // cName bytes are decoded as ASCII and then trimmed at the first NUL by the
                    // constructor; the third argument comes from the serial number array.
                    TranducerInformations[j] = new TranducerInfo(TransducerTypeInformations[j].ulTransducerIndex, AE.GetString(TransducerTypeInformations[j].cName),
                                                                 ulSerialNumbers[j], TransducerTypeInformations[j].ulType, TransducerTypeInformations[j].ulNominalFrequency,
                                                                 TransducerTypeInformations[j].ulImpedance, TransducerTypeInformations[j].dVeff, TransducerTypeInformations[j].dSensitivity,
                                                                 TransducerTypeInformations[j].dRange);
                    // The list text is decoded again without the NUL trim; the value is the
                    // transducer index that the start call receives.
                    Transducers.Add(new ListData(AE.GetString(TransducerTypeInformations[j].cName), (long)(TransducerTypeInformations[j].ulTransducerIndex))); 
                }
                
                // Binding happens after the array is filled, because selecting the first item
                // immediately runs LB_TransducerList_SelectedIndexChanged, which reads the array.
                LB_TransducerList.DataSource = Transducers;
                LB_TransducerList.DisplayMember = "Item";
                LB_TransducerList.ValueMember = "Value";
                GB_Transducers.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("TransducerGetChannelTransducersList Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts a run for the selected channel and transducer, then hands control to the polling
        /// timer.
        /// </summary>
        private void B_StartCalibration_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Resetting the last status and clearing the log lets the first status 1 tick
                // write a fresh header.
                ulLastStatus = 0;
                TB_CalibrationStatus.Text = "";
                L_CalibrationValue.Text = "";
                // Taken from the entry at the selected index, which matches the list order.
                dRange = TranducerInformations[LB_TransducerList.SelectedIndex].Range;
                dPosition = dRange / 2;
            
                // Channel and transducer come from the SelectedValue of the two combo boxes; the
                // position is half the range.
                RetValue = MSXExxxx.TransducerCalibrationStart(Convert.ToUInt32(LB_Channel.SelectedValue), Convert.ToUInt32(LB_TransducerList.SelectedValue), dPosition, 0, out syserno);
                if (RetValue != 0)
                {
                    MessageBox.Show("TransducerCalibrationStart Error : " + RetValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // During a run only Break stays usable. Next step waits until the tick sees
                    // status 2 or 4, and the timer then starts polling.
                    B_Connect.Enabled = false;
                    GB_Transducers.Enabled = false;
                    B_StartCalibration.Enabled = false;
                    B_NextStep.Enabled = false;
                    LB_Channel.Enabled = false;
                    B_BreakCalibration.Enabled = true;
                    T_Calibration.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("TransducerCalibrationStart Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        
        }

        /// <summary>
        /// Sends the user's confirmation that the transducer is in position.
        /// </summary>
        private void B_NextStep_Click(object sender, System.EventArgs e)
        {
            // Blinking is stopped and the text is reset to black, because it may have been left
            // the same colour as the background. The button stays disabled even if the call fails,
            // until the tick enables it again on status 2 or 4.
            B_NextStep.Enabled = false;
            T_Color.Enabled = false;
            B_NextStep.ForeColor = System.Drawing.Color.Black;

            try
            {
                RetValue = MSXExxxx.TransducerCalibrationNextStep(0, out syserno);
                if (RetValue != 0)
                {
                    MessageBox.Show("TransducerCalibrationNextStep Error : " + RetValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("TransducerCalibrationNextStep Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Asks the module to stop the current run; the final status then arrives through the
        /// polling timer.
        /// </summary>
        private void B_BreakCalibration_Click(object sender, System.EventArgs e)
        {
            // Break is enabled only between a successful start and a final status. This keeps the
            // call from Calibration_FormClosing from sending a request when no run is active.
            if (B_BreakCalibration.Enabled == true)
            {
                try
                {
                    RetValue = MSXExxxx.TransducerCalibrationBreak(0, out syserno);
                    if (RetValue != 0)
                    {
                        MessageBox.Show("TransducerCalibrationBreak Error : " + RetValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Polling may have stopped on a failed read; the break status ends the run.
                        T_Calibration.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("TransducerCalibrationBreak Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Reads the module status once per tick and updates the log, the live value and the
        /// buttons by comparing it with ulLastStatus.
        /// </summary>
        private void T_Calibration_Tick(object sender, System.EventArgs e)
        {
            ulong ulStatus = 0;
            ulong ulSelectionIndex = 0;
            ulong ulChannelIndex = 0;
            double dCalibrationValue = 0;
            // The position the module reports; the prompt in state 4 shows the field dPosition.
            double dReportedPosition = 0;  

            try
            {
                // The reported channel index is the one used in the positioning prompts.
                Response = MSXExxxx.TransducerCalibrationGetCurrentStatus(0, out ulStatus, out ulChannelIndex, out ulSelectionIndex, out dReportedPosition, out dCalibrationValue);
                if (Response.iReturnValue != 0)
                {
                    // Polling stops on a failed read, so the message is shown once; a successful
                    // break starts it again.
                    T_Calibration.Enabled = false;
                    MessageBox.Show("TransducerCalibrationGetCurrentStatus Error : " + Response.iReturnValue.ToString(), "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                T_Calibration.Enabled = false;
                MessageBox.Show("TransducerCalibrationGetCurrentStatus Exception occur : " + ex.Message, "Function error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Statuses 7 to 10 each append one message when first entered; all of them also end
            // the run in the status 6 and above branch further down.
            if ((ulStatus == 7) && (ulLastStatus != 7))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + Environment.NewLine + "!!!User have break the calibration";
            }
        
            if ((ulStatus == 8) && (ulLastStatus != 8))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + Environment.NewLine + "Can not calibrate the primary";
            }

            if ((ulStatus == 9) && (ulLastStatus != 9))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + Environment.NewLine + "The 0mm position can not by found." + Environment.NewLine + "Restart the calibration and select a new position for the 0mm.";
            }

            if ((ulStatus == 10) && (ulLastStatus != 10))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + Environment.NewLine + "The user position can not by found." + Environment.NewLine + "Restart the calibration and select a new position";
            }

            // Only the first tick after Start has a last status of 0. Its text replaces the whole
            // log rather than appending to it.
            if ((ulStatus == 1) && (ulLastStatus == 0))
            {
                TB_CalibrationStatus.Text = "Primary calibration started" + Environment.NewLine;
                L_CalibrationValue.Text = "Primary calibration : " + dCalibrationValue.ToString("F4") + "V";
            }

            // While the status stays 1, the live value is shown in volts with four decimals; for
            // example, 1.23456 is shown as 1.2346.
            if ((ulStatus == 1) && (ulLastStatus == 1))
            {
                L_CalibrationValue.Text = "Primary calibration : " + dCalibrationValue.ToString("F4") + "V";
            }

            // On entering status 2, the prompt is added and Next step is enabled and starts
            // blinking.
            if ((ulStatus == 2) && (ulLastStatus != 2))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "Primary calibration conclude" + Environment.NewLine;
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "Set the transducer connected to channel " + ulChannelIndex.ToString() + " to position 0 mm and click next" + Environment.NewLine;
                B_NextStep.Enabled = true;
                T_Color.Enabled = true;
            }

            // While waiting in status 2, the same value is shown as a position in mm.
            if ((ulStatus == 2) && (ulLastStatus == 2))
            {
                L_CalibrationValue.Text = "Transducer position = " + dCalibrationValue.ToString("F4") + " mm";
            }

            // Reached after the user confirms the 0 mm position.
            if ((ulStatus == 3) && (ulLastStatus != 3))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "Null position calibration started" + Environment.NewLine;
                L_CalibrationValue.Text = "Transducer position = " + dCalibrationValue.ToString("F4") + " mm";
            } 

            if ((ulStatus == 3) && (ulLastStatus == 3))
            {
                L_CalibrationValue.Text = "Transducer position = " + dCalibrationValue.ToString("F4") + " mm";
            } 

            // On entering status 4, the prompt is added, and Next step is enabled and starts
            // blinking again.
            if ((ulStatus == 4) && (ulLastStatus != 4))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "Null position calibration conclude" + Environment.NewLine;
                // dPosition is half the range chosen at start.
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "Set the transducer connected to channel " + ulChannelIndex.ToString() + " to position " + this.dPosition.ToString("G4") + "mm and click next" + Environment.NewLine;
                B_NextStep.Enabled = true;
                T_Color.Enabled = true;
            }

            if ((ulStatus == 4) && (ulLastStatus == 4))
            {
                L_CalibrationValue.Text = "Transducer position = " + dCalibrationValue.ToString("F4") + " mm";
            }
        
            // Unlike status 3, entering status 5 logs only the message; the value is updated from
            // the next tick on.
            if ((ulStatus == 5) && (ulLastStatus != 5))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "User position calibration started" + Environment.NewLine;
            }

            if ((ulStatus == 5) && (ulLastStatus == 5))
            {
                L_CalibrationValue.Text = "Transducer position = " + dCalibrationValue.ToString("F4") + " mm";
            }

            // Final success status: the log is closed and the last measured position is shown.
            if ((ulStatus == 6) && (ulLastStatus != 6))
            {
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "User position calibration conclude" + Environment.NewLine;
                TB_CalibrationStatus.Text = TB_CalibrationStatus.Text + "End of calibration" + Environment.NewLine;
                L_CalibrationValue.Text = "Transducer position = " + dCalibrationValue.ToString("F4") + " mm";
            }

            // Covers success (6), the statuses 7 to 10 and any higher value. The controls return
            // to the state they had after connecting, both timers stop and the button text is
            // reset to black.
            if (ulStatus >= 6)
            {
                B_StartCalibration.Enabled = true;
                B_BreakCalibration.Enabled = false;
                B_NextStep.Enabled = false;
                LB_Channel.Enabled = true;
                GB_Transducers.Enabled = true;
                T_Calibration.Enabled = false;
                T_Color.Enabled = false;
                B_NextStep.ForeColor = System.Drawing.Color.Black;
                B_Connect.Enabled = true;
            }
            
            // The log is scrolled to its end only when the status changes, which is when new text
            // has just been appended.
            if (ulLastStatus != ulStatus)
            {
                TB_CalibrationStatus.SelectionStart = TB_CalibrationStatus.Text.Length;
                TB_CalibrationStatus.ScrollToCaret();
            }
            // Stored so the next tick can detect the transition.
            ulLastStatus = ulStatus;
        }

        /// <summary>
        /// Hides and shows the Next step text on every 600 ms tick by switching its colour between
        /// black and the button background.
        /// </summary>
        private void T_Color_Tick(object sender, System.EventArgs e)
        {
            if (B_NextStep.ForeColor == B_NextStep.BackColor)
            {
                B_NextStep.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                B_NextStep.ForeColor = B_NextStep.BackColor;
            }
        }

        /// <summary>
        /// Sends a break on close. The handler does not read its EventArgs, so null is passed, and
        /// it does nothing when Break is disabled.
        /// </summary>
        private void Calibration_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            B_BreakCalibration_Click(sender, null);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the two timers, so disposing it also disposes them.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.GB_Help = new System.Windows.Forms.GroupBox();
            this.L_Help = new System.Windows.Forms.Label();
            this.GB_Description = new System.Windows.Forms.GroupBox();
            this.L_Description = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_IPAddress_3 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_2 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_1 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_0 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.B_Connect = new System.Windows.Forms.Button();
            this.GB_Transducers = new System.Windows.Forms.GroupBox();
            this.L_TransducerInfo = new System.Windows.Forms.Label();
            this.L_NbrOfTransducers = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LB_TransducerList = new System.Windows.Forms.ComboBox();
            this.B_BreakCalibration = new System.Windows.Forms.Button();
            this.B_StartCalibration = new System.Windows.Forms.Button();
            this.GB_CalibrationInfo = new System.Windows.Forms.GroupBox();
            this.L_CalibrationValue = new System.Windows.Forms.Label();
            this.TB_CalibrationStatus = new System.Windows.Forms.TextBox();
            this.T_Calibration = new System.Windows.Forms.Timer(this.components);
            this.B_NextStep = new System.Windows.Forms.Button();
            this.LB_Channel = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.T_Color = new System.Windows.Forms.Timer(this.components);
            this.GB_Help.SuspendLayout();
            this.GB_Description.SuspendLayout();
            this.GB_Transducers.SuspendLayout();
            this.GB_CalibrationInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_Help
            // 
            this.GB_Help.Controls.Add(this.L_Help);
            this.GB_Help.Location = new System.Drawing.Point(12, 66);
            this.GB_Help.Name = "GB_Help";
            this.GB_Help.Size = new System.Drawing.Size(563, 136);
            this.GB_Help.TabIndex = 65;
            this.GB_Help.TabStop = false;
            this.GB_Help.Text = "Help";
            // 
            // L_Help
            // 
            this.L_Help.Location = new System.Drawing.Point(8, 16);
            this.L_Help.Name = "L_Help";
            this.L_Help.Size = new System.Drawing.Size(549, 109);
            this.L_Help.TabIndex = 0;
            this.L_Help.Text = "You must first enter the IP address of the MSX-Exxxx system, configure select the" +
                " channel than click on button \"Start calibration\".";
            this.L_Help.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GB_Description
            // 
            this.GB_Description.Controls.Add(this.L_Description);
            this.GB_Description.Location = new System.Drawing.Point(12, 12);
            this.GB_Description.Name = "GB_Description";
            this.GB_Description.Size = new System.Drawing.Size(563, 46);
            this.GB_Description.TabIndex = 64;
            this.GB_Description.TabStop = false;
            this.GB_Description.Text = "Description";
            // 
            // L_Description
            // 
            this.L_Description.Location = new System.Drawing.Point(8, 16);
            this.L_Description.Name = "L_Description";
            this.L_Description.Size = new System.Drawing.Size(549, 27);
            this.L_Description.TabIndex = 0;
            this.L_Description.Text = "This sample gives the possibility to caliber the module.";
            this.L_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(381, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 16);
            this.label3.TabIndex = 63;
            this.label3.Text = "-";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(325, 211);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 16);
            this.label1.TabIndex = 62;
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(269, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(8, 16);
            this.label2.TabIndex = 61;
            this.label2.Text = "-";
            // 
            // TB_IPAddress_3
            // 
            this.TB_IPAddress_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_3.Location = new System.Drawing.Point(395, 213);
            this.TB_IPAddress_3.MaxLength = 3;
            this.TB_IPAddress_3.Name = "TB_IPAddress_3";
            this.TB_IPAddress_3.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_3.TabIndex = 59;
            // 
            // TB_IPAddress_2
            // 
            this.TB_IPAddress_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_2.Location = new System.Drawing.Point(341, 213);
            this.TB_IPAddress_2.MaxLength = 3;
            this.TB_IPAddress_2.Name = "TB_IPAddress_2";
            this.TB_IPAddress_2.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_2.TabIndex = 58;
            // 
            // TB_IPAddress_1
            // 
            this.TB_IPAddress_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_1.Location = new System.Drawing.Point(283, 213);
            this.TB_IPAddress_1.MaxLength = 3;
            this.TB_IPAddress_1.Name = "TB_IPAddress_1";
            this.TB_IPAddress_1.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_1.TabIndex = 57;
            // 
            // TB_IPAddress_0
            // 
            this.TB_IPAddress_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TB_IPAddress_0.Location = new System.Drawing.Point(231, 213);
            this.TB_IPAddress_0.MaxLength = 3;
            this.TB_IPAddress_0.Name = "TB_IPAddress_0";
            this.TB_IPAddress_0.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_0.TabIndex = 56;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(21, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(208, 16);
            this.label19.TabIndex = 60;
            this.label19.Text = "IP address of the MSX-Exxxx system :";
            // 
            // B_Connect
            // 
            this.B_Connect.Location = new System.Drawing.Point(438, 208);
            this.B_Connect.Name = "B_Connect";
            this.B_Connect.Size = new System.Drawing.Size(137, 29);
            this.B_Connect.TabIndex = 79;
            this.B_Connect.Text = "Connect";
            this.B_Connect.UseVisualStyleBackColor = true;
            this.B_Connect.Click += new System.EventHandler(this.B_Connect_Click);
            // 
            // GB_Transducers
            // 
            this.GB_Transducers.Controls.Add(this.L_TransducerInfo);
            this.GB_Transducers.Controls.Add(this.L_NbrOfTransducers);
            this.GB_Transducers.Controls.Add(this.label5);
            this.GB_Transducers.Controls.Add(this.label4);
            this.GB_Transducers.Controls.Add(this.LB_TransducerList);
            this.GB_Transducers.Enabled = false;
            this.GB_Transducers.Location = new System.Drawing.Point(581, 12);
            this.GB_Transducers.Name = "GB_Transducers";
            this.GB_Transducers.Size = new System.Drawing.Size(330, 225);
            this.GB_Transducers.TabIndex = 80;
            this.GB_Transducers.TabStop = false;
            this.GB_Transducers.Text = "Available module transducers informations";
            // 
            // L_TransducerInfo
            // 
            this.L_TransducerInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_TransducerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_TransducerInfo.Location = new System.Drawing.Point(11, 77);
            this.L_TransducerInfo.Name = "L_TransducerInfo";
            this.L_TransducerInfo.Size = new System.Drawing.Size(307, 132);
            this.L_TransducerInfo.TabIndex = 85;
            // 
            // L_NbrOfTransducers
            // 
            this.L_NbrOfTransducers.AutoSize = true;
            this.L_NbrOfTransducers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_NbrOfTransducers.Location = new System.Drawing.Point(145, 26);
            this.L_NbrOfTransducers.Name = "L_NbrOfTransducers";
            this.L_NbrOfTransducers.Size = new System.Drawing.Size(13, 13);
            this.L_NbrOfTransducers.TabIndex = 84;
            this.L_NbrOfTransducers.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 13);
            this.label5.TabIndex = 83;
            this.label5.Text = "Nbr of transducer type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 13);
            this.label4.TabIndex = 82;
            this.label4.Text = "Transducer type selection";
            // 
            // LB_TransducerList
            // 
            this.LB_TransducerList.AllowDrop = true;
            this.LB_TransducerList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LB_TransducerList.FormattingEnabled = true;
            this.LB_TransducerList.Location = new System.Drawing.Point(148, 49);
            this.LB_TransducerList.Name = "LB_TransducerList";
            this.LB_TransducerList.Size = new System.Drawing.Size(170, 21);
            this.LB_TransducerList.TabIndex = 81;
            this.LB_TransducerList.SelectedIndexChanged += new System.EventHandler(this.LB_TransducerList_SelectedIndexChanged);
            // 
            // B_BreakCalibration
            // 
            this.B_BreakCalibration.Enabled = false;
            this.B_BreakCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_BreakCalibration.Location = new System.Drawing.Point(597, 406);
            this.B_BreakCalibration.Name = "B_BreakCalibration";
            this.B_BreakCalibration.Size = new System.Drawing.Size(302, 24);
            this.B_BreakCalibration.TabIndex = 85;
            this.B_BreakCalibration.Text = "Break  calibration";
            this.B_BreakCalibration.Click += new System.EventHandler(this.B_BreakCalibration_Click);
            // 
            // B_StartCalibration
            // 
            this.B_StartCalibration.Enabled = false;
            this.B_StartCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_StartCalibration.Location = new System.Drawing.Point(597, 301);
            this.B_StartCalibration.Name = "B_StartCalibration";
            this.B_StartCalibration.Size = new System.Drawing.Size(302, 24);
            this.B_StartCalibration.TabIndex = 84;
            this.B_StartCalibration.Text = "Start calibration";
            this.B_StartCalibration.Click += new System.EventHandler(this.B_StartCalibration_Click);
            // 
            // GB_CalibrationInfo
            // 
            this.GB_CalibrationInfo.Controls.Add(this.L_CalibrationValue);
            this.GB_CalibrationInfo.Controls.Add(this.TB_CalibrationStatus);
            this.GB_CalibrationInfo.Location = new System.Drawing.Point(12, 279);
            this.GB_CalibrationInfo.Name = "GB_CalibrationInfo";
            this.GB_CalibrationInfo.Size = new System.Drawing.Size(563, 166);
            this.GB_CalibrationInfo.TabIndex = 86;
            this.GB_CalibrationInfo.TabStop = false;
            this.GB_CalibrationInfo.Text = "Calibration information";
            // 
            // L_CalibrationValue
            // 
            this.L_CalibrationValue.AutoSize = true;
            this.L_CalibrationValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_CalibrationValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.L_CalibrationValue.Location = new System.Drawing.Point(9, 31);
            this.L_CalibrationValue.Name = "L_CalibrationValue";
            this.L_CalibrationValue.Size = new System.Drawing.Size(0, 15);
            this.L_CalibrationValue.TabIndex = 61;
            // 
            // TB_CalibrationStatus
            // 
            this.TB_CalibrationStatus.AcceptsReturn = true;
            this.TB_CalibrationStatus.BackColor = System.Drawing.SystemColors.Control;
            this.TB_CalibrationStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_CalibrationStatus.Location = new System.Drawing.Point(6, 58);
            this.TB_CalibrationStatus.Multiline = true;
            this.TB_CalibrationStatus.Name = "TB_CalibrationStatus";
            this.TB_CalibrationStatus.ReadOnly = true;
            this.TB_CalibrationStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_CalibrationStatus.Size = new System.Drawing.Size(551, 102);
            this.TB_CalibrationStatus.TabIndex = 0;
            // 
            // T_Calibration
            // 
            this.T_Calibration.Interval = 1;
            this.T_Calibration.Tick += new System.EventHandler(this.T_Calibration_Tick);
            // 
            // B_NextStep
            // 
            this.B_NextStep.Enabled = false;
            this.B_NextStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_NextStep.Location = new System.Drawing.Point(597, 350);
            this.B_NextStep.Name = "B_NextStep";
            this.B_NextStep.Size = new System.Drawing.Size(302, 24);
            this.B_NextStep.TabIndex = 87;
            this.B_NextStep.Text = "Next step";
            this.B_NextStep.Click += new System.EventHandler(this.B_NextStep_Click);
            // 
            // LB_Channel
            // 
            this.LB_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LB_Channel.Enabled = false;
            this.LB_Channel.FormattingEnabled = true;
            this.LB_Channel.Location = new System.Drawing.Point(118, 249);
            this.LB_Channel.Name = "LB_Channel";
            this.LB_Channel.Size = new System.Drawing.Size(65, 21);
            this.LB_Channel.TabIndex = 88;
            this.LB_Channel.SelectedIndexChanged += new System.EventHandler(this.LB_Channel_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(21, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 89;
            this.label6.Text = "Channel selection";
            // 
            // T_Color
            // 
            this.T_Color.Interval = 600;
            this.T_Color.Tick += new System.EventHandler(this.T_Color_Tick);
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 454);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.LB_Channel);
            this.Controls.Add(this.B_NextStep);
            this.Controls.Add(this.GB_CalibrationInfo);
            this.Controls.Add(this.B_StartCalibration);
            this.Controls.Add(this.B_BreakCalibration);
            this.Controls.Add(this.GB_Transducers);
            this.Controls.Add(this.B_Connect);
            this.Controls.Add(this.GB_Help);
            this.Controls.Add(this.GB_Description);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_IPAddress_3);
            this.Controls.Add(this.TB_IPAddress_2);
            this.Controls.Add(this.TB_IPAddress_1);
            this.Controls.Add(this.TB_IPAddress_0);
            this.Controls.Add(this.label19);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Calibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibration";
            this.Load += new System.EventHandler(this.Calibration_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Calibration_FormClosing);
            this.GB_Help.ResumeLayout(false);
            this.GB_Description.ResumeLayout(false);
            this.GB_Transducers.ResumeLayout(false);
            this.GB_Transducers.PerformLayout();
            this.GB_CalibrationInfo.ResumeLayout(false);
            this.GB_CalibrationInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
