using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.Tva
{
    /// <summary>
    /// Relevé des déductions de TVA.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class DeclarationReleveDeduction
    {
        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("annee")]
        public int Annee { get; set; }

        [XmlElement("periode")]
        public int Periode { get; set; }

        [XmlElement("regime")]
        public int? Regime { get; set; }

        [XmlIgnore]
        public bool RegimeSpecified
        {
            get { return this.Regime.HasValue; }
        }

        [XmlArray("releveDeductions")]
        [XmlArrayItem("Rd", IsNullable = false)]
        public List<Rd> ReleveDeductions { get; set; } = new List<Rd>();
    }

    /// <summary>
    /// Une ligne (facture) du relevé des déductions.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class Rd
    {
        [XmlElement("ordre")]
        public int Ordre { get; set; }

        [XmlElement("numero")]
        public string Numero { get; set; } = string.Empty;

        [XmlElement("date", DataType = "date")]
        public DateTime Date { get; set; }

        [XmlElement("designation")]
        public string Designation { get; set; } = string.Empty;

        [XmlElement("montant")]
        public double Montant { get; set; }

        [XmlElement("tauxTva")]
        public double TauxTva { get; set; }

        [XmlElement("tva")]
        public double Tva { get; set; }

        [XmlElement("ttc")]
        public double TTC { get; set; }

        [XmlElement("fournisseur")]
        public Fournisseurd Fournisseur { get; set; } = new Fournisseurd();

        [XmlElement("modePaiment")]
        public ModePaiment ModePaiment { get; set; } = new ModePaiment();

        [XmlElement("datePaiement", DataType = "date")]
        public DateTime DatePaiement { get; set; }

        [XmlElement("prorata")]
        public double Prorata { get; set; }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class Fournisseurd
    {
        [XmlElement("identifiantFiscale")]
        public string IdentifiantFiscale { get; set; } = string.Empty;

        [XmlElement("nom")]
        public string Nom { get; set; } = string.Empty;

        [XmlElement("ice")]
        public string ICE { get; set; } = string.Empty;
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ModePaiment
    {
        [XmlElement("id")]
        public int Id { get; set; }
    }
}
