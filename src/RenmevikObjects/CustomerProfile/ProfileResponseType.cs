namespace Renmevik.RenmevikObjects.CustomerProfile {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class ProfileResponseType {
        private ProfileReturnType profileReturnField;

        public ProfileReturnType ProfileReturn {
            get {
                return this.profileReturnField;
            }
            set {
                this.profileReturnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class ProfileReturnType {
        private TypedUniqueCustomerID_Type_v2 uniqueIDField;

        private CustomerInfoType customerInfoField;

        private RewardsInfoType rewardsInfoField;

        private ExtensibleContentType extensibleContentField;

        public TypedUniqueCustomerID_Type_v2 UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }

        public CustomerInfoType CustomerInfo {
            get {
                return this.customerInfoField;
            }
            set {
                this.customerInfoField = value;
            }
        }

        public RewardsInfoType RewardsInfo {
            get {
                return this.rewardsInfoField;
            }
            set {
                this.rewardsInfoField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class CustomerInfoType {
        private NameComponentType nameComponentField;

        private AddressComponentType addressComponentField;

        private EmailComponentType emailComponentField;

        private PhoneComponentType phoneComponentField;

        private AssociationComponentType associationComponentField;

        public NameComponentType NameComponent {
            get {
                return this.nameComponentField;
            }
            set {
                this.nameComponentField = value;
            }
        }

        public AddressComponentType AddressComponent {
            get {
                return this.addressComponentField;
            }
            set {
                this.addressComponentField = value;
            }
        }

        public EmailComponentType EmailComponent {
            get {
                return this.emailComponentField;
            }
            set {
                this.emailComponentField = value;
            }
        }

        public PhoneComponentType PhoneComponent {
            get {
                return this.phoneComponentField;
            }
            set {
                this.phoneComponentField = value;
            }
        }

        public AssociationComponentType AssociationComponent {
            get {
                return this.associationComponentField;
            }
            set {
                this.associationComponentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class NameComponentType {
        private NameType nameField;

        public NameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class NameType {
        private string firstNameField;

        private string lastNameField;

        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }

        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class AddressComponentType {
        private AddressType[] addressListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
        public AddressType[] AddressList {
            get {
                return this.addressListField;
            }
            set {
                this.addressListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class CountryPostalCodeType {
        private string countryField;

        private string postalCodeField;

        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class EmailComponentType {
        private EmailType[] emailListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Email", IsNullable=false)]
        public EmailType[] EmailList {
            get {
                return this.emailListField;
            }
            set {
                this.emailListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class EmailType {
        private string emailAddressField;

        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class PhoneComponentType {
        private PhoneType[] phoneListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Phone", IsNullable=false)]
        public PhoneType[] PhoneList {
            get {
                return this.phoneListField;
            }
            set {
                this.phoneListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class PhoneType {
        private string phoneType1Field;

        private string phoneNumberField;

        private string phoneExtensionField;

        [System.Xml.Serialization.XmlElementAttribute("PhoneType")]
        public string PhoneType1 {
            get {
                return this.phoneType1Field;
            }
            set {
                this.phoneType1Field = value;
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

        public string PhoneExtension {
            get {
                return this.phoneExtensionField;
            }
            set {
                this.phoneExtensionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class AssociationComponentType {
        private AssociationType[] associationListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Association", IsNullable=false)]
        public AssociationType[] AssociationList {
            get {
                return this.associationListField;
            }
            set {
                this.associationListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class AssociationType {
        private string associationCodeField;

        private string associationCodeTypeField;

        private string associationDescriptionField;

        public string AssociationCode {
            get {
                return this.associationCodeField;
            }
            set {
                this.associationCodeField = value;
            }
        }

        public string AssociationCodeType {
            get {
                return this.associationCodeTypeField;
            }
            set {
                this.associationCodeTypeField = value;
            }
        }

        public string AssociationDescription {
            get {
                return this.associationDescriptionField;
            }
            set {
                this.associationDescriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class RewardsInfoType {
        private RewardsAccountComponentType rewardsAccountComponentField;

        private RewardsPreferredProgramComponentType rewardsPreferredProgramComponentField;

        public RewardsAccountComponentType RewardsAccountComponent {
            get {
                return this.rewardsAccountComponentField;
            }
            set {
                this.rewardsAccountComponentField = value;
            }
        }

        public RewardsPreferredProgramComponentType RewardsPreferredProgramComponent {
            get {
                return this.rewardsPreferredProgramComponentField;
            }
            set {
                this.rewardsPreferredProgramComponentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class RewardsAccountComponentType {
        private RewardsAccountInfoType rewardsAccountInfoField;

        public RewardsAccountInfoType RewardsAccountInfo {
            get {
                return this.rewardsAccountInfoField;
            }
            set {
                this.rewardsAccountInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class RewardsAccountInfoType {
        private long currentBalanceField;

        private string levelCodeField;

        private string levelTypeCodeField;

        private System.DateTime levelChangeDateField;

        private AccountStatusType accountStatusField;

        public long CurrentBalance {
            get {
                return this.currentBalanceField;
            }
            set {
                this.currentBalanceField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LevelChangeDate {
            get {
                return this.levelChangeDateField;
            }
            set {
                this.levelChangeDateField = value;
            }
        }

        public AccountStatusType AccountStatus {
            get {
                return this.accountStatusField;
            }
            set {
                this.accountStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class AccountStatusType {
        private bool renmevikAssociateFlagField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="renmevikAssociateFlag")]
        public bool RenmevikAssociateFlag {
            get {
                return this.renmevikAssociateFlagField;
            }
            set {
                this.renmevikAssociateFlagField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class RewardsPreferredProgramComponentType {
        private RewardProgramDetailType[] rewardProgramsListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("RewardProgram", IsNullable=false)]
        public RewardProgramDetailType[] RewardProgramsList {
            get {
                return this.rewardProgramsListField;
            }
            set {
                this.rewardProgramsListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class RewardProgramDetailType {
        private string rewardsProgramIDField;

        private bool preferredProgramFlagField;

        public string RewardsProgramID {
            get {
                return this.rewardsProgramIDField;
            }
            set {
                this.rewardsProgramIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="preferredProgramFlag")]
        public bool PreferredProgramFlag {
            get {
                return this.preferredProgramFlagField;
            }
            set {
                this.preferredProgramFlagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class ExtensibleContentType {
        private ExtensibleNamedValueType[] namedValueListField;

        [System.Xml.Serialization.XmlArrayItemAttribute("NamedValue", IsNullable=false)]
        public ExtensibleNamedValueType[] NamedValueList {
            get {
                return this.namedValueListField;
            }
            set {
                this.namedValueListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class ExtensibleNamedValueType {
        private ExtensibleTextType nameField;

        private ExtensibleTextType valueField;

        public ExtensibleTextType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public ExtensibleTextType Value {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
    public class ExtensibleTextType {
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
}
