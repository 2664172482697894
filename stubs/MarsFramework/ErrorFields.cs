// Stand-in for the host framework's error catalogue (MarsFramework). The host keeps one text per
// error as "code|detail|status"; the detail may hold {placeholders} that the caller fills.
namespace MarsFramework
{
    public static class ErrorFields
    {
        public const string SUCCESS = "0|The request completed successfully.|Success";
        public const string MISSING_REQUIRED_FIELD = "1001|The required field {RequiredFieldName} is missing.|Missing Required Field";
        public const string PARTICIPANT_ERROR = "1002|The participant is unknown or not valid.|Participant Error";
        public const string PAYMENT_POINTS_ERROR = "1003|The points payment could not be made.|Payment Points Error";
        public const string TIMEOUT = "2001|The external service did not answer in time.|Timeout";
        public const string SUBSYTEM_EXCEPTION = "2002|The external service could not be reached.|Subsystem Exception";
        public const string PROCESS_FAILURE = "2003|The call to {ExternalServiceCallName} failed with error {ErrorCode}: {ErrorDescription}.|Process Failure";
        public const string PROCESS_OFFLINE = "3001|The request will be processed offline.|Process Offline";
        public const string NOT_IMPLEMENTED = "3002|The operation is not implemented.|Not Implemented";
        public const string UNKNOWN_ERROR = "9999|An unknown error occurred.|Unknown Error";
    }
}
