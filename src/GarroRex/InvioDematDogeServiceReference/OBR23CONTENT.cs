namespace GarroRex.InvioDematDogeServiceReference
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v2xml", TypeName="OBR.23.CONTENT")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OBR23CONTENT : MOC
    {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public OBR23CONTENT()
        {
            this.itemField = "256";
            this.typeField = "MOC";
            this.longNameField = "Charge to Practice";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName
        {
            get
            {
                return this.longNameField;
            }
            set
            {
                this.longNameField = value;
            }
        }
    }
}
