using System.Xml.Serialization;

namespace GarroRex.InvioDematDogeServiceReference
{
    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(TypeName = "SAD.2.CONTENT",
         Namespace = "urn:hl7-org:v2xml")]
    public class SAD2CONTENT
    {
        private string typeField;

        private string longNameField;

        private string valueField;

        public SAD2CONTENT()
        {
            typeField = "ST";
            longNameField = "Street Name";
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type
        {
            get { return typeField; }
            set { typeField = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName
        {
            get { return longNameField; }
            set { longNameField = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }
}
