using System.Xml.Serialization;

namespace Mitenia.Edi.Models.IR
{
    /// <summary>
    /// Référence à la nature d'un élément exonéré.
    /// </summary>
    public class RefNatureElementExonere
    {
        /// <summary>
        /// It defaults to empty, so an unset code writes an empty code element.
        /// </summary>
        [XmlElement("code")]
        public string Code { get; set; } = string.Empty;
    }
}
