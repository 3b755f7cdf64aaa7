/*
 * Reads two material class names from WoDConfig.xml in the application folder into static
 * properties. Load must run before anything reads them.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace WoD.Config
{
	public static class ConfigManager
	{
		public static string VeredelungsMaterial { get; private set; }
		public static string VeredelungsMaterialMeisterlich { get; private set; }

		public static void Load()
		{
			XElement config = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WoDConfig.xml"));

			// A missing element casts to null, so the property becomes null instead of throwing.
			VeredelungsMaterial = (string)config.Element("VeredelungsMaterial");
			VeredelungsMaterialMeisterlich = (string)config.Element("VeredelungsMaterialMeisterlich");
		}
	}
}
