using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
	/// <inheritdoc />
	internal sealed class WFNTDispatchService: IWFNTDispatchService
	{

		/// <summary>
		/// The connection supplies the database code for each report path.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pConnection"></param>
		public WFNTDispatchService(IConnection pConnection)
		{
			connection = pConnection;
		}

		/// <inheritdoc />
		public MWFEventLogDetailDispatch Report(MCode pNodeTokenId, MWFTaskDispatch pData)
		{
			// The node token code fills the path placeholder, and the dispatch details travel as
			// the body.
			return connection.SendPost<MWFEventLogDetailDispatch>("/database/code({database})/wfntdispatch/code({nodeTokenId})/report", new [] { "nodeTokenId" }, new IMessage[] { pNodeTokenId }, pData);
			// "code({database})": database code (of MCode)
			// "code({nodeTokenId})": Node token's code used (of MCode)
		}

		/// <inheritdoc />
		public Task<MWFEventLogDetailDispatch> ReportAsync(MCode pNodeTokenId, MWFTaskDispatch pData)
		{
			return connection.SendPostAsync<MWFEventLogDetailDispatch>("/database/code({database})/wfntdispatch/code({nodeTokenId})/report", new [] { "nodeTokenId" }, new IMessage[] { pNodeTokenId }, pData);
			// "code({database})": database code (of MCode)
			// "code({nodeTokenId})": Node token's code used (of MCode)
		}

	}
}
