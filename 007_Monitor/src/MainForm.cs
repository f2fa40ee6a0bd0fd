using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Monitor
{
	/// <summary>
	/// Main window: connects to the system, records and displays the acquired values.
	/// </summary>
	public class MainForm : Form
	{
		#region Attributes
		
		// The sensor
		private Msxexxxx msxe;
		// The client to receive data
		private DataClient client;
		// The file to write the results
		private TextWriter writer;
		// The channels of the running acquisition, in the order of their values in a packet
		private List<int> channels;
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Creates a new instance of MainForm.
		/// </summary>
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		#endregion
		
		#region Binded methods
		
		/// <summary>
		/// Initializes the dialog.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// This restores the address saved when the form was last closed.
			ipTextBox.Text = Monitor.Properties.Settings.Default.ip;
		} 
		
		/// <summary>
		/// On form closing, stores the settings (IP address of the MSX-E).
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The text is stored as typed, even when it is not a valid address.
			Monitor.Properties.Settings.Default.ip = ipTextBox.Text;
			Monitor.Properties.Settings.Default.Save();
		}
		
		/// <summary>
		/// Opens the connection with the chosen system.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void initialiseConnectionButton_Click(object sender, EventArgs e)
		{
			// Check if the IP address is correct
			if(!ipTextBox.Valid)
			{
				// An invalid address returns without a message. The background worker is not
				// started.
				return;
			}
			
			// Display the progress bar while executing the connection process
			this.initialiseConnectionButton.Enabled = false;
			this.actionToolStripProgressBar.Visible = true;
			this.actionToolStripStatusLabel.Text = "Initialise the connection with the MSX-E system.";
			this.actionToolStripStatusLabel.Visible = true;

			// Start the background worker
			this.connectionBackgroundWorker.RunWorkerAsync(this.ipTextBox.Text);
		}
		
		/// <summary>
		/// The function executed by the background worker to establish
		/// connection with the system.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void connectionBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// The returned value
			Int32 retval = 0;
			// The error message
			string error = string.Empty;
			
			// Create an instance of the sensor
			Msxexxxx msxe = new Msxexxxx((string)e.Argument);
			
			// Connect the MSX-E snesor
			retval = msxe.Connect(out error);
			
			// Store the results
			e.Result = new ConnectionWorkerResult(msxe, retval, error);
		}
		
		/// <summary>
		/// After trying to establish the connection with the system.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void connectionBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Retrieve data
			ConnectionWorkerResult result = (ConnectionWorkerResult)e.Result;
			
			// If an error has occurred
			if(result.retval != (int)Msxexxxx.retType.retSuccessful)
			{
				// The message error
				string s = string.Empty;
				
				// Update information displayed on the user interface
				this.actionToolStripProgressBar.Visible = false;
				this.actionToolStripStatusLabel.Text = "Error occurred.";
				this.systemInformationTextBox.Text = string.Empty;

				// Display an error message according to the error occurred
				switch (result.retval) 
				{
					case (int)Msxexxxx.retType.retIpAddError:
						{
							s = "The selected IP address is wrong. Please change it and retry.";
							break;
						}
					case (int)Msxexxxx.retType.retSystemError:
						{
							s = "A system error occured: " + result.error;
							break;
						}
					case (int)Msxexxxx.retType.retSensorError:
					    {
							s = "The selected system cannot be used with this sample.";
							break;
						}
					case (int)Msxexxxx.retType.retConnectError:
						{
							s = "It is not possible to open a connection with the selected system.";
							break;
						}
					default:
						{
							s = "An error occured: " + result.error;
							break;
						}
				}

				MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Else a successful operation
			else
			{
				// This must be assigned before the loop below, which reads the field. The field is
				// set only on success, so an earlier connection stays in use after a failed retry.
				this.msxe = result.msxe;
	
				// Update information displayed on the user interface
				this.actionToolStripProgressBar.Visible = false;
				this.actionToolStripStatusLabel.Text = "Connection opened with the system: " + result.msxe.IPAddress;
				this.systemInformationTextBox.Text = result.msxe.SystemType;
				this.acquisitionGroupBox.Enabled = true;

				// Initialize the list of channels
				this.channelsListView.Items.Clear();
				this.valueListView.Items.Clear();
				for(int i = 0; i < msxe.AcquisitionChannelNb; ++i)
				{
					// Fill in the "Channel" list
					ListViewItem lvi = new ListViewItem(new string[]{ string.Empty, i.ToString(), msxe.GetAcquisitionChannelType(i)});
					// All channels are selected by default.
					lvi.Checked = true;
					this.channelsListView.Items.Add(lvi);
				
					// FIll in the "Value" list
					ListViewItem lvi2 = new ListViewItem(new string[]{i.ToString(), "Waiting data..."});
					// The live view has one row per channel, all set to "Waiting data..." until a
					// packet is reported.
					this.valueListView.Items.Add(lvi2);
				}
			}
			
			// This runs on both success and failure so another connection can be attempted.
			this.initialiseConnectionButton.Enabled = true;	
		}
		
		/// <summary>
		/// Selects the name of the file where the data will be recorded.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void browseButton_Click(object sender, EventArgs e)
		{
			// Select the file
			SaveFileDialog dlg = new SaveFileDialog();
			// The filter string has the form "description|pattern".
			dlg.Filter = "CSV Files |*.csv";
			
			// If the user has selected a file, displays its name
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				this.fileTextBox.Text = dlg.FileName;
			}
			else
			{
				// Cancelling the dialog clears the choice, so Start refuses to run until a file is
				// picked again.
				this.fileTextBox.Text = string.Empty;
			}
		}

		/// <summary>
		/// Gets the index of the channels that are to be monitored.
		/// </summary>
		/// <returns></returns>
		private List<int> GetSelectedChannels()
		{
			// The indexes of the selected (i.e. checked) channels
			List<int> channels = new List<int>();
			
			// Search items
			for(int i = 0; i < this.msxe.AcquisitionChannelNb; ++i)
			{
				// Row i is channel i, because the rows were built in index order at connection.
				// The returned list is therefore ascending, and it sets the CSV column order and
				// the packet layout.
				if(this.channelsListView.Items[i].Checked)
				{
					// Add the index of the channel
					channels.Add(i);
				}
			}
			
			return channels;
		}		
		
		/// <summary>
		/// Starts the acquisition process (sends acquisition parameters and starts the thread),
		/// initializes file.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void startButton_Click(object sender, EventArgs e)
		{
			// The index of the channels
			List<int> indexes = null;
			// The return value
			Int32 retval = 0;
			// The message error
			string s = string.Empty;
			
			// Check if a file has been selected
			if(this.fileTextBox.Text == string.Empty)
			{
				MessageBox.Show("Please select a file in the recording part before starting.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			// Get the channels that are to be monitored
			indexes = this.GetSelectedChannels();

			// Open and initialize the file
			try
			{
				// StreamWriter with only a path creates the file or overwrites an existing one.
				this.writer = new StreamWriter(this.fileTextBox.Text);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Cannot open the file: " + this.fileTextBox.Text + ", exception: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Write the headers
			try
			{
				// Write headers
				this.writer.Write("Timestamp seconds; Timestamp micro-seconds");
				for(int i = 0; i < indexes.Count; ++ i)
				{
				    // Column order follows indexes, which is the order the worker writes the
				    // values. Channels 0 and 2 give "Timestamp seconds; Timestamp micro-seconds;
				    // Channel0; Channel2".
				    this.writer.Write("; Channel" + indexes[i]);
				}
				// Go to a new line
				this.writer.Write(System.Environment.NewLine);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Cannot write to the file: " + this.fileTextBox.Text + ", exception: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			// Start listening to the MSX-E
			this.client = new DataClient(this.msxe.IPAddress, 8989, 8 + 4 * indexes.Count);
			// The client is started before AcquisitionSequenceInitAndStart so it is already
			// listening when acquisition begins.
			if(this.client.StartListening() != 0)
			{
				MessageBox.Show("An error occured while opening socket connection on port 8989.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The writer worker is not started on this path and is what normally closes the
				// file, so the file is closed here.
				this.writer.Close();
				return;
			}
			// Wait for the client to run
			System.Threading.Thread.Sleep(100);
			
			// Starts the acquisition
			retval = this.msxe.AcquisitionSequenceInitAndStart(indexes, out s);
			// If an error has occurred
			if(retval != (int)Msxexxxx.retType.retSuccessful)
			{
				// Display an error message according to the error occurred
				switch (retval) 
				{
					case (int)Msxexxxx.retType.retIpAddError:
						{
							s = "The selected IP address is wrong. Please change it and retry.";
							break;
						}
					case (int)Msxexxxx.retType.retSystemError:
						{
							s = "A system error occured: " + s;
							break;
						}
					case (int)Msxexxxx.retType.retSensorError:
					    {
							s = "The selected system cannot be used with this sample.";
							break;
						}
					case (int)Msxexxxx.retType.retConnectError:
						{
							s = "It is not possible to open a connection with the selected system.";
							break;
						}
					default:
						{
							s = "An error occured: " + s;
							break;
						}
				}
				
				MessageBox.Show(s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Both the file and the client are already open and no worker will close them, so
				// both are closed before returning.
				this.writer.Close();
				this.client.Close();
				return;
			}
				
			// Update information displayed on the user interface
			this.systemConnectionGroupBox.Enabled = false;
			this.stopButton.Enabled = true;
			this.startButton.Enabled = false;
			this.browseButton.Enabled = false;
			this.actionToolStripProgressBar.Visible = true;
			this.actionToolStripStatusLabel.Text = "Receiving data...";
			this.actionToolStripStatusLabel.Visible = true;

			// Start the background worker that will read from the client, write data to file
			// and refresh the "Value"
			this.channels = indexes;
			this.writerBackgroundWorker.RunWorkerAsync(new WriterParams(this.writer, this.client, indexes));
		}
		
		/// <summary>
		/// Stops the acquisition process.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void stopButton_Click(object sender, EventArgs e)
		{
			// Stop the MSX-E
			msxe.StopAll();
			
			// Update the user interface
			this.stopButton.Enabled = false;
			// Cancel the writer background worker
			this.writerBackgroundWorker.CancelAsync();
			// Clear "Value"
			for(int i = 0; i < this.msxe.AcquisitionChannelNb; ++i)
			{
				// One row per channel exists since connection, so every row is reset, including
				// unselected ones.
				this.valueListView.Items[i].SubItems[1].Text = "Waiting data...";
			}
		}

	#region Background worker methods
		
		/// <summary>
		/// While acquisition is on:
		/// 1. Reads from the client,
		/// 2. Stores into the file.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void writerBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;
			WriterParams p = (WriterParams)e.Argument;

			// Wait for the packets to write
			while(true)
			{
				// Cancel pending events
				bool cancel = false;
				// First packet (only for display)
				bool first = true;
				
				// The cancellation is only noted here. The queue below is still drained before
				// returning, so packets that arrived before Stop are written to the file.
				if(worker.CancellationPending)
				{
					cancel = true;
				}
				
				// Pop a packet from the client
				while(true)
				{
					// Drains every queued packet on each pass. A null result means the queue is
					// empty for now.
					DataClientEventArgs packet = p.client.PopPacket();
					
					// If no packet available exit the loop
					if(packet == null)
					{
						break;
					}
					
					// The time of the packet
					uint sec = BitConverter.ToUInt32(packet.data, 0);
					uint us = BitConverter.ToUInt32(packet.data, 4);
					
					// Write the data in the file
					try
					{
						// Write the time of the packet
						p.writer.Write(sec.ToString() + ";" + us.ToString());
						
						// Write all selected channels
						for(int i = 0; i < p.channels.Count; ++i)
						{
							// The values follow the 8-byte timestamp, one 4-byte float per
							// selected channel, in the order of p.channels rather than by channel
							// number. With channels {1, 4}, channel 4's value is read from bytes
							// 12 to 15.
							float value = BitConverter.ToSingle(packet.data, 8 + i * 4);
							// "F4" gives four decimals with the current culture's separator (1.5f
							// gives "1.5000" or "1,5000"). Fields are separated by ";", so a comma
							// separator stays inside its field.
							p.writer.Write(";" + value.ToString("F4"));
						}
						
						// Go to new line
						p.writer.Write(System.Environment.NewLine);		
					}
					catch(Exception ex)
					{
						MessageBox.Show("Cannot write to the file, exception: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						// Returning ends the worker. RunWorkerCompleted then closes the client and
						// the file and re-enables the controls.
						return;	
					}
					
					// Report the first packet to refresh the displayed values
					if(first)
					{
						// Only the first packet of each pass is reported, so the live view
						// refreshes at most once per pass (about every 50 ms) however many packets
						// were queued.
						worker.ReportProgress(1, packet);
					}
					first = false;
				}
				
				// Cancel pending and exit the loop
				if(cancel)
				{
					// Reached only after the queue has been emptied on the pass where the
					// cancellation was seen.
					return;
				}
				
				// Wait a bit
				System.Threading.Thread.Sleep(50);
			}
		}
		
		/// <summary>
		/// Acquisition completed.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void writerBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Stop the client
			this.client.Close();
			// Close the file
			writer.Close();
			
			// Update the user interface
			this.startButton.Enabled = true;
			// This is where the client and file are closed after a successful start. Stop only
			// requests cancellation.
			this.browseButton.Enabled = true;
			this.systemConnectionGroupBox.Enabled = true;
			this.actionToolStripProgressBar.Visible = false;
			this.actionToolStripStatusLabel.Text = "Connection opened with the system: " + msxe.IPAddress;
		}
		
		/// <summary>
		/// Refresh the measured "Values".
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private void writerBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The packet received
            DataClientEventArgs packet = (DataClientEventArgs)e.UserState;
			// After Stop the rows stay at "Waiting data...", even for packets drained after it.
			if(this.writerBackgroundWorker.CancellationPending) return;

			// Refresh all selected channels
			for(int i = 0; i < (packet.data.Length - 8) / 4; ++i)
			{
				// The number of values comes from the packet length. A 20-byte packet gives (20 -
				// 8) / 4 = 3 values, at offsets 8, 12 and 16. Value i belongs to the i-th selected
				// channel, so with channels 1 and 3 selected they go to rows 1 and 3.
				float value = BitConverter.ToSingle(packet.data, 8 + i * 4);
	
				this.valueListView.Items[this.channels[i]].SubItems[1].Text = value.ToString("F4");
			}
        }
		
	#endregion
		
	#endregion

	#region Windows Form Designer generated code
		
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.descriptionGroupBox = new System.Windows.Forms.GroupBox();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.systemConnectionGroupBox = new System.Windows.Forms.GroupBox();
			this.ipTextBox = new IPTextBox();
			this.systemInformationTextBox = new System.Windows.Forms.TextBox();
			this.systemInformationlabel = new System.Windows.Forms.Label();
			this.initialiseConnectionButton = new System.Windows.Forms.Button();
			this.ipLabel = new System.Windows.Forms.Label();
			this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.actionToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.actionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.connectionBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.acquisitionGroupBox = new System.Windows.Forms.GroupBox();
			this.stopButton = new System.Windows.Forms.Button();
			this.startButton = new System.Windows.Forms.Button();
			this.mainTabControl = new System.Windows.Forms.TabControl();
			this.channelsTabPage = new System.Windows.Forms.TabPage();
			this.channelsListView = new System.Windows.Forms.ListView();
			this.selectionColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.indexColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.descriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.fileTabPage = new System.Windows.Forms.TabPage();
			this.browseButton = new System.Windows.Forms.Button();
			this.fileTextBox = new System.Windows.Forms.TextBox();
			this.recordLabel = new System.Windows.Forms.Label();
			this.liveViewTabPage = new System.Windows.Forms.TabPage();
			this.valueListView = new System.Windows.Forms.ListView();
			this.valueIndexColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.valueColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.writerBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.descriptionGroupBox.SuspendLayout();
			this.systemConnectionGroupBox.SuspendLayout();
			this.mainStatusStrip.SuspendLayout();
			this.acquisitionGroupBox.SuspendLayout();
			this.mainTabControl.SuspendLayout();
			this.channelsTabPage.SuspendLayout();
			this.fileTabPage.SuspendLayout();
			this.liveViewTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// descriptionGroupBox
			// 
			this.descriptionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.descriptionGroupBox.Controls.Add(this.descriptionLabel);
			this.descriptionGroupBox.Location = new System.Drawing.Point(12, 12);
			this.descriptionGroupBox.Name = "descriptionGroupBox";
			this.descriptionGroupBox.Size = new System.Drawing.Size(768, 63);
			this.descriptionGroupBox.TabIndex = 7;
			this.descriptionGroupBox.TabStop = false;
			this.descriptionGroupBox.Text = "Description";
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.descriptionLabel.Location = new System.Drawing.Point(3, 16);
			this.descriptionLabel.Name = "descriptionLabel";
			this.descriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.descriptionLabel.Size = new System.Drawing.Size(762, 44);
			this.descriptionLabel.TabIndex = 0;
			this.descriptionLabel.Text = "This sample enables to monitor the value of the MSX-E system. Please configure th" +
			"e sensor you are using before using this sample.";
			this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// systemConnectionGroupBox
			// 
			this.systemConnectionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.systemConnectionGroupBox.Controls.Add(this.ipTextBox);
			this.systemConnectionGroupBox.Controls.Add(this.systemInformationTextBox);
			this.systemConnectionGroupBox.Controls.Add(this.systemInformationlabel);
			this.systemConnectionGroupBox.Controls.Add(this.initialiseConnectionButton);
			this.systemConnectionGroupBox.Controls.Add(this.ipLabel);
			this.systemConnectionGroupBox.Location = new System.Drawing.Point(12, 81);
			this.systemConnectionGroupBox.Name = "systemConnectionGroupBox";
			this.systemConnectionGroupBox.Size = new System.Drawing.Size(768, 78);
			this.systemConnectionGroupBox.TabIndex = 8;
			this.systemConnectionGroupBox.TabStop = false;
			this.systemConnectionGroupBox.Text = "MSX-E system connection";
			// 
			// ipTextBox
			// 
			this.ipTextBox.BackColor = System.Drawing.Color.OrangeRed;
			this.ipTextBox.Location = new System.Drawing.Point(173, 19);
			this.ipTextBox.Name = "ipTextBox";
			this.ipTextBox.Size = new System.Drawing.Size(97, 20);
			this.ipTextBox.TabIndex = 7;
			// 
			// systemInformationTextBox
			// 
			this.systemInformationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.systemInformationTextBox.Location = new System.Drawing.Point(173, 46);
			this.systemInformationTextBox.Name = "systemInformationTextBox";
			this.systemInformationTextBox.ReadOnly = true;
			this.systemInformationTextBox.Size = new System.Drawing.Size(589, 20);
			this.systemInformationTextBox.TabIndex = 2;
			// 
			// systemInformationlabel
			// 
			this.systemInformationlabel.AutoSize = true;
			this.systemInformationlabel.Location = new System.Drawing.Point(37, 49);
			this.systemInformationlabel.Name = "systemInformationlabel";
			this.systemInformationlabel.Size = new System.Drawing.Size(130, 13);
			this.systemInformationlabel.TabIndex = 6;
			this.systemInformationlabel.Text = "Information on the system:";
			// 
			// initialiseConnectionButton
			// 
			this.initialiseConnectionButton.Location = new System.Drawing.Point(276, 17);
			this.initialiseConnectionButton.Name = "initialiseConnectionButton";
			this.initialiseConnectionButton.Size = new System.Drawing.Size(112, 23);
			this.initialiseConnectionButton.TabIndex = 1;
			this.initialiseConnectionButton.Text = "Initialise connection";
			this.initialiseConnectionButton.UseVisualStyleBackColor = true;
			this.initialiseConnectionButton.Click += new System.EventHandler(this.initialiseConnectionButton_Click);
			// 
			// ipLabel
			// 
			this.ipLabel.AutoSize = true;
			this.ipLabel.Location = new System.Drawing.Point(6, 22);
			this.ipLabel.Name = "ipLabel";
			this.ipLabel.Size = new System.Drawing.Size(161, 13);
			this.ipLabel.TabIndex = 4;
			this.ipLabel.Text = "IP address of the MSX-E system:";
			// 
			// mainStatusStrip
			// 
			this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.actionToolStripProgressBar,
									this.actionToolStripStatusLabel});
			this.mainStatusStrip.Location = new System.Drawing.Point(0, 544);
			this.mainStatusStrip.Name = "mainStatusStrip";
			this.mainStatusStrip.Size = new System.Drawing.Size(792, 22);
			this.mainStatusStrip.TabIndex = 9;
			this.mainStatusStrip.Text = "statusStrip1";
			// 
			// actionToolStripProgressBar
			// 
			this.actionToolStripProgressBar.Name = "actionToolStripProgressBar";
			this.actionToolStripProgressBar.Size = new System.Drawing.Size(100, 16);
			this.actionToolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.actionToolStripProgressBar.Visible = false;
			// 
			// actionToolStripStatusLabel
			// 
			this.actionToolStripStatusLabel.Name = "actionToolStripStatusLabel";
			this.actionToolStripStatusLabel.Size = new System.Drawing.Size(37, 17);
			this.actionToolStripStatusLabel.Text = "Action";
			this.actionToolStripStatusLabel.Visible = false;
			// 
			// connectionBackgroundWorker
			// 
			this.connectionBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.connectionBackgroundWorker_DoWork);
			this.connectionBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.connectionBackgroundWorker_RunWorkerCompleted);
			// 
			// acquisitionGroupBox
			// 
			this.acquisitionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.acquisitionGroupBox.Controls.Add(this.stopButton);
			this.acquisitionGroupBox.Controls.Add(this.startButton);
			this.acquisitionGroupBox.Controls.Add(this.mainTabControl);
			this.acquisitionGroupBox.Enabled = false;
			this.acquisitionGroupBox.Location = new System.Drawing.Point(12, 165);
			this.acquisitionGroupBox.Name = "acquisitionGroupBox";
			this.acquisitionGroupBox.Size = new System.Drawing.Size(768, 376);
			this.acquisitionGroupBox.TabIndex = 10;
			this.acquisitionGroupBox.TabStop = false;
			this.acquisitionGroupBox.Text = "Acquisition";
			// 
			// stopButton
			// 
			this.stopButton.Enabled = false;
			this.stopButton.Image = global::Monitor.Properties.Resources.stop;
			this.stopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.stopButton.Location = new System.Drawing.Point(103, 337);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new System.Drawing.Size(88, 33);
			this.stopButton.TabIndex = 2;
			this.stopButton.Text = "Stop";
			this.stopButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.stopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.stopButton.UseVisualStyleBackColor = true;
			this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
			// 
			// startButton
			// 
			this.startButton.Image = global::Monitor.Properties.Resources.start;
			this.startButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.startButton.Location = new System.Drawing.Point(9, 337);
			this.startButton.Name = "startButton";
			this.startButton.Size = new System.Drawing.Size(88, 33);
			this.startButton.TabIndex = 1;
			this.startButton.Text = "Start";
			this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.startButton.UseVisualStyleBackColor = true;
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// mainTabControl
			// 
			this.mainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.mainTabControl.Controls.Add(this.channelsTabPage);
			this.mainTabControl.Controls.Add(this.fileTabPage);
			this.mainTabControl.Controls.Add(this.liveViewTabPage);
			this.mainTabControl.Location = new System.Drawing.Point(9, 19);
			this.mainTabControl.Name = "mainTabControl";
			this.mainTabControl.SelectedIndex = 0;
			this.mainTabControl.Size = new System.Drawing.Size(739, 316);
			this.mainTabControl.TabIndex = 0;
			// 
			// channelsTabPage
			// 
			this.channelsTabPage.Controls.Add(this.channelsListView);
			this.channelsTabPage.Location = new System.Drawing.Point(4, 22);
			this.channelsTabPage.Name = "channelsTabPage";
			this.channelsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.channelsTabPage.Size = new System.Drawing.Size(731, 290);
			this.channelsTabPage.TabIndex = 0;
			this.channelsTabPage.Text = "Channels";
			this.channelsTabPage.UseVisualStyleBackColor = true;
			// 
			// channelsListView
			// 
			this.channelsListView.CheckBoxes = true;
			this.channelsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.selectionColumnHeader,
									this.indexColumnHeader,
									this.descriptionColumnHeader});
			this.channelsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.channelsListView.FullRowSelect = true;
			this.channelsListView.Location = new System.Drawing.Point(3, 3);
			this.channelsListView.MultiSelect = false;
			this.channelsListView.Name = "channelsListView";
			this.channelsListView.Size = new System.Drawing.Size(725, 284);
			this.channelsListView.TabIndex = 0;
			this.channelsListView.UseCompatibleStateImageBehavior = false;
			this.channelsListView.View = System.Windows.Forms.View.Details;
			// 
			// selectionColumnHeader
			// 
			this.selectionColumnHeader.Text = "";
			this.selectionColumnHeader.Width = 80;
			// 
			// indexColumnHeader
			// 
			this.indexColumnHeader.Text = "Index";
			// 
			// descriptionColumnHeader
			// 
			this.descriptionColumnHeader.Text = "Description";
			this.descriptionColumnHeader.Width = 550;
			// 
			// fileTabPage
			// 
			this.fileTabPage.Controls.Add(this.browseButton);
			this.fileTabPage.Controls.Add(this.fileTextBox);
			this.fileTabPage.Controls.Add(this.recordLabel);
			this.fileTabPage.Location = new System.Drawing.Point(4, 22);
			this.fileTabPage.Name = "fileTabPage";
			this.fileTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.fileTabPage.Size = new System.Drawing.Size(731, 290);
			this.fileTabPage.TabIndex = 1;
			this.fileTabPage.Text = "Recording";
			this.fileTabPage.UseVisualStyleBackColor = true;
			// 
			// browseButton
			// 
			this.browseButton.Location = new System.Drawing.Point(521, 10);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new System.Drawing.Size(75, 23);
			this.browseButton.TabIndex = 2;
			this.browseButton.Text = "Browse";
			this.browseButton.UseVisualStyleBackColor = true;
			this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
			// 
			// fileTextBox
			// 
			this.fileTextBox.Location = new System.Drawing.Point(142, 12);
			this.fileTextBox.Name = "fileTextBox";
			this.fileTextBox.ReadOnly = true;
			this.fileTextBox.Size = new System.Drawing.Size(373, 20);
			this.fileTextBox.TabIndex = 1;
			// 
			// recordLabel
			// 
			this.recordLabel.AutoSize = true;
			this.recordLabel.Location = new System.Drawing.Point(6, 15);
			this.recordLabel.Name = "recordLabel";
			this.recordLabel.Size = new System.Drawing.Size(130, 13);
			this.recordLabel.TabIndex = 0;
			this.recordLabel.Text = "Data will be recorded into:";
			// 
			// liveViewTabPage
			// 
			this.liveViewTabPage.Controls.Add(this.valueListView);
			this.liveViewTabPage.Location = new System.Drawing.Point(4, 22);
			this.liveViewTabPage.Name = "liveViewTabPage";
			this.liveViewTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.liveViewTabPage.Size = new System.Drawing.Size(731, 290);
			this.liveViewTabPage.TabIndex = 2;
			this.liveViewTabPage.Text = "Live View";
			this.liveViewTabPage.UseVisualStyleBackColor = true;
			// 
			// valueListView
			// 
			this.valueListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.valueIndexColumnHeader,
									this.valueColumnHeader});
			this.valueListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.valueListView.FullRowSelect = true;
			this.valueListView.Location = new System.Drawing.Point(3, 3);
			this.valueListView.MultiSelect = false;
			this.valueListView.Name = "valueListView";
			this.valueListView.Size = new System.Drawing.Size(725, 284);
			this.valueListView.TabIndex = 0;
			this.valueListView.UseCompatibleStateImageBehavior = false;
			this.valueListView.View = System.Windows.Forms.View.Details;
			// 
			// valueIndexColumnHeader
			// 
			this.valueIndexColumnHeader.Text = "Index";
			this.valueIndexColumnHeader.Width = 80;
			// 
			// valueColumnHeader
			// 
			this.valueColumnHeader.Text = "Value";
			this.valueColumnHeader.Width = 200;
			// 
			// writerBackgroundWorker
			// 
			this.writerBackgroundWorker.WorkerReportsProgress = true;
			this.writerBackgroundWorker.WorkerSupportsCancellation = true;
			this.writerBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.writerBackgroundWorker_DoWork);
			this.writerBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.writerBackgroundWorker_RunWorkerCompleted);
			this.writerBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.writerBackgroundWorker_ProgressChanged);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.acquisitionGroupBox);
			this.Controls.Add(this.mainStatusStrip);
			this.Controls.Add(this.systemConnectionGroupBox);
			this.Controls.Add(this.descriptionGroupBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "MSX-Exxxx - Monitor";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.descriptionGroupBox.ResumeLayout(false);
			this.systemConnectionGroupBox.ResumeLayout(false);
			this.systemConnectionGroupBox.PerformLayout();
			this.mainStatusStrip.ResumeLayout(false);
			this.mainStatusStrip.PerformLayout();
			this.acquisitionGroupBox.ResumeLayout(false);
			this.mainTabControl.ResumeLayout(false);
			this.channelsTabPage.ResumeLayout(false);
			this.fileTabPage.ResumeLayout(false);
			this.fileTabPage.PerformLayout();
			this.liveViewTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.GroupBox systemConnectionGroupBox;
		private System.Windows.Forms.TextBox systemInformationTextBox;
		private System.Windows.Forms.Label systemInformationlabel;
		private System.Windows.Forms.Button initialiseConnectionButton;
		private System.Windows.Forms.Label ipLabel;
		private IPTextBox ipTextBox;
		private System.Windows.Forms.StatusStrip mainStatusStrip;
		private System.Windows.Forms.ToolStripProgressBar actionToolStripProgressBar;
		private System.Windows.Forms.ToolStripStatusLabel actionToolStripStatusLabel;
		private System.ComponentModel.BackgroundWorker connectionBackgroundWorker;
		private System.Windows.Forms.GroupBox acquisitionGroupBox;
		private System.Windows.Forms.TabControl mainTabControl;
		private System.Windows.Forms.TabPage channelsTabPage;
		private System.Windows.Forms.TabPage fileTabPage;
		private System.Windows.Forms.ListView channelsListView;
		private System.Windows.Forms.ColumnHeader selectionColumnHeader;
		private System.Windows.Forms.ColumnHeader indexColumnHeader;
		private System.Windows.Forms.ColumnHeader descriptionColumnHeader;
		private System.Windows.Forms.Label recordLabel;
		private System.Windows.Forms.Button browseButton;
		private System.Windows.Forms.TextBox fileTextBox;
		private System.Windows.Forms.Button startButton;
		private System.Windows.Forms.Button stopButton;
		private System.ComponentModel.BackgroundWorker writerBackgroundWorker;
		private System.Windows.Forms.TabPage liveViewTabPage;
		private System.Windows.Forms.ListView valueListView;
		private System.Windows.Forms.ColumnHeader valueIndexColumnHeader;
		private System.Windows.Forms.ColumnHeader valueColumnHeader;
		private System.Windows.Forms.GroupBox descriptionGroupBox;
		private System.Windows.Forms.Label descriptionLabel;
	#endregion
	}
	
	/// <summary>
	/// Class that stores the data for the packet received.
	/// </summary>
	public class DataClientEventArgs
	{
		// Data received from the client
		public byte[] data;
		// The timestamp
		public DateTime receptionTime;
	}
	
	/// <summary>
	/// Class to store the parameters of the DoWork function of the background writer.
	/// </summary>
	class WriterParams
	{
		/// <summary>
		/// The worker uses channels only for its count, to know how many floats follow the
		/// timestamp.
		/// </summary>
		public WriterParams(TextWriter writer, DataClient client, List<int> channels)
		{
			this.writer = writer;
			this.client = client;
			this.channels = channels;
		}
		
		// Object to write in the file
		public TextWriter writer;
		// Client object
		public DataClient client;
		// Channels selected
		public List<int> channels;
	}
}
