namespace DrareNo
{
    /// <summary>
    /// One code list for the host and every connector. The connectors were written against
    /// different eras of the list; names that mean the same thing share one value.
    /// </summary>
    public enum ErrorCode
    {
        NONE = 0, ErrorOK = NONE, NoError = NONE,
        Unknown, E_UNEXPECTED = Unknown, APISDK_EX_UNEXPECTED_ERROR = Unknown,
        InternalError, Internal = InternalError, E_INTERNALERROR = InternalError,
        Config, ERRPARSE_CONFIG_INVALID = Config, SVRCTRL_EX_MISSING_CONFIG = Config,
        InvalidFormat, Format = InvalidFormat, APISDK_EX_INVALID_FORMAT = InvalidFormat, E_INVALIDARGFORMAT = InvalidFormat,
        AccessDenied, APISDK_EX_ACCESS_DENIED = AccessDenied, LoginFailed = AccessDenied,
        WrapperConnectError, APISDK_EX_INVALID_CONNECTION = WrapperConnectError,
        ExternalError, APISDK_EX_EXTERNAL_ERROR = ExternalError,
        FileAlreadyExists, FileExists = FileAlreadyExists, E_ALREADYEXIST = FileAlreadyExists,
        NotSupported, ApiNotImplemented = NotSupported,
        InvalidArgument, E_INVALIDARG = InvalidArgument, E_INVALIDPARAM = InvalidArgument, E_INVALIDVALUE = InvalidArgument,
        InvalidExpression,
        InvalidObjectType,
        APISDK_EX_INVALID_DATABASE,
        APISDK_EX_INVALID_URL,
        SVRCTRL_EX_INVALID_SEQUENCE,
        TokenError
    }

    /// <summary>
    /// Error is also known to the host as ErrorMessage.
    /// </summary>
    public enum ErrorLevel
    {
        Info, Note, Error, ErrorMessage = Error
    }

    /// <summary>
    /// The last message a configuration logged with a code, as the host reads it back.
    /// </summary>
    public class ErrorMessage
    {
        public ErrorCode Code { get; set; }
        public ErrorLevel Level { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
