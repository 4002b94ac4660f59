using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.TaxePro
{
    /// <summary>
    /// Déclaration des éléments imposables à la taxe professionnelle.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class DecElementImposable
    {
        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("exerciceFiscalDu", DataType = "date")]
        public DateTime ExerciceFiscalDu { get; set; }

        [XmlElement("exerciceFiscalAu", DataType = "date")]
        public DateTime ExerciceFiscalAu { get; set; }

        [XmlElement("annee")]
        public int Annee { get; set; }

        [XmlElement("numTPLocaleDec")]
        public string NumTPLocaleDec { get; set; } = string.Empty;

        [XmlElement("numTSCLocaleDec")]
        public string NumTSCLocaleDec { get; set; } = string.Empty;

        [XmlElement("adressLocaleDec")]
        public string AdressLocaleDec { get; set; } = string.Empty;

        [XmlArray("listAcquisitionOuLocationTerrain")]
        [XmlArrayItem("AcquisitionOuLocationTerrain", IsNullable = false)]
        public List<AcquisitionOuLocationTerrain> ListAcquisitionOuLocationTerrain { get; set; } = new List<AcquisitionOuLocationTerrain>();

        [XmlArray("listAcquisitionOuLocationMateriel")]
        [XmlArrayItem("AcquisitionOuLocationMateriel", IsNullable = false)]
        public List<AcquisitionOuLocationMateriel> ListAcquisitionOuLocationMateriel { get; set; } = new List<AcquisitionOuLocationMateriel>();

        [XmlArray("listRetraits")]
        [XmlArrayItem("Retraits", IsNullable = false)]
        public List<Retraits> ListRetraits { get; set; } = new List<Retraits>();
    }

    /// <summary>
    /// Terrain acquis ou loué (tableau 1).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class AcquisitionOuLocationTerrain
    {
        [XmlElement("refNatureAcquision")]
        public RefNatureAcquision RefNatureAcquision { get; set; } = new RefNatureAcquision();

        [XmlElement("estImmatricule")]
        public int EstImmatricule { get; set; }

        [XmlElement("numTSC")]
        public string NumTSC { get; set; } = string.Empty;

        [XmlElement("numTF")]
        public string NumTF { get; set; } = string.Empty;

        [XmlElement("consistance")]
        public string Consistance { get; set; } = string.Empty;

        [XmlElement("superficie")]
        public double Superficie { get; set; }

        [XmlElement("refStatutPatrimonial")]
        public RefStatutPatrimonial RefStatutPatrimonial { get; set; } = new RefStatutPatrimonial();

        [XmlElement("prixAcquision")]
        public double PrixAcquision { get; set; }

        [XmlElement("dateAcquisition", DataType = "date")]
        public DateTime DateAcquisition { get; set; }

        /// <summary>
        /// The date is optional on this table: an unset date is left out.
        /// </summary>
        [XmlIgnore]
        public bool DateAcquisitionSpecified
        {
            get { return this.DateAcquisition != default(System.DateTime); }
        }
    }

    /// <summary>
    /// Matériel acquis ou loué (tableau 2).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class AcquisitionOuLocationMateriel
    {
        [XmlElement("refDesignationMat")]
        public RefDesignationMat RefDesignationMat { get; set; } = new RefDesignationMat();

        [XmlElement("refEtatAcquision")]
        public RefEtatAcquision RefEtatAcquision { get; set; } = new RefEtatAcquision();

        [XmlElement("refStatutPatrimonial")]
        public RefStatutPatrimonial RefStatutPatrimonial { get; set; } = new RefStatutPatrimonial();

        [XmlElement("dateAcquisition", DataType = "date")]
        public DateTime DateAcquisition { get; set; }

        [XmlElement("dateMiseEnService", DataType = "date")]
        public DateTime DateMiseEnService { get; set; }

        [XmlElement("prixAcquisition")]
        public double PrixAcquisition { get; set; }
    }

    /// <summary>
    /// Élément retiré (tableau 3).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class Retraits
    {
        [XmlElement("designationRetrait")]
        public DesignationRetrait DesignationRetrait { get; set; } = new DesignationRetrait();

        [XmlElement("natureOperationRetrait")]
        public NatureOperationRetrait NatureOperationRetrait { get; set; } = new NatureOperationRetrait();

        [XmlElement("numTSC")]
        public string NumTSC { get; set; } = string.Empty;

        [XmlElement("numTF")]
        public string NumTF { get; set; } = string.Empty;

        [XmlElement("prixAcquisition")]
        public double PrixAcquisition { get; set; }

        [XmlElement("prixCession")]
        public double PrixCession { get; set; }

        [XmlElement("dateAcquisition", DataType = "date")]
        public DateTime DateAcquisition { get; set; }

        [XmlElement("dateRetrait", DataType = "date")]
        public DateTime DateRetrait { get; set; }
    }

    /// <summary>
    /// Nature de l'acquisition (code du référentiel).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class RefNatureAcquision
    {
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }

    /// <summary>
    /// Statut patrimonial (code du référentiel).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class RefStatutPatrimonial
    {
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }

    /// <summary>
    /// Désignation du matériel (code du référentiel).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class RefDesignationMat
    {
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }

    /// <summary>
    /// État à l'acquisition (code du référentiel).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class RefEtatAcquision
    {
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }

    /// <summary>
    /// Désignation de l'élément retiré (code du référentiel).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class DesignationRetrait
    {
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }

    /// <summary>
    /// Nature de l'opération de retrait (code du référentiel).
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class NatureOperationRetrait
    {
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }
}
