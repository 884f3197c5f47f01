/*
 * Session contract for connecting to a company file and exchanging qbXML messages. It covers
 * opening and closing a connection, beginning and ending a session, and creating and sending
 * message-set and subscription requests. It also converts qbXML text into request, response and
 * event objects, and holds error recovery state. It extends IDisposable, so holders should dispose
 * it.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBSessionManager : IDisposable
	{
		ENConnectionType ConnectionType
		{
			get; 
		}

		/// <summary>
		/// Settable flag that pairs with ErrorRecoveryID, ClearErrorRecovery, IsErrorRecoveryInfo
		/// and GetErrorRecoveryStatus below.
		/// </summary>
		bool EnableErrorRecovery
		{
			get; 
			set; 
		}

		IQBGUIDType ErrorRecoveryID
		{
			get; 
		}

		IQBAuthPreferences QBAuthPreferences
		{
			get; 
		}

		string[] QBXMLVersionsForSession
		{
			get;
		}

		string[] QBXMLVersionsForSubscription
		{
			get;
		}

		/// <summary>
		/// Settable flag that pairs with GetSavedMsgSetRequest, which hands back an IMsgSetRequest.
		/// </summary>
		bool SaveAllMsgSetRequestInfo
		{
			get; 
			set; 
		}

		void BeginSession(string qbFile, ENOpenMode openMode);

		void ClearErrorRecovery();

		void CloseConnection();

		void CommunicateOutOfProcess(bool useOutOfProc);

		/// <summary>
		/// Same bool switch as CommunicateOutOfProcess, with an extra CLSID string argument.
		/// </summary>
		void CommunicateOutOfProcessEx(bool useOutOfProc, string outOfProcCLSID);

		/// <summary>
		/// Requests are built with a country string and a qbXML major and minor version passed as
		/// Int16, whereas subscription requests take only the version pair.
		/// </summary>
		IMsgSetRequest CreateMsgSetRequest(string Country, Int16 qbXMLMajorVersion, Int16 qbXMLMinorVersion);

		ISubscriptionMsgSetRequest CreateSubscriptionMsgSetRequest(Int16 qbXMLMajorVersion, Int16 qbXMLMinorVersion);

		/// <summary>
		/// Takes any IMsgSetRequest, such as one from CreateMsgSetRequest or ToMsgSetRequest; the
		/// FromXMLString variant takes raw qbXML text instead.
		/// </summary>
		IMsgSetResponse DoRequests(IMsgSetRequest request);

		IMsgSetResponse DoRequestsFromXMLString(string qbXMLRequest);

		ISubscriptionMsgSetResponse DoSubscriptionRequests(ISubscriptionMsgSetRequest request);

		ISubscriptionMsgSetResponse DoSubscriptionRequestsFromXMLString(string qbXMLSubscriptionRequest);

		void EndSession();

		string GetCurrentCompanyFileName();

		IMsgSetResponse GetErrorRecoveryStatus();

		IMsgSetRequest GetSavedMsgSetRequest();

		/// <summary>
		/// Returns version details only through four out parameters, with no return value.
		/// </summary>
		void GetVersion(out Int16 MajorVersion, out Int16 MinorVersion, out ENReleaseLevel releaseLevel, out Int16 releaseNumber);

		bool IsErrorRecoveryInfo();

		void OpenConnection(string AppID, string AppName);

		/// <summary>
		/// Same as OpenConnection, with an explicit ENConnectionType argument.
		/// </summary>
		void OpenConnection2(string AppID, string AppName, ENConnectionType connType);

		/// <summary>
		/// Converters from qbXML strings: the event, response and subscription forms need the
		/// version pair, the response form also needs a country, and ToMsgSetRequest takes only the
		/// string.
		/// </summary>
		IEventsMsgSet ToEventsMsgSet(string qbXMLEventsResponse, Int16 qbXMLMajorVersion, Int16 qbXMLMinorVersion);

		IMsgSetRequest ToMsgSetRequest(string qbXMLRequest);

		IMsgSetResponse ToMsgSetResponse(string qbXMLResponse, string Country, Int16 qbXMLMajorVersion, Int16 qbXMLMinorVersion);

		ISubscriptionMsgSetResponse ToSubscriptionMsgSetResponse(string qbXMLSubscriptionResponse, Int16 qbXMLMajorVersion, Int16 qbXMLMinorVersion);

	}
}
