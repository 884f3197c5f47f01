using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Exceptions;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Ce service expose les opérations nécessaires à l'API REST sur les tâches
    /// </summary>
    internal sealed class TaskService : ITaskService
    {
        /// <summary>
        /// Every call in this class goes through this connection, so the service keeps no state of
        /// its own and adds no behaviour between the caller and the web API.
        /// </summary>
        readonly IConnection connection;

        /// <summary>
        /// The connection is stored as given and not checked for null, so a null connection only
        /// shows up at the first call, as a NullReferenceException.
        /// </summary>
        public TaskService(IConnection pConnection)
        {
            // Each method below pairs a route template with two parallel arrays: the names of the
            // route placeholders and the messages that fill them. The two arrays must stay the
            // same length and in the same order, because the name "task" is what binds pTask to
            // "{task}" in the route. The "{database}" placeholder is never in these arrays, so the
            // connection must fill it in itself.
            connection = pConnection;
        }

        /// <summary>
        /// Crée une tâche.
        /// </summary>
        /// <param name="pDefinition">Données de création de la tâche à créer</param>
        /// <returns>Code de la tâche créée</returns>
        /// <exception cref="CreationException">Erreur lors de la création de la tâche</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MCode Create(MTaskCreateData pDefinition)
        {
            // Creation sends the definition as the POST body. The route has no placeholder besides
            // "{database}", so both route arrays are empty. The server chooses the new code and
            // returns it.
            return connection.SendPost<MCode>("/database/code({database})/task", new String[0], new IMessage[0], pDefinition);
        }
        
        /// <summary>
        /// Crée une tâche asynchrone.
        /// </summary>
        /// <param name="pDefinition">Données de création de la tâche à créer</param>
        /// <returns>Code de la tâche créée</returns>
        /// <exception cref="CreationException">Erreur lors de la création de la tâche</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MCode> CreateAsync(MTaskCreateData pDefinition)
        {
            // Same request as Create. The returned Task is passed on without await, so any failure
            // from the connection shows up when the caller awaits, not here.
            return connection.SendPostAsync<MCode>("/database/code({database})/task", new String[0], new IMessage[0], pDefinition);
        }

        /// <summary>
        /// Retourne le nombre de tâches d'un certain type ayant une date d'opportunité.
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à compter</param>
        /// <returns>Nombre de tâches correspondant trouvées</returns>
        /// <exception cref="SearchException">Erreur lors de la recherche des tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MLong CountTasksOfTypeWithOpportunityDate(MCode pTasktype)
        {
            // Unlike Count, this route names the task type in the path and sends no query
            // parameters. Its result is an MLong, while Count returns an MInteger, so the two
            // counts are not interchangeable.
            return connection.SendGet<MLong>("/database/code({database})/task/oftype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype }, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Retourne le nombre asynchrone de tâches d'un certain type ayant une date d'opportunité.
        /// </summary>
        /// <param name="pTasktype">Code du type de tâches à compter</param>
        /// <returns>Nombre de tâches correspondant trouvées</returns>
        /// <exception cref="SearchException">Erreur lors de la recherche des tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MLong> CountTasksOfTypeWithOpportunityDateAsync(MCode pTasktype)
        {
            // Same route and arguments as the synchronous form. Keep the two in step whenever one
            // of them changes.
            return connection.SendGetAsync<MLong>("/database/code({database})/task/oftype/code({tasktype})", new String[] { "tasktype" }, new IMessage[] { pTasktype }, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Vérifie la disponibilité des tâches
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaires pour rechercher les tâches concernées</param>
        /// <returns>Nombre correspondant aux tâches trouvées</returns>
        /// <exception cref="SearchException">La vérification a eu une erreur</exception>
        public MInteger Count(MTaskSearchCriteria pCriteria)
        {
            // Count, Search and SearchFullInfo all share one route. Only the "format" query value
            // ("count", "info" or "fullinfo") chooses what the server sends back, and that value
            // has to match the generic type being deserialized. The "format" and "criteria" names
            // pair by position with the two messages.
            return connection.SendGet<MInteger>("/database/code({database})/task", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Vérifie la disponibilité des tâches
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaires pour rechercher les tâches concernées</param>
        /// <returns>Nombre correspondant aux tâches trouvées</returns>
        /// <exception cref="SearchException">La vérification a eu une erreur</exception>
        public Task<MInteger> CountAsync(MTaskSearchCriteria pCriteria)
        {
            // The format value "count" must agree with MInteger here, just as it does in the
            // synchronous Count.
            return connection.SendGetAsync<MInteger>("/database/code({database})/task", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Recherche des tâches en se basant sur tous les champs de la tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire 
        /// pour rechercher les tâches</param>
        /// <returns>Les tâches trouvées</returns>
        /// <exception cref="SearchException">La recherche des tâches a eu une erreur</exception>
        public IList<MTaskInfo> Search(MTaskSearchCriteria pCriteria)
        {
            // With the same route as Count, the format "info" asks for a list of MTaskInfo. If the
            // format were changed without changing the type, the response would not deserialize
            // into it.
            return connection.SendGet<IList<MTaskInfo>>("/database/code({database})/task", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Recherche des tâches en se basant sur tous les champs de la tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire 
        /// pour rechercher les tâches</param>
        /// <returns>Les tâches trouvées</returns>
        /// <exception cref="SearchException">La recherche des tâches a eu une erreur</exception>
        public Task<IList<MTaskInfo>> SearchAsync(MTaskSearchCriteria pCriteria)
        {
            // Same request as Search. The format "info" and the type IList<MTaskInfo> must change
            // together.
            return connection.SendGetAsync<IList<MTaskInfo>>("/database/code({database})/task", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Recherche du détail de tâches en se basant sur tous les champs de la tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire 
        /// pour rechercher le détail des tâches</param>
        /// <returns>Le détail des tâches trouvées</returns>
        /// <exception cref="SearchException">La recherche des tâches a eu une erreur</exception>
        public IList<MTaskFullInfo> SearchFullInfo(MTaskSearchCriteria pCriteria)
        {
            // The format "fullinfo" returns MTaskFullInfo entries. The criteria are the same as
            // for Search; only the level of detail differs.
            return connection.SendGet<IList<MTaskFullInfo>>("/database/code({database})/task", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("fullinfo"), pCriteria });
        }

        /// <summary>
        /// Recherche du détail asynchrone de tâches en se basant sur tous les champs de la tâche 
        /// ainsi que sur plusieurs informations auxiliaires
        /// </summary>
        /// <param name="pCriteria">Contient toutes les informations nécessaire 
        /// pour rechercher le détail des tâches</param>
        /// <returns>Le détail des tâches trouvées</returns>
        /// <exception cref="SearchException">La recherche des tâches a eu une erreur</exception>
        public Task<IList<MTaskFullInfo>> SearchFullInfoAsync(MTaskSearchCriteria pCriteria)
        {
            // Same request as SearchFullInfo, with the format "fullinfo" paired with
            // IList<MTaskFullInfo>.
            return connection.SendGetAsync<IList<MTaskFullInfo>>("/database/code({database})/task", new String[0], new IMessage[0], new String[] { "format", "criteria" }, new IMessage[] { new MCode("fullinfo"), pCriteria });
        }

        /// <summary>
        /// Charge une tâche en se basant sur son code
        /// </summary>
        /// <param name="pTask">Code de la tâche recherchée</param>
        /// <returns>La tâche trouvée</returns>
        /// <exception cref="LoadingException">Le chargement de la tâche a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MTaskInfo Load(MCode pTask)
        {
            // "task" in the name array binds pTask to the "{task}" placeholder. The same route
            // with SendDelete is used by Delete, so the HTTP verb alone decides between loading
            // and deleting.
            return connection.SendGet<MTaskInfo>("/database/code({database})/task/code({task})", new String[] { "task" }, new IMessage[] {pTask}, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Charge une tâche asynchrone en se basant sur son code
        /// </summary>
        /// <param name="pTask">Code de la tâche recherchée</param>
        /// <returns>La tâche trouvée</returns>
        /// <exception cref="LoadingException">Le chargement de la tâche a eu une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MTaskInfo> LoadAsync(MCode pTask)
        {
            // Same route and binding as Load.
            return connection.SendGetAsync<MTaskInfo>("/database/code({database})/task/code({task})", new String[] { "task" }, new IMessage[] {pTask}, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Rend actif les tâches inactives
        /// </summary>
        /// <exception cref="ServiceException">Impossible de rendre actifs les tâches inactives</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void ActivateInopportuneTasks()
        {
            // There is no route placeholder and no body (null). The response is read as object and
            // discarded, so only an exception signals failure.
            connection.SendPost<object>("/database/code({database})/task/activateinopportune", new String[0], new IMessage[0], null);
        }

        /// <summary>
        /// Rend actif les tâches inactives en mode asynchrone
        /// </summary>
        /// <exception cref="ServiceException">Impossible de rendre actifs les tâches inactives</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task ActivateInopportuneTasksAsync()
        {
            // Returns the Task<object> as a plain Task, so the result is dropped and only
            // completion or a fault reaches the caller.
            return connection.SendPostAsync<object>("/database/code({database})/task/activateinopportune", new String[0], new IMessage[0], null);
        }

        /// <summary>
        /// Retourne les types de tâches à réaliser pour l'agent appelant en sélectionnant les types 
        /// de tâches dont des tâches possédants un plan de charge et dont la date d'opportunité est 
        /// passée ou aujourd'hui avec des priorités<p>
        /// 
        /// L'agent appelant possède le profil PRODUCTION en limitation de lecture de tâches OU 
        /// il appartient au groupe de travail responsable des tâches OU
        /// il fait partie des personnes qui peuvent gérer les tâches.
        /// </summary>
        /// <param name="pPaging">Paramètre de pagination pour la sélection de certains types de travaux</param>
        /// <returns>Codes des types de tâches trouvées à réaliser</returns>
        /// <exception cref="SearchException">Erreur dans la recherche des types de tâches à réaliser</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MCode> SearchTypesOfTaskToDoForCurrentUser(MSearchPaging pPaging)
        {
            // Paging travels as the "paging" query parameter and not in the path. The set of types
            // returned depends on the calling agent, so the same paging can give different results
            // for different users.
            return connection.SendGet<IList<MCode>>("/database/code({database})/task/typestodo", new String[0], new IMessage[0], new String[] { "paging" }, new IMessage[] { pPaging } );
        }
        
        /// <summary>
        /// Retourne asynchrone les types de tâches à réaliser pour l'agent appelant en sélectionnant les types 
        /// de tâches dont des tâches possédants un plan de charge et dont la date d'opportunité est 
        /// passée ou aujourd'hui avec des priorités<p>
        /// 
        /// L'agent appelant possède le profil PRODUCTION en limitation de lecture de tâches OU 
        /// il appartient au groupe de travail responsable des tâches OU
        /// il fait partie des personnes qui peuvent gérer les tâches.
        /// </summary>
        /// <param name="pPaging">Paramètre de pagination pour la sélection de certains types de travaux</param>
        /// <returns>Codes des types de tâches trouvées à réaliser</returns>
        /// <exception cref="SearchException">Erreur dans la recherche des types de tâches à réaliser</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MCode>> SearchTypesOfTaskToDoForCurrentUserAsync(MSearchPaging pPaging)
        {
            // Same request as SearchTypesOfTaskToDoForCurrentUser.
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/task/typestodo", new String[0], new IMessage[0], new String[] { "paging" }, new IMessage[] { pPaging } );
        }
        
        /// <summary>
        /// Retourne les types de tâches à contrôler pour l'agent appelant en sélectionnant les types 
        /// de tâches dont des tâches possédants un plan de charge et dont la date d'opportunité est 
        /// passée ou aujourd'hui avec des priorités<p>
        /// 
        /// L'agent appelant possède le profil PRODUCTION en limitation de lecture de tâches OU 
        /// il appartient au groupe de travail responsable des tâches OU
        /// il fait partie des personnes qui peuvent gérer les tâches.
        /// </summary>
        /// <param name="pPaging">Paramètre de pagination pour la sélection de certains types de travaux</param>
        /// <returns>Codes des types de tâches trouvées à réaliser</returns>
        /// <exception cref="SearchException">Erreur dans la recherche des types de tâches à réaliser</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MCode> SearchTypesOfTaskToMonitorForCurrentUser(MSearchPaging pPaging)
        {
            // Differs from the "typestodo" call only in its route. Both take the same paging and
            // return type codes.
            return connection.SendGet<IList<MCode>>("/database/code({database})/task/typestomonitor", new String[0], new IMessage[0], new String[] { "paging" }, new IMessage[] { pPaging } );
        }
        
        /// <summary>
        /// Retourne asynchrone les types de tâches à contrôler pour l'agent appelant en sélectionnant les types 
        /// de tâches dont des tâches possédants un plan de charge et dont la date d'opportunité est 
        /// passée ou aujourd'hui avec des priorités<p>
        /// 
        /// L'agent appelant possède le profil PRODUCTION en limitation de lecture de tâches OU 
        /// il appartient au groupe de travail responsable des tâches OU
        /// il fait partie des personnes qui peuvent gérer les tâches.
        /// </summary>
        /// <param name="pPaging">Paramètre de pagination pour la sélection de certains types de travaux</param>
        /// <returns>Codes des types de tâches trouvées à réaliser</returns>
        /// <exception cref="SearchException">Erreur dans la recherche des types de tâches à réaliser</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MCode>> SearchTypesOfTaskToMonitorForCurrentUserAsync(MSearchPaging pPaging)
        {
            // Same request as SearchTypesOfTaskToMonitorForCurrentUser.
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/task/typestomonitor", new String[0], new IMessage[0], new String[] { "paging" }, new IMessage[] { pPaging } );
        }
        
        /// <summary>
        /// Résumé les tâches
        /// </summary>
        /// <param name="pCriteria">critère de recherche de tâches à résumer</param>
        /// <returns>Liste contenant les informations du résumé de tâches</returns>  
        /// <exception cref="ComputingException">Impossible de résumer les tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MTaskSummaryInfo> ComputeTasksSummary(MTaskSummaryCriteria pCriteria)
        {
            // The summary criteria go in the query as "criteria". There is no "format" parameter
            // here, unlike the search routes.
            return connection.SendGet<IList<MTaskSummaryInfo>>("/database/code({database})/task/taskssummary", new String[0], new IMessage[0], new String[] { "criteria" }, new IMessage[] { pCriteria });
        }

        /// <summary>
        /// Résumé asynchrone les tâches
        /// </summary>
        /// <param name="pCriteria">critère de recherche de tâches à résumer</param>
        /// <returns>Liste contenant les informations du résumé de tâches</returns>  
        /// <exception cref="ComputingException">Impossible de résumer les tâches</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MTaskSummaryInfo>> ComputeTasksSummaryAsync(MTaskSummaryCriteria pCriteria)
        {
            // Same request as ComputeTasksSummary.
            return connection.SendGetAsync<IList<MTaskSummaryInfo>>("/database/code({database})/task/taskssummary", new String[0], new IMessage[0], new String[] { "criteria" }, new IMessage[] { pCriteria });
        }

        /// <summary>
        /// Renvoie le panier de sortie pour un rejet de la tâche ou null s'il n'y en a pas 
        /// (service utilisable, par exemple, pour savoir s'il y a un panier de sortie avant 
        /// le rejet d'une tâche).
        /// </summary>
        /// <param name="pTask">Code de la tâche</param>
        /// <returns>Le panier de sortie ou null s'il n'y en a pas</returns>
        /// <exception cref="LoadingException">Le chargement du panier est impossible</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MCode GetTransferBasketForReject(MCode pTask)
        {
            // A null result is a normal answer and means there is no exit basket for a reject.
            // Callers must test for null before using the code.
            return connection.SendGet<MCode>("/database/code({database})/task/code({task})/basketforreject", new String[] { "task" }, new IMessage[] { pTask }, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Renvoie le panier de sortie pour un rejet de la tâche ou null s'il n'y en a pas 
        /// (service utilisable, par exemple, pour savoir s'il y a un panier de sortie avant 
        /// le rejet d'une tâche) en mode asynchrone.
        /// </summary>
        /// <param name="pTask">Code de la tâche</param>
        /// <returns>Le panier de sortie ou null s'il n'y en a pas</returns>
        /// <exception cref="LoadingException">Le chargement du panier est impossible</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MCode> GetTransferBasketForRejectAsync(MCode pTask)
        {
            // Same request as GetTransferBasketForReject. The awaited result may be null.
            return connection.SendGetAsync<MCode>("/database/code({database})/task/code({task})/basketforreject", new String[] { "task" }, new IMessage[] { pTask }, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Renvoie le panier de sortie pour un finissage de la tâche ou null s'il n'y en a pas 
        /// (service utilisable, par exemple, pour savoir s'il y a un panier de sortie avant 
        /// le finissage d'une tâche).
        /// </summary>
        /// <param name="pTask">Code de la tâche</param>
        /// <returns>Le panier de sortie ou null s'il n'y en a pas</returns>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public MCode GetTransferBasketForFinish(MCode pTask)
        {
            // Same null rule as the reject variant. It applies to the "basketforfinish" route.
            return connection.SendGet<MCode>("/database/code({database})/task/code({task})/basketforfinish", new String[] { "task" }, new IMessage[] { pTask }, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Renvoie le panier de sortie pour un finissage de la tâche ou null s'il n'y en a pas 
        /// (service utilisable, par exemple, pour savoir s'il y a un panier de sortie avant 
        /// le finissage d'une tâche) en mode asynchrone.
        /// </summary>
        /// <param name="pTask">Code de la tâche</param>
        /// <returns>Le panier de sortie ou null s'il n'y en a pas</returns>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<MCode> GetTransferBasketForFinishAsync(MCode pTask)
        {
            // Same request as GetTransferBasketForFinish. The awaited result may be null.
            return connection.SendGetAsync<MCode>("/database/code({database})/task/code({task})/basketforfinish", new String[] { "task" }, new IMessage[] { pTask }, new String[0], new IMessage[0]);
        }

        /// <summary>
        /// Marque une tâche comme traitée pour le notifiant. En cas de tâche de notification, 
        /// cette opération clôt la notification.
        /// </summary>
        /// <param name="pTask">Code de la tâche notifiée</param>
        /// <param name="pNotificationData">Données de notification d'une tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void MarkNotify(MCode pTask, MTaskNotificationData pNotificationData)
        {
            // The notification data is sent as the body. The response is ignored, so failure
            // appears only as an exception.
            connection.SendPost<object>("/database/code({database})/task/code({task})/marknotify", new String[] { "task" }, new IMessage[] { pTask }, pNotificationData );
        }

        /// <summary>
        /// Marque une tâche comme traitée pour le notifiant. En cas de tâche de notification, 
        /// cette opération clôt la notification en mode asynchrone.
        /// </summary>
        /// <param name="pTask">Code de la tâche notifiée</param>
        /// <param name="pNotificationData">Données de notification d'une tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task MarkNotifyAsync(MCode pTask, MTaskNotificationData pNotificationData)
        {
            // Same request as MarkNotify.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/marknotify", new String[] { "task" }, new IMessage[] { pTask }, pNotificationData );
        }

        /// <summary>
        /// Déclenche l'acceptation d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à accepter</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Accept(MCode pTask, MTaskData pData)
        {
            // The life-cycle actions below all share this form: the task code goes in the path,
            // the action data goes in the body, and the route's last segment names the action. Any
            // result is discarded.
            connection.SendPost<object>("/database/code({database})/task/code({task})/accept", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche l'acceptation d'une tâche en mode asynchrone
        /// </summary>
        /// <param name="pTask">Code de la tâche à accepter</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task AcceptAsync(MCode pTask, MTaskData pData)
        {
            // Same request as Accept.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/accept", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche le début du process d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à démarrer</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Progress(MCode pTask, MTaskData pData)
        {
            // The route segment is "progress" even though the method starts the task. Match on the
            // route, not on the method name, when tracing calls on the server.
            connection.SendPost<object>("/database/code({database})/task/code({task})/progress", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche le début du process asynchrone d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à démarrer</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task ProgressAsync(MCode pTask, MTaskData pData)
        {
            // Same request as Progress.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/progress", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche la réaffectation d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à réaffecter</param>
        /// <param name="pReassignData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Reassign(MCode pTask, MTaskReassignData pReassignData)
        {
            // This call takes MTaskReassignData, while Accept and Progress take MTaskData.
            connection.SendPost<object>("/database/code({database})/task/code({task})/reassign", new String[] { "task" }, new IMessage[] { pTask }, pReassignData );
        }

        /// <summary>
        /// Déclenche la réaffectation asynchrone d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à réaffecter</param>
        /// <param name="pReassignData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task ReassignAsync(MCode pTask, MTaskReassignData pReassignData)
        {
            // Same request as Reassign.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/reassign", new String[] { "task" }, new IMessage[] { pTask }, pReassignData );
        }
        /// <summary>
        /// Désassigne une tâche. En cas de tâches imbriquées 
        /// (Nom! : déjà déclarées parmi les groupes de travail), 
        /// la désassignation s'applique à toutes les sous-tâches 
        /// et tâche diffusées (récursivement).
        /// </summary>
        /// <param name="pTask">Code de la tâche à désassigner</param>
        /// <param name="pData">Données de désassignation d'une tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Unassign(MCode pTask, MTaskData pData)
        {
            // Unassign takes the same MTaskData body as Accept. The route alone tells the two
            // actions apart.
            connection.SendPost<object>("/database/code({database})/task/code({task})/unassign", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Désassigne une tâche asynchrone. En cas de tâches imbriquées 
        /// (Nom! : déjà déclarées parmi les groupes de travail), 
        /// la désassignation s'applique à toutes les sous-tâches 
        /// et tâche diffusées (récursivement).
        /// </summary>
        /// <param name="pTask">Code de la tâche à désassigner</param>
        /// <param name="pData">Données de désassignation d'une tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task UnassignAsync(MCode pTask, MTaskData pData)
        {
            // Same request as Unassign.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/unassign", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche le rejet d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à rejeter</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Reject(MCode pTask, MTaskMoveData pData)
        {
            // Reject, Finish and Transfer take MTaskMoveData and not MTaskData.
            // GetTransferBasketForReject can be called first to find out whether a reject has an
            // exit basket.
            connection.SendPost<object>("/database/code({database})/task/code({task})/reject", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche le rejet asynchrone d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à rejeter</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task RejectAsync(MCode pTask, MTaskMoveData pData)
        {
            // Same request as Reject.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/reject", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche la séparation d'une tâche en une ou plusieurs tâches "filles"
        /// </summary>
        /// <param name="pTask">Code de la tâche à séparer</param>
        /// <param name="pSplitData">Données de fractionnement d'une tâche principale</param>
        /// <returns>Contient les codes des tâches "filles" créées lors de la séparation</returns>
        /// <exception cref="CreationException">Le service n'a pas pu créer les tâches de séparation</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MCode> Split(MCode pTask, MTaskSplitData pSplitData)
        {
            // Unlike the other actions, Split reads its response: a list of the codes of the child
            // tasks created.
            return connection.SendPost<IList<MCode>>("/database/code({database})/task/code({task})/split", new String[] { "task" }, new IMessage[] { pTask }, pSplitData);
        }

        /// <summary>
        /// Déclenche la séparation asynchrone d'une tâche en une ou plusieurs tâches "filles"
        /// </summary>
        /// <param name="pTask">Code de la tâche à séparer</param>
        /// <param name="pSplitData">Données de fractionnement d'une tâche principale</param>
        /// <returns>Contient les codes des tâches "filles" créées lors de la séparation</returns>
        /// <exception cref="CreationException">Le service n'a pas pu créer les tâches de séparation</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MCode>> SplitAsync(MCode pTask, MTaskSplitData pSplitData)
        {
            // Same request as Split. It yields the child codes.
            return connection.SendPostAsync<IList<MCode>>("/database/code({database})/task/code({task})/split", new String[] { "task" }, new IMessage[] { pTask }, pSplitData);
        }

        /// <summary>
        /// Diffuse une tâche à un groupe de tâches lié à cette même tâche.
        /// </summary>
        /// <param name="pTask">Code de la tâche à diffuser</param>
        /// <param name="pDiffusionData">Données utiles de la tâche de diffusion parent</param>
        /// <returns>Contient uniquement les identifiants des tâches "filles" de diffusion créées</returns>
        /// <exception cref="CreationException">Le service n'a pas pu créer les tâches de diffusion</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public IList<MCode> Diffuse(MCode pTask, MTaskDiffusionData pDiffusionData)
        {
            // Like Split, this call returns the codes of the created child tasks, read from the
            // POST response.
            return connection.SendPost<IList<MCode>>("/database/code({database})/task/code({task})/diffuse", new String[] { "task" }, new IMessage[] { pTask }, pDiffusionData );
        }

        /// <summary>
        /// Diffuse une tâche asynchrone à un groupe de tâches lié à cette même tâche.
        /// </summary>
        /// <param name="pTask">Code de la tâche à diffuser</param>
        /// <param name="pDiffusionData">Données utiles de la tâche de diffusion parent</param>
        /// <returns>Contient uniquement les identifiants des tâches "filles" de diffusion créées</returns>
        /// <exception cref="CreationException">Le service n'a pas pu créer les tâches de diffusion</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task<IList<MCode>> DiffuseAsync(MCode pTask, MTaskDiffusionData pDiffusionData)
        {
            // Same request as Diffuse.
            return connection.SendPostAsync<IList<MCode>>("/database/code({database})/task/code({task})/diffuse", new String[] { "task" }, new IMessage[] { pTask }, pDiffusionData );
        }

        /// <summary>
        /// Déclenche la finalisation d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à finaliser</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Finish(MCode pTask, MTaskMoveData pData)
        {
            // Takes MTaskMoveData, like Reject and Transfer. GetTransferBasketForFinish reports
            // the exit basket beforehand.
            connection.SendPost<object>("/database/code({database})/task/code({task})/finish", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche la finalisation asynchrone d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à finaliser</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task FinishAsync(MCode pTask, MTaskMoveData pData)
        {
            // Same request as Finish.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/finish", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche l'archivage d'une tâche. <p>
        /// Il faut notre que l'archivage n'a d'impact que 
        /// sur la tâche sélectionnée, et non sur des tâches "fille" d'un autre processus 
        /// (diffusion par exemple), ni ne nécessite de changement de panier de la tâche.
        /// </summary>
        /// <param name="pTask">Code de la tâche à archiver</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Archive(MCode pTask, MTaskData pData)
        {
            // Archive takes MTaskData and acts only on this task, not on its children.
            connection.SendPost<object>("/database/code({database})/task/code({task})/archive", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche l'archivage asynchrone d'une tâche. <p>
        /// Il faut notre que l'archivage n'a d'impact que 
        /// sur la tâche sélectionnée, et non sur des tâches "fille" d'un autre processus 
        /// (diffusion par exemple), ni ne nécessite de changement de panier de la tâche.
        /// </summary>
        /// <param name="pTask">Code de la tâche à archiver</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task ArchiveAsync(MCode pTask, MTaskData pData)
        {
            // Same request as Archive.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/archive", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche l'annulation d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à annuler</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Cancel(MCode pTask, MTaskData pData)
        {
            // Cancel takes MTaskData. The result is discarded.
            connection.SendPost<object>("/database/code({database})/task/code({task})/cancel", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche l'annulation asynchrone d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à annuler</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task CancelAsync(MCode pTask, MTaskData pData)
        {
            // Same request as Cancel.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/cancel", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche le transfert d'une tâche d'un panier à un autre
        /// </summary>
        /// <param name="pTask">Code de la tâche à transférer</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Transfer(MCode pTask, MTaskMoveData pData)
        {
            // Takes MTaskMoveData, which carries what the move needs.
            connection.SendPost<object>("/database/code({database})/task/code({task})/transfer", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche le transfert asynchrone d'une tâche d'un panier à un autre
        /// </summary>
        /// <param name="pTask">Code de la tâche à transférer</param>
        /// <param name="pData">Contient toutes les informations nécessaires pour faire l'action sur la tâche</param>
        /// <exception cref="UpdatingException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task TransferAsync(MCode pTask, MTaskMoveData pData)
        {
            // Same request as Transfer.
            return connection.SendPostAsync<object>("/database/code({database})/task/code({task})/transfer", new String[] { "task" }, new IMessage[] { pTask }, pData );
        }

        /// <summary>
        /// Déclenche la suppression d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à supprimer</param>
        /// <exception cref="DeleteException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public void Delete(MCode pTask)
        {
            // Delete has no body and no query, and its route is the same one Load uses. The
            // response is read as object and discarded.
            connection.SendDelete<object>("/database/code({database})/task/code({task})", new String[] { "task" }, new IMessage[] { pTask } );
        }

        /// <summary>
        /// Déclenche la suppression asynchrone d'une tâche
        /// </summary>
        /// <param name="pTask">Code de la tâche à supprimer</param>
        /// <exception cref="DeleteException">Le service a renvoyé une erreur</exception>
        /// <exception cref="SdkException">Une erreur a eu lieu pendant l'appel au service</exception>
        public Task DeleteAsync(MCode pTask)
        {
            // Same request as Delete.
            return connection.SendDeleteAsync<object>("/database/code({database})/task/code({task})", new String[] { "task" }, new IMessage[] { pTask } );
        }

    }
}
