// Stand-in for the host's participant entities (Maritz.MMS.Entities.Participant): the member's
// identity, account parms, contact details and balance.
using System.Collections.ObjectModel;

namespace Maritz.MMS.Entities.Participant
{
    public class ParticipantIdentity
    {
        public string accountIdentifier { get; set; }
        public string bankIdentifier { get; set; }
        public string accountPassword { get; set; }
        public Collection<AccountParm> accountParms { get; set; }
    }

    public class AccountParm
    {
        public string parmGroupName { get; set; }
        public string parmName { get; set; }
        public string parmValue { get; set; }
    }

    public class Participant
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public ParticipantConfigurations participantConfigurations { get; set; }
        public IndividualInformation contactInformation { get; set; }
        public ParticipantPointBalance pointBalance { get; set; }
    }

    public class ParticipantConfigurations
    {
    }

    public class ParticipantPointBalance
    {
        public long pointBalance { get; set; }
    }

    public class IndividualInformation
    {
        public ParticipantDemographics contactInformation { get; set; }
    }

    public class ParticipantDemographics
    {
        public ContactName contactName { get; set; }
        public Collection<Address> addresses { get; set; }
        public string emailAddress { get; set; }
        public Collection<ContactNumber> contactNumbers { get; set; }
    }

    public class ContactName
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
    }

    public class Address
    {
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string addressLine3 { get; set; }
        public string addressType { get; set; }
        public string city { get; set; }
        public string stateProvince { get; set; }
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }

    public enum PhoneType
    {
        mobile,
        home,
        work,
    }

    public class ContactNumber
    {
        public PhoneType phoneType { get; set; }
        public string phoneNumber { get; set; }
        public string extension { get; set; }
    }
}
