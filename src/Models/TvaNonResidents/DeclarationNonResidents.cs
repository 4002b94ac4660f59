using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.TvaNonResidents
{
    /// <summary>
    /// Déclaration de la TVA due sur les opérations réalisées avec des non-résidents.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class DeclarationNonResidents
    {
        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("annee")]
        public int Annee { get; set; }

        [XmlElement("periode")]
        public int Periode { get; set; }

        [XmlElement("regime")]
        public int Regime { get; set; }

        [XmlArray("nonResidents")]
        [XmlArrayItem("NonResident", IsNullable = false)]
        public List<NonResident> NonResidents { get; set; } = new List<NonResident>();

        [XmlArray("nonResidentsRedevances")]
        [XmlArrayItem("NonResidentsRedevance", IsNullable = false)]
        public List<NonResidentsRedevance> NonResidentsRedevances { get; set; } = new List<NonResidentsRedevance>();
    }

    /// <summary>
    /// Opération avec un non-résident (tableau 1).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class NonResident
    {
        [XmlElement("nomPrenomOuRaisonSociale")]
        public string NomPrenomOuRaisonSociale { get; set; } = string.Empty;

        [XmlElement("adresseEtranger")]
        public string AdresseEtranger { get; set; } = string.Empty;

        [XmlElement("nIdentificationFiscale")]
        public string NIdentificationFiscale { get; set; } = string.Empty;

        [XmlElement("natureOperation")]
        public string NatureOperation { get; set; } = string.Empty;

        [XmlElement("datePaiement", DataType = "date")]
        public DateTime DatePaiement { get; set; }

        [XmlElement("baseImposableHT")]
        public double BaseImposableHT { get; set; }

        /// <summary>
        /// Whole percentage, e.g. 20.
        /// </summary>
        [XmlElement("taux")]
        public int Taux { get; set; }

        [XmlElement("tvaExigible")]
        public double TvaExigible { get; set; }
    }

    /// <summary>
    /// Redevance versée à un non-résident (tableau 2).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class NonResidentsRedevance
    {
        [XmlElement("nomPrenomOuRaisonSociale")]
        public string NomPrenomOuRaisonSociale { get; set; } = string.Empty;

        [XmlElement("adresseEtranger")]
        public string AdresseEtranger { get; set; } = string.Empty;

        [XmlElement("nIdentificationFiscale")]
        public string NIdentificationFiscale { get; set; } = string.Empty;

        [XmlElement("datePaiement", DataType = "date")]
        public DateTime DatePaiement { get; set; }

        [XmlElement("montantTva")]
        public double MontantTva { get; set; }

        [XmlElement("baseImposableHT")]
        public double BaseImposableHT { get; set; }

        /// <summary>
        /// Whole percentage, e.g. 20.
        /// </summary>
        [XmlElement("taux")]
        public int Taux { get; set; }

        [XmlElement("tvaExigible")]
        public double TvaExigible { get; set; }
    }
}
