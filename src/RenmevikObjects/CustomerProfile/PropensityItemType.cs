namespace Renmevik.RenmevikObjects.CustomerProfile {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    public class PropensityItemType {
        private string propensityKeyField;

        private string propensityIndicatorField;

        private string propensityEntityCodeField;

        private string propensityEntityCodeTypeField;

        private decimal propensityValueField;

        private bool propensityValueFieldSpecified;

        private RankType rankInPropensityKeyField;

        private RankType overallRankField;

        private string propensityTypeKeyField;

        private string propensityDomainKeyField;

        private string offerKeyField;

        public string PropensityKey {
            get {
                return this.propensityKeyField;
            }
            set {
                this.propensityKeyField = value;
            }
        }

        public string PropensityIndicator {
            get {
                return this.propensityIndicatorField;
            }
            set {
                this.propensityIndicatorField = value;
            }
        }

        public string PropensityEntityCode {
            get {
                return this.propensityEntityCodeField;
            }
            set {
                this.propensityEntityCodeField = value;
            }
        }

        public string PropensityEntityCodeType {
            get {
                return this.propensityEntityCodeTypeField;
            }
            set {
                this.propensityEntityCodeTypeField = value;
            }
        }

        public decimal PropensityValue {
            get {
                return this.propensityValueField;
            }
            set {
                this.propensityValueField = value;
                this.PropensityValueSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PropensityValueSpecified {
            get {
                return this.propensityValueFieldSpecified;
            }
            set {
                this.propensityValueFieldSpecified = value;
            }
        }

        public RankType RankInPropensityKey {
            get {
                return this.rankInPropensityKeyField;
            }
            set {
                this.rankInPropensityKeyField = value;
            }
        }

        public RankType OverallRank {
            get {
                return this.overallRankField;
            }
            set {
                this.overallRankField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PropensityTypeKey {
            get {
                return this.propensityTypeKeyField;
            }
            set {
                this.propensityTypeKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PropensityDomainKey {
            get {
                return this.propensityDomainKeyField;
            }
            set {
                this.propensityDomainKeyField = value;
            }
        }

        public string OfferKey {
            get {
                return this.offerKeyField;
            }
            set {
                this.offerKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    public class RankType {
        
        private short valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public short Value {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    public class PropensityInfoComponentType {
        private PropensityItemType[] propensityInfoListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("PropensityItem", IsNullable=false)]
        public PropensityItemType[] PropensityInfoList {
            get {
                return this.propensityInfoListField;
            }
            set {
                this.propensityInfoListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdatableGroupType))]
    public class GroupType {
        private string rewardsProgramIDField;

        private string groupCodeField;

        private string subGroupCodeField;

        public string RewardsProgramID {
            get {
                return this.rewardsProgramIDField;
            }
            set {
                this.rewardsProgramIDField = value;
            }
        }

        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }

        public string SubGroupCode {
            get {
                return this.subGroupCodeField;
            }
            set {
                this.subGroupCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    public class UpdatableGroupType : GroupType {
        private string groupStatusCodeField;

        private System.DateTime beginDateField;

        private System.DateTime endDateField;

        public string GroupStatusCode {
            get {
                return this.groupStatusCodeField;
            }
            set {
                this.groupStatusCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImplicitUpdatableUpdatableGroupComponentType))]
    public class UpdatableGroupComponentType {
        private UpdatableGroupType[] groupListField;

        private string revisionTokenField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Group", IsNullable=false)]
        public UpdatableGroupType[] GroupList {
            get {
                return this.groupListField;
            }
            set {
                this.groupListField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="revisionToken")]
        public string RevisionToken {
            get {
                return this.revisionTokenField;
            }
            set {
                this.revisionTokenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    public class ImplicitUpdatableUpdatableGroupComponentType : UpdatableGroupComponentType {
        private bool changeFlagField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="changeFlag")]
        public bool ChangeFlag {
            get {
                return this.changeFlagField;
            }
            set {
                this.changeFlagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    public class UpdatableGroupInfoType {
        private UpdatableGroupComponentType groupComponentField;

        public UpdatableGroupComponentType GroupComponent {
            get {
                return this.groupComponentField;
            }
            set {
                this.groupComponentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.hotelchain.example/customer/profile/service/v3/")]
    public class ProgramNightDetailComponentType {
        private ProgramNightDetailType[] programNightDetailListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("ProgramNightDetail", IsNullable=false)]
        public ProgramNightDetailType[] ProgramNightDetailList {
            get {
                return this.programNightDetailListField;
            }
            set {
                this.programNightDetailListField = value;
            }
        }
    }
}
