using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.TvaRasClients
{
    /// <summary>
    /// Relevé des retenues à la source de TVA subies auprès des clients.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class DeclarationReleveRetenueSource
    {
        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("annee")]
        public int Annee { get; set; }

        [XmlElement("periode")]
        public int Periode { get; set; }

        [XmlElement("regime")]
        public int Regime { get; set; }

        [XmlArray("releveRetenuSources")]
        [XmlArrayItem("rrs", IsNullable = false)]
        public List<ReleveRetenuSourcesRrs> ReleveRetenuSources { get; set; } = new List<ReleveRetenuSourcesRrs>();
    }

    /// <summary>
    /// Une facture client ayant subi la retenue.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ReleveRetenuSourcesRrs
    {
        [XmlElement("numFacture")]
        public string NumFacture { get; set; } = string.Empty;

        [XmlElement("dateOperation", DataType = "date")]
        public DateTime DateOperation { get; set; }

        [XmlElement("refTypClt")]
        public int RefTypClt { get; set; }

        [XmlElement("refF")]
        public ReleveRetenuSourcesRrsRefF RefF { get; set; } = new ReleveRetenuSourcesRrsRefF();

        [XmlElement("refNatOpt")]
        public int RefNatOpt { get; set; }

        [XmlElement("montantHt")]
        public double MontantHt { get; set; }

        [XmlElement("tauxTva")]
        public CTauxTvaType TauxTva { get; set; }

        [XmlElement("datePaiement", DataType = "date")]
        public DateTime DatePaiement { get; set; }

        [XmlElement("tauxRetenu")]
        public CTauxRetenuType TauxRetenu { get; set; }
    }

    /// <summary>
    /// Identification du client.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class ReleveRetenuSourcesRrsRefF
    {
        [XmlElement("if")]
        public string IF { get; set; } = string.Empty;

        [XmlElement("ice")]
        public string Ice { get; set; } = string.Empty;

        [XmlElement("nom")]
        public string Nom { get; set; } = string.Empty;
    }
}
