/*
 * Formats combination results as text, for all classes or a single class, with flags for items and
 * pairs.
 */
using WoD.Veredelungen.Kombinationen;

namespace WoD.Veredelungen.Output
{
	public interface IOutputProvider
	{
		string FormatKombinationen(KombinationClassCollection kombinationClasses, bool items, bool kombinationen);
		string FormatKombinationen(KombinationClass kombinationClass, string className, bool items, bool kombinationen);
	}
}
