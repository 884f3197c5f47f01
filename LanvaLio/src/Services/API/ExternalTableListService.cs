using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API;

/// <summary>
/// Same request pattern as the email template service: "{database}" is left for the connection to
/// resolve, and placeholder names pair with values by array position. Count, Search and Load send a
/// "format" query value of "count" or "info". Unlike the email template Load, this Load also passes
/// "info". The entry calls all target the "content" route, which has no list code in its path, so
/// the list is identified only by what the MExternalTableListLoadData criteria carries.
/// CountEntries, SearchEntries and SearchEntriesFullInfo differ only in the format value: "count",
/// "entry" or "fullinfo". Each value picks a different response shape, so the generic result type
/// must change with it. SearchValues instead POSTs the same load data as a body to the "values"
/// route. Sending it as a query criterion there would not match what this call expects. Update,
/// Desactivate and Reactivate POST to the list's own route. The void forms drop any response body
/// by reading it as object.
/// </summary>
internal sealed class ExternalTableListService : IExternalTableListService {
	/// <summary>
	/// Shared by every call; requests are built fresh each time, with nothing cached here.
	/// </summary>
	private readonly IConnection connection;
	/// <summary>
	/// Stored without validation; a null connection surfaces as an exception on the first request,
	/// not here.
	/// </summary>
	public ExternalTableListService(IConnection pConnection) { this.connection = pConnection; }

	#region CRUD methods

	#region POST

	/// <summary>
	/// Creates the specified external table list.
	/// </summary>
	/// <param name="pExternalTableList">The external table list.</param>
	/// <returns>The code of the newly created external table list.</returns>
	public MCode Create(MExternalTableListCreateData pExternalTableList) => connection.SendPost<MCode>("/database/code({database})/externaltablelist", [], [], pExternalTableList);

	/// <summary>
	/// Asynchronously creates the specified external table list.
	/// </summary>
	/// <param name="pExternalTableList">The external table list.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<MCode> CreateAsync(MExternalTableListCreateData pExternalTableList) => connection.SendPostAsync<MCode>("/database/code({database})/externaltablelist", [], [], pExternalTableList);

	#endregion

	#region GET

	#region COUNT

	/// <summary>
	/// Counts the number of external table lists satisfying the specified criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>The number of external table lists matching the criteria.</returns>
	public MInteger Count(MExternalTableListSearchCriteria pCriteria) => connection.SendGet<MInteger>(
		"/database/code({database})/externaltablelist",
		[],
		[],
		["format", "criteria"],
		[new MCode("count"), pCriteria]);

	/// <summary>
	/// Asynchronously counts the number of external table lists satisfying the specified criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<MInteger> CountAsync(MExternalTableListSearchCriteria pCriteria) => connection.SendGetAsync<MInteger>(
		"/database/code({database})/externaltablelist",
		[],
		[],
		["format", "criteria"],
		[new MCode("count"), pCriteria]);

	#endregion
	#region SEARCH

	/// <summary>
	/// Searches the external table lists by the given criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	public IList<MExternalTableListInfo> Search(MExternalTableListSearchCriteria pCriteria) => connection.SendGet<IList<MExternalTableListInfo>>(
		"/database/code({database})/externaltablelist",
		[],
		[],
		["format", "criteria"],
		[new MCode("info"), pCriteria]);


	/// <summary>
	/// Asynchronously searches the external table lists by the given criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<IList<MExternalTableListInfo>> SearchAsync(MExternalTableListSearchCriteria pCriteria) => connection.SendGetAsync<IList<MExternalTableListInfo>>(
		"/database/code({database})/externaltablelist",
		[],
		[],
		["format", "criteria"],
		[new MCode("info"), pCriteria]);

	#endregion

	#region LOAD

	/// <summary>
	/// Loads the specified external table list by its code.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	/// <returns>The external table list information.</returns>
	public MExternalTableListInfo Load(MCode pExternaltablelist) => connection.SendGet<MExternalTableListInfo>(
		"/database/code({database})/externaltablelist/code({externaltablelist})",
		["externaltablelist"],
		[pExternaltablelist],
		["format"],
		[new MCode("info")]
	);

	/// <summary>
	/// Asynchronously loads the specified external table list by its code.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MExternalTableListInfo> LoadAsync(MCode pExternaltablelist) => connection.SendGetAsync<MExternalTableListInfo>(
		"/database/code({database})/externaltablelist/code({externaltablelist})",
		["externaltablelist"],
		[pExternaltablelist],
		["format"],
		[new MCode("info")]
	);

	#endregion

	#region ENTRY

	#region COUNT

	/// <summary>
	/// Counts the entries of the given external table list satisfying the criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>The number of entries matching the criteria.</returns>
	public MInteger CountEntries(MExternalTableListLoadData pCriteria) => connection.SendGet<MInteger>(
		"/database/code({database})/externaltablelist/content",
		[],
		[],
		["format", "criteria"],
		[new MCode("count"), pCriteria]);

	/// <summary>
	/// Asynchronously counts the entries of the given external table list satisfying the criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>A task that represents the task.</returns>
	public Task<MInteger> CountEntriesAsync(MExternalTableListLoadData pCriteria) => connection.SendGetAsync<MInteger>(
		"/database/code({database})/externaltablelist/content",
		[],
		[],
		["format", "criteria"],
		[new MCode("count"), pCriteria]);

	#endregion
	#region SEARCH

	/// <summary>
	/// Searches the entries of the given external table list satisfying the criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>The entries of the external table list.</returns>
	public IList<MExternalTableListEntryData> SearchEntries(MExternalTableListLoadData pCriteria) => connection.SendGet<IList<MExternalTableListEntryData>>(
		"/database/code({database})/externaltablelist/content",
		[],
		[],
		["format", "criteria"],
		[new MCode("entry"), pCriteria]);

	/// <summary>
	/// Asynchronously searches the entries of the given external table list satisfying the criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<IList<MExternalTableListEntryData>> SearchEntriesAsync(MExternalTableListLoadData pCriteria) => connection.SendGetAsync<IList<MExternalTableListEntryData>>(
		"/database/code({database})/externaltablelist/content",
		[],
		[],
		["format", "criteria"],
		[new MCode("entry"), pCriteria]);

	#endregion
	#region SEARCH FULL INFO

	/// <summary>
	/// Searches the full information of the entries of the given external table list satisfying the criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>The full information of the entries of the external table list.</returns>
	public IList<MExternalTableListEntryFullInfo> SearchEntriesFullInfo(MExternalTableListLoadData pCriteria) => connection.SendGet<IList<MExternalTableListEntryFullInfo>>(
		"/database/code({database})/externaltablelist/content",
		[],
		[],
		["format", "criteria"],
		[new MCode("fullinfo"), pCriteria]);

	/// <summary>
	/// Asynchronously searches the full information of the entries of the given external table list satisfying the criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<IList<MExternalTableListEntryFullInfo>> SearchEntriesFullInfoAsync(MExternalTableListLoadData pCriteria) => connection.SendGetAsync<IList<MExternalTableListEntryFullInfo>>(
		"/database/code({database})/externaltablelist/content",
		[],
		[],
		["format", "criteria"],
		[new MCode("fullinfo"), pCriteria]);

	#endregion
	#region SEARCH VALUES

	/// <summary>
	/// Searches the values for the entries of the given external table list.
	/// </summary>
	/// <param name="pData">The search data.</param>
	/// <returns>The values for the entries of the external table list.</returns>
	public MExternalTableListValuesEntriesData SearchValues(MExternalTableListLoadData pData) => connection.SendPost<MExternalTableListValuesEntriesData>(
		"/database/code({database})/externaltablelist/values",
		[],
		[],
		pData);

	/// <summary>
	/// Asynchronously searches the values for the entries of the given external table list.
	/// </summary>
	/// <param name="pData">The search data.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<MExternalTableListValuesEntriesData> SearchValuesAsync(MExternalTableListLoadData pData) => connection.SendPostAsync<MExternalTableListValuesEntriesData>(
		"/database/code({database})/externaltablelist/values",
		[],
		[],
		pData);

	#endregion

	#endregion

	#endregion

	#region POST

	#region UPDATE

	/// <summary>
	/// Updates the specified external table list information.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	/// <param name="pData">The data to update.</param>
	public void Update(MCode pExternaltablelist, MExternalTableListData pData) => connection.SendPost<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})",
		["externaltablelist"],
		[pExternaltablelist],
		pData
	);

	/// <summary>
	/// Asynchronously updates the specified external table list.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	/// <param name="pData">The data to update.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task UpdateAsync(MCode pExternaltablelist, MExternalTableListData pData) => connection.SendPostAsync<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})",
		["externaltablelist"],
		[pExternaltablelist],
		pData
	);

	#endregion

	#region (DE|RE)ACTIVATE

	/// <summary>
	/// Deactivates the specified external table list.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	public void Desactivate(MCode pExternaltablelist) => connection.SendPost<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})/desactivate",
		["externaltablelist"],
		[pExternaltablelist],
		null
	);

	/// <summary>
	/// Asynchronously deactivates the specified external table list.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task DesactivateAsync(MCode pExternaltablelist) => connection.SendPostAsync<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})/desactivate",
		["externaltablelist"],
		[pExternaltablelist],
		null
	);


	/// <summary>
	/// Reactivates the specified external table list.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	public void Reactivate(MCode pExternaltablelist) => connection.SendPost<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})/reactivate",
		["externaltablelist"],
		[pExternaltablelist],
		null
	);

	/// <summary>
	/// Asynchronously reactivates the specified external table list.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task ReactivateAsync(MCode pExternaltablelist) => connection.SendPostAsync<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})/reactivate",
		["externaltablelist"],
		[pExternaltablelist],
		null
	);

	#endregion

	#endregion

	#region DELETE

	/// <summary>
	/// Deletes the specified external table list.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	public void Delete(MCode pExternaltablelist) => connection.SendDelete<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})",
		["externaltablelist"],
		[pExternaltablelist]
	);

	/// <summary>
	/// Asynchronously deletes the specified external table list.
	/// </summary>
	/// <param name="pExternaltablelist">The external table list code.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task DeleteAsync(MCode pExternaltablelist) => connection.SendDeleteAsync<object>(
		"/database/code({database})/externaltablelist/code({externaltablelist})",
		["externaltablelist"],
		[pExternaltablelist]
	);

	#endregion

	#endregion
}
