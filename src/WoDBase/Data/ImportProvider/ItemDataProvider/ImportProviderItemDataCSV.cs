/*
 * Parses semicolon-separated text whose first line is a header naming the Name, Klassen and Boni
 * columns in any order. Only Name is required; a missing column yields empty values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using WoD.Objects.Items;

namespace WoD.Data.ImportProvider.ItemDataProvider
{
	public class ImportProviderItemDataCSV : ImportProviderItemData
	{
		protected override List<Item> ReadItems(string text)
		{
			// Rows are split at line breaks, so a quoted field cannot span lines, and blank lines
			// are dropped.
			List<List<string>> zeilen = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(Felder).ToList();
			List<string> kopf = zeilen.FirstOrDefault() ?? new List<string>();

			if (kopf.Contains("Name") == false)
			{
				throw new FormatException("keine Spalte \"Name\".");
			}

			int name = kopf.IndexOf("Name"), klassen = kopf.IndexOf("Klassen"), boni = kopf.IndexOf("Boni");

			return zeilen.Skip(1).Select(felder => NewItem(Feld(felder, name), Feld(felder, klassen), Feld(felder, boni))).ToList();
		}

		private static List<string> Felder(string zeile)
		{
			// A field is either a quoted run, with doubled quotes as escapes, or anything up to
			// the next semicolon. Outer quotes are then stripped and the escapes undone.
			return Regex.Matches(zeile, "(?<=^|;)(\"(?:[^\"]|\"\")*\"|[^;]*)").Cast<Match>()
				.Select(feld => feld.Value.StartsWith("\"") ? feld.Value.Substring(1, feld.Value.Length - 2).Replace("\"\"", "\"") : feld.Value).ToList();
		}

		/// <summary>
		/// Returns null for a missing column (index -1) or a short row; NewItem turns that into
		/// empty text.
		/// </summary>
		private static string Feld(List<string> felder, int index)
		{
			return index >= 0 && index < felder.Count ? felder[index] : null;
		}

		public override string ToString()
		{
			return "CSV";
		}
	}
}
