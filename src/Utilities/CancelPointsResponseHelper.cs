/*
 * Builds a CancelPointsSearchResult whose cancelDetails and cancelInformation always exist,
 * echoing the invoice ID, invoice reference code and point amount from the request when it carries
 * them, and records a failure into its status. The constructor calls Initialize(null), and any
 * later Initialize call replaces Response. AppendError reads the same "code|detail|status"
 * template as the other response helpers.
 */
using System.Collections.ObjectModel;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using System.Collections.Generic;
using System.ServiceModel;

namespace Renmevik.Utilities
{
    public class CancelPointsResponseHelper : IErrorHandler
    {
        public CancelPointsSearchResult Response { get; set; }

        public CancelPointsResponseHelper()
        {
            Initialize(null);
        }

        public void Initialize(CancelPointsSearchOptions request)
        {
            this.Response = new CancelPointsSearchResult();
            this.Response.cancelDetails = new CancelDetails();
            this.Response.cancelDetails.cancelInformation = new CancelInformation();         

            // A null at any step of request.cancelDetails.cancelInformation skips the copy but
            // keeps the empty CancelInformation created above, whereas the redeem and return
            // helpers create their information object only inside this check.
            if (request != null && request.cancelDetails != null && request.cancelDetails.cancelInformation != null)
            {
                this.Response.cancelDetails.cancelInformation.invoiceId = request.cancelDetails.cancelInformation.invoiceId;
                this.Response.cancelDetails.cancelInformation.invoiceReferenceCode = request.cancelDetails.cancelInformation.invoiceReferenceCode;
                this.Response.cancelDetails.cancelInformation.pointAmount = request.cancelDetails.cancelInformation.pointAmount;
            }
        }

        /// <summary>
        /// For example, "500|Invoice {inv} not found|Error" with {inv: "A1"} gives StatusCode 500,
        /// detail "Invoice A1 not found" and StatusMessage "Error". Each call overwrites all three
        /// fields. A non-integer code becomes 0, fewer than three parts throws
        /// IndexOutOfRangeException, and null parameters throws in the loop.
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
