/*
 * Shared helpers for the frontend tests: sample XML, lookup of controls by name, reading the
 * status and output boxes, and driving an import or a combo choice.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using WoD.Frontend.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WoD.Frontend.Tests
{
	internal static class TestForm
	{
		/// <summary>
		/// Four items joined by line breaks, with a line of "−" before each tag line. Three are
		/// Veredelungen across Lederkleidung and Stoffkleidung, one masterly; Heiltrank is not a
		/// Veredelung.
		/// </summary>
		public static readonly string Xml = string.Join(Environment.NewLine,
			"−", "<items>",
			"−", "<item><name>rotes Lederband</name><klassen>Veredelungsmaterial, Lederkleidung</klassen><boni>+1 Stärke</boni></item>",
			"−", "<item><name>blaues Lederband</name><klassen>Veredelungsmaterial, Lederkleidung, Stoffkleidung</klassen><boni>+1 Geschicklichkeit</boni></item>",
			"−", "<item><name>goldenes Lederband</name><klassen>meisterliches Veredelungsmaterial, Lederkleidung</klassen><boni>+2 Stärke</boni></item>",
			"−", "<item><name>Heiltrank</name><klassen>Trank</klassen><boni>heilt 10</boni></item>",
			"</items>");

		public static T Find<T>(Control root, string name) where T : Control
		{
			// The search covers nested controls. Single throws when the name is missing or occurs
			// more than once.
			return (T)root.Controls.Find(name, true).Single();
		}

		public static string[] Entries(Control form, string name)
		{
			return Find<ComboBox>(form, name).Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		public static string Status(WoDFrontend form)
		{
			return Find<StatusStrip>(form, "statusStripMain").Items[0].Text;
		}

		public static string Output(WoDFrontend form)
		{
			return Find<TextBox>(form, "txtVeredelungenAusgabe").Text;
		}

		/// <summary>
		/// Puts the text into the import control and imports with its current provider. The control
		/// is returned so a test can check which provider was chosen.
		/// </summary>
		public static WoDImportControl Import(WoDFrontend form, string text)
		{
			WoDImportControl import = Find<WoDImportControl>(form, "importVeredelungenControl");
			import.CurrentText = text;
			import.ImportData(import.CurrentProvider);
			return import;
		}

		public static void Select(WoDFrontend form, string comboBox, string item)
		{
			// An item that is not in the list gives index -1, which clears the selection instead
			// of throwing.
			Find<ComboBox>(form, comboBox).SelectedIndex = Array.IndexOf(Entries(form, comboBox), item);
		}
	}
}
