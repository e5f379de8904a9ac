// Plain stand-in for an MQTT broker (MQTTnet's own MqttServer is in no package that runs on net48):
// MQTT 3.1.1 on a TCP port of 127.0.0.1; accepts every client, keeps subscriptions (with + and #)
// and retained messages in memory, and forwards each publish to the matching subscribers at QoS 0.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MQTTnet.Formatter;

namespace MQTTnet.Server
{
    public class MqttBrokerStandIn : IDisposable
    {
        private class Session
        {
            public NetworkStream Stream;
            public readonly List<string> Filters = new List<string>();
            public readonly object WriteLock = new object();

            public void Write(byte[] packet)
            {
                lock (WriteLock) Stream.Write(packet, 0, packet.Length);
            }
        }

        private readonly TcpListener _listener;
        private readonly List<Session> _sessions = new List<Session>();
        private readonly Dictionary<string, byte[]> _retained = new Dictionary<string, byte[]>();

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public MqttBrokerStandIn(int port = 1883)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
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
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient c)
        {
            Session s = new Session { Stream = c.GetStream() };
            try
            {
                MqttPacket p;
                // Packets are handled before any CONNECT, and a second CONNECT is accepted and
                // adds the session again. MQTT 3.1.1 requires the broker to close such a
                // connection.
                while ((p = MqttPacket.Read(s.Stream)) != null)
                {
                    int pos = 0;
                    switch (p.Type)
                    {
                        case MqttPacketType.Connect:
                            lock (_sessions) _sessions.Add(s);
                            s.Write(MqttPacket.Build(MqttPacketType.ConnAck, 0, new byte[] { 0, 0 }));
                            break;
                        case MqttPacketType.Publish:
                            string topic;
                            int id;
                            byte[] payload;
                            MqttPacket.ParsePublish(p, out topic, out id, out payload);
                            int qos = (p.Flags >> 1) & 3;
                            if (qos == 1) s.Write(MqttPacket.Build(MqttPacketType.PubAck, 0, new[] { (byte)(id >> 8), (byte)id }));
                            if (qos == 2) s.Write(MqttPacket.Build(MqttPacketType.PubRec, 0, new[] { (byte)(id >> 8), (byte)id }));
                            if ((p.Flags & 1) != 0)
                            {
                                lock (_retained)
                                {
                                    if (payload.Length == 0) _retained.Remove(topic);
                                    else _retained[topic] = payload;
                                }
                            }
                            List<Session> to;
                            lock (_sessions) to = _sessions.Where(x => { lock (x.Filters) return x.Filters.Any(f => MqttPacket.TopicMatches(f, topic)); }).ToList();
                            byte[] fwd = MqttPacket.Build(MqttPacketType.Publish, 0, MqttPacket.PublishBody(topic, 0, 0, payload));
                            foreach (Session x in to)
                            {
                                try { x.Write(fwd); } catch (Exception) { }
                            }
                            break;
                        case MqttPacketType.PubRel:
                            s.Write(MqttPacket.Build(MqttPacketType.PubComp, 0, p.Body));
                            break;
                        case MqttPacketType.Subscribe:
                        {
                            int sid = MqttPacket.ReadUInt16(p.Body, ref pos);
                            List<byte> ack = new List<byte> { (byte)(sid >> 8), (byte)sid };
                            List<string> added = new List<string>();
                            while (pos < p.Body.Length)
                            {
                                string f = MqttPacket.ReadString(p.Body, ref pos);
                                // The requested QoS byte is skipped, so the SUBACK grants QoS 0
                                // for every filter whatever was asked.
                                pos++;
                                lock (s.Filters) if (!s.Filters.Contains(f)) s.Filters.Add(f);
                                added.Add(f);
                                ack.Add(0);
                            }
                            s.Write(MqttPacket.Build(MqttPacketType.SubAck, 0, ack.ToArray()));
                            List<KeyValuePair<string, byte[]>> keep;
                            lock (_retained) keep = _retained.Where(r => added.Any(f => MqttPacket.TopicMatches(f, r.Key))).ToList();
                            foreach (KeyValuePair<string, byte[]> r in keep)
                                s.Write(MqttPacket.Build(MqttPacketType.Publish, MqttPacket.PublishFlags(0, true), MqttPacket.PublishBody(r.Key, 0, 0, r.Value)));
                            break;
                        }
                        case MqttPacketType.Unsubscribe:
                        {
                            int uid = MqttPacket.ReadUInt16(p.Body, ref pos);
                            while (pos < p.Body.Length)
                            {
                                string f = MqttPacket.ReadString(p.Body, ref pos);
                                lock (s.Filters) s.Filters.Remove(f);
                            }
                            s.Write(MqttPacket.Build(MqttPacketType.UnsubAck, 0, new[] { (byte)(uid >> 8), (byte)uid }));
                            break;
                        }
                        case MqttPacketType.PingReq:
                            s.Write(MqttPacket.Build(MqttPacketType.PingResp, 0, new byte[0]));
                            break;
                        case MqttPacketType.Disconnect:
                            return;
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                // Subscriptions belong to the connection and are dropped with it. Keep-alive
                // timeouts, will messages and sessions kept for clients that connect without clean
                // session are not implemented here, unlike in MQTT 3.1.1.
                lock (_sessions) _sessions.Remove(s);
                c.Close();
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
