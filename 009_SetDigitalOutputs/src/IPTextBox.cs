using System;
using System.Drawing;
using System.Windows.Forms;

namespace SetDigitalOutputs
{
    /// <summary>
    /// A Text Box adapted for IP address entry
    /// </summary>
    public class IPTextBox : TextBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public IPTextBox() : base()
        {
            this.TextChanged += new EventHandler(IPTextBox_TextChanged);
        }

        /// <summary>
        /// Base on changed event, update IP address
        /// </summary>
        /// <param name="sender">Event generator</param>
        /// <param name="e">Event information</param>
        public void IPTextBox_TextChanged(Object sender, EventArgs e)
        {
            // Colour reflects validity on every edit; the connect button checks Valid again and
            // ignores the click when false.
            if (!Valid)
                this.BackColor = Color.OrangeRed;
            else
                this.BackColor = Color.LightGreen;
        }

        public bool Valid
        {
            get
            {
                string[] ipSplit = this.Text.Split('.');
                if (ipSplit.Length != 4)
                    return false;

                foreach (string s in ipSplit)
                {
                    int ipPart = 0;
                    // int.TryParse accepts a leading sign and surrounding spaces, so "+1" or " 1"
                    // count as valid parts; an empty part such as in "1..2.3" fails.
                    if (!int.TryParse(s, out ipPart))
                        return false;
                    if ((ipPart < 0) || (ipPart > 255))
                        return false;
                }
                return true;
            }
        }
    }
}
