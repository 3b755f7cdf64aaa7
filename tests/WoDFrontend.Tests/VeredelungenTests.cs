/*
 * Tests which items count as Veredelungen and how they are listed. The class list keeps only
 * Veredelung classes, and the quality filter is reapplied to the last import. Combinations pair
 * distinct items of one class. A last test calls VeredelungsManager directly, without a form, to
 * check how the masterly class and the type flags are handled.
 */
using System.Linq;

using WoD.Config;
using WoD.Frontend.Forms;
using WoD.Objects.Items;
using WoD.Objects.Veredelungen;
using WoD.Veredelungen;
using Xunit;

namespace WoD.Frontend.Tests
{
	public class VeredelungenTests
	{
		[Fact]
		public void ClassListHoldsVeredelungClassesOnly()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				TestForm.Import(form, TestForm.Xml);

				// "Alle Klassen" comes first. Veredelungsmaterial, meisterliches
				// Veredelungsmaterial and Trank are material or item classes, not target classes,
				// and are left out.
				Assert.Equal(new[] { "Alle Klassen", "Lederkleidung", "Stoffkleidung" }, TestForm.Entries(form, "cmbVeredelungenKlassen"));
				Assert.DoesNotContain("Heiltrank", TestForm.Output(form));
			}
		}

		[Fact]
		public void QualityListFiltersLastImport()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				TestForm.Select(form, "cmbVeredelungsType", "meisterlich");
				// With no import yet, choosing a filter leaves the output empty.
				Assert.Equal(string.Empty, TestForm.Output(form));

				TestForm.Import(form, TestForm.Xml);
				Assert.Contains("goldenes", TestForm.Output(form));
				Assert.DoesNotContain("rotes", TestForm.Output(form));

				// Changing the filter rewrites the output from the stored import without a new
				// import.
				TestForm.Select(form, "cmbVeredelungsType", "normal");
				Assert.Contains("rotes", TestForm.Output(form));
				Assert.DoesNotContain("goldenes", TestForm.Output(form));

				TestForm.Select(form, "cmbVeredelungsType", "alle");
				Assert.Contains("rotes", TestForm.Output(form));
				Assert.Contains("goldenes", TestForm.Output(form));
			}
		}

		[Fact]
		public void KombinationenPairTwoDifferentVeredelungenOfAClass()
		{
			using (WoDFrontend form = new WoDFrontend())
			{
				TestForm.Import(form, TestForm.Xml);

				TestForm.Select(form, "cmbVeredelungenKlassen", "Lederkleidung");
				// The three Lederkleidung items give 3 choose 2 = 3 pairs, each written once and
				// in item order, never pairing an item with itself.
				Assert.Equal(new[] { "rotes Lederband + blaues Lederband: +1 Stärke, +1 Geschicklichkeit", "rotes Lederband + goldenes Lederband: +1 Stärke, +2 Stärke", "blaues Lederband + goldenes Lederband: +1 Geschicklichkeit, +2 Stärke" },
					TestForm.Output(form).Split('\n').Select(zeile => zeile.Trim()).Where(zeile => zeile.Contains(" + ")));

				TestForm.Select(form, "cmbVeredelungenKlassen", "Stoffkleidung");
				// Only blaues Lederband has Stoffkleidung, so no pair can form.
				Assert.DoesNotContain(" + ", TestForm.Output(form));
			}
		}

		[Fact]
		public void MasterlyBaseClassWinsAndFlagsFilter()
		{
			// Config and manager are set up by hand here because no form is created to do it.
			ConfigManager.Load();
			VeredelungsManager.Init();
			ItemManager<Item> items = new ItemManager<Item>();
			// The Klassen initializer adds both the plain and the masterly material class, so both
			// could apply.
			items.AddItem(new[] { new Item() { Name = "beides", Klassen = { "Veredelungsmaterial", "meisterliches Veredelungsmaterial", "Schild" } } });

			// With both flags allowed, the item is typed Meisterlich: the masterly class wins over
			// the plain one.
			Assert.Equal(VeredelungsType.Meisterlich, VeredelungsManager.GetItems(items, VeredelungsType.Normal | VeredelungsType.Meisterlich).Single().VeredelungsType);
			// Asking for Normal only returns nothing, because the item was typed Meisterlich.
			Assert.Empty(VeredelungsManager.GetItems(items, VeredelungsType.Normal));
		}
	}
}
