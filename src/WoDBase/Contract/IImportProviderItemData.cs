/*
 * Adds access to the items kept by the last successful load.
 */
using System.Collections.Generic;

using WoD.Objects.Items;

namespace WoD.Contract
{
	public interface IImportProviderItemData : IImportProvider
	{
		List<Item> GetItemData();
	}
}
