/*
 * Checks for each listed form that the address typed into ipTextBox survives closing the form and
 * is shown by a new instance. No device is involved, so the class stays outside the "device"
 * collection.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MSXE.Tests
{
    public class SettingsTests
    {
        /// <summary>The address typed is saved when the window closes and shown at the next start.</summary>
        [Theory]
        [InlineData(typeof(CompareLogic.MainForm))]
        [InlineData(typeof(Database.MainForm))]
        [InlineData(typeof(Diagnosis.MainForm))]
        [InlineData(typeof(IndexLogic.MainForm))]
        [InlineData(typeof(InitialiseReadClear.MainForm))]
        [InlineData(typeof(Monitor.MainForm))]
        [InlineData(typeof(ReadDigitalInputs.MainForm))]
        [InlineData(typeof(SetDigitalOutputs.MainForm))]
        public void AddressIsKeptForTheNextStart(Type formType)
        {
            using (Form form = Ui.Open(formType))
            {
                Ui.Get<TextBox>(form, "ipTextBox").Text = "127.0.0.1";
                form.Close();
            }
            using (Form form = Ui.Open(formType))
                Assert.Equal("127.0.0.1", Ui.Get<TextBox>(form, "ipTextBox").Text);
        }
    }
}
