using System.Xml.Serialization;

namespace GarroRex.InvioDematDogeServiceReference
{
    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(TypeName = "ACC.7.CONTENT",
         Namespace = "urn:hl7-org:v2xml")]
    public class ACC7CONTENT : XCN
    {
        private string itemField;

        private string typeField;

        private string longNameField;

        public ACC7CONTENT()
        {
            itemField = "224";
            typeField = "XCN";
            longNameField = "Entered By";
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item
        {
            get { return itemField; }
            set { itemField = value; }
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
    }
}
