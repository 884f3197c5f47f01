// Stand-in for the Laserfiche RepositoryAccess session and login types (Session,
// RepositoryRegistration, CloudTicket, ObjectNotFoundException): a session opens the repository
// file <server>/<database>.xml (see Repository.cs) and checks the user against it. A login
// without a user is a Windows login as the user running the program; a cloud login opens
// <server>/<account id>.xml.
using System;

namespace Laserfiche.RepositoryAccess
{
    public class ObjectNotFoundException : Exception
    {
        public ObjectNotFoundException(string message) : base(message)
        {
        }
    }

    public class RepositoryRegistration
    {
        public RepositoryRegistration(string server, string database)
        {
            ServerName = server;
            Name = database;
        }

        public string ServerName { get; }
        public string Name { get; }
    }

    public class CloudTicketRequestSettings
    {
        public string AccountId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class CloudTicket
    {
        private CloudTicketRequestSettings _settings;

        public static CloudTicket GetTicket(CloudTicketRequestSettings settings)
        {
            return new CloudTicket { _settings = settings };
        }

        internal Repository Open(string server)
        {
            Repository repository = Repository.Open(server, _settings.AccountId);
            repository.CheckUser(_settings.UserName, _settings.Password, false);
            return repository;
        }
    }

    public class Session
    {
        internal Repository Store { get; private set; }

        public bool IsSecure { get; set; }
        public bool IsConnected { get; private set; }
        public RepositoryRegistration Repository { get; private set; }

        public static Session Create(string server, CloudTicket ticket)
        {
            var session = new Session { Store = ticket.Open(server), IsConnected = true };
            session.Repository = new RepositoryRegistration(server, session.Store.Name);
            return session;
        }

        public void LogIn(string user, string password, RepositoryRegistration registration)
        {
            Repository store = RepositoryAccess.Repository.Open(registration.ServerName, registration.Name);
            store.CheckUser(user, password, false);
            Store = store;
            Repository = registration;
            IsConnected = true;
        }

        public void LogIn(RepositoryRegistration registration)
        {
            Repository store = RepositoryAccess.Repository.Open(registration.ServerName, registration.Name);
            store.CheckUser(Environment.UserName, null, true);
            Store = store;
            Repository = registration;
            IsConnected = true;
        }

        public void Close()
        {
            if (!IsConnected)
                throw new InvalidOperationException("The session is not logged in");
            IsConnected = false;
            Store = null;
        }

        public TagInfoReader EnumAuthorizedTags()
        {
            return new TagInfoReader(this);
        }
    }
}
