using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ReadDigitalInputs.MSXExxxxWeb;

namespace ReadDigitalInputs
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox descriptionGroupBox;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.GroupBox systemConnectionGroupBox;
		private System.Windows.Forms.TextBox systemInformationTextBox;
		private System.Windows.Forms.Label systemInformationlabel;
		private System.Windows.Forms.Button initialiseConnectionButton;
		private System.Windows.Forms.Label ipLabel;
		private IPTextBox ipTextBox;
		private StatusStrip mainStatusStrip;
		private ToolStripProgressBar actionToolStripProgressBar;
		private ToolStripStatusLabel actionToolStripStatusLabel;
		private BackgroundWorker connectionBackgroundWorker;
		private System.Windows.Forms.GroupBox digitalIOGroupBox;
		private System.Windows.Forms.DataGridView digitalIODataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn indexColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn stateColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn portColumn;
		private System.Windows.Forms.TextBox refreshTimeTextBox;
		private System.Windows.Forms.Label refreshTimeLabel;
		private System.Windows.Forms.Label unitLabel;
		private System.Windows.Forms.Button startButton;
		private System.Windows.Forms.Button stopButton;
		private BackgroundWorker readBackgroundWorker;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
          this.descriptionGroupBox = new System.Windows.Forms.GroupBox();
          this.descriptionLabel = new System.Windows.Forms.Label();
          this.systemConnectionGroupBox = new System.Windows.Forms.GroupBox();
          this.ipTextBox = new ReadDigitalInputs.IPTextBox();
          this.systemInformationTextBox = new System.Windows.Forms.TextBox();
          this.systemInformationlabel = new System.Windows.Forms.Label();
          this.initialiseConnectionButton = new System.Windows.Forms.Button();
          this.ipLabel = new System.Windows.Forms.Label();
          this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
          this.actionToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
          this.actionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
          this.connectionBackgroundWorker = new System.ComponentModel.BackgroundWorker();
          this.digitalIOGroupBox = new System.Windows.Forms.GroupBox();
          this.stopButton = new System.Windows.Forms.Button();
          this.startButton = new System.Windows.Forms.Button();
          this.unitLabel = new System.Windows.Forms.Label();
          this.refreshTimeTextBox = new System.Windows.Forms.TextBox();
          this.refreshTimeLabel = new System.Windows.Forms.Label();
          this.digitalIODataGridView = new System.Windows.Forms.DataGridView();
          this.indexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.stateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.portColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.readBackgroundWorker = new System.ComponentModel.BackgroundWorker();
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
          this.descriptionGroupBox.TabIndex = 6;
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
          this.descriptionLabel.Text = "This sample enables to read the values of the digital inputs. Read the technical" +
              " documentation to get more information about the functions.";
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
          this.systemConnectionGroupBox.TabIndex = 7;
          this.systemConnectionGroupBox.TabStop = false;
          this.systemConnectionGroupBox.Text = "MSX-E system connection";
          // 
          // ipTextBox
          // 
          this.ipTextBox.BackColor = System.Drawing.Color.OrangeRed;
          this.ipTextBox.Location = new System.Drawing.Point(173, 19);
          this.ipTextBox.Name = "ipTextBox";
          this.ipTextBox.Size = new System.Drawing.Size(100, 20);
          this.ipTextBox.TabIndex = 8;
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
          this.initialiseConnectionButton.Click += new System.EventHandler(this.InitialiseConnectionButtonClick);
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
          this.mainStatusStrip.TabIndex = 8;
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
          this.connectionBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ConnectionBackgroundWorkerDoWork);
          this.connectionBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ConnectionBackgroundWorkerRunWorkerCompleted);
          // 
          // digitalIOGroupBox
          // 
          this.digitalIOGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                      | System.Windows.Forms.AnchorStyles.Left) 
                      | System.Windows.Forms.AnchorStyles.Right)));
          this.digitalIOGroupBox.Controls.Add(this.stopButton);
          this.digitalIOGroupBox.Controls.Add(this.startButton);
          this.digitalIOGroupBox.Controls.Add(this.unitLabel);
          this.digitalIOGroupBox.Controls.Add(this.refreshTimeTextBox);
          this.digitalIOGroupBox.Controls.Add(this.refreshTimeLabel);
          this.digitalIOGroupBox.Controls.Add(this.digitalIODataGridView);
          this.digitalIOGroupBox.Enabled = false;
          this.digitalIOGroupBox.Location = new System.Drawing.Point(12, 165);
          this.digitalIOGroupBox.Name = "digitalIOGroupBox";
          this.digitalIOGroupBox.Size = new System.Drawing.Size(768, 376);
          this.digitalIOGroupBox.TabIndex = 9;
          this.digitalIOGroupBox.TabStop = false;
          this.digitalIOGroupBox.Text = "Digital I/O";
          // 
          // stopButton
          // 
          this.stopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.stopButton.Enabled = false;
          this.stopButton.Image = global::ReadDigitalInputs.Properties.Resources.stop;
          this.stopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.stopButton.Location = new System.Drawing.Point(375, 343);
          this.stopButton.Name = "stopButton";
          this.stopButton.Size = new System.Drawing.Size(75, 27);
          this.stopButton.TabIndex = 5;
          this.stopButton.Text = "Stop";
          this.stopButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.stopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.stopButton.UseVisualStyleBackColor = true;
          this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
          // 
          // startButton
          // 
          this.startButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.startButton.Image = global::ReadDigitalInputs.Properties.Resources.start;
          this.startButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.startButton.Location = new System.Drawing.Point(294, 343);
          this.startButton.Name = "startButton";
          this.startButton.Size = new System.Drawing.Size(75, 27);
          this.startButton.TabIndex = 4;
          this.startButton.Text = "Start";
          this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.startButton.UseVisualStyleBackColor = true;
          this.startButton.Click += new System.EventHandler(this.startButton_Click);
          // 
          // unitLabel
          // 
          this.unitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.unitLabel.AutoSize = true;
          this.unitLabel.Location = new System.Drawing.Point(219, 350);
          this.unitLabel.Name = "unitLabel";
          this.unitLabel.Size = new System.Drawing.Size(26, 13);
          this.unitLabel.TabIndex = 3;
          this.unitLabel.Text = "(ms)";
          // 
          // refreshTimeTextBox
          // 
          this.refreshTimeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.refreshTimeTextBox.Location = new System.Drawing.Point(113, 347);
          this.refreshTimeTextBox.Name = "refreshTimeTextBox";
          this.refreshTimeTextBox.Size = new System.Drawing.Size(100, 20);
          this.refreshTimeTextBox.TabIndex = 2;
          // 
          // refreshTimeLabel
          // 
          this.refreshTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.refreshTimeLabel.Location = new System.Drawing.Point(9, 347);
          this.refreshTimeLabel.Name = "refreshTimeLabel";
          this.refreshTimeLabel.Size = new System.Drawing.Size(98, 20);
          this.refreshTimeLabel.TabIndex = 1;
          this.refreshTimeLabel.Text = "Refresh time:";
          this.refreshTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // digitalIODataGridView
          // 
          this.digitalIODataGridView.AllowUserToAddRows = false;
          this.digitalIODataGridView.AllowUserToDeleteRows = false;
          this.digitalIODataGridView.AllowUserToResizeColumns = false;
          this.digitalIODataGridView.AllowUserToResizeRows = false;
          this.digitalIODataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                      | System.Windows.Forms.AnchorStyles.Left) 
                      | System.Windows.Forms.AnchorStyles.Right)));
          this.digitalIODataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.digitalIODataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.indexColumn,
            this.stateColumn,
            this.portColumn});
          this.digitalIODataGridView.Location = new System.Drawing.Point(9, 19);
          this.digitalIODataGridView.Name = "digitalIODataGridView";
          this.digitalIODataGridView.RowHeadersVisible = false;
          this.digitalIODataGridView.Size = new System.Drawing.Size(753, 318);
          this.digitalIODataGridView.TabIndex = 0;
          // 
          // indexColumn
          // 
          this.indexColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
          this.indexColumn.HeaderText = "Index";
          this.indexColumn.Name = "indexColumn";
          this.indexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
          // 
          // stateColumn
          // 
          this.stateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
          this.stateColumn.HeaderText = "State";
          this.stateColumn.Name = "stateColumn";
          this.stateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
          // 
          // portColumn
          // 
          this.portColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
          this.portColumn.HeaderText = "Port";
          this.portColumn.Name = "portColumn";
          this.portColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
          // 
          // readBackgroundWorker
          // 
          this.readBackgroundWorker.WorkerReportsProgress = true;
          this.readBackgroundWorker.WorkerSupportsCancellation = true;
          this.readBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readBackgroundWorker_DoWork);
          this.readBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readBackgroundWorker_RunWorkerCompleted);
          this.readBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.readBackgroundWorker_ProgressChanged);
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
          this.Text = "MSX-E - Digital I/O - Read digital inputs";
          this.Load += new System.EventHandler(this.MainFormLoad);
          this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
          this.descriptionGroupBox.ResumeLayout(false);
          this.systemConnectionGroupBox.ResumeLayout(false);
          this.systemConnectionGroupBox.PerformLayout();
          this.mainStatusStrip.ResumeLayout(false);
          this.mainStatusStrip.PerformLayout();
          this.digitalIOGroupBox.ResumeLayout(false);
          this.digitalIOGroupBox.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.digitalIODataGridView)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

		}
	}
}
