/*
 * Maps one intern onto XML element names: four amounts, an int periode and identity strings. The
 * strings default to empty rather than null, so XmlSerializer writes each of their elements even
 * when unset, and numeric values are always written, defaulting to zero.
 */
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Représente un stagiaire.
    /// </summary>
    public class Stagiaire
    {
      
        [XmlElement("mtBrutTraitementSalaire")]
        public double MtBrutTraitementSalaire { get; set; }

        [XmlElement("mtBrutIndemnites")]
        public double MtBrutIndemnites { get; set; }

        [XmlElement("mtRetenues")]
        public double MtRetenues { get; set; }

        /// <summary>
        /// Stored as set; nothing here computes it from the three amounts above.
        /// </summary>
        [XmlElement("mtRevenuNetImposable")]
        public double MtRevenuNetImposable { get; set; }

        [XmlElement("periode")]
        public int Periode { get; set; }    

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
    }
}
