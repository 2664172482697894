/*
 * Builds a RedeemPointsSearchResult with redemptionDetails always created, echoing the point
 * amount, invoice ID and invoice reference code from the request, and records a failure into its
 * status. The constructor calls Initialize(null), which leaves redemptionInformation uncreated. A
 * later Initialize call with a request replaces Response. AppendError reads the shared
 * "code|detail|status" template.
 */
using System.Collections.ObjectModel;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using System.Collections.Generic;
using System.ServiceModel;

namespace Renmevik.Utilities
{
    public class RedeemPointsResponseHelper : IErrorHandler
    {
        public RedeemPointsSearchResult Response { get; set; }

        public RedeemPointsResponseHelper()
        {
            Initialize(null);
        }

        public void Initialize(RedeemPointsSearchOptions request)
        {
            this.Response = new RedeemPointsSearchResult();
            this.Response.redemptionDetails = new RedemptionDetails();

            // redemptionInformation is created only when the whole request chain is non-null, so
            // code writing into it after Initialize(null) has to create it first.
            if (request != null && request.redemptionDetails != null && request.redemptionDetails.redemptionInformation != null)
            {
                this.Response.redemptionDetails.redemptionInformation = new RedemptionInformation();
                this.Response.redemptionDetails.redemptionInformation.pointAmount = request.redemptionDetails.redemptionInformation.pointAmount;
                this.Response.redemptionDetails.redemptionInformation.invoiceId = request.redemptionDetails.redemptionInformation.invoiceId;
                this.Response.redemptionDetails.redemptionInformation.invoiceReferenceCode = request.redemptionDetails.redemptionInformation.invoiceReferenceCode;
            }
        }

        /// <summary>
        /// For example, "409|Not enough points for {inv}|Rejected" with {inv: "B2"} gives
        /// StatusCode 409, detail "Not enough points for B2" and StatusMessage "Rejected". A
        /// non-integer code becomes 0. Fewer than three parts throws IndexOutOfRangeException, and
        /// null parameters throws in the loop.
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

            this.Response.status.DetailedMessage = new Collection<string>();
            this.Response.status.DetailedMessage.Add(message);
            this.Response.status.StatusMessage = errorMessageSplit[2];
        }
    }
}
