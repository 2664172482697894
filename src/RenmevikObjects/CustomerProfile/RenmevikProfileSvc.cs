#pragma warning disable 1591

namespace Renmevik.RenmevikObjects.CustomerProfile {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RewardsEnrollmentTransactionType {
        private string enrollmentSourceCodeField;
        
        private string forceCodeField;
        
        private string sponsorIDField;
        
        private string marshaCodeField;
        
        private RewardsAccountEnrollType rewardsInfoField;
        
        public string EnrollmentSourceCode {
            get {
                return this.enrollmentSourceCodeField;
            }
            set {
                this.enrollmentSourceCodeField = value;
            }
        }
        
        public string ForceCode {
            get {
                return this.forceCodeField;
            }
            set {
                this.forceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SponsorID {
            get {
                return this.sponsorIDField;
            }
            set {
                this.sponsorIDField = value;
            }
        }
        
        public string MarshaCode {
            get {
                return this.marshaCodeField;
            }
            set {
                this.marshaCodeField = value;
            }
        }
        
        public RewardsAccountEnrollType RewardsInfo {
            get {
                return this.rewardsInfoField;
            }
            set {
                this.rewardsInfoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RewardsAccountEnrollType {
        
        private string rewardsProgramIDField;
        
        private string accountNumberField;
        
        private RewardsProgramEarningPrefType programCurrencyField;
        
        private string levelCodeField;
        
        private string levelTypeCodeField;
        
        public string RewardsProgramID {
            get {
                return this.rewardsProgramIDField;
            }
            set {
                this.rewardsProgramIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        public RewardsProgramEarningPrefType ProgramCurrency {
            get {
                return this.programCurrencyField;
            }
            set {
                this.programCurrencyField = value;
            }
        }
        
        public string LevelCode {
            get {
                return this.levelCodeField;
            }
            set {
                this.levelCodeField = value;
            }
        }
        
        public string LevelTypeCode {
            get {
                return this.levelTypeCodeField;
            }
            set {
                this.levelTypeCodeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GroupInfoType {
        
        private GroupComponentType groupComponentField;
        
        public GroupComponentType GroupComponent {
            get {
                return this.groupComponentField;
            }
            set {
                this.groupComponentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GroupComponentType {
        
        private GroupType[] groupListField;
        
        private string revisionTokenField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Group", IsNullable=false)]
        public GroupType[] GroupList {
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateResponseType {
        
        private CreateProfileReturnType profileReturnField;
        
        public CreateProfileReturnType ProfileReturn {
            get {
                return this.profileReturnField;
            }
            set {
                this.profileReturnField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateProfileReturnType {
        
        private TypedUniqueCustomerID_Type_v2 uniqueIDField;
        
        private ExtensibleContentType extensibleContentField;
        
        private bool profileActivatedFlagField;
        
        private bool enrolledInRewardsFlagField;
        
        private bool underReviewFlagField;
        
        public TypedUniqueCustomerID_Type_v2 UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="profileActivatedFlag")]
        public bool ProfileActivatedFlag {
            get {
                return this.profileActivatedFlagField;
            }
            set {
                this.profileActivatedFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="enrolledInRewardsFlag")]
        public bool EnrolledInRewardsFlag {
            get {
                return this.enrolledInRewardsFlagField;
            }
            set {
                this.enrolledInRewardsFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="underReviewFlag")]
        public bool UnderReviewFlag {
            get {
                return this.underReviewFlagField;
            }
            set {
                this.underReviewFlagField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ActivateProfileType {
        
        private MessagePropertiesType messagePropertiesField;
        
        private TypedUniqueCustomerID_Type_v2 uniqueIDField;
        
        private ProfileActivationType activationInfoField;
        
        private ImplicitUpdatableEmailComponentType emailComponentField;
        
        private ExtensibleContentType extensibleContentField;
        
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
        
        public ProfileActivationType ActivationInfo {
            get {
                return this.activationInfoField;
            }
            set {
                this.activationInfoField = value;
            }
        }
        
        public ImplicitUpdatableEmailComponentType EmailComponent {
            get {
                return this.emailComponentField;
            }
            set {
                this.emailComponentField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfileActivationType {
        
        private string activationSourceField;
        
        private ValidateActivationType validateActivationInfoField;
        
        private PasswordInfoType passwordInfoField;
        
        private bool validateOnlyFlagField;
        
        public string ActivationSource {
            get {
                return this.activationSourceField;
            }
            set {
                this.activationSourceField = value;
            }
        }
        
        public ValidateActivationType ValidateActivationInfo {
            get {
                return this.validateActivationInfoField;
            }
            set {
                this.validateActivationInfoField = value;
            }
        }
        
        public PasswordInfoType PasswordInfo {
            get {
                return this.passwordInfoField;
            }
            set {
                this.passwordInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="validateOnlyFlag")]
        public bool ValidateOnlyFlag {
            get {
                return this.validateOnlyFlagField;
            }
            set {
                this.validateOnlyFlagField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidateActivationType {
        
        private NameType nameField;
        
        private CountryPostalCodeType geoInfoField;
        
        public NameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public CountryPostalCodeType GeoInfo {
            get {
                return this.geoInfoField;
            }
            set {
                this.geoInfoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressType : CountryPostalCodeType {
        
        private string preferenceCodeField;
        
        private string addressType1Field;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string cityField;
        
        private string stateProvinceField;
        
        private bool mailableFlagField;
        
        private bool mailableFlagFieldSpecified;
        
        public string PreferenceCode {
            get {
                return this.preferenceCodeField;
            }
            set {
                this.preferenceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddressType")]
        public string AddressType1 {
            get {
                return this.addressType1Field;
            }
            set {
                this.addressType1Field = value;
            }
        }
        
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        public string AddressLine3 {
            get {
                return this.addressLine3Field;
            }
            set {
                this.addressLine3Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="mailableFlag")]
        public bool MailableFlag {
            get {
                return this.mailableFlagField;
            }
            set {
                this.mailableFlagField = value;
                this.MailableFlagSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailableFlagSpecified {
            get {
                return this.mailableFlagFieldSpecified;
            }
            set {
                this.mailableFlagFieldSpecified = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ActivateProfileResponseType {
        
        private ActivateProfileReturnType activateProfileReturnField;
        
        public ActivateProfileReturnType ActivateProfileReturn {
            get {
                return this.activateProfileReturnField;
            }
            set {
                this.activateProfileReturnField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ActivateProfileReturnType {
        
        private EmailComponentType emailComponentField;
        
        private ExtensibleContentType extensibleContentField;
        
        private bool profileActivatedFlagField;
        
        public EmailComponentType EmailComponent {
            get {
                return this.emailComponentField;
            }
            set {
                this.emailComponentField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="profileActivatedFlag")]
        public bool ProfileActivatedFlag {
            get {
                return this.profileActivatedFlagField;
            }
            set {
                this.profileActivatedFlagField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeactivateProfileType {
        
        private MessagePropertiesType messagePropertiesField;
        
        private TypedUniqueCustomerID_Type_v2 uniqueIDField;
        
        private string currentPasswordField;
        
        private ExtensibleContentType extensibleContentField;
        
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
        
        public string CurrentPassword {
            get {
                return this.currentPasswordField;
            }
            set {
                this.currentPasswordField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeactivateProfileResponseType {
        
        private ServiceSuccessReturnType deactivateProfileReturnField;
        
        private ExtensibleContentType extensibleContentField;
        
        public ServiceSuccessReturnType DeactivateProfileReturn {
            get {
                return this.deactivateProfileReturnField;
            }
            set {
                this.deactivateProfileReturnField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServiceSuccessReturnType {
        
        private SuccessType returnCodeField;
        
        private bool returnCodeFieldSpecified;
        
        public ServiceSuccessReturnType() {
            this.returnCodeField = SuccessType.SUCCESS;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="returnCode")]
        public SuccessType ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
                this.ReturnCodeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnCodeSpecified {
            get {
                return this.returnCodeFieldSpecified;
            }
            set {
                this.returnCodeFieldSpecified = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ManageEmailSubscriptionType {
        
        private MessagePropertiesType messagePropertiesField;
        
        private TypedUniqueCustomerID_Type_v2 uniqueIDField;
        
        private CountryPostalCodeType geoInfoField;
        
        private EmailType[] emailListField;
        
        private CommPrefType[] commPrefListField;
        
        private ExtensibleContentType extensibleContentField;
        
        private bool unsubscribeFlagField;
        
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
        
        public CountryPostalCodeType GeoInfo {
            get {
                return this.geoInfoField;
            }
            set {
                this.geoInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Email", IsNullable=false)]
        public EmailType[] EmailList {
            get {
                return this.emailListField;
            }
            set {
                this.emailListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CommPref", IsNullable=false)]
        public CommPrefType[] CommPrefList {
            get {
                return this.commPrefListField;
            }
            set {
                this.commPrefListField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="unsubscribeFlag")]
        public bool UnsubscribeFlag {
            get {
                return this.unsubscribeFlagField;
            }
            set {
                this.unsubscribeFlagField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ManageEmailSubscriptionResponseType {
        
        private ServiceSuccessReturnType manageEmailSubscriptionReturnField;
        
        private ExtensibleContentType extensibleContentField;
        
        public ServiceSuccessReturnType ManageEmailSubscriptionReturn {
            get {
                return this.manageEmailSubscriptionReturnField;
            }
            set {
                this.manageEmailSubscriptionReturnField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfileSearchType {
        
        private MessagePropertiesType messagePropertiesField;
        
        private ProfileSearchCriteriaType searchCriteriaField;
        
        private ExtensibleContentType extensibleContentField;
        
        public MessagePropertiesType MessageProperties {
            get {
                return this.messagePropertiesField;
            }
            set {
                this.messagePropertiesField = value;
            }
        }
        
        public ProfileSearchCriteriaType SearchCriteria {
            get {
                return this.searchCriteriaField;
            }
            set {
                this.searchCriteriaField = value;
            }
        }
        
        public ExtensibleContentType ExtensibleContent {
            get {
                return this.extensibleContentField;
            }
            set {
                this.extensibleContentField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfileSearchCriteriaType {
        
        private string rewardsAccountIDField;
        
        private NameSearchType nameCriteriaField;
        
        private string emailAddressField;
        
        private string phoneNumberField;
        
        private AddressSearchType addressCriteriaField;
        
        private PartnerProgramType partnerProgramCriteriaField;
        
        private SearchFilterTypeType searchFilterTypeField;
        
        private bool searchFilterTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RewardsAccountID {
            get {
                return this.rewardsAccountIDField;
            }
            set {
                this.rewardsAccountIDField = value;
            }
        }
        
        public NameSearchType NameCriteria {
            get {
                return this.nameCriteriaField;
            }
            set {
                this.nameCriteriaField = value;
            }
        }
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public AddressSearchType AddressCriteria {
            get {
                return this.addressCriteriaField;
            }
            set {
                this.addressCriteriaField = value;
            }
        }
        
        public PartnerProgramType PartnerProgramCriteria {
            get {
                return this.partnerProgramCriteriaField;
            }
            set {
                this.partnerProgramCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="searchFilterType")]
        public SearchFilterTypeType SearchFilterType {
            get {
                return this.searchFilterTypeField;
            }
            set {
                this.searchFilterTypeField = value;
                this.SearchFilterTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SearchFilterTypeSpecified {
            get {
                return this.searchFilterTypeFieldSpecified;
            }
            set {
                this.searchFilterTypeFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
