/*
 * Builds the response of an account-information lookup: the constructor calls Initialize with null
 * so Response is never null, Initialize with a ParticipantIdentity echoes that identity into a
 * fresh response, and AppendError writes a parsed status into the same Response. Calling
 * Initialize after AppendError replaces Response and drops the status.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Core;

namespace NORLETEC.Utilities
{
    public class AccountInfoResponseHelper : IErrorHandler
    {
        /// <summary>
        /// The response object to be returned by the AccountInfo service.
        /// </summary>
        public AccountInfoSearchResult Response { get; set; }

        public AccountInfoResponseHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        ///  Initializes the Response Object
        /// </summary>
        /// <param name="request"></param>
        public void Initialize(ParticipantIdentity request)
        {
            this.Response = new AccountInfoSearchResult();
            this.Response.participant = new Participant();

            if (request != null)
            {
                this.Response.participant.participantIdentity = new ParticipantIdentity();
                this.Response.participant.participantIdentity.accountIdentifier = request.accountIdentifier;
                this.Response.participant.participantIdentity.bankIdentifier = request.bankIdentifier;
                this.Response.participant.participantIdentity.accountPassword = request.accountPassword; 
                // Each parameter is copied into a new AccountParm, so the response holds its own
                // objects rather than the request's; a null or empty list leaves accountParms
                // unset.
                if (request.accountParms != null && request.accountParms.Count() > 0)
                {
                    Collection<AccountParm> parms = new Collection<AccountParm>();
                    foreach (AccountParm parm in request.accountParms)
                    {
                        AccountParm parmTemp = new AccountParm();
                        parmTemp.parmGroupName = parm.parmGroupName;
                        parmTemp.parmName = parm.parmName;
                        parmTemp.parmValue = parm.parmValue;
                        parms.Add(parmTemp);
                    }
                    this.Response.participant.participantIdentity.accountParms = parms;
                }
            }
            // These sections are created even without a request, so callers can fill them without
            // null checks.
            this.Response.participant.participantConfigurations = new ParticipantConfigurations();
            this.Response.participant.contactInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
            this.Response.participant.pointBalance = new ParticipantPointBalance();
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
            // The message reads 'code|detail|status': '1001|Account {id} not found|NotFound' with
            // id=42 gives StatusCode 1001, detail 'Account 42 not found' and StatusMessage
            // 'NotFound'; a non-numeric code becomes 0.
            string[] errorMessages = errorMessage.Split('|');
            if (errorMessages.Length > 0)
            {
                this.Response.status.StatusCode = (Int32.TryParse(errorMessages[0], out number) ? number : 0);
                string errorMsgs = (errorMessages.Length > 1 ? errorMessages[1] : string.Empty);
                // Each pair replaces its {key} placeholder and then strips every remaining brace;
                // an empty dictionary skips the loop and the detail keeps its braces.
                foreach (KeyValuePair<string, string> kvp in parameters)
                {
                    errorMsgs = errorMsgs.Replace(string.Format("{{{0}}}", kvp.Key), kvp.Value);
                    errorMsgs = errorMsgs.Replace("{", "");
                    errorMsgs = errorMsgs.Replace("}", "");
                }

                // A new collection is made on each call, so only the latest detail is kept while
                // the status object is reused.
                this.Response.status.DetailedMessage = new Collection<string>();
                this.Response.status.DetailedMessage.Add(errorMsgs);

                this.Response.status.StatusMessage = (errorMessages.Length > 2 ? errorMessages[2] : null);
            }
        }
    }
}
