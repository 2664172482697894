/*
 * Builds a ReturnPointsSearchResult with returnDetails always created, copying invoice ID, invoice
 * reference code and point amount from the request when present, and records a failure into its
 * status. The constructor calls Initialize(null), which leaves returnInformation uncreated.
 * AppendError uses the same "code|detail|status" template as the other helpers.
 */
using System.Collections.ObjectModel;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using System.Collections.Generic;
using System.ServiceModel;

namespace Renmevik.Utilities
{
    public class ReturnPointsResponseHelper : IErrorHandler
    {
        public ReturnPointsSearchResult Response { get; set; }

        public ReturnPointsResponseHelper()
        {
            Initialize(null);
        }

        public void Initialize(ReturnPointsSearchOptions request)
        {
            this.Response = new ReturnPointsSearchResult();
            this.Response.returnDetails = new ReturnDetails();

            // returnInformation is created only when request, returnDetails and returnInformation
            // are all non-null; otherwise it is not set here and callers must create it before
            // writing into it.
            if (request != null && request.returnDetails != null && request.returnDetails.returnInformation != null)
            {
                this.Response.returnDetails.returnInformation = new ReturnInformation();
                this.Response.returnDetails.returnInformation.invoiceId = request.returnDetails.returnInformation.invoiceId;
                this.Response.returnDetails.returnInformation.invoiceReferenceCode = request.returnDetails.returnInformation.invoiceReferenceCode;
                this.Response.returnDetails.returnInformation.pointAmount = request.returnDetails.returnInformation.pointAmount;
            }
        }

        /// <summary>
        /// For example, "422|Invoice {inv} already returned|Rejected" with {inv: "C3"} yields code
        /// 422, detail "Invoice C3 already returned" and status "Rejected". Each call replaces the
        /// previous error. Fewer than three parts or a null dictionary throws.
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
