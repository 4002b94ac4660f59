using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.RemuNonResid {
	/// <summary>
	/// Mois de la retenue, écrit sous forme de numéro (1 à 12).
	/// </summary>
	[Serializable()]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(AnonymousType = true)]
	public enum Mois {
		[XmlEnum("1")]
		Janvier = 1,

		[XmlEnum("2")]
		Fevrier = 2,

		[XmlEnum("3")]
		Mars = 3,

		[XmlEnum("4")]
		Avril = 4,

		[XmlEnum("5")]
		Mai = 5,

		[XmlEnum("6")]
		Juin = 6,

		[XmlEnum("7")]
		Juillet = 7,

		[XmlEnum("8")]
		Aout = 8,

		[XmlEnum("9")]
		Septembre = 9,

		[XmlEnum("10")]
		Octobre = 10,

		[XmlEnum("11")]
		Novembre = 11,

		[XmlEnum("12")]
		Decembre = 12,
	}
}
