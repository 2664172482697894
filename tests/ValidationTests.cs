using System.Linq;
using MarsFramework;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using Xunit;

namespace RenmevikPointBankService.Tests
{
    /// <summary>
    /// What the plug-in answers without calling a remote service.
    /// </summary>
    public class ValidationTests
    {
        [Fact]
        public void MissingAccountIdentifierIsAMissingRequiredField()
        {
            var service = Host.Service();
            // Four ways to lack the id: a null identifier, an empty one, no method data at all,
            // and a redemption with a null id; each must give the same status and a single
            // detailed message.
            var statuses = new[]
            {
                service.AccountInfo(Host.Data(new ParticipantIdentity())).status,
                service.Demographics(Host.Data(new ParticipantIdentity { accountIdentifier = "" })).status,
                service.PointBalance(Host.Data(null)).status,
                service.RedeemPoints(Host.Data(Host.Redeem(null, "INV-1", 100))).status,
            };
            foreach (var status in statuses)
            {
                Host.AssertStatus(ErrorFields.MISSING_REQUIRED_FIELD, status);
                Assert.Equal("The required field accountIdentifier is missing.", status.DetailedMessage.Single());
            }
        }

        [Fact]
        public void RedeemPointsNeedsAnInvoiceIdAndAPositivePointAmount()
        {
            var service = Host.Service();

            // A lone space must count as missing, not just null or empty.
            var blankInvoice = service.RedeemPoints(Host.Data(Host.Redeem("123456789", " ", 100)));
            Host.AssertStatus(ErrorFields.MISSING_REQUIRED_FIELD, blankInvoice.status);
            Assert.Equal("The required field invoiceId is missing.", blankInvoice.status.DetailedMessage.Single());

            // An amount of zero is reported as a missing pointAmount.
            var noPoints = service.RedeemPoints(Host.Data(Host.Redeem("123456789", "INV-1", 0)));
            Host.AssertStatus(ErrorFields.MISSING_REQUIRED_FIELD, noPoints.status);
            Assert.Equal("The required field pointAmount is missing.", noPoints.status.DetailedMessage.Single());
            // Even a refused redemption must carry the request's redemption details back in its
            // result.
            Assert.Equal("INV-1", noPoints.redemptionDetails.redemptionInformation.invoiceId);
        }

        [Fact]
        public void OperationsWithoutARemoteCallAnswerOfflineOrNotImplemented()
        {
            var service = Host.Service();
            // Cancel and return get empty options objects and must still answer PROCESS_OFFLINE
            // rather than a missing-field status.
            Host.AssertStatus(ErrorFields.PROCESS_OFFLINE, service.CancelPoints(Host.Data(new CancelPointsSearchOptions())).status);
            Host.AssertStatus(ErrorFields.PROCESS_OFFLINE, service.ReturnPoints(Host.Data(new ReturnPointsSearchOptions())).status);

            // Each gets options with no content, or for AccountBalances an id, and must answer
            // NOT_IMPLEMENTED.
            var notImplemented = new SearchResult[]
            {
                service.IssuePoints(Host.Data(new IssuePointsSearchOptions())),
                service.ReversePoints(Host.Data(new ReversePointsSearchOptions())),
                service.TransactionHistory(Host.Data(new TransactionSearchOptions())),
                service.HoldPoints(Host.Data(new HoldPointsSearchOptions())),
                service.ServiceStatusCheck(Host.Data(new ServiceStatusCheckSearchOptions())),
                service.AccountBalances(Host.Data(new ParticipantIdentity { accountIdentifier = "123456789" })),
                service.TransactionHistoryExtended(Host.Data(new TransactionExtendedSearchOptions())),
                service.AccountBalancesByDescription(Host.Data(new AccountBalancesByDescriptionSearchOptions())),
            };
            foreach (var result in notImplemented)
            {
                Host.AssertStatus(ErrorFields.NOT_IMPLEMENTED, result.status);
            }
        }

        [Fact]
        public void AnUnexpectedExceptionEndsInProcessFailure()
        {
            var data = Host.Data(Host.Redeem("123456789", "INV-1", 100));
            // The request itself is valid; only appData is taken away, so the expected status
            // comes from a failure inside the call rather than from a field check.
            data.appData = null;

            var result = Host.Service().RedeemPoints(data);

            Host.AssertStatus(ErrorFields.PROCESS_FAILURE, result.status);
            // The exact text is compared, so any change to the plug-in's failure wording breaks
            // this test.
            Assert.Equal("The call to Renmevik failed with error 2003: ProcessingError.", result.status.DetailedMessage.Single());
        }
    }
}
