using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
	/// <inheritdoc />
	internal sealed class UserPersonalizationService: IUserPersonalizationService
	{

		/// <summary>
		/// Every call in this service goes through this connection, which fills in the database
		/// code placeholder itself, so no method here passes it.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pConnection"></param>
		public UserPersonalizationService(IConnection pConnection)
		{
			// The connection is stored as given with no null check, so a null connection fails on
			// the first call rather than here.
			connection = pConnection;
		}

		/// <inheritdoc />
		public MCode Create(MUserPersonalizationKeyCreateData pPersonalizationKey)
		{
			// The create payload travels as the request body and no path placeholder is filled, so
			// both name and value arrays stay empty.
			return connection.SendPost<MCode>("/database/code({database})/userpersonalization/create", new string [] {}, new IMessage[] {}, pPersonalizationKey);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MCode> CreateAsync(MUserPersonalizationKeyCreateData pPersonalizationKey)
		{
			return connection.SendPostAsync<MCode>("/database/code({database})/userpersonalization/create", new string [] {}, new IMessage[] {}, pPersonalizationKey);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public IList<MUserPersonalizationKeyInfo> Search(MUserPersonalizationKeySearchCriteria pCriteria)
		{
			// Search is sent as a POST with the criteria in the body rather than as query
			// parameters.
			return connection.SendPost<IList<MUserPersonalizationKeyInfo>>("/database/code({database})/userpersonalization/search", new string [] {}, new IMessage[] {}, pCriteria);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<IList<MUserPersonalizationKeyInfo>> SearchAsync(MUserPersonalizationKeySearchCriteria pCriteria)
		{
			return connection.SendPostAsync<IList<MUserPersonalizationKeyInfo>>("/database/code({database})/userpersonalization/search", new string [] {}, new IMessage[] {}, pCriteria);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MUserPersonalizationKeyInfo Load(MCode pUserpersonalization)
		{
			// The name "userpersonalization" must match the placeholder in the path, and the code
			// at the same index in the message array fills it.
			return connection.SendPost<MUserPersonalizationKeyInfo>("/database/code({database})/userpersonalization/code({userpersonalization})/load", new [] { "userpersonalization" }, new IMessage[] { pUserpersonalization }, null);
			// "code({database})": database code (of MCode)
			// "code({userpersonalization})": Userpersonalization's code used (of MCode)
		}

		/// <inheritdoc />
		public Task<MUserPersonalizationKeyInfo> LoadAsync(MCode pUserpersonalization)
		{
			return connection.SendPostAsync<MUserPersonalizationKeyInfo>("/database/code({database})/userpersonalization/code({userpersonalization})/load", new [] { "userpersonalization" }, new IMessage[] { pUserpersonalization }, null);
			// "code({database})": database code (of MCode)
			// "code({userpersonalization})": Userpersonalization's code used (of MCode)
		}

		/// <inheritdoc />
		public void Update(MCode pUserpersonalization, MUserPersonalizationKeyInfo pData)
		{
			// Update and load share a path prefix; only the missing "/load" suffix and the body
			// make this an update.
			connection.SendPost<object>("/database/code({database})/userpersonalization/code({userpersonalization})", new [] { "userpersonalization" }, new IMessage[] { pUserpersonalization }, pData);
			// "code({database})": database code (of MCode)
			// "code({userpersonalization})": Userpersonalization's code used (of MCode)
		}

		/// <inheritdoc />
		public Task UpdateAsync(MCode pUserpersonalization, MUserPersonalizationKeyInfo pData)
		{
			return connection.SendPostAsync<object>("/database/code({database})/userpersonalization/code({userpersonalization})", new [] { "userpersonalization" }, new IMessage[] { pUserpersonalization }, pData);
			// "code({database})": database code (of MCode)
			// "code({userpersonalization})": Userpersonalization's code used (of MCode)
		}

		/// <inheritdoc />
		public void Delete(MCode pUserpersonalization)
		{
			// Delete here is a POST to a "/delete" path, not an HTTP DELETE as the user service
			// uses.
			connection.SendPost<object>("/database/code({database})/userpersonalization/code({userpersonalization})/delete", new [] { "userpersonalization" }, new IMessage[] { pUserpersonalization }, null);
			// "code({database})": database code (of MCode)
			// "code({userpersonalization})": Userpersonalization's code used (of MCode)
		}

		/// <inheritdoc />
		public Task DeleteAsync(MCode pUserpersonalization)
		{
			return connection.SendPostAsync<object>("/database/code({database})/userpersonalization/code({userpersonalization})/delete", new [] { "userpersonalization" }, new IMessage[] { pUserpersonalization }, null);
			// "code({database})": database code (of MCode)
			// "code({userpersonalization})": Userpersonalization's code used (of MCode)
		}

	}
}
