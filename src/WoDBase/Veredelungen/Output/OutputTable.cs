/*
 * Table variant: each row becomes a tr with two td cells, and the whole block is wrapped in a
 * table marker.
 */
using System;

using WoD.Objects.Tags;

namespace WoD.Veredelungen.Output
{
	public class OutputTable : OutputList
	{
		protected override string FormatZeile(string name, string boni)
		{
			return TagManager.Tag("tr", TagManager.Tag("td", name) + TagManager.Tag("td", boni));
		}

		protected override string FormatBlock(string zeilen)
		{
			return TagManager.Tag("table", zeilen) + Environment.NewLine;
		}
	}
}
