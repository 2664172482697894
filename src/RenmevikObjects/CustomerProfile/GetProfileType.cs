namespace Renmevik.RenmevikObjects.CustomerProfile {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class GetProfileType {
        private MessagePropertiesType messagePropertiesField;

        private TypedUniqueCustomerID_Type_v2 uniqueIDField;

        private string[] profileComponentCodeListField;

        public MessagePropertiesType MessageProperties {
            get {
                return this.messagePropertiesField;
            }
            set {
                this.messagePropertiesField = value;
            }
        }

        public TypedUniqueCustomerID_Type_v2 UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ProfileComponentCode", IsNullable=false)]
        public string[] ProfileComponentCodeList {
            get {
                return this.profileComponentCodeListField;
            }
            set {
                this.profileComponentCodeListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class MessagePropertiesType {
        private string sourceSystemCodeField;

        private string sourceSubsystemCodeField;

        private string operatorIDField;

        public string SourceSystemCode {
            get {
                return this.sourceSystemCodeField;
            }
            set {
                this.sourceSystemCodeField = value;
            }
        }

        public string SourceSubsystemCode {
            get {
                return this.sourceSubsystemCodeField;
            }
            set {
                this.sourceSubsystemCodeField = value;
            }
        }

        public string OperatorID {
            get {
                return this.operatorIDField;
            }
            set {
                this.operatorIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class TypedUniqueCustomerID_Type_v2 {
        private string typeCodeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typeCode")]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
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
