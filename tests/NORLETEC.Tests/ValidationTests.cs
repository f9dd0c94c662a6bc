/*
 * Checks the statuses the adapter returns when it rejects a request before calling the service,
 * the error-text handling of the response helpers, and two failure paths. Each test passes an
 * operation and a request from theory data to Platform.Call. AssertStatus then compares the result
 * with an ErrorFields text, whose segments it reads as code, detail and summary. The class is not
 * in the NORLETEC service collection and uses no ServiceFixture.
 */
using System;
using System.Collections.Generic;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using NORLETEC.Utilities;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;

namespace NORLETEC.Tests
{
    /// <summary>
    /// The answers the adapter gives without calling the NORLETEC service.
    /// </summary>
    public class ValidationTests
    {
        /// <summary>
        /// The code comes from segment 0 and the summary from segment 2, so errorField needs at
        /// least three '|' parts or the indexing throws. The field name only has to appear
        /// somewhere in the first detailed message.
        /// </summary>
        private static void AssertStatus(ServiceStatus status, string errorField, string field)
        {
            Assert.Equal(Platform.Code(errorField), status.StatusCode);
            Assert.Equal(errorField.Split('|')[2], status.StatusMessage);
            Assert.Contains(field, status.DetailedMessage[0]);
        }

        /// <summary>
        /// Each entry gives an operation, an identifier, and the error expected for it. "12AB" is
        /// not numeric. The 20-digit value is all digits but beyond Int64's range, and it is still
        /// expected to be an invalid data type.
        /// </summary>
        public static TheoryData<Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus>, string, string> MemberRequests = new TheoryData<Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus>, string, string>
        {
            { (a, d) => a.PointBalance(d).status, null, ErrorFields.MISSING_REQUIRED_FIELD },
            { (a, d) => a.PointBalance(d).status, "12AB", ErrorFields.INVALID_DATA_TYPE },
            { (a, d) => a.Demographics(d).status, "", ErrorFields.MISSING_REQUIRED_FIELD },
            { (a, d) => a.Demographics(d).status, "12AB", ErrorFields.INVALID_DATA_TYPE },
            { (a, d) => a.AccountInfo(d).status, null, ErrorFields.MISSING_REQUIRED_FIELD },
            { (a, d) => a.AccountInfo(d).status, "99999999999999999999", ErrorFields.INVALID_DATA_TYPE },
        };

        [Theory]
        [MemberData(nameof(MemberRequests))]
        public void MemberOperationsRejectAMissingOrMalformedIdentifier(Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus> operation, string accountIdentifier, string errorField)
        {
            // A null identifier means the whole request is null, so a missing identity and an
            // empty identifier must both report a missing required field.
            ParticipantIdentity request = accountIdentifier == null ? null : new ParticipantIdentity { accountIdentifier = accountIdentifier };
            AssertStatus(Platform.Call(operation, request), errorField, "accountIdentifier");
        }

        /// <summary>
        /// Each entry breaks one field of a valid redeem and names the field the message must
        /// mention. Removing a parent object such as orderInformation or catalogInformation reports
        /// the child field. A pointAmount of 0 counts as missing, the same as null. "3000000000" is
        /// above Int32's maximum of 2147483647, so it is an invalid integer.
        /// </summary>
        public static TheoryData<string, Action<RedeemPointsSearchOptions>, string> BrokenRedeems = new TheoryData<string, Action<RedeemPointsSearchOptions>, string>
        {
            { "accountIdentifier", r => r.participantIdentity = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "currentOrderId", r => r.redemptionDetails.orderInformation = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "invoiceId", r => r.redemptionDetails.redemptionInformation.invoiceId = "", ErrorFields.MISSING_REQUIRED_FIELD },
            { "pointAmount", r => r.redemptionDetails.redemptionInformation.pointAmount = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "pointAmount", r => r.redemptionDetails.redemptionInformation.pointAmount = 0, ErrorFields.MISSING_REQUIRED_FIELD },
            { "items", r => r.redemptionDetails.items.Clear(), ErrorFields.MISSING_REQUIRED_FIELD },
            { "catalogItemNumber", r => r.redemptionDetails.items[0].catalogInformation = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "orderItemLineNumber", r => r.redemptionDetails.items[0].itemInformation.orderItemLineNumber = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "orderItemLineNumber", r => r.redemptionDetails.items[0].itemInformation.orderItemLineNumber = "first", ErrorFields.INVALID_INTEGER },
            { "accountIdentifier", r => r.participantIdentity.accountIdentifier = "ACC-1", ErrorFields.INVALID_DATA_TYPE },
            { "currentOrderId", r => r.redemptionDetails.orderInformation.currentOrderId = "3000000000", ErrorFields.INVALID_INTEGER },
            { "invoiceId", r => r.redemptionDetails.redemptionInformation.invoiceId = "INV-9", ErrorFields.INVALID_DECIMAL },
        };

        [Theory]
        [MemberData(nameof(BrokenRedeems))]
        public void RedeemRejectsEachMissingOrMalformedField(string field, Action<RedeemPointsSearchOptions> breakRequest, string errorField)
        {
            // The starting request is valid, so only the change that breakRequest makes can cause
            // the error.
            RedeemPointsSearchOptions request = Platform.Redeem("100200", 250);
            breakRequest(request);
            AssertStatus(Platform.Call((a, d) => a.RedeemPoints(d), request).status, errorField, field);
        }

        [Theory]
        [InlineData(null, "1001")]
        [InlineData("R-17", "1003")]
        public void CancelRejectsAMissingOrNonIntegerReference(string reference, string code)
        {
            CancelPointsSearchOptions request = new CancelPointsSearchOptions { cancelDetails = new CancelDetails { cancelInformation = new CancelInformation { originalTransactionReferenceCode = reference } } };
            ServiceStatus status = Platform.Call((a, d) => a.CancelPoints(d), request).status;
            // Only the code and the field name are checked here, not the summary text.
            Assert.Equal(int.Parse(code), status.StatusCode);
            Assert.Contains("originalTransactionReferenceCode", status.DetailedMessage[0]);
        }

        /// <summary>
        /// Unlike the redeem cases, the identity stays in place and only its identifier is nulled.
        /// A pointAmount of 12.5 is expected to be an invalid integer, so returned points must be
        /// whole numbers.
        /// </summary>
        public static TheoryData<string, Action<ReturnPointsSearchOptions>, string> BrokenReturns = new TheoryData<string, Action<ReturnPointsSearchOptions>, string>
        {
            { "accountIdentifier", r => r.participantIdentity.accountIdentifier = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "originalOrderId", r => r.returnDetails.returnOrderInformation = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "invoiceId", r => r.returnDetails.returnInformation.invoiceId = null, ErrorFields.MISSING_REQUIRED_FIELD },
            { "pointAmount", r => r.returnDetails.returnInformation.pointAmount = 0, ErrorFields.MISSING_REQUIRED_FIELD },
            { "accountIdentifier", r => r.participantIdentity.accountIdentifier = "ACC-1", ErrorFields.INVALID_DATA_TYPE },
            { "originalOrderId", r => r.returnDetails.returnOrderInformation.originalOrderId = "O-1", ErrorFields.INVALID_INTEGER },
            { "invoiceId", r => r.returnDetails.returnInformation.invoiceId = "INV-9", ErrorFields.INVALID_DECIMAL },
            { "pointAmount", r => r.returnDetails.returnInformation.pointAmount = 12.5m, ErrorFields.INVALID_INTEGER },
        };

        [Theory]
        [MemberData(nameof(BrokenReturns))]
        public void ReturnRejectsEachMissingOrMalformedField(string field, Action<ReturnPointsSearchOptions> breakRequest, string errorField)
        {
            ReturnPointsSearchOptions request = Platform.Return("100200", 100);
            breakRequest(request);
            AssertStatus(Platform.Call((a, d) => a.ReturnPoints(d), request).status, errorField, field);
        }

        /// <summary>
        /// Empty request objects are enough, because these operations are expected to answer
        /// without reading the request.
        /// </summary>
        public static TheoryData<Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus>, object> Unsupported = new TheoryData<Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus>, object>
        {
            { (a, d) => a.IssuePoints(d).status, new IssuePointsSearchOptions() },
            { (a, d) => a.ReversePoints(d).status, new ReversePointsSearchOptions() },
            { (a, d) => a.TransactionHistory(d).status, new TransactionSearchOptions() },
            { (a, d) => a.HoldPoints(d).status, new HoldPointsSearchOptions() },
            { (a, d) => a.ServiceStatusCheck(d).status, new ServiceStatusCheckSearchOptions() },
        };

        [Theory]
        [MemberData(nameof(Unsupported))]
        public void UnsupportedOperationsAnswerNotImplemented(Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus> operation, object request)
        {
            ServiceStatus status = Platform.Call(operation, request);
            Assert.Equal(Platform.Code(ErrorFields.NOT_IMPLEMENTED), status.StatusCode);
            // For a not-implemented status the detail is segment 1 of the error text, and the
            // summary is not checked.
            Assert.Equal(ErrorFields.NOT_IMPLEMENTED.Split('|')[1], status.DetailedMessage[0]);
        }

        /// <summary>
        /// Each entry builds a new response helper, appends one error and returns its status, so
        /// the same assertions cover all six helpers.
        /// </summary>
        public static TheoryData<Func<string, Dictionary<string, string>, ServiceStatus>> ResponseHelpers = new TheoryData<Func<string, Dictionary<string, string>, ServiceStatus>>
        {
            (text, parameters) => { PointBalanceResponseHelper helper = new PointBalanceResponseHelper(); helper.AppendError(text, parameters); return helper.Response.status; },
            (text, parameters) => { DemographicsResponseHelper helper = new DemographicsResponseHelper(); helper.AppendError(text, parameters); return helper.Response.status; },
            (text, parameters) => { AccountInfoResponseHelper helper = new AccountInfoResponseHelper(); helper.AppendError(text, parameters); return helper.Response.status; },
            (text, parameters) => { RedeemPointsResponseHelper helper = new RedeemPointsResponseHelper(); helper.AppendError(text, parameters); return helper.Response.status; },
            (text, parameters) => { CancelPointsResponseHelper helper = new CancelPointsResponseHelper(); helper.AppendError(text, parameters); return helper.Response.status; },
            (text, parameters) => { ReturnPointsResponseHelper helper = new ReturnPointsResponseHelper(); helper.AppendError(text, parameters); return helper.Response.status; },
        };

        [Theory]
        [MemberData(nameof(ResponseHelpers))]
        public void AnErrorTextFillsOnlyItsPlaceholdersAndMayLackItsSummary(Func<string, Dictionary<string, string>, ServiceStatus> appendError)
        {
            // The {n} placeholder is replaced from the dictionary, giving "Points 500 exceed", and
            // the third segment becomes the summary.
            ServiceStatus status = appendError("7|Points {n} exceed|Invalid", new Dictionary<string, string> { { "n", "500" } });
            Assert.Equal("Points 500 exceed", status.DetailedMessage[0]);
            Assert.Equal("Invalid", status.StatusMessage);

            // With only two segments the code is still parsed (1001) and the detail is kept, but
            // StatusMessage stays null.
            status = appendError("1001|Required field is missing", new Dictionary<string, string>());
            Assert.Equal(1001, status.StatusCode);
            Assert.Equal("Required field is missing", status.DetailedMessage[0]);
            Assert.Null(status.StatusMessage);
        }

        [Fact]
        public void RedeemWithoutARequestIsAProcessFailure()
        {
            // A null request to RedeemPoints is expected to give the process-failure code and this
            // exact detailed message.
            ServiceStatus status = Platform.Call((a, d) => a.RedeemPoints(d), null).status;
            Assert.Equal(Platform.Code(ErrorFields.PROCESS_FAILURE), status.StatusCode);
            Assert.Equal("Processing the call to NORLETEC failed (2001): ProcessingError", status.DetailedMessage[0]);
        }

        [Fact]
        public void AServiceThatCannotBeReachedIsASubsystemException()
        {
            // "100200" passes validation, so the adapter goes on to call the service, and the test
            // expects the subsystem-exception code when nothing answers at the configured address.
            ServiceStatus status = Platform.Call((a, d) => a.AccountInfo(d), new ParticipantIdentity { accountIdentifier = "100200" }).status;
            Assert.Equal(Platform.Code(ErrorFields.SUBSYTEM_EXCEPTION), status.StatusCode);
        }
    }
}
