using System.Threading.Tasks;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Thin wrapper over the user group endpoints. It uses the same sync/async pairing and route
    /// layout as the other services.
    /// </summary>
    internal sealed class UserGroupService : IUserGroupService, IService
    {
				private readonly IConnection connection;

				public UserGroupService(IConnection pConnection)
				{
						connection = pConnection;
				}

				#region Create user group

				/// <summary>
				/// Create a new user group
				/// </summary>
				/// <param name="pDefinition">Definition of the user group to create</param>
				/// <returns>Code of the created user group</returns>
				public MCode Create(MUserGroupCreateData pDefinition)
				{
						const string operation = "/database/code({database})/usergroup";
						var queryParams = new IMessage[0];
						// The reply is read as the code of the new group.
						return connection.SendPost<MCode>(operation, new string[0], queryParams, pDefinition);
				}

				/// <summary>
				/// Create a new user group
				/// </summary>
				/// <param name="pDefinition">Definition of the user group to create</param>
				/// <returns>Code of the created user group</returns>
				public Task<MCode> CreateAsync(MUserGroupCreateData pDefinition)
				{
						const string operation = "/database/code({database})/usergroup";
						var queryParams = new IMessage[0];
						return connection.SendPostAsync<MCode>(operation, new string[0], queryParams, pDefinition);
				}
				#endregion

				#region Count user group

				/// <summary>
				/// Count user groups
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Number of user groups found</returns>
				public MInteger Count(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						// "count" makes the shared collection route return a number. The criteria
						// are sent under the query name "criteria".
						var queryParams = new IMessage[] { new MCode("count"), pCriteria  };
						return connection.SendGet<MInteger>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Count user groups
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Number of user groups found</returns>
				public Task<MInteger> CountAsync(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						var queryParams = new IMessage[] { new MCode("count"), pCriteria  };
						return connection.SendGetAsync<MInteger>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}
				#endregion

				#region Search user group

				/// <summary>
				/// Search for user groups (code mode)
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Codes of user groups found</returns>
				public IList<MCode> SearchCode(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						// "code" asks for codes only, the lightest of the search formats. It must
						// agree with the IList<MCode> type argument.
						var queryParams = new IMessage[] { new MCode("code"), pCriteria  };
						return connection.SendGet<IList<MCode>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Search for user groups (code mode)
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Codes of user groups found</returns>
				public Task<IList<MCode>> SearchCodeAsync(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						var queryParams = new IMessage[] { new MCode("code"), pCriteria  };
						return connection.SendGetAsync<IList<MCode>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Search for user groups (short info mode)
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched user groups</returns>
				public IList<MUserGroupShortInfo> SearchShortInfo(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						// "shortinfo" must agree with the MUserGroupShortInfo element type.
						var queryParams = new IMessage[] { new MCode("shortinfo"), pCriteria  };
						return connection.SendGet<IList<MUserGroupShortInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Search for user groups (short info mode)
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched user groups</returns>
				public Task<IList<MUserGroupShortInfo>> SearchShortInfoAsync(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						var queryParams = new IMessage[] { new MCode("shortinfo"), pCriteria  };
						return connection.SendGetAsync<IList<MUserGroupShortInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Search for user groups
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched user groups</returns>
				public IList<MUserGroupInfo> SearchInfo(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						// "info" returns full records and must agree with MUserGroupInfo.
						var queryParams = new IMessage[] { new MCode("info"), pCriteria  };
						return connection.SendGet<IList<MUserGroupInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Search for user groups
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched user groups</returns>
				public Task<IList<MUserGroupInfo>> SearchInfoAsync(MUserGroupSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/usergroup";
						var queryParams = new IMessage[] { new MCode("info"), pCriteria  };
						return connection.SendGetAsync<IList<MUserGroupInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}
				#endregion

				#region Get user group

				/// <summary>
				/// Load user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				/// <returns>Loaded user group</returns>
				public MUserGroupInfo Load(MCode pUsergroup)
				{
						// {usergroup} is bound from pUsergroup through the "usergroup" path name.
						const string operation = "/database/code({database})/usergroup/code({usergroup})";
						var queryParams = new IMessage[] { pUsergroup  };
						var bodyParams = new IMessage[0];
						return connection.SendGet<MUserGroupInfo>(operation, new [] { "usergroup" }, queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Load user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				/// <returns>Loaded user group</returns>
				public Task<MUserGroupInfo> LoadAsync(MCode pUsergroup)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})";
						var queryParams = new IMessage[] { pUsergroup  };
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<MUserGroupInfo>(operation, new [] { "usergroup" }, queryParams, new string[0], bodyParams);
				}
				#endregion

				#region Update user group

				/// <summary>
				/// Update user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				/// <param name="pData">User group definition</param>
				public void Update(MCode pUsergroup, MUserGroupUpdateData pData)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})";
						var queryParams = new IMessage[] { pUsergroup  };
						// The update is sent with POST. Its body type is MUserGroupUpdateData, a
						// different type from the one used for creation.
						connection.SendPost<object>(operation, new [] { "usergroup" }, queryParams, pData);
				}

				/// <summary>
				/// Update user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				/// <param name="pData">User group definition</param>
				public Task UpdateAsync(MCode pUsergroup, MUserGroupUpdateData pData)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})";
						var queryParams = new IMessage[] { pUsergroup  };
						return connection.SendPostAsync<object>(operation, new [] { "usergroup" }, queryParams, pData);
				}
				#endregion

				#region Desactivate user group

				/// <summary>
				/// Desactivate user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				public void Desactivate(MCode pUsergroup)
				{
						// Action route with no body. Reactivate reverses it.
						const string operation = "/database/code({database})/usergroup/code({usergroup})/desactivate";
						var queryParams = new IMessage[] { pUsergroup  };
						connection.SendPost<object>(operation, new [] { "usergroup" }, queryParams, null);
				}

				/// <summary>
				/// Desactivate user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				public Task DesactivateAsync(MCode pUsergroup)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})/desactivate";
						var queryParams = new IMessage[] { pUsergroup  };
						return connection.SendPostAsync<object>(operation, new [] { "usergroup" }, queryParams, null);
				}
				#endregion

				#region Reactivate user group

				/// <summary>
				/// Reactivate user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				public void Reactivate(MCode pUsergroup)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})/reactivate";
						var queryParams = new IMessage[] { pUsergroup  };
						connection.SendPost<object>(operation, new [] { "usergroup" }, queryParams, null);
				}

				/// <summary>
				/// Reactivate user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				public Task ReactivateAsync(MCode pUsergroup)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})/reactivate";
						var queryParams = new IMessage[] { pUsergroup  };
						return connection.SendPostAsync<object>(operation, new [] { "usergroup" }, queryParams, null);
				}
				#endregion

				#region Delete user group

				/// <summary>
				/// Delete user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				public void Delete(MCode pUsergroup)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})";
						var queryParams = new IMessage[] { pUsergroup  };
						// Permanent removal, as distinct from desactivate.
						connection.SendDelete<object>(operation, new [] { "usergroup" }, queryParams);
				}

				/// <summary>
				/// Delete user group
				/// </summary>
				/// <param name="pUsergroup">User group</param>
				public Task DeleteAsync(MCode pUsergroup)
				{
						const string operation = "/database/code({database})/usergroup/code({usergroup})";
						var queryParams = new IMessage[] { pUsergroup  };
						return connection.SendDeleteAsync<object>(operation, new [] { "usergroup" }, queryParams);
				}
				#endregion

    }
}
