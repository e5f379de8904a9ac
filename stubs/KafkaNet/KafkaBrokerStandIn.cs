// Plain stand-in for a Kafka broker (for the kafka-net stand-in in this project): keeps each topic's
// records in memory and answers, one line per request, on a TCP port of 127.0.0.1:
//   "P <topic> <key> <value>"  -> "O <offset>"                                  (produce one record)
//   "F <topic> <offset>"       -> "N <count>" then "<offset> <key> <value>" lines (fetch from offset)
// Topic, key and value are base64 ("-" for none).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace KafkaNet
{
    public class KafkaBrokerStandIn : IDisposable
    {
        private readonly TcpListener _listener;
        /// <summary>
        /// Each topic holds a single list whose offsets count from 0, so it acts as a Kafka topic
        /// with one partition.
        /// </summary>
        private readonly Dictionary<string, List<string[]>> _topics = new Dictionary<string, List<string[]>>();

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public KafkaBrokerStandIn(int port = 9092)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient c = _listener.AcceptTcpClient();
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        private void Serve(TcpClient c)
        {
            using (c)
            {
                try
                {
                    NetworkStream ns = c.GetStream();
                    StreamReader r = new StreamReader(ns, new UTF8Encoding(false));
                    StreamWriter w = new StreamWriter(ns, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        string[] f = line.Split(' ');
                        lock (_topics)
                        {
                            List<string[]> log;
                            if (!_topics.TryGetValue(f[1], out log)) _topics[f[1]] = log = new List<string[]>();
                            if (f[0] == "P" && f.Length == 4)
                            {
                                log.Add(new[] { f[2], f[3] });
                                w.WriteLine("O " + (log.Count - 1));
                            }
                            else if (f[0] == "F" && f.Length == 3)
                            {
                                // A negative offset reads from 0 and an offset past the end gives
                                // N 0, whereas a Kafka broker answers an offset outside the log
                                // with an error.
                                int from = (int)Math.Max(0, long.Parse(f[2]));
                                w.WriteLine("N " + Math.Max(0, log.Count - from));
                                for (int i = from; i < log.Count; i++) w.WriteLine(i + " " + log[i][0] + " " + log[i][1]);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
