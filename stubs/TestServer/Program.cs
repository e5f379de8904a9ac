// Stands in for the test server (see Server.cs): starts it on 127.0.0.1 with a small device table
// (two BTS76 devices of 8 channels; a started channel reports 36000/500 in its live data).
// Usage: TestServer.exe [port] [ndcDir]   (default 8001). The files in ndcDir are the NDC files of
// test 1 on device 1, served to the NDC download clients. On port 8002, the 9-series clients' port,
// the 9-series stand-in (Server9.cs) runs instead.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace TestServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8001;
            if (port == 8002)
            {
                using (Server9 server9 = Server9.Run(port))
                {
                    Console.WriteLine("TestServer (9-series) listening on 127.0.0.1:{0}", port);
                    Thread.Sleep(Timeout.Infinite);
                }
            }
            using (Server server = new Server(port))
            {
                server.Version = 0x801; // the clients list the devices of every type
                for (byte devID = 1; devID <= 2; devID++)
                {
                    Dev dev = new Dev { DevID = devID, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS76, CurrRange = 500, Volt = 36000, Curr = 500 };
                    for (ulong chl = 1; chl <= 8; chl++)
                        dev.Running[((ulong)devID << 16) | chl] = false;
                    server.Devs.Add(dev);
                }
                if (args.Length > 1 && Directory.Exists(args[1]))
                    server.Devs[0].NdcFiles[1] = Directory.GetFiles(args[1]).OrderBy(f => !f.EndsWith(".ndc")).ToList();
                server.Start();
                Console.WriteLine("TestServer listening on 127.0.0.1:{0}", server.Port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
