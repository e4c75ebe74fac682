using System.Xml.Serialization;

namespace GarroRex.InvioDematDogeServiceReference
{
    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(),
     System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:hl7-org:v2xml"), System.Xml.Serialization.XmlIncludeAttribute(typeof(STF11CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(SCH18CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(SCH14CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(RXE43CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(RXE41CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(RXD31CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(ROL11CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(PRD3CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(PID11CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(PES3CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(PEO20CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(PEO7CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(ORC24CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(ORC22CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(OM128CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(OBX21CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(NK132CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(NK14CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(LOC5CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(IN144CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(IN119CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(IN15CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(GT117CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(GT15CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(FAC11CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(FAC7CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(FAC3CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(EDU8CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(CTD3CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(CM011CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(BPX19CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(BPO12CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(BPO9CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(ARQ17CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(AFF3CONTENT)), System.Xml.Serialization.XmlIncludeAttribute(typeof(ACC11CONTENT))]
    public class XAD
    {
        private XAD1CONTENT xAD1Field;

        private XAD2CONTENT xAD2Field;

        private XAD3CONTENT xAD3Field;

        private XAD4CONTENT xAD4Field;

        private XAD5CONTENT xAD5Field;

        private XAD6CONTENT xAD6Field;

        private XAD7CONTENT xAD7Field;

        private XAD8CONTENT xAD8Field;

        private XAD9CONTENT xAD9Field;

        private XAD10CONTENT xAD10Field;

        private XAD11CONTENT xAD11Field;

        private XAD12CONTENT xAD12Field;

        private XAD13CONTENT xAD13Field;

        private XAD14CONTENT xAD14Field;

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.1")]
        public XAD1CONTENT XAD1
        {
            get { return xAD1Field; }
            set { xAD1Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.2")]
        public XAD2CONTENT XAD2
        {
            get { return xAD2Field; }
            set { xAD2Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.3")]
        public XAD3CONTENT XAD3
        {
            get { return xAD3Field; }
            set { xAD3Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.4")]
        public XAD4CONTENT XAD4
        {
            get { return xAD4Field; }
            set { xAD4Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.5")]
        public XAD5CONTENT XAD5
        {
            get { return xAD5Field; }
            set { xAD5Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.6")]
        public XAD6CONTENT XAD6
        {
            get { return xAD6Field; }
            set { xAD6Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.7")]
        public XAD7CONTENT XAD7
        {
            get { return xAD7Field; }
            set { xAD7Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.8")]
        public XAD8CONTENT XAD8
        {
            get { return xAD8Field; }
            set { xAD8Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.9")]
        public XAD9CONTENT XAD9
        {
            get { return xAD9Field; }
            set { xAD9Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.10")]
        public XAD10CONTENT XAD10
        {
            get { return xAD10Field; }
            set { xAD10Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.11")]
        public XAD11CONTENT XAD11
        {
            get { return xAD11Field; }
            set { xAD11Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.12")]
        public XAD12CONTENT XAD12
        {
            get { return xAD12Field; }
            set { xAD12Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.13")]
        public XAD13CONTENT XAD13
        {
            get { return xAD13Field; }
            set { xAD13Field = value; }
        }

        ///<remarks/>
        [System.Xml.Serialization.XmlElementAttribute("XAD.14")]
        public XAD14CONTENT XAD14
        {
            get { return xAD14Field; }
            set { xAD14Field = value; }
        }
    }
}
