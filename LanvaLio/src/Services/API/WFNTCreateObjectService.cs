using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
	/// <inheritdoc />
	internal sealed class WFNTCreateObjectService: IWFNTCreateObjectService
	{

		/// <summary>
		/// The connection supplies the database code for each report path.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pConnection"></param>
		public WFNTCreateObjectService(IConnection pConnection)
		{
			connection = pConnection;
		}

		/// <inheritdoc />
		public MWFEventLogDetailCreateObject Report(MCode pTaskId, MCode pObjectId)
		{
			// The task code goes into the path, while the created object's code travels as the
			// request body.
			return connection.SendPost<MWFEventLogDetailCreateObject>("/database/code({database})/wfntcreateobject/code({taskId})/report", new [] { "taskId" }, new IMessage[] { pTaskId }, pObjectId);
			// "code({database})": database code (of MCode)
			// "code({taskId})": Accepted task's code (of MCode)
		}

		/// <inheritdoc />
		public Task<MWFEventLogDetailCreateObject> ReportAsync(MCode pTaskId, MCode pObjectId)
		{
			return connection.SendPostAsync<MWFEventLogDetailCreateObject>("/database/code({database})/wfntcreateobject/code({taskId})/report", new [] { "taskId" }, new IMessage[] { pTaskId }, pObjectId);
			// "code({database})": database code (of MCode)
			// "code({taskId})": Accepted task's code (of MCode)
		}

	}
}
