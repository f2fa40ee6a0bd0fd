using System;
using System.Windows.Forms;

namespace Monitor
{
    /// <summary>
    /// TextBox to input IP addresses.
    /// </summary>
    public class IPTextBox : TextBox
    {
        /// <summary>
        /// Creates the IP addres input text box.
        /// </summary>
        public IPTextBox()
        {
            // Validation and recoloring run on every edit, so the color also follows text assigned
            // in code.
            TextChanged += new EventHandler(IPTextBox_TextChanged);
        }

        /// <summary>
        /// Evaluates if the text in the TextBox contains a valid IP address
        /// and colors the background of the TextBox accordingly.
        /// </summary>
        /// <param name="sender">Object that throws the event.</param>
        /// <param name="e">Arguments of the event.</param>
        public void IPTextBox_TextChanged(object sender, EventArgs e)
        {
            if ( Valid == false )
            {
                this.BackColor = System.Drawing.Color.OrangeRed;
                return;
            }

            this.BackColor = System.Drawing.Color.LightGreen;       
        }

        /// <summary>
        /// Determines if the text in the TextBox contains an apparently valid IP address.
        /// </summary>
        public bool Valid
        {
            get
            {
                string thisText = this.Text;


                // First we determine that there are 4 groups...
                string[] groups = thisText.Split('.');

                // Splitting on dots means "1.2.3" gives three groups and "1.2.3.4." gives five,
                // and both are rejected.
                if (groups.Length != 4)
                {
                    return false;
                }

                // Then we determine that each group is an integer between 0 - 255
                foreach (string group in groups)
                {
                    int value = 0;

                    // NumberStyles.None takes digits only: empty groups, surrounding spaces and a
                    // leading sign, as in " 1.+2.3.4", fail to parse.
                    if (Int32.TryParse(group, System.Globalization.NumberStyles.None, null, out value) == false)
                    {
                        return false;
                    }

                    if ((value < 0) || (value > 255))
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
