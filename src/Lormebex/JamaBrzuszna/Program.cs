/*
 * Entry point that turns on visual styles and runs MainForm on an STA thread until the form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
