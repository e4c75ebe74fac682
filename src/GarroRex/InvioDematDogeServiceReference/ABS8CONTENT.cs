using System.Xml.Serialization;

namespace GarroRex.InvioDematDogeServiceReference
{
    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(TypeName = "ABS.8.CONTENT",
         Namespace = "urn:hl7-org:v2xml")]
    public class ABS8CONTENT : XCN
    {
        private string itemField;

        private string typeField;

        private string longNameField;

        public ABS8CONTENT()
        {
            itemField = "1521";
            typeField = "XCN";
            longNameField = "Abstracted By";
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
