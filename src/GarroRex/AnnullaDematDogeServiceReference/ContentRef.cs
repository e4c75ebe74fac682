using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;

namespace GarroRex.AnnullaDematDogeServiceReference  {
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXG.18.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXG18CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXG18CONTENT() {
            this.itemField = "1127";
            this.typeField = "CE";
            this.longNameField = "Give Strength Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXG.16.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXG16CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXG16CONTENT() {
            this.itemField = "333";
            this.typeField = "CE";
            this.longNameField = "Give Rate Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXG.13.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXG13CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXG13CONTENT() {
            this.itemField = "343";
            this.typeField = "CE";
            this.longNameField = "Pharmacy/Treatment Supplier\'s Special Administration Instructions" +
                "";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXG.9.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXG9CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXG9CONTENT() {
            this.itemField = "351";
            this.typeField = "CE";
            this.longNameField = "Administration Notes";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXG.8.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXG8CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXG8CONTENT() {
            this.itemField = "321";
            this.typeField = "CE";
            this.longNameField = "Give Dosage Form";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXG.7.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXG7CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXG7CONTENT() {
            this.itemField = "320";
            this.typeField = "CE";
            this.longNameField = "Give Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXG.4.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXG4CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;

        public RXG4CONTENT() {
            this.itemField = "317";
            this.typeField = "CE";
            this.tableField = "HL70292";
            this.longNameField = "Give Code";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.31.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE31CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE31CONTENT() {
            this.itemField = "1476";
            this.typeField = "CE";
            this.longNameField = "Supplementary Code";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.29.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE29CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE29CONTENT() {
            this.itemField = "1221";
            this.typeField = "CE";
            this.longNameField = "Dispense Package Size Unit";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.27.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE27CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE27CONTENT() {
            this.itemField = "1128";
            this.typeField = "CE";
            this.longNameField = "Give Indication";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.26.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE26CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE26CONTENT() {
            this.itemField = "1127";
            this.typeField = "CE";
            this.longNameField = "Give Strength Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.24.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE24CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE24CONTENT() {
            this.itemField = "333";
            this.typeField = "CE";
            this.longNameField = "Give Rate Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.21.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE21CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE21CONTENT() {
            this.itemField = "330";
            this.typeField = "CE";
            this.longNameField = "Pharmacy/Treatment Supplier\'s Special Dispensing Instructions" +
                "";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.11.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE11CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE11CONTENT() {
            this.itemField = "324";
            this.typeField = "CE";
            this.longNameField = "Dispense Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.7.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE7CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE7CONTENT() {
            this.itemField = "298";
            this.typeField = "CE";
            this.longNameField = "Provider\'s Administration Instructions";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.6.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE6CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE6CONTENT() {
            this.itemField = "321";
            this.typeField = "CE";
            this.longNameField = "Give Dosage Form";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.5.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE5CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXE5CONTENT() {
            this.itemField = "320";
            this.typeField = "CE";
            this.longNameField = "Give Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXE.2.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXE2CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;

        public RXE2CONTENT() {
            this.itemField = "317";
            this.typeField = "CE";
            this.tableField = "HL70292";
            this.longNameField = "Give Code";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.27.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD27CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD27CONTENT() {
            this.itemField = "1478";
            this.typeField = "CE";
            this.longNameField = "Packaging/Assembly Location";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.26.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD26CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD26CONTENT() {
            this.itemField = "1477";
            this.typeField = "CE";
            this.longNameField = "Initiating Location";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.25.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD25CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD25CONTENT() {
            this.itemField = "1476";
            this.typeField = "CE";
            this.longNameField = "Supplementary Code";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.23.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD23CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD23CONTENT() {
            this.itemField = "1221";
            this.typeField = "CE";
            this.longNameField = "Dispense Package Size Unit";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.21.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD21CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD21CONTENT() {
            this.itemField = "1123";
            this.typeField = "CE";
            this.longNameField = "Indication";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.20.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD20CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;

        public RXD20CONTENT() {
            this.itemField = "1131";
            this.typeField = "CE";
            this.tableField = "HL70227";
            this.longNameField = "Substance Manufacturer Name";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.17.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD17CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD17CONTENT() {
            this.itemField = "1133";
            this.typeField = "CE";
            this.longNameField = "Actual Strength Unit";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.15.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD15CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD15CONTENT() {
            this.itemField = "330";
            this.typeField = "CE";
            this.longNameField = "Pharmacy/Treatment Supplier\'s Special Dispensing Instructions" +
                "";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.6.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD6CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD6CONTENT() {
            this.itemField = "339";
            this.typeField = "CE";
            this.longNameField = "Actual Dosage Form";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.5.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD5CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string longNameField;

        public RXD5CONTENT() {
            this.itemField = "338";
            this.typeField = "CE";
            this.longNameField = "Actual Dispense Units";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.7.2556.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RXD.2.CONTENT", Namespace="urn:hl7-org:v2xml")]
    public partial class RXD2CONTENT : CE {
        
        private string itemField;
        
        private string typeField;
        
        private string tableField;
        
        private string longNameField;

        public RXD2CONTENT() {
            this.itemField = "335";
            this.typeField = "CE";
            this.tableField = "HL70292";
            this.longNameField = "Dispense/Give Code";
        }
        
        [XmlAttributeAttribute()]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string LongName {
            get {
                return this.longNameField;
            }
            set {
                this.longNameField = value;
            }
        }
    }
}
