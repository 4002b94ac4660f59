using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Référence au taux appliqué.
    /// </summary>
    public class RefTaux
    {
        /// <summary>
        /// This is a public field, not a property. XmlSerializer still writes it, and required
        /// forces initializers to set it.
        /// </summary>
        [XmlElement("code")]
        public required string Code;
    }
}
