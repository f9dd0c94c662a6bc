/*
 * Builds the response of a points redemption: the constructor calls Initialize with null so
 * Response and redemptionDetails exist, Initialize with a request echoes its point amount and
 * invoice identifiers into a fresh response, and AppendError stores a status parsed from a
 * 'code|detail|status' message on that response.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Core;

namespace NORLETEC.Utilities
{
    public class RedeemPointsResponseHelper : IErrorHandler
    {
        /// <summary>
        /// The response object to be returned by the RedeemPoints service.
        /// </summary>
        public RedeemPointsSearchResult Response { get; set; }

        public RedeemPointsResponseHelper()
        {
            // Ensures Response is never null, which AppendError depends on when it reads
            // Response.status.
            this.Initialize(null);
        }

        /// <summary>
        ///  Initializes the Response Object
        /// </summary>
        /// <param name="request"></param>
        public void Initialize(RedeemPointsSearchOptions request)
        {
            this.Response = new RedeemPointsSearchResult();
            this.Response.redemptionDetails = new RedemptionDetails();

            // redemptionInformation is created only inside this branch, so with a null or
            // incomplete request it stays null and readers must check it.
            if (request != null && request.redemptionDetails != null && request.redemptionDetails.redemptionInformation != null)
            {
                this.Response.redemptionDetails.redemptionInformation = new RedemptionInformation();
                this.Response.redemptionDetails.redemptionInformation.pointAmount = request.redemptionDetails.redemptionInformation.pointAmount;
                this.Response.redemptionDetails.redemptionInformation.invoiceId = request.redemptionDetails.redemptionInformation.invoiceId;
                this.Response.redemptionDetails.redemptionInformation.invoiceReferenceCode = request.redemptionDetails.redemptionInformation.invoiceReferenceCode;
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
            // Example: '3|Redeemed {pts} points|OK' with pts=500 gives StatusCode 3, detail
            // 'Redeemed 500 points' and StatusMessage 'OK'.
            string[] errorMessages = errorMessage.Split('|');
            if (errorMessages.Length > 0)
            {
                this.Response.status.StatusCode = (Int32.TryParse(errorMessages[0], out number) ? number : 0);
                string errorMsgs = (errorMessages.Length > 1 ? errorMessages[1] : string.Empty);
                // Each pass replaces one {key} placeholder and then removes every remaining brace;
                // an empty dictionary leaves the braces in place.
                foreach (KeyValuePair<string, string> kvp in parameters)
                {
                    errorMsgs = errorMsgs.Replace(string.Format("{{{0}}}", kvp.Key), kvp.Value);
                    errorMsgs = errorMsgs.Replace("{", "");
                    errorMsgs = errorMsgs.Replace("}", "");
                }

                // A fresh collection on every call means only the most recent detail is reported.
                this.Response.status.DetailedMessage = new Collection<string>();
                this.Response.status.DetailedMessage.Add(errorMsgs);

                this.Response.status.StatusMessage = (errorMessages.Length > 2 ? errorMessages[2] : null);
            }
        }
    }
}
