/*
 * Prepares the response of a points return: construction calls Initialize with null, and a later
 * Initialize with a request copies its invoice id, reference code and point amount into a new
 * response, while AppendError parses a pipe-separated message into that response's status.
 * Reinitializing discards any status set earlier.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Core;

namespace NORLETEC.Utilities
{
    public class ReturnPointsResponseHelper : IErrorHandler
    {
        /// <summary>
        /// The response object to be returned by the ReturnPoints service.
        /// </summary>
        public ReturnPointsSearchResult Response { get; set; }

        public ReturnPointsResponseHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        ///  Initializes the Response Object
        /// </summary>
        /// <param name="request"></param>
        public void Initialize(ReturnPointsSearchOptions request)
        {
            this.Response = new ReturnPointsSearchResult();
            this.Response.returnDetails = new ReturnDetails();

            // returnInformation is made only when every level of the request is present; otherwise
            // it stays null in the response.
            if (request != null && request.returnDetails != null && request.returnDetails.returnInformation != null)
            {
                this.Response.returnDetails.returnInformation = new ReturnInformation();
                this.Response.returnDetails.returnInformation.invoiceId = request.returnDetails.returnInformation.invoiceId;
                this.Response.returnDetails.returnInformation.invoiceReferenceCode = request.returnDetails.returnInformation.invoiceReferenceCode;
                this.Response.returnDetails.returnInformation.pointAmount = request.returnDetails.returnInformation.pointAmount;
            }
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
            // Segments map to StatusCode, detail and StatusMessage; 'x|Return {r} done' with r=12
            // gives StatusCode 0 because 'x' is not an integer, detail 'Return 12 done' and
            // StatusMessage null.
            string[] errorMessages = errorMessage.Split('|');
            if (errorMessages.Length > 0)
            {
                this.Response.status.StatusCode = (Int32.TryParse(errorMessages[0], out number) ? number : 0);
                string errorMsgs = (errorMessages.Length > 1 ? errorMessages[1] : string.Empty);
                // Placeholders are filled one pair at a time and then all braces are dropped; with
                // no pairs nothing is replaced or removed.
                foreach (KeyValuePair<string, string> kvp in parameters)
                {
                    errorMsgs = errorMsgs.Replace(string.Format("{{{0}}}", kvp.Key), kvp.Value);
                    errorMsgs = errorMsgs.Replace("{", "");
                    errorMsgs = errorMsgs.Replace("}", "");
                }

                // Rebuilding the collection keeps only this call's detail, while the status object
                // from an earlier call is reused.
                this.Response.status.DetailedMessage = new Collection<string>();
                this.Response.status.DetailedMessage.Add(errorMsgs);

                this.Response.status.StatusMessage = (errorMessages.Length > 2 ? errorMessages[2] : null);
            }
        }
    }
}
