using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Référence au moyen de paiement.
    /// </summary>
    public class RefMoyenPaiement
    {
        /// <summary>
        /// required makes every object initializer set Code.
        /// </summary>
        [XmlElement("code")]
        public required string Code { get; set; }
    }
}
