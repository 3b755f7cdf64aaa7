/*
 * Runs the Veredelungen tool. The constructor loads the config and fills the import control, the
 * output-provider list and the type filter. When an import completes, its item data is filtered by
 * the chosen type into a Veredelung set and grouped into combinations, and the class list is
 * rebuilt. Selecting a class, checkbox or output tab formats the chosen class (or all classes) and
 * shows it as BBCode text or as an HTML page. Calls that may come from other threads are passed to
 * the UI thread with Invoke.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using WoD.Config;
using WoD.Contract;
using WoD.Data.ImportProvider.ItemDataProvider;
using WoD.Objects.Items;
using WoD.Objects.Tags;
using WoD.Objects.Veredelungen;
using WoD.Veredelungen;
using WoD.Veredelungen.Kombinationen;

namespace WoD.Frontend.Forms
{
	public partial class WoDFrontend : Form
	{
		#region Veredelung Fields

		/// <summary>
		/// Holds the last completed import so a change of type filter can rebuild from it. It stays
		/// null until the first import, and until then cmbVeredelungsType_SelectedIndexChanged does
		/// nothing.
		/// </summary>
		private IImportProvider _veredelungenImportProvider = null;
		private ItemManager<Veredelung> _veredelungenManager = new ItemManager<Veredelung>();
		private ItemManager<Item> _veredelungenItemManager = new ItemManager<Item>();
		private KombinationClassCollection _veredelungenKombinationCollection = new KombinationClassCollection();
		/// <summary>
		/// First entry of the class list. VeredelungenRefreshData compares the selected text with
		/// it to choose between formatting the whole collection and formatting one class.
		/// </summary>
		private string _veredelungenKlassenAlle = "Alle Klassen";

		#endregion

		public WoDFrontend()
		{
			InitializeComponent();

			ConfigManager.Load();

			LoadVeredelungsData();
		}

		#region Misc

		private void LoadVeredelungsData()
		{
			WoD.Veredelungen.VeredelungsManager.Init();

			importVeredelungenControl.AddImportProvider<ImportProviderItemDataXml>(new ImportProviderItemDataXml());
			importVeredelungenControl.AddImportProvider<ImportProviderItemDataCSV>(new ImportProviderItemDataCSV());

			cmbVeredelungenAusgabeProvider.Items.Add(new WoD.Veredelungen.Output.OutputList());
			cmbVeredelungenAusgabeProvider.Items.Add(new WoD.Veredelungen.Output.OutputTable());
			// The provider combo is hidden, so this selection fixes OutputList as the formatter
			// used by VeredelungenRefreshData.
			cmbVeredelungenAusgabeProvider.SelectedIndex = 0;

			// Types is a flag set, so "alle" combines both flags. Selecting index 0 below fires
			// cmbVeredelungsType_SelectedIndexChanged, which does nothing while no import exists.
			cmbVeredelungsType.Items.Add(new VeredelungsTypeClass() { Name = "alle", Types = VeredelungsType.Normal | VeredelungsType.Meisterlich });
			cmbVeredelungsType.Items.Add(new VeredelungsTypeClass() { Name = "meisterlich", Types = VeredelungsType.Meisterlich });
			cmbVeredelungsType.Items.Add(new VeredelungsTypeClass() { Name = "normal", Types = VeredelungsType.Normal });
			cmbVeredelungsType.SelectedIndex = 0;

			// Overrides the smaller MaxLength set by the designer.
			txtVeredelungenAusgabe.MaxLength = Int32.MaxValue;
			txtVeredelungenAusgabe.KeyDown += new KeyEventHandler(WoDFrontendHelper.TextBox_KeyDown);
		}

		private void SetStatusText(string text)
		{
			// Off the form's thread, Invoke runs the update on the UI thread and waits for it. The
			// return stops the label from being set twice.
			if (this.InvokeRequired == true)
			{
				this.Invoke(new Action<string>(this.SetStatusTextInternal), text);
				return;
			}

			SetStatusTextInternal(text);
		}

		private void SetStatusTextInternal(string text)
		{
			statusStripMainText.Text = text;
		}

		private void WoDFrontend_FormClosed(object sender, FormClosedEventArgs e)
		{
			HtmlHelper.CleanTempData();
		}

		#endregion

		#region Veredelungen

		private void VeredelungenRefreshData()
		{
			// The class list is only filled by VeredelungenLoadDataInternal, so checkbox or tab
			// changes before an import produce no output.
			if (cmbVeredelungenKlassen.SelectedItem != null)
			{
				string text = string.Empty;

				if (cmbVeredelungenKlassen.SelectedItem.ToString() == _veredelungenKlassenAlle)
				{
					text = ((WoD.Veredelungen.Output.IOutputProvider)cmbVeredelungenAusgabeProvider.SelectedItem).FormatKombinationen(_veredelungenKombinationCollection, chkVeredelungenItems.Checked, chkVeredelungenKombinationen.Checked);
				}
				else
				{
					text = ((WoD.Veredelungen.Output.IOutputProvider)cmbVeredelungenAusgabeProvider.SelectedItem).FormatKombinationen(_veredelungenKombinationCollection[cmbVeredelungenKlassen.SelectedItem.ToString()], cmbVeredelungenKlassen.SelectedItem.ToString(), chkVeredelungenItems.Checked, chkVeredelungenKombinationen.Checked);
				}

				// Only the visible output tab is rendered. Switching tabs calls this method again,
				// so the other view is built on demand.
				if (tabVeredelungenAusgabe.SelectedTab == tabVeredelungenAusgabePageBBCode)
				{
					txtVeredelungenAusgabe.Text = TagManager.ConvertTags(text, TagCode.BBCode);
				}
				else if (tabVeredelungenAusgabe.SelectedTab == tabVeredelungenAusgabePageHtml)
				{
					// The converted HTML is written into the named template file, and the browser
					// then opens that file's path as a URI.
					var filePath = HtmlHelper.SaveToHtmlPage("TemplateVeredelungen.htm", TagManager.ConvertTags(text, TagCode.HTML));

					webBrowserVeredelungen.Navigate(new Uri(filePath));
				}
			}
		}

		private void VeredelungenLoadData(IImportProvider prov)
		{
			if (this.InvokeRequired == true)
			{
				this.Invoke(new Action<IImportProvider>(this.VeredelungenLoadDataInternal), prov);
				return;
			}

			VeredelungenLoadDataInternal(prov);
		}

		private void VeredelungenLoadDataInternal(IImportProvider prov)
		{
			tabTools.SelectedTab = tabToolsPageVeredelungen;
			tabVeredelungen.SelectedTab = tabVeredelungenPageAusgabe;

			_veredelungenImportProvider = prov;

			// Clearing first keeps a reload after a type change from piling items onto those of
			// the earlier load.
			_veredelungenItemManager.Clear();
			_veredelungenItemManager.AddItem((prov as IImportProviderItemData).GetItemData());
			// The type filter is applied only here, so a new type needs a full reload;
			// cmbVeredelungsType_SelectedIndexChanged performs it.
			_veredelungenManager = WoD.Veredelungen.VeredelungsManager.GetItems(_veredelungenItemManager, (cmbVeredelungsType.SelectedItem as VeredelungsTypeClass).Types);

			_veredelungenKombinationCollection = KombinationenManager.GetKombinationen(_veredelungenManager);

			cmbVeredelungenKlassen.Items.Clear();
			cmbVeredelungenKlassen.Items.Add(_veredelungenKlassenAlle);

			foreach (string item in _veredelungenManager.ClassesAvailable)
			{
				// skip all Material Classes
				if (VeredelungsManager.VeredelungsMaterialBaseClasses.Contains(item) == false)
				{
					cmbVeredelungenKlassen.Items.Add(item);
				}
			}

			// The list was just cleared, so moving from -1 to 0 fires
			// cmbVeredelungenKlassen_SelectedIndexChanged, which renders the first output.
			cmbVeredelungenKlassen.SelectedIndex = 0;

			tabVeredelungen.SelectedTab = tabVeredelungenPageAusgabe;
		}

		#region Veredelungen Events

		private void cmbVeredelungenKlassen_SelectedIndexChanged(object sender, EventArgs e)
		{
			VeredelungenRefreshData();
		}

		private void cmbVeredelungsType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_veredelungenImportProvider != null)
			{
				// This handler runs on the UI thread, so it calls the internal method directly
				// instead of going through Invoke.
				VeredelungenLoadDataInternal(_veredelungenImportProvider);
			}
		}

		private void chkVeredelungen_CheckedChanged(object sender, EventArgs e)
		{
			VeredelungenRefreshData();
		}

		private void importVeredelungen_EventImportCompleted(IImportProvider prov)
		{
			VeredelungenLoadData(prov);
		}

		private void importVeredelungen_EventImportTextChanged(string text)
		{
			// Picks the provider from the pasted text: an item tag selects XML, and a quoted
			// "Name" header selects CSV. For XML, every minus sign followed by a line break is
			// removed from the text.
			if (text.Contains("<item>"))
			{
				importVeredelungenControl.SetImportProviderTo(typeof(ImportProviderItemDataXml));

				if (text.Contains("−" + Environment.NewLine))
				{
					importVeredelungenControl.CurrentText = text.Replace("−" + Environment.NewLine, string.Empty);
				}
			}
			else if (text.Contains("\"Name\""))
			{
				importVeredelungenControl.SetImportProviderTo(typeof(ImportProviderItemDataCSV));
			}
		}

		private void importVeredelungen_EventImportStatus(string obj)
		{
			SetStatusText(obj);
		}

		private void tabVeredelungenAusgabe_SelectedIndexChanged(object sender, EventArgs e)
		{
			VeredelungenRefreshData();
		}

		#endregion
		#endregion
	}
}
