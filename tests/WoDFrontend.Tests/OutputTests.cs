/*
 * Tests how the imported Veredelungen are written out. The cases cover BBCode text filtered by
 * class and by the item and combination check boxes, and the table layout chosen by the output
 * provider. They also cover the HTML page written to a temporary directory, which is removed when
 * the form closes, and the conversion of neutral brace tags to BBCode or HTML.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using WoD.Frontend.Forms;
using WoD.Objects.Tags;
using Xunit;

namespace WoD.Frontend.Tests
{
	public class OutputTests
	{
		[Fact]
		public void BBCodeShowsChosenClassesAndParts()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				TestForm.Import(form, TestForm.Xml);
				string alle = TestForm.Output(form);

				// Lederkleidung has its block before Stoffkleidung. The plain class
				// Veredelungsmaterial never appears as a heading.
				Assert.True(alle.IndexOf("[b]Lederkleidung[/b]") < alle.IndexOf("[b]Stoffkleidung[/b]"));
				Assert.DoesNotContain("Veredelungsmaterial", alle);

				TestForm.Select(form, "cmbVeredelungenKlassen", "Stoffkleidung");
				// A single class gives its bold heading, one line per item as "name: bonus", and a
				// trailing blank line.
				Assert.Equal("[b]Stoffkleidung[/b]" + Environment.NewLine + "blaues Lederband: +1 Geschicklichkeit" + Environment.NewLine + Environment.NewLine, TestForm.Output(form));

				TestForm.Select(form, "cmbVeredelungenKlassen", "Lederkleidung");
				// Turning off single items hides the "name: bonus" lines but keeps the pairs.
				TestForm.Find<CheckBox>(form, "chkVeredelungenItems").Checked = false;
				Assert.DoesNotContain("rotes Lederband: +1 Stärke", TestForm.Output(form));
				Assert.Contains("rotes Lederband + blaues Lederband", TestForm.Output(form));

				TestForm.Find<CheckBox>(form, "chkVeredelungenItems").Checked = true;
				TestForm.Find<CheckBox>(form, "chkVeredelungenKombinationen").Checked = false;
				Assert.Contains("rotes Lederband: +1 Stärke", TestForm.Output(form));
				// " + " appears only between the names of a pair, so its absence shows that no
				// combination was written.
				Assert.DoesNotContain(" + ", TestForm.Output(form));
			}
		}

		[Fact]
		public void HtmlPageIsWrittenFromTemplateAndDeletedOnClose()
		{
			// TempDirectory is a non-public static property of HtmlHelper, read through reflection
			// to find where the page is written.
			DirectoryInfo temp = (DirectoryInfo)typeof(HtmlHelper).GetProperty("TempDirectory", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			WoDFrontend form = new WoDFrontend();
			form.Show();
			TestForm.Import(form, TestForm.Xml);
			TabControl ausgabe = TestForm.Find<TabControl>(form, "tabVeredelungenAusgabe");
			// The page is checked only after the second output tab is selected.
			ausgabe.SelectedTab = ausgabe.TabPages[1];

			// Single requires exactly one HTML file in the directory; a leftover page from another
			// test would fail it.
			string seite = File.ReadAllText(temp.GetFiles("*.html").Single().FullName);
			Assert.Contains("<title>Veredelungen</title>", seite);
			// In HTML the heading uses <b>, each line ends in <br />, and ä is written as the
			// entity &#228;.
			Assert.Contains("<b>Lederkleidung</b><br />" + Environment.NewLine + "rotes Lederband: +1 St&#228;rke<br />", seite);

			form.Close();
			// Closing the form removes the whole directory, not only the page.
			Assert.False(Directory.Exists(temp.FullName));
		}

		[Fact]
		public void TableWritesRowsAsTable()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				// Index 1 of the output provider list is set before the import, so the first
				// output already uses the table layout.
				TestForm.Find<ComboBox>(form, "cmbVeredelungenAusgabeProvider").SelectedIndex = 1;
				TestForm.Import(form, TestForm.Xml);
				TestForm.Select(form, "cmbVeredelungenKlassen", "Stoffkleidung");

				Assert.Equal("[b]Stoffkleidung[/b]" + Environment.NewLine + "[table][tr][td]blaues Lederband[/td][td]+1 Geschicklichkeit[/td][/tr][/table]" + Environment.NewLine + Environment.NewLine, TestForm.Output(form));
			}
		}

		[Fact]
		public void NeutralTagsBecomeBBCodeOrHtml()
		{
			string text = "{b}Klasse{/b}" + Environment.NewLine + "{table}{tr}{td}Schwert & Schild{/td}{/tr}{/table}";

			Assert.Equal("[b]Klasse[/b]" + Environment.NewLine + "[table][tr][td]Schwert & Schild[/td][/tr][/table]", TagManager.ConvertTags(text, TagCode.BBCode));
			// HTML adds <br /> before each line break and escapes & as &amp;, while BBCode keeps
			// the & as it is.
			Assert.Equal("<b>Klasse</b><br />" + Environment.NewLine + "<table><tr><td>Schwert &amp; Schild</td></tr></table>", TagManager.ConvertTags(text, TagCode.HTML));
		}
	}
}
