using System.CodeDom.Compiler;
using System.Configuration;
using System.ServiceModel;

namespace Renmevik.RenmevikObjects.AwardProcessor
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName="IMSAwardProcessorPortType_v3", Namespace="http://ms.renmevik.com/awardprocessor/ws/v3/")]
    public interface IMSAwardProcessorPortType_v3
    {

        [OperationContract(Action="http://ms.renmevik.com/awardprocessor/ws/v3/AwardProcessorBinding/OrderAwardByPoints/", ReplyAction="*")]
        [FaultContract(typeof(Renmevik.RenmevikObjects.AwardProcessor.DataValidationFailureFaultType), Action="http://ms.renmevik.com/awardprocessor/ws/v3/AwardProcessorBinding/OrderAwardByPoints/", Name="DataValidationFailureFault", Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
        [XmlSerializerFormat(SupportFaults=true)]
        Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsResponse OrderAwardByPoints(Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPoints request);
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class OrderAwardByPoints
    {
        [MessageBodyMember(Name="OrderAwardByPoints", Namespace="http://ms.renmevik.com/awardprocessor/service/v3/", Order=0)]
        public Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsType OrderAwardByPoints1;

        public OrderAwardByPoints()
        {
        }

        public OrderAwardByPoints(Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsType OrderAwardByPoints1)
        {
            this.OrderAwardByPoints1 = OrderAwardByPoints1;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped=false)]
    public partial class OrderAwardByPointsResponse
    {
        [MessageBodyMember(Name="OrderAwardByPointsResponse", Namespace="http://ms.renmevik.com/awardprocessor/service/v3/", Order=0)]
        public Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsResponseType OrderAwardByPointsResponse1;

        public OrderAwardByPointsResponse()
        {
        }

        public OrderAwardByPointsResponse(Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsResponseType OrderAwardByPointsResponse1)
        {
            this.OrderAwardByPointsResponse1 = OrderAwardByPointsResponse1;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class MSAwardProcessorPortType_v3Client : ClientBase<Renmevik.RenmevikObjects.AwardProcessor.IMSAwardProcessorPortType_v3>
    {
        /// <summary>
        /// .NET's WCF client reads no endpoint configuration, so the address comes from the
        /// appSettings key AwardProcessorAddress.
        /// </summary>
        public MSAwardProcessorPortType_v3Client() :
                base(new BasicHttpBinding(), new EndpointAddress(ConfigurationManager.AppSettings["AwardProcessorAddress"]))
        {
        }

        public Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsResponseType OrderAwardByPoints(Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsType OrderAwardByPoints1)
        {
            Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPoints inValue = new Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPoints(OrderAwardByPoints1);
            Renmevik.RenmevikObjects.AwardProcessor.OrderAwardByPointsResponse retVal = base.Channel.OrderAwardByPoints(inValue);
            return retVal.OrderAwardByPointsResponse1;
        }
    }
}
