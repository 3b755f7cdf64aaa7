/*
 * Flag values for the two material kinds, so a filter can combine both, plus a named selection for
 * display.
 */
using System;

namespace WoD.Objects.Veredelungen
{
	[Flags]
	public enum VeredelungsType
	{
		Normal = 1,
		Meisterlich = 2
	}

	public class VeredelungsTypeClass
	{
		public string Name { get; set; }
		public VeredelungsType Types { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
