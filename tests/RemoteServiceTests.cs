using Maritz.MMS.Entities.Participant;
using MarsFramework;
using Xunit;

namespace RenmevikPointBankService.Tests
{
    /// <summary>
    /// The operations that call the loyalty program's SOAP services.
    /// </summary>
    public class RemoteServiceTests
    {
        [Fact]
        public void AnUnreachableServiceIsASubsystemException()
        {
            var result = Host.Service().PointBalance(Host.Data(new ParticipantIdentity { accountIdentifier = "123456789" }));

            Host.AssertStatus(ErrorFields.SUBSYTEM_EXCEPTION, result.status);
        }
    }
}
