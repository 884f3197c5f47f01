using System.Threading.Tasks;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Thin wrapper over the thumbnail definition endpoints. It follows the same sync/async pairing
    /// and route layout as the other services.
    /// </summary>
    internal sealed class ThumbnailSettingsService : IThumbnailSettingsService, IService
    {
				private readonly IConnection connection;

				public ThumbnailSettingsService(IConnection pConnection)
				{
						connection = pConnection;
				}

				#region Create thumbnail definition

				/// <summary>
				/// Creates new thumbnail definition
				/// </summary>
				/// <param name="pThumbnail">Thumbnail definition</param>
				/// <returns>Code of newly created thumbnail definition</returns>
				public MCode Create(MThumbnailSettingsCreateData pThumbnail)
				{
						const string operation = "/database/code({database})/thumbnailsettings";
						var queryParams = new IMessage[0];
						// The reply is read as the code of the new definition, which is what Load,
						// Update and Delete take.
						return connection.SendPost<MCode>(operation, new string[0], queryParams, pThumbnail);
				}

				/// <summary>
				/// Creates new thumbnail definition
				/// </summary>
				/// <param name="pThumbnail">Thumbnail definition</param>
				/// <returns>Code of newly created thumbnail definition</returns>
				public Task<MCode> CreateAsync(MThumbnailSettingsCreateData pThumbnail)
				{
						const string operation = "/database/code({database})/thumbnailsettings";
						var queryParams = new IMessage[0];
						return connection.SendPostAsync<MCode>(operation, new string[0], queryParams, pThumbnail);
				}
				#endregion

				#region Count thumbnail settings

				/// <summary>
				/// Counts thumbnail settings
				/// </summary>
				/// <param name="pSearchCriteria">Search criteria</param>
				/// <returns>Number of thumbnail settings found</returns>
				public MInteger Count(MThumbnailSettingsSearchCriteria pSearchCriteria)
				{
						const string operation = "/database/code({database})/thumbnailsettings";
						// The first query value is the response format. Here the query name is
						// "searchCriteria", not "criteria" as in the other services, so the name
						// must match this endpoint.
						var queryParams = new IMessage[] { new MCode("count"), pSearchCriteria  };
						return connection.SendGet<MInteger>(operation, new string[0], new IMessage[0], new [] { "format", "searchCriteria" }, queryParams);
				}

				/// <summary>
				/// Counts thumbnail settings
				/// </summary>
				/// <param name="pSearchCriteria">Search criteria</param>
				/// <returns>Number of thumbnail settings found</returns>
				public Task<MInteger> CountAsync(MThumbnailSettingsSearchCriteria pSearchCriteria)
				{
						const string operation = "/database/code({database})/thumbnailsettings";
						var queryParams = new IMessage[] { new MCode("count"), pSearchCriteria  };
						return connection.SendGetAsync<MInteger>(operation, new string[0], new IMessage[0], new [] { "format", "searchCriteria" }, queryParams);
				}
				#endregion

				#region Search thumbnail settings

				/// <summary>
				/// Searches thumbnail settings
				/// </summary>
				/// <param name="pSearchCriteria">Search criteria</param>
				/// <returns>Information on thumbnail settings</returns>
				public IList<MThumbnailSettingsInfo> Search(MThumbnailSettingsSearchCriteria pSearchCriteria)
				{
						const string operation = "/database/code({database})/thumbnailsettings";
						// "info" must agree with the MThumbnailSettingsInfo element type
						// requested.
						var queryParams = new IMessage[] { new MCode("info"), pSearchCriteria  };
						return connection.SendGet<IList<MThumbnailSettingsInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "searchCriteria" }, queryParams);
				}

				/// <summary>
				/// Searches thumbnail settings
				/// </summary>
				/// <param name="pSearchCriteria">Search criteria</param>
				/// <returns>Information on thumbnail settings</returns>
				public Task<IList<MThumbnailSettingsInfo>> SearchAsync(MThumbnailSettingsSearchCriteria pSearchCriteria)
				{
						const string operation = "/database/code({database})/thumbnailsettings";
						var queryParams = new IMessage[] { new MCode("info"), pSearchCriteria  };
						return connection.SendGetAsync<IList<MThumbnailSettingsInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "searchCriteria" }, queryParams);
				}
				#endregion

				#region Get thumbnail definition

				/// <summary>
				/// Loads thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				/// <returns>Information about a thumbnail definition</returns>
				public MThumbnailSettingsInfo Load(MCode pThumbnailsettings)
				{
						// The placeholder {thumbnailsettings} must match the path name
						// "thumbnailsettings" exactly for binding to work.
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						var bodyParams = new IMessage[0];
						return connection.SendGet<MThumbnailSettingsInfo>(operation, new [] { "thumbnailsettings" }, queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Loads thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				/// <returns>Information about a thumbnail definition</returns>
				public Task<MThumbnailSettingsInfo> LoadAsync(MCode pThumbnailsettings)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<MThumbnailSettingsInfo>(operation, new [] { "thumbnailsettings" }, queryParams, new string[0], bodyParams);
				}
				#endregion

				#region Update thumbnail definition

				/// <summary>
				/// Updates a thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				/// <param name="pThumbnail">New definition</param>
				public void Update(MCode pThumbnailsettings, MThumbnailSettingsData pThumbnail)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						// Updates are sent with POST on the item route.
						connection.SendPost<object>(operation, new [] { "thumbnailsettings" }, queryParams, pThumbnail);
				}

				/// <summary>
				/// Updates a thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				/// <param name="pThumbnail">New definition</param>
				public Task UpdateAsync(MCode pThumbnailsettings, MThumbnailSettingsData pThumbnail)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						return connection.SendPostAsync<object>(operation, new [] { "thumbnailsettings" }, queryParams, pThumbnail);
				}
				#endregion

				#region Desactivate thumbnail definition

				/// <summary>
				/// Desactivates thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				public void Desactivate(MCode pThumbnailsettings)
				{
						// Action route. It sends no body and is undone by the reactivate route.
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})/desactivate";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						connection.SendPost<object>(operation, new [] { "thumbnailsettings" }, queryParams, null);
				}

				/// <summary>
				/// Desactivates thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				public Task DesactivateAsync(MCode pThumbnailsettings)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})/desactivate";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						return connection.SendPostAsync<object>(operation, new [] { "thumbnailsettings" }, queryParams, null);
				}
				#endregion

				#region Reactivate thumbnail definition

				/// <summary>
				/// Reactivates thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				public void Reactivate(MCode pThumbnailsettings)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})/reactivate";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						connection.SendPost<object>(operation, new [] { "thumbnailsettings" }, queryParams, null);
				}

				/// <summary>
				/// Reactivates thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				public Task ReactivateAsync(MCode pThumbnailsettings)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})/reactivate";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						return connection.SendPostAsync<object>(operation, new [] { "thumbnailsettings" }, queryParams, null);
				}
				#endregion

				#region Delete thumbnail definition

				/// <summary>
				/// Deletes thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				public void Delete(MCode pThumbnailsettings)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						// Permanent removal, as distinct from the desactivate action.
						connection.SendDelete<object>(operation, new [] { "thumbnailsettings" }, queryParams);
				}

				/// <summary>
				/// Deletes thumbnail definition
				/// </summary>
				/// <param name="pThumbnailsettings">Thumbnail definition</param>
				public Task DeleteAsync(MCode pThumbnailsettings)
				{
						const string operation = "/database/code({database})/thumbnailsettings/code({thumbnailsettings})";
						var queryParams = new IMessage[] { pThumbnailsettings  };
						return connection.SendDeleteAsync<object>(operation, new [] { "thumbnailsettings" }, queryParams);
				}
				#endregion

    }
}
