using System;
using System.Windows.Forms;
using System.Drawing;

namespace IndexLogic
{
    public class IPTextBox : TextBox
    {
        public IPTextBox()
        {
            // Colour follows every edit; the box keeps its default colour until the text first
            // changes.
            this.TextChanged += new EventHandler(IPTextBox_TextChanged);
        }

        public void IPTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!Valid)
            {
                // Notify validation failed with a red
                BackColor = Color.OrangeRed;
            }
            else
            {
                // Notify it's ok with a green. It would be possible to use another control to notify. 
                // However, this way a user can immediately see which field causes error.
                BackColor = Color.LightGreen;
            }
        }

        public bool Valid
        {
            get
            {
                // Split IP string 4 part & check each
                string[] ipParts = Text.Split('.');
                // Empty text or "1.2.3" splits into fewer than four parts; "1..2.3" gives four
                // parts, but its empty part fails TryParse.
                if (ipParts.Length != 4)
                {
                    return false; // IP string need to be A.A.A.A format
                }

                foreach (string ipPart in ipParts)
                {
                    int i = 0;
                    if (!int.TryParse(ipPart, out i))
                    {
                        return false; // IP part cannot be alphabet.
                    }

                    // TryParse accepts negative numbers, so the lower bound is checked too.
                    if (i < 0 || i > 255)
                    {
                        return false; // Each part must be 0~255 range.
                    }
                }

                // Valid
                return true;
            }
        }
    }
}
