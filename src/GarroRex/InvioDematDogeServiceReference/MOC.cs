namespace GarroRex.InvioDematDogeServiceReference
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR23CONTENT))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v2xml")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MOC
    {
        
        private MOC1CONTENT mOC1Field;
        
        private MOC2CONTENT mOC2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("MOC.1")]
        public MOC1CONTENT MOC1
        {
            get
            {
                return this.mOC1Field;
            }
            set
            {
                this.mOC1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MOC.2")]
        public MOC2CONTENT MOC2
        {
            get
            {
                return this.mOC2Field;
            }
            set
            {
                this.mOC2Field = value;
            }
        }
    }
}
