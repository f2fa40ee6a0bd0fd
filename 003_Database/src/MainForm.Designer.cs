namespace Database
{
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.connectionGroupBox = new System.Windows.Forms.GroupBox();
            this.ipLabel = new System.Windows.Forms.Label();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.loadButton = new System.Windows.Forms.Button();
            this.transducerListView = new System.Windows.Forms.ListView();
            this.indexColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.rangeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.frequencyColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.veffColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sensitivityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.impedanceColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.deleteButton = new System.Windows.Forms.Button();
            this.newTransducerGroupBox = new System.Windows.Forms.GroupBox();
            this.indexLabel = new System.Windows.Forms.Label();
            this.indexTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.rangeTextBox = new System.Windows.Forms.TextBox();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.frequencyTextBox = new System.Windows.Forms.TextBox();
            this.veffLabel = new System.Windows.Forms.Label();
            this.veffTextBox = new System.Windows.Forms.TextBox();
            this.sensitivityLabel = new System.Windows.Forms.Label();
            this.sensitivityTextBox = new System.Windows.Forms.TextBox();
            this.impedanceLabel = new System.Windows.Forms.Label();
            this.impedanceTextBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.addBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.connectionGroupBox.SuspendLayout();
            this.newTransducerGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // connectionGroupBox
            // 
            this.connectionGroupBox.Controls.Add(this.ipLabel);
            this.connectionGroupBox.Controls.Add(this.ipTextBox);
            this.connectionGroupBox.Controls.Add(this.loadButton);
            this.connectionGroupBox.Location = new System.Drawing.Point(12, 12);
            this.connectionGroupBox.Name = "connectionGroupBox";
            this.connectionGroupBox.Size = new System.Drawing.Size(768, 50);
            this.connectionGroupBox.TabIndex = 0;
            this.connectionGroupBox.TabStop = false;
            this.connectionGroupBox.Text = "MSX-E system connection";
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(6, 22);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new System.Drawing.Size(161, 13);
            this.ipLabel.TabIndex = 0;
            this.ipLabel.Text = "IP address of the MSX-E system:";
            // 
            // ipTextBox
            // 
            this.ipTextBox.Location = new System.Drawing.Point(173, 19);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(100, 20);
            this.ipTextBox.TabIndex = 1;
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(279, 17);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(75, 23);
            this.loadButton.TabIndex = 2;
            this.loadButton.Text = "Load";
            this.loadButton.UseVisualStyleBackColor = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // transducerListView
            // 
            this.transducerListView.FullRowSelect = true;
            this.transducerListView.HideSelection = false;
            this.transducerListView.Location = new System.Drawing.Point(12, 68);
            this.transducerListView.MultiSelect = false;
            this.transducerListView.Name = "transducerListView";
            this.transducerListView.Size = new System.Drawing.Size(768, 250);
            this.transducerListView.TabIndex = 1;
            this.transducerListView.UseCompatibleStateImageBehavior = false;
            this.transducerListView.View = System.Windows.Forms.View.Details;
            // 
            // indexColumnHeader
            // 
            this.indexColumnHeader.Text = "Index";
            this.indexColumnHeader.Width = 95;
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Name";
            this.nameColumnHeader.Width = 95;
            // 
            // typeColumnHeader
            // 
            this.typeColumnHeader.Text = "Type";
            this.typeColumnHeader.Width = 95;
            // 
            // rangeColumnHeader
            // 
            this.rangeColumnHeader.Text = "Range";
            this.rangeColumnHeader.Width = 95;
            // 
            // frequencyColumnHeader
            // 
            this.frequencyColumnHeader.Text = "Frequency";
            this.frequencyColumnHeader.Width = 95;
            // 
            // veffColumnHeader
            // 
            this.veffColumnHeader.Text = "Veff";
            this.veffColumnHeader.Width = 95;
            // 
            // sensitivityColumnHeader
            // 
            this.sensitivityColumnHeader.Text = "Sensitivity";
            this.sensitivityColumnHeader.Width = 95;
            // 
            // impedanceColumnHeader
            // 
            this.impedanceColumnHeader.Text = "Impedance";
            this.impedanceColumnHeader.Width = 95;
            this.transducerListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.indexColumnHeader,
            this.nameColumnHeader,
            this.typeColumnHeader,
            this.rangeColumnHeader,
            this.frequencyColumnHeader,
            this.veffColumnHeader,
            this.sensitivityColumnHeader,
            this.impedanceColumnHeader});
            // 
            // deleteButton
            // 
            this.deleteButton.Enabled = false;
            this.deleteButton.Location = new System.Drawing.Point(705, 324);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // newTransducerGroupBox
            // 
            this.newTransducerGroupBox.Controls.Add(this.indexLabel);
            this.newTransducerGroupBox.Controls.Add(this.indexTextBox);
            this.newTransducerGroupBox.Controls.Add(this.nameLabel);
            this.newTransducerGroupBox.Controls.Add(this.nameTextBox);
            this.newTransducerGroupBox.Controls.Add(this.typeLabel);
            this.newTransducerGroupBox.Controls.Add(this.typeComboBox);
            this.newTransducerGroupBox.Controls.Add(this.rangeLabel);
            this.newTransducerGroupBox.Controls.Add(this.rangeTextBox);
            this.newTransducerGroupBox.Controls.Add(this.frequencyLabel);
            this.newTransducerGroupBox.Controls.Add(this.frequencyTextBox);
            this.newTransducerGroupBox.Controls.Add(this.veffLabel);
            this.newTransducerGroupBox.Controls.Add(this.veffTextBox);
            this.newTransducerGroupBox.Controls.Add(this.sensitivityLabel);
            this.newTransducerGroupBox.Controls.Add(this.sensitivityTextBox);
            this.newTransducerGroupBox.Controls.Add(this.impedanceLabel);
            this.newTransducerGroupBox.Controls.Add(this.impedanceTextBox);
            this.newTransducerGroupBox.Controls.Add(this.addButton);
            this.newTransducerGroupBox.Location = new System.Drawing.Point(12, 353);
            this.newTransducerGroupBox.Name = "newTransducerGroupBox";
            this.newTransducerGroupBox.Size = new System.Drawing.Size(768, 110);
            this.newTransducerGroupBox.TabIndex = 3;
            this.newTransducerGroupBox.TabStop = false;
            this.newTransducerGroupBox.Text = "New transducer";
            // 
            // indexLabel
            // 
            this.indexLabel.AutoSize = true;
            this.indexLabel.Location = new System.Drawing.Point(6, 25);
            this.indexLabel.Name = "indexLabel";
            this.indexLabel.Size = new System.Drawing.Size(60, 13);
            this.indexLabel.TabIndex = 0;
            this.indexLabel.Text = "Index:";
            // 
            // indexTextBox
            // 
            this.indexTextBox.Location = new System.Drawing.Point(72, 22);
            this.indexTextBox.Name = "indexTextBox";
            this.indexTextBox.Size = new System.Drawing.Size(110, 20);
            this.indexTextBox.TabIndex = 1;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(196, 25);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(60, 13);
            this.nameLabel.TabIndex = 2;
            this.nameLabel.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(262, 22);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(110, 20);
            this.nameTextBox.TabIndex = 3;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(386, 25);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(60, 13);
            this.typeLabel.TabIndex = 4;
            this.typeLabel.Text = "Type:";
            // 
            // typeComboBox
            // 
            this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Items.AddRange(new object[] {
            "pc_xTypeHalfBridgeSystem",
            "pc_xTypeLvdtSystem",
            "pc_xTypeMahrHbSystem",
            "pc_xTypeMahrLvdtSystem"});
            this.typeComboBox.Location = new System.Drawing.Point(452, 22);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Size = new System.Drawing.Size(110, 21);
            this.typeComboBox.TabIndex = 5;
            // 
            // rangeLabel
            // 
            this.rangeLabel.AutoSize = true;
            this.rangeLabel.Location = new System.Drawing.Point(576, 25);
            this.rangeLabel.Name = "rangeLabel";
            this.rangeLabel.Size = new System.Drawing.Size(60, 13);
            this.rangeLabel.TabIndex = 6;
            this.rangeLabel.Text = "Range:";
            // 
            // rangeTextBox
            // 
            this.rangeTextBox.Location = new System.Drawing.Point(642, 22);
            this.rangeTextBox.Name = "rangeTextBox";
            this.rangeTextBox.Size = new System.Drawing.Size(110, 20);
            this.rangeTextBox.TabIndex = 7;
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.AutoSize = true;
            this.frequencyLabel.Location = new System.Drawing.Point(6, 55);
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.Size = new System.Drawing.Size(60, 13);
            this.frequencyLabel.TabIndex = 8;
            this.frequencyLabel.Text = "Frequency:";
            // 
            // frequencyTextBox
            // 
            this.frequencyTextBox.Location = new System.Drawing.Point(72, 52);
            this.frequencyTextBox.Name = "frequencyTextBox";
            this.frequencyTextBox.Size = new System.Drawing.Size(110, 20);
            this.frequencyTextBox.TabIndex = 9;
            // 
            // veffLabel
            // 
            this.veffLabel.AutoSize = true;
            this.veffLabel.Location = new System.Drawing.Point(196, 55);
            this.veffLabel.Name = "veffLabel";
            this.veffLabel.Size = new System.Drawing.Size(60, 13);
            this.veffLabel.TabIndex = 10;
            this.veffLabel.Text = "Veff:";
            // 
            // veffTextBox
            // 
            this.veffTextBox.Location = new System.Drawing.Point(262, 52);
            this.veffTextBox.Name = "veffTextBox";
            this.veffTextBox.Size = new System.Drawing.Size(110, 20);
            this.veffTextBox.TabIndex = 11;
            // 
            // sensitivityLabel
            // 
            this.sensitivityLabel.AutoSize = true;
            this.sensitivityLabel.Location = new System.Drawing.Point(386, 55);
            this.sensitivityLabel.Name = "sensitivityLabel";
            this.sensitivityLabel.Size = new System.Drawing.Size(60, 13);
            this.sensitivityLabel.TabIndex = 12;
            this.sensitivityLabel.Text = "Sensitivity:";
            // 
            // sensitivityTextBox
            // 
            this.sensitivityTextBox.Location = new System.Drawing.Point(452, 52);
            this.sensitivityTextBox.Name = "sensitivityTextBox";
            this.sensitivityTextBox.Size = new System.Drawing.Size(110, 20);
            this.sensitivityTextBox.TabIndex = 13;
            // 
            // impedanceLabel
            // 
            this.impedanceLabel.AutoSize = true;
            this.impedanceLabel.Location = new System.Drawing.Point(576, 55);
            this.impedanceLabel.Name = "impedanceLabel";
            this.impedanceLabel.Size = new System.Drawing.Size(60, 13);
            this.impedanceLabel.TabIndex = 14;
            this.impedanceLabel.Text = "Impedance:";
            // 
            // impedanceTextBox
            // 
            this.impedanceTextBox.Location = new System.Drawing.Point(642, 52);
            this.impedanceTextBox.Name = "impedanceTextBox";
            this.impedanceTextBox.Size = new System.Drawing.Size(110, 20);
            this.impedanceTextBox.TabIndex = 15;
            // 
            // addButton
            // 
            this.addButton.Enabled = false;
            this.addButton.Location = new System.Drawing.Point(687, 81);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 16;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // addBackgroundWorker
            // 
            this.addBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.addBackgroundWorker_DoWork);
            this.addBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.addBackgroundWorker_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(224)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(792, 475);
            this.Controls.Add(this.connectionGroupBox);
            this.Controls.Add(this.transducerListView);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.newTransducerGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MSX-E - Transducer - Database";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.connectionGroupBox.ResumeLayout(false);
            this.connectionGroupBox.PerformLayout();
            this.newTransducerGroupBox.ResumeLayout(false);
            this.newTransducerGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox connectionGroupBox;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.ListView transducerListView;
        private System.Windows.Forms.ColumnHeader indexColumnHeader;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.ColumnHeader typeColumnHeader;
        private System.Windows.Forms.ColumnHeader rangeColumnHeader;
        private System.Windows.Forms.ColumnHeader frequencyColumnHeader;
        private System.Windows.Forms.ColumnHeader veffColumnHeader;
        private System.Windows.Forms.ColumnHeader sensitivityColumnHeader;
        private System.Windows.Forms.ColumnHeader impedanceColumnHeader;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.GroupBox newTransducerGroupBox;
        private System.Windows.Forms.Label indexLabel;
        private System.Windows.Forms.TextBox indexTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.ComboBox typeComboBox;
        private System.Windows.Forms.Label rangeLabel;
        private System.Windows.Forms.TextBox rangeTextBox;
        private System.Windows.Forms.Label frequencyLabel;
        private System.Windows.Forms.TextBox frequencyTextBox;
        private System.Windows.Forms.Label veffLabel;
        private System.Windows.Forms.TextBox veffTextBox;
        private System.Windows.Forms.Label sensitivityLabel;
        private System.Windows.Forms.TextBox sensitivityTextBox;
        private System.Windows.Forms.Label impedanceLabel;
        private System.Windows.Forms.TextBox impedanceTextBox;
        private System.Windows.Forms.Button addButton;
        private System.ComponentModel.BackgroundWorker addBackgroundWorker;
    }
}
