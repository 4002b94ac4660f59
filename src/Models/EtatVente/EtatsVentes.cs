using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.EtatVente
{ 
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class ClientsExport
    {
        [XmlElement("montantHTFacturation")]
        public double MontantHTFacturation { get; set; }

        [XmlElement("montantTTCFacturation")]
        public double MontantTTCFacturation { get; set; }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class DiversClientsLocaux
    {
        [XmlElement("montantHTFacturation")]
        public double MontantHTFacturation { get; set; }

        [XmlElement("montantTTCFacturation")]
        public double MontantTTCFacturation { get; set; }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class EtatDesVentes
    {
        [XmlElement("montantHTFacturation")]
        public double MontantHTFacturation { get; set; }

        [XmlElement("montantTTCFacturation")]
        public double MontantTTCFacturation { get; set; }

        [XmlElement("nomClientOrRaisonSocial")]
        public string NomClientOrRaisonSocial { get; set; } = string.Empty;

        [XmlElement("iceClient")]
        public string IceClient { get; set; } = string.Empty;
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class LesEtatDesVentes
    {
        [XmlElement("exerciceFiscalDu", DataType = "date")]
        public DateTime ExerciceFiscalDu { get; set; }

        [XmlElement("exerciceFiscalAu", DataType = "date")]
        public DateTime ExerciceFiscalAu { get; set; }

        [XmlElement("diversClientsLocaux")]
        public DiversClientsLocaux? DiversClientsLocaux { get; set; }

        [XmlElement("clientsExport")]
        public ClientsExport? ClientsExport { get; set; }

        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlArray("listEtatDesVentes")]
        [XmlArrayItem("EtatDesVentes", typeof(EtatDesVentes), IsNullable = false)]
        public List<EtatDesVentes> ListEtatDesVentes { get; set; } = new List<EtatDesVentes>();
    }
}
