/*
 * Per-class results, keyed by class name in sorted order. Each entry holds the class's matching
 * Veredelungen and every unordered pair of them.
 */
using System.Collections.Generic;

using WoD.Objects.Veredelungen;

namespace WoD.Veredelungen.Kombinationen
{
	public class KombinationClassCollection : SortedDictionary<string, KombinationClass>
	{
	}

	public class KombinationClass
	{
		public List<Veredelung> Veredelungen { get; } = new List<Veredelung>();
		public List<Kombination> Kombinationen { get; } = new List<Kombination>();
	}

	public class Kombination
	{
		public Veredelung Erste { get; set; }
		public Veredelung Zweite { get; set; }
	}
}
