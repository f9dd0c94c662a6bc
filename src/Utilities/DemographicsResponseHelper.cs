/*
 * Holds the response for a demographics lookup: the constructor runs Initialize so Response, its
 * participant and an empty contactInformation exist before use, and AppendError fills
 * Response.status from a message shaped 'code|detail|status'. Another Initialize call starts a new
 * response and drops any status already set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;

namespace NORLETEC.Utilities
{
    public class DemographicsResponseHelper : IErrorHandler
    {
        /// <summary>
        /// The response object to be returned by the Demographics service.
        /// </summary>
        public DemographicsSearchResult Response { get; set; }

        public DemographicsResponseHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        ///  Initializes the Response Object
        /// </summary>
        /// <param name="request"></param>
        public void Initialize(ParticipantIdentity request)
        {
            this.Response = new DemographicsSearchResult();
            this.Response.participant = new Participant();
            this.Response.participant.contactInformation = new IndividualInformation();
        }

        /// <summary>
        /// Appends a Service Status to the Response Object
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <param name="parameters"></param>
        public void AppendError(string errorMessage, Dictionary<string, string> parameters)
        {
            int number = 0;
            if (this.Response.status == null)
            {
                this.Response.status = new ServiceStatus();
            }
            // '404|Member {m} missing|Error' with m=9 yields StatusCode 404, detail 'Member 9
            // missing' and StatusMessage 'Error'; a code that does not parse as Int32 is stored as
            // 0.
            string[] errorMessages = errorMessage.Split('|');
            if (errorMessages.Length > 0)
            {
                this.Response.status.StatusCode = (Int32.TryParse(errorMessages[0], out number) ? number : 0);
                string errorMsgs = (errorMessages.Length > 1 ? errorMessages[1] : string.Empty);
                // Each pair swaps its {key} placeholder and then strips all braces; if the
                // dictionary is empty the detail is kept as written.
                foreach (KeyValuePair<string, string> kvp in parameters)
                {
                    errorMsgs = errorMsgs.Replace(string.Format("{{{0}}}", kvp.Key), kvp.Value);
                    errorMsgs = errorMsgs.Replace("{", "");
                    errorMsgs = errorMsgs.Replace("}", "");
                }

                // Only the latest detail survives, because the collection is rebuilt on each call.
                this.Response.status.DetailedMessage = new Collection<string>();
                this.Response.status.DetailedMessage.Add(errorMsgs);

                this.Response.status.StatusMessage = (errorMessages.Length > 2 ? errorMessages[2] : null);
            }
        }
    }
}
