using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.TvaRasFour
{
    /// <summary>
    /// Déclaration des retenues à la source de TVA sur les fournisseurs.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class VersementRetenueSources
    {
        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("annee")]
        public int Annee { get; set; }

        [XmlElement("periode")]
        public int Periode { get; set; }

        [XmlElement("regime")]
        public int Regime { get; set; }

        [XmlArray("fournisseurs")]
        [XmlArrayItem("Fournisseur", IsNullable = false)]
        public List<Fournisseur> Fournisseurs { get; set; } = new List<Fournisseur>();
    }

    /// <summary>
    /// Une facture fournisseur soumise à la retenue.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class Fournisseur
    {
        [XmlElement("numFacture")]
        public string NumFacture { get; set; } = string.Empty;

        [XmlElement("dateOperation", DataType = "date")]
        public DateTime DateOperation { get; set; }

        [XmlElement("ifuFournisseur")]
        public string IfuFournisseur { get; set; } = string.Empty;

        [XmlElement("refNatOpt")]
        public int RefNatOpt { get; set; }

        [XmlElement("montantHT")]
        public double MontantHT { get; set; }

        [XmlElement("tauxTva")]
        public TauxTvaType TauxTva { get; set; }

        [XmlElement("datePaiement", DataType = "date")]
        public DateTime DatePaiement { get; set; }

        [XmlElement("tauxRetenuSource")]
        public TauxRetenuType TauxRetenuSource { get; set; }
    }
}
