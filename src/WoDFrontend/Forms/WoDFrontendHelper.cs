/*
 * KeyDown handler that gives a TextBox Ctrl+A select-all and suppresses the keystroke.
 */
using System.Windows.Forms;

namespace WoD.Frontend.Forms
{
	public static class WoDFrontendHelper
	{
		public static void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.A)
			{
				((TextBox)sender).SelectAll();
				e.SuppressKeyPress = true;
			}
		}
	}
}
