// Stand-in for the loyalty program's two remote SOAP services, CustomerProfile (GetProfile) and
// AwardProcessor (OrderAwardByPoints): one HttpListener on loopback that reads and writes the SOAP
// 1.1 bodies with the plug-in's own generated types and XmlSerializer. It keeps the profiles of
// profiles.xml in memory, so a redemption lowers the balance until the stand-in stops.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using Renmevik.RenmevikObjects.AwardProcessor;
using Renmevik.RenmevikObjects.CustomerProfile;
using Award = Renmevik.RenmevikObjects.AwardProcessor;
using Profile = Renmevik.RenmevikObjects.CustomerProfile;

namespace RenmevikServices
{
    public sealed class RenmevikServicesHost : IDisposable
    {
        private const string ProfileNamespace = "http://ms.renmevik.com/customer/profile/service/v3/";
        private const string AwardNamespace = "http://ms.renmevik.com/awardprocessor/service/v3/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        private HttpListener listener;
        private Thread worker;
        private long lastCertificateNumber;

        public List<ProfileReturnType> Profiles { get; }

        public RenmevikServicesHost(string dataFile)
        {
            using (var reader = File.OpenRead(dataFile))
            {
                Profiles = ((ProfileStore)Serializer(typeof(ProfileStore), "Profiles", ProfileNamespace).Deserialize(reader)).Profiles;
            }
        }

        /// <summary>
        /// Listens at the two addresses that the plug-in's settings name.
        /// </summary>
        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["CustomerProfileAddress"]);
            listener.Prefixes.Add(ConfigurationManager.AppSettings["AwardProcessorAddress"]);
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        public void Dispose()
        {
            listener?.Close();
            worker?.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception exception) when (exception is HttpListenerException || exception is ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XElement reply;
            try
            {
                var body = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                if (body.Name == XName.Get("GetProfile", ProfileNamespace))
                {
                    reply = Write(GetProfile(Read<GetProfileType>(body)), "GetProfileResponse", ProfileNamespace);
                }
                else if (body.Name == XName.Get("OrderAwardByPoints", AwardNamespace))
                {
                    reply = Write(OrderAwardByPoints(Read<OrderAwardByPointsType>(body)), "OrderAwardByPointsResponse", AwardNamespace);
                }
                else
                {
                    throw new InvalidOperationException("No operation answers " + body.Name);
                }
                context.Response.StatusCode = 200;
            }
            catch (SoapFault fault)
            {
                reply = fault.ToXml();
                context.Response.StatusCode = 500;
            }
            catch (Exception exception)
            {
                reply = new SoapFault("s:Server", exception.Message, null).ToXml();
                context.Response.StatusCode = 500;
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply))
                .Save(context.Response.OutputStream);
            context.Response.Close();
        }

        /// <summary>
        /// Finds the profile by UniqueID and returns only the sections that
        /// ProfileComponentCodeList asks for.
        /// </summary>
        private ProfileResponseType GetProfile(GetProfileType request)
        {
            var profile = FindProfile(request.UniqueID?.TypeCode, request.UniqueID?.Value);
            if (profile == null)
            {
                var error = new Profile.ValidationErrorType { ErrorCode = "profile.invalid.accountid", ErrorString = "No profile has the id " + request.UniqueID?.Value + "." };
                throw new SoapFault("s:Client", error.ErrorString,
                    Write(new Profile.DataValidationFailureFaultType { ValidationErrorList = new[] { error } }, "DataValidationFailureFault", ProfileNamespace));
            }
            var codes = request.ProfileComponentCodeList ?? new string[0];
            var customer = profile.CustomerInfo;
            var rewards = profile.RewardsInfo ?? new RewardsInfoType();
            return new ProfileResponseType
            {
                ProfileReturn = new ProfileReturnType
                {
                    UniqueID = profile.UniqueID,
                    CustomerInfo = customer == null ? null : new CustomerInfoType
                    {
                        NameComponent = codes.Contains("NAME") ? customer.NameComponent : null,
                        AddressComponent = codes.Contains("ADDR") ? customer.AddressComponent : null,
                        AssociationComponent = codes.Contains("ASSOC") ? customer.AssociationComponent : null,
                        EmailComponent = codes.Contains("EMAIL") ? customer.EmailComponent : null,
                        PhoneComponent = codes.Contains("PHONE") ? customer.PhoneComponent : null,
                    },
                    RewardsInfo = new RewardsInfoType
                    {
                        RewardsAccountComponent = codes.Contains("RACCT") ? rewards.RewardsAccountComponent : null,
                        RewardsPreferredProgramComponent = codes.Contains("RPPGM") ? rewards.RewardsPreferredProgramComponent : null,
                    },
                    ExtensibleContent = profile.ExtensibleContent,
                },
            };
        }

        /// <summary>
        /// Deducts the points cost of every award line from the customer's balance and returns one
        /// new certificate number per line.
        /// </summary>
        private OrderAwardByPointsResponseType OrderAwardByPoints(OrderAwardByPointsType request)
        {
            var customerId = request.RequestParameters.UniqueId;
            var account = FindProfile(customerId?.typeCode, customerId?.Value)?.RewardsInfo?.RewardsAccountComponent?.RewardsAccountInfo;
            if (account == null)
            {
                throw AwardFault("award.customerid.not.found", "No customer has the id " + customerId?.Value + ".");
            }
            var pointsCost = request.RequestParameters.PointsAwardParmList.Sum(award => long.Parse(award.PointsCost));
            if (pointsCost > account.CurrentBalance)
            {
                throw AwardFault("award.pointbalance.insufficient",
                    "The account holds " + account.CurrentBalance + " points, fewer than the " + pointsCost + " points asked for.");
            }
            account.CurrentBalance -= pointsCost;
            return new OrderAwardByPointsResponseType
            {
                OrderAwardByPointsReturn = new OrderAwardByPointsReturnType
                {
                    PointsAwardList = request.RequestParameters.PointsAwardParmList.Select(award => new PointsAwardType
                    {
                        CertificateList = new[]
                        {
                            new CertificateType { CertificateNbr = new CertificateNbrType { Value = (++lastCertificateNumber).ToString("D10") } },
                        },
                    }).ToArray(),
                },
            };
        }

        private ProfileReturnType FindProfile(string typeCode, string value)
        {
            return Profiles.FirstOrDefault(p => p.UniqueID.TypeCode == typeCode && p.UniqueID.Value == value);
        }

        private static SoapFault AwardFault(string errorCode, string errorString)
        {
            var error = new Award.ValidationErrorType { ErrorCode = errorCode, ErrorString = errorString };
            return new SoapFault("s:Client", errorString,
                Write(new Award.DataValidationFailureFaultType { ValidationErrorList = new[] { error } }, "DataValidationFailureFault", AwardNamespace));
        }

        private static T Read<T>(XElement element)
        {
            using (var reader = element.CreateReader())
            {
                return (T)Serializer(typeof(T), element.Name.LocalName, element.Name.NamespaceName).Deserialize(reader);
            }
        }

        private static XElement Write<T>(T value, string name, string ns)
        {
            var document = new XDocument();
            using (var writer = document.CreateWriter())
            {
                Serializer(typeof(T), name, ns).Serialize(writer, value);
            }
            return document.Root;
        }

        /// <summary>
        /// An XmlSerializer made with its own root is not cached by the framework, so each is made
        /// once here.
        /// </summary>
        private static XmlSerializer Serializer(Type type, string name, string ns)
        {
            lock (serializers)
            {
                var key = type.FullName + " " + ns + name;
                if (!serializers.TryGetValue(key, out var serializer))
                {
                    serializer = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns });
                    serializers.Add(key, serializer);
                }
                return serializer;
            }
        }

        /// <summary>
        /// The data file: every profile as GetProfile would return it whole.
        /// </summary>
        public class ProfileStore
        {
            [XmlElement("Profile", Namespace = ProfileNamespace)]
            public List<ProfileReturnType> Profiles { get; set; }
        }

        /// <summary>
        /// A SOAP 1.1 fault; its detail element is named as the operation's FaultContract names it.
        /// </summary>
        private sealed class SoapFault : Exception
        {
            private readonly string code;
            private readonly XElement detail;

            public SoapFault(string code, string reason, XElement detail) : base(reason)
            {
                this.code = code;
                this.detail = detail;
            }

            public XElement ToXml()
            {
                return new XElement(Soap + "Fault",
                    new XElement("faultcode", code),
                    new XElement("faultstring", Message),
                    detail == null ? null : new XElement("detail", detail));
            }
        }
    }
}
