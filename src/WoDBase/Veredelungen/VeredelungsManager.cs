/*
 * Picks items whose Klassen contain one of the two configured material names and wraps each as a
 * Veredelung of the matching kind, filtered by the requested flags. Init copies the names from
 * ConfigManager, so ConfigManager.Load must come first.
 */
using System.Collections.Generic;

using WoD.Config;
using WoD.Objects.Items;
using WoD.Objects.Veredelungen;

namespace WoD.Veredelungen
{
	public static class VeredelungsManager
	{
		public static List<string> VeredelungsMaterialBaseClasses { get; private set; } = new List<string>();

		public static void Init()
		{
			VeredelungsMaterialBaseClasses = new List<string>() { ConfigManager.VeredelungsMaterial, ConfigManager.VeredelungsMaterialMeisterlich };
		}

		public static ItemManager<Veredelung> GetItems(ItemManager<Item> items, VeredelungsType types)
		{
			ItemManager<Veredelung> veredelungen = new ItemManager<Veredelung>();

			foreach (Item item in items)
			{
				VeredelungsType type;

				// An item carrying both names counts as Meisterlich.
				if (item.Klassen.Contains(ConfigManager.VeredelungsMaterialMeisterlich))
				{
					type = VeredelungsType.Meisterlich;
				}
				else if (item.Klassen.Contains(ConfigManager.VeredelungsMaterial))
				{
					type = VeredelungsType.Normal;
				}
				else
				{
					continue;
				}

				// Keeps the item only if its kind's bit is set in types, so Normal|Meisterlich
				// keeps both kinds.
				if ((types & type) == type)
				{
					veredelungen.Add(new Veredelung(item, type));
				}
			}

			return veredelungen;
		}
	}
}
