namespace CompareLogic
{
    using System.Windows.Forms;

    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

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
            this.systemInformationTextBox = new System.Windows.Forms.TextBox();
            this.systemInformationlabel = new System.Windows.Forms.Label();
            this.initialiseConnectionButton = new System.Windows.Forms.Button();
            this.ipLabel = new System.Windows.Forms.Label();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.actionToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.actionToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectionBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.sinusCosinusGroupBox = new System.Windows.Forms.GroupBox();
            this.valueFormatComboBox = new System.Windows.Forms.ComboBox();
            this.valueFormatLabel = new System.Windows.Forms.Label();
            this.currentStateGroupBox = new System.Windows.Forms.GroupBox();
            this.indexSynchroCheckBox = new System.Windows.Forms.CheckBox();
            this.indexClearCheckBox = new System.Windows.Forms.CheckBox();
            this.compareLogicSynchroComboBox = new System.Windows.Forms.ComboBox();
            this.compareLogicSynchroLabel = new System.Windows.Forms.Label();
            this.compareLogicModeComboBox = new System.Windows.Forms.ComboBox();
            this.compareLogicModeLabel = new System.Windows.Forms.Label();
            this.compareLogicValueFormatComboBox = new System.Windows.Forms.ComboBox();
            this.compareLogicValueFormatLabel = new System.Windows.Forms.Label();
            this.indexEdgeLabel = new System.Windows.Forms.Label();
            this.indexEdgeComboBox = new System.Windows.Forms.ComboBox();
            this.compareLogicValueTextBox = new System.Windows.Forms.TextBox();
            this.compareLogicValueLabel = new System.Windows.Forms.Label();
            this.compareLogicStateTextBox = new System.Windows.Forms.TextBox();
            this.compareLogicStateLabel = new System.Windows.Forms.Label();
            this.indexActionLabel = new System.Windows.Forms.Label();
            this.indexStateTextBox = new System.Windows.Forms.TextBox();
            this.indexStateLabel = new System.Windows.Forms.Label();
            this.getCurrentConfigurationButton = new System.Windows.Forms.Button();
            this.currentSignalPeriodTextBox = new System.Windows.Forms.TextBox();
            this.currentSignalPeriodLabel = new System.Windows.Forms.Label();
            this.initialisationStateLabel = new System.Windows.Forms.Label();
            this.currentResolutionLabel = new System.Windows.Forms.Label();
            this.initialisationStateTextBox = new System.Windows.Forms.TextBox();
            this.resolutionTextBox = new System.Windows.Forms.TextBox();
            this.releaseCompareLogicButton = new System.Windows.Forms.Button();
            this.initCompareLogicButton = new System.Windows.Forms.Button();
            this.synchroTriggerComboBox = new System.Windows.Forms.ComboBox();
            this.modeComboBox = new System.Windows.Forms.ComboBox();
            this.modeLabel = new System.Windows.Forms.Label();
            this.generateSynchroLabel = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.channelComboBox = new System.Windows.Forms.ComboBox();
            this.channelLabel = new System.Windows.Forms.Label();
            this.ipTextBox = new CompareLogic.IPTextBox();
            this.descriptionGroupBox.SuspendLayout();
            this.systemConnectionGroupBox.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.sinusCosinusGroupBox.SuspendLayout();
            this.currentStateGroupBox.SuspendLayout();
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
            this.descriptionGroupBox.TabIndex = 4;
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
            this.descriptionLabel.Text = "This samples enables to initialise the Sinus Cosinus compare logic.  Read the technical documentation to get more information about the functions.";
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
            this.systemConnectionGroupBox.TabIndex = 5;
            this.systemConnectionGroupBox.TabStop = false;
            this.systemConnectionGroupBox.Text = "MSX-E system connection";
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
            this.mainStatusStrip.TabIndex = 6;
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
            // sinusCosinusGroupBox
            // 
            this.sinusCosinusGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sinusCosinusGroupBox.Controls.Add(this.valueFormatComboBox);
            this.sinusCosinusGroupBox.Controls.Add(this.valueFormatLabel);
            this.sinusCosinusGroupBox.Controls.Add(this.currentStateGroupBox);
            this.sinusCosinusGroupBox.Controls.Add(this.releaseCompareLogicButton);
            this.sinusCosinusGroupBox.Controls.Add(this.initCompareLogicButton);
            this.sinusCosinusGroupBox.Controls.Add(this.synchroTriggerComboBox);
            this.sinusCosinusGroupBox.Controls.Add(this.modeComboBox);
            this.sinusCosinusGroupBox.Controls.Add(this.modeLabel);
            this.sinusCosinusGroupBox.Controls.Add(this.generateSynchroLabel);
            this.sinusCosinusGroupBox.Controls.Add(this.valueLabel);
            this.sinusCosinusGroupBox.Controls.Add(this.valueTextBox);
            this.sinusCosinusGroupBox.Controls.Add(this.channelComboBox);
            this.sinusCosinusGroupBox.Controls.Add(this.channelLabel);
            this.sinusCosinusGroupBox.Enabled = false;
            this.sinusCosinusGroupBox.Location = new System.Drawing.Point(12, 165);
            this.sinusCosinusGroupBox.Name = "sinusCosinusGroupBox";
            this.sinusCosinusGroupBox.Size = new System.Drawing.Size(768, 376);
            this.sinusCosinusGroupBox.TabIndex = 7;
            this.sinusCosinusGroupBox.TabStop = false;
            this.sinusCosinusGroupBox.Text = "Sinus Cosinus";
            // 
            // valueFormatComboBox
            // 
            this.valueFormatComboBox.FormattingEnabled = true;
            this.valueFormatComboBox.Items.AddRange(new object[] {
            "Raw (digital)",
            "Standardised (analog)"});
            this.valueFormatComboBox.Location = new System.Drawing.Point(378, 46);
            this.valueFormatComboBox.Name = "valueFormatComboBox";
            this.valueFormatComboBox.Size = new System.Drawing.Size(189, 21);
            this.valueFormatComboBox.TabIndex = 28;
            // 
            // valueFormatLabel
            //
            this.valueFormatLabel.AutoSize = true;
            this.valueFormatLabel.Location = new System.Drawing.Point(300, 49);
            this.valueFormatLabel.Name = "valueFormatLabel";
            this.valueFormatLabel.Size = new System.Drawing.Size(72, 13);
            this.valueFormatLabel.TabIndex = 27;
            this.valueFormatLabel.Text = "Value Format:";
            //
            // currentStateGroupBox
            //
            this.currentStateGroupBox.Controls.Add(this.indexSynchroCheckBox);
            this.currentStateGroupBox.Controls.Add(this.indexClearCheckBox);
            this.currentStateGroupBox.Controls.Add(this.compareLogicSynchroComboBox);
            this.currentStateGroupBox.Controls.Add(this.compareLogicSynchroLabel);
            this.currentStateGroupBox.Controls.Add(this.compareLogicModeComboBox);
            this.currentStateGroupBox.Controls.Add(this.compareLogicModeLabel);
            this.currentStateGroupBox.Controls.Add(this.compareLogicValueFormatComboBox);
            this.currentStateGroupBox.Controls.Add(this.compareLogicValueFormatLabel);
            this.currentStateGroupBox.Controls.Add(this.indexEdgeLabel);
            this.currentStateGroupBox.Controls.Add(this.indexEdgeComboBox);
            this.currentStateGroupBox.Controls.Add(this.compareLogicValueTextBox);
            this.currentStateGroupBox.Controls.Add(this.compareLogicValueLabel);
            this.currentStateGroupBox.Controls.Add(this.compareLogicStateTextBox);
            this.currentStateGroupBox.Controls.Add(this.compareLogicStateLabel);
            this.currentStateGroupBox.Controls.Add(this.indexActionLabel);
            this.currentStateGroupBox.Controls.Add(this.indexStateTextBox);
            this.currentStateGroupBox.Controls.Add(this.indexStateLabel);
            this.currentStateGroupBox.Controls.Add(this.getCurrentConfigurationButton);
            this.currentStateGroupBox.Controls.Add(this.currentSignalPeriodTextBox);
            this.currentStateGroupBox.Controls.Add(this.currentSignalPeriodLabel);
            this.currentStateGroupBox.Controls.Add(this.initialisationStateLabel);
            this.currentStateGroupBox.Controls.Add(this.currentResolutionLabel);
            this.currentStateGroupBox.Controls.Add(this.initialisationStateTextBox);
            this.currentStateGroupBox.Controls.Add(this.resolutionTextBox);
            this.currentStateGroupBox.Location = new System.Drawing.Point(9, 156);
            this.currentStateGroupBox.Name = "currentStateGroupBox";
            this.currentStateGroupBox.Size = new System.Drawing.Size(753, 214);
            this.currentStateGroupBox.TabIndex = 26;
            this.currentStateGroupBox.TabStop = false;
            this.currentStateGroupBox.Text = "Current Status";
            //
            // indexSynchroCheckBox
            // 
            this.indexSynchroCheckBox.AutoSize = true;
            this.indexSynchroCheckBox.Enabled = false;
            this.indexSynchroCheckBox.Location = new System.Drawing.Point(142, 184);
            this.indexSynchroCheckBox.Name = "indexSynchroCheckBox";
            this.indexSynchroCheckBox.Size = new System.Drawing.Size(151, 17);
            this.indexSynchroCheckBox.TabIndex = 44;
            this.indexSynchroCheckBox.Text = "Generate a synchro trigger";
            this.indexSynchroCheckBox.UseVisualStyleBackColor = true;
            // 
            // indexClearCheckBox
            // 
            this.indexClearCheckBox.AutoSize = true;
            this.indexClearCheckBox.Enabled = false;
            this.indexClearCheckBox.Location = new System.Drawing.Point(142, 161);
            this.indexClearCheckBox.Name = "indexClearCheckBox";
            this.indexClearCheckBox.Size = new System.Drawing.Size(161, 17);
            this.indexClearCheckBox.TabIndex = 43;
            this.indexClearCheckBox.Text = "Clear the value of the sensor";
            this.indexClearCheckBox.UseVisualStyleBackColor = true;
            // 
            // compareLogicSynchroComboBox
            // 
            this.compareLogicSynchroComboBox.Enabled = false;
            this.compareLogicSynchroComboBox.FormattingEnabled = true;
            this.compareLogicSynchroComboBox.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.compareLogicSynchroComboBox.Location = new System.Drawing.Point(443, 132);
            this.compareLogicSynchroComboBox.Name = "compareLogicSynchroComboBox";
            this.compareLogicSynchroComboBox.Size = new System.Drawing.Size(121, 21);
            this.compareLogicSynchroComboBox.TabIndex = 42;
            // 
            // compareLogicSynchroLabel
            // 
            this.compareLogicSynchroLabel.AutoSize = true;
            this.compareLogicSynchroLabel.Location = new System.Drawing.Point(314, 134);
            this.compareLogicSynchroLabel.Name = "compareLogicSynchroLabel";
            this.compareLogicSynchroLabel.Size = new System.Drawing.Size(123, 13);
            this.compareLogicSynchroLabel.TabIndex = 41;
            this.compareLogicSynchroLabel.Text = "Compare Logic Synchro:";
            // 
            // compareLogicModeComboBox
            // 
            this.compareLogicModeComboBox.Enabled = false;
            this.compareLogicModeComboBox.FormattingEnabled = true;
            this.compareLogicModeComboBox.Items.AddRange(new object[] {
            "Simple",
            "Modulo"});
            this.compareLogicModeComboBox.Location = new System.Drawing.Point(443, 104);
            this.compareLogicModeComboBox.Name = "compareLogicModeComboBox";
            this.compareLogicModeComboBox.Size = new System.Drawing.Size(121, 21);
            this.compareLogicModeComboBox.TabIndex = 40;
            // 
            // compareLogicModeLabel
            //
            this.compareLogicModeLabel.AutoSize = true;
            this.compareLogicModeLabel.Location = new System.Drawing.Point(326, 107);
            this.compareLogicModeLabel.Name = "compareLogicModeLabel";
            this.compareLogicModeLabel.Size = new System.Drawing.Size(111, 13);
            this.compareLogicModeLabel.TabIndex = 39;
            this.compareLogicModeLabel.Text = "Compare Logic Mode:";
            // 
            // compareLogicValueFormatComboBox
            // 
            this.compareLogicValueFormatComboBox.Enabled = false;
            this.compareLogicValueFormatComboBox.FormattingEnabled = true;
            this.compareLogicValueFormatComboBox.Items.AddRange(new object[] {
            "Raw (digital)",
            "Standardised (analog)"});
            this.compareLogicValueFormatComboBox.Location = new System.Drawing.Point(443, 77);
            this.compareLogicValueFormatComboBox.Name = "compareLogicValueFormatComboBox";
            this.compareLogicValueFormatComboBox.Size = new System.Drawing.Size(121, 21);
            this.compareLogicValueFormatComboBox.TabIndex = 38;
            // 
            // compareLogicValueFormatLabel
            //
            this.compareLogicValueFormatLabel.AutoSize = true;
            this.compareLogicValueFormatLabel.Location = new System.Drawing.Point(291, 80);
            this.compareLogicValueFormatLabel.Name = "compareLogicValueFormatLabel";
            this.compareLogicValueFormatLabel.Size = new System.Drawing.Size(146, 13);
            this.compareLogicValueFormatLabel.TabIndex = 37;
            this.compareLogicValueFormatLabel.Text = "Compare Logic Value Format:";
            // 
            // indexEdgeLabel
            //
            this.indexEdgeLabel.AutoSize = true;
            this.indexEdgeLabel.Location = new System.Drawing.Point(72, 135);
            this.indexEdgeLabel.Name = "indexEdgeLabel";
            this.indexEdgeLabel.Size = new System.Drawing.Size(64, 13);
            this.indexEdgeLabel.TabIndex = 36;
            this.indexEdgeLabel.Text = "Index Edge:";
            // 
            // indexEdgeComboBox
            //
            this.indexEdgeComboBox.Enabled = false;
            this.indexEdgeComboBox.FormattingEnabled = true;
            this.indexEdgeComboBox.Items.AddRange(new object[] {
            "Rising Edge",
            "Falling Edge",
            "Both Edges"});
            this.indexEdgeComboBox.Location = new System.Drawing.Point(142, 132);
            this.indexEdgeComboBox.Name = "indexEdgeComboBox";
            this.indexEdgeComboBox.Size = new System.Drawing.Size(121, 21);
            this.indexEdgeComboBox.TabIndex = 35;
            // 
            // compareLogicValueTextBox
            //
            this.compareLogicValueTextBox.Location = new System.Drawing.Point(443, 50);
            this.compareLogicValueTextBox.Name = "compareLogicValueTextBox";
            this.compareLogicValueTextBox.ReadOnly = true;
            this.compareLogicValueTextBox.Size = new System.Drawing.Size(100, 20);
            this.compareLogicValueTextBox.TabIndex = 34;
            // 
            // compareLogicValueLabel
            //
            this.compareLogicValueLabel.AutoSize = true;
            this.compareLogicValueLabel.Location = new System.Drawing.Point(326, 53);
            this.compareLogicValueLabel.Name = "compareLogicValueLabel";
            this.compareLogicValueLabel.Size = new System.Drawing.Size(111, 13);
            this.compareLogicValueLabel.TabIndex = 33;
            this.compareLogicValueLabel.Text = "Compare Logic Value:";
            // 
            // compareLogicStateTextBox
            //
            this.compareLogicStateTextBox.Location = new System.Drawing.Point(443, 24);
            this.compareLogicStateTextBox.Name = "compareLogicStateTextBox";
            this.compareLogicStateTextBox.ReadOnly = true;
            this.compareLogicStateTextBox.Size = new System.Drawing.Size(100, 20);
            this.compareLogicStateTextBox.TabIndex = 32;
            // 
            // compareLogicStateLabel
            //
            this.compareLogicStateLabel.AutoSize = true;
            this.compareLogicStateLabel.Location = new System.Drawing.Point(328, 27);
            this.compareLogicStateLabel.Name = "compareLogicStateLabel";
            this.compareLogicStateLabel.Size = new System.Drawing.Size(109, 13);
            this.compareLogicStateLabel.TabIndex = 31;
            this.compareLogicStateLabel.Text = "Compare Logic State:";
            // 
            // indexActionLabel
            // 
            this.indexActionLabel.AutoSize = true;
            this.indexActionLabel.Location = new System.Drawing.Point(67, 162);
            this.indexActionLabel.Name = "indexActionLabel";
            this.indexActionLabel.Size = new System.Drawing.Size(69, 13);
            this.indexActionLabel.TabIndex = 29;
            this.indexActionLabel.Text = "Index Action:";
            // 
            // indexStateTextBox
            //
            this.indexStateTextBox.Location = new System.Drawing.Point(142, 106);
            this.indexStateTextBox.Name = "indexStateTextBox";
            this.indexStateTextBox.ReadOnly = true;
            this.indexStateTextBox.Size = new System.Drawing.Size(100, 20);
            this.indexStateTextBox.TabIndex = 28;
            // 
            // indexStateLabel
            //
            this.indexStateLabel.AutoSize = true;
            this.indexStateLabel.Location = new System.Drawing.Point(72, 109);
            this.indexStateLabel.Name = "indexStateLabel";
            this.indexStateLabel.Size = new System.Drawing.Size(64, 13);
            this.indexStateLabel.TabIndex = 27;
            this.indexStateLabel.Text = "Index State:";
            // 
            // getCurrentConfigurationButton
            //
            this.getCurrentConfigurationButton.Location = new System.Drawing.Point(443, 157);
            this.getCurrentConfigurationButton.Name = "getCurrentConfigurationButton";
            this.getCurrentConfigurationButton.Size = new System.Drawing.Size(75, 23);
            this.getCurrentConfigurationButton.TabIndex = 26;
            this.getCurrentConfigurationButton.Text = "Refresh";
            this.getCurrentConfigurationButton.UseVisualStyleBackColor = true;
            this.getCurrentConfigurationButton.Click += new System.EventHandler(this.getCurrentConfigurationButton_Click);
            // 
            // currentSignalPeriodTextBox
            //
            this.currentSignalPeriodTextBox.Location = new System.Drawing.Point(142, 80);
            this.currentSignalPeriodTextBox.Name = "currentSignalPeriodTextBox";
            this.currentSignalPeriodTextBox.ReadOnly = true;
            this.currentSignalPeriodTextBox.Size = new System.Drawing.Size(100, 20);
            this.currentSignalPeriodTextBox.TabIndex = 25;
            // 
            // currentSignalPeriodLabel
            //
            this.currentSignalPeriodLabel.AutoSize = true;
            this.currentSignalPeriodLabel.Location = new System.Drawing.Point(65, 83);
            this.currentSignalPeriodLabel.Name = "currentSignalPeriodLabel";
            this.currentSignalPeriodLabel.Size = new System.Drawing.Size(71, 13);
            this.currentSignalPeriodLabel.TabIndex = 24;
            this.currentSignalPeriodLabel.Text = "Signal period:";
            // 
            // initialisationStateLabel
            //
            this.initialisationStateLabel.AutoSize = true;
            this.initialisationStateLabel.Location = new System.Drawing.Point(44, 27);
            this.initialisationStateLabel.Name = "initialisationStateLabel";
            this.initialisationStateLabel.Size = new System.Drawing.Size(92, 13);
            this.initialisationStateLabel.TabIndex = 19;
            this.initialisationStateLabel.Text = "Initialisation State:";
            // 
            // currentResolutionLabel
            //
            this.currentResolutionLabel.AutoSize = true;
            this.currentResolutionLabel.Location = new System.Drawing.Point(8, 54);
            this.currentResolutionLabel.Name = "currentResolutionLabel";
            this.currentResolutionLabel.Size = new System.Drawing.Size(128, 13);
            this.currentResolutionLabel.TabIndex = 23;
            this.currentResolutionLabel.Text = "Resolution (steps/period):";
            // 
            // initialisationStateTextBox
            //
            this.initialisationStateTextBox.Location = new System.Drawing.Point(142, 24);
            this.initialisationStateTextBox.Name = "initialisationStateTextBox";
            this.initialisationStateTextBox.ReadOnly = true;
            this.initialisationStateTextBox.Size = new System.Drawing.Size(100, 20);
            this.initialisationStateTextBox.TabIndex = 20;
            // 
            // resolutionTextBox
            //
            this.resolutionTextBox.Location = new System.Drawing.Point(142, 51);
            this.resolutionTextBox.Name = "resolutionTextBox";
            this.resolutionTextBox.ReadOnly = true;
            this.resolutionTextBox.Size = new System.Drawing.Size(100, 20);
            this.resolutionTextBox.TabIndex = 22;
            // 
            // releaseCompareLogicButton
            // 
            this.releaseCompareLogicButton.Location = new System.Drawing.Point(173, 126);
            this.releaseCompareLogicButton.Name = "releaseCompareLogicButton";
            this.releaseCompareLogicButton.Size = new System.Drawing.Size(133, 23);
            this.releaseCompareLogicButton.TabIndex = 18;
            this.releaseCompareLogicButton.Text = "Release compare logic";
            this.releaseCompareLogicButton.UseVisualStyleBackColor = true;
            this.releaseCompareLogicButton.Click += new System.EventHandler(this.releaseCompareLogicButton_Click);
            // 
            // initCompareLogicButton
            // 
            this.initCompareLogicButton.Location = new System.Drawing.Point(40, 126);
            this.initCompareLogicButton.Name = "initCompareLogicButton";
            this.initCompareLogicButton.Size = new System.Drawing.Size(127, 23);
            this.initCompareLogicButton.TabIndex = 17;
            this.initCompareLogicButton.Text = "Initialise compare logic";
            this.initCompareLogicButton.UseVisualStyleBackColor = true;
            this.initCompareLogicButton.Click += new System.EventHandler(this.initCompareLogicButton_Click);
            // 
            // synchroTriggerComboBox
            // 
            this.synchroTriggerComboBox.FormattingEnabled = true;
            this.synchroTriggerComboBox.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.synchroTriggerComboBox.Location = new System.Drawing.Point(173, 99);
            this.synchroTriggerComboBox.Name = "synchroTriggerComboBox";
            this.synchroTriggerComboBox.Size = new System.Drawing.Size(121, 21);
            this.synchroTriggerComboBox.TabIndex = 16;
            // 
            // modeComboBox
            // 
            this.modeComboBox.FormattingEnabled = true;
            this.modeComboBox.Items.AddRange(new object[] {
            "Simple",
            "Modulo"});
            this.modeComboBox.Location = new System.Drawing.Point(173, 72);
            this.modeComboBox.Name = "modeComboBox";
            this.modeComboBox.Size = new System.Drawing.Size(121, 21);
            this.modeComboBox.TabIndex = 15;
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Location = new System.Drawing.Point(130, 75);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(37, 13);
            this.modeLabel.TabIndex = 14;
            this.modeLabel.Text = "Mode:";
            // 
            // generateSynchroLabel
            // 
            this.generateSynchroLabel.AutoSize = true;
            this.generateSynchroLabel.Location = new System.Drawing.Point(41, 102);
            this.generateSynchroLabel.Name = "generateSynchroLabel";
            this.generateSynchroLabel.Size = new System.Drawing.Size(126, 13);
            this.generateSynchroLabel.TabIndex = 13;
            this.generateSynchroLabel.Text = "Generate synchro trigger:";
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new System.Drawing.Point(130, 49);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(37, 13);
            this.valueLabel.TabIndex = 12;
            this.valueLabel.Text = "Value:";
            // 
            // valueTextBox
            // 
            this.valueTextBox.Location = new System.Drawing.Point(173, 46);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(100, 20);
            this.valueTextBox.TabIndex = 11;
            this.valueTextBox.Text = "0";
            // 
            // channelComboBox
            // 
            this.channelComboBox.FormattingEnabled = true;
            this.channelComboBox.Location = new System.Drawing.Point(173, 19);
            this.channelComboBox.Name = "channelComboBox";
            this.channelComboBox.Size = new System.Drawing.Size(121, 21);
            this.channelComboBox.TabIndex = 10;
            this.channelComboBox.SelectedIndexChanged += new System.EventHandler(this.channelComboBox_SelectedIndexChanged);
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Location = new System.Drawing.Point(118, 22);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(49, 13);
            this.channelLabel.TabIndex = 9;
            this.channelLabel.Text = "Channel:";
            // 
            // ipTextBox
            // 
            this.ipTextBox.BackColor = System.Drawing.Color.OrangeRed;
            this.ipTextBox.Location = new System.Drawing.Point(173, 19);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(100, 20);
            this.ipTextBox.TabIndex = 6;

            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(221,224,227);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.sinusCosinusGroupBox);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.systemConnectionGroupBox);
            this.Controls.Add(this.descriptionGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MSX-E - Sinus Cosinus - Compare Logic";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            this.descriptionGroupBox.ResumeLayout(false);
            this.systemConnectionGroupBox.ResumeLayout(false);
            this.systemConnectionGroupBox.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.sinusCosinusGroupBox.ResumeLayout(false);
            this.sinusCosinusGroupBox.PerformLayout();
            this.currentStateGroupBox.ResumeLayout(false);
            this.currentStateGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GroupBox descriptionGroupBox;
        private Label descriptionLabel;
        private GroupBox systemConnectionGroupBox;
        private IPTextBox ipTextBox;
        private TextBox systemInformationTextBox;
        private Label systemInformationlabel;
        private Button initialiseConnectionButton;
        private Label ipLabel;
        private StatusStrip mainStatusStrip;
        private ToolStripProgressBar actionToolStripProgressBar;
        private ToolStripStatusLabel actionToolStripStatusLabel;
        private System.ComponentModel.BackgroundWorker connectionBackgroundWorker;
        private GroupBox sinusCosinusGroupBox;
        private ComboBox channelComboBox;
        private Label channelLabel;
        private Label valueLabel;
        private TextBox valueTextBox;
        private ComboBox synchroTriggerComboBox;
        private ComboBox modeComboBox;
        private Label modeLabel;
        private Label generateSynchroLabel;
        private Button releaseCompareLogicButton;
        private Button initCompareLogicButton;
        private GroupBox currentStateGroupBox;
        private Label compareLogicSynchroLabel;
        private ComboBox compareLogicModeComboBox;
        private Label compareLogicModeLabel;
        private ComboBox compareLogicValueFormatComboBox;
        private Label compareLogicValueFormatLabel;
        private Label indexEdgeLabel;
        private ComboBox indexEdgeComboBox;
        private TextBox compareLogicValueTextBox;
        private Label compareLogicValueLabel;
        private TextBox compareLogicStateTextBox;
        private Label compareLogicStateLabel;
        private Label indexActionLabel;
        private TextBox indexStateTextBox;
        private Label indexStateLabel;
        private Button getCurrentConfigurationButton;
        private TextBox currentSignalPeriodTextBox;
        private Label currentSignalPeriodLabel;
        private Label initialisationStateLabel;
        private Label currentResolutionLabel;
        private TextBox initialisationStateTextBox;
        private TextBox resolutionTextBox;
        private ComboBox valueFormatComboBox;
        private Label valueFormatLabel;
        private ComboBox compareLogicSynchroComboBox;
        private CheckBox indexSynchroCheckBox;
        private CheckBox indexClearCheckBox;

        private Msxexxxx msxe;
    }
}
