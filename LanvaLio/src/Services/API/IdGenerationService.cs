/*
 * Wraps the ID-generation endpoints of a database behind IIdGenerationService, each as one request
 * on the shared IConnection. Blocking and Task-returning pairs send identical arguments. The
 * generator is named by pIdgeneration, which fills the code({idgeneration}) path segment in every
 * call.
 */
namespace LanvaLio.Services.API {
    using System;
    using System.Threading.Tasks;
    using LanvaLio.Connection;
    using LanvaLio.Messages;


    internal sealed class IdGenerationService : IIdGenerationService, IService {
        // Attributs privés
        private readonly IConnection connection;

        // Constructeur
        public IdGenerationService(IConnection pConnection) {
            this.connection = pConnection;
        }

        #region IIdGenerationService - Ressource /database/{{database}}/idgeneration/{{idgeneration}}

        /// <summary>
        /// Posts pIncrement as the body and returns the server's MLong reply; the path names the
        /// generator, and no query parameters are sent.
        /// </summary>
        public MLong GetNextId(MString pIdgeneration, MLong pIncrement) {
            return connection.SendPost<MLong>(@"/database/code({database})/idgeneration/code({idgeneration})", new string[] { "idgeneration" }, new IMessage[] { pIdgeneration }, pIncrement);
        }

        public Task<MLong> GetNextIdAsync(MString pIdgeneration, MLong pIncrement) {
            return connection.SendPostAsync<MLong>(@"/database/code({database})/idgeneration/code({idgeneration})", new string[] { "idgeneration" }, new IMessage[] { pIdgeneration }, pIncrement);
        }

        /// <summary>
        /// Posts pInitialValue as the body to the /reset sub-path of the same generator and drops
        /// the reply.
        /// </summary>
        public void Reset(MString pIdgeneration, MLong pInitialValue) {
            connection.SendPost<Object>(@"/database/code({database})/idgeneration/code({idgeneration})/reset", new string[] { "idgeneration" }, new IMessage[] { pIdgeneration }, pInitialValue);
        }

        public Task ResetAsync(MString pIdgeneration, MLong pInitialValue) {
            return connection.SendPostAsync<Object>(@"/database/code({database})/idgeneration/code({idgeneration})/reset", new string[] { "idgeneration" }, new IMessage[] { pIdgeneration }, pInitialValue);
        }

        /// <summary>
        /// Sends a DELETE with no body to the same path that GetNextId posts to.
        /// </summary>
        public void Delete(MString pIdgeneration) {
            connection.SendDelete<Object>(@"/database/code({database})/idgeneration/code({idgeneration})", new string[] { "idgeneration" }, new IMessage[] { pIdgeneration });
        }

        public Task DeleteAsync(MString pIdgeneration) {
            return connection.SendDeleteAsync<Object>(@"/database/code({database})/idgeneration/code({idgeneration})", new string[] { "idgeneration" }, new IMessage[] { pIdgeneration });
        }
        #endregion
    }
}
