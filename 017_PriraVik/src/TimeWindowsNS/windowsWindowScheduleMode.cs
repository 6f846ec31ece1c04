namespace TimeWindowsNS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:TimeWindowsNS")]
    public enum windowsWindowScheduleMode {
        
        monthly,
        
        weekly,
        
        daily,
    }
}
