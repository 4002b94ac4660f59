/*
 * Maps one permanent employee onto XML element names for XmlSerializer: amounts are doubles,
 * counts are ints, reference codes are nested objects, and exempted elements form a wrapped list.
 * The two dates are held in XmlIgnore'd nullable DateTime properties. The serializer sees them
 * only through string properties computed from those dates.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Représente un salarié du personnel permanent.
    /// </summary>
    public class PersonnelPermanent
    {
   
        [XmlElement("mtBrutTraitementSalaire")]
        public double MtBrutTraitementSalaire { get; set; }

        [XmlElement("periode")]
        public int Periode { get; set; }

        [XmlElement("mtExonere")]
        public double MtExonere { get; set; }

        
        [XmlElement("mtEcheances")]
        public double MtEcheances { get; set; }

        [XmlElement("nbrReductions")]
        public int NbrReductions { get; set; }

        [XmlElement("mtIndemnite")]
        public double MtIndemnite { get; set; }

        [XmlElement("mtAvantages")]
        public double MtAvantages { get; set; }

        [XmlElement("mtRevenuBrutImposable")]
        public double MtRevenuBrutImposable { get; set; }

        [XmlElement("mtFraisProfess")]
        public double MtFraisProfess { get; set; }


        
        [XmlElement("mtCotisationAssur")]
        public double MtCotisationAssur { get; set; }

        [XmlElement("mtAutresRetenues")]
        public double MtAutresRetenues { get; set; }

        [XmlElement("mtRevenuNetImposable")]
        public double MtRevenuNetImposable { get; set; }

        [XmlElement("mtTotalDeduction")]
        public double MtTotalDeduction { get; set; }

        [XmlElement("irPreleve")]
        public double IrPreleve { get; set; }

        [XmlElement("casSportif")]
        public bool CasSportif { get; set; }

        /// <summary>
        /// Not initialized, so it stays null unless set, and XmlSerializer then leaves the
        /// refSituationFamiliale element out; the same holds for RefTaux below.
        /// </summary>
        [XmlElement("refSituationFamiliale")]
        public RefSituationFamiliale RefSituationFamiliale { get; set; }

        [XmlElement("refTaux")]
        public RefTaux RefTaux { get; set; }

        [XmlElement("salaireBaseAnnuel")]
        public double SalaireBaseAnnuel { get; set; }

        /// <summary>
        /// Holds the permit date for code; the XML carries it only through DatePermis.
        /// </summary>
        [XmlIgnore]
        public DateTime? DatePermisEdit { get; set; }

        [XmlElement("datePermis")]
        public string DatePermis { 
            get 
            {
                // A null date gives an empty string, so the element is still written, only empty.
                // For example, 5 March 2024 gives "2024-03-05".
                return DatePermisEdit?.ToString("yyyy-MM-dd") ?? string.Empty;;
            } 
            // XmlSerializer only writes public properties that have a setter, so this empty setter
            // keeps the element in the output. A value read back from XML is dropped, which leaves
            // DatePermisEdit null after deserializing.
            set {}
        }

        [XmlIgnore]
        public DateTime? DateAutorisationEdit { get; set; }

        [XmlElement("dateAutorisation")]
        public string dateAutorisation
        {
            get
            {
                // Same conversion as DatePermis: null gives an empty element, otherwise the date
                // is written as yyyy-MM-dd. The empty setter below serves the same serializer
                // requirement.
                return DateAutorisationEdit?.ToString("yyyy-MM-dd") ?? string.Empty;
            }
            set {}    
        }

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

        [XmlElement("numPPR")]
        public string NumPPR { get; set; } = string.Empty;

        [XmlElement("numMatricule")]
        public string NumMatricule { get; set; } = string.Empty;

        /// <summary>
        /// The list starts empty, so an empty listElementsExonere wrapper is still written when
        /// there are no items.
        /// </summary>
        [XmlArray("listElementsExonere")]
        [XmlArrayItem("elementExonerePP", IsNullable = false)]
        public List<ElementExonerePP> ListElementsExonere { get; set; } = new List<ElementExonerePP>();
    }
}
