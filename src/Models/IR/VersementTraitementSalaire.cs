/*
 * Maps one monthly payment onto XML: the month number, its total, the last payment date written as
 * yyyy-MM-dd, and a list of payment details that starts empty. TotalVersement is stored as set;
 * nothing here sums it from ListDetailPaiement.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Représente un versement mensuel des traitements et salaires.
    /// </summary>
    public class VersementTraitementSalaire
    {
        [XmlElement("mois")]
        public int Mois { get; set; }

        [XmlElement("totalVersement")]
        public double TotalVersement { get; set; }

        [XmlElement("dateDerniereVersment", DataType = "date")]
        public DateTime DateDerniereVersment { get; set; }

        [XmlArray("listDetailPaiement")]
        [XmlArrayItem("detailPaiementTraitementSalaire", IsNullable = false)]
        public List<DetailPaiementTraitementSalaire> ListDetailPaiement { get; set; } = new List<DetailPaiementTraitementSalaire>();
    }
}
