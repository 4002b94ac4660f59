/*
 * Turns a raw extra-field code into the enum member "Item" plus code, so code 7 becomes Item7.
 * IsKnown tests it, SetCode stores it, and the serializer writes it as code.
 */
using System;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.Liasses {
	public abstract class ExtraFieldBase<TExtraFieldCode> : IExtraField
		where TExtraFieldCode : struct, Enum {
		[XmlElement("code")]
		public TExtraFieldCode Code { get; set; }

		public static bool IsKnown(string code) {
			return Enum.IsDefined(typeof(TExtraFieldCode), $"Item{code}");
		}

		public void SetCode(string code) {
			// Throws ArgumentException for an unknown name; IsKnown checks the same name without
			// throwing.
			Code = Enum.Parse<TExtraFieldCode>($"Item{code}");
		}
	}
}
