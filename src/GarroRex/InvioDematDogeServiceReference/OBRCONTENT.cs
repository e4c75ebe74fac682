namespace GarroRex.InvioDematDogeServiceReference
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v2xml", TypeName="OBR.CONTENT")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OBRCONTENT
    {
        
        private OBR1CONTENT oBR1Field;
        
        private OBR2CONTENT oBR2Field;
        
        private OBR3CONTENT oBR3Field;
        
        private OBR4CONTENT oBR4Field;
        
        private OBR5CONTENT oBR5Field;
        
        private OBR6CONTENT oBR6Field;
        
        private OBR7CONTENT oBR7Field;
        
        private OBR8CONTENT oBR8Field;
        
        private OBR9CONTENT oBR9Field;
        
        private OBR10CONTENT[] oBR10Field;
        
        private OBR11CONTENT oBR11Field;
        
        private OBR12CONTENT oBR12Field;
        
        private OBR13CONTENT oBR13Field;
        
        private OBR14CONTENT oBR14Field;
        
        private OBR15CONTENT oBR15Field;
        
        private OBR16CONTENT[] oBR16Field;
        
        private OBR17CONTENT[] oBR17Field;
        
        private OBR18CONTENT oBR18Field;
        
        private OBR19CONTENT oBR19Field;
        
        private OBR20CONTENT oBR20Field;
        
        private OBR21CONTENT oBR21Field;
        
        private OBR22CONTENT oBR22Field;
        
        private OBR23CONTENT oBR23Field;
        
        private OBR24CONTENT oBR24Field;
        
        private OBR25CONTENT oBR25Field;
        
        private OBR26CONTENT oBR26Field;
        
        private OBR27CONTENT[] oBR27Field;
        
        private OBR28CONTENT[] oBR28Field;
        
        private OBR29CONTENT oBR29Field;
        
        private OBR30CONTENT oBR30Field;
        
        private OBR31CONTENT[] oBR31Field;
        
        private OBR32CONTENT oBR32Field;
        
        private OBR33CONTENT[] oBR33Field;
        
        private OBR34CONTENT[] oBR34Field;
        
        private OBR35CONTENT[] oBR35Field;
        
        private OBR36CONTENT oBR36Field;
        
        private OBR37CONTENT oBR37Field;
        
        private OBR38CONTENT[] oBR38Field;
        
        private OBR39CONTENT[] oBR39Field;
        
        private OBR40CONTENT oBR40Field;
        
        private OBR41CONTENT oBR41Field;
        
        private OBR42CONTENT oBR42Field;
        
        private OBR43CONTENT[] oBR43Field;
        
        private OBR44CONTENT oBR44Field;
        
        private OBR45CONTENT[] oBR45Field;
        
        private OBR46CONTENT[] oBR46Field;
        
        private OBR47CONTENT[] oBR47Field;
        
        private OBR48CONTENT oBR48Field;
        
        private OBR49CONTENT oBR49Field;
        
        private OBR50CONTENT oBR50Field;

        private System.Xml.XmlElement anyField;
        
        [System.Xml.Serialization.XmlElementAttribute("OBR.1")]
        public OBR1CONTENT OBR1
        {
            get
            {
                return this.oBR1Field;
            }
            set
            {
                this.oBR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.2")]
        public OBR2CONTENT OBR2
        {
            get
            {
                return this.oBR2Field;
            }
            set
            {
                this.oBR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.3")]
        public OBR3CONTENT OBR3
        {
            get
            {
                return this.oBR3Field;
            }
            set
            {
                this.oBR3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.4")]
        public OBR4CONTENT OBR4
        {
            get
            {
                return this.oBR4Field;
            }
            set
            {
                this.oBR4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.5")]
        public OBR5CONTENT OBR5
        {
            get
            {
                return this.oBR5Field;
            }
            set
            {
                this.oBR5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.6")]
        public OBR6CONTENT OBR6
        {
            get
            {
                return this.oBR6Field;
            }
            set
            {
                this.oBR6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.7")]
        public OBR7CONTENT OBR7
        {
            get
            {
                return this.oBR7Field;
            }
            set
            {
                this.oBR7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.8")]
        public OBR8CONTENT OBR8
        {
            get
            {
                return this.oBR8Field;
            }
            set
            {
                this.oBR8Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.9")]
        public OBR9CONTENT OBR9
        {
            get
            {
                return this.oBR9Field;
            }
            set
            {
                this.oBR9Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.10")]
        public OBR10CONTENT[] OBR10
        {
            get
            {
                return this.oBR10Field;
            }
            set
            {
                this.oBR10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.11")]
        public OBR11CONTENT OBR11
        {
            get
            {
                return this.oBR11Field;
            }
            set
            {
                this.oBR11Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.12")]
        public OBR12CONTENT OBR12
        {
            get
            {
                return this.oBR12Field;
            }
            set
            {
                this.oBR12Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.13")]
        public OBR13CONTENT OBR13
        {
            get
            {
                return this.oBR13Field;
            }
            set
            {
                this.oBR13Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.14")]
        public OBR14CONTENT OBR14
        {
            get
            {
                return this.oBR14Field;
            }
            set
            {
                this.oBR14Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.15")]
        public OBR15CONTENT OBR15
        {
            get
            {
                return this.oBR15Field;
            }
            set
            {
                this.oBR15Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.16")]
        public OBR16CONTENT[] OBR16
        {
            get
            {
                return this.oBR16Field;
            }
            set
            {
                this.oBR16Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.17")]
        public OBR17CONTENT[] OBR17
        {
            get
            {
                return this.oBR17Field;
            }
            set
            {
                this.oBR17Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.18")]
        public OBR18CONTENT OBR18
        {
            get
            {
                return this.oBR18Field;
            }
            set
            {
                this.oBR18Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.19")]
        public OBR19CONTENT OBR19
        {
            get
            {
                return this.oBR19Field;
            }
            set
            {
                this.oBR19Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.20")]
        public OBR20CONTENT OBR20
        {
            get
            {
                return this.oBR20Field;
            }
            set
            {
                this.oBR20Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.21")]
        public OBR21CONTENT OBR21
        {
            get
            {
                return this.oBR21Field;
            }
            set
            {
                this.oBR21Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.22")]
        public OBR22CONTENT OBR22
        {
            get
            {
                return this.oBR22Field;
            }
            set
            {
                this.oBR22Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.23")]
        public OBR23CONTENT OBR23
        {
            get
            {
                return this.oBR23Field;
            }
            set
            {
                this.oBR23Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.24")]
        public OBR24CONTENT OBR24
        {
            get
            {
                return this.oBR24Field;
            }
            set
            {
                this.oBR24Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.25")]
        public OBR25CONTENT OBR25
        {
            get
            {
                return this.oBR25Field;
            }
            set
            {
                this.oBR25Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.26")]
        public OBR26CONTENT OBR26
        {
            get
            {
                return this.oBR26Field;
            }
            set
            {
                this.oBR26Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.27")]
        public OBR27CONTENT[] OBR27
        {
            get
            {
                return this.oBR27Field;
            }
            set
            {
                this.oBR27Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.28")]
        public OBR28CONTENT[] OBR28
        {
            get
            {
                return this.oBR28Field;
            }
            set
            {
                this.oBR28Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.29")]
        public OBR29CONTENT OBR29
        {
            get
            {
                return this.oBR29Field;
            }
            set
            {
                this.oBR29Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.30")]
        public OBR30CONTENT OBR30
        {
            get
            {
                return this.oBR30Field;
            }
            set
            {
                this.oBR30Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.31")]
        public OBR31CONTENT[] OBR31
        {
            get
            {
                return this.oBR31Field;
            }
            set
            {
                this.oBR31Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.32")]
        public OBR32CONTENT OBR32
        {
            get
            {
                return this.oBR32Field;
            }
            set
            {
                this.oBR32Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.33")]
        public OBR33CONTENT[] OBR33
        {
            get
            {
                return this.oBR33Field;
            }
            set
            {
                this.oBR33Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.34")]
        public OBR34CONTENT[] OBR34
        {
            get
            {
                return this.oBR34Field;
            }
            set
            {
                this.oBR34Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.35")]
        public OBR35CONTENT[] OBR35
        {
            get
            {
                return this.oBR35Field;
            }
            set
            {
                this.oBR35Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.36")]
        public OBR36CONTENT OBR36
        {
            get
            {
                return this.oBR36Field;
            }
            set
            {
                this.oBR36Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.37")]
        public OBR37CONTENT OBR37
        {
            get
            {
                return this.oBR37Field;
            }
            set
            {
                this.oBR37Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.38")]
        public OBR38CONTENT[] OBR38
        {
            get
            {
                return this.oBR38Field;
            }
            set
            {
                this.oBR38Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.39")]
        public OBR39CONTENT[] OBR39
        {
            get
            {
                return this.oBR39Field;
            }
            set
            {
                this.oBR39Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.40")]
        public OBR40CONTENT OBR40
        {
            get
            {
                return this.oBR40Field;
            }
            set
            {
                this.oBR40Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.41")]
        public OBR41CONTENT OBR41
        {
            get
            {
                return this.oBR41Field;
            }
            set
            {
                this.oBR41Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.42")]
        public OBR42CONTENT OBR42
        {
            get
            {
                return this.oBR42Field;
            }
            set
            {
                this.oBR42Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.43")]
        public OBR43CONTENT[] OBR43
        {
            get
            {
                return this.oBR43Field;
            }
            set
            {
                this.oBR43Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.44")]
        public OBR44CONTENT OBR44
        {
            get
            {
                return this.oBR44Field;
            }
            set
            {
                this.oBR44Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.45")]
        public OBR45CONTENT[] OBR45
        {
            get
            {
                return this.oBR45Field;
            }
            set
            {
                this.oBR45Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.46")]
        public OBR46CONTENT[] OBR46
        {
            get
            {
                return this.oBR46Field;
            }
            set
            {
                this.oBR46Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.47")]
        public OBR47CONTENT[] OBR47
        {
            get
            {
                return this.oBR47Field;
            }
            set
            {
                this.oBR47Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.48")]
        public OBR48CONTENT OBR48
        {
            get
            {
                return this.oBR48Field;
            }
            set
            {
                this.oBR48Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.49")]
        public OBR49CONTENT OBR49
        {
            get
            {
                return this.oBR49Field;
            }
            set
            {
                this.oBR49Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OBR.50")]
        public OBR50CONTENT OBR50
        {
            get
            {
                return this.oBR50Field;
            }
            set
            {
                this.oBR50Field = value;
            }
        }


        [XmlAnyElement]
        public System.Xml.XmlElement Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
