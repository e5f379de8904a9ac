/*
 * Tests for the smaller network clients and sockets, each against a real loopback peer opened in
 * the test. KbClient talks to a fixture listener on port 8100, and ServerSocket and SocketUdp send
 * and rejoin frames built by Frame. TDMSPost posts to an HttpListener, and UpgradeGarvimexClient
 * logs in and asks for an SN over raw packets read with ReadPacket and written with Write. WaitFor
 * re-checks its condition after waiting, so a condition that never holds fails the test at that
 * point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Network;
using Xunit;

namespace Tests
{
    public class NetworkJobsTests
    {
        private static void WaitFor(Func<bool> done)
        {
            NetworkTests.WaitFor(done);
            Assert.True(done());
        }

        /// <summary>
        /// Asks the OS for an unused loopback port, then releases it so the code under test can
        /// bind it.
        /// </summary>
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>One frame of the EF…EF / EE EE protocol: part no of total.</summary>
        private static byte[] Frame(string text, byte total, byte no)
        {
            // Layout: the ServerSocket.hear header, two zero bytes, a little-endian ushort of text
            // length plus 8, the part count, the part number, the ASCII text and an EE EE tail.
            // For "hel" the length field is 11.
            List<byte> f = new List<byte>(ServerSocket.hear) { 0, 0 };
            f.AddRange(BitConverter.GetBytes((ushort)(text.Length + 8)));
            f.Add(total);
            f.Add(no);
            f.AddRange(Encoding.ASCII.GetBytes(text));
            f.Add(0xEE);
            f.Add(0xEE);
            return f.ToArray();
        }

        [Fact]
        public void KbClientReadsTheFixtureInfoAndSendsItsCommand()
        {
            // KbClient is given only the host, and it connects to this fixed port 8100.
            TcpListener fixture = new TcpListener(IPAddress.Loopback, 8100);
            fixture.Start();
            KbClient kb = new KbClient("127.0.0.1", null);
            try
            {
                using (TcpClient link = fixture.AcceptTcpClient())
                {
                    NetworkStream stream = link.GetStream();
                    stream.ReadTimeout = 5000;
                    // The command can be sent only after KbClient reports its connection.
                    WaitFor(() => kb.Connected);
                    kb.SendCmdkb("TestStart:OK");
                    byte[] buf = new byte[64];
                    // The command arrives as bare ASCII text, with no framing around it.
                    Assert.Equal("TestStart:OK", Encoding.ASCII.GetString(buf, 0, stream.Read(buf, 0, buf.Length)));

                    // Info message with SN A1, mode M and channel flags 1011.
                    string inf = "Inf:SN=A1,Count=4,Mode=M,(1011)";
                    stream.Write(Encoding.ASCII.GetBytes(inf), 0, inf.Length);
                    WaitFor(() => kb.Startsignset == KbClient.Scommand.connect);
                    Assert.Equal(inf, kb.GetTcpinfo);
                    Assert.Equal("A1", kb.GetSNcl);
                    Assert.Equal("M", kb.GetModecl);
                    // The digits in the parentheses become the first four start flags. The fifth
                    // stays 0, which is why five are taken.
                    Assert.Equal(new[] { 1, 0, 1, 1, 0 }, kb.IStartChl.Take(5).ToArray());
                }
            }
            finally
            {
                kb.Dispose();
                fixture.Stop();
            }
        }

        [Fact]
        public void ServerSocketJoinsASplitMessageAndAnswers()
        {
            int port = FreePort();
            // the server closes first, with the client still on it (a client that leaves while the server closes races its receive thread)
            using (TcpClient client = new TcpClient())
            using (ServerSocket server = new ServerSocket(port.ToString()))
            {
                string got = null;
                // The handler gets the joined payload and the socket it came on, and answers that
                // socket with "ok".
                server.DealRevData = (data, so) =>
                {
                    got = Encoding.ASCII.GetString(data.ToArray());
                    server.SendCmd(new List<byte>(Encoding.ASCII.GetBytes("ok")), so);
                };
                client.Connect("127.0.0.1", port);
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 5000;
                // Two parts of one message (total 2, numbers 1 and 2) written at once. They must
                // be delivered once, joined as "hello".
                byte[] msg = Frame("hel", 2, 1).Concat(Frame("lo", 2, 2)).ToArray();
                stream.Write(msg, 0, msg.Length);
                // The answer is framed like a request: its payload starts at offset 14, and 14 + 2
                // text bytes + 2 tail bytes gives 18.
                byte[] answer = new byte[18];
                int n = 0;
                // Read may return fewer bytes than asked, so reading loops until the whole answer
                // is in.
                while (n < answer.Length)
                {
                    n += stream.Read(answer, n, answer.Length - n);
                }
                Assert.Equal("hello", got);
                Assert.Equal("ok", Encoding.ASCII.GetString(answer, 14, 2));
            }
        }

        [Fact]
        public void ServerSocketKeepsAFrameThatArrivesInTwoReads()
        {
            int port = FreePort();
            using (TcpClient client = new TcpClient())
            using (ServerSocket server = new ServerSocket(port.ToString()))
            {
                List<string> got = new List<string>();
                // Each frame has a total of 1, so each should reach the handler on its own, in
                // order.
                server.DealRevData = (data, so) => got.Add(Encoding.ASCII.GetString(data.ToArray()));
                client.Connect("127.0.0.1", port);
                NetworkStream stream = client.GetStream();
                byte[] msg = Frame("first", 1, 1).Concat(Frame("second", 1, 1)).ToArray();
                stream.Write(msg, 0, 10); // ends inside the first frame's head
                // The pauses make the three writes arrive as separate reads, splitting the first
                // frame's head and the second frame.
                Thread.Sleep(300);
                stream.Write(msg, 10, 20); // ends inside the second frame
                Thread.Sleep(300);
                stream.Write(msg, 30, msg.Length - 30);
                WaitFor(() => got.Count == 2);
                Assert.Equal(new[] { "first", "second" }, got.ToArray());
            }
        }

        [Fact]
        public void SocketUdpSendsAFrameAndJoinsTheSplitAnswer()
        {
            // The peer binds an OS-chosen loopback port, which SocketUdp is then pointed at.
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                peer.Client.ReceiveTimeout = 5000;
                int port = ((IPEndPoint)peer.Client.LocalEndPoint).Port;
                using (SocketUdp udp = new SocketUdp("127.0.0.1", port.ToString()))
                {
                    string got = null;
                    udp.DealRevData = data => got = Encoding.ASCII.GetString(data.ToArray());
                    // SendMes frames the payload, so "ping" sits at offset 14 of the datagram.
                    udp.SendMes(new List<byte>(Encoding.ASCII.GetBytes("ping")));
                    IPEndPoint from = null;
                    // from takes SocketUdp's own endpoint, so the answer datagrams go back to it.
                    byte[] dgram = peer.Receive(ref from);
                    Assert.Equal("ping", Encoding.ASCII.GetString(dgram, 14, 4));

                    // A two-part answer in two datagrams, which must be joined into "pong" before
                    // DealRevData runs.
                    byte[] a = Frame("po", 2, 1), b = Frame("ng", 2, 2);
                    peer.Send(a, a.Length, from);
                    peer.Send(b, b.Length, from);
                    WaitFor(() => got != null);
                    Assert.Equal("pong", got);
                }
            }
        }

        [Fact]
        public async Task TdmsPostSendsTheChannelStatusToTheServer()
        {
            int port = FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/tdms/", port));
            listener.Start();
            try
            {
                // Serves exactly one request on a background task and answers "ok". It returns the
                // method, the content type and the body so the test can compare them after the
                // post.
                Task<string> serve = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] ok = Encoding.UTF8.GetBytes("ok");
                    ctx.Response.OutputStream.Write(ok, 0, ok.Length);
                    ctx.Response.Close();
                    return ctx.Request.HttpMethod + " " + ctx.Request.ContentType + " " + body;
                });
                Common.Channel chl = new Common.Channel { DevID = 7, UnitID = 2, ChlID = 3 };
                Common.Helper.HttpReturnPack pack = TDMSPost.UploadPost(chl, "Run", "2026-12-13 21:00:00", "E1", "x",
                    string.Format("http://127.0.0.1:{0}/tdms/", port), Encoding.UTF8, 5000, "application/json");
                Assert.Equal(HttpStatusCode.OK, pack.StatusCode);
                Assert.Equal("ok", pack.Html);
                // The channel's numeric IDs are sent as JSON strings, alongside the status, time,
                // log code and detail exactly as passed.
                Assert.Equal("POST application/json {\"DevID\":\"7\",\"UnitID\":\"2\",\"ChlID\":\"3\",\"Status\":\"Run\","
                    + "\"DataTime\":\"2026-12-13 21:00:00\",\"LogCode\":\"E1\",\"detail\":\"x\"}", await serve);
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>Reads one whole packet (its length stands at offset 10).</summary>
        private static byte[] ReadPacket(NetworkStream stream)
        {
            List<byte> rec = new List<byte>();
            byte[] buf = new byte[1];
            // Reads one byte at a time. The first condition short-circuits, so the length is read
            // from the data only once the full head is in. The loop then continues up to the
            // declared length.
            while (rec.Count < PacketDefine.LEN_CMD_HEAD || rec.Count < Packet.GetMsgLenFromData(rec))
            {
                // A read of 0 bytes means the client closed the link, and that fails here.
                Assert.Equal(1, stream.Read(buf, 0, 1));
                rec.Add(buf[0]);
            }
            return rec.ToArray();
        }

        private static void Write(NetworkStream stream, Packet packet)
        {
            List<byte> data = new List<byte>();
            // Encode appends the packet's wire bytes to the list, which is then written in one
            // call.
            packet.Encode(data);
            stream.Write(data.ToArray(), 0, data.Count);
        }

        /// <summary>The client, pointed at the in-test server's port (its link waits 100 ms before it connects).</summary>
        private class UpgradeOn : UpgradeGarvimexClient
        {
            public UpgradeOn(int port) : base("127.0.0.1", null, 258)
            {
                // _port is replaced after the base constructor runs, so the link connects to the
                // test listener instead.
                _port = port.ToString();
            }
        }

        [Fact]
        public void UpgradeGarvimexClientLogsInAndGetsTheSn()
        {
            TcpListener svr = new TcpListener(IPAddress.Loopback, 0);
            svr.Start();
            List<NetEvent> events = new List<NetEvent>();
            UpgradeGarvimexClient client = new UpgradeOn(((IPEndPoint)svr.LocalEndpoint).Port);
            // Events are added under the lock, and every read of the list below takes the same
            // lock.
            client.OnLineMsg += e => { lock (events) events.Add(e); };
            try
            {
                using (TcpClient link = svr.AcceptTcpClient())
                {
                    NetworkStream stream = link.GetStream();
                    stream.ReadTimeout = 5000;
                    PacketConnect login = new PacketConnect();
                    // The first packet from the client must be its login, which must decode and
                    // carry the UPGRADE_GARVIMEX client type.
                    Assert.True(login.Decode(ReadPacket(stream)) > 0);
                    Assert.Equal((byte)Common.DevType.type.UPGRADE_GARVIMEX, login.ClientType);
                    // An error-free login answer should make the client raise svrOnline. The SN
                    // query is sent only after that.
                    Write(stream, new PacketConnectResp { Result = PacketDefine.RESULT_NO_ERR });
                    WaitFor(() => { lock (events) return events.Any(e => e.MsgType == NetEvent.type.svrOnline); });

                    client.SendCmd(new UPGRADE_GARVIMEX.PacketGetGarvimexSn(9));
                    byte[] ask = ReadPacket(stream);
                    // The request the client writes must carry the SN command.
                    Assert.Equal(UPGRADE_GARVIMEX.CmdDefine.CMD_GET_GARVIMEX_SN, Packet.GetCmdFromData(ask));
                    Write(stream, new UPGRADE_GARVIMEX.PacketGetGarvimexSnResp { SN = Encoding.ASCII.GetBytes("SN42") });
                    WaitFor(() => { lock (events) return events.Any(e => e.MsgType == NetEvent.type.msg1); });
                    UPGRADE_GARVIMEX.PacketGetGarvimexSnResp sn;
                    // The msg1 event carries the decoded SN answer packet.
                    lock (events) sn = (UPGRADE_GARVIMEX.PacketGetGarvimexSnResp)events.First(e => e.MsgType == NetEvent.type.msg1).Msg1;
                    // Trailing NUL bytes are trimmed so padding in the SN field does not affect
                    // the comparison.
                    Assert.Equal("SN42", Encoding.ASCII.GetString(sn.SN).TrimEnd('\0'));
                }
            }
            finally
            {
                client.Dispose();
                svr.Stop();
            }
        }
    }
}
