// Stand-in for the platform's error texts. Each is "code|detail|summary"; the detail's
// placeholders in braces are filled by the caller. The real platform can't be had here.
namespace MarsFramework
{
    /// <summary>
    /// The platform's coded error texts.
    /// </summary>
    public static class ErrorFields
    {
        public const string SUCCESS = "0|The request succeeded|Success";

        public const string MISSING_REQUIRED_FIELD = "1001|Required field {RequiredFieldName} is missing|Missing required field";

        public const string INVALID_DATA_TYPE = "1002|Field {RequiredFieldName} has an invalid data type|Invalid data type";

        public const string INVALID_INTEGER = "1003|Field {RequiredFieldName} is not a valid integer|Invalid integer";

        public const string INVALID_DECIMAL = "1004|Field {RequiredFieldName} is not a valid decimal|Invalid decimal";

        public const string NOT_IMPLEMENTED = "1005|The points bank does not support this operation|Not implemented";

        public const string PROCESS_FAILURE = "2001|Processing the call to {ExternalServiceCallName} failed ({ErrorCode}): {ErrorDescription}|Process failure";

        public const string TIMEOUT = "3001|The points bank did not answer in time|Timeout";

        public const string SUBSYTEM_EXCEPTION = "3002|The points bank could not be reached|Subsystem exception";

        public const string PARTICIPANT_ERROR = "4001|The participant is not known to the points bank|Participant error";

        public const string PAYMENT_ERROR = "4002|The points bank refused the payment|Payment error";

        public const string PAYMENT_POINTS_ERROR = "4003|The participant has too few points|Payment points error";

        public const string FAILOVER_SUCCESS = "4004|The request succeeded on the failover system|Failover success";

        public const string UNKNOWN_ERROR = "4999|The points bank answered with an unknown error|Unknown error";
    }
}
