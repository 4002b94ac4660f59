namespace Mitenia.Edi.Models.TvaRasClients {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum CTauxRetenuType {
        [System.Xml.Serialization.XmlEnumAttribute("75")]
        Item75,
        
        [System.Xml.Serialization.XmlEnumAttribute("100")]
        Item100,
    }
}
