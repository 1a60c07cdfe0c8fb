using System;
using System.Threading;
using ApiStub;
using Xunit;

namespace alreTro.Sdk.Tests
{
    /// <summary>
    /// Runs the stand-in API server in this process, once for all tests, on the port of the
    /// http_proxy setting the SDK's requests go through (8089 when it is unset).
    /// </summary>
    public sealed class StubServerFixture : IDisposable
    {
        private int lastId = 5000;

        public StubServerFixture()
        {
            string proxy = Environment.GetEnvironmentVariable("http_proxy");
            Port = string.IsNullOrEmpty(proxy) ? 8089 : new Uri(proxy).Port;
            Server = new ApiServer(Port);
            Server.Start();
        }

        public int Port { get; }

        public ApiServer Server { get; }

        /// <summary>A new account of its own on the server, so no two tests share state.</summary>
        public Account NewAccount()
        {
            int n = Interlocked.Increment(ref lastId);
            var account = new Account { UserName = "user" + n + "@test.example", Password = "password" + n, Id = n };
            Server.AddAccount(account);
            return account;
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("stub")]
    public class StubCollection : ICollectionFixture<StubServerFixture>
    {
    }
}
