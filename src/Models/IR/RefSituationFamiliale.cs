using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Référence à la situation familiale.
    /// </summary>
    public class RefSituationFamiliale
    {
        /// <summary>
        /// It defaults to empty, so an unset code writes an empty code element.
        /// </summary>
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }
}
