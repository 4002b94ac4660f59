using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Mitenia.Edi.Models.RemuNonResid {
	[Serializable()]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(AnonymousType = true)]
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class Remuneration {
		[XmlElement("montantBrutRemuneration")]
		public double MontantBrutRemuneration { get; set; }

		[XmlElement("beneficiaire")]
		public Beneficiaire? Beneficiaire { get; set; }

		[XmlElement("tauxApplicable")]
		public TauxApplicable? TauxApplicable { get; set; }

		[XmlArray("produitsBrutsPercus", IsNullable = false)]
		[XmlArrayItem("ProduitBrutPercu", IsNullable = false)]
		public List<ProduitBrutPercu> ProduitsBrutsPercus { get; set; } = [];

		[XmlElement("convention")]
		public string Convention { get; set; } = string.Empty;
	}

	[Serializable()]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(AnonymousType = true)]
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class RetenueVersee {
		[XmlElement("montantPrincipal")]
		public double MontantPrincipal { get; set; }

		[XmlElement("montantMajoration")]
		public double MontantMajoration { get; set; }

		[XmlElement("montantPenalite")]
		public double MontantPenalite { get; set; }

		[XmlElement("numQuittance")]
		public string NumQuittance { get; set; } = string.Empty;

		[XmlElement("mois")]
		public Mois? Mois { get; set; }

		[XmlElement("dateVersement", DataType = "date")]
		public DateTime DateVersement { get; set; }
	}
}
