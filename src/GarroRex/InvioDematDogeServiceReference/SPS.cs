namespace GarroRex.InvioDematDogeServiceReference
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TCC3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAC6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR15CONTENT))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v2xml")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SPS
    {
        
        private SPS1CONTENT sPS1Field;
        
        private SPS2CONTENT sPS2Field;
        
        private SPS3CONTENT sPS3Field;
        
        private SPS4CONTENT sPS4Field;
        
        private SPS5CONTENT sPS5Field;
        
        private SPS6CONTENT sPS6Field;
        
        private SPS7CONTENT sPS7Field;
        
        [System.Xml.Serialization.XmlElementAttribute("SPS.1")]
        public SPS1CONTENT SPS1
        {
            get
            {
                return this.sPS1Field;
            }
            set
            {
                this.sPS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPS.2")]
        public SPS2CONTENT SPS2
        {
            get
            {
                return this.sPS2Field;
            }
            set
            {
                this.sPS2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPS.3")]
        public SPS3CONTENT SPS3
        {
            get
            {
                return this.sPS3Field;
            }
            set
            {
                this.sPS3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPS.4")]
        public SPS4CONTENT SPS4
        {
            get
            {
                return this.sPS4Field;
            }
            set
            {
                this.sPS4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPS.5")]
        public SPS5CONTENT SPS5
        {
            get
            {
                return this.sPS5Field;
            }
            set
            {
                this.sPS5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPS.6")]
        public SPS6CONTENT SPS6
        {
            get
            {
                return this.sPS6Field;
            }
            set
            {
                this.sPS6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPS.7")]
        public SPS7CONTENT SPS7
        {
            get
            {
                return this.sPS7Field;
            }
            set
            {
                this.sPS7Field = value;
            }
        }
    }
}
