/*
 * A TextBox that recolours itself on every text change, orange-red unless its text reads as four
 * dot-separated integers from 0 to 255, then light green.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InitialiseReadClear
{
    public class IPTextBox : TextBox
    {
        public IPTextBox()
        {
            // The colour changes only on a text change, so a new box keeps its default background
            // until its first edit.
            this.TextChanged += this.IPTextBox_TextChanged;
        }

        public void IPTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!this.Valid)
            {
                this.BackColor = Color.OrangeRed;
            }
            else
            {
                this.BackColor = Color.LightGreen;
            }
        }

        public bool Valid
        {
            get
            {
                string[] bytes = this.Text.Split('.');

                // "1.2.3" splits into three parts and "1.2.3.4.5" into five, so both fail here.
                if (bytes.Length != 4)
                {
                    return false;
                }

                foreach (string s in bytes)
                {
                    int value = 0;
                    // An empty part, as in "1..2.3", fails to parse.
                    if (!int.TryParse(s, out value))
                    {
                        return false;
                    }

                    if (value < 0 || value > 255)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
