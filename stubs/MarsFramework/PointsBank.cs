// Stand-in for the host's points-bank entities (Maritz.MMS.Entities.PointsBank): the search
// options the host passes in and the results it gets back.
using Maritz.MMS.Entities.Core;

namespace Maritz.MMS.Entities.PointsBank
{
    public abstract class SearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class AccountInfoSearchResult : SearchResult
    {
        public Participant.Participant participant { get; set; }
    }

    public class DemographicsSearchResult : SearchResult
    {
        public Participant.Participant participant { get; set; }
    }

    public class PointBalanceSearchResult : SearchResult
    {
        public Participant.Participant participant { get; set; }
    }

    public class RedeemPointsSearchOptions
    {
        public Participant.ParticipantIdentity participantIdentity { get; set; }
        public RedemptionDetails redemptionDetails { get; set; }
    }

    public class RedemptionDetails
    {
        public RedemptionInformation redemptionInformation { get; set; }
    }

    public class RedemptionInformation
    {
        public string invoiceId { get; set; }
        public string invoiceReferenceCode { get; set; }
        public long pointAmount { get; set; }
    }

    public class RedeemPointsSearchResult : SearchResult
    {
        public RedemptionDetails redemptionDetails { get; set; }
        public TransactionInformation transactionInformation { get; set; }
    }

    public class TransactionInformation
    {
        public string transactionReferenceCode { get; set; }
    }

    public class CancelPointsSearchOptions
    {
        public CancelDetails cancelDetails { get; set; }
    }

    public class CancelDetails
    {
        public CancelInformation cancelInformation { get; set; }
    }

    public class CancelInformation
    {
        public string invoiceId { get; set; }
        public string invoiceReferenceCode { get; set; }
        public long pointAmount { get; set; }
    }

    public class CancelPointsSearchResult : SearchResult
    {
        public CancelDetails cancelDetails { get; set; }
    }

    public class ReturnPointsSearchOptions
    {
        public ReturnDetails returnDetails { get; set; }
    }

    public class ReturnDetails
    {
        public ReturnInformation returnInformation { get; set; }
    }

    public class ReturnInformation
    {
        public string invoiceId { get; set; }
        public string invoiceReferenceCode { get; set; }
        public long pointAmount { get; set; }
    }

    public class ReturnPointsSearchResult : SearchResult
    {
        public ReturnDetails returnDetails { get; set; }
    }

    public class IssuePointsSearchOptions { }
    public class IssuePointsSearchResult : SearchResult { }
    public class ReversePointsSearchOptions { }
    public class ReversePointsSearchResult : SearchResult { }
    public class TransactionSearchOptions { }
    public class TransactionSearchResult : SearchResult { }
    public class HoldPointsSearchOptions { }
    public class HoldPointsSearchResult : SearchResult { }
    public class ServiceStatusCheckSearchOptions { }
    public class ServiceStausSearchResult : SearchResult { }
    public class AccountBalancesSearchResult : SearchResult { }
    public class TransactionExtendedSearchOptions { }
    public class TransactionExtendedSearchResult : SearchResult { }
    public class AccountBalancesByDescriptionSearchOptions { }
    public class AccountBalancesByDescriptionSearchResult : SearchResult { }
}
