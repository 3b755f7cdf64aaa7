/*
 * Item list that reports each distinct Klassen entry across its items, sorted and recomputed on
 * every read.
 */
using System.Collections.Generic;
using System.Linq;

namespace WoD.Objects.Items
{
	public class ItemManager<T> : List<T> where T : Item
	{
		public IEnumerable<string> ClassesAvailable
		{
			get
			{
				return this.SelectMany(item => item.Klassen).Distinct().OrderBy(klasse => klasse);
			}
		}

		public void AddItem(IEnumerable<T> items)
		{
			AddRange(items);
		}
	}
}
