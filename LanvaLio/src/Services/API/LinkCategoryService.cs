/*
 * Maps link category operations onto routes under one database through a shared connection. Each
 * blocking method is paired with a Task-returning one that sends the same request. Create returns
 * the new category's MCode. Load, Update, UpdateRules, Desactivate, Reactivate and Delete take
 * that code and put it in the {linkcategory} placeholder. A category's data and its rules are
 * written through two separate routes and message types, so updating one does not send the other.
 * Count and Search share the collection route and differ only in the format query value.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class LinkCategoryService : ILinkCategoryService, IService
    {
        /// <summary>
        /// Held for the life of the instance and never replaced. The constructor accepts whatever
        /// it is given.
        /// </summary>
        private readonly IConnection connection;

        public LinkCategoryService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// Unlike LifeCycleService.Create, the reply is read as an MCode, so the caller gets the
        /// code that the per-item calls in this class need.
        /// </summary>
        public MCode Create(MLinkCategoryCreateData pCategory)
        {
            return this.connection.SendPost<MCode>("/database/code({database})/linkcategory",
                                                   new string[0],
                                                   new IMessage[0],
                                                   pCategory);
        }

        /// <summary>
        /// Sends the same POST as Create and returns the connection's Task, whose result is the new
        /// code.
        /// </summary>
        public Task<MCode> CreateAsync(MLinkCategoryCreateData pCategory)
        {
            return this.connection.SendPostAsync<MCode>("/database/code({database})/linkcategory",
                                                        new string[0],
                                                        new IMessage[0],
                                                        pCategory);
        }

        /// <summary>
        /// The count format makes the reply a single MInteger. Search sends the same criteria with
        /// info to get the records.
        /// </summary>
        public MInteger Count(MLinkCategorySearchCriteria pCriteria)
        {
            return this.connection.SendGet<MInteger>("/database/code({database})/linkcategory",
                                                     new string[0],
                                                     new IMessage[0],
                                                     new[] { "format", "criteria" },
                                                     new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MLinkCategorySearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/linkcategory",
                                                          new string[0],
                                                          new IMessage[0],
                                                          new[] { "format", "criteria" },
                                                          new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Same route and criteria as Count. The info format returns a list of MLinkCategoryInfo
        /// for the categories that match.
        /// </summary>
        public IList<MLinkCategoryInfo> Search(MLinkCategorySearchCriteria pCriteria)
        {
            return this.connection.SendGet<IList<MLinkCategoryInfo>>("/database/code({database})/linkcategory",
                                                                     new string[0],
                                                                     new IMessage[0],
                                                                     new[] { "format", "criteria" },
                                                                     new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MLinkCategoryInfo>> SearchAsync(MLinkCategorySearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MLinkCategoryInfo>>("/database/code({database})/linkcategory",
                                                                          new string[0],
                                                                          new IMessage[0],
                                                                          new[] { "format", "criteria" },
                                                                          new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// The linkcategory name matches {linkcategory} in the route and is paired with
        /// pLinkcategory. The query arrays are empty because one code picks one record.
        /// </summary>
        public MLinkCategoryInfo Load(MCode pLinkcategory)
        {
            return this.connection.SendGet<MLinkCategoryInfo>("/database/code({database})/linkcategory/code({linkcategory})",
                                                              new[] { "linkcategory" },
                                                              new IMessage[] { pLinkcategory },
                                                              new string[0],
                                                              new IMessage[0]);
        }

        public Task<MLinkCategoryInfo> LoadAsync(MCode pLinkcategory)
        {
            return this.connection.SendGetAsync<MLinkCategoryInfo>("/database/code({database})/linkcategory/code({linkcategory})",
                                                                   new[] { "linkcategory" },
                                                                   new IMessage[] { pLinkcategory },
                                                                   new string[0],
                                                                   new IMessage[0]);
        }

        /// <summary>
        /// Sends MLinkCategoryData to the item route. This is a different type from the
        /// MLinkCategoryCreateData that Create takes, and it does not carry the rules, which go
        /// through UpdateRules.
        /// </summary>
        public void Update(MCode pLinkcategory, MLinkCategoryData pCategory)
        {
            this.connection.SendPost<object>("/database/code({database})/linkcategory/code({linkcategory})",
                                             new[] { "linkcategory" },
                                             new IMessage[] { pLinkcategory },
                                             pCategory);
        }

        /// <summary>
        /// Sends the same POST as Update and returns the connection's Task.
        /// </summary>
        public Task UpdateAsync(MCode pLinkcategory, MLinkCategoryData pCategory)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/linkcategory/code({linkcategory})",
                                                         new[] { "linkcategory" },
                                                         new IMessage[] { pLinkcategory },
                                                         pCategory);
        }

        /// <summary>
        /// Posts only the rules to a rules sub-route of the same item. A caller changing both data
        /// and rules makes two calls, and nothing here ties them together, so the first can succeed
        /// while the second fails.
        /// </summary>
        public void UpdateRules(MCode pLinkcategory, MLinkCategoryRules pRules)
        {
            this.connection.SendPost<object>("/database/code({database})/linkcategory/code({linkcategory})/rules",
                                             new[] { "linkcategory" },
                                             new IMessage[] { pLinkcategory },
                                             pRules);
        }

        public Task UpdateRulesAsync(MCode pLinkcategory, MLinkCategoryRules pRules)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/linkcategory/code({linkcategory})/rules",
                                                         new[] { "linkcategory" },
                                                         new IMessage[] { pLinkcategory },
                                                         pRules);
        }

        /// <summary>
        /// The action is named by the desactivate segment with a null body, so the code in the path
        /// is the only input.
        /// </summary>
        public void Desactivate(MCode pLinkcategory)
        {
            this.connection.SendPost<object>("/database/code({database})/linkcategory/code({linkcategory})/desactivate",
                                             new[] { "linkcategory" },
                                             new IMessage[] { pLinkcategory },
                                             null);
        }

        public Task DesactivateAsync(MCode pLinkcategory)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/linkcategory/code({linkcategory})/desactivate",
                                                         new[] { "linkcategory" },
                                                         new IMessage[] { pLinkcategory },
                                                         null);
        }

        /// <summary>
        /// Mirror of Desactivate on the reactivate segment.
        /// </summary>
        public void Reactivate(MCode pLinkcategory)
        {
            this.connection.SendPost<object>("/database/code({database})/linkcategory/code({linkcategory})/reactivate",
                                             new[] { "linkcategory" },
                                             new IMessage[] { pLinkcategory },
                                             null);
        }

        public Task ReactivateAsync(MCode pLinkcategory)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/linkcategory/code({linkcategory})/reactivate",
                                                         new[] { "linkcategory" },
                                                         new IMessage[] { pLinkcategory },
                                                         null);
        }

        /// <summary>
        /// DELETE on the same item route that Load and Update use. Only the path names and values
        /// are passed, with no body.
        /// </summary>
        public void Delete(MCode pLinkcategory)
        {
            this.connection.SendDelete<object>("/database/code({database})/linkcategory/code({linkcategory})",
                                               new[] { "linkcategory" },
                                               new IMessage[] { pLinkcategory });
        }

        public Task DeleteAsync(MCode pLinkcategory)
        {
            return this.connection.SendDeleteAsync<object>("/database/code({database})/linkcategory/code({linkcategory})",
                                                           new[] { "linkcategory" },
                                                           new IMessage[] { pLinkcategory });
        }
    }
}
