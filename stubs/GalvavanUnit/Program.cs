// Stand-in for the ventilation unit (the real device is not available).
// Aufruf: GalvavanUnit.exe [Port] [Parameterdatei]
using System;
using System.Globalization;
using System.Threading;

namespace GalvavanUnit
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int Port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : UnitServer.DefaultPort;
            string File = args.Length > 1 ? args[1] : UnitServer.DefaultParameterFile;

            UnitServer Server = new UnitServer(File);
            Port = Server.Start(Port);
            Console.WriteLine("listening on 127.0.0.1:" + Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
