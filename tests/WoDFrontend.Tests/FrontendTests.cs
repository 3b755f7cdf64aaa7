/*
 * Tests the main form's start-up state and its Ctrl+A handling. Each test builds a fresh form and
 * reads its controls by name through the TestForm helpers. The tests check the title, icon, tab
 * order and combo box entries, then the select-all key on both large text boxes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using WoD.Frontend.Forms;
using Xunit;

namespace WoD.Frontend.Tests
{
	public class FrontendTests
	{
		[Fact]
		public void StartShowsToolsAndLists()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				Assert.Equal("SelnoRo´s WoD Tools", form.Text);
				Assert.NotNull(form.Icon);
				// Tab and entry orders are compared as sequences, so reordering tab pages or combo
				// items fails these checks even when the same texts are present.
				Assert.Equal(new[] { "Veredelungen", "Bericht Statistiken" }, TestForm.Find<TabControl>(form, "tabTools").TabPages.Cast<TabPage>().Select(page => page.Text));
				Assert.Equal(new[] { "Importieren", "Ausgabe" }, TestForm.Find<TabControl>(form, "tabVeredelungen").TabPages.Cast<TabPage>().Select(page => page.Text));
				Assert.Equal(new[] { "XML", "CSV" }, TestForm.Entries(form, "cmbImportManagers"));
				Assert.Equal(new[] { "Textimport", "Datei(en)" }, TestForm.Entries(form, "cmbImportFrom"));
				Assert.Equal(new[] { "alle", "meisterlich", "normal" }, TestForm.Entries(form, "cmbVeredelungsType"));
			}
		}

		[Fact]
		public void CtrlASelectsWholeText()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				foreach (string name in new[] { "txtImportText", "txtVeredelungenAusgabe" })
				{
					TextBox box = TestForm.Find<TextBox>(form, name);
					// Two lines are used so the check proves the selection spans the line break,
					// not just the first line.
					box.Text = "erste Zeile" + Environment.NewLine + "zweite Zeile";
					// OnKeyDown is protected on Control, so it is called through reflection to
					// send Ctrl+A without a real key press or focus.
					typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Control | Keys.A) });

					Assert.Equal(box.Text, box.SelectedText);
				}
			}
		}
	}
}
