namespace Mitenia.Edi.Models.LiasseNormale {
    
    /// <summary>
    /// 1001 to 1006 are single cells; 2001 to 2003 are columns of repeated rows.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum CodeEdi {
        [System.Xml.Serialization.XmlEnumAttribute("1001")]
        Item1001,
        
        [System.Xml.Serialization.XmlEnumAttribute("1002")]
        Item1002,
        
        [System.Xml.Serialization.XmlEnumAttribute("1003")]
        Item1003,
        
        [System.Xml.Serialization.XmlEnumAttribute("1004")]
        Item1004,
        
        [System.Xml.Serialization.XmlEnumAttribute("1005")]
        Item1005,
        
        [System.Xml.Serialization.XmlEnumAttribute("1006")]
        Item1006,
        
        [System.Xml.Serialization.XmlEnumAttribute("2001")]
        Item2001,
        
        [System.Xml.Serialization.XmlEnumAttribute("2002")]
        Item2002,
        
        [System.Xml.Serialization.XmlEnumAttribute("2003")]
        Item2003,
    }
}
