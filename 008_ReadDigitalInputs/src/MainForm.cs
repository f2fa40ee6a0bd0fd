/*
 * Connects to an MSX-E system on a background worker and lists its input channels in a grid. After
 * a successful connect, the form keeps the device object in a field shared with a second, polling
 * worker. That worker calls UpdateCurrentDigitalIOState at the chosen interval, and its progress
 * events redraw the state cells on the UI thread. Grid rows hold input channels only, in rising
 * channel order, and both the fill and the refresh loops depend on that same order. The IP address
 * and refresh time are loaded from user settings and saved when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ReadDigitalInputs.MSXExxxxWeb;

namespace ReadDigitalInputs
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Assigned only when a connect succeeds. Start lives in the digital I/O group box, which
		/// is enabled only after that, so the field is set before any read runs.
		/// </summary>
		Msxexxxx msxe;
		
		#region Constructor and destructor
		public MainForm()
		{
			InitializeComponent();
		}
		#endregion Constructor and destructor
		
		
		#region Form events
		void MainFormLoad(object sender, System.EventArgs e)
		{
			this.ipTextBox.Text = Properties.Settings.Default.ip;
			this.refreshTimeTextBox.Text = Properties.Settings.Default.refreshTime;
		}

		void MainFormFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Both texts are saved exactly as typed, valid or not, and are restored on the next
			// load.
			Properties.Settings.Default.ip = this.ipTextBox.Text;
			Properties.Settings.Default.refreshTime = this.refreshTimeTextBox.Text;
			Properties.Settings.Default.Save();	
		}
		#endregion Form events
		
		
		#region GUI events
		void InitialiseConnectionButtonClick(object sender, System.EventArgs e)
		{
			// An invalid address returns without a message; the orange-red box colour is the only
			// feedback.
			if(!this.ipTextBox.Valid) return;
			this.initialiseConnectionButton.Enabled = false;
			this.actionToolStripProgressBar.Visible = true;
			this.actionToolStripStatusLabel.Text = "Initialise the connection with the MSX-E system.";
			this.actionToolStripStatusLabel.Visible = true;
			// The group is disabled and old rows are cleared before reconnecting, so rows from an
			// earlier system are not updated against a new channel list.
			this.digitalIOGroupBox.Enabled = false;
			this.digitalIODataGridView.Rows.Clear();
			// The IP text goes in as the worker argument, so DoWork never reads a control from the
			// worker thread.
			this.connectionBackgroundWorker.RunWorkerAsync(this.ipTextBox.Text);
		}
		
		void ConnectionBackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			int retVal = 0;
			string error = String.Empty;
			// The object is built locally and reaches the form's field only in the completed
			// handler, on the UI thread, after Connect returns 0.
			Msxexxxx msxe = new Msxexxxx((string)e.Argument);
			
			retVal = msxe.Connect(out error);
			e.Result = new ConnectionWorkerResult(msxe, retVal, error);
		}

		void ConnectionBackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			ConnectionWorkerResult res = (ConnectionWorkerResult)e.Result;
			
			if(res.retval != 0)
			{
				// An error occured during the connection
				string text = String.Empty;
				this.actionToolStripProgressBar.Visible = false;
				this.actionToolStripStatusLabel.Text = "Error occurred.";
				this.systemInformationTextBox.Text = String.Empty;
				// Codes -1 to -4 get fixed messages. Only -2 and unknown codes append the error
				// text returned by Connect.
				switch (res.retval)
				{
					case -1:
						// Problem with the selected ip address
						text = "The selected IP address is wrong. Please change it and retry.";
						break;

					case -2:
						// System error
						text = "A system error occured: " + res.error;
						break;

					case -3:
						// Platform not adapted for the macro
						text = "The selected system cannot be used with this sample.";
						break;
						
					case -4:
						// Connection failed
						text = "It is not possible to open a connection with the selected system.";
						break;
						
					default:
						// Unknown error
						text = "An error occured: " + res.error;
						break;
				}
				MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} 
			else
			{
				this.msxe = res.msxe;
				
				this.actionToolStripProgressBar.Visible = false;
				this.actionToolStripStatusLabel.Text = "Connection opened with the system: " + res.msxe.IPAddress;
				this.systemInformationTextBox.Text = res.msxe.SystemType;
				this.digitalIOGroupBox.Enabled = true;
				
				// A row is added only for channels whose configuration is 0. For example, if
				// channels 0 and 2 are inputs and channel 1 is not, rows 0 and 1 show channels 0
				// and 2.
				for(int i=0; i<(int)msxe.DigIOChannelNb; i++)
				{
					DigitalIO dio = msxe.GetDigitalIoInfo(i);
					// Only the channels configured as inputs
					if(dio.CurrentConfiguration == 0ul)
					{
						int rowIndex = this.digitalIODataGridView.Rows.Add();
						this.digitalIODataGridView.Rows[rowIndex].Cells[0].Value = i.ToString();
						this.digitalIODataGridView.Rows[rowIndex].Cells[1].Value = dio.CurrentState.ToString();
						this.digitalIODataGridView.Rows[rowIndex].Cells[2].Value = dio.Port.ToString();
						
						if(dio.CurrentState == 1ul)
						{
							this.digitalIODataGridView.Rows[rowIndex].Cells[1].Style.BackColor = System.Drawing.Color.LightGreen;
						}
						else
						{
							this.digitalIODataGridView.Rows[rowIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
						}
					}
				}
			}
			// The connect button is re-enabled on both the error and the success path.
			this.initialiseConnectionButton.Enabled = true;
		}
		
		void startButton_Click(object sender, System.EventArgs e)
		{
			int refreshTime = 0;
			
			// Get and check refresh time
			try
			{
				refreshTime = Convert.ToInt32(this.refreshTimeTextBox.Text);
				// An out-of-range value is thrown into the same handler as text that is not a
				// number, so "5" and "abc" get the same message.
				if(refreshTime < 10 || refreshTime > 1000) throw new Exception();
			} catch (Exception)
			{
				MessageBox.Show("Refresh time value is wrong. It must be a number between 10 and 1000.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			this.startButton.Enabled = false;
			this.stopButton.Enabled = true;
			this.actionToolStripProgressBar.Visible = true;
			this.actionToolStripStatusLabel.Text = "Monitor the values of the digital inputs.";
			this.actionToolStripStatusLabel.Visible = true;
			// Reconnecting is blocked while polling, because a new connection would replace the
			// shared device object and clear the rows being updated.
			this.initialiseConnectionButton.Enabled = false;
			
			// DoWork takes only the refresh time from this parameter and uses the form's field for
			// the device.
			readBackgroundWorker.RunWorkerAsync(new ReadWorkerParam(refreshTime, this.msxe));
		}
		
		void stopButton_Click(object sender, System.EventArgs e)
		{
			// This only requests cancellation. The worker checks the request at the top of its
			// loop, so it can take up to one sleep period plus one update to stop.
			this.stopButton.Enabled = false;
			this.readBackgroundWorker.CancelAsync();
		}
		
		void readBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = (BackgroundWorker)sender;
			ReadWorkerParam param = (ReadWorkerParam)e.Argument;
			
			while(true)
			{
				int retVal = 0;
				string error = String.Empty;
				
				// Exit the macro if the cancellation is pending
				if(worker.CancellationPending)
				{
					// A null result means a normal stop. Any string result is shown as an error by
					// the completed handler.
					e.Result = null;
					break;
				}
				
				// A non-zero return ends the worker, and the error text becomes its result.
				retVal = this.msxe.UpdateCurrentDigitalIOState(out error);
				if(retVal != 0)
				{
					e.Result = error;
					return;
				}
				
				// The value 1 is ignored. The call only makes ProgressChanged run on the UI
				// thread, which copies the new states into the grid.
				worker.ReportProgress(1);
				// The sleep follows each update, so one cycle lasts the refresh time plus the time
				// the update call takes.
				System.Threading.Thread.Sleep(param.refreshTime);
			}
		}
		
		void readBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// rowIndex advances only on input channels, matching the order in which the connect
			// handler added rows.
			int rowIndex = 0;
			
			for(int i=0; i<(int)this.msxe.DigIOChannelNb; i++)
			{
				DigitalIO dio = msxe.GetDigitalIoInfo(i);
				// Only the channels configured as inputs
				if(dio.CurrentConfiguration == 0ul)
				{
					this.digitalIODataGridView.Rows[rowIndex].Cells[1].Value = dio.CurrentState.ToString();
					
					if(dio.CurrentState == 1ul)
					{
						this.digitalIODataGridView.Rows[rowIndex].Cells[1].Style.BackColor = System.Drawing.Color.LightGreen;
					}
					else
					{
						this.digitalIODataGridView.Rows[rowIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
					}
					
					rowIndex++;
				}
			}
		}
		
		void readBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if(e.Result != null)
			{
				MessageBox.Show((string)e.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			this.initialiseConnectionButton.Enabled = true;
			this.startButton.Enabled = true;
			this.actionToolStripProgressBar.Visible = false;
			// Restores the connected status text, since the status label stays visible after
			// polling ends.
			this.actionToolStripStatusLabel.Text = "Connection opened with the system: " + this.msxe.IPAddress;
		}
		#endregion GUI events
		
		
		#region Windows forms designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Windows forms designer
	}
}
