/*
 * Edits a transducer list held by a TransducerDatabase, which is built over an MSXExxxx client for
 * the address in the IP box. That address is restored from user settings on start and saved back
 * on close. Load creates the database, reads it from the system and enables Add and Delete. Add
 * parses the form fields into an item and hands it to a background worker, while Delete removes
 * the selected row directly. Each path ends in RefreshList, so list view rows match database.Items
 * by position. Database calls report failure by a nonzero return, with an error string filled
 * through ref.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Database.Properties;

namespace Database
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set by Load; Add and Delete stay disabled until then.
        /// </summary>
        private TransducerDatabase database;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            ipTextBox.Text = Settings.Default.ip;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved on close so that the Load handler shows the last address used at the next
            // start.
            Settings.Default.ip = ipTextBox.Text;
            Settings.Default.Save();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            // Each click replaces the database with a new one bound to the current IP text, and
            // the refresh and enabling below run even when loading fails.
            database = new TransducerDatabase(new MSXExxxx(ipTextBox.Text));
            if (database.LoadFromSystem(ref error) != 0)
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            RefreshList();
            addButton.Enabled = true;
            deleteButton.Enabled = true;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            TransducerDatabaseItem item;
            try
            {
                item = new TransducerDatabaseItem(Convert.ToUInt64(indexTextBox.Text), nameTextBox.Text,
                    (ulong)typeComboBox.SelectedIndex, Convert.ToDouble(rangeTextBox.Text),
                    Convert.ToUInt64(frequencyTextBox.Text), Convert.ToDouble(veffTextBox.Text),
                    Convert.ToDouble(sensitivityTextBox.Text), Convert.ToUInt64(impedanceTextBox.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The button stays off until RunWorkerCompleted, so no second add can start while the
            // worker is busy; RunWorkerAsync throws if the worker is still running.
            addButton.Enabled = false;
            addBackgroundWorker.RunWorkerAsync(new AddWorkerParams(item, database));
        }

        private void addBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            AddWorkerParams param = (AddWorkerParams)e.Argument;
            string error = string.Empty;
            // A null result means the transducer was added.
            e.Result = (param.database.AddTransducer(param.item, ref error) != 0) ? error : null;
        }

        private void addBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs on the UI thread, so the message box and list refresh can touch
            // controls here.
            if (e.Result != null)
                MessageBox.Show((string)e.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            RefreshList();
            addButton.Enabled = true;
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            if (transducerListView.SelectedIndices.Count == 0)
                return;
            // The row position is used as the database index, which holds because RefreshList adds
            // rows in database.Items order.
            if (database.RemoveItemByIndex(transducerListView.SelectedIndices[0], ref error) != 0)
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            RefreshList();
        }

        /// <summary>
        /// Rebuilds the list view from the database items, in their order.
        /// </summary>
        private void RefreshList()
        {
            transducerListView.Items.Clear();
            foreach (TransducerDatabaseItem item in database.Items)
                transducerListView.Items.Add(item.ConstructListViewItem());
        }
    }
}
