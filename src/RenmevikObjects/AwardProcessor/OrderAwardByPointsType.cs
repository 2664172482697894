namespace Renmevik.RenmevikObjects.AwardProcessor {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class OrderAwardByPointsType {
        private MessagePropertiesType messagePropertiesField;

        private OrderAwardByPointsParmType requestParametersField;

        public MessagePropertiesType MessageProperties {
            get {
                return this.messagePropertiesField;
            }
            set {
                this.messagePropertiesField = value;
            }
        }

        public OrderAwardByPointsParmType RequestParameters {
            get {
                return this.requestParametersField;
            }
            set {
                this.requestParametersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class MessagePropertiesType {
        private SourceSystemType sourceSystemField;

        private string sourceSubsystemField;

        private string operatorIdField;

        private string clientCorrelationIDField;

        public SourceSystemType SourceSystem {
            get {
                return this.sourceSystemField;
            }
            set {
                this.sourceSystemField = value;
            }
        }

        public string SourceSubsystem {
            get {
                return this.sourceSubsystemField;
            }
            set {
                this.sourceSubsystemField = value;
            }
        }

        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }

        public string ClientCorrelationID {
            get {
                return this.clientCorrelationIDField;
            }
            set {
                this.clientCorrelationIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class SourceSystemType {
        private string valueField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class OrderAwardByPointsParmType {
        private UniqueCustomerID_Type_v2 uniqueIdField;

        private PointsAwardParmType[] pointsAwardParmListField;

        public UniqueCustomerID_Type_v2 UniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PointsAwardParm", IsNullable=false)]
        public PointsAwardParmType[] PointsAwardParmList {
            get {
                return this.pointsAwardParmListField;
            }
            set {
                this.pointsAwardParmListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class UniqueCustomerID_Type_v2 {
        private string typeCodeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typeCode")]
        public string typeCode {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class PointsAwardParmType {
        private string listPositionIdentifierField;

        private string awardScheduleTypeField;

        private string pointsCostField;

        public string ListPositionIdentifier {
            get {
                return this.listPositionIdentifierField;
            }
            set {
                this.listPositionIdentifierField = value;
            }
        }

        public string AwardScheduleType {
            get {
                return this.awardScheduleTypeField;
            }
            set {
                this.awardScheduleTypeField = value;
            }
        }

        public string PointsCost {
            get {
                return this.pointsCostField;
            }
            set {
                this.pointsCostField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class OrderAwardByPointsResponseType {
        private OrderAwardByPointsReturnType orderAwardByPointsReturnField;

        public OrderAwardByPointsReturnType OrderAwardByPointsReturn {
            get {
                return this.orderAwardByPointsReturnField;
            }
            set {
                this.orderAwardByPointsReturnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class OrderAwardByPointsReturnType {
        private PointsAwardType[] pointsAwardListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("PointsAward", IsNullable=false)]
        public PointsAwardType[] PointsAwardList {
            get {
                return this.pointsAwardListField;
            }
            set {
                this.pointsAwardListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class PointsAwardType {
        private CertificateType[] certificateListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Certificate", IsNullable=false)]
        public CertificateType[] CertificateList {
            get {
                return this.certificateListField;
            }
            set {
                this.certificateListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class CertificateType {
        private CertificateNbrType certificateNbrField;

        public CertificateNbrType CertificateNbr {
            get {
                return this.certificateNbrField;
            }
            set {
                this.certificateNbrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class CertificateNbrType {
        private string valueField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class DataValidationFailureFaultType {
        private ValidationErrorType[] validationErrorListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("ValidationError", IsNullable=false)]
        public ValidationErrorType[] ValidationErrorList {
            get {
                return this.validationErrorListField;
            }
            set {
                this.validationErrorListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public class ValidationErrorType {
        private string errorCodeField;

        private string errorStringField;

        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        public string ErrorString {
            get {
                return this.errorStringField;
            }
            set {
                this.errorStringField = value;
            }
        }
    }
}
