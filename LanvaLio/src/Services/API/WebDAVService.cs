using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
	/// <inheritdoc />
	internal sealed class WebDAVService: IWebDAVService
	{

		/// <summary>
		/// Every call goes through this connection, which supplies the database code.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pConnection"></param>
		public WebDAVService(IConnection pConnection)
		{
			connection = pConnection;
		}

		/// <inheritdoc />
		public MDatabaseWebDAVOptions LoadConfiguration()
		{
			// Load and save share one path; GET reads the options and PUT replaces them.
			return connection.SendGet<MDatabaseWebDAVOptions>("/database/code({database})/webdav/configuration", new string [] {}, new IMessage[] {}, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MDatabaseWebDAVOptions> LoadConfigurationAsync()
		{
			return connection.SendGetAsync<MDatabaseWebDAVOptions>("/database/code({database})/webdav/configuration", new string [] {}, new IMessage[] {}, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public void SaveConfiguration(MDatabaseWebDAVOptions pWebdavConfiguration)
		{
			// The whole options object is sent by PUT.
			connection.SendPut<object>("/database/code({database})/webdav/configuration", new string [] {}, new IMessage[] {}, pWebdavConfiguration);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task SaveConfigurationAsync(MDatabaseWebDAVOptions pWebdavConfiguration)
		{
			return connection.SendPutAsync<object>("/database/code({database})/webdav/configuration", new string [] {}, new IMessage[] {}, pWebdavConfiguration);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MBool ValidateWebDAVCompatibility()
		{
			// A bodiless POST whose only reply is a boolean from the server.
			return connection.SendPost<MBool>("/database/code({database})/webdav/compatibility", new string [] {}, new IMessage[] {}, null);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MBool> ValidateWebDAVCompatibilityAsync()
		{
			return connection.SendPostAsync<MBool>("/database/code({database})/webdav/compatibility", new string [] {}, new IMessage[] {}, null);
			// "code({database})": database code (of MCode)
		}

	}
}
