/*
 * Starts the Windows Forms application and runs MainForm until that form closes.
 */
using System;
using System.Windows.Forms;


namespace Monitor
{
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

	}
}
