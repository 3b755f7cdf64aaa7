/*
 * Application entry point: enables visual styles and runs the WoDFrontend form on an STA thread.
 */
using System;
using System.Windows.Forms;

using WoD.Frontend.Forms;

namespace WoD.Frontend
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new WoDFrontend());
		}
	}
}
