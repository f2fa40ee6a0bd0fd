/*
 * Tests the Database form, its TransducerDatabase class and the TransducerCalibrationData console
 * program, all against the shared device. The form is loaded by typing the address and invoking
 * loadButton_Click. Rows of transducerListView are found by the index text in their first column.
 * An added transducer is looked for both in the list and in the calibration form, and it is then
 * deleted so the database keeps its listed entries for other tests. The console program runs
 * in-process through its assembly entry point, with console output captured.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MSXE.Tests
{
    [Collection("device")]
    public class DatabaseTests
    {
        /// <summary>
        /// The tests read the list straight after this click without waiting, unlike after an add,
        /// where they poll.
        /// </summary>
        private static Form Load()
        {
            Form form = Ui.Open(typeof(Database.MainForm));
            Ui.Get<TextBox>(form, "ipTextBox").Text = "127.0.0.1";
            Ui.Click(form, "loadButton_Click");
            return form;
        }

        private static ListView List(Form form)
        {
            return Ui.Get<ListView>(form, "transducerListView");
        }

        /// <summary>
        /// Linear search on the first column's text. It returns null when no row has that index,
        /// and the delete checks rely on that null.
        /// </summary>
        private static ListViewItem Row(Form form, string index)
        {
            foreach (ListViewItem item in List(form).Items)
                if (item.Text == index)
                    return item;
            return null;
        }

        [Fact]
        public void LoadListsTheDatabase()
        {
            using (Form form = Load())
            {
                ListViewItem lvdt = Row(form, "2");
                // Each row has eight columns; for this LVDT, column 4 holds 5000.
                Assert.Equal(8, lvdt.SubItems.Count);
                Assert.Equal("LVDT-5", lvdt.SubItems[1].Text);
                Assert.Equal("LVDT", lvdt.SubItems[2].Text);
                Assert.Equal("5000", lvdt.SubItems[4].Text);
                Assert.Equal("MAHR-HB", Row(form, "3").SubItems[2].Text);
            }
        }

        [Fact]
        public void AddShowsTheTransducerInBothSamplesAndDeleteRemovesIt()
        {
            using (Form form = Load())
            {
                // Index 10 is not in the loaded list, and type index 1 is expected to show as
                // "LVDT" once the transducer is added.
                Ui.Get<TextBox>(form, "indexTextBox").Text = "10";
                Ui.Get<TextBox>(form, "nameTextBox").Text = "Test";
                Ui.Get<ComboBox>(form, "typeComboBox").SelectedIndex = 1;
                foreach (string field in new[] { "rangeTextBox", "frequencyTextBox", "veffTextBox", "sensitivityTextBox", "impedanceTextBox" })
                    Ui.Get<TextBox>(form, field).Text = "4";
                Ui.Click(form, "addButton_Click");
                // The add completes through message pumping, so the test polls for the new row
                // instead of reading it at once.
                Ui.WaitFor(() => Row(form, "10") != null);
                Assert.Equal("LVDT", Row(form, "10").SubItems[2].Text);

                // The calibration form reads the same device database and is expected to count 4
                // transducers while the added one exists.
                using (Form calibration = CalibrationTests.Connect())
                    Assert.Equal("4", Ui.Get<Label>(calibration, "L_NbrOfTransducers").Text);

                // Deleting removes the row at once, and reloading from the device confirms it is
                // gone there too.
                Row(form, "10").Selected = true;
                Ui.Click(form, "deleteButton_Click");
                Assert.Null(Row(form, "10"));
                Ui.Click(form, "loadButton_Click");
                Assert.Null(Row(form, "10"));
            }
        }

        [Fact]
        public void AddingAListedIndexOrAnEmptyNameIsRefused()
        {
            // These calls go straight to TransducerDatabase. Index 2 is already loaded, so adding
            // it returns -1 with a message. An empty name returns -2 with the device's error text.
            // Removing an unknown index returns -1.
            string error = string.Empty;
            Database.TransducerDatabase database = new Database.TransducerDatabase(new Database.MSXExxxx("127.0.0.1"));
            Assert.Equal(0, database.LoadFromSystem(ref error));
            Assert.Equal(-1, database.AddTransducer(new Database.TransducerDatabaseItem(2, "Again", 1, 1, 1, 1, 1, 1), ref error));
            Assert.Equal("The transducer is still in the list.", error);
            Assert.Equal(-2, database.AddTransducer(new Database.TransducerDatabaseItem(11, "", 1, 1, 1, 1, 1, 1), ref error));
            Assert.Contains("TransducerDataBaseAdd error", error);
            Assert.Equal(-1, database.RemoveItemByIndex(99, ref error));
        }
    }

    [Collection("device")]
    public class TransducerCalibrationDataTests
    {
        /// <summary>
        /// Swaps Console.Out for a StringWriter and invokes the program's entry point through
        /// reflection. The console is restored and output filled in finally, so a throwing entry
        /// point cannot leave later tests writing into the buffer.
        /// </summary>
        private static int Run(out string output, params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                // The cast to int requires the entry point to return an exit code, and the
                // argument array is passed as its single parameter.
                return (int)typeof(TransducerCalibrationData.MSXExxxx).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
                output = writer.ToString();
            }
        }

        [Fact]
        public void PrintsTheCalibrationDataComputedByACalibrationRun()
        {
            // A calibration run through the calibration form comes first, so channel 1's
            // transducer 1 is expected to print as calibrated with computed gains.
            using (Form form = CalibrationTests.Connect())
                CalibrationTests.Calibrate(form, 1, 0);
            string output;
            Assert.Equal(0, Run(out output, "127.0.0.1"));
            Assert.StartsWith("Number of channels: 2", output);
            // Searching from "Channel 1:" keeps the transducer 1 line from matching an entry
            // printed for an earlier channel.
            string channel1 = output.Substring(output.IndexOf("Channel 1:"));
            Assert.Contains("Transducer 1: used 1, calibrated 1, secondary gain coarse 2 fine 34, feedback gain coarse 1 fine 171, feedback offset 10, correction factor left 500 right 500", channel1);
            Assert.Contains("Transducer 2: used 1, calibrated 0", output);
        }

        [Fact]
        public void WithoutArgumentOrModuleItFails()
        {
            string output;
            Assert.Equal(1, Run(out output));
            Assert.StartsWith("Usage:", output);
            Assert.Equal(1, Run(out output, "127.0.0.2"));
            Assert.StartsWith("TransducerGetNumberOfChannels exception:", output);
        }
    }
}
