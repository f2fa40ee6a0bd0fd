/*
 * Connects to an MSX-E system at a typed IP address and lets the user switch its digital outputs
 * from a grid. The button handler clears the grid and passes the address to a BackgroundWorker,
 * whose DoWork connects a new Msxexxxx off the UI thread. RunWorkerCompleted then shows the error,
 * or keeps that object in msxe and adds one row per output channel. The initialised flag stays
 * false while the grid is rebuilt, so grid events ignore those programmatic edits. After that,
 * each tick in the State column is written to its channel at once. The last address is kept in the
 * application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SetDigitalOutputs
{
	/// <summary>
	/// Main form that is drawn at the start of the sample.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		// reference to the .NET Msxexxxx object
		private Msxexxxx msxe;
		// boolean to know if the form is initialised (avoid dead locks)
		private bool initialised;
		
		/// <summary>
		/// Default form constructor.
		/// </summary>
		public MainForm()
		{
			// While this is false, both grid handlers return at once, so nothing can write to the
			// hardware before a connection exists.
			initialised = false;
			// Required form initialisation method.
			InitializeComponent();
		}

		/// <summary>
		/// Setting Text raises the IPTextBox TextChanged handler, so the restored address is
		/// coloured as valid or invalid straight away.
		/// </summary>
		void MainForm_Load(object sender, EventArgs e)
		{
			// default value
			ipTextBox.Text = Properties.Settings.Default.ip;
		}

		/// <summary>
		/// The text is saved as typed, even when it is not a valid address.
		/// </summary>
		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Save the last value used
			Properties.Settings.Default.ip = ipTextBox.Text;
			Properties.Settings.Default.Save();
		}

		void initialiseConnectionButton_Click(object sender, EventArgs e)
		{
			// An invalid address makes the click do nothing, with no message.
			if (!ipTextBox.Valid)
				return;

			// The flag is cleared before the rows are removed and refilled, so the value changes
			// caused by the rebuild are not sent to the device.
			initialised = false;

			// set the initialisation state
			initialiseConnectionButton.Enabled = false;
			// The button disabled above is enabled again only at the end of the completed handler,
			// so RunWorkerAsync cannot be called while the worker is still busy.
			actionToolStripProgressBar.Visible = true;
			actionToolStripStatusLabel.Text = "Initialise the connection with the MSX-E system.";
			actionToolStripStatusLabel.Visible = true;

			// disable the digital I/O configuration
			digitalIOGroupBox.Enabled = false;
			digitalIODataGridView.Rows.Clear();

			// run the worker
			connectionBackgroundWorker.RunWorkerAsync(ipTextBox.Text);
		}

		/// <summary>
		/// Runs on a worker thread, so it touches no controls. The connection is built in a local
		/// object and handed back through e.Result, so msxe changes only on the UI thread.
		/// </summary>
		void connectionBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			int retVal = 0;
			string error = string.Empty;
			Msxexxxx msxeLocal = new Msxexxxx((string)e.Argument);

			// Connect to the MSX-E system
			retVal = msxeLocal.Connect(out error);

			// store the result
			e.Result = new ConnectionWorkerResult(msxeLocal, retVal, error);
		}

		void connectionBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			ConnectionWorkerResult result = (ConnectionWorkerResult)e.Result;

			// On failure msxe keeps any earlier object, but the grid stays empty and the Digital
			// I/O group stays disabled.
			if (result.retval != 0)
			{
				// An error has occured
				String errorString = string.Empty;

				// update the main form component
				actionToolStripProgressBar.Visible = false;
				actionToolStripStatusLabel.Text = "Error occurred.";
				systemInformationTextBox.Text = string.Empty;

				// Only the system-error and default cases add the text returned by Connect.
				switch (result.retval)
				{
					case (int)Msxexxxx.ErrorCode.ERR_INVALID_ADDRESS:
						errorString = "The selected IP address is wrong. Please change it and retry.";
						break;
					case (int)Msxexxxx.ErrorCode.ERR_ARMEXAPI_SYS:
						errorString = "A system error occured: " + result.error;
						break;
					case (int)Msxexxxx.ErrorCode.ERR_FORBIDDEN_SYS:
						errorString = "The selected system cannot be used with this sample.";
						break;
					case (int)Msxexxxx.ErrorCode.ERR_OPEN_CONNECTION:
						errorString = "It is not possible to open a connection with the selected system.";
						break;
					default:
						errorString = "An error occured: " + result.error;
						break;
				}

				MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// save the retrieved reference of the Msxexxxx object
				msxe = result.msxe;

				// update the main form component
				actionToolStripProgressBar.Visible = false;
				actionToolStripStatusLabel.Text = "Connection opened with the system: " + result.msxe.IPAddress;
				// inform the user that the system is compatible with the sample
				systemInformationTextBox.Text = result.msxe.SystemType;

				// enables the digital I/O configuration
				digitalIOGroupBox.Enabled = true;

				// list the state of all the dig I/O channel
				for(int i = 0; i < (int)msxe.DigIOChannelNb; i++)
				{
					DigitalIO digIO = msxe.GetDigitalIoInfo(i);

					if (digIO.CurrentConfiguration == DigitalIO.DigitalIOType.DIG_IO_OUTPUT)
					{
						int index = digitalIODataGridView.Rows.Add();

						digitalIODataGridView.Rows[index].Cells[0].Value = i.ToString();
						digitalIODataGridView.Rows[index].Cells[2].Value = digIO.Port.ToString();

						DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)digitalIODataGridView.Rows[index].Cells[1];
						// Only state 1 sets the check box; other rows keep a null value, which is
						// drawn unticked.
						if (digIO.CurrentState == DigitalIO.DigitalIOState.DIG_IO_STATE_1)
						{
							cell.Value = true;
							digitalIODataGridView.Rows[index].Cells[0].Style.BackColor = Color.LightGreen;
						}							
					}
				}
			}

			// Both the error and success paths enable the button again and set the flag, which
			// turns on the grid handlers.
			initialiseConnectionButton.Enabled = true;
			initialised = true;
		}

		private void digitalIODataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Programmatic changes while the grid is rebuilt also raise CellValueChanged; skipping
			// them here keeps the hardware from being written during initialisation. Only the
			// State column switches an output; an edit of the Index or Port text does not.
			if (!initialised || e.ColumnIndex != stateActionColumn.Index)
				return;

			// The lookup uses the grid row number, which counts only output rows. The write below
			// then uses the channel index that this lookup returns.
			DigitalIO digIO = msxe.GetDigitalOutputInfo(e.RowIndex);
			DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)digitalIODataGridView.Rows[e.RowIndex].Cells[1];

			DigitalIO.DigitalIOState state = DigitalIO.DigitalIOState.DIG_IO_STATE_0;
			int retVal = 0;
			string error = string.Empty;

			// The cell value is a non-null bool here because the commit above has just stored the
			// user's tick or untick in this State cell.
			if ((bool)cell.Value)
			{
				state = DigitalIO.DigitalIOState.DIG_IO_STATE_1;
				// The Index cell colour follows the requested state and is set before the write,
				// so the grid shows the tick even if the write then fails.
				digitalIODataGridView.Rows[e.RowIndex].Cells[0].Style.BackColor = Color.LightGreen;
			}
			else
			{
				digitalIODataGridView.Rows[e.RowIndex].Cells[0].Style.BackColor = Color.White;
			}				

			// Write the digital value on the channel configured as an output
			retVal = msxe.DigitalIOWriteChannel(digIO.Index, state, out error);

			// Errors are mapped to the same messages as the connection errors.
			if (retVal != (int)Msxexxxx.ErrorCode.ERR_OK)
			{
				String errorString = string.Empty;

				switch (retVal)
				{
					case (int)Msxexxxx.ErrorCode.ERR_INVALID_ADDRESS:
						errorString = "The selected IP address is wrong. Please change it and retry.";
						break;
					case (int)Msxexxxx.ErrorCode.ERR_ARMEXAPI_SYS:
						errorString = "A system error occured: " + error;
						break;
					case (int)Msxexxxx.ErrorCode.ERR_FORBIDDEN_SYS:
						errorString = "The selected system cannot be used with this sample.";
						break;
					case (int)Msxexxxx.ErrorCode.ERR_OPEN_CONNECTION:
						errorString = "It is not possible to open a connection with the selected system.";
						break;
					default:
						errorString = "An error occured: " + error;
						break;
				}

				MessageBox.Show(errorString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Ticking a check box only marks the cell dirty, and CellValueChanged would wait until
		/// focus left the cell. Committing here makes each click raise CellValueChanged at once.
		/// </summary>
		private void digitalIODataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (!initialised)
				return;

			if (digitalIODataGridView.IsCurrentCellDirty)
                digitalIODataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		#region Windows Forms Designer

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.descriptionGroupBox = new System.Windows.Forms.GroupBox();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.systemConnectionGroupBox = new System.Windows.Forms.GroupBox();
			this.ipTextBox = new SetDigitalOutputs.IPTextBox();
			this.systemInformationTextBox = new System.Windows.Forms.TextBox();
			this.systemInformationlabel = new System.Windows.Forms.Label();
			this.initialiseConnectionButton = new System.Windows.Forms.Button();
			this.ipLabel = new System.Windows.Forms.Label();
			this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.actionToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.actionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.connectionBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.digitalIOGroupBox = new System.Windows.Forms.GroupBox();
			this.digitalIODataGridView = new System.Windows.Forms.DataGridView();
			this.indexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.stateActionColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.portColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.descriptionGroupBox.SuspendLayout();
			this.systemConnectionGroupBox.SuspendLayout();
			this.mainStatusStrip.SuspendLayout();
			this.digitalIOGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.digitalIODataGridView)).BeginInit();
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
			this.descriptionGroupBox.TabIndex = 5;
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
			this.descriptionLabel.Text = "This sample enables to set the value of the digital outputs. Read the technical do" +
				"cumentation to get more information about the functions.";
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
			this.systemConnectionGroupBox.TabIndex = 6;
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
			this.mainStatusStrip.TabIndex = 7;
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
			this.connectionBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.connectionBackgroundWorker_DoWork);
			this.connectionBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.connectionBackgroundWorker_RunWorkerCompleted);
			// 
			// digitalIOGroupBox
			// 
			this.digitalIOGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.digitalIOGroupBox.Controls.Add(this.digitalIODataGridView);
			this.digitalIOGroupBox.Enabled = false;
			this.digitalIOGroupBox.Location = new System.Drawing.Point(12, 165);
			this.digitalIOGroupBox.Name = "digitalIOGroupBox";
			this.digitalIOGroupBox.Size = new System.Drawing.Size(768, 376);
			this.digitalIOGroupBox.TabIndex = 8;
			this.digitalIOGroupBox.TabStop = false;
			this.digitalIOGroupBox.Text = "Digital I/O";
			// 
			// digitalIODataGridView
			// 
			this.digitalIODataGridView.AllowUserToAddRows = false;
			this.digitalIODataGridView.AllowUserToDeleteRows = false;
			this.digitalIODataGridView.AllowUserToResizeColumns = false;
			this.digitalIODataGridView.AllowUserToResizeRows = false;
			this.digitalIODataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.digitalIODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.indexColumn,
            this.stateActionColumn,
            this.portColumn});
			this.digitalIODataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.digitalIODataGridView.Location = new System.Drawing.Point(3, 16);
			this.digitalIODataGridView.Name = "digitalIODataGridView";
			this.digitalIODataGridView.RowHeadersVisible = false;
			this.digitalIODataGridView.Size = new System.Drawing.Size(762, 357);
			this.digitalIODataGridView.TabIndex = 0;
			this.digitalIODataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.digitalIODataGridView_CellValueChanged);
			this.digitalIODataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.digitalIODataGridView_CurrentCellDirtyStateChanged);
			// 
			// indexColumn
			// 
			this.indexColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.indexColumn.HeaderText = "Index";
			this.indexColumn.Name = "indexColumn";
			this.indexColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.indexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// stateActionColumn
			// 
			this.stateActionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.stateActionColumn.HeaderText = "State";
			this.stateActionColumn.Name = "stateActionColumn";
			this.stateActionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// portColumn
			// 
			this.portColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.portColumn.HeaderText = "Port";
			this.portColumn.Name = "portColumn";
			this.portColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.portColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.digitalIOGroupBox);
			this.Controls.Add(this.mainStatusStrip);
			this.Controls.Add(this.systemConnectionGroupBox);
			this.Controls.Add(this.descriptionGroupBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "MSX-E - Digital I/O - Set digital outputs";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.descriptionGroupBox.ResumeLayout(false);
			this.systemConnectionGroupBox.ResumeLayout(false);
			this.systemConnectionGroupBox.PerformLayout();
			this.mainStatusStrip.ResumeLayout(false);
			this.mainStatusStrip.PerformLayout();
			this.digitalIOGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.digitalIODataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			// Managed resources are released only when called from Dispose, not from the
			// finalizer.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Window Controls
		/// <summary>
		/// Nothing shown here assigns this container, so it can stay null, and Dispose checks for
		/// that.
		/// </summary>
		IContainer components;
		System.Windows.Forms.GroupBox descriptionGroupBox;
		private System.Windows.Forms.Label descriptionLabel;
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
		private System.Windows.Forms.GroupBox digitalIOGroupBox;
		private System.Windows.Forms.DataGridView digitalIODataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn indexColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn stateActionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn portColumn;
		#endregion
	}
	
	/// <summary>
	/// Class with the program's entry point.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Program's entry point.
		/// </summary>
		[STAThread]
		static void Main()
		{
		    // Visual styles and the text rendering default must be set before the first window is
		    // created, so they come before Run.
		    System.Windows.Forms.Application.EnableVisualStyles();
		    System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		    // Run shows the form and keeps the message loop going until the form closes.
		    System.Windows.Forms.Application.Run(new MainForm());
		}
	}
}
