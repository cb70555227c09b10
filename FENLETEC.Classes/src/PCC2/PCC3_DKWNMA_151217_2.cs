namespace FENLETEC.Classes.PCC2 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/22/3133/")]
    public enum DeklaracjaOswiadczenie {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Oświadczam, że podana kwota z poz. 29 jest zgodna z kwotami wykazanymi w prowadzon" +
            "ym rejestrze.")]
        Oświadczamżepodanakwotazpoz29jestzgodnazkwotamiwykazanymiwprowadzonymrejestrze,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2016/01/22/3133/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2016/01/22/3133/", IsNullable=false)]
    public enum TKodFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PCC-2")]
        PCC2,
    }
}
