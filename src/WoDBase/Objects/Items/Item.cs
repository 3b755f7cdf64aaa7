/*
 * Plain item record with Name, the Klassen list and Boni text.
 */
using System.Collections.Generic;

namespace WoD.Objects.Items
{
	public class Item
	{
		public string Name { get; set; }
		public List<string> Klassen { get; set; } = new List<string>();
		public string Boni { get; set; }
	}
}
