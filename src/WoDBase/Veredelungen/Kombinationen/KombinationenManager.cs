/*
 * Groups Veredelungen by class and pairs them up, skipping the material base classes held by
 * VeredelungsManager.
 */
using System.Linq;

using WoD.Objects.Items;
using WoD.Objects.Veredelungen;

namespace WoD.Veredelungen.Kombinationen
{
	public static class KombinationenManager
	{
		public static KombinationClassCollection GetKombinationen(ItemManager<Veredelung> veredelungen)
		{
			KombinationClassCollection collection = new KombinationClassCollection();

			// If VeredelungsManager.Init has not run, that list is empty and no class is excluded.
			foreach (string klasse in veredelungen.ClassesAvailable.Except(VeredelungsManager.VeredelungsMaterialBaseClasses))
			{
				KombinationClass kombinationClass = new KombinationClass();
				kombinationClass.Veredelungen.AddRange(veredelungen.Where(veredelung => veredelung.Klassen.Contains(klasse)));

				// Pairs are unordered and never pair an item with itself: n items give n(n-1)/2
				// pairs, so 4 give 6.
				for (int i = 0; i < kombinationClass.Veredelungen.Count; i++)
				{
					for (int j = i + 1; j < kombinationClass.Veredelungen.Count; j++)
					{
						kombinationClass.Kombinationen.Add(new Kombination() { Erste = kombinationClass.Veredelungen[i], Zweite = kombinationClass.Veredelungen[j] });
					}
				}

				// Keys cannot collide, because ClassesAvailable is distinct.
				collection.Add(klasse, kombinationClass);
			}

			return collection;
		}
	}
}
