namespace GarroRex.InvioDematDogeServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SQR_S25.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class SQR_S25CONTENT {
        
        private MSHCONTENT mSHField;
        
        private MSACONTENT mSAField;
        
        private ERRCONTENT[] eRRField;
        
        private QAKCONTENT qAKField;
        
        private SQR_S25SCHEDULECONTENT[] sQR_S25SCHEDULEField;
        
        private DSCCONTENT dSCField;
        
        public MSHCONTENT MSH {
            get {
                return this.mSHField;
            }
            set {
                this.mSHField = value;
            }
        }
        
        public MSACONTENT MSA {
            get {
                return this.mSAField;
            }
            set {
                this.mSAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ERR")]
        public ERRCONTENT[] ERR {
            get {
                return this.eRRField;
            }
            set {
                this.eRRField = value;
            }
        }
        
        public QAKCONTENT QAK {
            get {
                return this.qAKField;
            }
            set {
                this.qAKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SQR_S25.SCHEDULE")]
        public SQR_S25SCHEDULECONTENT[] SQR_S25SCHEDULE {
            get {
                return this.sQR_S25SCHEDULEField;
            }
            set {
                this.sQR_S25SCHEDULEField = value;
            }
        }
        
        public DSCCONTENT DSC {
            get {
                return this.dSCField;
            }
            set {
                this.dSCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MSH.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class MSHCONTENT {
        
        private MSH1CONTENT mSH1Field;
        
        private MSH2CONTENT mSH2Field;
        
        private MSH3CONTENT mSH3Field;
        
        private MSH4CONTENT mSH4Field;
        
        private MSH5CONTENT mSH5Field;
        
        private MSH6CONTENT mSH6Field;
        
        private MSH7CONTENT mSH7Field;
        
        private MSH8CONTENT mSH8Field;
        
        private MSH9CONTENT mSH9Field;
        
        private MSH10CONTENT mSH10Field;
        
        private MSH11CONTENT mSH11Field;
        
        private MSH12CONTENT mSH12Field;
        
        private MSH13CONTENT mSH13Field;
        
        private MSH14CONTENT mSH14Field;
        
        private MSH15CONTENT mSH15Field;
        
        private MSH16CONTENT mSH16Field;
        
        private MSH17CONTENT mSH17Field;
        
        private MSH18CONTENT[] mSH18Field;
        
        private MSH19CONTENT mSH19Field;
        
        private MSH20CONTENT mSH20Field;
        
        private MSH21CONTENT[] mSH21Field;
        
        private System.Xml.XmlElement anyField;
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.1")]
        public MSH1CONTENT MSH1 {
            get {
                return this.mSH1Field;
            }
            set {
                this.mSH1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.2")]
        public MSH2CONTENT MSH2 {
            get {
                return this.mSH2Field;
            }
            set {
                this.mSH2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.3")]
        public MSH3CONTENT MSH3 {
            get {
                return this.mSH3Field;
            }
            set {
                this.mSH3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.4")]
        public MSH4CONTENT MSH4 {
            get {
                return this.mSH4Field;
            }
            set {
                this.mSH4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.5")]
        public MSH5CONTENT MSH5 {
            get {
                return this.mSH5Field;
            }
            set {
                this.mSH5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.6")]
        public MSH6CONTENT MSH6 {
            get {
                return this.mSH6Field;
            }
            set {
                this.mSH6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.7")]
        public MSH7CONTENT MSH7 {
            get {
                return this.mSH7Field;
            }
            set {
                this.mSH7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.8")]
        public MSH8CONTENT MSH8 {
            get {
                return this.mSH8Field;
            }
            set {
                this.mSH8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.9")]
        public MSH9CONTENT MSH9 {
            get {
                return this.mSH9Field;
            }
            set {
                this.mSH9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.10")]
        public MSH10CONTENT MSH10 {
            get {
                return this.mSH10Field;
            }
            set {
                this.mSH10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.11")]
        public MSH11CONTENT MSH11 {
            get {
                return this.mSH11Field;
            }
            set {
                this.mSH11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.12")]
        public MSH12CONTENT MSH12 {
            get {
                return this.mSH12Field;
            }
            set {
                this.mSH12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.13")]
        public MSH13CONTENT MSH13 {
            get {
                return this.mSH13Field;
            }
            set {
                this.mSH13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.14")]
        public MSH14CONTENT MSH14 {
            get {
                return this.mSH14Field;
            }
            set {
                this.mSH14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.15")]
        public MSH15CONTENT MSH15 {
            get {
                return this.mSH15Field;
            }
            set {
                this.mSH15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.16")]
        public MSH16CONTENT MSH16 {
            get {
                return this.mSH16Field;
            }
            set {
                this.mSH16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.17")]
        public MSH17CONTENT MSH17 {
            get {
                return this.mSH17Field;
            }
            set {
                this.mSH17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.18")]
        public MSH18CONTENT[] MSH18 {
            get {
                return this.mSH18Field;
            }
            set {
                this.mSH18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.19")]
        public MSH19CONTENT MSH19 {
            get {
                return this.mSH19Field;
            }
            set {
                this.mSH19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.20")]
        public MSH20CONTENT MSH20 {
            get {
                return this.mSH20Field;
            }
            set {
                this.mSH20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MSH.21")]
        public MSH21CONTENT[] MSH21 {
            get {
                return this.mSH21Field;
            }
            set {
                this.mSH21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MSH.1.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class MSH1CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;
        
        private string valueField;

        public MSH1CONTENT() {
            this.itemField = "1";
            this.typeField = "ST";
            this.longNameField = "Field Separator";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MSH.2.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class MSH2CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;
        
        private string valueField;

        public MSH2CONTENT() {
            this.itemField = "2";
            this.typeField = "ST";
            this.longNameField = "Encoding Characters";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MSH.3.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class MSH3CONTENT : HD {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;

        public MSH3CONTENT() {
            this.itemField = "3";
            this.typeField = "HD";
            this.tableField = "HL70361";
            this.longNameField = "Sending Application";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v2xml")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PID34CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NSC9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NSC8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NSC5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NSC4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSH6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSH5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSH4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSH3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFI2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FHS6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FHS5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FHS4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FHS3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVN7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BHS6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BHS5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BHS4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BHS3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XON8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XON6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XCN14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XCN9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RP2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPN14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPN9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL11CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PL4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NDL7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LA24CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LA14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ED1CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CX6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CX4CONTENT))]
    public partial class HD {
        
        private HD1CONTENT hD1Field;
        
        private HD2CONTENT hD2Field;
        
        private HD3CONTENT hD3Field;
        
        [System.Xml.Serialization.XmlElementAttribute("HD.1")]
        public HD1CONTENT HD1 {
            get {
                return this.hD1Field;
            }
            set {
                this.hD1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HD.2")]
        public HD2CONTENT HD2 {
            get {
                return this.hD2Field;
            }
            set {
                this.hD2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HD.3")]
        public HD3CONTENT HD3 {
            get {
                return this.hD3Field;
            }
            set {
                this.hD3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HD.1.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class HD1CONTENT {
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;
        
        private string valueField;

        public HD1CONTENT() {
            this.typeField = "IS";
            this.tableField = "HL70300";
            this.longNameField = "Namespace ID";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HD.2.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class HD2CONTENT {
        
        private string typeField;
        
        private string longNameField;
        
        private string valueField;

        public HD2CONTENT() {
            this.typeField = "ST";
            this.longNameField = "Universal ID";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HD.3.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class HD3CONTENT {
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;
        
        private string valueField;

        public HD3CONTENT() {
            this.typeField = "ID";
            this.tableField = "HL70301";
            this.longNameField = "Universal ID Type";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
