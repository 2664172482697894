using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Renmevik.RenmevikObjects.CustomerProfile
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="IMSCustomerProfilePortType_v3", Namespace="http://ms.renmevik.com/customer/profile/ws/v3/")]
    public interface IMSCustomerProfilePortType_v3
    {

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/GetProfile/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/GetProfile/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/GetProfile/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/GetProfile/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/GetProfile/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.TransferredAccountFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/GetProfile/", Name="TransferredAccountFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.GetProfileResponse GetProfile(Renmevik.RenmevikObjects.CustomerProfile.GetProfile request);

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/UpdateProfile/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/UpdateProfile/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/UpdateProfile/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/UpdateProfile/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/UpdateProfile/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.StaleDataFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/UpdateProfile/", Name="StaleDataFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.UpdateProfileResponse UpdateProfile(Renmevik.RenmevikObjects.CustomerProfile.UpdateProfile request);

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/CreateProfile/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/CreateProfile/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/CreateProfile/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/CreateProfile/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/CreateProfile/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.CreateProfileResponse CreateProfile(Renmevik.RenmevikObjects.CustomerProfile.CreateProfile request);

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ActivateProfile/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ActivateProfile/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ActivateProfile/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ActivateProfile/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ActivateProfile/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.StaleDataFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ActivateProfile/", Name="StaleDataFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.ActivateProfileResponse ActivateProfile(Renmevik.RenmevikObjects.CustomerProfile.ActivateProfile request);

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/DeactivateProfile/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/DeactivateProfile/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/DeactivateProfile/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/DeactivateProfile/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/DeactivateProfile/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.DeactivateProfileResponse DeactivateProfile(Renmevik.RenmevikObjects.CustomerProfile.DeactivateProfile request);

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ManageEmailSubs" +
            "cription/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ManageEmailSubs" +
            "cription/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ManageEmailSubs" +
            "cription/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ManageEmailSubs" +
            "cription/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ManageEmailSubs" +
            "cription/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.ManageEmailSubscriptionResponse ManageEmailSubscription(Renmevik.RenmevikObjects.CustomerProfile.ManageEmailSubscription request);

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ProfileSearch/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ProfileSearch/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ProfileSearch/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ProfileSearch/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/ProfileSearch/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.ProfileSearchResponse ProfileSearch(Renmevik.RenmevikObjects.CustomerProfile.ProfileSearch request);

        [OperationContract(Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/Ping/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.MessageBodyValidationFailureFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/Ping/", Name="MessageBodyValidationFailureFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ApplicationFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/Ping/", Name="ApplicationFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.CustomerProfile.ServiceUnavailableFaultType), Action="http://ms.renmevik.com/customer/profile/ws/v3/CustomerProfileBinding/Ping/", Name="ServiceUnavailableFault", Namespace="http://ms.renmevik.com/customer/profile/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        [ServiceKnownType(typeof(Renmevik.RenmevikObjects.CustomerProfile.GroupType))]
        Renmevik.RenmevikObjects.CustomerProfile.PingResponse Ping(Renmevik.RenmevikObjects.CustomerProfile.Ping request);
    }
}
