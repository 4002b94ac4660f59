/*
 * Maps a raw code to the enum member named "Item" plus that code, so code 12 becomes Item12.
 * IsKnown tests the code, and SetCode stores it.
 */
using System;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.Liasses {
	public abstract class CelluleBase<TCodeEdi> : ICellule
		where TCodeEdi : struct, Enum {
		[XmlElement("codeEdi")]
		public TCodeEdi CodeEdi { get; set; }

		public static bool IsKnown(string code) {
			return Enum.IsDefined(typeof(TCodeEdi), $"Item{code}");
		}

		public void SetCode(string code) {
			// Enum.Parse throws ArgumentException for a name no member has, so unchecked codes
			// should go through IsKnown first.
			CodeEdi = Enum.Parse<TCodeEdi>($"Item{code}");
		}
	}
}
