using System;
using System.Windows.Forms;
using System.Drawing;

namespace Diagnosis
{
    /// <summary>
    /// Text box that checks for a dotted IPv4 address on every change and colours itself green or
    /// orange-red.
    /// </summary>
    public class IPTextBox : TextBox
    {
        public IPTextBox()
        {
            // Register to the TextChanged event
            TextChanged += new EventHandler(IPTextBox_TextChanged);
        }

        public void IPTextBox_TextChanged(object sender, EventArgs e)
        {
            if (this.Valid == false)
                BackColor = Color.OrangeRed;
            else
                BackColor = Color.LightGreen;

        }

        public Boolean Valid
        {
            get
            {
                String textBox = this.Text;
                int numByte;

                String[] splitText = textBox.Split('.');

                // ------------------------------------------------
                // Return false if there is more or less than 4 bytes.
                if (splitText.Length != 4)
                    return false;

                // ------------------------------------------------
                // Return false if something else than a number is in
                // the Textbox or if the number is not between 0 and
                // 255.
                foreach (String str in splitText)
                {
                    numByte = 0;
                    // TryParse also accepts surrounding spaces and a sign, so " 1.+2.3.4" passes.
                    // An empty part, as in "1..2.3", fails.
                    if (!Int32.TryParse(str, out numByte))
                        return false;
                    if ((numByte < 0) || (numByte > 255))
                        return false;
                }

                return true;
            }
        }
    }
}
