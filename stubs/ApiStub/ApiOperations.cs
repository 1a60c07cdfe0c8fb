// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Threading;
using alreTro.Sdk.com.apiconnector;

namespace ApiStub
{
    /// <summary>
    /// The service's operations: each public method is the SOAP operation of the same name, its
    /// parameters named as the operation's elements. Other files of this partial class add more.
    /// One instance serves one request.
    /// </summary>
    public partial class ApiOperations
    {
        private readonly ApiServer server;
        private Account locked;

        public ApiOperations(ApiServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// The account the credentials name, locked for the rest of the request (the server
        /// releases it), so one account's requests never overlap.
        /// </summary>
        private Account Login(string username, string password)
        {
            Account account = server.FindAccount(username);
            if (account == null || account.Password != password)
                throw new ApiFault("ERROR_INVALID_LOGIN");
            if (locked == null)
            {
                Monitor.Enter(account);
                locked = account;
            }
            return account;
        }

        internal void Release()
        {
            if (locked != null)
                Monitor.Exit(locked);
            locked = null;
        }

        public APIAccount GetCurrentAccountInfo(string username, string password)
        {
            Account account = Login(username, password);
            return new APIAccount { Id = account.Id };
        }

        public DateTime GetServerTime()
        {
            return DateTime.UtcNow;
        }
    }
}
