/*
 * Root model of the salary declaration for XmlSerializer. It holds header scalars for the fiscal
 * period, headcounts and totals, then the declarant's identity strings, then one wrapped list per
 * category of person or payment. The counts and totals are plain settable values, and nothing in
 * this class sums or counts the lists. For instance, nothing ties NbrStagiaires to
 * ListStagiaires.Count, so any agreement between them depends on the code that fills the object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Représente la déclaration des traitements et salaires.
    /// </summary>
    public class TraitementEtSalaire
    {
        /// <summary>
        /// DataType date writes only yyyy-MM-dd and drops the time. An unset value is
        /// DateTime.MinValue and is written as 0001-01-01.
        /// </summary>
        [XmlElement("exerciceFiscalDu", DataType = "date")]
        public DateTime ExerciceFiscalDu { get; set; }

        /// <summary>
        /// Set independently of ExerciceFiscalDu and Annee; nothing here checks that the two dates
        /// are in order or match the year.
        /// </summary>
        [XmlElement("exerciceFiscalAu", DataType = "date")]
        public DateTime ExerciceFiscalAu { get; set; }

        [XmlElement("annee")]
        public int Annee { get; set; }

        /// <summary>
        /// Null by default, and then XmlSerializer leaves the commune element out entirely.
        /// </summary>
        [XmlElement("commune")]
        public Commune? Commune { get; set; }

        /// <summary>
        /// This and the other counts and totals are written exactly as set, each defaulting to zero
        /// when untouched.
        /// </summary>
        [XmlElement("effectifTotal")]
        public int EffectifTotal { get; set; }

        [XmlElement("nbrPersoPermanent")]
        public int NbrPersoPermanent { get; set; }

        [XmlElement("nbrPersoOccasionnel")]
        public int NbrPersoOccasionnel { get; set; }

        [XmlElement("nbrStagiaires")]
        public int NbrStagiaires { get; set; }

        [XmlElement("totalMtRevenuBrutImposablePP")]
        public double TotalMtRevenuBrutImposablePP { get; set; }

        [XmlElement("totalMtRevenuNetImposablePP")]
        public double TotalMtRevenuNetImposablePP { get; set; }

        [XmlElement("totalMtTotalDeductionPP")]
        public double TotalMtTotalDeductionPP { get; set; }

        [XmlElement("totalMtIrPrelevePP")]
        public double TotalMtIrPrelevePP { get; set; }

        [XmlElement("totalMtBrutSommesPO")]
        public double TotalMtBrutSommesPO { get; set; }

        [XmlElement("totalIrPrelevePO")]
        public double TotalIrPrelevePO { get; set; }

        [XmlElement("totalMtBrutTraitSalaireSTG")]
        public double TotalMtBrutTraitSalaireSTG { get; set; }

        [XmlElement("totalMtBrutIndemnitesSTG")]
        public double TotalMtBrutIndemnitesSTG { get; set; }

        [XmlElement("totalMtRetenuesSTG")]
        public double TotalMtRetenuesSTG { get; set; }

        [XmlElement("totalMtRevenuNetImpSTG")]
        public double TotalMtRevenuNetImpSTG { get; set; }

        [XmlElement("totalSommePayeRTS")]
        public double TotalSommePayeRTS { get; set; }

        /// <summary>
        /// The element name is spelled exactly as given, and XML names match character for
        /// character, so changing the spelling changes the output.
        /// </summary>
        [XmlElement("totalmtAnuuelRevenuSalarial")]
        public double TotalmtAnuuelRevenuSalarial { get; set; }

        [XmlElement("totalmtAbondement")]
        public double TotalmtAbondement { get; set; }

        [XmlElement("montantPermanent")]
        public double MontantPermanent { get; set; }

        [XmlElement("montantOccasionnel")]
        public double MontantOccasionnel { get; set; }

        [XmlElement("montantStagiaire")]
        public double MontantStagiaire { get; set; }

        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("nom")]
        public string Nom { get; set; } = string.Empty;

        [XmlElement("prenom")]
        public string Prenom { get; set; } = string.Empty;

        [XmlElement("raisonSociale")]
        public string RaisonSociale { get; set; } = string.Empty;

        [XmlElement("adresse")]
        public string Adresse { get; set; } = string.Empty;

        [XmlElement("numeroCIN")]
        public string NumeroCIN { get; set; } = string.Empty;

        [XmlElement("numeroCNSS")]
        public string NumeroCNSS { get; set; } = string.Empty;

        [XmlElement("numeroCE")]
        public string NumeroCE { get; set; } = string.Empty;

        [XmlElement("numeroRC")]
        public string NumeroRC { get; set; } = string.Empty;

        [XmlElement("identifiantTP")]
        public string IdentifiantTP { get; set; } = string.Empty;

        [XmlElement("numeroFax")]
        public string NumeroFax { get; set; } = string.Empty;

        [XmlElement("numeroTelephone")]
        public string NumeroTelephone { get; set; } = string.Empty;

        [XmlElement("email")]
        public string Email { get; set; } = string.Empty;

        /// <summary>
        /// Unlike the other element names this one begins with an uppercase letter, and XML names
        /// are case-sensitive.
        /// </summary>
        [XmlElement("ReferenceDeclaration")]
        public string ReferenceDeclaration { get; set; } = string.Empty;

        // --- LISTS ---
        [XmlArray("listPersonnelPermanent")]
        [XmlArrayItem("personnelPermanent", IsNullable = false)]
        public List<PersonnelPermanent> ListPersonnelPermanent { get; set; } = new List<PersonnelPermanent>();

        /// <summary>
        /// Each list starts empty, so its wrapper element is written even with no items; setting a
        /// list to null drops its wrapper instead.
        /// </summary>
        [XmlArray("listPersonnelOccasionnel")]
        [XmlArrayItem("personnelOccasionnel", IsNullable = false)]
        public List<PersonnelOccasionnel> ListPersonnelOccasionnel { get; set; } = new List<PersonnelOccasionnel>();

        [XmlArray("listPersonnelExonere")]
        [XmlArrayItem("personnelExonere", IsNullable = false)]
        public List<PersonnelExonere> ListPersonnelExonere { get; set; } = new List<PersonnelExonere>();

        /// <summary>
        /// Kept apart from ListPersonnelExonere, with its own item type, wrapper and item names.
        /// </summary>
        [XmlArray("listPersonnelExonere5725")]
        [XmlArrayItem("personnelExonere5725", IsNullable = false)]
        public List<PersonnelExonere5725> ListPersonnelExonere5725 { get; set; } = new List<PersonnelExonere5725>();

        [XmlArray("listStagiaires")]
        [XmlArrayItem("stagiaire", IsNullable = false)]
        public List<Stagiaire> ListStagiaires { get; set; } = new List<Stagiaire>();

        [XmlArray("listBeneficiaires")]
        [XmlArrayItem("beneficiaire", IsNullable = false)]
        public List<Beneficiaire> ListBeneficiaires { get; set; } = new List<Beneficiaire>();

        [XmlArray("listBeneficiairesPlanEpargne")]
        [XmlArrayItem("beneficiairePlanEpargne", IsNullable = false)]
        public List<BeneficiairePlanEpargne> ListBeneficiairesPlanEpargne { get; set; } = new List<BeneficiairePlanEpargne>();

        /// <summary>
        /// Each versement item carries its own nested detail list, so this list produces two levels
        /// of wrapper elements.
        /// </summary>
        [XmlArray("listVersements")]
        [XmlArrayItem("versementTraitementSalaire", IsNullable = false)]
        public List<VersementTraitementSalaire> ListVersements { get; set; } = new List<VersementTraitementSalaire>();

        [XmlArray("listDoctorants")]
        [XmlArrayItem("doctorant", IsNullable = false)]
        public List<Doctorant> ListDoctorants { get; set; } = new List<Doctorant>();
    }
}
