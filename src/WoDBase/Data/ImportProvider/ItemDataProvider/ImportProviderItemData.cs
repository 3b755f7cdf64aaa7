/*
 * Base class for item importers. Subclasses only parse text into items; this class runs the
 * parsing, keeps the result and raises the status and completion events. Both load methods go
 * through one private Load, which turns any exception into a status message. The stored items are
 * replaced only when a load yields at least one item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using WoD.Contract;
using WoD.Objects.Items;

namespace WoD.Data.ImportProvider.ItemDataProvider
{
	public abstract class ImportProviderItemData : IImportProviderItemData
	{
		private List<Item> _items = new List<Item>();

		public event Action<string> EventLoadStatus;
		public event Action<IImportProvider> EventLoadCompleted;

		public List<Item> GetItemData()
		{
			return _items;
		}

		public void LoadDataFromFile(string[] files)
		{
			// The list is built inside the guarded delegate, so one unreadable file or parse error
			// drops the whole batch.
			Load(() => files.SelectMany(file => ReadItems(File.ReadAllText(file))).ToList());
		}

		public void LoadDataFromString(string text)
		{
			Load(() => ReadItems(text));
		}

		protected abstract List<Item> ReadItems(string text);

		/// <summary>
		/// Null inputs become empty text, and klassen is split on commas, trimmed and cleared of
		/// empties, so " a, ,b " gives [a, b].
		/// </summary>
		protected static Item NewItem(string name, string klassen, string boni)
		{
			return new Item()
			{
				Name = (name ?? string.Empty).Trim(),
				Klassen = (klassen ?? string.Empty).Split(',').Select(klasse => klasse.Trim()).Where(klasse => klasse.Length > 0).ToList(),
				Boni = (boni ?? string.Empty).Trim()
			};
		}

		private void Load(Func<List<Item>> readItems)
		{
			List<Item> items;

			try
			{
				items = readItems();
			}
			catch (Exception ex)
			{
				EventLoadStatus?.Invoke(ToString() + "-Import fehlgeschlagen: " + ex.Message);
				return;
			}

			if (items.Count == 0)
			{
				EventLoadStatus?.Invoke(ToString() + "-Import: keine Items gefunden.");
				return;
			}

			_items = items;
			EventLoadStatus?.Invoke(ToString() + "-Import: " + items.Count + " Items gelesen.");
			EventLoadCompleted?.Invoke(this);
		}
	}
}
