using System.Xml.Serialization;

namespace GarroRex.InvioDematDogeServiceReference
{
    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(),
     System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:hl7-org:v2xml"), System.Xml.Serialization.XmlIncludeAttribute(typeof(XAD1CONTENT))]
    public class SAD
    {
        private SAD1CONTENT sAD1Field;

        private SAD2CONTENT sAD2Field;

        private SAD3CONTENT sAD3Field;

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SAD.1")]
        public SAD1CONTENT SAD1
        {
            get { return sAD1Field; }
            set { sAD1Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SAD.2")]
        public SAD2CONTENT SAD2
        {
            get { return sAD2Field; }
            set { sAD2Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SAD.3")]
        public SAD3CONTENT SAD3
        {
            get { return sAD3Field; }
            set { sAD3Field = value; }
        }
    }
}
