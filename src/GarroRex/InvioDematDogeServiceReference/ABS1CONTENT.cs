using System.Xml.Serialization;

namespace GarroRex.InvioDematDogeServiceReference
{
    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(TypeName = "ABS.1.CONTENT",
         Namespace = "urn:hl7-org:v2xml")]
    public class ABS1CONTENT : XCN
    {
        private string itemField;

        private string typeField;

        private string tableField;

        private string longNameField;

        public ABS1CONTENT()
        {
            itemField = "1514";
            typeField = "XCN";
            tableField = "HL70010";
            longNameField = "Discharge Care Provider";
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
        public string Table
        {
            get { return tableField; }
            set { tableField = value; }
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
