namespace GarroRex.InvioDematDogeServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CX.6.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class CX6CONTENT : HD {
        
        private string typeField;
        
        private string longNameField;

        public CX6CONTENT() {
            this.typeField = "HD";
            this.longNameField = "Assigning Facility";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CX.4.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class CX4CONTENT : HD {
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;

        public CX4CONTENT() {
            this.typeField = "HD";
            this.tableField = "HL70363";
            this.longNameField = "Assigning Authority";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MSH.7.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class MSH7CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public MSH7CONTENT() {
            this.itemField = "7";
            this.typeField = "TS";
            this.longNameField = "Date/Time Of Message";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAR3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAR2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URS3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URS2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URD1CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TXA8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TXA7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TXA6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TXA4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TQ18CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TQ17CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(STF31CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(STF6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SPM19CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SPM18CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SFT6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAC7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXG20CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXE32CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXE18CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXD19CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXD3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXA22CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXA16CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXA4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RXA3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ROL6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ROL5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMI2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RF19CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RF18CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RF17CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RCP4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QRF3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QRF2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QRD6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QRD1CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PV248CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PV247CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PV233CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PV29CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PV28CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PV145CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PV144CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PTH6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PTH4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PSH5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PSH4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PSH3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRD9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRD8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRC12CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRC11CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRB16CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRB15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRB9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRB8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRB7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PRB2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PR15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PID33CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PID29CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PID7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PES10CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PES9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PEO24CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PEO6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PEO5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PEO4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PEO3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDC15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDC14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PDA4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCR18CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCR8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCR7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCR6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCR5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORC27CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORC15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORC9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OM719CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OM714CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OM713CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OM77CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OM76CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OM122CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OM121CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBX19CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBX14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBX12CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR36CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR22CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OBR6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NST5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NST4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NK116CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NDS2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NCK1CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSH7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFI5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFI4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFE3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MFA3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LDP8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LDP7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INV13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(INV12CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IN313CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IN37CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IN36CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IN129CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IN118CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IIM11CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IIM7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IIM4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IAM20CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IAM13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GT124CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GT18CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GOL19CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GOL14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GOL13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GOL12CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GOL8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GOL7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GOL2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FT15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FHS7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVN6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVN3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVN2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EQU2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EQP4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EQP3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ECR2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DRG2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DG119CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DG15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSS2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSR15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSR11CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSR9CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSR6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSP3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSP2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CON15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CON14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CON13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CON12CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CNS4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CNS3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CER29CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CER28CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CER27CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CER26CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CER25CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CER24CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CER23CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BTX17CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BTX16CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BTX13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BPX13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BPX4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BPO10CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BPO7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BHS7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AUT10CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AUT5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AUT4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AIS4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AIP6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AIL6CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AIG8CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ACC1CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABS7CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ABS4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XPN13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XPN12CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XCN20CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XCN19CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XAD14CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XAD13CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TQ5CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TQ4CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPN21CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPN20CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPN15CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NDL3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NDL2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ICD3CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FC2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DR2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DR1CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DLD2CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DIN1CONTENT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CCD2CONTENT))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TS", Namespace="urn:hl7-org:v2xml")]
    public partial class TS1 {
        
        private TS1CONTENT tS11Field;
        
        private TS2CONTENT tS2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TS.1")]
        public TS1CONTENT TS11 {
            get {
                return this.tS11Field;
            }
            set {
                this.tS11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TS.2")]
        public TS2CONTENT TS2 {
            get {
                return this.tS2Field;
            }
            set {
                this.tS2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TS.1.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class TS1CONTENT {
        
        private string typeField;
        
        private string longNameField;
        
        private string valueField;

        public TS1CONTENT() {
            this.typeField = "DTM";
            this.longNameField = "Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TS.2.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class TS2CONTENT {
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;
        
        private string valueField;

        public TS2CONTENT() {
            this.typeField = "ID";
            this.tableField = "HL70529";
            this.longNameField = "Degree of Precision";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VAR.3.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class VAR3CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public VAR3CONTENT() {
            this.itemField = "1214";
            this.typeField = "TS";
            this.longNameField = "Stated Variance Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VAR.2.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class VAR2CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public VAR2CONTENT() {
            this.itemField = "1213";
            this.typeField = "TS";
            this.longNameField = "Documented Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="URS.3.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class URS3CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public URS3CONTENT() {
            this.itemField = "54";
            this.typeField = "TS";
            this.longNameField = "R/U When Data End Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="URS.2.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class URS2CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public URS2CONTENT() {
            this.itemField = "53";
            this.typeField = "TS";
            this.longNameField = "R/U When Data Start Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="URD.1.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class URD1CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public URD1CONTENT() {
            this.itemField = "45";
            this.typeField = "TS";
            this.longNameField = "R/U Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TXA.8.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class TXA8CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public TXA8CONTENT() {
            this.itemField = "921";
            this.typeField = "TS";
            this.longNameField = "Edit Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TXA.7.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class TXA7CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public TXA7CONTENT() {
            this.itemField = "920";
            this.typeField = "TS";
            this.longNameField = "Transcription Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TXA.6.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class TXA6CONTENT : TS1 {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public TXA6CONTENT() {
            this.itemField = "919";
            this.typeField = "TS";
            this.longNameField = "Origination Date/Time";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="anyHL7Segment.TYPE", Namespace="urn:hl7-org:v2xml")]
    public partial class anyHL7SegmentTYPE {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS", typeof(ABSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ACC", typeof(ACCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ADD", typeof(ADDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("AFF", typeof(AFFCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("AIG", typeof(AIGCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("AIL", typeof(AILCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("AIP", typeof(AIPCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("AIS", typeof(AISCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("AL1", typeof(AL1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("APR", typeof(APRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ARQ", typeof(ARQCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("AUT", typeof(AUTCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("BHS", typeof(BHSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("BLC", typeof(BLCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("BLG", typeof(BLGCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("BPO", typeof(BPOCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("BPX", typeof(BPXCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("BTS", typeof(BTSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("BTX", typeof(BTXCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CDM", typeof(CDMCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CER", typeof(CERCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CM0", typeof(CM0CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CM1", typeof(CM1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CM2", typeof(CM2CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CNS", typeof(CNSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CON", typeof(CONCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CSP", typeof(CSPCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CSR", typeof(CSRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CSS", typeof(CSSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CTD", typeof(CTDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("CTI", typeof(CTICONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("DB1", typeof(DB1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("DG1", typeof(DG1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("DRG", typeof(DRGCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("DSC", typeof(DSCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("DSP", typeof(DSPCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ECD", typeof(ECDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ECR", typeof(ECRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("EDU", typeof(EDUCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("EQL", typeof(EQLCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("EQP", typeof(EQPCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("EQU", typeof(EQUCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ERQ", typeof(ERQCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ERR", typeof(ERRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("EVN", typeof(EVNCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("FAC", typeof(FACCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("FHS", typeof(FHSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("FT1", typeof(FT1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("FTS", typeof(FTSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("GOL", typeof(GOLCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("GP1", typeof(GP1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("GP2", typeof(GP2CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("GT1", typeof(GT1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("IAM", typeof(IAMCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("IIM", typeof(IIMCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("IN1", typeof(IN1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("IN2", typeof(IN2CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("IN3", typeof(IN3CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("INV", typeof(INVCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("IPC", typeof(IPCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ISD", typeof(ISDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("LAN", typeof(LANCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("LCC", typeof(LCCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("LCH", typeof(LCHCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("LDP", typeof(LDPCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("LOC", typeof(LOCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("LRL", typeof(LRLCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("MFA", typeof(MFACONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("MFE", typeof(MFECONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("MFI", typeof(MFICONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("MRG", typeof(MRGCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("MSA", typeof(MSACONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("MSH", typeof(MSHCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("NCK", typeof(NCKCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("NDS", typeof(NDSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("NK1", typeof(NK1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("NPU", typeof(NPUCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("NSC", typeof(NSCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("NST", typeof(NSTCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("NTE", typeof(NTECONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OBR", typeof(OBRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OBX", typeof(OBXCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ODS", typeof(ODSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ODT", typeof(ODTCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OM1", typeof(OM1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OM2", typeof(OM2CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OM3", typeof(OM3CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OM4", typeof(OM4CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OM5", typeof(OM5CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OM6", typeof(OM6CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OM7", typeof(OM7CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ORC", typeof(ORCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ORG", typeof(ORGCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("OVR", typeof(OVRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PCR", typeof(PCRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PD1", typeof(PD1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PDA", typeof(PDACONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PDC", typeof(PDCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PEO", typeof(PEOCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PES", typeof(PESCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PID", typeof(PIDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PR1", typeof(PR1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PRA", typeof(PRACONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PRB", typeof(PRBCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PRC", typeof(PRCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PRD", typeof(PRDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PSH", typeof(PSHCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PTH", typeof(PTHCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PV1", typeof(PV1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("PV2", typeof(PV2CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("QAK", typeof(QAKCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("QID", typeof(QIDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("QPD", typeof(QPDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("QRD", typeof(QRDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("QRF", typeof(QRFCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("QRI", typeof(QRICONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RCP", typeof(RCPCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RDF", typeof(RDFCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RDT", typeof(RDTCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RF1", typeof(RF1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RGS", typeof(RGSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RMI", typeof(RMICONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("ROL", typeof(ROLCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RQ1", typeof(RQ1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RQD", typeof(RQDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RXA", typeof(RXACONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RXC", typeof(RXCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RXD", typeof(RXDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RXE", typeof(RXECONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RXG", typeof(RXGCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RXO", typeof(RXOCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("RXR", typeof(RXRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("SAC", typeof(SACCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("SCH", typeof(SCHCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("SFT", typeof(SFTCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("SID", typeof(SIDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("SPM", typeof(SPMCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("SPR", typeof(SPRCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("STF", typeof(STFCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("TCC", typeof(TCCCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("TCD", typeof(TCDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("TQ1", typeof(TQ1CONTENT1))]
        [System.Xml.Serialization.XmlElementAttribute("TQ2", typeof(TQ2CONTENT1))]
        [System.Xml.Serialization.XmlElementAttribute("TXA", typeof(TXACONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("UB1", typeof(UB1CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("UB2", typeof(UB2CONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("URD", typeof(URDCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("URS", typeof(URSCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("VAR", typeof(VARCONTENT))]
        [System.Xml.Serialization.XmlElementAttribute("VTQ", typeof(VTQCONTENT))]
        public object[] Items {
            get => itemsField;
            set => itemsField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABS.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ABSCONTENT {
        
        private ABS1CONTENT aBS1Field;
        
        private ABS2CONTENT aBS2Field;
        
        private ABS3CONTENT aBS3Field;
        
        private ABS4CONTENT aBS4Field;
        
        private ABS5CONTENT aBS5Field;
        
        private ABS6CONTENT aBS6Field;
        
        private ABS7CONTENT aBS7Field;
        
        private ABS8CONTENT aBS8Field;
        
        private ABS9CONTENT aBS9Field;
        
        private ABS10CONTENT aBS10Field;
        
        private ABS11CONTENT aBS11Field;
        
        private ABS12CONTENT aBS12Field;
        
        private ABS13CONTENT aBS13Field;
        
        private ABS14CONTENT aBS14Field;
        
        private System.Xml.XmlElement anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.1")]
        public ABS1CONTENT ABS1 {
            get => aBS1Field;
            set => aBS1Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.2")]
        public ABS2CONTENT ABS2 {
            get => aBS2Field;
            set => aBS2Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.3")]
        public ABS3CONTENT ABS3 {
            get => aBS3Field;
            set => aBS3Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.4")]
        public ABS4CONTENT ABS4 {
            get => aBS4Field;
            set => aBS4Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.5")]
        public ABS5CONTENT ABS5 {
            get => aBS5Field;
            set => aBS5Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.6")]
        public ABS6CONTENT ABS6 {
            get => aBS6Field;
            set => aBS6Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.7")]
        public ABS7CONTENT ABS7 {
            get => aBS7Field;
            set => aBS7Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.8")]
        public ABS8CONTENT ABS8 {
            get => aBS8Field;
            set => aBS8Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.9")]
        public ABS9CONTENT ABS9 {
            get => aBS9Field;
            set => aBS9Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.10")]
        public ABS10CONTENT ABS10 {
            get => aBS10Field;
            set => aBS10Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.11")]
        public ABS11CONTENT ABS11 {
            get => aBS11Field;
            set => aBS11Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.12")]
        public ABS12CONTENT ABS12 {
            get => aBS12Field;
            set => aBS12Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.13")]
        public ABS13CONTENT ABS13 {
            get => aBS13Field;
            set => aBS13Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ABS.14")]
        public ABS14CONTENT ABS14 {
            get => aBS14Field;
            set => aBS14Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get => anyField;
            set => anyField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABS.10.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ABS10CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;
        
        private string valueField;
        
        public ABS10CONTENT() {
            this.itemField = "1523";
            this.typeField = "ID";
            this.tableField = "HL70136";
            this.longNameField = "Caesarian Section Indicator";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get => itemField;
            set => itemField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get => typeField;
            set => typeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get => tableField;
            set => tableField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get => longNameField;
            set => longNameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABS.12.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ABS12CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;
        
        private string valueField;
        
        public ABS12CONTENT() {
            this.itemField = "1525";
            this.typeField = "NM";
            this.longNameField = "Gestation Period - Weeks";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get => itemField;
            set => itemField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get => typeField;
            set => typeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get => longNameField;
            set => longNameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ABS.14.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ABS14CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;
        
        private string valueField;
        
        public ABS14CONTENT() {
            this.itemField = "1527";
            this.typeField = "ID";
            this.tableField = "HL70136";
            this.longNameField = "Stillborn Indicator";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get => itemField;
            set => itemField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get => typeField;
            set => typeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get => tableField;
            set => tableField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get => longNameField;
            set => longNameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ACC.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ACCCONTENT {
        
        private ACC1CONTENT aCC1Field;
        
        private ACC2CONTENT aCC2Field;
        
        private ACC3CONTENT aCC3Field;
        
        private ACC4CONTENT aCC4Field;
        
        private ACC5CONTENT aCC5Field;
        
        private ACC6CONTENT aCC6Field;
        
        private ACC7CONTENT aCC7Field;
        
        private ACC8CONTENT aCC8Field;
        
        private ACC9CONTENT aCC9Field;
        
        private ACC10CONTENT aCC10Field;
        
        private ACC11CONTENT aCC11Field;
        
        private System.Xml.XmlElement anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.1")]
        public ACC1CONTENT ACC1 {
            get => aCC1Field;
            set => aCC1Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.2")]
        public ACC2CONTENT ACC2 {
            get => aCC2Field;
            set => aCC2Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.3")]
        public ACC3CONTENT ACC3 {
            get => aCC3Field;
            set => aCC3Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.4")]
        public ACC4CONTENT ACC4 {
            get => aCC4Field;
            set => aCC4Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.5")]
        public ACC5CONTENT ACC5 {
            get => aCC5Field;
            set => aCC5Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.6")]
        public ACC6CONTENT ACC6 {
            get => aCC6Field;
            set => aCC6Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.7")]
        public ACC7CONTENT ACC7 {
            get => aCC7Field;
            set => aCC7Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.8")]
        public ACC8CONTENT ACC8 {
            get => aCC8Field;
            set => aCC8Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.9")]
        public ACC9CONTENT ACC9 {
            get => aCC9Field;
            set => aCC9Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.10")]
        public ACC10CONTENT ACC10 {
            get => aCC10Field;
            set => aCC10Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACC.11")]
        public ACC11CONTENT ACC11 {
            get => aCC11Field;
            set => aCC11Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get => anyField;
            set => anyField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ACC.3.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ACC3CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;
        
        private string valueField;
        
        public ACC3CONTENT() {
            this.itemField = "529";
            this.typeField = "ST";
            this.longNameField = "Accident Location";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get => itemField;
            set => itemField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get => typeField;
            set => typeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get => longNameField;
            set => longNameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ACC.5.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ACC5CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;
        
        private string valueField;
        
        public ACC5CONTENT() {
            this.itemField = "813";
            this.typeField = "ID";
            this.tableField = "HL70136";
            this.longNameField = "Accident Job Related Indicator";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get => itemField;
            set => itemField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get => typeField;
            set => typeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get => tableField;
            set => tableField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get => longNameField;
            set => longNameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ACC.6.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ACC6CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;
        
        private string valueField;
        
        public ACC6CONTENT() {
            this.itemField = "814";
            this.typeField = "ID";
            this.tableField = "HL70136";
            this.longNameField = "Accident Death Indicator";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get => itemField;
            set => itemField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get => typeField;
            set => typeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table {
            get => tableField;
            set => tableField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get => longNameField;
            set => longNameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => valueField;
            set => valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ACC.8.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class ACC8CONTENT {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;
        
        private string valueField;
        
        public ACC8CONTENT() {
            this.itemField = "1503";
            this.typeField = "ST";
            this.longNameField = "Accident Description";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Item {
            get => itemField;
            set => itemField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get => typeField;
            set => typeField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongName {
            get => longNameField;
            set => longNameField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get => valueField;
            set => valueField = value;
        }
    }
}
