/*
 * A Windows Forms window that connects to a device at a typed IP address and lists a per-channel
 * diagnosis of its digital outputs. The connection is opened on a BackgroundWorker, and the new
 * Msxexxxx travels back in a ConnectionWorkerResult. It is stored in the msxe field only when the
 * completion handler runs on the UI thread and the return code is 0. The Refresh and Rearm buttons
 * use that field, and they can only be reached once the digital I/O group box is enabled. The IP
 * text is loaded from user settings when the form loads and saved again when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Diagnosis.Properties;

namespace Diagnosis
{
	public class MainForm : System.Windows.Forms.Form
	{
		#region instance fields

		/// <summary>
		/// Stays null until a connection completes with return code 0, and is replaced only then.
		/// UpdateDiagnosis and rearmButton_Click dereference it directly, so they rely on the group
		/// box holding their buttons being enabled only after it is set.
		/// </summary>
		Msxexxxx msxe;

		#endregion

		#region window controls

		private System.Windows.Forms.GroupBox descriptionGroupBox;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.GroupBox systemConnectionGroupBox;
		private System.Windows.Forms.TextBox systemInformationTextBox;
		private System.Windows.Forms.Label systemInformationlabel;
		private System.Windows.Forms.Button initialiseConnectionButton;
		private System.Windows.Forms.Label ipLabel;
		private Diagnosis.IPTextBox ipTextBox;
		private System.Windows.Forms.StatusStrip mainStatusStrip;
		private System.Windows.Forms.ToolStripProgressBar actionToolStripProgressBar;
		private System.Windows.Forms.ToolStripStatusLabel actionToolStripStatusLabel;
		private System.ComponentModel.BackgroundWorker connectionBackgroundWorker;
        private System.Windows.Forms.GroupBox digitalIOGroupBox;
        private System.Windows.Forms.ListView digitalIOListView;
		private System.Windows.Forms.ColumnHeader indexColumnHeader;
		private System.Windows.Forms.ColumnHeader shortCircuitColumnHeader;
		private System.Windows.Forms.ColumnHeader powerSupplyColumnHeader;
		private System.Windows.Forms.ColumnHeader portColumnHeader;
		private System.Windows.Forms.Button refreshButton;
		private System.Windows.Forms.Button rearmButton;

		#endregion

		#region form management

		#region private members

		/// <summary>
		/// The digital I/O group box starts disabled, and the progress bar and status label start
		/// hidden. Layout is suspended while properties are set and resumed at the end, so no
		/// intermediate layout passes run.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.descriptionGroupBox = new System.Windows.Forms.GroupBox();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.systemConnectionGroupBox = new System.Windows.Forms.GroupBox();
			this.systemInformationTextBox = new System.Windows.Forms.TextBox();
			this.systemInformationlabel = new System.Windows.Forms.Label();
			this.initialiseConnectionButton = new System.Windows.Forms.Button();
			this.ipLabel = new System.Windows.Forms.Label();
			this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.actionToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.actionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.connectionBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.digitalIOGroupBox = new System.Windows.Forms.GroupBox();
			this.digitalIOListView = new System.Windows.Forms.ListView();
			this.indexColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.shortCircuitColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.powerSupplyColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.portColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.refreshButton = new System.Windows.Forms.Button();
			this.ipTextBox = new Diagnosis.IPTextBox();
			this.rearmButton = new System.Windows.Forms.Button();
			this.descriptionGroupBox.SuspendLayout();
			this.systemConnectionGroupBox.SuspendLayout();
			this.mainStatusStrip.SuspendLayout();
			this.digitalIOGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// descriptionGroupBox
			// 
			this.descriptionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
			this.descriptionLabel.Text = "This sample enables to display the diagnosis of the digital I/O channels. Read the" +
				" technical documentation to get more information about the functions.";
			this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// systemConnectionGroupBox
			// 
			this.systemConnectionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
			// systemInformationTextBox
			// 
			this.systemInformationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
			this.mainStatusStrip.Text = "mainStatusStrip";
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
			// digitalIOGroupBox
			// 
			this.digitalIOGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.digitalIOGroupBox.Controls.Add(this.rearmButton);
			this.digitalIOGroupBox.Controls.Add(this.refreshButton);
			this.digitalIOGroupBox.Controls.Add(this.digitalIOListView);
			this.digitalIOGroupBox.Enabled = false;
			this.digitalIOGroupBox.Location = new System.Drawing.Point(12, 165);
			this.digitalIOGroupBox.Name = "digitalIOGroupBox";
			this.digitalIOGroupBox.Size = new System.Drawing.Size(768, 376);
			this.digitalIOGroupBox.TabIndex = 8;
			this.digitalIOGroupBox.TabStop = false;
			this.digitalIOGroupBox.Text = "Digital I/O";
			// 
			// digitalIOListView
			// 
			this.digitalIOListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.digitalIOListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.indexColumnHeader,
            this.shortCircuitColumnHeader,
            this.powerSupplyColumnHeader,
            this.portColumnHeader});
			this.digitalIOListView.FullRowSelect = true;
			this.digitalIOListView.Location = new System.Drawing.Point(9, 19);
			this.digitalIOListView.Name = "digitalIOListView";
			this.digitalIOListView.Size = new System.Drawing.Size(753, 322);
			this.digitalIOListView.TabIndex = 0;
			this.digitalIOListView.UseCompatibleStateImageBehavior = false;
			this.digitalIOListView.View = System.Windows.Forms.View.Details;
			// 
			// indexColumnHeader
			// 
			this.indexColumnHeader.Text = "Index";
			this.indexColumnHeader.Width = 160;
			// 
			// shortCircuitColumnHeader
			// 
			this.shortCircuitColumnHeader.Text = "Short Circuit";
			this.shortCircuitColumnHeader.Width = 160;
			// 
			// powerSupplyColumnHeader
			// 
			this.powerSupplyColumnHeader.Text = "Power Supply";
			this.powerSupplyColumnHeader.Width = 160;
			// 
			// portColumnHeader
			// 
			this.portColumnHeader.Text = "Port";
			this.portColumnHeader.Width = 160;
			// 
			// refreshButton
			// 
			this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.refreshButton.Location = new System.Drawing.Point(606, 347);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Size = new System.Drawing.Size(75, 23);
			this.refreshButton.TabIndex = 1;
			this.refreshButton.Text = "Refresh";
			this.refreshButton.UseVisualStyleBackColor = true;
			this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
			// 
			// ipTextBox
			// 
			this.ipTextBox.BackColor = System.Drawing.Color.OrangeRed;
			this.ipTextBox.Location = new System.Drawing.Point(173, 19);
			this.ipTextBox.Name = "ipTextBox";
			this.ipTextBox.Size = new System.Drawing.Size(100, 20);
			this.ipTextBox.TabIndex = 7;
			// 
			// rearmButton
			// 
			this.rearmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.rearmButton.Location = new System.Drawing.Point(687, 347);
			this.rearmButton.Name = "rearmButton";
			this.rearmButton.Size = new System.Drawing.Size(75, 23);
			this.rearmButton.TabIndex = 2;
			this.rearmButton.Text = "Rearm";
			this.rearmButton.UseVisualStyleBackColor = true;
			this.rearmButton.Click += new System.EventHandler(this.rearmButton_Click);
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
			this.Text = "MSX-E - Digital I/O - Diagnosis";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.descriptionGroupBox.ResumeLayout(false);
			this.systemConnectionGroupBox.ResumeLayout(false);
			this.systemConnectionGroupBox.PerformLayout();
			this.mainStatusStrip.ResumeLayout(false);
			this.mainStatusStrip.PerformLayout();
			this.digitalIOGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose (disposing true), then lets
		/// the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region private fields

		private System.ComponentModel.IContainer components;

		#endregion

		#endregion

		#region constructors

		public MainForm()
		{
			InitializeComponent();
		}

		#endregion

		#region events

		/// <summary>
		/// Pairs with MainForm_FormClosing, so the last address typed is shown again on the next
		/// start.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			this.ipTextBox.Text = Settings.Default.ip;
		}

		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stored as typed, whether or not the IP box considers it valid.
			Settings.Default.ip = this.ipTextBox.Text;
			Settings.Default.Save();
		}

		private void initialiseConnectionButton_Click(object sender, System.EventArgs e)
		{
			// An invalid address does nothing: no worker starts and no message appears.
			if (!this.ipTextBox.Valid)
			{
				return;
			}
			// Disabling the button keeps a second RunWorkerAsync from being issued while the
			// worker is busy, which BackgroundWorker would reject with an
			// InvalidOperationException.
			this.initialiseConnectionButton.Enabled = false;
			this.actionToolStripProgressBar.Visible = true;
			this.actionToolStripStatusLabel.Text = "Initialise the connection with the MSX-E system.";
			this.actionToolStripStatusLabel.Visible = true;
            // Keeps Refresh and Rearm out of reach while a new connection attempt is running.
            this.digitalIOGroupBox.Enabled = false;
			// The text arrives as e.Argument in connectionBackgroundWorker_DoWork.
			this.connectionBackgroundWorker.RunWorkerAsync(this.ipTextBox.Text);
		}
		
		/// <summary>
		/// Runs off the UI thread. It therefore touches no control and does not assign the msxe
		/// field; everything is handed back through e.Result.
		/// </summary>
		private void connectionBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			int retval = 0;
			string error = string.Empty;
			Msxexxxx msxe = new Msxexxxx((string)e.Argument);
			retval = msxe.Connect(out error);
			e.Result = new ConnectionWorkerResult(msxe, retval, error);
		}
		
		private void connectionBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// Work that threw has no result; its exception is reported like any other error (-5).
			ConnectionWorkerResult result = (e.Error != null) ? new ConnectionWorkerResult(null, -5, e.Error.Message) : (ConnectionWorkerResult) e.Result;
			if (result.retval != 0)
			{
				string message = string.Empty;
				this.actionToolStripProgressBar.Visible = false;
				this.actionToolStripStatusLabel.Text = "Error occurred.";
				this.systemInformationTextBox.Text = string.Empty;
				// An earlier connection is kept, so Refresh and Rearm come back for it.
				this.digitalIOGroupBox.Enabled = (this.msxe != null);
				// Codes -1 to -4 get fixed texts; -2 and any other code append the returned error
				// text. For example, the -5 built from an exception shows "An error occured: "
				// followed by the exception message.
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
				MessageBox.Show(message, "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// The list is filled before the group box is enabled, so the buttons never act on
				// a half-built list.
				this.msxe = result.msxe;
				this.actionToolStripProgressBar.Visible = false;
				this.actionToolStripStatusLabel.Text = "Connection opened with the system: " + result.msxe.IPAddress;
				this.systemInformationTextBox.Text = result.msxe.SystemType;
                UpdateDiagnosis();
                this.digitalIOGroupBox.Enabled = true;
			}
			// Re-enabled in both branches, so another attempt is always possible after the worker
			// finishes.
			this.initialiseConnectionButton.Enabled = true;
		}

        /// <summary>
        /// Rebuilds the list from scratch. For each port it runs two tests, each returning a
        /// bitmask in which bit i belongs to channel i of that port. The row counter is not reset
        /// per port, so the Index column numbers channels across all ports: if port 0 has 8
        /// channels, port 1 starts at index 8.
        /// </summary>
        private void UpdateDiagnosis()
        {
            int row = 0;
            // Clearing first keeps a refresh from appending duplicate rows.
            this.digitalIOListView.Items.Clear();
            for (int port = 0; port < (int)this.msxe.DigIOPortNb; port++)
            {
                ulong outputsShortCircuit = 0;
                ulong outputsPowersupply = 0;
                DigitalIOPort currentPort = this.msxe.GetDigitalIoPortInfo(port);
                int retval = 0;
                string error = string.Empty;
                retval = this.msxe.DigitalIOTestOutputsShortCircuit(
                    (ulong)port, out outputsShortCircuit, out error);
                // The message is built before the return code is checked; when the code is 0 it is
                // simply never shown.
                switch (retval)
                {
                    case -1:
                        error = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        error = "A system error occured: " + error;
                        break;
                    case -3:
                        error = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        error = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        error = "An error occured: " + error;
                        break;
                }
                if (retval != 0)
                {
                    // A failed test leaves its mask at 0; the port is not listed as OK.
                    MessageBox.Show(error, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Leaving here ends the whole refresh: rows for ports already handled stay in
                    // the list, and later ports are left out.
                    return;
                }
                retval = this.msxe.DigitalIOTestOutputsPowerSupply(
                    (ulong)port, out outputsPowersupply, out error);
                switch (retval)
                {
                    case -1:
                        error = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        error = "A system error occured: " + error;
                        break;
                    case -3:
                        error = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        error = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        error = "An error occured: " + error;
                        break;
                }
                if (retval != 0)
                {
                    MessageBox.Show(error, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The raw masks are also written in hexadecimal to the console.
                Console.WriteLine("Short-Circuit: " + outputsShortCircuit.ToString("X"));
                Console.WriteLine("Power supply: " + outputsPowersupply.ToString("X"));
                // Example: a short-circuit mask of 0x5 marks channels 0 and 2 "Short-Circuit!" and
                // channel 1 "OK". A ulong shift uses only the low six bits of i, so only the first
                // 64 channels map to distinct bits.
                for (int i = 0; i < (int)currentPort.ChannelNumber; i++)
                {
                    bool shortCircuit = false;
                    bool powerSupply = false;
                    if (((outputsShortCircuit >> i) & 1) == 1)
                    {
                        shortCircuit = true;
                    }
                    if (((outputsPowersupply >> i) & 1) == 1)
                    {
                        powerSupply = true;
                    }
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(new string[] {	row.ToString(),
                        (shortCircuit? "Short-Circuit!" : "OK"),
                        (powerSupply? "No power supply!" : "OK"),
                        port.ToString()});
                    if (shortCircuit)
                    {
                        item.SubItems[1].BackColor = Color.Red;
                    }
                    else
                    {
                        item.SubItems[1].BackColor = Color.LightGreen;
                    }
                    if (powerSupply)
                    {
                        item.SubItems[2].BackColor = Color.Red;
                    }
                    else
                    {
                        item.SubItems[2].BackColor = Color.LightGreen;
                    }
                    // Without this, the ListView draws sub-items with the item's own style and
                    // ignores the red and green backgrounds set above.
                    item.UseItemStyleForSubItems = false;
                    this.digitalIOListView.Items.Add(item);
                    row++;
                }
            }
        }

        /// <summary>
        /// Runs the full query again over every port.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            UpdateDiagnosis();
        }

        /// <summary>
        /// One call covers the whole system, with no port argument. The list is not updated
        /// afterwards, so the new state appears only after Refresh.
        /// </summary>
        private void rearmButton_Click(object sender, EventArgs e)
        {
            int retval = 0;
            string error = string.Empty;
            retval = this.msxe.DigitalIORearmOutputsShortCircuit(out error);
            if (retval == 0)
            {
                MessageBox.Show("Rearm was succesful", "Information",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                switch (retval)
                {
                    case -1:
                        error = "The selected IP address is wrong. Please change it and retry.";
                        break;
                    case -2:
                        error = "A system error occured: " + error;
                        break;
                    case -3:
                        error = "The selected system cannot be used with this sample.";
                        break;
                    case -4:
                        error = "It is not possible to open a connection with the selected system.";
                        break;
                    default:
                        error = "An error occured: " + error;
                        break;
                }
                MessageBox.Show(error, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		#endregion
    }

    /// <summary>
    /// Carries the outcome of connectionBackgroundWorker_DoWork to the completion handler. msxe is
    /// null when the result is built from a thrown exception.
    /// </summary>
    public class ConnectionWorkerResult
    {
        // ---------- ---------- Instance Fields ---------- ----------

        public Msxexxxx msxe;

        /// <summary>
        /// 0 means connected; negative values select the error text shown to the user.
        /// </summary>
        public int retval;

        public string error;

        // ---------- ---------- Constructors ---------- ----------

        public ConnectionWorkerResult(
            Msxexxxx msxe,
            int retval,
            string error
            )
        {
            this.msxe = msxe;
            this.retval = retval;
            this.error = error;
        }
    }
}
