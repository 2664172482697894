using System.CodeDom.Compiler;
using System.Configuration;
using System.ServiceModel;

namespace Renmevik.RenmevikObjects.CustomerProfile
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class GetProfile
    {
        [MessageBodyMember(Name="GetProfile", Namespace="http://ms.renmevik.com/customer/profile/service/v3/", Order=0)]
        public Renmevik.RenmevikObjects.CustomerProfile.GetProfileType GetProfile1;

        public GetProfile()
        {
        }

        public GetProfile(Renmevik.RenmevikObjects.CustomerProfile.GetProfileType GetProfile1)
        {
            this.GetProfile1 = GetProfile1;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class GetProfileResponse
    {
        [MessageBodyMember(Name="GetProfileResponse", Namespace="http://ms.renmevik.com/customer/profile/service/v3/", Order=0)]
        public Renmevik.RenmevikObjects.CustomerProfile.ProfileResponseType GetProfileResponse1;

        public GetProfileResponse()
        {
        }

        public GetProfileResponse(Renmevik.RenmevikObjects.CustomerProfile.ProfileResponseType GetProfileResponse1)
        {
            this.GetProfileResponse1 = GetProfileResponse1;
        }
    }

    // The wrappers of the operations that this plug-in never calls are left empty.
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateProfile { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateProfileResponse { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class CreateProfile { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class CreateProfileResponse { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class ActivateProfile { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class ActivateProfileResponse { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class DeactivateProfile { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class DeactivateProfileResponse { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class ManageEmailSubscription { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class ManageEmailSubscriptionResponse { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class ProfileSearch { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class ProfileSearchResponse { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class Ping { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class PingResponse { }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class MSCustomerProfilePortType_v3Client : ClientBase<Renmevik.RenmevikObjects.CustomerProfile.IMSCustomerProfilePortType_v3>
    {
        /// <summary>
        /// .NET's WCF client reads no endpoint configuration, so the address comes from the
        /// appSettings key CustomerProfileAddress.
        /// </summary>
        public MSCustomerProfilePortType_v3Client() :
                base(new BasicHttpBinding(), new EndpointAddress(ConfigurationManager.AppSettings["CustomerProfileAddress"]))
        {
        }

        public Renmevik.RenmevikObjects.CustomerProfile.ProfileResponseType GetProfile(Renmevik.RenmevikObjects.CustomerProfile.GetProfileType GetProfile1)
        {
            Renmevik.RenmevikObjects.CustomerProfile.GetProfile inValue = new Renmevik.RenmevikObjects.CustomerProfile.GetProfile(GetProfile1);
            Renmevik.RenmevikObjects.CustomerProfile.GetProfileResponse retVal = base.Channel.GetProfile(inValue);
            return retVal.GetProfileResponse1;
        }
    }
}
