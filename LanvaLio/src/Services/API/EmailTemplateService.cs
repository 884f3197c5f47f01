using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API;

/// <summary>
/// Each method builds one request from a route template and hands it to the connection. The class
/// keeps no state besides that connection. Every route starts with "{database}", but "database" is
/// never among the placeholder names passed here, so the connection has to fill it in. Path
/// placeholder names and their values are separate arrays paired by position: "emailtemplate" must
/// stay at the same index as its MCode. Search and Count use the same route and criteria and differ
/// only in the "format" query value, "info" or "count". Load sends no format value at all. The sync
/// and async forms of each call must keep identical routes and arguments. Update, Desactivate and
/// Reactivate are all POSTs; the last two send a null body and act only through the route suffix.
/// The "desactivate" spelling in the route and method names is the server's path segment and must
/// not be changed on its own.
/// </summary>
internal sealed class EmailTemplateService : IEmailTemplateService {
	/// <summary>
	/// The only dependency; every request goes through it, so this service holds no data of its own
	/// between calls.
	/// </summary>
	private readonly IConnection connection;
	/// <summary>
	/// The connection is stored as given with no null check, so a null only fails on the first
	/// call.
	/// </summary>
	public EmailTemplateService(IConnection pConnection) { this.connection = pConnection; }

	#region CRUD methods

	#region POST

	/// <summary>
	/// Creates the specified email template.
	/// </summary>
	/// <param name="pEmailTemplate">The email template.</param>
	/// <returns>The code of the newly created email template.</returns>
	public MCode Create(MEmailTemplateCreateData pEmailTemplate) => connection.SendPost<MCode>("/database/code({database})/emailtemplate", [], [], pEmailTemplate);

	/// <summary>
	/// Asynchronously creates the specified email template.
	/// </summary>
	/// <param name="pEmailTemplate">The email template.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<MCode> CreateAsync(MEmailTemplateCreateData pEmailTemplate) => connection.SendPostAsync<MCode>("/database/code({database})/emailtemplate", [], [], pEmailTemplate);

	#endregion

	#region GET

	/// <summary>
	/// Searches the email templates by the given criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	public IList<MEmailTemplateInfo> Search(MEmailTemplateSearchCriteria pCriteria) => connection.SendGet<IList<MEmailTemplateInfo>>(
		"/database/code({database})/emailtemplate",
		[],
		[],
		["format", "criteria"],
		[new MCode("info"), pCriteria]);


	/// <summary>
	/// Asynchronously searches the email templates by the given criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<IList<MEmailTemplateInfo>> SearchAsync(MEmailTemplateSearchCriteria pCriteria) => connection.SendGetAsync<IList<MEmailTemplateInfo>>(
		"/database/code({database})/emailtemplate",
		[],
		[],
		["format", "criteria"],
		[new MCode("info"), pCriteria]);

	/// <summary>
	/// Counts the number of email templates satisfying the specified criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>The number of email templates matching the criteria.</returns>
	public MInteger Count(MEmailTemplateSearchCriteria pCriteria) => connection.SendGet<MInteger>(
		"/database/code({database})/emailtemplate",
		[],
		[],
		["format", "criteria"],
		[new MCode("count"), pCriteria]);

	/// <summary>
	/// Asynchronously counts the number of email templates satisfying the specified criteria.
	/// </summary>
	/// <param name="pCriteria">The search criteria.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<MInteger> CountAsync(MEmailTemplateSearchCriteria pCriteria) => connection.SendGetAsync<MInteger>(
		"/database/code({database})/emailtemplate",
		[],
		[],
		["format", "criteria"],
		[new MCode("count"), pCriteria]);

	/// <summary>
	/// Loads the specified email template by its code.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	/// <returns>The email template information.</returns>
	public MEmailTemplateInfo Load(MCode pEmailtemplate) => connection.SendGet<MEmailTemplateInfo>(
		"/database/code({database})/emailtemplate/code({emailtemplate})",
		["emailtemplate"],
		[pEmailtemplate]
	);

	/// <summary>
	/// Asynchronously loads the specified email template by its code.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task<MEmailTemplateInfo> LoadAsync(MCode pEmailtemplate) => connection.SendGetAsync<MEmailTemplateInfo>(
		"/database/code({database})/emailtemplate/code({emailtemplate})",
		["emailtemplate"],
		[pEmailtemplate]
	);

	#endregion

	#region POST

	/// <summary>
	/// Updates the specified email template with the values from the provided data.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	/// <param name="pEmailtempl">The email template data.</param>
	public void Update(MCode pEmailtemplate, MEmailTemplateData pEmailtempl) => connection.SendPost<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})",
		["emailtemplate"],
		[pEmailtemplate],
		pEmailtempl
	);

	/// <summary>
	/// Asynchronously updates the specified email template with the values from the provided data.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	/// <param name="pEmailtempl">The email template data.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task UpdateAsync(MCode pEmailtemplate, MEmailTemplateData pEmailtempl) => connection.SendPostAsync<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})",
		["emailtemplate"],
		[pEmailtemplate],
		pEmailtempl
	);


	/// <summary>
	/// Deactivates the specified email template.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	public void Desactivate(MCode pEmailtemplate) => connection.SendPost<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})/desactivate",
		["emailtemplate"],
		[pEmailtemplate],
		null
	);

	/// <summary>
	/// Asynchronously deactivates the specified email template.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task DesactivateAsync(MCode pEmailtemplate) => connection.SendPostAsync<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})/desactivate",
		["emailtemplate"],
		[pEmailtemplate],
		null
	);


	/// <summary>
	/// Reactivates the specified email template.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	public void Reactivate(MCode pEmailtemplate) => connection.SendPost<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})/reactivate",
		["emailtemplate"],
		[pEmailtemplate],
		null
	);

	/// <summary>
	/// Asynchronously reactivates the specified email template.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task ReactivateAsync(MCode pEmailtemplate) => connection.SendPostAsync<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})/reactivate",
		["emailtemplate"],
		[pEmailtemplate],
		null
	);

	#endregion

	#region DELETE

	/// <summary>
	/// Deletes the specified email template.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	public void Delete(MCode pEmailtemplate) => connection.SendDelete<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})",
		["emailtemplate"],
		[pEmailtemplate]
	);

	/// <summary>
	/// Asynchronously deletes the specified email template.
	/// </summary>
	/// <param name="pEmailtemplate">The email template code.</param>
	/// <returns>A task that represents the asynchronous operation.</returns>
	public Task DeleteAsync(MCode pEmailtemplate) => connection.SendDeleteAsync<object>(
		"/database/code({database})/emailtemplate/code({emailtemplate})",
		["emailtemplate"],
		[pEmailtemplate]
	);

	#endregion

	#endregion
}
