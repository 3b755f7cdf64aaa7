/*
 * Builds text with neutral {tag} markers, then converts the known markers to BBCode or HTML
 * brackets.
 */
using System;
using System.Net;

namespace WoD.Objects.Tags
{
	public enum TagCode
	{
		BBCode,
		HTML
	}

	public static class TagManager
	{
		private static readonly string[] Tags = { "b", "table", "tr", "td" };

		public static string Tag(string tag, string text)
		{
			return "{" + tag + "}" + text + "{/" + tag + "}";
		}

		public static string ConvertTags(string text, TagCode code)
		{
			string open = "[", close = "]";

			if (code == TagCode.HTML)
			{
				open = "<";
				close = ">";
				// Encoding runs before the replacement, so the inserted angle brackets stay
				// unescaped. Braces pass through encoding, and unknown {tags} stay literal.
				text = WebUtility.HtmlEncode(text).Replace(Environment.NewLine, "<br />" + Environment.NewLine);
			}

			foreach (string tag in Tags)
			{
				text = text.Replace("{" + tag + "}", open + tag + close).Replace("{/" + tag + "}", open + "/" + tag + close);
			}

			return text;
		}
	}
}
