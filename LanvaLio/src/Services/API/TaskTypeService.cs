using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Exceptions;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Ce service expose les opérations nécessaires à l'API REST sur les types de tâches
    /// </summary>
    internal sealed class TaskTypeService : ITaskTypeService
    {
        /// <summary>
        /// All requests go through this connection. The class holds no other state.
        /// </summary>
        readonly IConnection connection;
        
        /// <summary>
        /// The connection is stored without a null check, so a null connection fails at the first
        /// call.
        /// </summary>
        public TaskTypeService(IConnection pConnection)
        {
            // In every method below the name "tasktype" binds pTasktype to "{tasktype}". The name
            // array and the message array must stay aligned.
            connection = pConnection;
        }
        
        /// <summary>
        /// Crée un type de tâche.
        /// </summary>
        /// <param name="pDefinition">Données de création du type de tâches à créer</param>
        /// <returns>Code de la tâche à créer</returns>
        /// <exception cref="CreationException">Erreur lors de la création du type de tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MCode Create(MTaskTypeCreateData pDefinition)
        {
            // The definition is sent as the body, and the server returns the code of the new task
            // type.
            return connection.SendPost<MCode>("/database/code({database})/tasktype", new String[0], new IMessage[0], pDefinition);
        }
        
        /// <summary>
        /// Crée un type de tâche asynchrone.
        /// </summary>
        /// <param name="pDefinition">Données de création du type de tâches à créer</param>
        /// <returns>Code de la tâche à créer</returns>
        /// <exception cref="CreationException">Erreur lors de la création du type de tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MCode> CreateAsync(MTaskTypeCreateData pDefinition)
        {
            // Same request as Create.
            return connection.SendPostAsync<MCode>("/database/code({database})/tasktype", new String[0], new IMessage[0], pDefinition);
        }

        /// <summary>
        /// Vérifie la disponibilité des types de tâches en se basant sur les critères donnés
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaires 
        /// pour rechercher les types de tâches concernés</param>
        /// <returns>Contient le nombre de types de tâches trouvés correspondants</returns>
        /// <exception cref="SearchException">La vérification n'a pas eu lieu</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MInteger Count(MTaskTypeSearchCriteria pCriteria)
        {
            // Count, SearchCode and SearchInfo share this route. The "format" value ("count",
            // "code" or "info") chooses the response shape and must match the generic type.
            return connection.SendGet<MInteger>("/database/code({database})/tasktype", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });                
        }

        /// <summary>
        /// Vérifie la disponibilité asynchrone des types de tâches en se basant sur les critères donnés
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaires 
        /// pour rechercher les types de tâches concernés</param>
        /// <returns>Contient le nombre de types de tâches trouvés correspondants</returns>
        /// <exception cref="SearchException">La vérification n'a pas eu lieu</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MInteger> CountAsync(MTaskTypeSearchCriteria pCriteria)
        {
            // The format "count" must agree with MInteger, as in the synchronous Count.
            return connection.SendGetAsync<MInteger>("/database/code({database})/tasktype", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });                
        }

        /// <summary>
        /// Recherche des types de tâches en se basant sur tous les champs de type de tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire pour rechercher les types de tâches</param>
        /// <returns>Liste des codes de types de tâches trouvés</returns>
        /// <exception cref="SearchException">La recherche de types de tâches a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MCode> SearchCode(MTaskTypeSearchCriteria pCriteria)
        {
            // The format "code" returns only codes. This value does not appear among the task
            // search formats.
            return connection.SendGet<IList<MCode>>("/database/code({database})/tasktype", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });                
        }

        /// <summary>
        /// Recherche asynchrone des types de tâches en se basant sur tous les champs de type de tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire pour rechercher les types de tâches</param>
        /// <returns>Liste des codes de types de tâches trouvés</returns>
        /// <exception cref="SearchException">La recherche de types de tâches a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MCode>> SearchCodeAsync(MTaskTypeSearchCriteria pCriteria)
        {
            // Same request as SearchCode.
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/tasktype", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });                
        }

        /// <summary>
        /// Recherche du détail de types de tâches en se basant sur tous les champs de type de tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire 
        /// pour rechercher le détail des types de tâches</param>
        /// <returns>Liste des types de tâches trouvés avec le détail des informations</returns>
        /// <exception cref="SearchException">La recherche de types de tâches a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MTaskTypeInfo> SearchInfo(MTaskTypeSearchCriteria pCriteria)
        {
            // The format "info" returns the full MTaskTypeInfo entries.
            return connection.SendGet<IList<MTaskTypeInfo>>("/database/code({database})/tasktype", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });                
        }

        /// <summary>
        /// Recherche du détail asynchrone de types de tâches en se basant sur tous les champs de type de tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire 
        /// pour rechercher le détail des types de tâches</param>
        /// <returns>Liste des types de tâches trouvés avec le détail des informations</returns>
        /// <exception cref="SearchException">La recherche de types de tâches a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MTaskTypeInfo>> SearchInfoAsync(MTaskTypeSearchCriteria pCriteria)
        {
            // Same request as SearchInfo.
            return connection.SendGetAsync<IList<MTaskTypeInfo>>("/database/code({database})/tasktype", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });                
        }

        /// <summary>
        /// Charge un type de tâches en se basant sur son code
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches recherché</param>
        /// <returns>Le type de tâches trouvé</returns>
        /// <exception cref="LoadingException">Le chargement du type de tâches a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MTaskTypeInfo Load(MCode pTasktype)
        {
            // This route is shared with Update (POST) and Delete (DELETE). The HTTP verb alone
            // chooses the operation.
            return connection.SendGet<MTaskTypeInfo>("/database/code({database})/tasktype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype } , new String[0], new IMessage[0]);      
        }

        /// <summary>
        /// Charge un type de tâches asynchrone en se basant sur son code
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches recherché</param>
        /// <returns>Le type de tâches trouvé</returns>
        /// <exception cref="LoadingException">Le chargement du type de tâches a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MTaskTypeInfo> LoadAsync(MCode pTasktype)
        {
            // Same request as Load.
            return connection.SendGetAsync<MTaskTypeInfo>("/database/code({database})/tasktype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype } , new String[0], new IMessage[0]);      
        }
        /// <summary>
        /// Met à jour les informations d'un type de tâches
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à mettre à jour</param>
        /// <param name="pData">Données nécessaires pour mettre à jour un type de tâches</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Update(MCode pTasktype, MTaskTypeData pData)
        {
            // Update posts to the bare task type route, with no action segment, so a change to
            // this route also affects Load and Delete.
            connection.SendPost<object>("/database/code({database})/tasktype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype }, pData);
        }

        /// <summary>
        /// Met à jour les informations asynchrone d'un type de tâches
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à mettre à jour</param>
        /// <param name="pData">Données nécessaires pour mettre à jour un type de tâches</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task UpdateAsync(MCode pTasktype, MTaskTypeData pData)
        {
            // Same request as Update.
            return connection.SendPostAsync<object>("/database/code({database})/tasktype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype }, pData);
        }

        /// <summary>
        /// Désactive un type de tâches
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à désactiver</param>
        /// <exception cref="ServiceException">Impossible de désactiver le type de tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Desactivate(MCode pTasktype)
        {
            // Sends a null body. The route segment "desactivate" must stay spelled exactly as it
            // is.
            connection.SendPost<object>("/database/code({database})/tasktype/code({tasktype})/desactivate", new String[] { "tasktype" }, new IMessage[] { pTasktype }, null);
        }

        /// <summary>
        /// Désactive un type de tâches asynchrone
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à désactiver</param>
        /// <exception cref="ServiceException">Impossible de désactiver le type de tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task DesactivateAsync(MCode pTasktype)
        {
            // Same request as Desactivate.
            return connection.SendPostAsync<object>("/database/code({database})/tasktype/code({tasktype})/desactivate", new String[] { "tasktype" }, new IMessage[] { pTasktype }, null);
        }

        /// <summary>
        /// Réactive un type de tâches
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à réactiver</param>
        /// <exception cref="ServiceException">Impossible de réactiver le type de tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Reactivate(MCode pTasktype)
        {
            // Reactivate mirrors Desactivate, with a null body and the response discarded.
            connection.SendPost<object>("/database/code({database})/tasktype/code({tasktype})/reactivate", new String[] { "tasktype" }, new IMessage[] { pTasktype }, null);
        }

        /// <summary>
        /// Réactive un type de tâches asynchrone
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à réactiver</param>
        /// <exception cref="ServiceException">Impossible de réactiver le type de tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task ReactivateAsync(MCode pTasktype)
        {
            // Same request as Reactivate.
            return connection.SendPostAsync<object>("/database/code({database})/tasktype/code({tasktype})/reactivate", new String[] { "tasktype" }, new IMessage[] { pTasktype }, null);
        }

        /// <summary>
        /// Déclenche la suppression d'un type de tâches
        /// </summary>
        /// <param name="pTasktype">Code du type de tâche à supprimer</param>
        /// <exception cref="DeleteException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Delete(MCode pTasktype)
        {
            // Same route as Load and Update, sent as a DELETE with no body.
            connection.SendDelete<object>("/database/code({database})/tasktype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype });
        }

        /// <summary>
        /// Déclenche la suppression d'un type de tâches asynchrone
        /// </summary>
        /// <param name="pTasktype">Code du type de tâche à supprimer</param>
        /// <exception cref="DeleteException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task DeleteAsync(MCode pTasktype)
        {
            // Same request as Delete.
            return connection.SendDeleteAsync<object>("/database/code({database})/tasktype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype });
        }

    }
}
