using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Mitenia.Edi.Models.RemuNonResid {
	/// <summary>
	/// Déclaration des retenues à la source sur les rémunérations versées à des non-résidents.
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(AnonymousType = true)]
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class DeclarationRASnonResident {
		[XmlElement("identifiantFiscal")]
		public string IdentifiantFiscal { get; set; } = string.Empty;

		[XmlElement("exerciceFiscalDu", DataType = "date")]
		public DateTime ExerciceFiscalDu { get; set; }

		[XmlElement("exerciceFiscalAu", DataType = "date")]
		public DateTime ExerciceFiscalAu { get; set; }

		[XmlElement("montantTotalRemuneration")]
		public double MontantTotalRemuneration { get; set; }

		[XmlElement("montantRetenues")]
		public double MontantRetenues { get; set; }

		[XmlArray("retenuesVersees")]
		[XmlArrayItem("RetenueVersee", IsNullable = false)]
		public List<RetenueVersee> RetenuesVersees { get; set; } = [];

		[XmlArray("remunerations")]
		[XmlArrayItem("Remuneration", IsNullable = false)]
		public List<Remuneration> Remunerations { get; set; } = [];
	}

	[Serializable()]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(AnonymousType = true)]
	public class Beneficiaire {
		[XmlElement("raisonSociale")]
		public string RaisonSociale { get; set; } = string.Empty;

		[XmlElement("adresse")]
		public string Adresse { get; set; } = string.Empty;

		[XmlElement("ville")]
		public string Ville { get; set; } = string.Empty;

		[XmlElement("pays")]
		public string Pays { get; set; } = string.Empty;

		[XmlElement("adresseMaroc")]
		public string AdresseMaroc { get; set; } = string.Empty;

		[XmlElement("identifiantFiscal")]
		public string IdentifiantFiscal { get; set; } = string.Empty;
	}

	/// <summary>
	/// Nature du produit brut perçu (identifiant du référentiel).
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(AnonymousType = true)]
	public class ProduitBrutPercu {
		[XmlElement("id")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Taux applicable (identifiant du référentiel).
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(AnonymousType = true)]
	public class TauxApplicable {
		[XmlElement("id")]
		public int Id { get; set; }
	}
}
