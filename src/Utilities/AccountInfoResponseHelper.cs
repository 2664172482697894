/*
 * Builds an AccountInfoSearchResult whose participant and its identity, configuration, contact and
 * point-balance parts are already created, so callers can fill fields without null checks, and
 * records a failure into its status. The constructor calls Initialize(null); calling Initialize
 * again with a request replaces Response with a new object carrying copies of the request's
 * identity fields and account parameters. AppendError turns a "code|detail|status" template into
 * the status code, a one-item detailed message and the status message.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using System.Collections.Generic;
using System.ServiceModel;

namespace Renmevik.Utilities
{
	public class AccountInfoResponseHelper : IErrorHandler
	{
		/// <summary>
		/// Each Initialize call assigns a new object here, so references taken to an earlier
		/// Response no longer follow this helper.
		/// </summary>
		public AccountInfoSearchResult Response { get; set; }

        public AccountInfoResponseHelper()
        {
            Initialize(null);
        }

        public void Initialize(ParticipantIdentity request)
        {
            this.Response = new AccountInfoSearchResult();
            this.Response.participant = new Participant();

            if (request != null)
            {
                //participantIdentity
                this.Response.participant.participantIdentity = new ParticipantIdentity();
                this.Response.participant.participantIdentity.accountIdentifier = request.accountIdentifier;
                this.Response.participant.participantIdentity.bankIdentifier = request.bankIdentifier;
                this.Response.participant.participantIdentity.accountPassword = request.accountPassword;
                // A null or empty parameter list skips the copy, so accountParms keeps whatever
                // the new ParticipantIdentity starts with.
                if (request.accountParms != null && request.accountParms.Count() > 0)
                {
                    Collection<AccountParm> listAccountsParm = new Collection<AccountParm>();

                    foreach (AccountParm account in request.accountParms)
                    {
                        // Only group name, name and value are copied into a new AccountParm, so
                        // later edits to the response do not touch the request's objects.
                        AccountParm accountToSave = new AccountParm();
                        accountToSave.parmGroupName = account.parmGroupName;
                        accountToSave.parmName = account.parmName;
                        accountToSave.parmValue = account.parmValue;

                        listAccountsParm.Add(accountToSave);
                    }

                    this.Response.participant.participantIdentity.accountParms = listAccountsParm;
                }
            }

            //participantConfigurations
            this.Response.participant.participantConfigurations = new ParticipantConfigurations();

            //contactInformation
            this.Response.participant.contactInformation = new IndividualInformation();

            //pointBalance
            this.Response.participant.pointBalance = new ParticipantPointBalance();
        }

		/// <summary>
		/// For example, "404|Account {id} missing|Not found" with parameters {id: "7"} gives
		/// StatusCode 404, DetailedMessage ["Account 7 missing"] and StatusMessage "Not found". A
		/// code part that is not an integer gives 0. Fewer than three parts throws
		/// IndexOutOfRangeException partway, after the earlier fields are set, and a null
		/// parameters dictionary throws in the loop.
		/// </summary>
		public void AppendError(string errorMessage, Dictionary<string, string> parameters)
		{
			int codeError = 0;
			string message = string.Empty;

			if (this.Response.status == null)
			{
				this.Response.status = new ServiceStatus();
			}
			string[] errorMessageSplit = errorMessage.Split('|');
			if (errorMessageSplit.Length == 0) return;
			this.Response.status.StatusCode = int.TryParse(errorMessageSplit[0], out codeError) ? codeError : 0;

			message = errorMessageSplit[1];

			// Each "{key}" placeholder is replaced by its value; one without a parameter stays as
			// written.
			foreach (KeyValuePair<string, string> param in parameters)
			{
				message = message.Replace(string.Format("{{{0}}}", param.Key), param.Value);
			}

			// A new collection replaces the old one, so a second AppendError overwrites the first
			// error's detail while the status object itself is kept.
			this.Response.status.DetailedMessage = new Collection<string>();
			this.Response.status.DetailedMessage.Add(message);
			this.Response.status.StatusMessage = errorMessageSplit[2];
		}
	}
}
