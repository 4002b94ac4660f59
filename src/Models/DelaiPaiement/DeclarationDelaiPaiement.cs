using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.DelaiPaiement
{
    /// <summary>
    /// Représente la déclaration principale du délai de paiement.
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class DeclarationDelaiPaiement
    {
        [XmlElement("annee")]
        public int Annee { get; set; }

        [XmlElement("periode")]
        public DeclarationDelaiPaiementPeriode Periode { get; set; }

        [XmlElement("activite")]
        public DeclarationDelaiPaiementActivite Activite { get; set; }

        [XmlElement("dateJugementOuvrProc", DataType = "date")]
        public DateTime? DateJugementOuvrProc { get; set; }

        [XmlIgnore]
        public bool DateJugementOuvrProcSpecified
        {
            get { return this.DateJugementOuvrProc.HasValue; }
        }

        [XmlElement("chiffreAffaire")]
        public int ChiffreAffaire { get; set; }

        /// <summary>
        /// Identifiant fiscal de la société.
        /// </summary>
        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlArray("listeFacturesHorsDelai")]
        [XmlArrayItem("FactureHorsDelai", IsNullable = false)]
        public List<FactureHorsDelai> ListeFacturesHorsDelai { get; set; } = new List<FactureHorsDelai>();
    }
}
