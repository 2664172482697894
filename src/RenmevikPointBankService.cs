/*
 * Connects the framework's point bank operations to a remote customer profile service and a remote
 * award processor, both reached through generated WCF clients. Each entry point that takes an
 * ImplementationDataObject casts its MethodData and passes it to a typed overload. It turns any
 * exception that escapes into a result carrying the PROCESS_FAILURE status. The account info,
 * demographics, balance and redemption overloads validate through a response helper, build a
 * provider request, time the remote call with a provider event, and map the reply into the
 * framework result. Every overload stores the caller's event in marsEvent, and the four remote
 * ones also replace ProviderEvent, so both fields are instance state that each call overwrites.
 * The other operations make no remote call and answer with a fixed offline or not-implemented
 * status.
 */
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using Maritz.MMS.Entities.Performance;
using Maritz.MMS.Entities.Performance.Interfaces;
using Renmevik.RenmevikObjects.AwardProcessor;
using Renmevik.RenmevikObjects.CustomerProfile;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using Renmevik.Utilities;

namespace Renmevik
{
    /// <summary>
    /// Renmevik Point Bank External Subsystem.
    /// </summary>
    public class RenmevikPointBankService : MarshalByRefObject, MarsFramework.Interfaces.IPointsBankImpl, IDisposable
    {
        /// <summary>
        /// Main event object.
        /// </summary>
        private IEvent marsEvent;

        /// <summary>
        /// Provider event object.
        /// </summary>
        private IEvent ProviderEvent;

        /// <summary>
        /// Separator used in product sub segment and association values.
        /// </summary>
        private const string strPSSSeparator = "::";

        /// <summary>
        /// Gets the risk low.
        /// </summary>
        /// <value>The risk low.</value>
        protected virtual string RiskLow
        {
            // Reads the RiskLow application setting on each access, and a missing key yields null.
            // ProcessAccountInfoResponse writes this value as the risk level when the fraud policy
            // does not flag the extended profile data.
            get { return ConfigurationManager.AppSettings["RiskLow"]; }
        }

        /// <summary>
        /// Gets the risk high.
        /// </summary>
        /// <value>The risk high.</value>
        protected virtual string RiskHigh
        {
            // The high-risk counterpart of RiskLow, chosen when
            // FraudParametersPolicy.IsHighlyFraudParams returns true for the extended profile
            // data. Because the property is protected virtual, a subclass can supply the value
            // instead of the application settings.
            get { return ConfigurationManager.AppSettings["RiskHigh"]; }
        }

        /// <summary>
        /// Gets the name of the parm group.
        /// </summary>
        /// <value>The name of the parm group.</value>
        protected virtual string ParmGroupNameAuditInfo
        {
            // Group name used by both audit entries appended at the end of the account-info
            // mapping: the risk level and the JSON log of the extended data. Both entries
            // therefore always share one group.
            get { return ConfigurationManager.AppSettings["ParmGroupNameAuditInfo"]; }
        }

        /// <summary>
        /// Gets the name of the parm.
        /// </summary>
        /// <value>The name of the parm.</value>
        protected virtual string ParmNameRiskLevelAuditInfo
        {
            // Name of the risk level audit entry. That entry is added only when the extended-data
            // formatter reports an added field, so a successful account-info result can lack it.
            get { return ConfigurationManager.AppSettings["ParmNameRiskLevelAuditInfo"]; }
        }

        /// <summary>
        /// Gets the name of the parm.
        /// </summary>
        /// <value>The name of the parm.</value>
        protected virtual string ParmNameRiskLevelLogAuditInfo
        {
            // Name of the audit entry that holds the extended profile data as JSON. Unlike the
            // risk level, it is appended on every account-info mapping that receives a profile,
            // even when the profile has no extensible content.
            get { return ConfigurationManager.AppSettings["ParmNameRiskLevelLogAuditInfo"]; }
        }

        /// <summary>
        /// Gets or sets the point balance.
        /// </summary>
        /// <value>The point balance.</value>
        private PointBalanceResponseHelper PointBalanceResponseHelper { get; set; }
        /// <summary>
        /// Gets or sets the demographics.
        /// </summary>
        /// <value>The demographics.</value>
        private DemographicsResponseHelper DemographicsResponseHelper { get; set; }
        /// <summary>
        /// Gets or sets the account information.
        /// </summary>
        /// <value>The account information.</value>
        private AccountInfoResponseHelper AccountInfoResponseHelper { get; set; }
        /// <summary>
        /// Gets or sets the redeem points.
        /// </summary>
        /// <value>The redeem points.</value>
        private RedeemPointsResponseHelper RedeemPointsResponseHelper { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="RenmevikPointBankService"/> class.
        /// </summary>
        public RenmevikPointBankService()
        {
            // One helper per remote operation is created here and reused for the life of the
            // instance. Each validation method initialises its helper before checking. The
            // helper's Response object is what callers get back on a validation failure or a
            // failed remote call, so these objects persist across calls on the same instance.
            PointBalanceResponseHelper = new PointBalanceResponseHelper();
            DemographicsResponseHelper = new DemographicsResponseHelper();
            AccountInfoResponseHelper = new AccountInfoResponseHelper();
            RedeemPointsResponseHelper = new RedeemPointsResponseHelper();
        }
        /// <summary>
        /// Retreives Account Info for a given member.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public AccountInfoSearchResult AccountInfo(ImplementationDataObject data)
        {
            // Pattern shared by every entry point that takes an ImplementationDataObject: cast
            // MethodData with as, delegate to the typed overload, and convert any exception into a
            // result with PROCESS_FAILURE. A MethodData of another type becomes null rather than
            // throwing at the cast, and that null reaches validation.
            AccountInfoSearchResult response = null;
            try
            {
                // data is dereferenced inside the try, so a null data argument also ends in the
                // PROCESS_FAILURE result instead of escaping.
                response = AccountInfo(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                // When the delegated call throws, the assignment above never completes, so
                // response is still null here and a fresh result is built every time.
                if (response == null)
                {
                    response = new AccountInfoSearchResult();
                }
                // These three keys fill same-named brace placeholders in the PROCESS_FAILURE
                // detail template inside PopulateStatus. ErrorCode is the numeric part before the
                // first pipe of that same template, turned back into text, so the detail can quote
                // its own code.
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");

                // true asks PopulateStatus to add the formatted detail. The status code and
                // message both come from the PROCESS_FAILURE template.
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);

                // The failure is logged against marsEvent, the event the overload stored on entry.
                // If the failure came before that store, it is the event an earlier call left
                // there. The exception stays inside this method and does not reach the caller.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Cancels a points transaction.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public CancelPointsSearchResult CancelPoints(ImplementationDataObject data)
        {
            // Same shape as AccountInfo. On failure the caller gets a new CancelPointsSearchResult
            // with the PROCESS_FAILURE status, and the exception is logged.
            CancelPointsSearchResult response = null;
            try
            {
                // The overload never reads its options, so any MethodData, including one of
                // another type, gets the offline answer.
                response = CancelPoints(data.MethodData as CancelPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new CancelPointsSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;
            }
            return response;
        }

        /// <summary>
        /// Retreives Demographics and Contact Information for a given member.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public DemographicsSearchResult Demographics(ImplementationDataObject data)
        {
            // Validation and remote errors come back from the overload as statuses. This catch
            // therefore sees only exceptions raised outside those handled paths, such as an error
            // while mapping the profile.
            DemographicsSearchResult response = null;
            try
            {
                // A MethodData that is not a ParticipantIdentity arrives as null and is stopped by
                // the accountIdentifier check.
                response = Demographics(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new DemographicsSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Issues bonus Points to a given member.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public IssuePointsSearchResult IssuePoints(ImplementationDataObject data)
        {
            // The issue entry point follows the same wrap-and-convert pattern; the typed overload
            // answers without contacting the award processor.
            IssuePointsSearchResult response = null;
            try
            {
                // The overload ignores the options and answers NOT_IMPLEMENTED, so this catch is
                // reached only when data is null or when status building or logging throws.
                response = IssuePoints(data.MethodData as IssuePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new IssuePointsSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Gets the point balance.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public PointBalanceSearchResult PointBalance(ImplementationDataObject data)
        {
            // Balance requests need only the account identifier. A wrong MethodData type ends in
            // the missing-field status from validation, not in this catch.
            PointBalanceSearchResult response = null;
            try
            {
                // The identity goes straight to validation, which runs before any request is
                // built.
                response = PointBalance(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new PointBalanceSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Redeem points for a merchandise redemption.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data)
        {
            // Redemption is the only entry point here whose overload sends a write request to a
            // remote service.
            RedeemPointsSearchResult response = null;
            try
            {
                // appData is passed through because the redemption request builder reads the award
                // schedule type from its attributes.
                response = RedeemPoints(data.MethodData as RedeemPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new RedeemPointsSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Return Points for to a given member.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data)
        {
            // Like CancelPoints, the return overload ignores its options and reports
            // PROCESS_OFFLINE.
            ReturnPointsSearchResult response = null;
            try
            {
                // The cast result is not read by the overload, so the type of MethodData does not
                // affect the outcome.
                response = ReturnPoints(data.MethodData as ReturnPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new ReturnPointsSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Reverses Redeemed Points for a given member.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public ReversePointsSearchResult ReversePoints(ImplementationDataObject data)
        {
            // The reverse overload reports NOT_IMPLEMENTED without a remote call.
            ReversePointsSearchResult response = null;
            try
            {
                // As with IssuePoints, only a null data argument or a failing status or log step
                // leads into the catch below.
                response = ReversePoints(data.MethodData as ReversePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new ReversePointsSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Gets the transaction history.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public TransactionSearchResult TransactionHistory(ImplementationDataObject data)
        {
            // The history overload fills in no transactions, so a successful return carries only
            // the NOT_IMPLEMENTED status.
            TransactionSearchResult response = null;
            try
            {
                // searchOptions is not read by the overload.
                response = TransactionHistory(data.MethodData as TransactionSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new TransactionSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Holds Points for a given member.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public HoldPointsSearchResult HoldPoints(ImplementationDataObject data)
        {
            // The hold overload answers NOT_IMPLEMENTED and leaves the options unread.
            HoldPointsSearchResult response = null;
            try
            {
                // Overload resolution picks the three-parameter public HoldPoints here. Callers
                // can also reach that overload directly, without this exception conversion.
                response = HoldPoints(data.MethodData as HoldPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new HoldPointsSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Check the Point Bank Service is up and available.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public ServiceStausSearchResult ServiceStatusCheck(ImplementationDataObject data)
        {
            // The status check entry point wraps an overload that does not contact either remote
            // client.
            ServiceStausSearchResult response = null;
            try
            {
                // Because the overload only builds a NOT_IMPLEMENTED status, the result says
                // nothing about whether the provider is reachable.
                response = ServiceStatusCheck(data.MethodData as ServiceStatusCheckSearchOptions, data.appData,
                    data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new ServiceStausSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Retrieves account balances for a member.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public AccountBalancesSearchResult AccountBalances(ImplementationDataObject data)
        {
            // The balances overload does not read the identity it receives.
            AccountBalancesSearchResult response = null;
            try
            {
                // A null identity from a failed cast makes no difference here, because the
                // overload answers NOT_IMPLEMENTED before reading anything.
                response = AccountBalances(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new AccountBalancesSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Gets the transaction history extended.
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public TransactionExtendedSearchResult TransactionHistoryExtended(ImplementationDataObject data)
        {
            // The extended history overload answers NOT_IMPLEMENTED, like the plain history.
            TransactionExtendedSearchResult response = null;
            try
            {
                // Any exception, including a null data argument, becomes a
                // TransactionExtendedSearchResult with PROCESS_FAILURE.
                response = TransactionHistoryExtended(data.MethodData as TransactionExtendedSearchOptions,
                    data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new TransactionExtendedSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }

        /// <summary>
        /// Retrieves Account balances with description by account details (balance type).
        /// </summary>
        /// <param name="data">Generic component service object</param>
        /// <returns>Response object conforming to the service contract</returns>
        public AccountBalancesByDescriptionSearchResult AccountBalancesByDescription(
            ImplementationDataObject data)
        {
            // The last wrapper follows the same pattern; its overload also answers
            // NOT_IMPLEMENTED.
            AccountBalancesByDescriptionSearchResult response = null;
            try
            {
                // The options are cast but not read by the overload.
                response = AccountBalancesByDescription(data.MethodData as AccountBalancesByDescriptionSearchOptions,
                    data.appData, data.iEvent);
            }
            catch (Exception exception)
            {
                if (response == null)
                {
                    response = new AccountBalancesByDescriptionSearchResult();
                }
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "Renmevik");
                parameters.Add("ErrorCode",
                    GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription",
                    "ProcessingError");
                response.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters,
                    true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception,
                    AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return response;

            }
            return response;
        }
        /// <summary>
        /// Return the Account Information for a member read only
        /// </summary>
        /// <param name="participantIdentity">Participant Identity</param>
        /// <param name="appData">Application Data</param>
        /// <param name="iEvent">I Event</param>
        /// <returns>Account information Success or Failure</returns>
        private AccountInfoSearchResult AccountInfo(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // Stores the caller's event first, because the validation log, the provider event's
            // parent and its client name all read marsEvent. Validation returns the helper's
            // response in both outcomes. On success that object is replaced by the mapped result;
            // on failure it is returned unchanged after a warning log.
            AccountInfoSearchResult response = null;
            try
            {
                var isValid = true;
                marsEvent = iEvent;

                response = ValidateGetAccountInfoRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    var request = BuildAccountInfoRequest(participantIdentity);
                    // participantIdentity goes along with the built request so that the caller's
                    // bank identifier, password and account parameters can be echoed into the
                    // result, and searched for a product segment override.
                    response = ProcessAccountInfoResponse(request, participantIdentity);
                }
                else
                {
                    //To Add Log for Validation Failed
                    EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0], Maritz.MMS.Entities.Performance.Severity.Warning);
                }
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Cancels the points.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>CancelPointsSearchResult.</returns>
        private CancelPointsSearchResult CancelPoints(CancelPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Answers without contacting the provider. The status is built from PROCESS_OFFLINE
            // with its detail text, the whole result is logged as a warning, and searchOptions and
            // appData are not read.
            CancelPointsSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new CancelPointsSearchResult();
                // No parameters are passed, so the detail is the template text with any brace
                // placeholders left as written.
                _response.status = PopulateStatus(ErrorFields.PROCESS_OFFLINE, null, true);
                EventServiceHelper.MakeLogEntry("CancelPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Demographicses the specified participant identity.
        /// </summary>
        /// <param name="participantIdentity">The participant identity.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>DemographicsSearchResult.</returns>
        private DemographicsSearchResult Demographics(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // Follows the same validate, build and call sequence as AccountInfo.
            DemographicsSearchResult response = null;
            try
            {
                var isValid = true;
                marsEvent = iEvent;

                response = ValidateDemographicsRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    var request = BuildDemographicsRequest(participantIdentity);
                    // Only the built request is passed on, so unlike account info nothing from the
                    // caller's identity except accountIdentifier reaches the result.
                    response = ProcessDemographicsResponse(request);
                }
                else
                {
                    //To Add Log for Validation Failed
                    EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0], Maritz.MMS.Entities.Performance.Severity.Warning);
                }


            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Points the balance.
        /// </summary>
        /// <param name="participantIdentity">The participant identity.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>PointBalanceSearchResult.</returns>
        private PointBalanceSearchResult PointBalance(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // Same sequence again; the balance mapping fills only the identifier and the current
            // balance.
            PointBalanceSearchResult response = null;
            try
            {
                var isValid = true;
                marsEvent = iEvent;

                // A null identity or empty identifier stops here, before any provider event is
                // created.
                response = ValidateGetPointBalanceRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    var request = BuildPointBalanceRequest(participantIdentity);
                    response = ProcessPointBalanceResponse(request);
                }
                else
                {
                    //To Add Log for Validation Failed
                    EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0], Maritz.MMS.Entities.Performance.Severity.Warning);
                }
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Redeems the points.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>RedeemPointsSearchResult.</returns>
        private RedeemPointsSearchResult RedeemPoints(RedeemPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // The redemption check runs three required-field tests before any remote call, so a
            // request that fails a test never reaches the award processor.
            RedeemPointsSearchResult response = null;
            try
            {
                var isValid = true;
                marsEvent = iEvent;

                response = ValidateRedeemPointsRequest(searchOptions, out isValid);
                if (isValid)
                {
                    // appData is needed because the award schedule type is read from it while the
                    // request template is initialised.
                    var request = BuildRedeemPointsRequest(searchOptions, appData);
                    response = ProcessRedeemPointsResponse(request);
                }
                else
                {
                    //To Add Log for Validation Failed
                    EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0], Maritz.MMS.Entities.Performance.Severity.Warning);
                }
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Return Points
        /// </summary>
        /// <param name="searchOptions">The Search Options.</param>
        /// <param name="appData">The Application Data.</param>
        /// <param name="iEvent">The Event.</param>
        /// <returns>Return Points Information.</returns>
        private ReturnPointsSearchResult ReturnPoints(ReturnPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Return answers PROCESS_OFFLINE like CancelPoints, without a remote call, and logs
            // the result under its own entry name.
            ReturnPointsSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new ReturnPointsSearchResult();
                _response.status = PopulateStatus(ErrorFields.PROCESS_OFFLINE, null, true);
                EventServiceHelper.MakeLogEntry("ReturnPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Issues the points.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>IssuePointsSearchResult.</returns>
        private IssuePointsSearchResult IssuePoints(IssuePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Issue answers NOT_IMPLEMENTED. The detail is the template text as written, since no
            // parameters are passed, and the result is logged as a warning.
            IssuePointsSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new IssuePointsSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("IssuePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Reverses the points.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>ReversePointsSearchResult.</returns>
        private ReversePointsSearchResult ReversePoints(ReversePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Reverse behaves like IssuePoints: a fixed NOT_IMPLEMENTED status and a warning log,
            // with the options unread.
            ReversePointsSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new ReversePointsSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("ReversePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Transactions the history.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>TransactionSearchResult.</returns>
        private TransactionSearchResult TransactionHistory(TransactionSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // No transactions are filled in; the result carries only the NOT_IMPLEMENTED status.
            TransactionSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new TransactionSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("TransactionHistoryResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Holds the points.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>HoldPointsSearchResult.</returns>
        public HoldPointsSearchResult HoldPoints(HoldPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // This overload is public, unlike the cancel and issue ones, so callers can reach it
            // without the ImplementationDataObject wrapper and its exception conversion.
            HoldPointsSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new HoldPointsSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("HoldPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Services the status check.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>ServiceStausSearchResult.</returns>
        public ServiceStausSearchResult ServiceStatusCheck(ServiceStatusCheckSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Neither remote client is used, so this status check says nothing about whether the
            // provider is reachable.
            ServiceStausSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new ServiceStausSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("ServiceStatusCheckResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Accounts the balances.
        /// </summary>
        /// <param name="participantIdentity">The participant identity.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>AccountBalancesSearchResult.</returns>
        public AccountBalancesSearchResult AccountBalances(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // participantIdentity is not read; every caller receives the same NOT_IMPLEMENTED
            // status.
            AccountBalancesSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new AccountBalancesSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("AccountBalancesResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Transactions the history extended.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>TransactionExtendedSearchResult.</returns>
        public TransactionExtendedSearchResult TransactionHistoryExtended(TransactionExtendedSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // The extended history returns no transactions, only the NOT_IMPLEMENTED status and a
            // warning log.
            TransactionExtendedSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new TransactionExtendedSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("TransactionHistoryExtendedResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }

        /// <summary>
        /// Accounts the balances by description.
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <param name="appData">The application data.</param>
        /// <param name="iEvent">The i event.</param>
        /// <returns>AccountBalancesByDescriptionSearchResult.</returns>
        public AccountBalancesByDescriptionSearchResult AccountBalancesByDescription(AccountBalancesByDescriptionSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // searchOptions is not read; the balance descriptions stay unset and only the
            // NOT_IMPLEMENTED status is returned.
            AccountBalancesByDescriptionSearchResult _response = null;
            try
            {
                marsEvent = iEvent;
                _response = new AccountBalancesByDescriptionSearchResult();
                _response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("AccountBalancesByDescriptionResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, _response, Maritz.MMS.Entities.Performance.Severity.Warning);
            }
            catch
            {
                throw;
            }
            return _response;
        }
        /// <summary>
        /// Validates the get point balance response.
        /// </summary>
        /// <param name="request">Input Request Parameters</param>
        /// <param name="isValid">Out prameter indicating it is a valid request </param>
        /// <returns>Participant Point Balance Response</returns>
        private PointBalanceSearchResult ValidateGetPointBalanceRequest(ParticipantIdentity request, out bool isValid)
        {
            // isValid starts true, and only the missing-identifier test clears it.
            // string.IsNullOrEmpty treats an empty identifier as missing but lets a
            // whitespace-only one through to the request builder.
            isValid = true;
            try
            {
                // This helper's Initialize takes no argument, while the account-info and
                // redemption helpers receive the request.
                PointBalanceResponseHelper.Initialize();
                if (request == null || string.IsNullOrEmpty(request.accountIdentifier))
                {
                    // The dictionary fills the RequiredFieldName placeholder of the missing-field
                    // message with accountIdentifier.
                    PointBalanceResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>() { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    // The early return and the final return hand back the same helper response;
                    // only isValid tells the caller which case applied.
                    return PointBalanceResponseHelper.Response;
                }

            }
            catch
            {
                throw;
            }
            return PointBalanceResponseHelper.Response;
        }
        /// <summary>
        /// Validates the GetAccountInfo request.
        /// </summary>
        /// <param name="request">Input Request Parameters</param>
        /// <param name="isValid">Out prameter indicating it is a valid request </param>
        /// <returns>Participant Account Info Response</returns>
        private AccountInfoSearchResult ValidateGetAccountInfoRequest(ParticipantIdentity request, out bool isValid)
        {
            // Same single test as the balance check.
            isValid = true;
            try
            {
                // The helper is initialised with the request before the null test, so it can
                // receive null here.
                AccountInfoResponseHelper.Initialize(request);
                if (request == null || string.IsNullOrEmpty(request.accountIdentifier))
                {
                    AccountInfoResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>() { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return AccountInfoResponseHelper.Response;
                }

            }
            catch
            {
                throw;
            }
            return AccountInfoResponseHelper.Response;
        }

        /// <summary>
        /// Validates the demographics request.
        /// </summary>
        /// <param name="request">Input Request Parameters</param>
        /// <param name="isValid">Out prameter indicating it is a valid request </param>
        /// <returns>Participant Demographics Response</returns>
        private DemographicsSearchResult ValidateDemographicsRequest(ParticipantIdentity request, out bool isValid)
        {
            // Demographics validation mirrors the balance check: one test on accountIdentifier,
            // and the helper's response is returned either way.
            isValid = true;
            try
            {
                DemographicsResponseHelper.Initialize();

                if (request == null || string.IsNullOrEmpty(request.accountIdentifier))
                {
                    DemographicsResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>() { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return DemographicsResponseHelper.Response;
                }

            }
            catch
            {
                throw;
            }
            return DemographicsResponseHelper.Response;
        }

        /// <summary>
        /// Validates the redeem points request.
        /// </summary>
        /// <param name="request">Input Request Parameters</param>
        /// <param name="isValid">Out prameter indicating it is a valid request </param>
        /// <returns>Participant Redeem Points Response</returns>
        private RedeemPointsSearchResult ValidateRedeemPointsRequest(RedeemPointsSearchOptions request, out bool isValid)
        {
            // Three tests run in order and the first failure returns, so at most one missing-field
            // error is appended per call.
            isValid = true;
            try
            {
                RedeemPointsResponseHelper.Initialize(request);
                // The account identifier is checked first. A request with neither identity nor
                // invoice therefore reports only accountIdentifier.
                if (request == null || request.participantIdentity == null || string.IsNullOrEmpty(request.participantIdentity.accountIdentifier))
                {
                    RedeemPointsResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>() { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
                // invoiceId uses IsNullOrWhiteSpace, which is stricter than the identifier test: "
                // " is rejected here, while a whitespace identifier passes. The invoice later
                // becomes the client correlation id of the award request.
                if (request == null || request.redemptionDetails == null || request.redemptionDetails.redemptionInformation == null || string.IsNullOrWhiteSpace(request.redemptionDetails.redemptionInformation.invoiceId))
                {
                    RedeemPointsResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>() { { "RequiredFieldName", "invoiceId" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
                // pointAmount must be positive. Zero and negative amounts are both reported as a
                // missing pointAmount; for example 0 fails and 1 passes.
                if (request == null || request.redemptionDetails == null || request.redemptionDetails.redemptionInformation == null || request.redemptionDetails.redemptionInformation.pointAmount <= 0)
                {
                    RedeemPointsResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string>() { { "RequiredFieldName", "pointAmount" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
            }
            catch
            {
                throw;
            }
            return RedeemPointsResponseHelper.Response;
        }

        /// <summary>
        /// Builds the request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Get Profile Request object.</returns>
        private GetProfileType BuildAccountInfoRequest(ParticipantIdentity request)
        {
            // Builds a profile request for one customer on top of the common template. The
            // identifier type is chosen from the identifier length alone: exactly nine characters
            // gives CSID, and any other length gives UUID. For example, "123456789" is sent as
            // CSID and "1234567890" as UUID.
            GetProfileType profileRequest = null;
            try
            {
                profileRequest = InitialiseGetProfileTypeObject();
                profileRequest.UniqueID = new TypedUniqueCustomerID_Type_v2();
                // Validation has already rejected a null or empty identifier, so Length can be
                // read here.
                if (request.accountIdentifier.Length == 9)
                {
                    profileRequest.UniqueID.TypeCode = "CSID";
                }
                else
                {
                    profileRequest.UniqueID.TypeCode = "UUID";
                }
                profileRequest.UniqueID.Value = request.accountIdentifier;
            }
            catch
            {
                throw;
            }
            return profileRequest;
        }

        /// <summary>
        /// Builds the request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Get Demographics Request Object</returns>
        private GetProfileType BuildDemographicsRequest(ParticipantIdentity request)
        {
            // Same as BuildAccountInfoRequest. A change to the nine-character rule has to be made
            // in all three profile builders and in the redemption builder.
            GetProfileType profileRequest = null;
            try
            {
                profileRequest = InitialiseGetProfileTypeObject();
                profileRequest.UniqueID = new TypedUniqueCustomerID_Type_v2();
                if (request.accountIdentifier.Length == 9)
                {
                    profileRequest.UniqueID.TypeCode = "CSID";
                }
                else
                {
                    profileRequest.UniqueID.TypeCode = "UUID";
                }
                profileRequest.UniqueID.Value = request.accountIdentifier;
            }
            catch
            {
                throw;
            }
            return profileRequest;
        }

        /// <summary>
        /// Builds the request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Get Profile Request object.</returns>
        private GetProfileType BuildPointBalanceRequest(ParticipantIdentity request)
        {
            // Third copy of the profile request builder. The balance is later read from the
            // rewards account part of the same full profile reply.
            GetProfileType profileRequest = null;
            try
            {
                profileRequest = InitialiseGetProfileTypeObject();
                profileRequest.UniqueID = new TypedUniqueCustomerID_Type_v2();
                if (request.accountIdentifier.Length == 9)
                {
                    profileRequest.UniqueID.TypeCode = "CSID";
                }
                else
                {
                    profileRequest.UniqueID.TypeCode = "UUID";
                }
                profileRequest.UniqueID.Value = request.accountIdentifier;
            }
            catch
            {
                throw;
            }
            return profileRequest;
        }

        /// <summary>
        /// Builds the redeem points request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="appData">The application data.</param>
        /// <returns>Redeem Points Request object.</returns>
        private OrderAwardByPointsType BuildRedeemPointsRequest(RedeemPointsSearchOptions request, ApplicationData appData)
        {
            // Order matters: the template must be created first, since it supplies
            // MessageProperties and the one-slot PointsAwardParmList written to below.
            OrderAwardByPointsType awardRequest = null;
            try
            {
                awardRequest = InitialiseOrderAwardByPointsTypeObject(appData);
                // The invoice id is sent as the client correlation id of the award message.
                awardRequest.MessageProperties.ClientCorrelationID = request.redemptionDetails.redemptionInformation.invoiceId;
                // The point cost is sent as text; for example, a pointAmount of 2500 becomes
                // "2500". Validation guarantees it is above zero.
                awardRequest.RequestParameters.PointsAwardParmList[0].PointsCost = request.redemptionDetails.redemptionInformation.pointAmount.ToString();
                awardRequest.RequestParameters.UniqueId = new UniqueCustomerID_Type_v2();
                // Same nine-character rule as the profile builders, but written to typeCode of a
                // different generated type.
                if (request.participantIdentity.accountIdentifier.Length == 9)
                {
                    awardRequest.RequestParameters.UniqueId.typeCode = "CSID";
                }
                else
                {
                    awardRequest.RequestParameters.UniqueId.typeCode = "UUID";
                }
                awardRequest.RequestParameters.UniqueId.Value = request.participantIdentity.accountIdentifier;
            }
            catch
            {
                throw;
            }
            return awardRequest;
        }

        /// <summary>
        /// To Process Response for Get Account Info
        /// </summary>
        /// <param name="request">Request</param>
        /// <param name="pointBankRequest">Request</param>
        /// <returns>Returns Account Info</returns>
        private AccountInfoSearchResult ProcessAccountInfoResponse(GetProfileType request, ParticipantIdentity pointBankRequest)
        {
            // Calls GetProfile and maps the reply into an account-info result. Any remote failure
            // ends in a status on the helper's response, which is returned instead of the result
            // built here. On success the mapping copies the caller's identity and sets the
            // balance. It then adds the product segment, level and descriptive parameters, contact
            // details, association pass-through entries and the fraud audit entries, in that
            // order.
            ProfileResponseType response = null;
            AccountInfoSearchResult _subsystemResponse = null;
            var demgProdSegClass = string.Empty;
            try
            {
                _subsystemResponse = new AccountInfoSearchResult();
                // Creates and records a child event for GetProfile under marsEvent. The start time
                // is set again right after the request log, so the measured span covers the remote
                // call rather than the logging.
                InitializeProviderEvent(marsEvent, "GetProfile");
                EventServiceHelper.MakeLogEntry("Sending GetProfile request to Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, request, Maritz.MMS.Entities.Performance.Severity.Warning);
                ProviderEvent.StartDateTime = DateTime.Now;
                try
                {
                    // A new client is created for each call. It is closed after a successful
                    // reply, and aborted on any exception before that exception is rethrown to the
                    // handlers below, because closing a faulted WCF channel would throw again.
                    var channel = new MSCustomerProfilePortType_v3Client();
                    try
                    {
                        response = channel.GetProfile(request);
                        channel.Close();
                    }
                    catch
                    {
                        channel.Abort();
                        throw;
                    }
                }

                catch (System.ServiceModel.FaultException ex)
                {
                    // A service fault becomes a mapped status written onto the helper's response,
                    // not onto _subsystemResponse. The provider event is finished as a failure
                    // before the error is logged.
                    AccountInfoResponseHelper.Response.status = GetStatusFromProfileFaultException(ex);
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return AccountInfoResponseHelper.Response;
                }
                catch (TimeoutException tex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    // A timeout appends the TIMEOUT error with no placeholder values. The specific
                    // catches must precede the general one, or these exceptions would be reported
                    // as subsystem exceptions.
                    AccountInfoResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, tex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return AccountInfoResponseHelper.Response;
                }
                catch (Exception ex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    // Any other exception, including communication errors, is reported as a
                    // subsystem exception on the helper's response.
                    AccountInfoResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return AccountInfoResponseHelper.Response;
                }
                // Reaching this line means GetProfile returned, so the provider event is finished
                // as a success before any mapping; a later mapping error does not change that
                // record.
                UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Success);
                EventServiceHelper.MakeLogEntry("Received GetProfile response from Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, response, Severity.Warning);

                // The participant and its identity are created before the profile check. A
                // successful result therefore always has a non-null participantIdentity, even when
                // the provider sent no profile.
                _subsystemResponse.participant = new Participant();
                _subsystemResponse.participant.participantIdentity = new ParticipantIdentity();

                // Caller values are copied only when non-null, so a null in the request leaves the
                // result's default in place.
                if (pointBankRequest != null)
                {
                    if (pointBankRequest.bankIdentifier != null)
                    {
                        _subsystemResponse.participant.participantIdentity.bankIdentifier = pointBankRequest.bankIdentifier;
                    }
                    if (pointBankRequest.accountPassword != null)
                    {
                        _subsystemResponse.participant.participantIdentity.accountPassword = pointBankRequest.accountPassword;
                    }
                    // Caller parameters are copied into new AccountParm objects, one per entry and
                    // in the same order. A ProductSegmentOverride sent by the caller is thus
                    // present when the product segment is computed below.
                    if (pointBankRequest.accountParms != null && pointBankRequest.accountParms.Count() > 0)
                    {
                        var accountParmCol = new System.Collections.ObjectModel.Collection<AccountParm>();

                        foreach (var accountParm in pointBankRequest.accountParms)
                        {
                            var accParam = new AccountParm();

                            if (accountParm.parmGroupName != null)
                            {
                                accParam.parmGroupName = accountParm.parmGroupName;
                            }
                            if (accountParm.parmName != null)
                            {
                                accParam.parmName = accountParm.parmName;
                            }
                            if (accountParm.parmValue != null)
                            {
                                accParam.parmValue = accountParm.parmValue;
                            }
                            accountParmCol.Add(accParam);
                        }

                        _subsystemResponse.participant.participantIdentity.accountParms = accountParmCol;
                    }
                }

                // Everything up to the end of this block needs a profile. Without one, the result
                // holds only the echoed identity and the success status.
                if (response != null && response.ProfileReturn != null)
                {
                    if (response.ProfileReturn.UniqueID != null)
                    {
                        _subsystemResponse.participant.participantIdentity.accountIdentifier =
                            response.ProfileReturn.UniqueID.Value;
                    }
                    // The balance object is created for any profile, but its value is set only
                    // when the rewards account information is present.
                    _subsystemResponse.participant.pointBalance = new ParticipantPointBalance();
                    // The preferred program id is read before the account block because the
                    // product segment computed there depends on it. With no program list it stays
                    // empty.
                    if (response.ProfileReturn.RewardsInfo != null && response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent != null && response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent.RewardProgramsList != null && response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent.RewardProgramsList.Length > 0)
                    {
                        demgProdSegClass = DetermineProduct(response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent.RewardProgramsList);

                    }

                    if (response.ProfileReturn.RewardsInfo != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo != null)
                    {
                        _subsystemResponse.participant.pointBalance.pointBalance =
                            response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.
                                CurrentBalance;
                        // Needed when the caller sent no parameters, because the product segment
                        // lookup searches this collection and Add needs an instance.
                        if (_subsystemResponse.participant.participantIdentity.accountParms == null)
                        {
                            _subsystemResponse.participant.participantIdentity.accountParms =
                                new System.Collections.ObjectModel.Collection<AccountParm>();
                        }
                        // The segment is computed against the collection as it stands, so only the
                        // caller's parameters can hold the override; the level entries added next
                        // are not searched. The associate flag counts as false when AccountStatus
                        // is missing.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(GetProductSegmentAccountParm(
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.LevelCode, demgProdSegClass,
                                _subsystemResponse.participant.participantIdentity.accountParms,
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus.RenmevikAssociateFlag));
                        // LevelCode, LevelTypeCode, ProductSubSegment, LevelChangeDate and
                        // AccountStatus follow, in that order, each with an empty group name.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "LevelCode",
                            parmValue =
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo
                                    .LevelCode

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "LevelTypeCode",
                            parmValue =
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo
                                    .LevelTypeCode
                        });

                        // A null code or type code is concatenated as empty text. For example, P
                        // with a null type code gives "LevelCode=P::LevelTypeCode=".
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "ProductSubSegment",
                            parmValue =
                                "LevelCode=" +
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.
                                    LevelCode + strPSSSeparator + "LevelTypeCode=" +
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.
                                    LevelTypeCode
                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "LevelChangeDate",
                            parmValue =
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo
                                    .LevelChangeDate.ToString()
                        });
                        // A missing AccountStatus gives an empty value rather than skipping the
                        // entry, so the number of entries added here does not depend on the
                        // status.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "AccountStatus",
                            parmValue = response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus != null ? response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus.Value : string.Empty

                        });

                        // From here each of the four level groups (LevelCode, LevelTypeCode,
                        // LevelChangeDate and AccountStatus) receives the same five descriptive
                        // entries with fixed values: Category, Description, Group, Status and
                        // Type. That makes twenty entries in all.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelCode",
                            parmName = "Category",
                            parmValue = "MISC"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelCode",
                            parmName = "Description",
                            parmValue = "Renmevik Account Level Info"

                        });

                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelCode",
                            parmName = "Group",
                            parmValue = "1"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelCode",
                            parmName = "Status",
                            parmValue = "OWNED"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelCode",
                            parmName = "Type",
                            parmValue = "RENMEVIK_SOURCE"

                        });
                        // The LevelTypeCode group repeats the five fixed entries of LevelCode.
                        // Adding a descriptive field means adding it to all four groups.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelTypeCode",
                            parmName = "Category",
                            parmValue = "MISC"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelTypeCode",
                            parmName = "Description",
                            parmValue = "Renmevik Account Level Info"

                        });

                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelTypeCode",
                            parmName = "Group",
                            parmValue = "1"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelTypeCode",
                            parmName = "Status",
                            parmValue = "OWNED"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelTypeCode",
                            parmName = "Type",
                            parmValue = "RENMEVIK_SOURCE"

                        });
                        // LevelChangeDate group, with the same five fixed entries.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelChangeDate",
                            parmName = "Category",
                            parmValue = "MISC"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelChangeDate",
                            parmName = "Description",
                            parmValue = "Renmevik Account Level Info"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelChangeDate",
                            parmName = "Group",
                            parmValue = "1"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelChangeDate",
                            parmName = "Status",
                            parmValue = "OWNED"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "LevelChangeDate",
                            parmName = "Type",
                            parmValue = "RENMEVIK_SOURCE"

                        });
                        // AccountStatus group, the last of the four. All twenty entries are added
                        // only inside the rewards account block, so a profile without rewards
                        // account information gets none of them.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "AccountStatus",
                            parmName = "Category",
                            parmValue = "MISC"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "AccountStatus",
                            parmName = "Description",
                            parmValue = "Renmevik Account Level Info"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "AccountStatus",
                            parmName = "Group",
                            parmValue = "1"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "AccountStatus",
                            parmName = "Status",
                            parmValue = "OWNED"

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "AccountStatus",
                            parmName = "Type",
                            parmValue = "RENMEVIK_SOURCE"

                        });
                    }


                    // Contact information is created for any profile. The name is copied only when
                    // the whole name path exists, and each part only when it is non-null.
                    _subsystemResponse.participant.contactInformation = new IndividualInformation();
                    _subsystemResponse.participant.contactInformation.contactInformation = new ParticipantDemographics();
                    _subsystemResponse.participant.contactInformation.contactInformation.contactName = new ContactName();
                    if (response.ProfileReturn.CustomerInfo != null && response.ProfileReturn.CustomerInfo.NameComponent != null && response.ProfileReturn.CustomerInfo.NameComponent.Name != null)
                    {
                        if (response.ProfileReturn.CustomerInfo.NameComponent.Name.FirstName != null)
                        {
                            _subsystemResponse.participant.contactInformation.contactInformation.contactName.firstName =
                                response.ProfileReturn.CustomerInfo.NameComponent.Name.FirstName;
                        }
                        if (response.ProfileReturn.CustomerInfo.NameComponent.Name.LastName != null)
                        {
                            _subsystemResponse.participant.contactInformation.contactInformation.contactName.lastName =
                                response.ProfileReturn.CustomerInfo.NameComponent.Name.LastName;
                        }

                    }
                    // The address collection is always assigned, and is empty when the profile
                    // lists no addresses, so callers can iterate it without a null check.
                    var addresses =
                        new System.Collections.ObjectModel.Collection<Address>();
                    if (response.ProfileReturn.CustomerInfo != null && response.ProfileReturn.CustomerInfo.AddressComponent != null && response.ProfileReturn.CustomerInfo.AddressComponent.AddressList != null && response.ProfileReturn.CustomerInfo.AddressComponent.AddressList.Length > 0)
                    {
                        // Each provider address becomes one Address, in list order; null fields
                        // keep the Address defaults.
                        foreach (var address in response.ProfileReturn.CustomerInfo.AddressComponent.AddressList)
                        {
                            var add = new Address();
                            if (address.AddressLine1 != null)
                            {
                                add.addressLine1 = address.AddressLine1;
                            }
                            if (address.AddressLine2 != null)
                            {
                                add.addressLine2 = address.AddressLine2;
                            }
                            if (address.AddressLine3 != null)
                            {
                                add.addressLine3 = address.AddressLine3;
                            }
                            if (address.AddressType1 != null)
                            {
                                // Only H and W are mapped, to HOME and WORK. string.Equals
                                // compares ordinally and case-sensitively, so "h" or any other
                                // code leaves addressType unset.
                                if (address.AddressType1.Equals("H"))
                                {
                                    add.addressType = "HOME";
                                }
                                else if (address.AddressType1.Equals("W"))
                                {
                                    add.addressType = "WORK";
                                }

                            }
                            if (address.City != null)
                            {
                                add.city = address.City;
                            }
                            if (address.Country != null)
                            {
                                add.countryCode = address.Country;
                            }
                            if (address.PostalCode != null)
                            {
                                add.postalCode = address.PostalCode;
                            }
                            if (address.StateProvince != null)
                            {
                                add.stateProvince = address.StateProvince;
                            }
                            addresses.Add(add);
                        }
                    }
                    _subsystemResponse.participant.contactInformation.contactInformation.addresses = addresses;

                    if (response.ProfileReturn.CustomerInfo != null)
                    {
                        // Only the first email entry is read. Later addresses are dropped, and a
                        // null first address leaves emailAddress unset even if later entries have
                        // one.
                        if (response.ProfileReturn.CustomerInfo.EmailComponent != null && response.ProfileReturn.CustomerInfo.EmailComponent.EmailList != null && response.ProfileReturn.CustomerInfo.EmailComponent.EmailList.Length > 0)
                        {
                            if (response.ProfileReturn.CustomerInfo.EmailComponent.EmailList[0].EmailAddress != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.emailAddress =
                                    response.ProfileReturn.CustomerInfo.EmailComponent.EmailList[0].EmailAddress;
                            }
                        }
                        if (response.ProfileReturn.CustomerInfo.PhoneComponent != null && response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList != null && response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.Length > 0)
                        {
                            // The collection is created whenever a phone list exists, so it can
                            // stay empty when none of the three type codes occurs.
                            _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers = new System.Collections.ObjectModel.Collection<ContactNumber>();
                            // FirstOrDefault keeps the first phone of each type code in list order
                            // and drops later ones of the same type. Numbers are added as mobile,
                            // home, work whatever order the provider used, and only the work
                            // number carries an extension.
                            var phone =
                                response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.FirstOrDefault(
                                    ph => ph.PhoneType1 != null && ph.PhoneType1.Equals("MT"));
                            if (phone != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers.Add(
                               new ContactNumber { phoneType = Maritz.MMS.Entities.Participant.PhoneType.mobile, phoneNumber = phone.PhoneNumber });

                            }
                            phone =
                                response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.FirstOrDefault(
                                    ph => ph.PhoneType1 != null && ph.PhoneType1.Equals("HT"));
                            if (phone != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers.Add(
                               new ContactNumber { phoneType = Maritz.MMS.Entities.Participant.PhoneType.home, phoneNumber = phone.PhoneNumber });

                            }
                            phone =
                                response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.FirstOrDefault(
                                    ph => ph.PhoneType1 != null && ph.PhoneType1.Equals("BT"));
                            if (phone != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers.Add(
                               new ContactNumber { phoneType = Maritz.MMS.Entities.Participant.PhoneType.work, phoneNumber = phone.PhoneNumber, extension = phone.PhoneExtension });

                            }

                        }
                    }
                    // Provides a collection for the pass-through and audit entries when no rewards
                    // account block created one.
                    if (_subsystemResponse.participant.participantIdentity.accountParms == null)
                    {
                        _subsystemResponse.participant.participantIdentity.accountParms =
                            new System.Collections.ObjectModel.Collection<AccountParm>();
                    }
                    // One marker entry records that associations exist, and one entry per
                    // association follows it.
                    if (response.ProfileReturn.CustomerInfo != null && response.ProfileReturn.CustomerInfo.AssociationComponent != null && response.ProfileReturn.CustomerInfo.AssociationComponent.AssociationList != null && response.ProfileReturn.CustomerInfo.AssociationComponent.AssociationList.Count() > 0)
                    {
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = "PASSTHROUGH",
                            parmName = "cobrandAssoc",
                            parmValue = "hasCard"

                        });
                        foreach (var cobrandAssoc in response.ProfileReturn.CustomerInfo.AssociationComponent.AssociationList)
                        {
                            // The association code and code type are joined into the parameter
                            // name. For example, code AB and type 01 give the name
                            // "cobrandAssoc::AB::01", with the association description as the
                            // value.
                            _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                            {
                                parmGroupName = "PASSTHROUGH",
                                parmName = "cobrandAssoc::" + cobrandAssoc.AssociationCode + strPSSSeparator + cobrandAssoc.AssociationCodeType,
                                parmValue = cobrandAssoc.AssociationDescription
                            });
                        }

                    }
                    // The formatter is created even without extensible content, so the risk
                    // decision and the JSON entry below always have an object to read.
                    var exData = new ExtensibleNamedValueTypeFormater();
                    if (response.ProfileReturn.ExtensibleContent != null && response.ProfileReturn.ExtensibleContent.NamedValueList != null)
                    {
                        exData.CreateDictionaryFromXMLObject(response.ProfileReturn.ExtensibleContent.NamedValueList);
                    }
                    var fraudParametersPolicy = new FraudParametersPolicy();
                    // The policy picks the configured high or low risk string; either can be null
                    // when its setting is missing.
                    var result = fraudParametersPolicy.IsHighlyFraudParams(exData) ? RiskHigh : RiskLow;
                    // The risk level entry is added only when the formatter reports an added
                    // field, while the JSON log of the formatter follows unconditionally.
                    if (exData.IsAddedField())
                    {
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(CreateAccountParam(ParmGroupNameAuditInfo, ParmNameRiskLevelAuditInfo, result));
                    }
                    _subsystemResponse.participant.participantIdentity.accountParms.Add(CreateAccountParam(ParmGroupNameAuditInfo, ParmNameRiskLevelLogAuditInfo, exData.ToJson()));
                }
                // Success is set on the mapped result here. The fault paths returned the helper's
                // response earlier and never reach this line.
                if (_subsystemResponse.status == null)
                {
                    _subsystemResponse.status = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
            }
            catch
            {
                throw;
            }
            return _subsystemResponse;
        }

        /// <summary>
        /// Creates the param.
        /// </summary>
        /// <param name="parmGroupName">Name of the parm group.</param>
        /// <param name="parmName">Name of the parm.</param>
        /// <param name="parmValue">Value of the parm.</param>
        /// <returns>New Account Param</returns>
        private AccountParm CreateAccountParam(string parmGroupName, string parmName, string parmValue)
        {
            // Small factory used for the two audit entries; the values are taken as given, nulls
            // included.
            return new AccountParm
            {
                parmGroupName = parmGroupName,
                parmName = parmName,
                parmValue = parmValue,
            };
        }

        /// <summary>
        /// Determines the product.
        /// </summary>
        /// <param name="rewardPrograms">The member's reward programs.</param>
        /// <returns>Product Type</returns>
        private string DetermineProduct(RewardProgramDetailType[] rewardPrograms)
        {
            // Returns the RewardsProgramID of the first program flagged as preferred, or empty
            // text when none is. For example, programs A (not preferred) followed by B and C (both
            // preferred) give B's id.
            var product = string.Empty;
            try
            {
                // Where is lazy, so Count and First each enumerate the filtered sequence again.
                // The array is not changed in between, so both see the same programs.
                var preferredPrograms =
                    rewardPrograms.Where(e => e.PreferredProgramFlag);
                if (preferredPrograms != null && preferredPrograms.Count() > 0)
                {
                    product = preferredPrograms.First().RewardsProgramID;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return product;
        }

        /// <summary>
        /// To Process DemographicsResponseHelper Response
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Returns Demographics Response</returns>
        private DemographicsSearchResult ProcessDemographicsResponse(GetProfileType request)
        {
            // Demographics mapping of the same GetProfile reply. Compared with the account-info
            // mapping, it echoes nothing from the caller and leaves out the balance, the
            // descriptive level entries, the association entries and the audit entries. It also
            // builds a fresh parameter collection.
            ProfileResponseType response = null;
            DemographicsSearchResult _subsystemResponse = null;
            var demgProdSegClass = string.Empty;
            try
            {
                _subsystemResponse = new DemographicsSearchResult();
                // The provider event and client handling match the account-info mapping, with
                // timing starting just after the request log.
                InitializeProviderEvent(marsEvent, "GetProfile");
                EventServiceHelper.MakeLogEntry("Sending GetProfile request to Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, request, Maritz.MMS.Entities.Performance.Severity.Warning);
                ProviderEvent.StartDateTime = DateTime.Now;
                try
                {
                    var channel = new MSCustomerProfilePortType_v3Client();
                    try
                    {
                        response = channel.GetProfile(request);
                        channel.Close();
                    }
                    catch
                    {
                        channel.Abort();
                        throw;
                    }
                }
                catch (System.ServiceModel.FaultException ex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    // Here the failure is recorded on the event before the status is mapped, the
                    // reverse of the account-info order. Both paths end with the same logged error
                    // and the helper's response.
                    DemographicsResponseHelper.Response.status = GetStatusFromProfileFaultException(ex);
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return DemographicsResponseHelper.Response;
                }
                catch (TimeoutException tex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    DemographicsResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, tex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return DemographicsResponseHelper.Response;
                }
                catch (Exception ex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    DemographicsResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return DemographicsResponseHelper.Response;
                }
                UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Success);
                EventServiceHelper.MakeLogEntry("Received GetProfile response from Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, response, Severity.Warning);
                // As in account info, the participant and identity exist on every successful call,
                // even without a profile.
                _subsystemResponse.participant = new Participant();
                _subsystemResponse.participant.participantIdentity = new ParticipantIdentity();

                if (response != null && response.ProfileReturn != null)
                {
                    if (response.ProfileReturn.UniqueID != null)
                    {
                        _subsystemResponse.participant.participantIdentity.accountIdentifier =
                            response.ProfileReturn.UniqueID.Value;
                    }
                    if (response.ProfileReturn.RewardsInfo != null && response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent != null && response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent.RewardProgramsList != null && response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent.RewardProgramsList.Length > 0)
                    {
                        demgProdSegClass = DetermineProduct(response.ProfileReturn.RewardsInfo.RewardsPreferredProgramComponent.RewardProgramsList);
                    }
                    if (response.ProfileReturn.RewardsInfo != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo != null)
                    {
                        // A new empty collection is used, so the product segment lookup never
                        // finds an override here. Only the level code, the preferred program and
                        // the associate flag decide the segment.
                        _subsystemResponse.participant.participantIdentity.accountParms =
                                new System.Collections.ObjectModel.Collection<AccountParm>();
                        // Same segment computation as in account info, with an empty collection as
                        // the override source.
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(GetProductSegmentAccountParm(
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.LevelCode, demgProdSegClass,
                                _subsystemResponse.participant.participantIdentity.accountParms,
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus.RenmevikAssociateFlag));
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "LevelCode",
                            parmValue =
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo
                                    .LevelCode

                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "LevelTypeCode",
                            parmValue =
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo
                                    .LevelTypeCode

                        });

                        // The sub-segment reads as in the account-info path. Example: G and E give
                        // "LevelCode=G::LevelTypeCode=E".
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "ProductSubSegment",
                            parmValue =
                                "LevelCode=" +
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.
                                    LevelCode + strPSSSeparator + "LevelTypeCode=" +
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.
                                    LevelTypeCode
                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "LevelChangeDate",
                            parmValue =
                                response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo
                                    .LevelChangeDate.ToString()
                        });
                        _subsystemResponse.participant.participantIdentity.accountParms.Add(new AccountParm
                        {
                            parmGroupName = string.Empty,
                            parmName = "AccountStatus",
                            parmValue = response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus != null ? response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.AccountStatus.Value : string.Empty
                        });
                    }
                    // Contact details follow the same rules as in the account-info mapping: name
                    // parts when present, addresses always assigned, the first email only, and the
                    // first phone of each type.
                    _subsystemResponse.participant.contactInformation = new IndividualInformation();
                    _subsystemResponse.participant.contactInformation.contactInformation = new ParticipantDemographics();
                    _subsystemResponse.participant.contactInformation.contactInformation.contactName = new ContactName();
                    if (response.ProfileReturn.CustomerInfo != null && response.ProfileReturn.CustomerInfo.NameComponent != null && response.ProfileReturn.CustomerInfo.NameComponent.Name != null)
                    {
                        if (response.ProfileReturn.CustomerInfo.NameComponent.Name.FirstName != null)
                        {
                            _subsystemResponse.participant.contactInformation.contactInformation.contactName.firstName =
                                response.ProfileReturn.CustomerInfo.NameComponent.Name.FirstName;
                        }
                        if (response.ProfileReturn.CustomerInfo.NameComponent.Name.LastName != null)
                        {
                            _subsystemResponse.participant.contactInformation.contactInformation.contactName.lastName =
                                response.ProfileReturn.CustomerInfo.NameComponent.Name.LastName;
                        }

                    }

                    // Always assigned below, and empty when the profile has no address list.
                    System.Collections.ObjectModel.Collection<Address> addresses =
                        new System.Collections.ObjectModel.Collection<Address>();
                    if (response.ProfileReturn.CustomerInfo != null && response.ProfileReturn.CustomerInfo.AddressComponent != null && response.ProfileReturn.CustomerInfo.AddressComponent.AddressList != null && response.ProfileReturn.CustomerInfo.AddressComponent.AddressList.Length > 0)
                    {
                        foreach (var address in response.ProfileReturn.CustomerInfo.AddressComponent.AddressList)
                        {
                            Address add = new Address();
                            if (address != null)
                            {
                                add.addressLine1 = address.AddressLine1;
                            }
                            if (address.AddressLine2 != null)
                            {
                                add.addressLine2 = address.AddressLine2;
                            }
                            if (address.AddressLine3 != null)
                            {
                                add.addressLine3 = address.AddressLine3;
                            }
                            if (address.AddressType1 != null)
                            {
                                if (address.AddressType1.Equals("H"))
                                {
                                    add.addressType = "HOME";
                                }
                                else if (address.AddressType1.Equals("W"))
                                {
                                    add.addressType = "WORK";
                                }

                            }
                            if (address.City != null)
                            {
                                add.city = address.City;
                            }
                            if (address.Country != null)
                            {
                                add.countryCode = address.Country;
                            }
                            if (address.PostalCode != null)
                            {
                                add.postalCode = address.PostalCode;
                            }
                            if (address.StateProvince != null)
                            {
                                add.stateProvince = address.StateProvince;
                            }
                            addresses.Add(add);
                        }
                    }
                    _subsystemResponse.participant.contactInformation.contactInformation.addresses = addresses;

                    if (response.ProfileReturn.CustomerInfo != null)
                    {
                        if (response.ProfileReturn.CustomerInfo.EmailComponent != null && response.ProfileReturn.CustomerInfo.EmailComponent.EmailList != null && response.ProfileReturn.CustomerInfo.EmailComponent.EmailList.Length > 0)
                        {
                            if (response.ProfileReturn.CustomerInfo.EmailComponent.EmailList[0].EmailAddress != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.emailAddress =
                                    response.ProfileReturn.CustomerInfo.EmailComponent.EmailList[0].EmailAddress;
                            }
                        }
                        if (response.ProfileReturn.CustomerInfo.PhoneComponent != null && response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList != null && response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.Length > 0)
                        {
                            _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers = new System.Collections.ObjectModel.Collection<ContactNumber>();
                            var phone =
                                response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.FirstOrDefault(
                                    ph => ph.PhoneType1 != null && ph.PhoneType1.Equals("MT"));
                            if (phone != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers.Add(
                               new ContactNumber { phoneType = Maritz.MMS.Entities.Participant.PhoneType.mobile, phoneNumber = phone.PhoneNumber });

                            }
                            phone =
                                response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.FirstOrDefault(
                                    ph => ph.PhoneType1 != null && ph.PhoneType1.Equals("HT"));
                            if (phone != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers.Add(
                               new ContactNumber { phoneType = Maritz.MMS.Entities.Participant.PhoneType.home, phoneNumber = phone.PhoneNumber });

                            }
                            phone =
                                response.ProfileReturn.CustomerInfo.PhoneComponent.PhoneList.FirstOrDefault(
                                    ph => ph.PhoneType1 != null && ph.PhoneType1.Equals("BT"));
                            if (phone != null)
                            {
                                _subsystemResponse.participant.contactInformation.contactInformation.contactNumbers.Add(
                               new ContactNumber { phoneType = Maritz.MMS.Entities.Participant.PhoneType.work, phoneNumber = phone.PhoneNumber, extension = phone.PhoneExtension });

                            }

                        }
                    }
                }
                // Reached only after a returned GetProfile call, so the status here is always the
                // success status.
                if (_subsystemResponse.status == null)
                {
                    _subsystemResponse.status = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
            }
            catch
            {
                throw;
            }
            return _subsystemResponse;
        }

        /// <summary>
        /// To Process PointBalance Response
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Returns Point Balance</returns>
        private PointBalanceSearchResult ProcessPointBalanceResponse(GetProfileType request)
        {
            // Balance mapping of the GetProfile reply. Only the account identifier and current
            // balance are read, although the request template asks for the full profile.
            ProfileResponseType response = null;
            PointBalanceSearchResult _subsystemResponse = null;
            try
            {
                _subsystemResponse = new PointBalanceSearchResult();
                InitializeProviderEvent(marsEvent, "GetProfile");
                EventServiceHelper.MakeLogEntry("Sending GetProfile request to Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, request, Maritz.MMS.Entities.Performance.Severity.Warning);
                ProviderEvent.StartDateTime = DateTime.Now;
                try
                {
                    var channel = new MSCustomerProfilePortType_v3Client();
                    try
                    {
                        response = channel.GetProfile(request);
                        channel.Close();
                    }
                    catch
                    {
                        channel.Abort();
                        throw;
                    }
                }
                catch (System.ServiceModel.FaultException ex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    PointBalanceResponseHelper.Response.status = GetStatusFromProfileFaultException(ex);
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return PointBalanceResponseHelper.Response;
                }
                catch (TimeoutException tex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    PointBalanceResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, tex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return PointBalanceResponseHelper.Response;
                }
                catch (Exception ex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    PointBalanceResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return PointBalanceResponseHelper.Response;
                }
                UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Success);
                EventServiceHelper.MakeLogEntry("Received GetProfile response from Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, response, Severity.Warning);
                // Unlike the other two profile mappings, participantIdentity is created only when
                // the profile carries a UniqueID, so a successful result can have a null identity.
                _subsystemResponse.participant = new Participant();
                if (response != null && response.ProfileReturn != null)
                {
                    if (response.ProfileReturn.UniqueID != null)
                    {
                        _subsystemResponse.participant.participantIdentity = new ParticipantIdentity();
                        _subsystemResponse.participant.participantIdentity.accountIdentifier =
                            response.ProfileReturn.UniqueID.Value;
                    }
                    // pointBalance exists for any profile; its value stays at the default when the
                    // rewards account information is absent.
                    _subsystemResponse.participant.pointBalance = new ParticipantPointBalance();
                    if (response.ProfileReturn.RewardsInfo != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent != null && response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo != null)
                    {
                        _subsystemResponse.participant.pointBalance.pointBalance =
                            response.ProfileReturn.RewardsInfo.RewardsAccountComponent.RewardsAccountInfo.
                                CurrentBalance;
                    }
                }
                if (_subsystemResponse.status == null)
                {
                    _subsystemResponse.status = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
            }
            catch
            {
                throw;
            }
            return _subsystemResponse;
        }

        /// <summary>
        /// To Process OrderAwardByPoints Response
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Returns Redeem Points</returns>
        private RedeemPointsSearchResult ProcessRedeemPointsResponse(OrderAwardByPointsType request)
        {
            // Sends the award order and maps the reply. On success, the result's transaction
            // reference is the number of the first certificate of the first award. When the reply
            // holds no certificate, the result carries only the success status.
            OrderAwardByPointsResponseType response = null;
            RedeemPointsSearchResult _subsystemResponse = null;
            try
            {
                _subsystemResponse = new RedeemPointsSearchResult();
                // The provider event is named for OrderAwardByPoints, so it is recorded under a
                // different service code from the profile calls.
                InitializeProviderEvent(marsEvent, "OrderAwardByPoints");
                EventServiceHelper.MakeLogEntry("Sending OrderAwardByPoints request to Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, request, Maritz.MMS.Entities.Performance.Severity.Warning);
                ProviderEvent.StartDateTime = DateTime.Now;
                try
                {
                    // Award processor client, with the same close-or-abort handling as the profile
                    // calls.
                    var channel = new MSAwardProcessorPortType_v3Client();
                    try
                    {
                        response = channel.OrderAwardByPoints(request);
                        channel.Close();
                    }
                    catch
                    {
                        channel.Abort();
                        throw;
                    }
                }

                catch (System.ServiceModel.FaultException ex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    // Award faults go through GetStatusFromProcessorFaultException, which maps the
                    // processor's validation error codes rather than the profile ones.
                    RedeemPointsResponseHelper.Response.status = GetStatusFromProcessorFaultException(ex);
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return RedeemPointsResponseHelper.Response;
                }
                catch (TimeoutException tex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    RedeemPointsResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, tex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return RedeemPointsResponseHelper.Response;
                }
                catch (Exception ex)
                {
                    UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Failure);
                    RedeemPointsResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", ProviderEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                    return RedeemPointsResponseHelper.Response;
                }

                UpdateProviderEvent(Maritz.MMS.Entities.Performance.Mode.Success);
                EventServiceHelper.MakeLogEntry("Received OrderAwardByPoints response from Renmevik", ProviderEvent, AppDomain.CurrentDomain.FriendlyName, response, Severity.Warning);
                // Each level of the path is checked before indexing, so missing lists, empty lists
                // or a null certificate number leave transactionInformation null.
                if (response.OrderAwardByPointsReturn != null &&
                    response.OrderAwardByPointsReturn.PointsAwardList != null &&
                    response.OrderAwardByPointsReturn.PointsAwardList.Length > 0 &&
                    response.OrderAwardByPointsReturn.PointsAwardList[0].CertificateList != null &&
                    response.OrderAwardByPointsReturn.PointsAwardList[0].CertificateList.Length > 0 &&
                    response.OrderAwardByPointsReturn.PointsAwardList[0].CertificateList[0].CertificateNbr != null)
                {
                    // Only element 0 of each list is read; further awards or certificates in the
                    // reply are ignored.
                    _subsystemResponse.transactionInformation = new TransactionInformation();
                    _subsystemResponse.transactionInformation.transactionReferenceCode =
                        response.OrderAwardByPointsReturn.PointsAwardList[0].CertificateList[0].CertificateNbr.Value;
                }
                if (_subsystemResponse.status == null)
                {
                    _subsystemResponse.status = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
            }
            catch
            {
                throw;
            }
            return _subsystemResponse;
        }

        /// <summary>
        /// Initializes the event.
        /// </summary>
        /// <param name="serviceCode">The service code.</param>
        /// <param name="clientName">Name of the client.</param>
        /// <param name="parentEvent">The parent event.</param>
        /// <returns>Event Object</returns>
        private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
        {
            // Builds a child event that points to the parent when the parent is an MMSEvent and
            // shares the parent's transaction id. It gets a fresh GUID, the service id looked up
            // from serviceCode, the given client name, the current time as start and Request as
            // mode. The event is not recorded here; InitializeProviderEvent does that.
            IEvent mmsEvent = null;
            try
            {
                mmsEvent = new MMSEvent();
                // as yields null for any other IEvent implementation, which leaves the parent link
                // empty while the transaction id is still copied below.
                mmsEvent.ParentEvent = parentEvent as MMSEvent;
                mmsEvent.EventID = Guid.NewGuid();
                mmsEvent.TransactionID = parentEvent.TransactionID;
                mmsEvent.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                mmsEvent.ClientName = clientName;
                mmsEvent.StartDateTime = DateTime.Now;
                mmsEvent.Mode = Maritz.MMS.Entities.Performance.Mode.Request;
            }
            catch
            {
                throw;
            }
            return mmsEvent;
        }

        /// <summary>
        /// Initializes the provider event.
        /// </summary>
        /// <param name="parentEvent">The parent event.</param>
        /// <param name="operationName">Name of the operation.</param>
        private void InitializeProviderEvent(IEvent parentEvent, string operationName)
        {
            // Builds and records ProviderEvent for one remote operation, replacing any previous
            // one. UpdateProviderEvent later completes this same object.
            try
            {
                var serviceCode = "Renmevik";
                // The service code has the form "Renmevik.<operation>", for example
                // "Renmevik.GetProfile".
                ProviderEvent = InitializeEvent(serviceCode + "." + operationName, marsEvent.ClientName, parentEvent);
                // The event is passed to CreateEvent here at the start and again by
                // UpdateProviderEvent at the end, so each remote call goes through CreateEvent
                // twice.
                EventServiceHelper.CreateEvent(ProviderEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates the provider event.
        /// </summary>
        /// <param name="mode">The mode.</param>
        private void UpdateProviderEvent(Mode mode)
        {
            // InitializeProviderEvent must have run for the current call, since this method
            // completes whatever ProviderEvent holds. It sets the end time and the outcome mode,
            // then passes the event to CreateEvent again.
            try
            {
                ProviderEvent.EndDateTime = DateTime.Now;
                ProviderEvent.Mode = mode;
                EventServiceHelper.CreateEvent(ProviderEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Initialises the get profile type object.
        /// </summary>
        /// <returns>GetProfileType.</returns>
        private static GetProfileType InitialiseGetProfileTypeObject()
        {
            // Template for every GetProfile request: fixed source system, subsystem and operator
            // codes, plus the list of profile components to return. The builders add only the
            // customer id.
            GetProfileType request = null;
            try
            {
                request = new GetProfileType();
                request.MessageProperties = new Renmevik.RenmevikObjects.CustomerProfile.MessagePropertiesType();
                request.MessageProperties.SourceSystemCode = "L";
                request.MessageProperties.SourceSubsystemCode = "VENDOR SSO";
                request.MessageProperties.OperatorID = "VENDRSSO";

                // The array has exactly seven slots for the seven codes below. Adding a code means
                // enlarging it as well, or the assignment throws IndexOutOfRangeException.
                request.ProfileComponentCodeList = new string[7];

                request.ProfileComponentCodeList[0] = "NAME";
                request.ProfileComponentCodeList[1] = "ADDR";
                request.ProfileComponentCodeList[2] = "ASSOC";
                request.ProfileComponentCodeList[3] = "EMAIL";
                request.ProfileComponentCodeList[4] = "PHONE";
                request.ProfileComponentCodeList[5] = "RACCT";
                request.ProfileComponentCodeList[6] = "RPPGM";

            }
            catch
            {
                throw;
            }
            return request;
        }

        /// <summary>
        /// Initialises the redeem points request object.
        /// </summary>
        /// <param name="appData">The application data.</param>
        /// <returns>OrderAwardByPointsType.</returns>
        private static OrderAwardByPointsType InitialiseOrderAwardByPointsTypeObject(ApplicationData appData)
        {
            // Template for the award request: fixed message properties and a single award entry in
            // position 1. The schedule type comes from the application data, and
            // BuildRedeemPointsRequest fills in the cost, correlation id and customer id.
            OrderAwardByPointsType request = null;
            try
            {
                request = new OrderAwardByPointsType();
                request.MessageProperties = new Renmevik.RenmevikObjects.AwardProcessor.MessagePropertiesType();
                request.MessageProperties.SourceSystem = new SourceSystemType();
                request.MessageProperties.SourceSystem.Value = "L";
                request.MessageProperties.SourceSubsystem = "VENDOR SSO";
                request.MessageProperties.OperatorId = "VENDOR";
                request.RequestParameters = new OrderAwardByPointsParmType();
                // One award entry only; BuildRedeemPointsRequest writes the point cost into
                // element 0.
                request.RequestParameters.PointsAwardParmList = new PointsAwardParmType[1];
                request.RequestParameters.PointsAwardParmList[0] = new PointsAwardParmType();
                request.RequestParameters.PointsAwardParmList[0].ListPositionIdentifier = "1";
                // The schedule type comes from the application's attribute
                // "Renmevik_AwardScheduleType"; appData must not be null.
                request.RequestParameters.PointsAwardParmList[0].AwardScheduleType = appData.GetAttributeValueByCd("Renmevik_AwardScheduleType");
            }
            catch
            {
                throw;
            }
            return request;
        }

        /// <summary>
        /// Gets the status from profile fault exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus GetStatusFromProfileFaultException(FaultException exception)
        {
            // Maps a profile service fault to a status. Only a validation fault with detail and at
            // least one error is mapped, by its first error code. Every other fault becomes
            // UNKNOWN_ERROR, with the fault reason or the exception message as detail. A
            // StatusCode of 0 marks "not mapped yet" at each step.
            ServiceStatus _serviceStatus = null;
            try
            {
                _serviceStatus = new ServiceStatus();
                _serviceStatus.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                if (exception != null)
                {
                    // CreateMessageFault exposes whether the fault carries a detail, and its
                    // reason text.
                    var messageFault = exception.CreateMessageFault();
                    if (messageFault.HasDetail)
                    {
                        // Error codes are read only from the typed FaultException of the profile
                        // validation type. A detailed fault of another type falls through to the
                        // reason text.
                        if (exception is FaultException<Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType>)
                        {
                            var validationFault = messageFault.GetDetail<Renmevik.RenmevikObjects.CustomerProfile.DataValidationFailureFaultType>();
                            // Only the first validation error decides the status; later errors are
                            // neither mapped nor reported.
                            if (validationFault.ValidationErrorList.Length > 0)
                            {
                                var validationError = validationFault.ValidationErrorList[0];
                                if (validationError.ErrorCode == "profile.invalid.accountid")//Mapped this to Invalid Request
                                {
                                    // PARTICIPANT_ERROR keeps its own template detail; the
                                    // provider's error string is not added.
                                    _serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                                }
                                else
                                {
                                    // Any other validation code is reported as unknown. Because
                                    // false skips the template detail, the provider's error string
                                    // is the only detail.
                                    _serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                                    _serviceStatus.DetailedMessage.Add(validationError.ErrorString);
                                }
                            }
                        }
                        // A status code of 0 means no validation error matched. In that case the
                        // fault is mapped to UNKNOWN_ERROR and the fault's reason text is copied
                        // into the detail.
                        if (_serviceStatus.StatusCode == 0)
                        {
                            _serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                            // A SOAP 1.1 fault carries one reason text.
                            if (messageFault.Reason != null)
                            {
                                _serviceStatus.DetailedMessage.Add(messageFault.Reason.GetMatchingTranslation().Text);
                            }
                        }
                    }
                }
                // Last fallback, for faults without detail or a null exception: UNKNOWN_ERROR,
                // with the exception message when there is an exception.
                if (_serviceStatus.StatusCode == 0)
                {
                    _serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    if (exception != null)
                    {
                        _serviceStatus.DetailedMessage.Add(exception.Message);
                    }
                }
            }
            catch
            {
                throw;
            }
            return _serviceStatus;
        }

        /// <summary>
        /// Gets the status from processor fault exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus GetStatusFromProcessorFaultException(FaultException exception)
        {
            // Maps an award processor fault to a status. A typed validation fault is mapped by its
            // first error code, and anything else becomes UNKNOWN_ERROR with the reason text or
            // the exception message.
            ServiceStatus _serviceStatus = null;
            try
            {
                _serviceStatus = new ServiceStatus();
                _serviceStatus.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                if (exception != null)
                {
                    var messageFault = exception.CreateMessageFault();
                    // Unlike the profile mapping, detail and type are tested together. A detailed
                    // fault of another type therefore goes straight to the exception-message
                    // fallback below instead of to the reason text.
                    if (messageFault.HasDetail && exception is FaultException<Renmevik.RenmevikObjects.AwardProcessor.DataValidationFailureFaultType>)
                    {
                        var validationFault = messageFault.GetDetail<Renmevik.RenmevikObjects.AwardProcessor.DataValidationFailureFaultType>();
                        if (validationFault.ValidationErrorList.Length > 0)
                        {
                            var validationError = validationFault.ValidationErrorList[0];
                            switch (validationError.ErrorCode)
                            {
                                // These four codes map to PARTICIPANT_ERROR, which carries only
                                // its template detail.
                                case "award.renmevikrewardid.unknown":
                                case "award.customer.id.invalid":
                                case "award.reward.id.not.found":
                                case "award.customerid.not.found":
                                    _serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, true);
                                    break;
                                // Both insufficient-points codes map to PAYMENT_POINTS_ERROR,
                                // which carries the provider's error string instead of the
                                // template detail.
                                case "award.pointbalance.insufficient":
                                case "award.insufficient.points.on.account.for.requested.amount":
                                    _serviceStatus = PopulateStatus(ErrorFields.PAYMENT_POINTS_ERROR, null, false);
                                    _serviceStatus.DetailedMessage.Add(validationError.ErrorString);
                                    break;
                                // Any other code is unknown, with the provider's text as the
                                // detail.
                                default:
                                    _serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                                    _serviceStatus.DetailedMessage.Add(validationError.ErrorString);
                                    break;
                            }
                        }
                        // Reached with StatusCode 0 when the fault's validation error list is
                        // empty.
                        if (_serviceStatus.StatusCode == 0)
                        {
                            _serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                            // A SOAP 1.1 fault carries one reason text.
                            if (messageFault.Reason != null)
                            {
                                _serviceStatus.DetailedMessage.Add(messageFault.Reason.GetMatchingTranslation().Text);
                            }
                        }
                    }

                }
                // Fallback for faults without a typed detail or a null exception, using the
                // exception message when one exists.
                if (_serviceStatus.StatusCode == 0)
                {
                    _serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    if (exception != null)
                    {
                        _serviceStatus.DetailedMessage.Add(exception.Message);
                    }
                }
            }
            catch
            {
                throw;
            }
            return _serviceStatus;
        }

        /// <summary>
        /// Populates the status.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="populateDetailedMessage">if set to <c>true</c> [populate detailed message].</param>
        /// <returns>ServiceStatus.</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            // Builds a status from a pipe-separated template of the form code|detail|message. For
            // example, "17|Call to {ExternalServiceCallName} failed|Failure" with
            // ExternalServiceCallName set to X gives StatusCode 17, detail "Call to X failed" and
            // StatusMessage "Failure". The template needs at least three parts, because the third
            // is always read.
            int statusCode = 0;
            string formattedMessage;
            ServiceStatus _serviceStatus = null;
            try
            {
                _serviceStatus = new ServiceStatus();
                _serviceStatus.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                // Split always returns at least one element, so the Length test below passes for
                // any non-null template.
                string[] messageParts = errorMessage.Split('|');
                if (messageParts.Length > 0)
                {
                    // A code part that is not an integer gives StatusCode 0, which the fault
                    // mappers treat as "not mapped".
                    _serviceStatus.StatusCode = int.TryParse(messageParts[0], out statusCode)
                        ? statusCode : 0;
                    // With false, the detail part is never read, but the message part still is.
                    if (populateDetailedMessage)
                    {
                        formattedMessage = messageParts[1];
                        // With null parameters, the detail is added exactly as written in the
                        // template, braces included.
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                // Only the "{key}" placeholder is replaced, not other text that
                                // reads as the key.
                                formattedMessage = formattedMessage.Replace(string.Format("{{{0}}}", parameter.Key),
                                    parameter.Value);
                            }
                        }
                        _serviceStatus.DetailedMessage.Add(formattedMessage);
                    }

                    // The message part is taken as is, without placeholder substitution.
                    _serviceStatus.StatusMessage = messageParts[2];
                }
            }
            catch
            {
                throw;
            }
            return _serviceStatus;
        }

        /// <summary>
        /// Gets the status code from error message.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <returns>System.Int64.</returns>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            // Returns the numeric part before the first pipe of a template, or 0 when the template
            // is null, blank or does not start with an integer. For example, "17|x|y" gives 17.
            long statusCode = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    string[] messageParts = errorMessage.Split('|');
                    if (messageParts.Length > 0)
                    {
                        // long.TryParse sets statusCode to 0 on failure, so its return value need
                        // not be checked.
                        long.TryParse(messageParts[0], out statusCode);
                    }
                }
            }
            catch
            {
                throw;
            }
            return statusCode;
        }
        /// <summary>
        /// Get Product Segment Properties
        /// </summary>
        /// <param name="levelCode">Level Code Data</param>
        /// <param name="rewardsProgram">Reward Program Type</param>
        /// <param name="accountParamCollection">Reward Account Parameters Collection</param>
        /// <param name="marriotAssociateFlag">marriot Associate Flag</param>
        /// <returns>Product Segment</returns>
        private AccountParm GetProductSegmentAccountParm(string levelCode, string rewardsProgram, System.Collections.ObjectModel.Collection<AccountParm> accountParamCollection, bool marriotAssociateFlag)
        {
            // Computes the ProductSegment parameter in steps. The level code gives Elite or
            // Non-Elite, the program RCR adds a Luxe prefix, a caller override can add or drop
            // that prefix, and the associate flag replaces everything with Employee.
            var newRewardsProgram = string.Empty;
            var status = string.Empty;
            var productSegment = string.Empty;
            var productSegmentOverride = string.Empty;
            // The level code is upper-cased before the test, so "g" counts as "G". Any value other
            // than S, G or P, including empty, gives Non-Elite.
            var lvlCode = levelCode.ToUpper();

            if (lvlCode == "S" || lvlCode == "G" || lvlCode == "P")
            {
                status = "Elite";
            }
            else
            {
                status = "Non-Elite";
            }

            // Only the exact, case-sensitive id RCR gives the prefix. The prefix ends in a space,
            // so the result reads "Luxe Elite" or "Luxe Non-Elite".
            if (!string.IsNullOrEmpty(rewardsProgram) && rewardsProgram == "RCR")
            {
                newRewardsProgram = "Luxe ";
            }
            // For example, level S with program RCR gives "Luxe Elite", and level B with no
            // preferred program gives "Non-Elite".
            productSegment = newRewardsProgram + status;

            if (accountParamCollection != null)
            {
                // The override is found by parameter name, ignoring case.
                var productSegmentOverrideParm =
                    accountParamCollection.Where(
                        p => p.parmName != null && (p.parmName.ToUpper() == "PRODUCTSEGMENTOVERRIDE"));
                if (productSegmentOverrideParm.Count() != 0)
                {
                    // When several parameters match, the first in collection order supplies the
                    // override value.
                    productSegmentOverride = productSegmentOverrideParm.ElementAt(0).parmValue;
                }
                // An override of RENMEVIK drops the Luxe prefix and LUXE forces it, keeping the
                // elite status. Example: "Luxe Elite" with RENMEVIK becomes "Elite". Any other
                // override value leaves the segment unchanged.
                if (!string.IsNullOrEmpty(productSegmentOverride) && !string.IsNullOrEmpty(productSegment))
                {
                    if ((productSegment.ToUpper() == "ELITE") && (productSegmentOverride.ToUpper() == "RENMEVIK"))
                    {
                        productSegment = "Elite";
                    }
                    else if ((productSegment.ToUpper() == "ELITE") && (productSegmentOverride.ToUpper() == "LUXE"))
                    {
                        productSegment = "Luxe Elite";
                    }
                    else if ((productSegment.ToUpper() == "NON-ELITE") && (productSegmentOverride.ToUpper() == "RENMEVIK"))
                    {
                        productSegment = "Non-Elite";
                    }
                    else if ((productSegment.ToUpper() == "NON-ELITE") && (productSegmentOverride.ToUpper() == "LUXE"))
                    {
                        productSegment = "Luxe Non-Elite";
                    }
                    else if ((productSegment.ToUpper() == "LUXE ELITE") && (productSegmentOverride.ToUpper() == "RENMEVIK"))
                    {
                        productSegment = "Elite";
                    }
                    else if ((productSegment.ToUpper() == "LUXE ELITE") && (productSegmentOverride.ToUpper() == "LUXE"))
                    {
                        productSegment = "Luxe Elite";
                    }
                    else if ((productSegment.ToUpper() == "LUXE NON-ELITE") && (productSegmentOverride.ToUpper() == "RENMEVIK"))
                    {
                        productSegment = "Non-Elite";
                    }
                    else if ((productSegment.ToUpper() == "LUXE NON-ELITE") && (productSegmentOverride.ToUpper() == "LUXE"))
                    {
                        productSegment = "Luxe Non-Elite";
                    }
                }
            }
            // The associate flag is applied last, so it wins over level, program and override
            // alike: any input with the flag set yields "Employee".
            if (marriotAssociateFlag)
            {
                productSegment = "Employee";
            }
            // The entry always has an empty group name and the name ProductSegment, like the other
            // level entries that use an empty group.
            return new AccountParm
            {
                parmGroupName = "",
                parmName = "ProductSegment",
                parmValue = productSegment
            };
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        ~RenmevikPointBankService()
        {
            // Runs Dispose(false) when the object is collected without an explicit Dispose call.
            Dispose(false);
        }

        /// <summary>
        /// `disposed` value.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already run, so SuppressFinalize stops the finalizer from calling
            // Dispose a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposeManagedResources">true to release managed resources as well.</param>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // The flag makes repeated calls have no further effect; it is the only state this
            // method changes.
            if (!disposed)
            {
                this.disposed = true;
            }
        }
    }
}
