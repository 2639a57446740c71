// Stand-in for the game web service (not the real service): `dotnet run --project
// stubs/WebService -- PORT [CLUSTER_ACCESS_KEY]` serves it on 127.0.0.1:PORT until the process is
// stopped; game servers join its cluster with the key.
using System;
using System.Threading;

namespace WebService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            using (var service = new GameWebService(port)) {
                if (args.Length > 1)
                    service.ClusterAccessKey = args[1];
                Console.WriteLine("Web service stand-in on " + service.Endpoint);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
