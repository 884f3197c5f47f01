/*
 * Wraps a QBXMLRP2 request processor to open a connection, begin a session on a company file, send
 * qbXML text, and shut everything down. BeginSession stores the returned session ticket in _ticket
 * and copies it into the auth preferences. Every request, file-name query and EndSession passes
 * that ticket back to the processor. Calls must run in this order: connect, begin a session, send
 * requests, end the session, close the connection. Close performs the last two steps on Dispose
 * and at process exit. Each reply becomes a MsgSetResponse, and failed requests can be logged
 * along with SDK log output.
 */
using System;
using System.Linq;
using Ability.QbfcNet.QbfcNet13.Helpers;
using Interop.QBXMLRP2;
using Activator = System.Activator;
using Type = System.Type;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Manages the QuickBooks SDK session.<br/>
    /// https://developer-static.intuit.com/qbSDK-current/doc/HTML/InClassSDK/ATG_Version2.9/QBXMLRPPG013_R1JV3M.htm<br/>
    /// https://developer.intuit.com/app/developer/qbdesktop/docs/api-reference/qbfc/qbsessionmanager
    /// <para />
    /// After creating an instance of this class, either immediately call <see cref="OpenConnection(string,string)"/> to open
    /// an existing own or a new company file. Or you have to call <see cref="OpenConnection2"/> and <see cref="BeginSession"/>. 
    /// </summary>
    public class QBSessionManager : IQBSessionManager
    {
        /// <summary>
        /// Read on every DoRequestsFromXMLString call, so a change applies from the next request
        /// on.
        /// </summary>
        public QbfcConfiguration Configuration { get; } = new QbfcConfiguration();
        public bool LogErrors { get; set; } = true;

        /// <summary>
        /// Bound to the processor's AuthPreferences object. BeginSession and EndSession keep its
        /// Ticket in step with _ticket.
        /// </summary>
        private readonly QBAuthPreferences _authPreferences;
        /// <summary>
        /// One processor instance serves every call made on this manager.
        /// </summary>
        private readonly RequestProcessor2 _requestProcessor;
        /// <summary>
        /// Null before BeginSession and after a successful EndSession. It is passed to
        /// ProcessRequest, GetCurrentCompanyFileName and EndSession.
        /// </summary>
        private string _ticket;

        public QBSessionManager()
        {
            // The handler keeps a reference to this instance, so Close runs at process exit
            // whether or not Dispose was called.
            AppDomain.CurrentDomain.ProcessExit += (sender, args) => this.Close();
            _requestProcessor = new RequestProcessor2Class();
            _authPreferences = new QBAuthPreferences { AuthPreferences = _requestProcessor.AuthPreferences }; 
        }

        /// <summary>
        /// Opens a connection with an empty application ID and begins a session in one step, so the
        /// instance is ready for DoRequests on return. The personal-data and unattended-mode
        /// preferences are applied before the connection opens. A failure from the processor
        /// propagates out of the constructor.
        /// </summary>
        public QBSessionManager(
            string qbwFile,
            string appName = "QBFC.NET",
            ENConnectionType connectionType = ENConnectionType.ctLocalQBD,
            ENOpenMode openMode = ENOpenMode.omDontCare,
            ENPersonalDataPrefType personalDataPref = ENPersonalDataPrefType.pdptOptional,
            ENUnattendedModePrefType unattendedModePref = ENUnattendedModePrefType.umptOptional)
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, args) => this.Close();

            _requestProcessor = new RequestProcessor2Class();
            _authPreferences = new QBAuthPreferences { AuthPreferences = _requestProcessor.AuthPreferences};
            _authPreferences.PutPersonalDataPref(personalDataPref);
            _authPreferences.PutUnattendedModePref(unattendedModePref);

            OpenConnection2(string.Empty, appName, connectionType);
            BeginSession(qbwFile, openMode);
        }

        public ENConnectionType ConnectionType { get; private set; }
        public bool EnableErrorRecovery { get; set; }
        public IQBGUIDType ErrorRecoveryID { get; private set; }
        public IQBAuthPreferences QBAuthPreferences => _authPreferences;
        public string[] QBXMLVersionsForSession { get; private set; }
        public string[] QBXMLVersionsForSubscription { get; private set; }

        /// <summary>
        /// Setting this on causes all message sets sent via <see cref="DoRequests(IMsgSetRequest)"/> and <see cref="DoSubscriptionRequests"/> to be saved.
        /// You can retrieve the saved requests by calling <see cref="GetSavedMsgSetRequest"/>.
        /// These methods can be used in conjunction with the error recovery mechanism of QBSDK.<br />
        /// https://developer-static.intuit.com/qbSDK-current/doc/HTML/InClassSDK/ATG_Version2.9/QBXMLRPPG013_R1JV3M.htm#Error_recovery
        /// </summary>
        public bool SaveAllMsgSetRequestInfo { get; set; }

        /// <summary>
        /// Maps the SDK open mode onto the processor's file mode, then begins a session on qbFile
        /// and stores the returned ticket. A connection must already be open. An undefined enum
        /// value throws before the processor is called.
        /// </summary>
        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            var mode = QBFileMode.qbFileOpenDoNotCare;
            switch (openMode)
            {
                case ENOpenMode.omSingleUser:
                    mode = QBFileMode.qbFileOpenSingleUser;
                    break;
                case ENOpenMode.omMultiUser:
                    mode = QBFileMode.qbFileOpenMultiUser;
                    break;
                case ENOpenMode.omDontCare:
                    mode = QBFileMode.qbFileOpenDoNotCare;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(openMode), openMode, null);
            }
            _ticket = _requestProcessor.BeginSession(qbFile, mode);

            // _authPreferences is still set from the constructor, we've only added the Ticket for this session
            _authPreferences.Ticket = _ticket;
        }

        public void ClearErrorRecovery()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Close calls this after EndSession.
        /// </summary>
        public void CloseConnection()
        {
            _requestProcessor.CloseConnection();
        }

        public void CommunicateOutOfProcess(bool useOutOfProc)
        {
            throw new NotImplementedException();
        }

        public void CommunicateOutOfProcessEx(bool useOutOfProc, string outOfProcCLSID)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only builds the request object; nothing is sent until DoRequests.
        /// </summary>
        public IMsgSetRequest CreateMsgSetRequest(string Country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            return new MsgSetRequest(Country, qbXMLMajorVersion, qbXMLMinorVersion);
        }

        public ISubscriptionMsgSetRequest CreateSubscriptionMsgSetRequest(short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serializes the message set to qbXML text and sends it through DoRequestsFromXMLString,
        /// so it shares that method's logging and exception handling.
        /// </summary>
        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            return DoRequestsFromXMLString(request.ToXMLString());
        }

        /// <summary>
        /// Sends qbXML text on the current ticket and parses the reply. A reply with no
        /// Error-severity status is returned as is, and so is any reply when LogErrors is off.
        /// Otherwise the reply is logged with the request and the SDK log text, and that text is
        /// also stored on the response. On an exception, the request, the response and possibly the
        /// SDK log are attached to Data and the exception is rethrown.
        /// </summary>
        public IMsgSetResponse DoRequestsFromXMLString(string qbXMLRequest)
        {
            string response = null;
            try
            {
                // A checkpoint is set before the call, and a later failure reads the SDK log from
                // this checkpoint on.
                if (Configuration.IncludeQbSdkLogOutput)
                {
                    Logger.QbSdkLogCheckpoint();
                }

                response = _requestProcessor.ProcessRequest(_ticket, qbXMLRequest);

                var msgSetResponse = new MsgSetResponse(response);

                // All is true for an empty ResponseList, so a reply with no responses counts as
                // error-free. Statuses such as Info and Warn return at once, while a single Error
                // among several triggers logging.
                if (!Configuration.LogErrors || msgSetResponse.ResponseList.All(r => r.StatusSeverity != "Error"))
                {
                    return msgSetResponse;
                }

                var qbSdkLog = Configuration.IncludeQbSdkLogOutput ? Logger.QbSdkLogGetSinceCheckpoint() : "Not enabled";

                Logger.LogError(qbXMLRequest, response, "Errors in QBXML Response", qbSdkLog);

                msgSetResponse.QbSdkLogError = qbSdkLog;

                return msgSetResponse;
            }
            catch (Exception e)
            {
                // response is still null if ProcessRequest itself threw. It holds the raw reply if
                // parsing into MsgSetResponse failed.
                e.Data.Add("qbXMLRequest", qbXMLRequest);
                e.Data.Add("qbXMLResponse", response);

                // With logging off, the exception is rethrown with only the request and response
                // attached.
                if (!Configuration.LogErrors)
                {
                    throw;
                }

                var qbSdkLog = Configuration.IncludeQbSdkLogOutput ? Logger.QbSdkLogGetSinceCheckpoint() : "Not enabled";

                e.Data.Add("qbsdklog", qbSdkLog);

                Logger.LogError(qbXMLRequest, response, e.ToString(), qbSdkLog);

                throw;
            }
        }

        public ISubscriptionMsgSetResponse DoSubscriptionRequests(ISubscriptionMsgSetRequest request)
        {
            throw new NotImplementedException();
        }

        public ISubscriptionMsgSetResponse DoSubscriptionRequestsFromXMLString(string qbXMLSubscriptionRequest)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ends the session for the stored ticket, then clears the ticket both here and in the auth
        /// preferences. If the processor throws, the ticket is left as it was.
        /// </summary>
        public void EndSession()
        {
            _requestProcessor.EndSession(_ticket);
            _ticket = null;
            _authPreferences.Ticket = _ticket;
        }

        /// <summary>
        /// Passes the stored ticket, which is null outside a session.
        /// </summary>
        public string GetCurrentCompanyFileName()
        {
            return _requestProcessor.GetCurrentCompanyFileName(_ticket);
        }

        public IMsgSetResponse GetErrorRecoveryStatus()
        {
            throw new NotImplementedException();
        }

        public IMsgSetRequest GetSavedMsgSetRequest()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the processor's version numbers and maps its release level onto the SDK enum. An
        /// unmapped level throws ArgumentOutOfRangeException.
        /// </summary>
        public void GetVersion(out short MajorVersion, out short MinorVersion, out ENReleaseLevel releaseLevel, out short releaseNumber)
        {
            MajorVersion = _requestProcessor.MajorVersion;
            MinorVersion = _requestProcessor.MinorVersion;
            releaseNumber = _requestProcessor.ReleaseNumber;

            switch (_requestProcessor.ReleaseLevel)
            {
                case QBXMLRPReleaseLevel.preAlpha:
                    releaseLevel = ENReleaseLevel.rlPreAlpha;
                    break;
                case QBXMLRPReleaseLevel.alpha:
                    releaseLevel = ENReleaseLevel.rlAlpha;
                    break;
                case QBXMLRPReleaseLevel.beta:
                    releaseLevel = ENReleaseLevel.rlBeta;
                    break;
                case QBXMLRPReleaseLevel.release:
                    releaseLevel = ENReleaseLevel.rlRelease;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public bool IsErrorRecoveryInfo()
        {
            throw new NotImplementedException();
        }

        public void OpenConnection(string AppID, string AppName)
        {
            _requestProcessor.OpenConnection(AppID, AppName);
        }

        /// <summary>
        /// Stores connType first, so ConnectionType holds the requested value even if mapping or
        /// opening then fails. OpenConnection leaves it untouched. Each SDK connection type maps
        /// one-to-one onto the processor's type, and an undefined value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void OpenConnection2(string AppID, string AppName, ENConnectionType connType)
        {
            ConnectionType = connType;

            var connection = QBXMLRPConnectionType.localQBD;
            switch (connType)
            {
                case ENConnectionType.ctUnknown:
                    connection = QBXMLRPConnectionType.unknown;
                    break;
                case ENConnectionType.ctLocalQBD:
                    connection = QBXMLRPConnectionType.localQBD;
                    break;
                case ENConnectionType.ctRemoteQBD:
                    connection = QBXMLRPConnectionType.remoteQBD;
                    break;
                case ENConnectionType.ctLocalQBDLaunchUI:
                    connection = QBXMLRPConnectionType.localQBDLaunchUI;
                    break;
                case ENConnectionType.ctRemoteQBOE:
                    connection = QBXMLRPConnectionType.remoteQBOE;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(connType), connType, null);
            }
            _requestProcessor.OpenConnection2(AppID, AppName, connection);
        }

        public IEventsMsgSet ToEventsMsgSet(string qbXMLEventsResponse, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            throw new NotImplementedException();
        }

        public IMsgSetRequest ToMsgSetRequest(string qbXMLRequest)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Parses reply text with the same MsgSetResponse constructor that DoRequestsFromXMLString
        /// uses, without any logging.
        /// </summary>
        public IMsgSetResponse ToMsgSetResponse(string qbXMLResponse, string Country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            return new MsgSetResponse(qbXMLResponse);
        }

        public ISubscriptionMsgSetResponse ToSubscriptionMsgSetResponse(string qbXMLSubscriptionResponse, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Best-effort shutdown. Each step's exception is swallowed, so a failed EndSession does
        /// not prevent CloseConnection.
        /// </summary>
        private void Close()
        {
            try
            {
                EndSession();
            }
            catch
            {
                // do nothing
            }
            try
            {
                CloseConnection();
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Runs the same cleanup as process exit. Because Close swallows failures, disposing works
        /// with or without an open session.
        /// </summary>
        public void Dispose()
        {
            Close();
        }
    }
}
