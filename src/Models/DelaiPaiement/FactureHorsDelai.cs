using System;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.DelaiPaiement
{
    /// <summary>
    /// Représente une facture hors délai de paiement.
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FactureHorsDelai
    {
        [XmlElement("dateEmission", DataType = "date")]
        public DateTime DateEmission { get; set; }

        [XmlIgnore]
        public bool DateEmissionSpecified
        {
            get { return this.DateEmission != default(System.DateTime); }
        }

        [XmlElement("dateLivraisonMarchandise", DataType = "date")]
        public DateTime? DateLivraisonMarchandise { get; set; }

        [XmlIgnore]
        public bool DateLivraisonMarchandiseSpecified
        {
            get { return this.DateLivraisonMarchandise.HasValue; }
        }

        [XmlElement("moisTransaction")]
        public int MoisTransaction { get; set; }

        [XmlElement("anneeTransaction")]
        public int AnneeTransaction { get; set; }

        [XmlElement("dateConstatation", DataType = "date")]
        public DateTime? DateConstatation { get; set; }

        [XmlIgnore]
        public bool DateConstatationSpecified
        {
            get { return this.DateConstatation.HasValue; }
        }

        [XmlElement("datePrevuePaiement", DataType = "date")]
        public DateTime? DatePrevuePaiement { get; set; }

        [XmlIgnore]
        public bool DatePrevuePaiementSpecified
        {
            get { return this.DatePrevuePaiement.HasValue; }
        }

        [XmlElement("dateConvenuePaiementFacture", DataType = "date")]
        public DateTime DateConvenuePaiementFacture { get; set; }

        [XmlIgnore]
        public bool DateConvenuePaiementFactureSpecified
        {
            get { return this.DateConvenuePaiementFacture != default(System.DateTime); }
        }

        [XmlElement("delaiPaiementSecteurActivite")]
        public int DelaiPaiementSecteurActivite { get; set; }

        [XmlElement("datePrevueSelonDelaiFixeSecteur", DataType = "date")]
        public DateTime? DatePrevueSelonDelaiFixeSecteur { get; set; }

        [XmlIgnore]
        public bool DatePrevueSelonDelaiFixeSecteurSpecified
        {
            get { return this.DatePrevueSelonDelaiFixeSecteur.HasValue; }
        }

        [XmlElement("montantFactureTtc")]
        public double MontantFactureTtc { get; set; }

        [XmlIgnore]
        public bool MontantFactureTtcSpecified
        {
            get { return this.MontantFactureTtc > 0; }
        }

        [XmlElement("montantNonEncorePaye")]
        public double MontantNonEncorePaye { get; set; }

        [XmlIgnore]
        public bool MontantNonEncorePayeSpecified
        {
            get { return this.MontantNonEncorePaye > 0; }
        }

        [XmlElement("montantPayeHorsDelai")]
        public double MontantPayeHorsDelai { get; set; }

        [XmlIgnore]
        public bool MontantPayeHorsDelaiSpecified
        {
            get { return this.MontantPayeHorsDelai > 0; }
        }

        [XmlElement("datePaiementHorsDelai", DataType = "date")]
        public DateTime DatePaiementHorsDelai { get; set; }

        [XmlIgnore]
        public bool DatePaiementHorsDelaiSpecified
        {
            get { return this.DatePaiementHorsDelai != default(System.DateTime); }
        }

        [XmlElement("montantObjetDeLitige")]
        public double MontantObjetDeLitige { get; set; }

        [XmlIgnore]
        public bool MontantObjetDeLitigeSpecified
        {
            get { return this.MontantObjetDeLitige > 0; }
        }

        [XmlElement("dateRecoursJudiciaire", DataType = "date")]
        public DateTime? DateRecoursJudiciaire { get; set; }

        [XmlIgnore]
        public bool DateRecoursJudiciaireSpecified
        {
            get { return this.DateRecoursJudiciaire.HasValue; }
        }

        [XmlElement("montantApresJugement")]
        public double MontantApresJugement { get; set; }

        [XmlIgnore]
        public bool MontantApresJugementSpecified
        {
            get { return this.MontantApresJugement > 0; }
        }

        [XmlElement("dateJugementDefinitif", DataType = "date")]
        public DateTime? DateJugementDefinitif { get; set; }

        [XmlIgnore]
        public bool DateJugementDefinitifSpecified
        {
            get { return this.DateJugementDefinitif.HasValue; }
        }

        [XmlElement("modePaiement")]
        public int ModePaiement { get; set; }

        [XmlElement("identifiantFiscal")]
        public string IdentifiantFiscal { get; set; } = string.Empty;

        [XmlElement("numRC")]
        public string NumRC { get; set; } = string.Empty;

        [XmlElement("adresseSiegeSocial")]
        public string AdresseSiegeSocial { get; set; } = string.Empty;

        [XmlElement("numFacture")]
        public string NumFacture { get; set; } = string.Empty;

        [XmlElement("natureMarchandise")]
        public string NatureMarchandise { get; set; } = string.Empty;

        [XmlElement("referencePaiement")]
        public string ReferencePaiement { get; set; } = string.Empty;
    }
}
