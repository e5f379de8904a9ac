// Stand-in for MQTTnet 4.x (see MQTTnet.csproj): MQTT 3.1.1 control packets as read from and written
// to a stream, shared by the client (MqttClient.cs) and the broker stand-in (MqttBrokerStandIn.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MQTTnet.Formatter
{
    internal enum MqttPacketType : byte
    {
        Connect = 1, ConnAck = 2, Publish = 3, PubAck = 4, PubRec = 5, PubRel = 6, PubComp = 7,
        Subscribe = 8, SubAck = 9, Unsubscribe = 10, UnsubAck = 11, PingReq = 12, PingResp = 13, Disconnect = 14,
    }

    internal class MqttPacket
    {
        public MqttPacketType Type;
        public byte Flags;
        public byte[] Body = new byte[0];

        /// <summary>Reads one packet; null when the stream has ended.</summary>
        public static MqttPacket Read(Stream s)
        {
            int b = s.ReadByte();
            if (b < 0) return null;
            int len = 0, mul = 1, d;
            do
            {
                d = s.ReadByte();
                if (d < 0) return null;
                len += (d & 0x7F) * mul;
                mul *= 128;
            } while ((d & 0x80) != 0);
            byte[] body = new byte[len];
            int off = 0;
            while (off < len)
            {
                int n = s.Read(body, off, len - off);
                if (n <= 0) return null;
                off += n;
            }
            return new MqttPacket { Type = (MqttPacketType)(b >> 4), Flags = (byte)(b & 0x0F), Body = body };
        }

        public static byte[] Build(MqttPacketType type, byte flags, byte[] body)
        {
            List<byte> ret = new List<byte> { (byte)(((byte)type << 4) | flags) };
            int len = body.Length;
            do
            {
                byte d = (byte)(len % 128);
                len /= 128;
                if (len > 0) d |= 0x80;
                ret.Add(d);
            } while (len > 0);
            ret.AddRange(body);
            return ret.ToArray();
        }

        public static void WriteString(List<byte> to, string str)
        {
            byte[] b = Encoding.UTF8.GetBytes(str ?? string.Empty);
            WriteBinary(to, b);
        }

        public static void WriteBinary(List<byte> to, byte[] b)
        {
            to.Add((byte)(b.Length >> 8));
            to.Add((byte)b.Length);
            to.AddRange(b);
        }

        public static void WriteUInt16(List<byte> to, int v)
        {
            to.Add((byte)(v >> 8));
            to.Add((byte)v);
        }

        public static int ReadUInt16(byte[] b, ref int pos)
        {
            int v = (b[pos] << 8) | b[pos + 1];
            pos += 2;
            return v;
        }

        public static string ReadString(byte[] b, ref int pos)
        {
            int n = ReadUInt16(b, ref pos);
            string s = Encoding.UTF8.GetString(b, pos, n);
            pos += n;
            return s;
        }

        /// <summary>PUBLISH body: topic, packet id (QoS above 0), payload.</summary>
        public static byte[] PublishBody(string topic, int packetId, int qos, byte[] payload)
        {
            List<byte> body = new List<byte>();
            WriteString(body, topic);
            if (qos > 0) WriteUInt16(body, packetId);
            body.AddRange(payload ?? new byte[0]);
            return body.ToArray();
        }

        public static byte PublishFlags(int qos, bool retain)
        {
            return (byte)((qos << 1) | (retain ? 1 : 0));
        }

        public static void ParsePublish(MqttPacket p, out string topic, out int packetId, out byte[] payload)
        {
            int pos = 0;
            topic = ReadString(p.Body, ref pos);
            packetId = ((p.Flags >> 1) & 3) > 0 ? ReadUInt16(p.Body, ref pos) : 0;
            payload = new byte[p.Body.Length - pos];
            Array.Copy(p.Body, pos, payload, 0, payload.Length);
        }

        /// <summary>MQTT topic filter match with + and #.</summary>
        public static bool TopicMatches(string filter, string topic)
        {
            string[] f = filter.Split('/'), t = topic.Split('/');
            for (int i = 0; i < f.Length; i++)
            {
                // Unlike MQTT 3.1.1, a filter that starts with + or # here also matches topics
                // that begin with $.
                if (f[i] == "#") return true;
                if (i >= t.Length) return false;
                if (f[i] != "+" && f[i] != t[i]) return false;
            }
            return f.Length == t.Length;
        }
    }
}
