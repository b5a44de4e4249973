// Stand-in for the EPWS web service, which can't be had here. Starts the service on localhost, on
// the port given as the first argument, or by default on the port of the program's setting.
using System;
using System.Threading;

namespace EPWS
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : CServer.SettingPort;

            new CServer(port).Start();
            Console.WriteLine("EPWS stand-in listening on http://localhost:" + port + "/EPWS.asmx");

            Thread.Sleep(Timeout.Infinite);
        }
    }
}
