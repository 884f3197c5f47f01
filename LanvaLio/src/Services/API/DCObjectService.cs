using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

/// <summary>
/// Implements Application API about dcobjects
/// </summary>

namespace LanvaLio.Services.API
{
  /// <summary>
  /// Implements service
  /// </summary>
  internal sealed class DCObjectService : IDCObjectService, IService
  {
    #region Data members

    private readonly IConnection connection;

    #endregion

    #region Lifecycle

    /// <summary>
    /// Initializes the service
    /// </summary>
    /// <param name="pConnection">Connection used for http requests</param>
    public DCObjectService(IConnection pConnection)
    {
      // Every request from this service goes through this one connection.
      connection = pConnection;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Retrieves the code of the special repository node "ROOT"
    /// </summary>
    /// <returns>The id of root item</returns>
    public MCode GetRoot()
    {
      // This call supplies no path or query parameters. The {database} placeholder is never among
      // the names given by this class, so its value does not come from these arguments.
      return connection.SendGet<MCode>("/database/code({database})/dcobject/root", new string[0], new IMessage[0], new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Retrieves the code of the special repository node "ROOT"
    /// </summary>
    /// <returns>The id of root item</returns>
    public Task<MCode> GetRootAsync()
    {
      // The task from the connection is returned without being awaited, so the caller must await
      // it to observe completion or failures.
      return connection.SendGetAsync<MCode>("/database/code({database})/dcobject/root", new string[0], new IMessage[0], new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Retrieves the code of the special repository node "HOME"
    /// </summary>
    public MCode GetHome()
    {
      return connection.SendGet<MCode>("/database/code({database})/dcobject/home", new string[0], new IMessage[0], new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Retrieves the code of the special repository node "HOME"
    /// </summary>
    public Task<MCode> GetHomeAsync()
    {
      return connection.SendGetAsync<MCode>("/database/code({database})/dcobject/home", new string[0], new IMessage[0], new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Retrieves the code of the special repository node "PredefinedQueries"
    /// </summary>
    /// <returns>The id of PredefinedQueries item</returns>
    public MCode GetPredefinedSavedQueries()
    {
      return connection.SendGet<MCode>("/database/code({database})/dcobject/predefinedqueriesroot", new string[0], new IMessage[0], new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Retrieves the code of the special repository node "PredefinedQueries"
    /// </summary>
    /// <returns>The id of PredefinedQueries item</returns>
    public Task<MCode> GetPredefinedSavedQueriesAsync()
    {
      return connection.SendGetAsync<MCode>("/database/code({database})/dcobject/predefinedqueriesroot", new string[0], new IMessage[0], new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Loads dc-object's necessary infos to further create a dc-object
    /// </summary>
    /// <param name="pDefinition">Definition data of the dc-object to create</param>
    /// <returns>Full info about a dc-object</returns>
    public MDCObjectBaseCreateData PrepareCreate(MDCObjectCreateData pDefinition)
    {
      // Create-type calls use multipart posts. The definition goes as the body, not as query
      // parameters.
      return connection.SendPostMultipart<MDCObjectBaseCreateData>("/database/code({database})/dcobject/prepareCreate", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Loads dc-object's necessary infos to further create a dc-object
    /// </summary>
    /// <param name="pDefinition">Definition data of the dc-object to create</param>
    /// <returns>Full info about a dc-object</returns>
    public Task<MDCObjectBaseCreateData> PrepareCreateAsync(MDCObjectCreateData pDefinition)
    {
      return connection.SendPostMultipartAsync<MDCObjectBaseCreateData>("/database/code({database})/dcobject/prepareCreate", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Creates a dc-object
    /// </summary>
    /// <param name="pDefinition">Definition data of the dc-object to create</param>
    /// <returns>newly generated dc-object's code</returns>
    public MCode Create(MDCObjectCreateData pDefinition)
    {
      return connection.SendPostMultipart<MCode>("/database/code({database})/dcobject", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Creates a dc-object
    /// </summary>
    /// <param name="pDefinition">Definition data of the dc-object to create</param>
    /// <returns>newly generated dc-object's code</returns>
    public Task<MCode> CreateAsync(MDCObjectCreateData pDefinition)
    {
      return connection.SendPostMultipartAsync<MCode>("/database/code({database})/dcobject", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Creates a cut version of a dc-object
    /// </summary>
    /// <param name="pDefinition">Cut data</param>
    /// <returns>Newly generated dc-object's code</returns>
    public MCode CreateBasedOnCut(MDCObjectCreateData pDefinition)
    {
      return connection.SendPostMultipart<MCode>("/database/code({database})/dcobject/createbasedoncut", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Creates a cut version of a dc-object
    /// </summary>
    /// <param name="pDefinition">Cut data</param>
    /// <returns>Newly generated dc-object's code</returns>
    public Task<MCode> CreateBasedOnCutAsync(MDCObjectCreateData pDefinition)
    {
      return connection.SendPostMultipartAsync<MCode>("/database/code({database})/dcobject/createbasedoncut", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Creates a merge version of a dc-object
    /// </summary>
    /// <param name="pDefinition">Merge data</param>
    /// <returns>Newly generated dc-object's code</returns>
    public MCode CreateBasedOnMerge(MDCObjectCreateData pDefinition)
    {
      return connection.SendPostMultipart<MCode>("/database/code({database})/dcobject/createbasedonmerge", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Creates a merge version of a dc-object
    /// </summary>
    /// <param name="pDefinition">Merge data</param>
    /// <returns>Newly generated dc-object's code</returns>
    public Task<MCode> CreateBasedOnMergeAsync(MDCObjectCreateData pDefinition)
    {
      return connection.SendPostMultipartAsync<MCode>("/database/code({database})/dcobject/createbasedonmerge", new string[0], new IMessage[0], pDefinition);
    }

    /// <summary>
    /// Counts dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found number of dc-objects</returns>
    public MInteger Count(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      // Count and every Search variant below hit the same URL. Only the "format" value ("count",
      // "code", "shortinfo", "indexcard", "info", "fullinfo") selects the shape of the result, so
      // the generic type must match that value. Query names and values are paired by position, so
      // "format" goes with the MCode and "criteria" goes with pCriteria.
      return connection.SendGet<MInteger>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
    }

    /// <summary>
    /// Counts dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found number of dc-objects</returns>
    public Task<MInteger> CountAsync(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      // The name and value arrays must stay the same length and in the same order, because they
      // are matched by index.
      return connection.SendGetAsync<MInteger>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
    }

    /// <summary>
    /// Search dc-object's ids
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found dc-objects ids</returns>
    public MDCObjectSearchResultsId SearchId(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      // Here "code" asks for ids only. Changing this value without changing the result type would
      // break deserialisation.
      return connection.SendGet<MDCObjectSearchResultsId>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
    }

    /// <summary>
    /// Search dc-object's ids
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found dc-objects ids</returns>
    public Task<MDCObjectSearchResultsId> SearchIdAsync(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsId>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
    }

    /// <summary>
    /// Search short info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found short info about dc-objects</returns>
    public MDCObjectSearchResultsShortInfo SearchShortInfo(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsShortInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
    }

    /// <summary>
    /// Search short info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found short info about dc-objects</returns>
    public Task<MDCObjectSearchResultsShortInfo> SearchShortInfoAsync(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsShortInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
    }

    /// <summary>
    /// Search indexcard info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found indexcard info about dc-objects</returns>
    public MDCObjectSearchResultsIndexCardInfo SearchIndexCardInfo(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsIndexCardInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("indexcard"), pCriteria });
    }

    /// <summary>
    /// Search indexcard info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found indexcard info about dc-objects</returns>
    public Task<MDCObjectSearchResultsIndexCardInfo> SearchIndexCardInfoAsync(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsIndexCardInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("indexcard"), pCriteria });
    }

    /// <summary>
    /// Search info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found info about dc-objects</returns>
    public MDCObjectSearchResultsInfo Search(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
    }

    /// <summary>
    /// Search info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found info about dc-objects</returns>
    public Task<MDCObjectSearchResultsInfo> SearchAsync(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
    }

    /// <summary>
    /// Search full info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found full info about dc-objects</returns>

    public MDCObjectSearchResultsFullInfo SearchFullInfo(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsFullInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("fullinfo"), pCriteria });
    }

    /// <summary>
    /// Search full info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found full info about dc-objects</returns>
    public Task<MDCObjectSearchResultsFullInfo> SearchFullInfoAsync(MDCObjectUnifiedSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsFullInfo>("/database/code({database})/dcobject", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("fullinfo"), pCriteria });
    }

    /// <summary>
    /// Search dc-object's ids
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found dc-objects ids</returns>
    public MDCObjectSearchResultsId SearchPathId(MDCObjectPathSearchCriteria pCriteria)
    {
      // Path searches use a separate URL and criteria type but the same "format" values as the
      // unified search above.
      return connection.SendGet<MDCObjectSearchResultsId>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
    }

    /// <summary>
    /// Search dc-object's ids
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found dc-objects ids</returns>
    public Task<MDCObjectSearchResultsId> SearchPathIdAsync(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsId>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
    }

    /// <summary>
    /// Search short info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found short info about dc-objects</returns>
    public MDCObjectSearchResultsShortInfo SearchPathShortInfo(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsShortInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
    }

    /// <summary>
    /// Search short info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found short info about dc-objects</returns>
    public Task<MDCObjectSearchResultsShortInfo> SearchPathShortInfoAsync(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsShortInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
    }

    /// <summary>
    /// Search indexcard info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found indexcard info about dc-objects</returns>
    public MDCObjectSearchResultsIndexCardInfo SearchPathIndexCardInfo(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsIndexCardInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("indexcard"), pCriteria });
    }

    /// <summary>
    /// Search indexcard info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found indexcard info about dc-objects</returns>
    public Task<MDCObjectSearchResultsIndexCardInfo> SearchPathIndexCardInfoAsync(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsIndexCardInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("indexcard"), pCriteria });
    }

    /// <summary>
    /// Search info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found info about dc-objects</returns>
    public MDCObjectSearchResultsInfo SearchPathInfo(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
    }

    /// <summary>
    /// Search info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found info about dc-objects</returns>
    public Task<MDCObjectSearchResultsInfo> SearchPathInfoAsync(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
    }

    /// <summary>
    /// Search full info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found full info about dc-objects</returns>

    public MDCObjectSearchResultsFullInfo SearchPathFullInfo(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGet<MDCObjectSearchResultsFullInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("fullinfo"), pCriteria });
    }

    /// <summary>
    /// Search full info about dc-objects
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found full info about dc-objects</returns>
    public Task<MDCObjectSearchResultsFullInfo> SearchPathFullInfoAsync(MDCObjectPathSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<MDCObjectSearchResultsFullInfo>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], new[] { "format", "criteria" }, new IMessage[] { new MCode("fullinfo"), pCriteria });
    }

    /// <summary>
    /// Search short info about dc-object's ancestors
    /// </summary>
    /// <param name="pChild">The child dc-object id from which we want to know ancestors</param>
    /// <returns>The ancestors list of the dc-object with short info</returns>
    public IList<MDCObjectShortInfo> SearchShortInfoOfAncestors(MCode pChild)
    {
      // The child is passed as a query value, not a path segment, so only the query arrays carry
      // it.
      return connection.SendGet<IList<MDCObjectShortInfo>>("/database/code({database})/dcobject/ancestor", new string[0], new IMessage[0], new[] { "format", "child" }, new IMessage[] { new MCode("shortinfo"), pChild });
    }

    /// <summary>
    /// Search short info about dc-object's ancestors
    /// </summary>
    /// <param name="pChild">The child dc-object id from which we want to know ancestors</param>
    /// <returns>The ancestors list of the dc-object with short info</returns>
    public Task<IList<MDCObjectShortInfo>> SearchShortInfoOfAncestorsAsync(MCode pChild)
    {
      return connection.SendGetAsync<IList<MDCObjectShortInfo>>("/database/code({database})/dcobject/ancestor", new string[0], new IMessage[0], new[] { "format", "child" }, new IMessage[] { new MCode("shortinfo"), pChild });
    }

    /// <summary>
    /// Search short info about dc-objects from a string
    /// </summary>
    /// <param name="pText">Search text</param>
    /// <returns>Found short info about dc-objects</returns>
    public IList<MDCObjectShortInfo> SearchShortInfoFromString(MString pText)
    {
      return connection.SendGet<IList<MDCObjectShortInfo>>("/database/code({database})/dcobject/string", new string[0], new IMessage[0], new[] { "format", "text" }, new IMessage[] { new MCode("shortinfo"), pText });
    }

    /// <summary>
    /// Search short info about dc-objects from a string
    /// </summary>
    /// <param name="pText">Search text</param>
    /// <returns>Found short info about dc-objects</returns>
    public Task<IList<MDCObjectShortInfo>> SearchShortInfoFromStringAsync(MString pText)
    {
      return connection.SendGetAsync<IList<MDCObjectShortInfo>>("/database/code({database})/dcobject/string", new string[0], new IMessage[0], new[] { "format", "text" }, new IMessage[] { new MCode("shortinfo"), pText });
    }

    /// <summary>
    /// Search info about dc-objects from a string
    /// </summary>
    /// <param name="pText">Search text</param>
    /// <returns>Found info about dc-objects</returns>
    public IList<MDCObjectFullInfo> SearchFullInfoFromString(MString pText)
    {
      return connection.SendGet<IList<MDCObjectFullInfo>>("/database/code({database})/dcobject/string", new string[0], new IMessage[0], new[] { "format", "text" }, new IMessage[] { new MCode("fullinfo"), pText });
    }

    /// <summary>
    /// Search info about dc-objects from a string
    /// </summary>
    /// <param name="pText">Search text</param>
    /// <returns>Found info about dc-objects</returns>
    public Task<IList<MDCObjectFullInfo>> SearchFullInfoFromStringAsync(MString pText)
    {
      return connection.SendGetAsync<IList<MDCObjectFullInfo>>("/database/code({database})/dcobject/string", new string[0], new IMessage[0], new[] { "format", "text" }, new IMessage[] { new MCode("fullinfo"), pText });
    }

    /// <summary>
    /// Search values for a group
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found group values</returns>
    public IList<MString> SearchPossibleGroupValues(MDCObjectGroupValuesSearchCriteria pCriteria)
    {
      return connection.SendGet<IList<MString>>("/database/code({database})/dcobject/group/values", new string[0], new IMessage[0], new[] { "criteria" }, new IMessage[] { pCriteria });
    }

    /// <summary>
    /// Search values for a group
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found group values</returns>
    public Task<IList<MString>> SearchPossibleGroupValuesAsync(MDCObjectGroupValuesSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<IList<MString>>("/database/code({database})/dcobject/group/values", new string[0], new IMessage[0], new[] { "criteria" }, new IMessage[] { pCriteria });
    }

    /// <summary>
    /// Search values for a group
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found group tree nodes</returns>
    public IList<MGroupTreeNode> SearchGroupTree(MDCObjectGroupTreeValuesSearchCriteria pCriteria)
    {
      return connection.SendGet<IList<MGroupTreeNode>>("/database/code({database})/dcobject/group/tree", new string[0], new IMessage[0], new[] { "criteria" }, new IMessage[] { pCriteria });
    }

    /// <summary>
    /// Search values for a group
    /// </summary>
    /// <param name="pCriteria">Search criteria</param>
    /// <returns>Found group tree nodes</returns>
    public Task<IList<MGroupTreeNode>> SearchGroupTreeAsync(MDCObjectGroupTreeValuesSearchCriteria pCriteria)
    {
      return connection.SendGetAsync<IList<MGroupTreeNode>>("/database/code({database})/dcobject/group/tree", new string[0], new IMessage[0], new[] { "criteria" }, new IMessage[] { pCriteria });
    }

    /// <summary>
    /// Search Id of candidate dc-objects to replace pDcobject
    /// </summary>
    /// <param name="pDcobject">Dc-object's id for which we want to search replacements</param>
    /// <returns>List of possible replacements dc-objects</returns>
    public IList<MCode> SearchIdOfReplacements(MCode pDcobject)
    {
      return connection.SendGet<IList<MCode>>("/database/code({database})/dcobject/replacement", new string[0], new IMessage[0], new[] { "dcobject" }, new IMessage[] { pDcobject });
    }

    /// <summary>
    /// Search Id of candidate dc-objects to replace pDcobject
    /// </summary>
    /// <param name="pDcobject">Dc-object's id for which we want to search replacements</param>
    /// <returns>List of possible replacements dc-objects</returns>
    public Task<IList<MCode>> SearchIdOfReplacementsAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<IList<MCode>>("/database/code({database})/dcobject/replacement", new string[0], new IMessage[0], new[] { "dcobject" }, new IMessage[] { pDcobject });
    }

    /// <summary>
    /// Loads info about a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <returns>Resulting info about a dc-object</returns>
    public MDCObjectShortInfo LoadShortInfo(MCode pDcobject)
    {
      // The single-object loads share one URL. The "format" query value picks between shortinfo,
      // info, indexcard and fullinfo, and the "dcobject" path name must match the {dcobject}
      // placeholder.
      return connection.SendGet<MDCObjectShortInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }

    /// <summary>
    /// Loads info about a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <returns>Resulting info about a dc-object</returns>
    public Task<MDCObjectShortInfo> LoadShortInfoAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<MDCObjectShortInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }

    /// <summary>
    /// Loads info about a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <returns>Resulting info about a dc-object</returns>
    public MDCObjectInfo Load(MCode pDcobject)
    {
      return connection.SendGet<MDCObjectInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("info") });
    }

    /// <summary>
    /// Loads info about a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <returns>Resulting info about a dc-object</returns>
    public Task<MDCObjectInfo> LoadAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<MDCObjectInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("info") });
    }

    /// <summary>
    /// Loads indexcard info of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to load</param>
    /// <returns>Resulting info about a dc-object</returns>
    public MDCObjectIndexCardInfo LoadIndexCardInfo(MCode pDcobject)
    {
      return connection.SendGet<MDCObjectIndexCardInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("indexcard") });
    }

    /// <summary>
    /// Loads indexcard info of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to load</param>
    /// <returns>Resulting info about a dc-object</returns>
    public Task<MDCObjectIndexCardInfo> LoadIndexCardInfoAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<MDCObjectIndexCardInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("indexcard") });
    }

    /// <summary>
    /// Loads full info of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to load</param>
    /// <returns>Resulting info about a dc-object</returns>
    public MDCObjectFullInfo LoadFullInfo(MCode pDcobject)
    {
      return connection.SendGet<MDCObjectFullInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("fullinfo") });
    }

    /// <summary>
    /// Loads full info of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to load</param>
    /// <returns>Resulting info about a dc-object</returns>
    public Task<MDCObjectFullInfo> LoadFullInfoAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<MDCObjectFullInfo>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, new[] { "format" }, new IMessage[] { new MCode("fullinfo") });
    }

    /// <summary>
    /// Resolves a path to a dc-object
    /// </summary>
    /// <param name="pPath">Path to resolve</param>
    /// <returns>Resulting dc-object ids</returns>
    public IList<MCode> ResolvePath(MDCObjectPath pPath)
    {
      return connection.SendPost<IList<MCode>>("/database/code({database})/dcobject/path/resolve", new string[0], new IMessage[0], pPath);
    }

    /// <summary>
    /// Resolves a path to a dc-object
    /// </summary>
    /// <param name="pPath">Path to resolve</param>
    /// <returns>Resulting dc-object ids</returns>
    public Task<IList<MCode>> ResolvePathAsync(MDCObjectPath pPath)
    {
      return connection.SendPostAsync<IList<MCode>>("/database/code({database})/dcobject/path/resolve", new string[0], new IMessage[0], pPath);
    }

    /// <summary>
    /// Creates dc-objects in a certain path
    /// </summary>
    /// <param name="pPathToCreate">Definition of path and dc-objects in that path</param>
    /// <returns>Resulting dc-objects id</returns>
    public IList<MCode> CreatePath(MDCObjectPathCreateData pPathToCreate)
    {
      return connection.SendPost<IList<MCode>>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], pPathToCreate);
    }

    /// <summary>
    /// Creates a path of dc-objects
    /// </summary>
    /// <param name="pPathToCreate">Definition of path and extra creation data</param>
    /// <returns>Resulting dc-objects ids</returns>
    public Task<IList<MCode>> CreatePathAsync(MDCObjectPathCreateData pPathToCreate)
    {
      return connection.SendPostAsync<IList<MCode>>("/database/code({database})/dcobject/path", new string[0], new IMessage[0], pPathToCreate);
    }

    /// <summary>
    /// Updates and returns the dc-object's index model based on context and provided base index model
    /// </summary>
    /// <param name="pData">Required data to compute new index model</param>
    /// <returns>Computed index model info</returns>
    public MIndexModelInfo UpdateIndexModelBasedOnContext(MDCObjectContextUpdateIndexModelData pData)
    {
      return connection.SendPostMultipart<MIndexModelInfo>("/database/code({database})/dcobject/indexmodel", new string[0], new IMessage[0], pData);
    }

    /// <summary>
    /// Updates and returns the dc-object's index model based on context and provided base index model
    /// </summary>
    /// <param name="pData">Required data to compute new index model</param>
    /// <returns>Computed index model info</returns>
    public Task<MIndexModelInfo> UpdateIndexModelBasedOnContextAsync(MDCObjectContextUpdateIndexModelData pData)
    {
      return connection.SendPostMultipartAsync<MIndexModelInfo>("/database/code({database})/dcobject/indexmodel", new string[0], new IMessage[0], pData);
    }

    /// <summary>
    /// Ask the LTA service to restore some dc-objects
    /// </summary>
    /// <param name="pRestoreData">Dc-objects to restore and requester's email</param>
    public void AskLTARestore(MLTARestoreData pRestoreData)
    {
      // The response is read as object and discarded. Callers learn of failure only through
      // whatever the connection raises.
      connection.SendPost<object>("/database/code({database})/dcobject/restore", new string[0], new IMessage[0], pRestoreData);
    }

    /// <summary>
    /// Ask the LTA service to restore some dc-objects
    /// </summary>
    /// <param name="pRestoreData">Dc-objects to restore and requester's email</param>
    public Task AskLTARestoreAsync(MLTARestoreData pRestoreData)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/restore", new string[0], new IMessage[0], pRestoreData);
    }

    /// <summary>
    /// Evaluate a numeric expression about dc-objects
    /// </summary>
    /// <param name="pData">Expression and evaluation data</param>
    /// <returns>Evaluated expression</returns>
    public MString EvaluateExpression(MDCObjectExpressionEvaluationData pData)
    {
      return connection.SendPost<MString>("/database/code({database})/dcobject/eval", new string[0], new IMessage[0], pData);
    }

    /// <summary>
    /// Evaluate a numeric expression about dc-objects
    /// </summary>
    /// <param name="pData">Expression and evaluation data</param>
    /// <returns>Evaluated expression</returns>
    public Task<MString> EvaluateExpressionAsync(MDCObjectExpressionEvaluationData pData)
    {
      return connection.SendPostAsync<MString>("/database/code({database})/dcobject/eval", new string[0], new IMessage[0], pData);
    }

    /// <summary>
    /// Calls a viewer script with given dc-object in parameter
    /// </summary>
    /// <param name="pObjectInfo">The dc-object for which we want to know a document viewer</param>
    /// <returns>
    /// Result of the viewer script call :
    /// - if no viewer script found for the given object, empty url
    /// - if viewer script found for the given object and is applicable with current user, url of the result
    /// - if viewer script found for the given object but is not applicable with current user, url (in warn section) displaying a warning message
    /// </returns>
    public MViewerScriptResult CallViewerScript(MDCObjectInfo pObjectInfo)
    {
      return connection.SendPost<MViewerScriptResult>("/database/code({database})/dcobject/viewerscript", new string[0], new IMessage[0], pObjectInfo);
    }

    /// <summary>
    /// Calls a viewer script with given dc-object in parameter
    /// </summary>
    /// <param name="pObjectInfo">The dc-object for which we want to know a document viewer</param>
    /// <returns>
    /// Result of the viewer script call :
    /// - if no viewer script found for the given object, empty url
    /// - if viewer script found for the given object and is applicable with current user, url of the result
    /// - if viewer script found for the given object but is not applicable with current user, url (in warn section) displaying a warning message
    /// </returns>
    public Task<MViewerScriptResult> CallViewerScriptAsync(MDCObjectInfo pObjectInfo)
    {
      return connection.SendPostAsync<MViewerScriptResult>("/database/code({database})/dcobject/viewerscript", new string[0], new IMessage[0], pObjectInfo);
    }

    /// <summary>
    /// Reserve dc-object for check-in operation
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    public void Reserve(MCode pDcobject)
    {
      // The POST carries a null body because the target object is fully identified by the URL. The
      // same pattern applies to unreserve, logical delete and undelete, mark-as-read, reindex,
      // rendition recompute and the LTA requests.
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/reserve", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Reserve dc-object for check-in operation
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    public Task ReserveAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/reserve", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Unreserve dc-object that was previously reserved for check-in operation
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    public void Unreserve(MCode pDcobject)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/unreserve", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Unreserve dc-object that was previously reserved for check-in operation
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    public Task UnreserveAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/unreserve", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Copy dc-object to a certain position
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pPosition">Position of the dc-object in repository</param>
    /// <returns>Code of the newly created dc-object</returns>
    public MCode Copy(MCode pDcobject, MDCObjectPosition pPosition)
    {
      return connection.SendPost<MCode>("/database/code({database})/dcobject/code({dcobject})/copy", new[] { "dcobject" }, new IMessage[] { pDcobject }, pPosition);
    }

    /// <summary>
    /// Copy dc-object to a certain position
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pPosition">Position of the dc-object in repository</param>
    /// <returns>Code of the newly created dc-object</returns>
    public Task<MCode> CopyAsync(MCode pDcobject, MDCObjectPosition pPosition)
    {
      return connection.SendPostAsync<MCode>("/database/code({database})/dcobject/code({dcobject})/copy", new[] { "dcobject" }, new IMessage[] { pDcobject }, pPosition);
    }

    /// <summary>
    /// Move dc-object to a certain position
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pPosition">Position of the dc-object in repository</param>
    public void Move(MCode pDcobject, MDCObjectPosition pPosition)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/move", new[] { "dcobject" }, new IMessage[] { pDcobject }, pPosition);
    }

    /// <summary>
    /// Move dc-object to a certain position
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pPosition">Position of the dc-object in repository</param>
    public Task MoveAsync(MCode pDcobject, MDCObjectPosition pPosition)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/move", new[] { "dcobject" }, new IMessage[] { pDcobject }, pPosition);
    }

    /// <summary>
    /// Logical delete a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to logical delete</param>
    public void LogicalDelete(MCode pDcobject)
    {
      // Logical delete is a POST to its own endpoint, while the hard Delete below uses the DELETE
      // verb on the bare object URL.
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/logicaldelete", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Logical delete a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to logical delete</param>
    public Task LogicalDeleteAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/logicaldelete", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Logical undelete a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to logical undelete</param>
    public void LogicalUndelete(MCode pDcobject)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/logicalundelete", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Logical undelete a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to logical undelete</param>
    public Task LogicalUndeleteAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/logicalundelete", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Delete dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    public void Delete(MCode pDcobject)
    {
      // This DELETE targets the same URL as the single-object loads. Only the HTTP verb
      // distinguishes removal from retrieval.
      connection.SendDelete<object>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject });
    }

    /// <summary>
    /// Delete dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    public Task DeleteAsync(MCode pDcobject)
    {
      return connection.SendDeleteAsync<object>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject });
    }

    /// <summary>
    /// Privilege delete a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to logical delete</param>
    /// <param name="pReason">Privilege delete reason</param>
    public void PrivilegeDelete(MCode pDcobject, MDCObjectPrivilegeDeleteData pReason)
    {
      // Privilege delete is a POST with a reason body, unlike the plain DELETE above.
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/privilegedelete", new[] { "dcobject" }, new IMessage[] { pDcobject }, pReason);
    }

    /// <summary>
    /// Privilege delete a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to logical delete</param>
    /// <param name="pReason">Privilege delete reason</param>
    public Task PrivilegeDeleteAsync(MCode pDcobject, MDCObjectPrivilegeDeleteData pReason)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/privilegedelete", new[] { "dcobject" }, new IMessage[] { pDcobject }, pReason);
    }

    /// <summary>
    /// Apply event to dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pEventInstance">Applied event descriptor</param>
    public void ApplyEvent(MCode pDcobject, MFSMEventInstance pEventInstance)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/event", new[] { "dcobject" }, new IMessage[] { pDcobject }, pEventInstance);
    }

    /// <summary>
    /// Apply event to dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pEventInstance">Applied event descriptor</param>
    public Task ApplyEventAsync(MCode pDcobject, MFSMEventInstance pEventInstance)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/event", new[] { "dcobject" }, new IMessage[] { pDcobject }, pEventInstance);
    }

    /// <summary>
    /// Returns the list of the FSM events available for the given dc-objects in the current context (WIP-Plan-Arch-PaperChrono)
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object for which we want to know the events</param>
    /// <returns>List of available events, depending on the dc-object's FSM and events in current context</returns>
    public IList<MCode> ListAvailableEvents(MCode pDcobject)
    {
      return connection.SendGet<IList<MCode>>("/database/code({database})/dcobject/code({dcobject})/event", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Returns the list of the FSM events available for the given dc-objects in the current context (WIP-Plan-Arch-PaperChrono)
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object for which we want to know the events</param>
    /// <returns>List of available events, depending on the dc-object's FSM and events in current context</returns>
    public Task<IList<MCode>> ListAvailableEventsAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<IList<MCode>>("/database/code({database})/dcobject/code({dcobject})/event", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Reorder dc-object's children
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pIds">Children ids with reordered indexes</param>
    public void ReorderChildren(MCode pDcobject, MCodeList pIds)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/reorderchildren", new[] { "dcobject" }, new IMessage[] { pDcobject }, pIds);
    }

    /// <summary>
    /// Reorder dc-object's children
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object</param>
    /// <param name="pIds">Children ids with reordered indexes</param>
    public Task ReorderChildrenAsync(MCode pDcobject, MCodeList pIds)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/reorderchildren", new[] { "dcobject" }, new IMessage[] { pDcobject }, pIds);
    }

    /// <summary>
    /// Updates a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pUpdateData">Update data</param>
    public void Update(MCode pDcobject, MDCObjectUpdateData pUpdateData)
    {
      connection.SendPostMultipart<object>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, pUpdateData);
    }

    /// <summary>
    /// Updates a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pUpdateData">Update data</param>
    public Task UpdateAsync(MCode pDcobject, MDCObjectUpdateData pUpdateData)
    {
      return connection.SendPostMultipartAsync<object>("/database/code({database})/dcobject/code({dcobject})", new[] { "dcobject" }, new IMessage[] { pDcobject }, pUpdateData);
    }

    /// <summary>
    /// Transforms a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to transform</param>
    /// <param name="pDefinition">Transformation data</param>
    public void Transform(MCode pDcobject, MDCObjectTransformationData pDefinition)
    {
      connection.SendPostMultipart<object>("/database/code({database})/dcobject/code({dcobject})/transform", new[] { "dcobject" }, new IMessage[] { pDcobject }, pDefinition);
    }

    /// <summary>
    /// Transforms a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to transform</param>
    /// <param name="pDefinition">Transformation data</param>
    public Task TransformAsync(MCode pDcobject, MDCObjectTransformationData pDefinition)
    {
      return connection.SendPostMultipartAsync<object>("/database/code({database})/dcobject/code({dcobject})/transform", new[] { "dcobject" }, new IMessage[] { pDcobject }, pDefinition);
    }

    /// <summary>
    /// Updates base properties of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pProps">New base properties</param>
    public void UpdateBaseProperties(MCode pDcobject, MDCObjectBaseProperties pProps)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/updatebaseproperties", new[] { "dcobject" }, new IMessage[] { pDcobject }, pProps);
    }

    /// <summary>
    /// Updates base properties of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pProps">New base properties</param>
    public Task UpdateBasePropertiesAsync(MCode pDcobject, MDCObjectBaseProperties pProps)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/updatebaseproperties", new[] { "dcobject" }, new IMessage[] { pDcobject }, pProps);
    }

    /// <summary>
    /// Updates retention of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pRetentionData">Retention layers data</param>
    public void UpdateRetention(MCode pDcobject, MDCObjectRetentionDataUpdate pRetentionData)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/updateretention", new[] { "dcobject" }, new IMessage[] { pDcobject }, pRetentionData);
    }

    /// <summary>
    /// Updates retention of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pRetentionData">Retention layers data</param>
    public Task UpdateRetentionAsync(MCode pDcobject, MDCObjectRetentionDataUpdate pRetentionData)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/updateretention", new[] { "dcobject" }, new IMessage[] { pDcobject }, pRetentionData);
    }

    /// <summary>
    /// Updates index card of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pCard">The new indexcard</param>
    public void UpdateIndexCard(MCode pDcobject, MIndexCard pCard)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/updateindexcard", new[] { "dcobject" }, new IMessage[] { pDcobject }, pCard);
    }

    /// <summary>
    /// Updates index card of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pCard">The new indexcard</param>
    public Task UpdateIndexCardAsync(MCode pDcobject, MIndexCard pCard)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/updateindexcard", new[] { "dcobject" }, new IMessage[] { pDcobject }, pCard);
    }

    /// <summary>
    /// Updates index card part of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pCard">The new indexcard part</param>
    public void UpdateIndexCardPart(MCode pDcobject, MIndexCard pCard)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/updateindexcardpart", new[] { "dcobject" }, new IMessage[] { pDcobject }, pCard);
    }

    /// <summary>
    /// Updates index card part of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pCard">The new indexcard part</param>
    public Task UpdateIndexCardPartAsync(MCode pDcobject, MIndexCard pCard)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/updateindexcardpart", new[] { "dcobject" }, new IMessage[] { pDcobject }, pCard);
    }

    /// <summary>
    /// Updates security of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pSecurityUpdate">Security layers data</param>
    public void UpdateSecurity(MCode pDcobject, MDCObjectSecurityDataUpdate pSecurityUpdate)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/updatesecurity", new[] { "dcobject" }, new IMessage[] { pDcobject }, pSecurityUpdate);
    }

    /// <summary>
    /// Updates security of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pSecurityUpdate">Security layers data</param>
    public Task UpdateSecurityAsync(MCode pDcobject, MDCObjectSecurityDataUpdate pSecurityUpdate)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/updatesecurity", new[] { "dcobject" }, new IMessage[] { pDcobject }, pSecurityUpdate);
    }

    /// <summary>
    /// Replaces a dc-object with another dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to replace</param>
    /// <param name="pReplacement">Id of the replacement dc-object</param>
    public void Replace(MCode pDcobject, MCode pReplacement)
    {
      // The replacement id is sent as the request body, not as a path parameter.
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/replace", new[] { "dcobject" }, new IMessage[] { pDcobject }, pReplacement);
    }

    /// <summary>
    /// Replaces a dc-object with another dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to replace</param>
    /// <param name="pReplacement">Id of the replacement dc-object</param>
    public Task ReplaceAsync(MCode pDcobject, MCode pReplacement)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/replace", new[] { "dcobject" }, new IMessage[] { pDcobject }, pReplacement);
    }

    /// <summary>
    /// Creates a note in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to create a note for</param>
    /// <param name="pData">New note's data</param>
    /// <returns>Newly created note's info</returns>
    public MDCObjectNoteInfo CreateNote(MCode pDcobject, MDCObjectNoteCreateData pData)
    {
      return connection.SendPostMultipart<MDCObjectNoteInfo>("/database/code({database})/dcobject/code({dcobject})/note", new[] { "dcobject" }, new IMessage[] { pDcobject }, pData);
    }

    /// <summary>
    /// Creates a note in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to create a note for</param>
    /// <param name="pData">New note's data</param>
    /// <returns>Newly created note's info</returns>
    public Task<MDCObjectNoteInfo> CreateNoteAsync(MCode pDcobject, MDCObjectNoteCreateData pData)
    {
      return connection.SendPostMultipartAsync<MDCObjectNoteInfo>("/database/code({database})/dcobject/code({dcobject})/note", new[] { "dcobject" }, new IMessage[] { pDcobject }, pData);
    }

    /// <summary>
    /// Updates a note in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <param name="pData">Note's new data</param>
    /// <returns>Newly updated note's info</returns>
    public MDCObjectNoteInfo UpdateNote(MCode pDcobject, MCode pNoteId, MDCObjectNoteUpdateData pData)
    {
      // Two path placeholders are filled by position: "dcobject" with pDcobject and "noteId" with
      // pNoteId. Swapping either array's order would address the wrong note.
      return connection.SendPostMultipart<MDCObjectNoteInfo>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId }, pData);
    }

    /// <summary>
    /// Updates a note in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <param name="pData">Note's new data</param>
    /// <returns>Newly updated note's info</returns>
    public Task<MDCObjectNoteInfo> UpdateNoteAsync(MCode pDcobject, MCode pNoteId, MDCObjectNoteUpdateData pData)
    {
      return connection.SendPostMultipartAsync<MDCObjectNoteInfo>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId }, pData);
    }

    /// <summary>
    /// Load notes of dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object </param>
    /// <returns>List of notes of dc-object</returns>
    public IList<MDCObjectNoteInfo> SearchNoteInfo(MCode pDcobject)
    {
      return connection.SendGet<IList<MDCObjectNoteInfo>>("/database/code({database})/dcobject/code({dcobject})/note", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Load notes of dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object </param>
    /// <returns>List of notes of dc-object</returns>
    public Task<IList<MDCObjectNoteInfo>> SearchNoteInfoAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<IList<MDCObjectNoteInfo>>("/database/code({database})/dcobject/code({dcobject})/note", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Load a note of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <returns>Loaded note</returns>
    public MDCObjectNoteInfo LoadNoteInfo(MCode pDcobject, MCode pNoteId)
    {
      return connection.SendGet<MDCObjectNoteInfo>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Load a note of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <returns>Loaded note</returns>
    public Task<MDCObjectNoteInfo> LoadNoteInfoAsync(MCode pDcobject, MCode pNoteId)
    {
      return connection.SendGetAsync<MDCObjectNoteInfo>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a note of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <returns>Note file data</returns>
    public BinaryData DownloadNote(MCode pDcobject, MCode pNoteId)
    {
      return connection.SendGet<BinaryData>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})/file", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a note of a dc-object and save note to a destination file on disk
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <param name="pDestinationFile">Destination file to save to</param>
    public void DownloadNoteToFile(MCode pDcobject, MCode pNoteId, string pDestinationFile)
    {
      // The path is checked before any request is sent, so a blank destination fails fast without
      // a download. Whitespace-only names are rejected as well as null and empty ones.
      if (string.IsNullOrWhiteSpace(pDestinationFile))
        throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

      // The using block disposes the downloaded data even if directory creation or the file write
      // throws. The write must stay inside this block, because the data is no longer usable once
      // it has been disposed.
      using (BinaryData data = DownloadNote(pDcobject, pNoteId))
      {
        // For a bare file name such as "note.pdf", GetDirectoryName returns an empty string, so no
        // directory is created and the file is written relative to the process's current
        // directory.
        string dir = Path.GetDirectoryName(pDestinationFile);
        // CreateDirectory also creates every missing parent, so "a/b/c/x.pdf" builds a, b and c in
        // one call. The Exists test only avoids a redundant call.
        if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
          Directory.CreateDirectory(dir);

        // The file is written only after the whole download has been received and the target
        // directory exists.
        data.CopyToUnmanagedFile(pDestinationFile);
      }
    }

    /// <summary>
    /// Download a note of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <returns>Note file data</returns>
    public Task<BinaryData> DownloadNoteAsync(MCode pDcobject, MCode pNoteId)
    {
      return connection.SendGetAsync<BinaryData>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})/file", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a note of a dc-object and save note to a destination file on disk
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    /// <param name="pDestinationFile">Destination file to save to</param>
    public async Task DownloadNoteToFileAsync(MCode pDcobject, MCode pNoteId, string pDestinationFile)
    {
      // The argument is checked before the first await, but the method is async, so this
      // ArgumentException is delivered through the returned task rather than thrown from the call
      // itself.
      if (string.IsNullOrWhiteSpace(pDestinationFile))
        throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

      // The download is awaited first, then the same directory and write steps run as in the
      // synchronous DownloadNoteToFile. The using block disposes the data on both success and
      // failure.
      using (BinaryData data = await DownloadNoteAsync(pDcobject, pNoteId))
      {
        // A bare file name gives an empty directory, so nothing is created and the write goes to
        // the current directory.
        string dir = Path.GetDirectoryName(pDestinationFile);
        if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
          Directory.CreateDirectory(dir);

        // This write is synchronous even though the method is async.
        data.CopyToUnmanagedFile(pDestinationFile);
      }
    }

    /// <summary>
    /// Delete a note of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
     public void DeleteNote(MCode pDcobject, MCode pNoteId)
    {
      connection.SendDelete<object>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId });
    }

    /// <summary>
    /// Delete a note of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the note</param>
    /// <param name="pNoteId">Note's id</param>
    public Task DeleteNoteAsync(MCode pDcobject, MCode pNoteId)
    {
      return connection.SendDeleteAsync<object>("/database/code({database})/dcobject/code({dcobject})/note/code({noteId})", new[] { "dcobject", "noteId" }, new IMessage[] { pDcobject, pNoteId });
    }

    /// <summary>
    /// Search links related to a dc-object with full info about the link and the other object
    /// </summary>
    /// <param name="pDcobject">Starting dc-object that we want to get the links of</param>
    /// <returns>List of links with full info</returns>
    public IList<MDCObjectFullLinkInfo> GetFullLinkInfos(MCode pDcobject)
    {
      return connection.SendGet<IList<MDCObjectFullLinkInfo>>("/database/code({database})/dcobject/code({dcobject})/link", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Search links related to a dc-object with full info about the link and the other object
    /// </summary>
    /// <param name="pDcobject">Starting dc-object that we want to get the links of</param>
    /// <returns>List of links with full info</returns>
    public Task<IList<MDCObjectFullLinkInfo>> GetFullLinkInfosAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<IList<MDCObjectFullLinkInfo>>("/database/code({database})/dcobject/code({dcobject})/link", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Add a link to a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pLinkData">Link data that is to be added</param>
    public void AddLink(MCode pDcobject, MDCObjectLinkCreateData pLinkData)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/link", new[] { "dcobject" }, new IMessage[] { pDcobject }, pLinkData);
    }

    /// <summary>
    /// Add a link to a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pLinkData">Link data that is to be added</param>
    public Task AddLinkAsync(MCode pDcobject, MDCObjectLinkCreateData pLinkData)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/link", new[] { "dcobject" }, new IMessage[] { pDcobject }, pLinkData);
    }

    /// <summary>
    /// Delete a link to a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pLinkData">Link data that is to be deleted</param>
    public void DeleteLink(MCode pDcobject, MDCObjectLinkCreateData pLinkData)
    {
      // Link removal is a POST to "link/delete" that sends the same create-data type as AddLink,
      // not an HTTP DELETE.
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/link/delete", new[] { "dcobject" }, new IMessage[] { pDcobject }, pLinkData);
    }

    /// <summary>
    /// Delete a link to a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to update</param>
    /// <param name="pLinkData">Link data that is to be deleted</param>
    public Task DeleteLinkAsync(MCode pDcobject, MDCObjectLinkCreateData pLinkData)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/link/delete", new[] { "dcobject" }, new IMessage[] { pDcobject }, pLinkData);
    }

    /// <summary>
    /// Mark a dc-object as been read
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to mark as read</param>
    public void MarkAsRead(MCode pDcobject)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/markasread", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Mark a dc-object as been read
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to mark as read</param>
    public Task MarkAsReadAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/markasread", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Asks full text reindexation of the dc-object.
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to reindex</param>
    public void AskFullTextReindexing(MCode pDcobject)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/reindex", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Asks full text reindexation of the dc-object.
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to reindex</param>
    public Task AskFullTextReindexingAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/reindex", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Asks rendition recomputation of the dc-object.
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object for which we want to recompute renditions</param>
    public void AskRenditionRecomputation(MCode pDcobject)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/rendition/recompute", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Asks rendition recomputation of the dc-object.
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object for which we want to recompute renditions</param>
    public Task AskRenditionRecomputationAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/rendition/recompute", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }
    /// <summary>
    /// Creates a version in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to create a version for</param>
    /// <param name="pData">New version's data</param>
    /// <returns>Newly created version's info</returns>
    public MDCObjectVersionInfo CreateVersion(MCode pDcobject, MDCObjectVersionCreateData pData)
    {
      return connection.SendPostMultipart<MDCObjectVersionInfo>("/database/code({database})/dcobject/code({dcobject})/version", new[] { "dcobject" }, new IMessage[] { pDcobject }, pData);
    }

    /// <summary>
    /// Creates a version in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to create a version for</param>
    /// <param name="pData">New version's data</param>
    /// <returns>Newly created version's info</returns>
    public Task<MDCObjectVersionInfo> CreateVersionAsync(MCode pDcobject, MDCObjectVersionCreateData pData)
    {
      return connection.SendPostMultipartAsync<MDCObjectVersionInfo>("/database/code({database})/dcobject/code({dcobject})/version", new[] { "dcobject" }, new IMessage[] { pDcobject }, pData);
    }

    /// <summary>
    /// Updates a version in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
    /// <param name="pData">Version's new data</param>
    /// <returns>Newly updated version's info</returns>
    public MDCObjectVersionInfo UpdateVersion(MCode pDcobject, MCode pVersion, MDCObjectVersionUpdateData pData)
    {
      return connection.SendPostMultipart<MDCObjectVersionInfo>("/database/code({database})/dcobject/code({dcobject})/version/code({version})", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion }, pData);
    }

    /// <summary>
    /// Updates a version in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
    /// <param name="pData">Version's new data</param>
    /// <returns>Newly updated version's info</returns>
    public Task<MDCObjectVersionInfo> UpdateVersionAsync(MCode pDcobject, MCode pVersion, MDCObjectVersionUpdateData pData)
    {
      return connection.SendPostMultipartAsync<MDCObjectVersionInfo>("/database/code({database})/dcobject/code({dcobject})/version/code({version})", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion }, pData);
    }

    /// <summary>
    /// Search versions of dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object </param>
    /// <returns>List of versions of dc-object</returns>
    public IList<MDCObjectVersionInfo> SearchVersionInfo(MCode pDcobject)
    {
      return connection.SendGet<IList<MDCObjectVersionInfo>>("/database/code({database})/dcobject/code({dcobject})/version", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Search versions of dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object </param>
    /// <returns>List of versions of dc-object</returns>
    public Task<IList<MDCObjectVersionInfo>> SearchVersionInfoAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<IList<MDCObjectVersionInfo>>("/database/code({database})/dcobject/code({dcobject})/version", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Load a version of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
    /// <returns>Loaded version</returns>
    public MDCObjectVersionInfo LoadVersionInfo(MCode pDcobject, MCode pVersion)
    {
      return connection.SendGet<MDCObjectVersionInfo>("/database/code({database})/dcobject/code({dcobject})/version/code({version})", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Load a version of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
    /// <returns>Loaded version</returns>
    public Task<MDCObjectVersionInfo> LoadVersionInfoAsync(MCode pDcobject, MCode pVersion)
    {
      return connection.SendGetAsync<MDCObjectVersionInfo>("/database/code({database})/dcobject/code({dcobject})/version/code({version})", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a version of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Verson's id</param>
    /// <returns>Version file data</returns>
    public BinaryData DownloadVersion(MCode pDcobject, MCode pVersion)
    {
      return connection.SendGet<BinaryData>("/database/code({database})/dcobject/code({dcobject})/version/code({version})/file", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a version of a dc-object and save version to a destination file on disk
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
    /// <param name="pDestinationFile">Destination file to save to</param>
    public void DownloadVersionToFile(MCode pDcobject, MCode pVersion, string pDestinationFile)
    {
      // A blank destination is rejected before any version download is requested.
      if (string.IsNullOrWhiteSpace(pDestinationFile))
        throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

      // The data is disposed when the block ends, including when the write fails, so the write
      // must stay inside it.
      using (BinaryData data = DownloadVersion(pDcobject, pVersion))
      {
        // A bare file name yields an empty directory part and skips directory creation.
        string dir = Path.GetDirectoryName(pDestinationFile);
        if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
          Directory.CreateDirectory(dir);

        // This runs only once the target directory exists, or when the path has no directory part.
        data.CopyToUnmanagedFile(pDestinationFile);
      }
    }

    /// <summary>
    /// Download a version of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Verson's id</param>
    /// <returns>Version file data</returns>
    public Task<BinaryData> DownloadVersionAsync(MCode pDcobject, MCode pVersion)
    {
      return connection.SendGetAsync<BinaryData>("/database/code({database})/dcobject/code({dcobject})/version/code({version})/file", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a version of a dc-object and save version to a destination file on disk
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
    /// <param name="pDestinationFile">Destination file to save to</param>
    public async Task DownloadVersionToFileAsync(MCode pDcobject, MCode pVersion, string pDestinationFile)
    {
      // Because the method is async, this exception reaches the caller through the returned task.
      if (string.IsNullOrWhiteSpace(pDestinationFile))
        throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

      // The version is fully downloaded before anything touches the disk, and the data is disposed
      // on every exit path.
      using (BinaryData data = await DownloadVersionAsync(pDcobject, pVersion))
      {
        // The same rule as the synchronous form applies here: no directory is created for a bare
        // file name.
        string dir = Path.GetDirectoryName(pDestinationFile);
        if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
          Directory.CreateDirectory(dir);

        // This file write is synchronous inside the async method.
        data.CopyToUnmanagedFile(pDestinationFile);
      }
    }

    /// <summary>
    /// Delete a version of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
     public void DeleteVersion(MCode pDcobject, MCode pVersion)
    {
      connection.SendDelete<object>("/database/code({database})/dcobject/code({dcobject})/version/code({version})", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion });
    }

    /// <summary>
    /// Delete a version of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the version</param>
    /// <param name="pVersion">Version's id</param>
    public Task DeleteVersionAsync(MCode pDcobject, MCode pVersion)
    {
      return connection.SendDeleteAsync<object>("/database/code({database})/dcobject/code({dcobject})/version/code({version})", new[] { "dcobject", "version" }, new IMessage[] { pDcobject, pVersion });
    }
    /// <summary>
    /// Creates a rendition in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to create a rendition for</param>
    /// <param name="pData">New rendition's data</param>
    /// <returns>Newly created rendition's info</returns>
    public MDCObjectRenditionInfo CreateRendition(MCode pDcobject, MDCObjectRenditionCreateData pData)
    {
      return connection.SendPostMultipart<MDCObjectRenditionInfo>("/database/code({database})/dcobject/code({dcobject})/rendition", new[] { "dcobject" }, new IMessage[] { pDcobject }, pData);
    }

    /// <summary>
    /// Creates a rendition in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to create a rendition for</param>
    /// <param name="pData">New rendition's data</param>
    /// <returns>Newly created rendition's info</returns>
    public Task<MDCObjectRenditionInfo> CreateRenditionAsync(MCode pDcobject, MDCObjectRenditionCreateData pData)
    {
      return connection.SendPostMultipartAsync<MDCObjectRenditionInfo>("/database/code({database})/dcobject/code({dcobject})/rendition", new[] { "dcobject" }, new IMessage[] { pDcobject }, pData);
    }

    /// <summary>
    /// Updates a rendition in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <param name="pData">Rendition's new data</param>
    /// <returns>Newly updated rendition's info</returns>
    public MDCObjectRenditionInfo UpdateRendition(MCode pDcobject, MCode pRendition, MDCObjectRenditionUpdateData pData)
    {
      return connection.SendPostMultipart<MDCObjectRenditionInfo>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition }, pData);
    }

    /// <summary>
    /// Updates a rendition in a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <param name="pData">Rendition's new data</param>
    /// <returns>Newly updated rendition's info</returns>
    public Task<MDCObjectRenditionInfo> UpdateRenditionAsync(MCode pDcobject, MCode pRendition, MDCObjectRenditionUpdateData pData)
    {
      return connection.SendPostMultipartAsync<MDCObjectRenditionInfo>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition }, pData);
    }

    /// <summary>
    /// Search renditions of dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object </param>
    /// <returns>List of renditions of dc-object</returns>
    public IList<MDCObjectRenditionInfo> SearchRenditionInfo(MCode pDcobject)
    {
      return connection.SendGet<IList<MDCObjectRenditionInfo>>("/database/code({database})/dcobject/code({dcobject})/rendition", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Search renditions of dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object </param>
    /// <returns>List of renditions of dc-object</returns>
    public Task<IList<MDCObjectRenditionInfo>> SearchRenditionInfoAsync(MCode pDcobject)
    {
      return connection.SendGetAsync<IList<MDCObjectRenditionInfo>>("/database/code({database})/dcobject/code({dcobject})/rendition", new[] { "dcobject" }, new IMessage[] { pDcobject }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Load a rendition of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <returns>Loaded rendition</returns>
    public MDCObjectRenditionInfo LoadRenditionInfo(MCode pDcobject, MCode pRendition)
    {
      return connection.SendGet<MDCObjectRenditionInfo>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Load a rendition of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <returns>Loaded rendition</returns>
    public Task<MDCObjectRenditionInfo> LoadRenditionInfoAsync(MCode pDcobject, MCode pRendition)
    {
      return connection.SendGetAsync<MDCObjectRenditionInfo>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a rendition of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <returns>Rendition file data</returns>
    public BinaryData DownloadRendition(MCode pDcobject, MCode pRendition)
    {
      return connection.SendGet<BinaryData>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})/file", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a rendition of a dc-object and save rendition to a destination file on disk
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <param name="pDestinationFile">Destination file to save to</param>
    public void DownloadRenditionToFile(MCode pDcobject, MCode pRendition, string pDestinationFile)
    {
      // A blank destination is rejected before the rendition download is requested.
      if (string.IsNullOrWhiteSpace(pDestinationFile))
        throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

      // The rendition data is released when the block ends, even if the write throws.
      using (BinaryData data = DownloadRendition(pDcobject, pRendition))
      {
        // A bare file name leaves the directory empty, so the file is written relative to the
        // current directory.
        string dir = Path.GetDirectoryName(pDestinationFile);
        if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
          Directory.CreateDirectory(dir);

        // The write happens after the download has completed and the directory is ready.
        data.CopyToUnmanagedFile(pDestinationFile);
      }
    }

    /// <summary>
    /// Download a rendition of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <returns>Rendition file data</returns>
    public Task<BinaryData> DownloadRenditionAsync(MCode pDcobject, MCode pRendition)
    {
      return connection.SendGetAsync<BinaryData>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})/file", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Download a rendition of a dc-object and save rendition to a destination file on disk
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    /// <param name="pDestinationFile">Destination file to save to</param>
    public async Task DownloadRenditionToFileAsync(MCode pDcobject, MCode pRendition, string pDestinationFile)
    {
      // Since the method is async, this exception surfaces when the returned task is awaited.
      if (string.IsNullOrWhiteSpace(pDestinationFile))
        throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

      // The awaited download is disposed on every exit path.
      using (BinaryData data = await DownloadRenditionAsync(pDcobject, pRendition))
      {
        // An empty directory part skips creation, just as in DownloadRenditionToFile.
        string dir = Path.GetDirectoryName(pDestinationFile);
        if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
          Directory.CreateDirectory(dir);

        // This is a synchronous write inside the async method.
        data.CopyToUnmanagedFile(pDestinationFile);
      }
    }

    /// <summary>
    /// Delete a rendition of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
     public void DeleteRendition(MCode pDcobject, MCode pRendition)
    {
      connection.SendDelete<object>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition });
    }

    /// <summary>
    /// Delete a rendition of a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object that contains the rendition</param>
    /// <param name="pRendition">Rendition's id</param>
    public Task DeleteRenditionAsync(MCode pDcobject, MCode pRendition)
    {
      return connection.SendDeleteAsync<object>("/database/code({database})/dcobject/code({dcobject})/rendition/code({rendition})", new[] { "dcobject", "rendition" }, new IMessage[] { pDcobject, pRendition });
    }
    /// <summary>
    /// Subscribes to a dc-object to receive notifications modifications of a certain type
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to subscribe to</param>
    /// <param name="pUser">Id of the user to subscribe</param>
    public void Subscribe(MCode pDcobject, MCode pUser)
    {
      // Subscribe, Unsubscribe and IsSubscriber share one URL. POST, DELETE and GET respectively
      // decide the action.
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/subscription/code({user})", new[] { "dcobject", "user" }, new IMessage[] { pDcobject, pUser }, null);
    }

    /// <summary>
    /// Subscribes to a dc-object to receive notifications modifications of a certain type
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to subscribe to</param>
    /// <param name="pUser">Id of the user to subscribe</param>
    public Task SubscribeAsync(MCode pDcobject, MCode pUser)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/subscription/code({user})", new[] { "dcobject", "user" }, new IMessage[] { pDcobject, pUser }, null);
    }

    /// <summary>
    /// Unsubscribes to a dc-object to not receive notifications modifications of a certain type anymore
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to unsubscribe from</param>
    /// <param name="pUser">Id of the user to unsubscribe</param>
    public void Unsubscribe(MCode pDcobject, MCode pUser)
    {
      // The DELETE verb on the subscription URL removes the user's subscription.
      connection.SendDelete<object>("/database/code({database})/dcobject/code({dcobject})/subscription/code({user})", new[] { "dcobject", "user" }, new IMessage[] { pDcobject, pUser });
    }

    /// <summary>
    /// Unsubscribes to a dc-object to not receive notifications modifications of a certain type anymore
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to unsubscribe from</param>
    /// <param name="pUser">Id of the user to unsubscribe</param>
    public Task UnsubscribeAsync(MCode pDcobject, MCode pUser)
    {
      return connection.SendDeleteAsync<object>("/database/code({database})/dcobject/code({dcobject})/subscription/code({user})", new[] { "dcobject", "user" }, new IMessage[] { pDcobject, pUser });
    }

    /// <summary>
    /// Check if user is subscribed to a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to check subscription status from</param>
    /// <param name="pUser">Id of the user to check for subcribtion status</param>
    public MBool IsSubscriber(MCode pDcobject, MCode pUser)
    {
      // This GET returns an MBool for the user and object pair.
      return connection.SendGet<MBool>("/database/code({database})/dcobject/code({dcobject})/subscription/code({user})", new[] { "dcobject", "user" }, new IMessage[] { pDcobject, pUser }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Check if user is subscribed to a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to check subscription status from</param>
    /// <param name="pUser">Id of the user to check for subcribtion status</param>
    public Task<MBool> IsSubscriberAsync(MCode pDcobject, MCode pUser)
    {
      return connection.SendGetAsync<MBool>("/database/code({database})/dcobject/code({dcobject})/subscription/code({user})", new[] { "dcobject", "user" }, new IMessage[] { pDcobject, pUser }, new string[0], new IMessage[0]);
    }

    /// <summary>
    /// Ask the LTA service to transfer a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to transfer</param>
    public void AskLTATransfer(MCode pDcobject)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/lta", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Ask the LTA service to transfer a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to transfer</param>
    public Task AskLTATransferAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/lta", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Ask the LTA service to check a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to check</param>
    public void AskLTACheck(MCode pDcobject)
    {
      connection.SendPost<object>("/database/code({database})/dcobject/code({dcobject})/lta/check", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    /// <summary>
    /// Ask the LTA service to check a dc-object
    /// </summary>
    /// <param name="pDcobject">Id of the dc-object to check</param>
    public Task AskLTACheckAsync(MCode pDcobject)
    {
      return connection.SendPostAsync<object>("/database/code({database})/dcobject/code({dcobject})/lta/check", new[] { "dcobject" }, new IMessage[] { pDcobject }, null);
    }

    #endregion
  }
}
