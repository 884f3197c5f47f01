using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Wrapper for the reporting status and refresh-trigger endpoints.
    /// </summary>
    internal sealed class TMSReportingService : ITMSReportingService, IService
    {
				private readonly IConnection connection;

				public TMSReportingService(IConnection pConnection)
				{
						connection = pConnection;
				}

				#region Get TMS Reporting service status

				/// <summary>
				/// Loads TMS Reporting service status
				/// </summary>
				/// <returns>Status of the service</returns>
				public MTMSReportingServiceInfo LoadStatus()
				{
						// Read-only status query with no parameters beyond the connection's
						// database.
						const string operation = "/database/code({database})/tmsreporting/status";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGet<MTMSReportingServiceInfo>(operation, new string[0], queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Loads TMS Reporting service status
				/// </summary>
				/// <returns>Status of the service</returns>
				public Task<MTMSReportingServiceInfo> LoadStatusAsync()
				{
						const string operation = "/database/code({database})/tmsreporting/status";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<MTMSReportingServiceInfo>(operation, new string[0], queryParams, new string[0], bodyParams);
				}
				#endregion

				#region Launch TMS Reporting service

				/// <summary>
				/// Launch TMS Reporting data refresh
				/// </summary>
				/// <param name="pParams">Optional parameters</param>
				public void TriggerReport(MTMSReportingRequest pParams)
				{
						// POST starts a refresh. The reply is discarded, so follow progress with
						// LoadStatus.
						const string operation = "/database/code({database})/tmsreporting/report";
						var queryParams = new IMessage[0];
						// pParams is passed through as the body without any check, and is
						// documented as optional.
						connection.SendPost<object>(operation, new string[0], queryParams, pParams);
				}

				/// <summary>
				/// Launch TMS Reporting data refresh
				/// </summary>
				/// <param name="pParams">Optional parameters</param>
				public Task TriggerReportAsync(MTMSReportingRequest pParams)
				{
						const string operation = "/database/code({database})/tmsreporting/report";
						var queryParams = new IMessage[0];
						return connection.SendPostAsync<object>(operation, new string[0], queryParams, pParams);
				}
				#endregion

    }
}
