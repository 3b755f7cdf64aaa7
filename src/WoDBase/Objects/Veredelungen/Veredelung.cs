/*
 * Item tagged with its material kind. The constructor copies the fields but shares the source
 * item's Klassen list.
 */
using WoD.Objects.Items;

namespace WoD.Objects.Veredelungen
{
	public class Veredelung : Item
	{
		public Veredelung(Item item, VeredelungsType type)
		{
			Name = item.Name;
			Klassen = item.Klassen;
			Boni = item.Boni;
			VeredelungsType = type;
		}

		public VeredelungsType VeredelungsType { get; private set; }
	}
}
