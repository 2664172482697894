/*
 * Builds a DemographicsSearchResult whose participant and contactInformation already exist, and
 * records a failure into its status. Initialize takes no request, so calling it again only resets
 * Response to fresh empty objects. AppendError parses a "code|detail|status" template and replaces
 * each "{key}" in the detail with the matching parameter.
 */
using System.Collections.ObjectModel;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using System.Collections.Generic;
using System.ServiceModel;

namespace Renmevik.Utilities
{
    public class DemographicsResponseHelper : IErrorHandler
    {
        public DemographicsSearchResult Response { get; set; }

        public DemographicsResponseHelper()
        {
            Initialize();
        }

        public void Initialize()
        {
            this.Response = new DemographicsSearchResult();
            this.Response.participant = new Participant();
            this.Response.participant.contactInformation = new IndividualInformation();
        }

        /// <summary>
        /// StatusCode falls back to 0 when the first part is not an integer. Each call overwrites
        /// the status fields and replaces DetailedMessage with a one-item collection. Fewer than
        /// three parts or a null parameters dictionary makes it throw.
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
