/*
 * Tests the import control end to end, from pasted text or files to the status line and the output
 * box. Pasted XML and CSV make the control switch to the matching provider. Several files are
 * merged into a single import. Unreadable input leaves the previous output unchanged and puts a
 * German error fragment in the status line.
 */
using System;
using System.IO;
using System.Windows.Forms;

using WoD.Frontend.Forms;
using Xunit;

namespace WoD.Frontend.Tests
{
	public class ImportTests
	{
		[Fact]
		public void PastedXmlSwitchesToXmlAndImports()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				// Starting on CSV proves that the pasted XML text, not the current combo choice,
				// decides which provider runs.
				TestForm.Select(form, "cmbImportManagers", "CSV");
				WoDImportControl import = TestForm.Import(form, TestForm.Xml);

				Assert.Equal("XML", import.CurrentProvider.ToString());
				// TestForm.Xml has a line holding only "−" before each tag line, and after the
				// import none of them remain in the current text.
				Assert.DoesNotContain("−", import.CurrentText);
				// Heiltrank counts as well, so all four parsed items are reported even though only
				// three are Veredelungen.
				Assert.Contains("4 Items", TestForm.Status(form));
				Assert.Equal("Ausgabe", TestForm.Find<TabControl>(form, "tabVeredelungen").SelectedTab.Text);
				Assert.Contains("goldenes Lederband: +2 Stärke", TestForm.Output(form));
			}
		}

		[Fact]
		public void PastedCsvSwitchesToCsvAndImportsByColumnName()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				// The header puts Boni before Name, so values must be matched by column name, not
				// position. The quoted Boni value contains a semicolon, the same character as the
				// separator, and must stay one field.
				WoDImportControl import = TestForm.Import(form, string.Join(Environment.NewLine,
					"\"Boni\";\"Name\";\"Klassen\"",
					"\"+1 Stärke; +1 Ausdauer\";\"rotes Lederband\";\"Veredelungsmaterial, Lederkleidung\"",
					"\"+1 Geschicklichkeit\";\"blaues Lederband\";\"Veredelungsmaterial, Lederkleidung\""));

				Assert.Equal("CSV", import.CurrentProvider.ToString());
				Assert.Contains("2 Items", TestForm.Status(form));
				// A combination joins the two names with " + " and their whole Boni texts with ",
				// ", so the inner "; " of the first item stays intact.
				Assert.Contains("rotes Lederband + blaues Lederband: +1 Stärke; +1 Ausdauer, +1 Geschicklichkeit", TestForm.Output(form));
			}
		}

		[Fact]
		public void FilesAreReadAsOneImport()
		{
			string erste = Path.GetTempFileName(), zweite = Path.GetTempFileName();
			// Removing each "−" plus its line break leaves plain XML in the first file.
			File.WriteAllText(erste, TestForm.Xml.Replace("−" + Environment.NewLine, string.Empty));
			File.WriteAllText(zweite, "<items><item><name>grünes Lederband</name><klassen>Veredelungsmaterial, Stoffkleidung</klassen><boni>+1 Ausdauer</boni></item></items>");

			using (WoDFrontend form = new WoDFrontend())
			{
				WoDImportControl import = TestForm.Find<WoDImportControl>(form, "importVeredelungenControl");
				TestForm.Select(form, "cmbImportFrom", "Datei(en)");
				// Several file paths go into one text box, separated by ";".
				TestForm.Find<TextBox>(form, "txtImportFiles").Text = erste + ";" + zweite;
				import.ImportData(import.CurrentProvider);

				// Four items from the first file plus one from the second give 5, so the files
				// count as one import.
				Assert.Contains("5 Items", TestForm.Status(form));
				// blaues and grünes Lederband come from different files and share only
				// Stoffkleidung, so this pair exists only if both files were merged before
				// combining.
				Assert.Contains("blaues Lederband + grünes Lederband", TestForm.Output(form));
			}

			File.Delete(erste);
			File.Delete(zweite);
		}

		[Fact]
		public void UnreadableInputIsReportedAndLastResultStays()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				WoDImportControl import = TestForm.Import(form, TestForm.Xml);
				// Output of a good import is kept; every failing case below must leave exactly
				// this text.
				string output = TestForm.Output(form);

				// Each case holds the source, the provider, the input text or file list, and a
				// fragment expected in the status line.
				foreach (string[] fall in new[] {
					new[] { "Textimport", "XML", "", "fehlgeschlagen" },
					new[] { "Textimport", "XML", "<items><item>", "fehlgeschlagen" },
					new[] { "Textimport", "XML", "<items />", "keine Items" },
					new[] { "Textimport", "CSV", "\"Titel\";\"Boni\"", "keine Spalte \"Name\"" },
					new[] { "Datei(en)", "XML", "/nicht/vorhanden.xml", "fehlgeschlagen" },
					new[] { "Datei(en)", "XML", "", "fehlgeschlagen" } })
				{
					// The status is cleared first, so each assertion sees only this case's
					// message, not one left from the case before.
					TestForm.Find<StatusStrip>(form, "statusStripMain").Items[0].Text = string.Empty;
					TestForm.Select(form, "cmbImportFrom", fall[0]);
					// The input goes into the text box that belongs to the chosen source.
					TestForm.Find<TextBox>(form, fall[0] == "Textimport" ? "txtImportText" : "txtImportFiles").Text = fall[2];
					TestForm.Select(form, "cmbImportManagers", fall[1]);
					import.ImportData(import.CurrentProvider);

					Assert.Contains(fall[3], TestForm.Status(form));
					Assert.Equal(output, TestForm.Output(form));
				}
			}
		}
	}
}
