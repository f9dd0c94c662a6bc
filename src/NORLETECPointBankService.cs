/*
 * Adapts Mars points-bank calls to a NORLETEC loyalty web service and returns Obvifen result
 * objects. Each public method that takes an ImplementationDataObject unwraps MethodData and passes
 * it to a private overload of the same name. It turns any exception from that overload into a
 * PROCESS_FAILURE status. Six overloads (balance, demographics, account info, redeem, cancel and
 * return) validate through a per-operation response helper, build a NORLETEC request, call
 * WS_LoyaltyWebService and map the reply. The other five answer NOT_IMPLEMENTED. The marsEvent and
 * providerEvent fields carry the current call's events between these steps, so each call
 * overwrites them.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using MarsFramework.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORLETEC.Api;

namespace NORLETEC
{
    /// <summary>
    /// Service class for NORLETEC commands over the Mars->Adapter interface
    /// </summary>
    public class NORLETECPointBankService : MarshalByRefObject, IPointsBankImpl, IDisposable
    {
        /// <summary>
        /// Backing for the current Mars event
        /// </summary>
        private Obvifen.MMS.Entities.Performance.Interfaces.IEvent marsEvent;

        /// <summary>
        /// Backing for the provider event
        /// </summary>
        private Obvifen.MMS.Entities.Performance.Interfaces.IEvent providerEvent;

        /// <summary>
        /// Backing for the response helper for point balance requests
        /// </summary>
        private Utilities.PointBalanceResponseHelper PointBalanceResponseHelper { get; set; }

        /// <summary>
        /// Backing for the response helper for demographics requests
        /// </summary>
        private Utilities.DemographicsResponseHelper DemographicsResponseHelper { get; set; }

        /// <summary>
        /// Backing for the response helper for account info requests
        /// </summary>
        private Utilities.AccountInfoResponseHelper AccountInfoResponseHelper { get; set; }

        /// <summary>
        /// Back for the response helper for RedeemPoint requests
        /// </summary>
        private Utilities.RedeemPointsResponseHelper RedeemPointsResponseHelper { get; set; }

        /// <summary>
        /// Back for the response helper for cancel points requests
        /// </summary>
        private Utilities.CancelPointsResponseHelper CancelPointsResponseHelper { get; set; }

        /// <summary>
        /// Back for the response helper for return points requests
        /// </summary>
        private Utilities.ReturnPointsResponseHelper ReturnPointsResponseHelper { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public NORLETECPointBankService()
        {
            // One helper per operation is created here and reused for every call of that operation
            // on this instance. The Validate and Process methods of an operation write into the
            // same helper, so its Response is shared between the validation step and the
            // transport-error paths.
            PointBalanceResponseHelper = new Utilities.PointBalanceResponseHelper();
            DemographicsResponseHelper = new Utilities.DemographicsResponseHelper();
            AccountInfoResponseHelper = new Utilities.AccountInfoResponseHelper();
            RedeemPointsResponseHelper = new Utilities.RedeemPointsResponseHelper();
            ReturnPointsResponseHelper = new Utilities.ReturnPointsResponseHelper();
            CancelPointsResponseHelper = new Utilities.CancelPointsResponseHelper();
        }

        #region IPointsbank methods

        /// <summary>
        /// Interface method for AccountInfo
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult AccountInfo(MarsFramework.Entities.ImplementationDataObject data)
        {
            // This is the pattern shared by the eleven wrappers in this region: unwrap
            // data.MethodData, pass it with appData and iEvent to the private overload of the same
            // name, and return its result. This try/catch is the last barrier, so an exception
            // from the overload, including one from a null data object, ends as a PROCESS_FAILURE
            // status instead of escaping to the caller.
            Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult result = null;
            try
            {
                // The as cast yields null when MethodData is missing or of another type.
                // ValidateGetAccountInfoRequest treats a null identity as a missing
                // accountIdentifier, so that case returns a MISSING_REQUIRED_FIELD status rather
                // than reaching the catch.
                result = AccountInfo(data.MethodData as Obvifen.MMS.Entities.PointsBank.ParticipantIdentity, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                // result is assigned only when the inner call returns normally, so on this path it
                // is still null and a fresh, empty result is created to carry the error status.
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult();
                }

                // These three keys are substituted into the PROCESS_FAILURE message template by
                // PopulateStatus. ErrorCode is the numeric first segment of that same template,
                // read by GetStatusCodeFromErrorMessage, so the code appears both in StatusCode
                // and in the detailed text.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                // populateDetailedMessage is true, so the template must have at least three '|'
                // segments. Keys found in its middle segment are replaced by the values above, and
                // the braces around them are then stripped.
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                // This is logged against the marsEvent field. If the exception occurs before the
                // private overload assigns that field, the entry is attached to whatever event an
                // earlier call on this instance left there, or to null on the first call.
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for CancelPoints
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult CancelPoints(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult result = null;
            try
            {
                // ValidateCancelPointsRequest reads request.cancelDetails directly. A null from a
                // missing or mistyped MethodData therefore raises NullReferenceException there and
                // is reported through the catch below as PROCESS_FAILURE, not as a missing-field
                // status.
                result = CancelPoints(data.MethodData as Obvifen.MMS.Entities.PointsBank.CancelPointsSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult();
                }

                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for Demographics
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult Demographics(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult result = null;
            try
            {
                // This follows the same route as AccountInfo: a null identity becomes a
                // MISSING_REQUIRED_FIELD response from ValidateDemographicsRequest. Exceptions
                // thrown later, for example while mapping the provider reply, reach this catch.
                result = Demographics(data.MethodData as Obvifen.MMS.Entities.PointsBank.ParticipantIdentity, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult();
                }

                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for IssuePoints
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.IssuePointsSearchResult IssuePoints(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.IssuePointsSearchResult result = null;

            try
            {
                // The private IssuePoints does not read searchOptions, so the cast result has no
                // effect on the outcome. That overload returns a NOT_IMPLEMENTED status, and this
                // catch runs only if building or logging that status throws.
                result = IssuePoints(data.MethodData as Obvifen.MMS.Entities.PointsBank.IssuePointsSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.IssuePointsSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }

        }

        /// <summary>
        /// Interface method for Point Balance
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult PointBalance(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult result = null;
            try
            {
                // ValidateGetPointBalanceRequest handles a null identity as a missing
                // accountIdentifier. Provider timeouts and transport failures are turned into a
                // status inside ProcessPointBalanceResponse, so neither of those reaches this
                // catch.
                result = PointBalance(data.MethodData as Obvifen.MMS.Entities.PointsBank.ParticipantIdentity, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult();
                }

                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for Redeem Points
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult RedeemPoints(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult result = null;
            try
            {
                // A null cast result reaches ValidateRedeemPointsRequest, which reads
                // request.participantIdentity at once. It therefore surfaces here as
                // PROCESS_FAILURE rather than as a missing-field status.
                result = RedeemPoints(data.MethodData as Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for Return Points
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult ReturnPoints(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult result = null;
            try
            {
                // As with RedeemPoints, ValidateReturnPointsRequest begins by reading
                // request.participantIdentity. A mistyped or absent MethodData therefore ends in
                // this catch.
                result = ReturnPoints(data.MethodData as Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for Reverse Points
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.ReversePointsSearchResult ReversePoints(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.ReversePointsSearchResult result = null;
            try
            {
                // The private ReversePoints ignores searchOptions and returns NOT_IMPLEMENTED.
                // Only a failure while building or logging that status is handled here.
                result = ReversePoints(data.MethodData as Obvifen.MMS.Entities.PointsBank.ReversePointsSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.ReversePointsSearchResult();
                }

                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for Transaction History
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.TransactionSearchResult TransactionHistory(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.TransactionSearchResult result = null;
            try
            {
                // The private TransactionHistory answers NOT_IMPLEMENTED whatever options arrive,
                // so the cast type affects nothing downstream.
                result = TransactionHistory(data.MethodData as Obvifen.MMS.Entities.PointsBank.TransactionSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.TransactionSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());

                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for Hold Points
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.HoldPointsSearchResult HoldPoints(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.HoldPointsSearchResult result = null;
            try
            {
                // HoldPoints follows the same NOT_IMPLEMENTED path as IssuePoints. The error
                // branch below exists only for failures in status creation or logging.
                result = HoldPoints(data.MethodData as Obvifen.MMS.Entities.PointsBank.HoldPointsSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.HoldPointsSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }

        /// <summary>
        /// Interface method for Service Status Check
        /// </summary>
        public Obvifen.MMS.Entities.PointsBank.ServiceStausSearchResult ServiceStatusCheck(MarsFramework.Entities.ImplementationDataObject data)
        {
            Obvifen.MMS.Entities.PointsBank.ServiceStausSearchResult result = null;
            try
            {
                // Overload resolution picks the three-argument ServiceStatusCheck because the cast
                // yields ServiceStatusCheckSearchOptions. That overload is also public, so a
                // direct caller of it gets its rethrown exceptions without this conversion to
                // PROCESS_FAILURE.
                result = ServiceStatusCheck(data.MethodData as Obvifen.MMS.Entities.PointsBank.ServiceStatusCheckSearchOptions, data.appData, data.iEvent);
                return result;
            }
            catch (Exception exc)
            {
                if (result == null)
                {
                    result = new Obvifen.MMS.Entities.PointsBank.ServiceStausSearchResult();
                }
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "NORLETEC");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(MarsFramework.ErrorFields.PROCESS_FAILURE).ToString());

                parameters.Add("ErrorDescription", "ProcessingError");
                result.status = PopulateStatus(MarsFramework.ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exc, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                return result;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Get point balance
        /// </summary>
        /// <returns>PointBalanceSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult PointBalance(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity participantIdentity, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            // The steps run in the order validate, build, send and map. The validation result
            // stands as the response unless the request is valid, in which case the mapped
            // provider reply replaces it. appData is accepted but not read.
            Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult response = null;
            try
            {
                bool isValid = true;
                // The field is assigned before anything else because ProcessPointBalanceResponse
                // and InitializeProviderEvent read marsEvent, not a parameter. They use it to
                // parent the provider event and to take its ClientName.
                marsEvent = iEvent;
                response = ValidateGetPointBalanceRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    get_member_info_request norletecRequest = BuildPointBalanceRequest(participantIdentity);
                    response = ProcessPointBalanceResponse(norletecRequest, participantIdentity);
                }
                else
                {
                    // The log text is the first detailed message of the status the helper built.
                    // An empty DetailedMessage collection would throw here, and the public wrapper
                    // would report that as PROCESS_FAILURE.
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Obvifen.MMS.Entities.Performance.Severity.Low);
                }

                return response;
            }
            catch
            {
                // A bare throw rethrows with the original stack trace. The public wrapper is where
                // the exception is converted into a status.
                throw;
            }
        }

        /// <summary>
        /// Get demographics
        /// </summary>
        /// <returns>DemographicsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult Demographics(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity participantIdentity, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult response = null;
            try
            {
                bool isValid = true;
                marsEvent = iEvent;
                response = ValidateDemographicsRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    // This sends the same get_member_info request as PointBalance and AccountInfo;
                    // only the mapping in ProcessDemographicsResponse differs.
                    get_member_info_request norletecRequest = BuildDemographicsRequest(participantIdentity);
                    response = ProcessDemographicsResponse(norletecRequest, participantIdentity);
                }
                else
                {
                    // The validation failure is logged at Low severity with the first detailed
                    // message, the same as the point-balance path.
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Obvifen.MMS.Entities.Performance.Severity.Low);
                }

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get account information
        /// </summary>
        /// <returns>AccountInfoSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult AccountInfo(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity participantIdentity, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult response = null;
            try
            {
                bool isValid = true;
                marsEvent = iEvent;
                // Validation rules match the balance and demographics paths: the account
                // identifier must be present and parse as a 64-bit integer.
                response = ValidateGetAccountInfoRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    get_member_info_request norletecRequest = BuildAccountInfoRequest(participantIdentity);
                    response = ProcessAccountInfoResponse(norletecRequest, participantIdentity);
                }
                else
                {
                    // Unlike the other validation paths, this one logs the failure at High
                    // severity.
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Obvifen.MMS.Entities.Performance.Severity.High);
                }

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Redeem points
        /// </summary>
        /// <returns>RedeemPointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult RedeemPoints(Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult response = null;
            try
            {
                bool isValid = true;
                marsEvent = iEvent;
                // ValidateRedeemPointsRequest checks that every field is present before any format
                // check. The reported error is therefore the first problem in that order, not
                // necessarily the most serious one.
                response = ValidateRedeemPointsRequest(searchOptions, out isValid);
                if (isValid)
                {
                    // The builder converts identifiers with Convert and relies on the format
                    // checks done in validation. For instance, currentOrderId passed int.TryParse,
                    // so Convert.ToDecimal on it succeeds.
                    place_order_request norletecRequest = BuildRedeemPointsRequest(searchOptions);
                    response = ProcessRedeemPointsResponse(norletecRequest, searchOptions);
                }
                else
                {
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Obvifen.MMS.Entities.Performance.Severity.Low);
                }

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cancel points
        /// </summary>
        /// <returns>CancelPointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult CancelPoints(Obvifen.MMS.Entities.PointsBank.CancelPointsSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult response = null;
            try
            {
                bool isValid = true;
                marsEvent = iEvent;
                response = ValidateCancelPointsRequest(searchOptions, out isValid);
                if (isValid)
                {
                    // A cancellation is validated and built only from
                    // originalTransactionReferenceCode; participantIdentity is not read on this
                    // path.
                    cancel_order_request norletecRequest = BuildCancelPointsRequest(searchOptions);
                    response = ProcessCancelPointsResponse(norletecRequest, searchOptions);
                }
                else
                {
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Obvifen.MMS.Entities.Performance.Severity.Low);
                }

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Return points
        /// </summary>
        /// <returns>ReturnPointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult ReturnPoints(Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult response = null;
            try
            {
                bool isValid = true;
                marsEvent = iEvent;
                response = ValidateReturnPointsRequest(searchOptions, out isValid);
                if (isValid)
                {
                    // The return is sent as a change_points request, with the original order and
                    // the return invoice both required by validation.
                    change_points_request norletecRequest = BuildReturnPointsRequest(searchOptions);
                    response = ProcessReturnPointsResponse(norletecRequest, searchOptions);
                }
                else
                {
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", marsEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Obvifen.MMS.Entities.Performance.Severity.Low);
                }

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Issue points
        /// </summary>
        /// <returns>IssuePointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.IssuePointsSearchResult IssuePoints(Obvifen.MMS.Entities.PointsBank.IssuePointsSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.IssuePointsSearchResult response = null;
            try
            {
                marsEvent = iEvent;
                response = new Obvifen.MMS.Entities.PointsBank.IssuePointsSearchResult();
                // NORLETEC is not contacted. Passing null parameters with populateDetailedMessage
                // true keeps the template's middle segment as written, braces included.
                response.status = PopulateStatus(MarsFramework.ErrorFields.NOT_IMPLEMENTED, null, true);
                // The whole response object, not just its status, is passed as log data, here and
                // in the other NOT_IMPLEMENTED methods.
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("IssuePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, response, Obvifen.MMS.Entities.Performance.Severity.Low);
                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reverse points
        /// </summary>
        /// <returns>ReversePointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.ReversePointsSearchResult ReversePoints(Obvifen.MMS.Entities.PointsBank.ReversePointsSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.ReversePointsSearchResult response = null;
            try
            {
                marsEvent = iEvent;
                response = new Obvifen.MMS.Entities.PointsBank.ReversePointsSearchResult();
                // The status comes from the NOT_IMPLEMENTED template with no parameter
                // substitution, exactly as in IssuePoints.
                response.status = PopulateStatus(MarsFramework.ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ReversePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, response, Obvifen.MMS.Entities.Performance.Severity.Low);
                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Transaction history
        /// </summary>
        /// <returns>TransactionSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.TransactionSearchResult TransactionHistory(Obvifen.MMS.Entities.PointsBank.TransactionSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.TransactionSearchResult response = null;
            try
            {
                marsEvent = iEvent;
                response = new Obvifen.MMS.Entities.PointsBank.TransactionSearchResult();
                // searchOptions is not read, so any TransactionSearchOptions, including null,
                // produces the same status.
                response.status = PopulateStatus(MarsFramework.ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("TransactionHistoryResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, response, Obvifen.MMS.Entities.Performance.Severity.Low);
                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hold points
        /// </summary>
        /// <returns>HoldPointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.HoldPointsSearchResult HoldPoints(Obvifen.MMS.Entities.PointsBank.HoldPointsSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.HoldPointsSearchResult response = null;
            try
            {
                marsEvent = iEvent;
                response = new Obvifen.MMS.Entities.PointsBank.HoldPointsSearchResult();
                // The provider is not called for holds, so no provider event is created or updated
                // on this path.
                response.status = PopulateStatus(MarsFramework.ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("HoldPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, response, Obvifen.MMS.Entities.Performance.Severity.Low);
                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Service status check
        /// </summary>
        /// <returns>ServiceStausSearchResult</returns>

        public Obvifen.MMS.Entities.PointsBank.ServiceStausSearchResult ServiceStatusCheck(Obvifen.MMS.Entities.PointsBank.ServiceStatusCheckSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, Obvifen.MMS.Entities.Performance.Interfaces.IEvent iEvent)
        {
            Obvifen.MMS.Entities.PointsBank.ServiceStausSearchResult response = null;
            try
            {
                marsEvent = iEvent;
                response = new Obvifen.MMS.Entities.PointsBank.ServiceStausSearchResult();
                // The status is built from the NOT_IMPLEMENTED template and the call is logged
                // under the ServiceStatusCheckResponse label.
                response.status = PopulateStatus(MarsFramework.ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ServiceStatusCheckResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, response, Obvifen.MMS.Entities.Performance.Severity.Low);
                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate Point Balance
        /// </summary>
        /// <returns>PointBalanceSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult ValidateGetPointBalanceRequest(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity request, out bool isValid)
        {
            // isValid starts true because an out parameter must be assigned on every path. Each
            // failing check sets it false and returns at once, so validation appends at most one
            // error per call.
            isValid = true;
            try
            {
                // Initialize receives the request before the null check, so it is called with null
                // when the identity is missing.
                PointBalanceResponseHelper.Initialize(request);

                // A null identity and an empty accountIdentifier both report
                // MISSING_REQUIRED_FIELD. A whitespace-only value passes this test and fails the
                // numeric check below instead.
                if (request == null || string.IsNullOrEmpty(request.accountIdentifier))
                {
                    PointBalanceResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return PointBalanceResponseHelper.Response;
                }
                long accountIdentifierInLong;
                // accountIdentifier must parse as a 64-bit integer. "123456", "-5" and " 42 "
                // pass, while "12A" and any value above 9223372036854775807 fail with
                // INVALID_DATA_TYPE. The parsed number is discarded, and the original string is
                // what the builder sends as MemberID.
                if (!long.TryParse(request.accountIdentifier, out accountIdentifierInLong))
                {
                    PointBalanceResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_DATA_TYPE, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return PointBalanceResponseHelper.Response;
                }
                // This is reached only when both checks pass. The helper's Response is still
                // returned, and the caller replaces it with the mapped provider reply.
                return PointBalanceResponseHelper.Response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate demographics
        /// </summary>
        /// <returns>DemographicsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult ValidateDemographicsRequest(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity request, out bool isValid)
        {
            isValid = true;
            try
            {
                // The rules are the same as in ValidateGetPointBalanceRequest, applied through the
                // demographics helper so errors land in a DemographicsSearchResult.
                DemographicsResponseHelper.Initialize(request);

                if (request == null || string.IsNullOrEmpty(request.accountIdentifier))
                {
                    DemographicsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return DemographicsResponseHelper.Response;
                }
                long accountIdentifierInLong;
                // This is the same 64-bit integer rule as the balance path: "9876" passes, while
                // "98-76" fails with INVALID_DATA_TYPE.
                if (!long.TryParse(request.accountIdentifier, out accountIdentifierInLong))
                {
                    DemographicsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_DATA_TYPE, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return DemographicsResponseHelper.Response;
                }
                return DemographicsResponseHelper.Response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate Account Information
        /// </summary>
        /// <returns>AccountInfoSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult ValidateGetAccountInfoRequest(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity request, out bool isValid)
        {
            isValid = true;
            try
            {
                // This uses the account-info helper, whose Response is also what the
                // transport-error paths of ProcessAccountInfoResponse return.
                AccountInfoResponseHelper.Initialize(request);

                if (request == null || string.IsNullOrEmpty(request.accountIdentifier))
                {
                    AccountInfoResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return AccountInfoResponseHelper.Response;
                }
                long accountIdentifierInLong;
                // Format failures report INVALID_DATA_TYPE under the field name accountIdentifier,
                // matching the other identity-based validators.
                if (!long.TryParse(request.accountIdentifier, out accountIdentifierInLong))
                {
                    AccountInfoResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_DATA_TYPE, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return AccountInfoResponseHelper.Response;
                }
                return AccountInfoResponseHelper.Response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate Redeem Points
        /// </summary>
        /// <returns>RedeemPointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult ValidateRedeemPointsRequest(Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchOptions request, out bool isValid)
        {
            isValid = true;
            try
            {
                // The checks below run in a fixed order: account identifier present, order id
                // present, invoice id present, point amount non-zero, items present and well
                // formed, then the three numeric formats.
                RedeemPointsResponseHelper.Initialize(request);

                // request itself is dereferenced without a null test, so a null options object
                // throws here. The catch rethrows it to the public wrapper.
                if (request.participantIdentity == null || string.IsNullOrEmpty(request.participantIdentity.accountIdentifier))
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }

                // redemptionDetails and orderInformation are checked before currentOrderId, so a
                // missing parent is reported under the same field name, currentOrderId.
                if (request.redemptionDetails == null || request.redemptionDetails.orderInformation == null || string.IsNullOrEmpty(request.redemptionDetails.orderInformation.currentOrderId))
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "currentOrderId" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
                // redemptionDetails is known to be non-null from the previous check, so only
                // redemptionInformation and invoiceId are tested here.
                if (request.redemptionDetails.redemptionInformation == null || string.IsNullOrEmpty(request.redemptionDetails.redemptionInformation.invoiceId))
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "invoiceId" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }

                // The condition fails for a null pointAmount or one that is exactly zero,
                // reporting MISSING_REQUIRED_FIELD in both cases. Null fails, 0 fails, and -10 and
                // 250 both pass this check.
                if ((request.redemptionDetails.redemptionInformation.pointAmount == 0 && request.redemptionDetails.redemptionInformation.pointAmount != null) || request.redemptionDetails.redemptionInformation.pointAmount == null)
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "pointAmount" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }


                // An absent or empty items collection is rejected. Otherwise each item is checked
                // in order, and the first bad one stops validation.
                if (request.redemptionDetails.items == null || request.redemptionDetails.items.Count == 0)
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "items" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
                else
                {
                    foreach (Item item in request.redemptionDetails.items)
                    {
                        // Every item needs catalogInformation with a non-empty catalogItemNumber,
                        // which becomes catalog_number in the detail row.
                        if (item.catalogInformation == null || string.IsNullOrEmpty(item.catalogInformation.catalogItemNumber))
                        {
                            RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "catalogItemNumber" } });
                            isValid = false;
                            return RedeemPointsResponseHelper.Response;
                        }
                        // orderItemLineNumber is required per item before its integer format is
                        // tested below.
                        if (item.itemInformation == null || string.IsNullOrEmpty(item.itemInformation.orderItemLineNumber))
                        {
                            RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "orderItemLineNumber" } });
                            isValid = false;
                            return RedeemPointsResponseHelper.Response;
                        }
                        int itemLineNumber;
                        // The line number must be a 32-bit integer because
                        // BuildRedeemPointsRequest converts it with Convert.ToInt32. "3" passes,
                        // while "3.0" and "L3" fail with INVALID_INTEGER.
                        if (!int.TryParse(item.itemInformation.orderItemLineNumber, out itemLineNumber))
                        {
                            RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_INTEGER, new Dictionary<string, string> { { "RequiredFieldName", "orderItemLineNumber" } });
                            isValid = false;
                            return RedeemPointsResponseHelper.Response;
                        }
                    }
                }
                long accountIdentifierInLong;
                // The account format is checked only after all presence checks. A request with no
                // items and "abc" as its account identifier therefore reports the missing items.
                if (!long.TryParse(request.participantIdentity.accountIdentifier, out accountIdentifierInLong))
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_DATA_TYPE, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
                int currentOrderIdInInt;
                // currentOrderId must parse as int even though the builder sends it as a decimal.
                // "2147483648" fails here with INVALID_INTEGER.
                if (!int.TryParse(request.redemptionDetails.orderInformation.currentOrderId, out currentOrderIdInInt))
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_INTEGER, new Dictionary<string, string> { { "RequiredFieldName", "currentOrderId" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
                decimal invoiceIdInDecimal;
                // invoiceId must parse as decimal under the current culture, the same culture
                // Convert.ToDecimal uses in the builder. "1001" passes, while "INV-1" fails with
                // INVALID_DECIMAL.
                if (!decimal.TryParse(request.redemptionDetails.redemptionInformation.invoiceId, out invoiceIdInDecimal))
                {
                    RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_DECIMAL, new Dictionary<string, string> { { "RequiredFieldName", "invoiceId" } });
                    isValid = false;
                    return RedeemPointsResponseHelper.Response;
                }
                return RedeemPointsResponseHelper.Response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate Cancel Points
        /// </summary>
        /// <returns>CancelPointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult ValidateCancelPointsRequest(Obvifen.MMS.Entities.PointsBank.CancelPointsSearchOptions request, out bool isValid)
        {
            isValid = true;
            try
            {
                // The cancel helper receives the request before any check, and a null request
                // throws on the next condition.
                CancelPointsResponseHelper.Initialize(request);

                // originalTransactionReferenceCode is the only required field. The invoiceId,
                // invoiceReferenceCode and pointAmount in cancelInformation are copied back to the
                // result by ProcessCancelPointsResponse but are not checked here.
                if (request.cancelDetails == null || request.cancelDetails.cancelInformation == null || string.IsNullOrEmpty(request.cancelDetails.cancelInformation.originalTransactionReferenceCode))
                {
                    CancelPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "originalTransactionReferenceCode" } });
                    isValid = false;
                    return CancelPointsResponseHelper.Response;
                }
                int originalTransactionReferenceCodeInInt;
                // The code must fit an int because BuildCancelPointsRequest sends it through
                // Convert.ToInt32. "50017" passes, while "50017A" and "3000000000" fail with
                // INVALID_INTEGER.
                if (!int.TryParse(request.cancelDetails.cancelInformation.originalTransactionReferenceCode, out originalTransactionReferenceCodeInInt))
                {
                    CancelPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_INTEGER, new Dictionary<string, string> { { "RequiredFieldName", "originalTransactionReferenceCode" } });
                    isValid = false;
                    return CancelPointsResponseHelper.Response;
                }
                return CancelPointsResponseHelper.Response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate Return Points
        /// </summary>
        /// <returns>ReturnPointsSearchResult</returns>
        private Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult ValidateReturnPointsRequest(Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchOptions request, out bool isValid)
        {
            isValid = true;
            try
            {
                // The order is: account identifier, original order id, invoice id and point amount
                // present, then the account, order, invoice and amount formats.
                ReturnPointsResponseHelper.Initialize(request);

                if (request.participantIdentity == null || string.IsNullOrEmpty(request.participantIdentity.accountIdentifier))
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }

                // returnDetails and returnOrderInformation are tested before originalOrderId, so
                // any missing level is reported as originalOrderId.
                if ((request.returnDetails == null || request.returnDetails.returnOrderInformation == null || string.IsNullOrEmpty(request.returnDetails.returnOrderInformation.originalOrderId)))
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "originalOrderId" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }
                // returnDetails is non-null at this point, so only returnInformation and invoiceId
                // are tested.
                if (request.returnDetails.returnInformation == null || string.IsNullOrEmpty(request.returnDetails.returnInformation.invoiceId))
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "invoiceId" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }
                // This is the same rule as for redemptions: a null or zero pointAmount is reported
                // as MISSING_REQUIRED_FIELD, while a negative amount passes.
                if ((request.returnDetails.returnInformation.pointAmount == 0 && request.returnDetails.returnInformation.pointAmount != null) || request.returnDetails.returnInformation.pointAmount == null)
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, new Dictionary<string, string> { { "RequiredFieldName", "pointAmount" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }

                long accountIdentifierInLong;
                // The account identifier must parse as long, as on every other path that sends a
                // member id.
                if (!long.TryParse(request.participantIdentity.accountIdentifier, out accountIdentifierInLong))
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_DATA_TYPE, new Dictionary<string, string> { { "RequiredFieldName", "accountIdentifier" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }

                int originalOrderIdInInt;
                // originalOrderId must be an int, though BuildReturnPointsRequest sends it as a
                // decimal order_number.
                if (!int.TryParse(request.returnDetails.returnOrderInformation.originalOrderId, out originalOrderIdInInt))
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_INTEGER, new Dictionary<string, string> { { "RequiredFieldName", "originalOrderId" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }
                decimal invoiceIdInDecimal;
                // invoiceId must parse as decimal under the current culture, the same conversion
                // the builder applies.
                if (!decimal.TryParse(request.returnDetails.returnInformation.invoiceId, out invoiceIdInDecimal))
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_DECIMAL, new Dictionary<string, string> { { "RequiredFieldName", "invoiceId" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }
                // pointAmount is rendered with ToString and reparsed as int. This rejects a value
                // whose text is not a plain integer, such as a fractional amount or one beyond int
                // range, so the Convert.ToInt32 in the builder receives an in-range integer.
                if (!int.TryParse(request.returnDetails.returnInformation.pointAmount.ToString(), out originalOrderIdInInt))
                {
                    ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.INVALID_INTEGER, new Dictionary<string, string> { { "RequiredFieldName", "pointAmount" } });
                    isValid = false;
                    return ReturnPointsResponseHelper.Response;
                }
                return ReturnPointsResponseHelper.Response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build PointBalanceRequest
        /// </summary>
        /// <returns>get_member_info_request</returns>
        private get_member_info_request BuildPointBalanceRequest(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity request)
        {
            get_member_info_request norletecRequest = null;
            try
            {
                norletecRequest = new get_member_info_request();
                // GetAuthenticatInfo is called for every request, producing a new authenticate
                // object each time.
                norletecRequest.Authenticate = GetAuthenticatInfo();
                // MemberID takes the identifier string as validated, so whitespace or a sign
                // accepted by long.TryParse is sent unchanged.
                norletecRequest.MemberID = request.accountIdentifier;
                return norletecRequest;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// BuildDemographicsRequest
        /// </summary>
        /// <returns>get_member_info_request</returns>
        private get_member_info_request BuildDemographicsRequest(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity request)
        {
            get_member_info_request norletecRequest = null;
            try
            {
                // This builds the same get_member_info request as BuildPointBalanceRequest: fresh
                // credentials plus the account identifier as MemberID.
                norletecRequest = new get_member_info_request();
                norletecRequest.Authenticate = GetAuthenticatInfo();
                norletecRequest.MemberID = request.accountIdentifier;
                return norletecRequest;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Build Account info request
        /// </summary>
        /// <returns>get_member_info_request</returns>
        private get_member_info_request BuildAccountInfoRequest(Obvifen.MMS.Entities.PointsBank.ParticipantIdentity request)
        {
            get_member_info_request norletecRequest = null;
            try
            {
                // The account-info request carries only credentials and MemberID; the extra
                // identity fields are echoed from the incoming request during mapping instead.
                norletecRequest = new get_member_info_request();
                norletecRequest.Authenticate = GetAuthenticatInfo();
                norletecRequest.MemberID = request.accountIdentifier;
                return norletecRequest;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build RedeemPointsRequest
        /// </summary>
        /// <returns>place_order_request</returns>
        private place_order_request BuildRedeemPointsRequest(Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchOptions request)
        {
            place_order_request norletecRequest = null;
            try
            {
                norletecRequest = new place_order_request();

                List<order_details_array_row> arrayList = new List<order_details_array_row>();
                norletecRequest.Order = new placeOrder_input();
                // Both ids go through Convert.ToDecimal under the current culture. Validation
                // already parsed them, so these conversions succeed for any request that passed.
                norletecRequest.Order.order_number = Convert.ToDecimal(request.redemptionDetails.orderInformation.currentOrderId);
                norletecRequest.Order.transaction_number = Convert.ToDecimal(request.redemptionDetails.redemptionInformation.invoiceId);
                norletecRequest.Order.member_id = request.participantIdentity.accountIdentifier;
                // Category, booking channel and description are fixed values sent with every
                // redemption.
                norletecRequest.Order.category = "TRAN";
                norletecRequest.Order.booking_channel = "1";
                // If pointAmount holds a fractional value, Convert.ToInt32 rounds it half to even,
                // so 12.5 becomes 12 and 13.5 becomes 14. An amount beyond int range throws
                // OverflowException, which the wrapper reports as PROCESS_FAILURE.
                norletecRequest.Order.points = Convert.ToInt32(request.redemptionDetails.redemptionInformation.pointAmount);
                norletecRequest.Order.description = "Redemption";

                order_details_array_row details;
                // One detail row is built per item, in the items' order. The line number and
                // catalog number come from the item, and the other fields take fixed values.
                foreach (Item item in request.redemptionDetails.items)
                {
                    details = new order_details_array_row();
                    details.order_line_number = Convert.ToInt32(item.itemInformation.orderItemLineNumber);
                    details.catalog_number = item.catalogInformation.catalogItemNumber;
                    details.catalog_item_descr = "Redemption Detail";
                    details.dollars_charged = new decimal(0);
                    // Each row carries points_charged of 1 and dollars_charged of 0 whatever the
                    // item. A three-item order therefore sends rows of 1, 1 and 1 alongside the
                    // order-level points amount.
                    details.points_charged = 1;
                    details.purchase_only_item_ind = "0";
                    details.fee_item_ind = "0";
                    arrayList.Add(details);
                }

                // The list is converted to the array the service type expects after all rows are
                // built.
                norletecRequest.Order.order_details_array = arrayList.ToArray();

                // Credentials are attached last. The Process method strips them before logging and
                // restores them before sending.
                norletecRequest.Authenticate = GetAuthenticatInfo();
                return norletecRequest;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build Cancel Request
        /// </summary>
        /// <returns>cancel_order_request</returns>
        private cancel_order_request BuildCancelPointsRequest(Obvifen.MMS.Entities.PointsBank.CancelPointsSearchOptions request)
        {
            cancel_order_request norletecRequest = null;
            try
            {
                norletecRequest = new cancel_order_request();
                norletecRequest.Authenticate = GetAuthenticatInfo();
                // Convert.ToInt32 matches the int.TryParse check in ValidateCancelPointsRequest,
                // so this conversion succeeds for validated input. No member identifier is sent
                // for a cancellation.
                norletecRequest.Order_confimation_number = Convert.ToInt32(request.cancelDetails.cancelInformation.originalTransactionReferenceCode);
                return norletecRequest;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///BuildReturnPointsRequest
        /// </summary>
        /// <returns>change_points_request</returns>
        private change_points_request BuildReturnPointsRequest(Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchOptions request)
        {
            change_points_request norletecRequest = null;
            try
            {
                norletecRequest = new change_points_request();
                norletecRequest.Authenticate = GetAuthenticatInfo();
                // Operation and category are fixed strings for every return. order_number carries
                // the original order id, and transaction_number carries the return invoice id.
                norletecRequest.Operation = "res";
                norletecRequest.Order = new place_transaction();
                norletecRequest.Order.order_number = Convert.ToDecimal(request.returnDetails.returnOrderInformation.originalOrderId);
                norletecRequest.Order.transaction_number = Convert.ToDecimal(request.returnDetails.returnInformation.invoiceId);
                norletecRequest.Order.member_id = request.participantIdentity.accountIdentifier;
                norletecRequest.Order.description = "return";
                // pointAmount already passed an int parse of its text in validation, so this
                // conversion stays within int range.
                norletecRequest.Order.points = Convert.ToInt32(request.returnDetails.returnInformation.pointAmount);
                norletecRequest.Order.category = "Change Points";
                return norletecRequest;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Process PointBalance Response
        /// </summary>
        /// <returns>PointBalanceSearchResult object.</returns>
        private Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult ProcessPointBalanceResponse(get_member_info_request request, Obvifen.MMS.Entities.PointsBank.ParticipantIdentity pointBankRequest)
        {
            get_member_info_response getPointBalanceResponse = null;
            Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult processedGetPointBalanceResponse = null;

            try
            {
                // The result object is created up front but returned only when the call completes.
                // Both transport-failure branches return the helper's Response instead.
                processedGetPointBalanceResponse = new Obvifen.MMS.Entities.PointsBank.PointBalanceSearchResult();
                // initialize the provider event and log information about the request
                InitializeProviderEvent(marsEvent, "get_member_info");
                // keep the credentials out of the log
                authenticate credentials = request.Authenticate;
                // The same request object is logged and then sent, so Authenticate must be put
                // back before the service call below.
                request.Authenticate = null;
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending get_member_info request to NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Obvifen.MMS.Entities.Performance.Severity.Low);
                request.Authenticate = credentials;
                // StartDateTime is reset after the request log entry, so the provider event's
                // duration covers the web service call and not the logging. InitializeEvent had
                // already stamped an earlier start.
                providerEvent.StartDateTime = DateTime.Now;

                try
                {
                    // create and send event to NORLETEC and log information about the response.
                    WS_LoyaltyWebService norletecService = new WS_LoyaltyWebService();
                    // A new web service proxy is created for each call and is not reused between
                    // requests.
                    getPointBalanceResponse = norletecService.get_member_info(request);
                }
                catch (Exception e)
                {
                    // The provider event is closed as Failed before the error is classified, so
                    // timing and mode are recorded for both failure branches.
                    UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Failed);
                    // Timeouts are recognised only by the exception's message text, compared after
                    // trimming and lowercasing. Any other exception, or a timeout whose message is
                    // worded differently, falls to SUBSYTEM_EXCEPTION.
                    if (e.Message != null && e.Message.Trim().ToLower().Equals("the operation has timed out"))
                    {
                        PointBalanceResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        // The error is appended to the helper that validation initialized with
                        // this request, and that helper's Response is returned in place of the
                        // partly built result.
                        return PointBalanceResponseHelper.Response;
                    }
                    else
                    {
                        PointBalanceResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return PointBalanceResponseHelper.Response;
                    }
                }

                // Success here means only that the call returned. A reply with Error set is still
                // recorded as Mode.Success and is mapped to an error status below.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Success);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received get_member_info response from NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, getPointBalanceResponse, Obvifen.MMS.Entities.Performance.Severity.Low);

                //now map the results
                processedGetPointBalanceResponse.participant = new Participant();
                // When Member is null the participant stays empty. A null reply object throws
                // NullReferenceException here, and the public wrapper reports that as
                // PROCESS_FAILURE.
                if (getPointBalanceResponse.Member != null)
                {
                    processedGetPointBalanceResponse.participant.pointBalance = new ParticipantPointBalance();
                    // The balance is exposed only when AllowRedeem is true; any other value gives
                    // an empty string. For example, Balance 500 with AllowRedeem false yields "".
                    processedGetPointBalanceResponse.participant.pointBalance.pointBalance = getPointBalanceResponse.Member.AllowRedeem != true ? string.Empty : getPointBalanceResponse.Member.Balance.ToString();
                    // PointsWeight is cast to float, so precision beyond float's roughly seven
                    // significant digits is dropped.
                    processedGetPointBalanceResponse.participant.pointBalance.pointConversionRate = (float)getPointBalanceResponse.Member.PointsWeight;
                }

                processedGetPointBalanceResponse.status = new ServiceStatus();
                // Only an Error equal to false yields SUCCESS; otherwise ErrorCode and Message go
                // through GetMarsStatusFromNORLETECResponse. The ServiceStatus created just above
                // is replaced in both branches.
                if (getPointBalanceResponse.Error == false)
                {
                    processedGetPointBalanceResponse.status = PopulateStatus(MarsFramework.ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    processedGetPointBalanceResponse.status = GetMarsStatusFromNORLETECResponse(getPointBalanceResponse.ErrorCode, getPointBalanceResponse.Message);
                }

                return processedGetPointBalanceResponse;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Process Demographics Response
        /// </summary>
        /// <returns>DemographicsSearchResult object.</returns>
        private Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult ProcessDemographicsResponse(get_member_info_request request, Obvifen.MMS.Entities.PointsBank.ParticipantIdentity pointBankRequest)
        {
            get_member_info_response getDemographicsResponse = null;
            Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult processedGetDemographicsResponse = null;

            try
            {
                // This has the same send-and-classify sequence as the balance path, but it maps
                // names, address, email and phones instead of the balance.
                processedGetDemographicsResponse = new Obvifen.MMS.Entities.PointsBank.DemographicsSearchResult();
                // initialize the provider event and log information about the request
                InitializeProviderEvent(marsEvent, "get_member_info");
                // keep the credentials out of the log
                authenticate credentials = request.Authenticate;
                request.Authenticate = null;
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending get_member_info request to NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Obvifen.MMS.Entities.Performance.Severity.Low);
                request.Authenticate = credentials;
                providerEvent.StartDateTime = DateTime.Now;

                try
                {
                    // create and send event to NORLETEC and log information about the response.
                    WS_LoyaltyWebService norletecService = new WS_LoyaltyWebService();
                    getDemographicsResponse = norletecService.get_member_info(request);
                }
                catch (Exception e)
                {
                    UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Failed);
                    // A timeout is detected by message text exactly as in
                    // ProcessPointBalanceResponse, and the error goes into the demographics
                    // helper.
                    if (e.Message != null && e.Message.Trim().ToLower().Equals("the operation has timed out"))
                    {
                        DemographicsResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return DemographicsResponseHelper.Response;
                    }
                    else
                    {
                        DemographicsResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return DemographicsResponseHelper.Response;
                    }
                }

                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Success);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received get_member_info response from NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, getDemographicsResponse, Obvifen.MMS.Entities.Performance.Severity.Low);

                //now map the results
                processedGetDemographicsResponse.participant = new Participant();
                // Without a Member, only an empty participant is returned. With one, a single
                // address is built from the member fields even when they are all null.
                if (getDemographicsResponse.Member != null)
                {
                    processedGetDemographicsResponse.participant.contactInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactName = new Obvifen.MMS.Entities.Participant.ContactName();
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactName.firstName = getDemographicsResponse.Member.FirstName;
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactName.lastName = getDemographicsResponse.Member.LastName;
                    // middleInitial receives the whole MiddleName as sent, with no truncation to
                    // one character.
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactName.middleInitial = getDemographicsResponse.Member.MiddleName;
                    Collection<Obvifen.MMS.Entities.Participant.Address> addresses = new Collection<Obvifen.MMS.Entities.Participant.Address>();
                    Obvifen.MMS.Entities.Participant.Address address = new Obvifen.MMS.Entities.Participant.Address();
                    address.addressLine1 = getDemographicsResponse.Member.Adress1;
                    address.addressLine2 = getDemographicsResponse.Member.Adress2;
                    address.city = getDemographicsResponse.Member.City;
                    address.countryCode = getDemographicsResponse.Member.Country;
                    address.postalCode = getDemographicsResponse.Member.ZipCode;
                    address.stateProvince = getDemographicsResponse.Member.State;
                    addresses.Add(address);
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation.addresses = addresses;
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation.emailAddress = getDemographicsResponse.Member.Email;
                    processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactNumbers = new Collection<Obvifen.MMS.Entities.Participant.ContactNumber>();
                    // Phones are added in the order mobile, work, home, skipping null, empty or
                    // whitespace-only numbers. A member with only PhoneNight set gives a one-entry
                    // list of type Home.
                    if (!string.IsNullOrWhiteSpace(getDemographicsResponse.Member.PhoneCell))
                        processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Mobile, phoneNumber = getDemographicsResponse.Member.PhoneCell });
                    if (!string.IsNullOrWhiteSpace(getDemographicsResponse.Member.PhoneDay))
                        processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Work, phoneNumber = getDemographicsResponse.Member.PhoneDay });
                    if (!string.IsNullOrWhiteSpace(getDemographicsResponse.Member.PhoneNight))
                        processedGetDemographicsResponse.participant.contactInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Home, phoneNumber = getDemographicsResponse.Member.PhoneNight });
                }

                processedGetDemographicsResponse.status = new ServiceStatus();
                // As in the balance mapping, the status is SUCCESS only for Error equal to false,
                // even when Member data was filled in above.
                if (getDemographicsResponse.Error == false)
                {
                    processedGetDemographicsResponse.status = PopulateStatus(MarsFramework.ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    processedGetDemographicsResponse.status = GetMarsStatusFromNORLETECResponse(getDemographicsResponse.ErrorCode, getDemographicsResponse.Message);
                }

                return processedGetDemographicsResponse;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Process AccountInfo Response
        /// </summary>
        /// <returns>AccountInfoSearchResult object.</returns>
        private Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult ProcessAccountInfoResponse(get_member_info_request request, Obvifen.MMS.Entities.PointsBank.ParticipantIdentity pointBankRequest)
        {
            get_member_info_response getAccountInfoResponse = null;
            Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult processedGetAccountInfoResponse = null;

            try
            {
                // This mapping combines the balance fields, configuration flags and contact
                // details that the balance and demographics paths return separately.
                processedGetAccountInfoResponse = new Obvifen.MMS.Entities.PointsBank.AccountInfoSearchResult();
                // initialize the provider event and log information about the request
                InitializeProviderEvent(marsEvent, "get_member_info");
                // keep the credentials out of the log
                authenticate credentials = request.Authenticate;
                request.Authenticate = null;
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending get_member_info request to NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Obvifen.MMS.Entities.Performance.Severity.Low);
                request.Authenticate = credentials;
                providerEvent.StartDateTime = DateTime.Now;

                try
                {
                    // create and send event to NORLETEC and log information about the response.
                    WS_LoyaltyWebService norletecService = new WS_LoyaltyWebService();
                    getAccountInfoResponse = norletecService.get_member_info(request);
                }
                catch (Exception e)
                {
                    UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Failed);
                    if (e.Message != null && e.Message.Trim().ToLower().Equals("the operation has timed out"))
                    {
                        AccountInfoResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return AccountInfoResponseHelper.Response;
                    }
                    else
                    {
                        AccountInfoResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return AccountInfoResponseHelper.Response;
                    }
                }

                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Success);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received get_member_info response from NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, getAccountInfoResponse, Obvifen.MMS.Entities.Performance.Severity.Low);

                //now map the results
                processedGetAccountInfoResponse.participant = new Participant();
                // participantIdentity is built even without a Member, echoing bankIdentifier and
                // accountPassword from the incoming request.
                processedGetAccountInfoResponse.participant.participantIdentity = new ParticipantIdentity();
                processedGetAccountInfoResponse.participant.participantIdentity.bankIdentifier = pointBankRequest.bankIdentifier;
                processedGetAccountInfoResponse.participant.participantIdentity.accountPassword = pointBankRequest.accountPassword;

                // accountParms are copied into new AccountParm objects, so the result does not
                // share instances with the request. A null or empty list leaves accountParms unset
                // on the result.
                if (pointBankRequest.accountParms != null && pointBankRequest.accountParms.Count() > 0)
                {
                    Collection<AccountParm> accountParms = new Collection<AccountParm>();
                    foreach (AccountParm accountParm in pointBankRequest.accountParms)
                    {
                        AccountParm parm = new AccountParm();
                        parm.parmGroupName = accountParm.parmGroupName;
                        parm.parmName = accountParm.parmName;
                        parm.parmValue = accountParm.parmValue;
                        accountParms.Add(parm);
                    }

                    processedGetAccountInfoResponse.participant.participantIdentity.accountParms = accountParms;
                }

                if (getAccountInfoResponse.Member != null)
                {
                    // accountIdentifier comes from Member.Id, not from the request, and stays
                    // unset when no Member is returned.
                    processedGetAccountInfoResponse.participant.participantIdentity.accountIdentifier = getAccountInfoResponse.Member.Id;

                    processedGetAccountInfoResponse.participant.pointBalance = new ParticipantPointBalance();
                    // This is the same rule as the balance path written the other way round:
                    // Balance appears only when AllowRedeem is true, and otherwise the string is
                    // empty.
                    processedGetAccountInfoResponse.participant.pointBalance.pointBalance = getAccountInfoResponse.Member.AllowRedeem == true ? getAccountInfoResponse.Member.Balance.ToString() : string.Empty;
                    processedGetAccountInfoResponse.participant.pointBalance.pointConversionRate = (float)getAccountInfoResponse.Member.PointsWeight;

                    processedGetAccountInfoResponse.participant.participantConfigurations = new ParticipantConfigurations();
                    // accountName joins the first and last names with one space, so two null names
                    // give " " and a missing last name leaves a trailing space.
                    processedGetAccountInfoResponse.participant.participantConfigurations.accountName = getAccountInfoResponse.Member.FirstName + " " + getAccountInfoResponse.Member.LastName;
                    // allowRedemption takes AllowRedeem as received, while the balance above is
                    // blanked unless that flag is true.
                    processedGetAccountInfoResponse.participant.participantConfigurations.allowRedemption = getAccountInfoResponse.Member.AllowRedeem;
                    processedGetAccountInfoResponse.participant.participantConfigurations.allowLogin = true;  //No corresponding value in NORLETEC

                    processedGetAccountInfoResponse.participant.contactInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactName = new Obvifen.MMS.Entities.Participant.ContactName();
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactName.firstName = getAccountInfoResponse.Member.FirstName;
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactName.lastName = getAccountInfoResponse.Member.LastName;
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactName.middleInitial = getAccountInfoResponse.Member.MiddleName;
                    Collection<Obvifen.MMS.Entities.Participant.Address> addresses = new Collection<Obvifen.MMS.Entities.Participant.Address>();
                    Obvifen.MMS.Entities.Participant.Address address = new Obvifen.MMS.Entities.Participant.Address();
                    address.addressLine1 = getAccountInfoResponse.Member.Adress1;
                    address.addressLine2 = getAccountInfoResponse.Member.Adress2;
                    address.city = getAccountInfoResponse.Member.City;
                    address.countryCode = getAccountInfoResponse.Member.Country;
                    address.postalCode = getAccountInfoResponse.Member.ZipCode;
                    address.stateProvince = getAccountInfoResponse.Member.State;
                    addresses.Add(address);
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation.addresses = addresses;
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation.emailAddress = getAccountInfoResponse.Member.Email;
                    processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactNumbers = new Collection<Obvifen.MMS.Entities.Participant.ContactNumber>();
                    if (!string.IsNullOrWhiteSpace(getAccountInfoResponse.Member.PhoneCell))
                        processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Mobile, phoneNumber = getAccountInfoResponse.Member.PhoneCell });
                    if (!string.IsNullOrWhiteSpace(getAccountInfoResponse.Member.PhoneDay))
                        processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Work, phoneNumber = getAccountInfoResponse.Member.PhoneDay });
                    if (!string.IsNullOrWhiteSpace(getAccountInfoResponse.Member.PhoneNight))
                        processedGetAccountInfoResponse.participant.contactInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Home, phoneNumber = getAccountInfoResponse.Member.PhoneNight });
                }

                processedGetAccountInfoResponse.status = new ServiceStatus();
                // The status follows the reply's Error flag alone. Participant data mapped above
                // is returned even when the status is an error.
                if (getAccountInfoResponse.Error == false)
                {
                    processedGetAccountInfoResponse.status = PopulateStatus(MarsFramework.ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    processedGetAccountInfoResponse.status = GetMarsStatusFromNORLETECResponse(getAccountInfoResponse.ErrorCode, getAccountInfoResponse.Message);
                }

                return processedGetAccountInfoResponse;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Process RedeemPoints Response
        /// </summary>
        /// <returns>RedeemPointsSearchResult object.</returns>
        private Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult ProcessRedeemPointsResponse(place_order_request request, Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchOptions pointBankRequest)
        {
            place_order_response redeemPointsResponse = null;
            Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult processedRedeemPointsResponse = null;

            try
            {
                // A redemption sends place_order. The provider event is named for that operation
                // so its ServiceID reflects it.
                processedRedeemPointsResponse = new Obvifen.MMS.Entities.PointsBank.RedeemPointsSearchResult();
                // initialize the provider event and log information about the request
                InitializeProviderEvent(marsEvent, "place_order");
                // keep the credentials out of the log
                authenticate credentials = request.Authenticate;
                request.Authenticate = null;
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending place_order request to NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Obvifen.MMS.Entities.Performance.Severity.Low);
                request.Authenticate = credentials;
                providerEvent.StartDateTime = DateTime.Now;

                try
                {
                    // create and send event to NORLETEC and log information about the response.
                    WS_LoyaltyWebService norletecService = new WS_LoyaltyWebService();
                    redeemPointsResponse = norletecService.place_order(request);
                }
                catch (Exception e)
                {
                    UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Failed);
                    // Timeout versus other failure is decided by message text, and both append to
                    // the redeem helper and return its Response.
                    if (e.Message != null && e.Message.Trim().ToLower().Equals("the operation has timed out"))
                    {
                        RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return RedeemPointsResponseHelper.Response;
                    }
                    else
                    {
                        RedeemPointsResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return RedeemPointsResponseHelper.Response;
                    }
                }

                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Success);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received place_order response from NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, redeemPointsResponse, Obvifen.MMS.Entities.Performance.Severity.Low);

                // map the successful response
                processedRedeemPointsResponse.redemptionDetails = new RedemptionDetails();
                processedRedeemPointsResponse.redemptionDetails.redemptionInformation = new RedemptionInformation();
                // Invoice fields and pointAmount are echoed from the incoming request, not taken
                // from the reply.
                processedRedeemPointsResponse.redemptionDetails.redemptionInformation.invoiceId = pointBankRequest.redemptionDetails.redemptionInformation.invoiceId;
                processedRedeemPointsResponse.redemptionDetails.redemptionInformation.invoiceReferenceCode = pointBankRequest.redemptionDetails.redemptionInformation.invoiceReferenceCode;
                processedRedeemPointsResponse.redemptionDetails.redemptionInformation.pointAmount = pointBankRequest.redemptionDetails.redemptionInformation.pointAmount;

                processedRedeemPointsResponse.transactionInformation = new TransactionInformation();
                // The provider's Order_confirmation_number fills both transaction fields. This
                // mapping runs whether or not the reply flags an error.
                processedRedeemPointsResponse.transactionInformation.providerTransactionId = Convert.ToString(redeemPointsResponse.Order_confirmation_number);
                processedRedeemPointsResponse.transactionInformation.transactionReferenceCode = Convert.ToString(redeemPointsResponse.Order_confirmation_number);
                processedRedeemPointsResponse.status = new ServiceStatus();

                // The error flag is checked only after the transaction fields are filled, so an
                // error status can accompany a confirmation number.
                if (redeemPointsResponse.Error == false)
                {
                    processedRedeemPointsResponse.status = PopulateStatus(MarsFramework.ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    processedRedeemPointsResponse.status = GetMarsStatusFromNORLETECResponse(redeemPointsResponse.ErrorCode, redeemPointsResponse.Message);
                }

                return processedRedeemPointsResponse;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Process Cancel Points Response
        /// </summary>
        /// <returns>CancelPointsSearchResult object.</returns>
        private Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult ProcessCancelPointsResponse(cancel_order_request request, Obvifen.MMS.Entities.PointsBank.CancelPointsSearchOptions pointBankRequest)
        {
            cancel_order_response cancelPointsResponse = null;
            Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult processedCancelPointsResponse = null;

            try
            {
                // A cancellation is sent as cancel_order carrying only credentials and the
                // confirmation number built from originalTransactionReferenceCode.
                processedCancelPointsResponse = new Obvifen.MMS.Entities.PointsBank.CancelPointsSearchResult();
                // initialize the provider event and log information about the request
                InitializeProviderEvent(marsEvent, "cancel_order");
                // keep the credentials out of the log
                authenticate credentials = request.Authenticate;
                request.Authenticate = null;
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending cancel_order request to NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Obvifen.MMS.Entities.Performance.Severity.Low);
                request.Authenticate = credentials;
                providerEvent.StartDateTime = DateTime.Now;

                try
                {
                    // create and send event to NORLETEC and log information about the response.
                    WS_LoyaltyWebService norletecService = new WS_LoyaltyWebService();
                    cancelPointsResponse = norletecService.cancel_order(request);
                }
                catch (Exception e)
                {
                    UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Failed);
                    if (e.Message != null && e.Message.Trim().ToLower().Equals("the operation has timed out"))
                    {
                        CancelPointsResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return CancelPointsResponseHelper.Response;
                    }
                    else
                    {
                        CancelPointsResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return CancelPointsResponseHelper.Response;
                    }
                }

                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Success);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received cancel_order response from NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, cancelPointsResponse, Obvifen.MMS.Entities.Performance.Severity.Low);

                //now map the results
                processedCancelPointsResponse.cancelDetails = new CancelDetails();
                processedCancelPointsResponse.cancelDetails.cancelInformation = new CancelInformation();
                // These three fields are echoed from the request's cancelInformation, which
                // validation confirmed is non-null. Their values were not validated.
                processedCancelPointsResponse.cancelDetails.cancelInformation.invoiceId = pointBankRequest.cancelDetails.cancelInformation.invoiceId;
                processedCancelPointsResponse.cancelDetails.cancelInformation.invoiceReferenceCode = pointBankRequest.cancelDetails.cancelInformation.invoiceReferenceCode;
                processedCancelPointsResponse.cancelDetails.cancelInformation.pointAmount = pointBankRequest.cancelDetails.cancelInformation.pointAmount;

                processedCancelPointsResponse.transactionInformation = new TransactionInformation();
                // Both transaction fields are filled only when Cancelled is true and are null
                // otherwise, even if Error is false.
                processedCancelPointsResponse.transactionInformation.providerTransactionId = (cancelPointsResponse.Cancelled == true ? Convert.ToString(cancelPointsResponse.Order_confimation_number) : null);
                processedCancelPointsResponse.transactionInformation.transactionReferenceCode = (cancelPointsResponse.Cancelled == true ? Convert.ToString(cancelPointsResponse.Order_confimation_number) : null);
                processedCancelPointsResponse.status = new ServiceStatus();
                // The status depends on Error alone, independent of the Cancelled flag used for
                // the transaction fields.
                if (cancelPointsResponse.Error == false)
                {
                    processedCancelPointsResponse.status = PopulateStatus(MarsFramework.ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    processedCancelPointsResponse.status = GetMarsStatusFromNORLETECResponse(cancelPointsResponse.ErrorCode, cancelPointsResponse.Message);
                }

                return processedCancelPointsResponse;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Process Return points
        /// </summary>
        /// <returns>ReturnPointsSearchResult object.</returns>
        private Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult ProcessReturnPointsResponse(change_points_request request, Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchOptions pointBankRequest)
        {
            change_points_response returnPointsResponse = null;
            Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult processedReturnPointsResponse = null;

            try
            {
                // A return is sent as change_points, and its provider event is named after that
                // operation.
                processedReturnPointsResponse = new Obvifen.MMS.Entities.PointsBank.ReturnPointsSearchResult();
                // initialize the provider event and log information about the request
                InitializeProviderEvent(marsEvent, "change_points");
                // keep the credentials out of the log
                authenticate credentials = request.Authenticate;
                request.Authenticate = null;
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending change_points request to NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Obvifen.MMS.Entities.Performance.Severity.Low);
                request.Authenticate = credentials;
                providerEvent.StartDateTime = DateTime.Now;

                try
                {
                    // create and send event to NORLETEC and log information about the response.
                    WS_LoyaltyWebService norletecService = new WS_LoyaltyWebService();
                    returnPointsResponse = norletecService.change_points(request);
                }
                catch (Exception e)
                {
                    UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Failed);
                    if (e.Message != null && e.Message.Trim().ToLower().Equals("the operation has timed out"))
                    {
                        ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return ReturnPointsResponseHelper.Response;
                    }
                    else
                    {
                        ReturnPointsResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.High);
                        return ReturnPointsResponseHelper.Response;
                    }
                }

                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Success);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received change_points response from NORLETEC", providerEvent, AppDomain.CurrentDomain.FriendlyName, returnPointsResponse, Obvifen.MMS.Entities.Performance.Severity.Low);

                // now map the results
                processedReturnPointsResponse.returnDetails = new ReturnDetails();
                processedReturnPointsResponse.returnDetails.returnInformation = new ReturnInformation();
                // The invoice fields and pointAmount in the result are echoed from the request, as
                // in the redemption mapping.
                processedReturnPointsResponse.returnDetails.returnInformation.invoiceId = pointBankRequest.returnDetails.returnInformation.invoiceId;
                processedReturnPointsResponse.returnDetails.returnInformation.invoiceReferenceCode = pointBankRequest.returnDetails.returnInformation.invoiceReferenceCode;
                processedReturnPointsResponse.returnDetails.returnInformation.pointAmount = pointBankRequest.returnDetails.returnInformation.pointAmount;

                processedReturnPointsResponse.transactionInformation = new TransactionInformation();
                // The confirmation number from the change_points reply fills both transaction
                // fields, whatever the error flag says.
                processedReturnPointsResponse.transactionInformation.providerTransactionId = Convert.ToString(returnPointsResponse.Order_confirmation_number);
                processedReturnPointsResponse.transactionInformation.transactionReferenceCode = Convert.ToString(returnPointsResponse.Order_confirmation_number);
                processedReturnPointsResponse.status = new ServiceStatus();
                if (returnPointsResponse.Error == false)
                {
                    processedReturnPointsResponse.status = PopulateStatus(MarsFramework.ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    processedReturnPointsResponse.status = GetMarsStatusFromNORLETECResponse(returnPointsResponse.ErrorCode, returnPointsResponse.Message);
                }

                return processedReturnPointsResponse;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get authentication information from app.config and stores into authenticate type variable
        /// </summary>
        /// <returns>authenticate</returns>
        private authenticate GetAuthenticatInfo()
        {
            // Five appSettings entries are read into a new authenticate object, once per outgoing
            // request.
            authenticate authenticate = new authenticate();
            try
            {
                authenticate.Username = System.Configuration.ConfigurationManager.AppSettings["norletecAuthUserName"];
                authenticate.Password = System.Configuration.ConfigurationManager.AppSettings["norletecAuthPassword"];
                // Convert.ToInt32 returns 0 for a missing setting and throws FormatException for
                // non-numeric text. The public wrapper then reports that as PROCESS_FAILURE.
                authenticate.ProjectId = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["norletecAuthProjectID"]);
                authenticate.ModuleId = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["norletecAuthModuleID"]);
                authenticate.FunctionId = System.Configuration.ConfigurationManager.AppSettings["norletecAuthFunctionID"];
            }
            catch
            {
                throw;
            }
            return authenticate;
        }

        /// <summary>
        /// Initialize a given Obvifen event.
        /// </summary>
        /// <param name="serviceCode">The service code.</param>
        /// <param name="clientName">The client name.</param>
        /// <param name="parentEvent">The event for which this event is a child event.</param>
        /// <returns>An initialized MMS event.</returns>
        private Obvifen.MMS.Entities.Performance.Interfaces.IEvent InitializeEvent(string serviceCode, string clientName, Obvifen.MMS.Entities.Performance.Interfaces.IEvent parentEvent)
        {
            Obvifen.MMS.Entities.Performance.Interfaces.IEvent _event = null;
            try
            {
                // Each call creates a fresh MMSEvent with a new EventID and Mode Started.
                _event = new Obvifen.MMS.Entities.Performance.MMSEvent();
                // This is an as cast, so a parent of another IEvent type leaves ParentEvent null
                // without failing.
                _event.ParentEvent = parentEvent as Obvifen.MMS.Entities.Performance.MMSEvent;
                _event.EventID = Guid.NewGuid();
                // The child event shares the parent's TransactionID, which ties provider calls to
                // the Mars transaction. A null parentEvent throws NullReferenceException here.
                _event.TransactionID = parentEvent.TransactionID;
                // The service code has the form "NORLETEC.<operation>", for example
                // "NORLETEC.place_order".
                _event.ServiceID = MarsFramework.Helpers.EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                _event.ClientName = clientName;
                _event.StartDateTime = DateTime.Now;
                _event.Mode = Obvifen.MMS.Entities.Performance.Mode.Started;
            }
            catch
            {
                throw;
            }
            return _event;
        }

        /// <summary>
        /// Initialize the provider event
        /// </summary>
        private void InitializeProviderEvent(Obvifen.MMS.Entities.Performance.Interfaces.IEvent parentEvent, string operationName)
        {
            try
            {
                string providerEventName = "NORLETEC";
                // The client name comes from the marsEvent field rather than from parentEvent.
                // Every caller passes marsEvent as parentEvent, so both refer to the same event.
                providerEvent = InitializeEvent(providerEventName + "." + operationName, marsEvent.ClientName, parentEvent);

                Obvifen.MMS.Entities.Performance.MMSEvent mmsEvent = providerEvent as Obvifen.MMS.Entities.Performance.MMSEvent;
                // CreateEvent is called now with Mode Started, and again in UpdateProviderEvent
                // with the end time and final mode, both times for the same EventID.
                MarsFramework.Helpers.EventServiceHelper.CreateEvent(mmsEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update the provider event
        /// </summary>
        private void UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode mode)
        {
            try
            {
                // This must follow InitializeProviderEvent in the same call, since it updates
                // whatever providerEvent currently holds. The end time is taken after the service
                // call returned or threw.
                providerEvent.EndDateTime = DateTime.Now;
                providerEvent.Mode = mode;

                Obvifen.MMS.Entities.Performance.MMSEvent mmsEvent = providerEvent as Obvifen.MMS.Entities.Performance.MMSEvent;
                MarsFramework.Helpers.EventServiceHelper.CreateEvent(mmsEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the mars error code corresponding to the norletec response
        /// </summary>
        /// <returns>Status</returns>
        private ServiceStatus GetMarsStatusFromNORLETECResponse(string errorCode, string errorMessage)
        {
            ServiceStatus response = null;

            try
            {
                // The ServiceStatus created here is replaced by PopulateStatus in every branch of
                // the switch.
                response = new ServiceStatus();
                // NORLETEC error codes are compared as exact strings, so a code with padding or
                // leading zeros falls to the default branch.
                switch (errorCode)
                {
                    case "70005":
                        // Only this branch builds a status with the template's own detailed
                        // message and no provider text. Every other branch passes false and adds
                        // the provider's Message as the single detailed message.
                        response = PopulateStatus(MarsFramework.ErrorFields.PARTICIPANT_ERROR, null, true);
                        break;
                    // Two provider codes fall through to one label and share the same status.
                    case "121":
                    case "80001":
                        response = PopulateStatus(MarsFramework.ErrorFields.PAYMENT_ERROR, null, false);
                        response.DetailedMessage.Add(errorMessage);
                        break;
                    case "50002":
                        response = PopulateStatus(MarsFramework.ErrorFields.FAILOVER_SUCCESS, null, false);
                        response.DetailedMessage.Add(errorMessage);
                        break;
                    case "50003":
                        response = PopulateStatus(MarsFramework.ErrorFields.PAYMENT_POINTS_ERROR, null, false);
                        response.DetailedMessage.Add(errorMessage);
                        break;
                    // Any unlisted code, including a null ErrorCode, maps to UNKNOWN_ERROR with
                    // the provider's message attached.
                    default:
                        response = PopulateStatus(MarsFramework.ErrorFields.UNKNOWN_ERROR, null, false);
                        response.DetailedMessage.Add(errorMessage);
                        break;
                }
                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Populate the service status.
        /// </summary>
        /// <returns>Status</returns>
        private Obvifen.MMS.Entities.Core.ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            int outResult = 0;
            string detailedMessage;
            ServiceStatus status = null;

            try
            {
                status = new ServiceStatus();
                // DetailedMessage always starts as an empty collection, so callers that pass false
                // can add their own text as its only entry.
                status.DetailedMessage = new Collection<string>();

                // The error constant is split on '|' into the code, the detailed text and the
                // status message. For a hypothetical "100|Missing {RequiredFieldName}|Failed" with
                // RequiredFieldName mapped to invoiceId, the status becomes StatusCode 100,
                // DetailedMessage ["Missing invoiceId"] and StatusMessage "Failed". A null
                // errorMessage throws here.
                string[] message = errorMessage.Split('|');
                // Split returns at least one element even for an empty string, so this block
                // always runs. Fewer than three segments throws IndexOutOfRangeException at
                // message[2], or at message[1] when detail is requested.
                if (message.Length > 0)
                {
                    // A non-numeric leading segment gives StatusCode 0 instead of an exception.
                    status.StatusCode = int.TryParse(message[0], out outResult) ? outResult : 0;
                    if (populateDetailedMessage)
                    {
                        detailedMessage = message[1];
                        if (parameters != null)
                        {
                            foreach (KeyValuePair<string, string> parameter in parameters)
                            {
                                // string.Format("{0}", Key) is just the key text, so the key is
                                // replaced wherever it appears, and then every brace in the
                                // message is removed. Braces are stripped only when at least one
                                // parameter exists; with null or an empty dictionary the template
                                // keeps them.
                                detailedMessage = detailedMessage.Replace(string.Format("{0}", parameter.Key), parameter.Value);
                                detailedMessage = detailedMessage.Replace("{", "");
                                detailedMessage = detailedMessage.Replace("}", "");
                            }
                        }
                        // When populateDetailedMessage is false this is skipped and the collection
                        // stays empty, so GetMarsStatusFromNORLETECResponse can add the provider
                        // message as the only entry.
                        status.DetailedMessage.Add(detailedMessage);
                    }
                    // StatusMessage is set whether or not detail was requested.
                    status.StatusMessage = message[2];
                }

                return status;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get the status code for error message stored in resource file.
        /// </summary>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            // This returns the numeric first segment of an error constant, or 0 when the text is
            // blank or that segment is not a valid long. For example, "100|x|y" gives 100 and
            // "abc|x" gives 0.
            long returnCode = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    string[] error = errorMessage.Split('|');
                    if (error.Length > 0)
                    {
                        // On failure TryParse writes 0 into returnCode, so the method returns 0
                        // rather than throwing.
                        long.TryParse(error[0], out returnCode);
                    }
                }
                return returnCode;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region IDisposable

        //flag for disposed
        private bool disposed;

        /// <summary>
        /// Decontructor
        /// </summary>
        ~NORLETECPointBankService()
        {
            // The finalizer runs only if Dispose was not called, because Dispose suppresses
            // finalization. It passes false so managed objects are not touched from the finalizer
            // thread.
            Dispose(false);
        }

        /// <summary>
        /// Invoked by applications to dispose of this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after Dispose(true) has run, so the finalizer's
            // Dispose(false) does not follow.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Protected method to dispose of object resources.
        /// </summary>
        /// <param name="disposeManagedResources">Flag to indicate whether method call was made from the Dispose method.</param>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // Only the first call sets the flag; later calls, whether from Dispose or the
            // finalizer, change nothing.
            if (!this.disposed)
            {
                disposed = true;
            }
        }
        #endregion IDisposable
    }
}
