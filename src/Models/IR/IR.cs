/*
 * Record types with no behaviour that XmlSerializer reads and writes, each property bound by its
 * attribute to a lowercase element name. Strings start as string.Empty, so a property that is
 * never set is still written as an empty element, where a null string would be left out. Numeric
 * and DateTime properties have no Specified companion, so they are always written. An unset number
 * is written as 0, and an unset date as 0001-01-01, because DataType = "date" writes only the date
 * part. On reading, an absent element leaves the property at that default.
 */
using System;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR {
	/// <summary>
	/// Counts are int and amounts are double. The serializer writes doubles in invariant culture,
	/// for example 1250.5 rather than 1250,5, whatever the machine locale.
	/// </summary>
	public class Beneficiaire {
		[XmlElement("nom")]
		public string Nom { get; set; } = string.Empty;

		[XmlElement("prenom")]
		public string Prenom { get; set; } = string.Empty;

		[XmlElement("adressePersonnelle")]
		public string AdressePersonnelle { get; set; } = string.Empty;

		[XmlElement("numCNI")]
		public string NumCNI { get; set; } = string.Empty;

		[XmlElement("numCE")]
		public string NumCE { get; set; } = string.Empty;

		[XmlElement("numCNSS")]
		public string NumCNSS { get; set; } = string.Empty;

		[XmlElement("ifu")]
		public string Ifu { get; set; } = string.Empty;

		[XmlElement("organisme")]
		public string Organisme { get; set; } = string.Empty;

		[XmlElement("nbrActionsAcquises")]
		public int NbrActionsAcquises { get; set; }

		[XmlElement("nbrActionsDistribuees")]
		public int NbrActionsDistribuees { get; set; }

		[XmlElement("prixAcquisition")]
		public double PrixAcquisition { get; set; }

		[XmlElement("valeurActionAttribution")]
		public double ValeurActionAttribution { get; set; }

		[XmlElement("valeurActionLeveeOption")]
		public double ValeurActionLeveeOption { get; set; }

		[XmlElement("mtAbondement")]
		public double MtAbondement { get; set; }

		[XmlElement("nbrActionsCedees")]
		public int NbrActionsCedees { get; set; }

		[XmlElement("complementSalaire")]
		public double ComplementSalaire { get; set; }

		/// <summary>
		/// Nothing checks how these three dates relate to each other; the caller sets each one on
		/// its own.
		/// </summary>
		[XmlElement("dateAttribution", DataType = "date")]
		public DateTime DateAttribution { get; set; }

		[XmlElement("dateLeveOption", DataType = "date")]
		public DateTime DateLeveOption { get; set; }

		[XmlElement("dateCession", DataType = "date")]
		public DateTime DateCession { get; set; }
	}

	/// <summary>
	/// Repeats the identity strings of Beneficiaire and adds NumPlan and a nested commune element.
	/// Duree is a bare int with no unit attached.
	/// </summary>
	public class BeneficiairePlanEpargne {
		[XmlElement("nom")]
		public string Nom { get; set; } = string.Empty;

		[XmlElement("prenom")]
		public string Prenom { get; set; } = string.Empty;

		[XmlElement("adressePersonnelle")]
		public string AdressePersonnelle { get; set; } = string.Empty;

		[XmlElement("numCNI")]
		public string NumCNI { get; set; } = string.Empty;

		[XmlElement("numCE")]
		public string NumCE { get; set; } = string.Empty;

		[XmlElement("numPlan")]
		public string NumPlan { get; set; } = string.Empty;

		/// <summary>
		/// Commune has no initializer, so it stays null until assigned, and the serializer then
		/// leaves out the commune element entirely, unlike the empty-string defaults around it.
		/// </summary>
		[XmlElement("commune")]
		public Commune Commune { get; set; }

		[XmlElement("duree")]
		public int Duree { get; set; }

		[XmlElement("dateOuverture", DataType = "date")]
		public DateTime DateOuverture { get; set; }

		[XmlElement("mtAbondement")]
		public double MtAbondement { get; set; }

		[XmlElement("mtAnuuelRevenuSalarial")]
		public double MtAnuuelRevenuSalarial { get; set; }
	}

	/// <summary>
	/// Wraps a single code so it serializes as a commune element holding a code element. Code is
	/// required, so any object initializer that creates a Commune must set it or compilation fails.
	/// </summary>
	public class Commune {
		[XmlElement("code")]
		public required string Code { get; set; }
	}

	/// <summary>
	/// Nothing here computes or checks TotalVerse from Principal, Penalite and Majorations; each
	/// amount is written exactly as assigned.
	/// </summary>
	public class DetailPaiementTraitementSalaire {
		[XmlElement("refMoyenPaiement")]
		public RefMoyenPaiement RefMoyenPaiement { get; set; }

		[XmlElement("reference")]
		public string Reference { get; set; } = string.Empty;

		[XmlElement("totalVerse")]
		public double TotalVerse { get; set; }

		[XmlElement("principal")]
		public double Principal { get; set; }

		[XmlElement("penalite")]
		public double Penalite { get; set; }

		[XmlElement("majorations")]
		public double Majorations { get; set; }

		[XmlElement("numQuittance")]
		public string NumQuittance { get; set; } = string.Empty;

		[XmlElement("dateVersement", DataType = "date")]
		public DateTime DateVersement { get; set; }
	}

	/// <summary>
	/// Identity strings plus one gross amount; unlike the other person records it has no Ifu, no
	/// NumCNSS and no dates.
	/// </summary>
	public class Doctorant {
		[XmlElement("nom")]
		public string Nom { get; set; } = string.Empty;

		[XmlElement("prenom")]
		public string Prenom { get; set; } = string.Empty;

		[XmlElement("adressePersonnelle")]
		public string AdressePersonnelle { get; set; } = string.Empty;

		[XmlElement("numCNI")]
		public string NumCNI { get; set; } = string.Empty;

		[XmlElement("numCE")]
		public string NumCE { get; set; } = string.Empty;

		[XmlElement("mtBrutIndemnites")]
		public double MtBrutIndemnites { get; set; }
	}

	/// <summary>
	/// Pairs the refNatureElementExonere element with a MontantExonere amount, which is written as
	/// assigned with no sign or range check.
	/// </summary>
	public class ElementExonerePP {
		[XmlElement("refNatureElementExonere")]
		public RefNatureElementExonere RefNatureElementExonere { get; set; }

		[XmlElement("montantExonere")]
		public double MontantExonere { get; set; }
	}

	/// <summary>
	/// Gross, taxable and net amounts sit side by side, and none is derived from another.
	/// MtRevenuNetImposable is not computed from the other amounts, so each one has to be assigned
	/// explicitly.
	/// </summary>
	public class PersonnelExonere {
		[XmlElement("nom")]
		public string Nom { get; set; } = string.Empty;

		[XmlElement("prenom")]
		public string Prenom { get; set; } = string.Empty;

		[XmlElement("adressePersonnelle")]
		public string AdressePersonnelle { get; set; } = string.Empty;

		[XmlElement("numCNI")]
		public string NumCNI { get; set; } = string.Empty;

		[XmlElement("numCE")]
		public string NumCE { get; set; } = string.Empty;

		[XmlElement("numCNSS")]
		public string NumCNSS { get; set; } = string.Empty;

		[XmlElement("ifu")]
		public string Ifu { get; set; } = string.Empty;

		[XmlElement("periode")]
		public int Periode { get; set; }

		[XmlElement("dateRecrutement", DataType = "date")]
		public DateTime DateRecrutement { get; set; }

		[XmlElement("mtBrutTraitementSalaire")]
		public double MtBrutTraitementSalaire { get; set; }

		[XmlElement("mtIndemniteArgentNature")]
		public double MtIndemniteArgentNature { get; set; }

		[XmlElement("mtIndemniteFraisPro")]
		public double MtIndemniteFraisPro { get; set; }

		[XmlElement("mtRevenuBrutImposable")]
		public double MtRevenuBrutImposable { get; set; }

		[XmlElement("mtRetenuesOperees")]
		public double MtRetenuesOperees { get; set; }

		[XmlElement("mtRevenuNetImposable")]
		public double MtRevenuNetImposable { get; set; }
	}

	/// <summary>
	/// Has every property of PersonnelExonere plus DateNaissance and DatePerteEmploi. The two
	/// classes share no base type, so a property added to one is not added to the other.
	/// </summary>
	public class PersonnelExonere5725 {
		[XmlElement("nom")]
		public string Nom { get; set; } = string.Empty;

		[XmlElement("prenom")]
		public string Prenom { get; set; } = string.Empty;

		[XmlElement("adressePersonnelle")]
		public string AdressePersonnelle { get; set; } = string.Empty;

		[XmlElement("numCNI")]
		public string NumCNI { get; set; } = string.Empty;

		[XmlElement("numCE")]
		public string NumCE { get; set; } = string.Empty;

		[XmlElement("numCNSS")]
		public string NumCNSS { get; set; } = string.Empty;

		[XmlElement("ifu")]
		public string Ifu { get; set; } = string.Empty;

		[XmlElement("dateRecrutement", DataType = "date")]
		public DateTime DateRecrutement { get; set; }

		[XmlElement("dateNaissance", DataType = "date")]
		public DateTime DateNaissance { get; set; }

		[XmlElement("datePerteEmploi", DataType = "date")]
		public DateTime DatePerteEmploi { get; set; }

		[XmlElement("mtBrutTraitementSalaire")]
		public double MtBrutTraitementSalaire { get; set; }

		[XmlElement("mtIndemniteArgentNature")]
		public double MtIndemniteArgentNature { get; set; }

		[XmlElement("mtIndemniteFraisPro")]
		public double MtIndemniteFraisPro { get; set; }

		[XmlElement("mtRevenuBrutImposable")]
		public double MtRevenuBrutImposable { get; set; }

		[XmlElement("mtRetenuesOperees")]
		public double MtRetenuesOperees { get; set; }

		[XmlElement("mtRevenuNetImposable")]
		public double MtRevenuNetImposable { get; set; }

		[XmlElement("periode")]
		public int Periode { get; set; }
	}

	/// <summary>
	/// MtBrutSommes and IrPreleve are independent doubles, and neither is derived from the other.
	/// Profession is free text with no fixed set of values.
	/// </summary>
	public class PersonnelOccasionnel {
		[XmlElement("nom")]
		public string Nom { get; set; } = string.Empty;

		[XmlElement("prenom")]
		public string Prenom { get; set; } = string.Empty;

		[XmlElement("adressePersonnelle")]
		public string AdressePersonnelle { get; set; } = string.Empty;

		[XmlElement("numCNI")]
		public string NumCNI { get; set; } = string.Empty;

		[XmlElement("numCE")]
		public string NumCE { get; set; } = string.Empty;

		[XmlElement("ifu")]
		public string Ifu { get; set; } = string.Empty;

		[XmlElement("profession")]
		public string Profession { get; set; } = string.Empty;

		[XmlElement("mtBrutSommes")]
		public double MtBrutSommes { get; set; }

		[XmlElement("irPreleve")]
		public double IrPreleve { get; set; }
	}
}
