/*
 * A text box that turns light green when its text is four dot-separated integers from 0 to 255,
 * and orange-red otherwise. It rechecks on every text change.
 */
using System;
using System.Drawing;

namespace ReadDigitalInputs
{
	public class IPTextBox : System.Windows.Forms.TextBox
	{
		public IPTextBox()
		{
			this.TextChanged += new System.EventHandler(IPTextBox_TextChanged);
		}
		
		public void IPTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.Valid)
			{
				this.BackColor = System.Drawing.Color.OrangeRed;
			}  else
			{
				this.BackColor = System.Drawing.Color.LightGreen;
			}
		}
		
		public bool Valid
		{
			get
			{
				string ipaddr = this.Text;
				string[] strlist = ipaddr.Split('.');
				
				// Split keeps empty parts, so "1.2.3." still gives four parts and then fails on
				// the empty last one.
				if(strlist.Length != 4) return false;
				
				foreach(string s in strlist)
				{
					int val = 0;
					if(!int.TryParse(s, out val)) return false;
					if(val < 0 || val > 255) return false;
				}
				
				return true;
			}
		}
	}
}
