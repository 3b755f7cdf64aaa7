/*
 * Renders combination results with neutral tag markers: each class gets a bold heading, then lines
 * for single items, pairs, or both. Rows and the block wrapper are virtual hooks that subclasses
 * can override to change the layout. TagManager.ConvertTags can turn the markers into BBCode or
 * HTML.
 */
using System;
using System.Collections.Generic;
using System.Text;

using WoD.Objects.Tags;
using WoD.Objects.Veredelungen;
using WoD.Veredelungen.Kombinationen;

namespace WoD.Veredelungen.Output
{
	public class OutputList : IOutputProvider
	{
		public string FormatKombinationen(KombinationClassCollection kombinationClasses, bool items, bool kombinationen)
		{
			StringBuilder text = new StringBuilder();

			// Classes come out in the collection's sorted key order.
			foreach (KeyValuePair<string, KombinationClass> kombinationClass in kombinationClasses)
			{
				text.Append(FormatKombinationen(kombinationClass.Value, kombinationClass.Key, items, kombinationen));
			}

			return text.ToString();
		}

		public string FormatKombinationen(KombinationClass kombinationClass, string className, bool items, bool kombinationen)
		{
			StringBuilder zeilen = new StringBuilder();

			if (items)
			{
				foreach (Veredelung veredelung in kombinationClass.Veredelungen)
				{
					zeilen.Append(FormatZeile(veredelung.Name, veredelung.Boni));
				}
			}

			if (kombinationen)
			{
				foreach (Kombination kombination in kombinationClass.Kombinationen)
				{
					// A pair row joins the names with " + " and the two Boni texts with a comma,
					// e.g. "A + B: x, y".
					zeilen.Append(FormatZeile(kombination.Erste.Name + " + " + kombination.Zweite.Name, kombination.Erste.Boni + ", " + kombination.Zweite.Boni));
				}
			}

			// The heading and block are emitted even when both flags are false and the block is
			// empty.
			return TagManager.Tag("b", className) + Environment.NewLine + FormatBlock(zeilen.ToString()) + Environment.NewLine;
		}

		protected virtual string FormatZeile(string name, string boni)
		{
			return name + ": " + boni + Environment.NewLine;
		}

		protected virtual string FormatBlock(string zeilen)
		{
			return zeilen;
		}
	}
}
