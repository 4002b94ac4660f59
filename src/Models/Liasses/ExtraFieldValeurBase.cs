/*
 * Pairs one extra field with its string value. Init creates a fresh TExtraField, sets its code,
 * then stores the value, and until Init runs, ExtraField is null and its element is omitted.
 */
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.Liasses {
	public abstract class ExtraFieldValeurBase<TExtraField> : IExtraFieldValeur
		where TExtraField : class, IExtraField, new() {
		[XmlElement("extraField", IsNullable = false)]
		public TExtraField ExtraField { get; set; }

		[XmlElement("valeur")]
		public string Valeur { get; set; } = string.Empty;

		public void Init(string code, string valeur) {
			ExtraField = new();
			// If SetCode throws, ExtraField has already been replaced by the new instance while
			// Valeur keeps its old content.
			ExtraField.SetCode(code);
			Valeur = valeur;
		}
	}
}
