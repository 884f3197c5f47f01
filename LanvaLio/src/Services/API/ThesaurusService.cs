/*
 * Wraps the server's thesaurus endpoints as paired blocking and Task-returning calls, each
 * building a route template under /database/code({database})/thesaurus and handing it to the
 * shared IConnection together with its parameters. Collection-level calls (create, count, search)
 * address the bare route, while per-thesaurus calls fill the {thesaurus} segment from an MCode. On
 * that per-thesaurus route, the HTTP verb alone separates load, update and delete. Apart from the
 * injected connection the class holds no state, so calls need no particular order. Each Async
 * method mirrors its sync twin argument for argument, so a change to one belongs in the other too.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    internal sealed class ThesaurusService : IThesaurusService, IService
    {
				/// <summary>
				/// Set once by the constructor and never replaced; every request in this class goes
				/// through this connection.
				/// </summary>
				private readonly IConnection connection;

				public ThesaurusService(IConnection pConnection)
				{
						// No null check is made, so a null connection only shows up as a
						// NullReferenceException on the first call.
						connection = pConnection;
				}

				#region Create thesaurus

				/// <summary>
				/// Creates a new thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus to create</param>
				/// <returns>Code of the created thesaurus</returns>
				public MCode Create(MThesaurusCreateData pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus";
						var queryParams = new IMessage[0];
						// The create data travels as the request body; the route has no named
						// segments, so the segment names and values are both empty. The returned
						// MCode is the value that later calls pass in to fill {thesaurus}.
						return connection.SendPost<MCode>(operation, new string[0], queryParams, pThesaurus);
				}

				/// <summary>
				/// Creates a new thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus to create</param>
				/// <returns>Code of the created thesaurus</returns>
				public Task<MCode> CreateAsync(MThesaurusCreateData pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus";
						var queryParams = new IMessage[0];
						// The connection's task is returned directly rather than awaited, so this
						// method adds no continuation of its own.
						return connection.SendPostAsync<MCode>(operation, new string[0], queryParams, pThesaurus);
				}
				#endregion

				#region Count thesaurus

				/// <summary>
				/// Counts thesaurus
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Number of thesaurus</returns>
				public MInteger Count(MThesaurusSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/thesaurus";
						// Names and values are paired by position: "format" takes the MCode
						// "count" and "criteria" takes pCriteria. Reordering either array alone
						// would send the criteria under "format".
						var queryParams = new IMessage[] { new MCode("count"), pCriteria  };
						// The segment arrays are empty because only the collection route is
						// addressed. The named pair goes in the last two arguments, and MInteger
						// must match what the "count" format returns.
						return connection.SendGet<MInteger>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Counts thesaurus
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Number of thesaurus</returns>
				public Task<MInteger> CountAsync(MThesaurusSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/thesaurus";
						var queryParams = new IMessage[] { new MCode("count"), pCriteria  };
						return connection.SendGetAsync<MInteger>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}
				#endregion

				#region Search thesaurus

				/// <summary>
				/// Searches thesaurus (short info mode)
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched thesaurus</returns>
				public IList<MThesaurusShortInfo> SearchShortInfo(MThesaurusSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/thesaurus";
						// Same route and criteria as Count; only the format value changes to
						// "shortinfo", which is why the result is read as a list of
						// MThesaurusShortInfo.
						var queryParams = new IMessage[] { new MCode("shortinfo"), pCriteria  };
						return connection.SendGet<IList<MThesaurusShortInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Searches thesaurus (short info mode)
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched thesaurus</returns>
				public Task<IList<MThesaurusShortInfo>> SearchShortInfoAsync(MThesaurusSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/thesaurus";
						var queryParams = new IMessage[] { new MCode("shortinfo"), pCriteria  };
						return connection.SendGetAsync<IList<MThesaurusShortInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Searches thesaurus
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched thesaurus</returns>
				public IList<MThesaurusInfo> Search(MThesaurusSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/thesaurus";
						// The "info" format yields full MThesaurusInfo records, the same type Load
						// returns for a single thesaurus.
						var queryParams = new IMessage[] { new MCode("info"), pCriteria  };
						return connection.SendGet<IList<MThesaurusInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}

				/// <summary>
				/// Searches thesaurus
				/// </summary>
				/// <param name="pCriteria">Search criteria</param>
				/// <returns>Matched thesaurus</returns>
				public Task<IList<MThesaurusInfo>> SearchAsync(MThesaurusSearchCriteria pCriteria)
				{
						const string operation = "/database/code({database})/thesaurus";
						var queryParams = new IMessage[] { new MCode("info"), pCriteria  };
						return connection.SendGetAsync<IList<MThesaurusInfo>>(operation, new string[0], new IMessage[0], new [] { "format", "criteria" }, queryParams);
				}
				#endregion

				#region Get thesaurus

				/// <summary>
				/// Loads thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				/// <returns>Loaded thesaurus</returns>
				public MThesaurusInfo Load(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})";
						// The single value pThesaurus fills the {thesaurus} placeholder named
						// below; {database} is not among the names passed here.
						var queryParams = new IMessage[] { pThesaurus  };
						var bodyParams = new IMessage[0];
						// No named parameters are added besides the path segment, so the fourth
						// and fifth arguments are empty.
						return connection.SendGet<MThesaurusInfo>(operation, new [] { "thesaurus" }, queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Loads thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				/// <returns>Loaded thesaurus</returns>
				public Task<MThesaurusInfo> LoadAsync(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})";
						var queryParams = new IMessage[] { pThesaurus  };
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<MThesaurusInfo>(operation, new [] { "thesaurus" }, queryParams, new string[0], bodyParams);
				}
				#endregion

				#region Update thesaurus

				/// <summary>
				/// Updates thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				/// <param name="pData">Thesaurus definition</param>
				public void Update(MCode pThesaurus, MThesaurusData pData)
				{
						// Same route as Load and Delete; sending POST with pData as the body is
						// what makes this an update.
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})";
						var queryParams = new IMessage[] { pThesaurus  };
						connection.SendPost<object>(operation, new [] { "thesaurus" }, queryParams, pData);
				}

				/// <summary>
				/// Updates thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				/// <param name="pData">Thesaurus definition</param>
				public Task UpdateAsync(MCode pThesaurus, MThesaurusData pData)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})";
						var queryParams = new IMessage[] { pThesaurus  };
						return connection.SendPostAsync<object>(operation, new [] { "thesaurus" }, queryParams, pData);
				}
				#endregion

				#region Desactivate thesaurus

				/// <summary>
				/// Desactivates thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				public void Desactivate(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})/desactivate";
						var queryParams = new IMessage[] { pThesaurus  };
						// The body is null because the /desactivate suffix carries the whole
						// action, leaving the thesaurus code as the only input.
						connection.SendPost<object>(operation, new [] { "thesaurus" }, queryParams, null);
				}

				/// <summary>
				/// Desactivates thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				public Task DesactivateAsync(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})/desactivate";
						var queryParams = new IMessage[] { pThesaurus  };
						return connection.SendPostAsync<object>(operation, new [] { "thesaurus" }, queryParams, null);
				}
				#endregion

				#region Reactivate thesaurus

				/// <summary>
				/// Reactivates thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				public void Reactivate(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})/reactivate";
						var queryParams = new IMessage[] { pThesaurus  };
						// Mirrors Desactivate with the /reactivate suffix and likewise sends no
						// body.
						connection.SendPost<object>(operation, new [] { "thesaurus" }, queryParams, null);
				}

				/// <summary>
				/// Reactivates thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				public Task ReactivateAsync(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})/reactivate";
						var queryParams = new IMessage[] { pThesaurus  };
						return connection.SendPostAsync<object>(operation, new [] { "thesaurus" }, queryParams, null);
				}
				#endregion

				#region Delete thesaurus

				/// <summary>
				/// Deletes thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				public void Delete(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})";
						var queryParams = new IMessage[] { pThesaurus  };
						// DELETE takes no body argument; only the segment names and the value for
						// {thesaurus} are passed.
						connection.SendDelete<object>(operation, new [] { "thesaurus" }, queryParams);
				}

				/// <summary>
				/// Deletes thesaurus
				/// </summary>
				/// <param name="pThesaurus">Thesaurus</param>
				public Task DeleteAsync(MCode pThesaurus)
				{
						const string operation = "/database/code({database})/thesaurus/code({thesaurus})";
						var queryParams = new IMessage[] { pThesaurus  };
						// Returns the connection's task unawaited, like the other Async methods
						// here.
						return connection.SendDeleteAsync<object>(operation, new [] { "thesaurus" }, queryParams);
				}
				#endregion

    }
}
