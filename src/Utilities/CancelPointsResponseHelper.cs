/*
 * Prepares the response of a points cancellation: construction calls Initialize with null, so
 * Response and its cancelDetails.cancelInformation always exist, Initialize with a request copies
 * the invoice id, reference code and point amount into a fresh response, and AppendError records a
 * status parsed from a pipe-separated message on that response.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Core;

namespace NORLETEC.Utilities
{
    public class CancelPointsResponseHelper : IErrorHandler
    {
        /// <summary>
        /// The response object to be returned by the CancelPoints service.
        /// </summary>
        public CancelPointsSearchResult Response { get; set; }

        public CancelPointsResponseHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        ///  Initializes the Response Object
        /// </summary>
        /// <param name="request"></param>
        public void Initialize(CancelPointsSearchOptions request)
        {
            this.Response = new CancelPointsSearchResult();
            this.Response.cancelDetails = new CancelDetails();
            this.Response.cancelDetails.cancelInformation = new CancelInformation();

            // Every level of the request is checked, so a partial request leaves the
            // already-created cancelInformation with its default values instead of throwing.
            if (request != null && request.cancelDetails != null && request.cancelDetails.cancelInformation != null)
            {
                this.Response.cancelDetails.cancelInformation.invoiceId = request.cancelDetails.cancelInformation.invoiceId;
                this.Response.cancelDetails.cancelInformation.invoiceReferenceCode = request.cancelDetails.cancelInformation.invoiceReferenceCode;
                this.Response.cancelDetails.cancelInformation.pointAmount = request.cancelDetails.cancelInformation.pointAmount;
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

            // Segments are code, detail and status message: '2|Invoice {inv} unknown' with inv=A7
            // gives StatusCode 2, detail 'Invoice A7 unknown' and a null StatusMessage since there
            // is no third segment.
            string[] errorMessages = errorMessage.Split('|');
            if (errorMessages.Length > 0)
            {
                this.Response.status.StatusCode = (Int32.TryParse(errorMessages[0], out number)? number : 0);
                string errorMsgs = (errorMessages.Length > 1 ? errorMessages[1] : string.Empty);
                // Placeholders are replaced pair by pair and then all braces are stripped; with no
                // pairs the detail keeps its braces.
                foreach (KeyValuePair<string,string> kvp in parameters)
                {
                    errorMsgs = errorMsgs.Replace(string.Format("{{{0}}}", kvp.Key), kvp.Value);
                    errorMsgs = errorMsgs.Replace("{", "");
                    errorMsgs = errorMsgs.Replace("}", "");
                }
                
                // Replacing the collection means a second call overwrites the earlier detail
                // rather than adding to it.
                this.Response.status.DetailedMessage = new Collection<string>();
                this.Response.status.DetailedMessage.Add(errorMsgs);

                this.Response.status.StatusMessage = (errorMessages.Length > 2 ? errorMessages[2] : null);
            }
        }
    }
}
