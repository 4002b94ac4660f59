using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.RemuTiers
{
    /// <summary>
    /// Déclaration des rémunérations versées à des tiers résidents.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class DeclarationRVT
    {
        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("exerciceFiscalDu", DataType = "date")]
        public DateTime ExerciceFiscalDu { get; set; }

        [XmlElement("exerciceFiscalAu", DataType = "date")]
        public DateTime ExerciceFiscalAu { get; set; }

        [XmlArray("sommesAllouees")]
        [XmlArrayItem("SommeAllouee", IsNullable = false)]
        public List<SommeAllouee> SommesAllouees { get; set; } = new List<SommeAllouee>();
    }

    /// <summary>
    /// Sommes allouées à un bénéficiaire.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class SommeAllouee
    {
        [XmlElement("beneficiaire")]
        public Beneficiaire Beneficiaire { get; set; } = new Beneficiaire();

        [XmlElement("honoraires")]
        public double Honoraires { get; set; }

        [XmlElement("commissions")]
        public double Commissions { get; set; }

        [XmlElement("rabais")]
        public double Rabais { get; set; }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class Beneficiaire
    {
        [XmlElement("raisonSociale")]
        public string RaisonSociale { get; set; } = string.Empty;

        [XmlElement("adresse")]
        public string Adresse { get; set; } = string.Empty;

        [XmlElement("ville")]
        public string Ville { get; set; } = string.Empty;

        [XmlElement("nationalite")]
        public string Nationalite { get; set; } = string.Empty;

        [XmlElement("profession")]
        public string Profession { get; set; } = string.Empty;

        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("numeroTP")]
        public string NumeroTP { get; set; } = string.Empty;

        [XmlElement("numCNSS")]
        public string NumCNSS { get; set; } = string.Empty;
    }
}
