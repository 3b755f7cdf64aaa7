/*
 * Reads items from every item element at any depth, using its name, klassen and boni children; a
 * missing child gives an empty value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using WoD.Objects.Items;

namespace WoD.Data.ImportProvider.ItemDataProvider
{
	public class ImportProviderItemDataXml : ImportProviderItemData
	{
		protected override List<Item> ReadItems(string text)
		{
			return XDocument.Parse(text).Descendants("item").Select(item => NewItem((string)item.Element("name"), (string)item.Element("klassen"), (string)item.Element("boni"))).ToList();
		}

		public override string ToString()
		{
			return "XML";
		}
	}
}
