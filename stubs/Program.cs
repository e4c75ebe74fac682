// Stand-in del servizio regionale delle ricette e del fornitore d'identità: usato solo dall'esempio e dai test.
using System;
using System.Threading;

namespace GarroRex.Stubs
{
    internal static class Program
    {
        /// <summary>mono GarroRex.Stubs.exe [--port 8765]: ascolta su 127.0.0.1 finché non viene terminato.</summary>
        private static int Main(string[] args)
        {
            var porta = 8765;
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] != "--port" || i + 1 >= args.Length || !int.TryParse(args[++i], out porta) || porta <= 0 || porta > 65535)
                {
                    Console.Error.WriteLine("uso: GarroRex.Stubs.exe [--port PORTA]");
                    return 2;
                }
            }
            using (var server = new StandInServer(porta))
            {
                server.Start();
                Console.WriteLine("stand-in listening on " + server.Url);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
