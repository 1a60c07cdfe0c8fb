// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace ApiStub
{
    public static class Program
    {
        /// <summary>ApiStub.exe SEED.xml [PORT]: serves the seed's accounts until stopped.</summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: ApiStub.exe SEED.xml [PORT]");
                return 2;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 8089;
            Seed seed;
            using (Stream file = File.OpenRead(args[0]))
                seed = (Seed)new XmlSerializer(typeof(Seed)).Deserialize(file);

            var server = new ApiServer(port);
            foreach (Account account in seed.Accounts)
                server.AddAccount(account);
            server.Start();
            Console.WriteLine("ApiStub listening on " + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
