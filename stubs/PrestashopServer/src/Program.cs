// Stand-in for the web shop's web service: starts it on 127.0.0.1.
// Usage: PrestashopServer.exe <port> <api key>, or the settings PRESTASHOP_PORT and PRESTASHOP_KEY.
using System;
using System.Threading;

namespace PrestashopServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var porta = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("PRESTASHOP_PORT");
            var chiave = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("PRESTASHOP_KEY");
            int numeroPorta;
            if (!int.TryParse(porta, out numeroPorta) || string.IsNullOrEmpty(chiave))
            {
                Console.Error.WriteLine("Uso: PrestashopServer.exe <porta> <chiave API> (o PRESTASHOP_PORT e PRESTASHOP_KEY)");
                return 1;
            }
            using (var server = new ShopServer(numeroPorta, chiave))
            {
                server.Start();
                Console.WriteLine("Negozio in ascolto su " + server.BaseUrl + "/api/");
                new ManualResetEvent(false).WaitOne();
            }
            return 0;
        }
    }
}
