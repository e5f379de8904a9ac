// Stand-in for MQTTnet 4.x (see MQTTnet.csproj): the client side that Common's MQTTHelper calls
// (MqttFactory, MqttClient and its extension methods, options, messages, event args, QoS levels).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Client;
using MQTTnet.Formatter;
using MQTTnet.Protocol;

namespace MQTTnet.Protocol
{
    /// <summary>
    /// Imitates the MQTTnet client over a plain TCP socket speaking MQTT 3.1.1. ConnectAsync opens
    /// the socket, starts a background reader thread, sends CONNECT and waits for CONNACK. Requests
    /// that carry a packet id (QoS 1 and 2 publishes, subscribes and unsubscribes) park a
    /// completion source in a shared table, and the reader completes it when the matching
    /// acknowledgement arrives. When the stream ends or fails, or on DisconnectAsync or Dispose,
    /// the connection-lost path fails the waiting requests and raises DisconnectedAsync.
    /// </summary>
    public enum MqttQualityOfServiceLevel
    {
        AtMostOnce = 0,
        AtLeastOnce = 1,
        ExactlyOnce = 2,
    }
}

namespace MQTTnet
{
    public class MqttApplicationMessage
    {
        public string Topic { get; set; }
        public byte[] Payload { get; set; }
        public bool Retain { get; set; }
        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; set; }

        public string ConvertPayloadToString()
        {
            return Payload == null ? null : Encoding.UTF8.GetString(Payload);
        }
    }

    public class MqttApplicationMessageBuilder
    {
        private readonly MqttApplicationMessage _msg = new MqttApplicationMessage();

        public MqttApplicationMessageBuilder WithTopic(string topic) { _msg.Topic = topic; return this; }
        public MqttApplicationMessageBuilder WithPayload(string payload) { _msg.Payload = payload == null ? new byte[0] : Encoding.UTF8.GetBytes(payload); return this; }
        public MqttApplicationMessageBuilder WithRetainFlag(bool value = true) { _msg.Retain = value; return this; }
        public MqttApplicationMessageBuilder WithQualityOfServiceLevel(MqttQualityOfServiceLevel level) { _msg.QualityOfServiceLevel = level; return this; }

        public MqttApplicationMessage Build()
        {
            if (string.IsNullOrEmpty(_msg.Topic)) throw new InvalidOperationException("Topic is not set.");
            if (_msg.Payload == null) _msg.Payload = new byte[0];
            return _msg;
        }
    }

    public class MqttFactory
    {
        public IMqttClient CreateMqttClient()
        {
            return new MqttClient();
        }
    }
}

namespace MQTTnet.Client
{
    public class MqttClientCredentials
    {
        public string UserName { get; }
        public byte[] Password { get; }

        public MqttClientCredentials(string userName, byte[] password)
        {
            UserName = userName;
            Password = password;
        }
    }

    public class MqttClientOptions
    {
        public string ClientId { get; set; } = Guid.NewGuid().ToString("N");
        public string Server { get; set; }
        public int Port { get; set; } = 1883;
        public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(15);
        public MqttClientCredentials Credentials { get; set; }
        public bool CleanSession { get; set; } = true;
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(10);
    }

    public class MqttClientOptionsBuilder
    {
        private readonly MqttClientOptions _options = new MqttClientOptions();

        /// <summary>
        /// In this stub the address family argument is ignored and a null port becomes 1883,
        /// whereas MQTTnet passes the address family on to the socket it opens.
        /// </summary>
        public MqttClientOptionsBuilder WithTcpServer(string server, int? port = null, AddressFamily addressFamily = AddressFamily.Unspecified)
        {
            _options.Server = server;
            _options.Port = port ?? 1883;
            return this;
        }

        public MqttClientOptionsBuilder WithClientId(string value) { _options.ClientId = value; return this; }

        public MqttClientOptions Build()
        {
            if (string.IsNullOrEmpty(_options.Server)) throw new InvalidOperationException("No server is set.");
            return _options;
        }
    }

    public enum MqttClientConnectResultCode { Success = 0, UnsupportedProtocolVersion = 1, ClientIdentifierNotValid = 2, ServerUnavailable = 3, BadUserNameOrPassword = 4, NotAuthorized = 5 }

    public enum MqttClientDisconnectOptionsReason { NormalDisconnection = 0 }

    public class MqttClientConnectResult { public MqttClientConnectResultCode ResultCode { get; set; } }
    public class MqttClientPublishResult { public ushort? PacketIdentifier { get; set; } public bool IsSuccess { get; set; } }
    public class MqttClientSubscribeResult { public List<int> Items { get; } = new List<int>(); }
    public class MqttClientUnsubscribeResult { }

    public class MqttClientConnectedEventArgs : EventArgs
    {
        public MqttClientConnectResult ConnectResult { get; set; }
    }

    public class MqttClientDisconnectedEventArgs : EventArgs
    {
        public bool ClientWasConnected { get; set; }
        public Exception Exception { get; set; }
    }

    public class MqttApplicationMessageReceivedEventArgs : EventArgs
    {
        public string ClientId { get; set; }
        public MqttApplicationMessage ApplicationMessage { get; set; }
    }

    public class MqttCommunicationException : Exception
    {
        public MqttCommunicationException(string message) : base(message) { }
    }

    public interface IMqttClient : IDisposable
    {
        bool IsConnected { get; }
        MqttClientOptions Options { get; }
        event Func<MqttClientConnectedEventArgs, Task> ConnectedAsync;
        event Func<MqttClientDisconnectedEventArgs, Task> DisconnectedAsync;
        event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;
        Task<MqttClientConnectResult> ConnectAsync(MqttClientOptions options, CancellationToken cancellationToken = default);
        Task DisconnectAsync(MqttClientDisconnectOptionsReason reason = MqttClientDisconnectOptionsReason.NormalDisconnection, CancellationToken cancellationToken = default);
        Task<MqttClientPublishResult> PublishAsync(MqttApplicationMessage applicationMessage, CancellationToken cancellationToken = default);
        Task<MqttClientSubscribeResult> SubscribeAsync(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel = MqttQualityOfServiceLevel.AtMostOnce, CancellationToken cancellationToken = default);
        Task<MqttClientUnsubscribeResult> UnsubscribeAsync(string topic, CancellationToken cancellationToken = default);
    }

    public class MqttClient : IMqttClient
    {
        private TcpClient _tcp;
        private NetworkStream _stream;
        private readonly object _writeLock = new object();
        private int _packetId;
        private Timer _keepAlive;
        private readonly ConcurrentDictionary<int, TaskCompletionSource<MqttPacket>> _pending = new ConcurrentDictionary<int, TaskCompletionSource<MqttPacket>>();
        private TaskCompletionSource<MqttPacket> _connAck;
        private volatile bool _connected;

        public bool IsConnected { get { return _connected; } }
        public MqttClientOptions Options { get; private set; }

        public event Func<MqttClientConnectedEventArgs, Task> ConnectedAsync;
        public event Func<MqttClientDisconnectedEventArgs, Task> DisconnectedAsync;
        public event Func<MqttApplicationMessageReceivedEventArgs, Task> ApplicationMessageReceivedAsync;

        /// <summary>
        /// Every cancellation token on this client is ignored in this stub, while MQTTnet abandons
        /// the operation when the token is cancelled.
        /// </summary>
        public async Task<MqttClientConnectResult> ConnectAsync(MqttClientOptions options, CancellationToken cancellationToken = default)
        {
            if (options == null) throw new ArgumentNullException(nameof(options));
            if (_connected) throw new InvalidOperationException("The client is already connected.");
            Options = options;
            TcpClient tcp = new TcpClient();
            await tcp.ConnectAsync(options.Server, options.Port).ConfigureAwait(false);
            _tcp = tcp;
            _stream = tcp.GetStream();

            List<byte> body = new List<byte>();
            MqttPacket.WriteString(body, "MQTT");
            body.Add(4);
            byte flags = (byte)(options.CleanSession ? 0x02 : 0);
            if (options.Credentials != null)
            {
                flags |= 0x80;
                if (options.Credentials.Password != null) flags |= 0x40;
            }
            body.Add(flags);
            MqttPacket.WriteUInt16(body, (int)options.KeepAlivePeriod.TotalSeconds);
            MqttPacket.WriteString(body, options.ClientId);
            if (options.Credentials != null)
            {
                MqttPacket.WriteString(body, options.Credentials.UserName);
                if (options.Credentials.Password != null) MqttPacket.WriteBinary(body, options.Credentials.Password);
            }

            _connAck = new TaskCompletionSource<MqttPacket>(TaskCreationOptions.RunContinuationsAsynchronously);
            Thread reader = new Thread(() => ReceiveLoop(tcp, _stream)) { IsBackground = true };
            reader.Start();
            Write(MqttPacket.Build(MqttPacketType.Connect, 0, body.ToArray()));

            MqttPacket ack = await WaitAsync(_connAck.Task, options.Timeout).ConfigureAwait(false);
            MqttClientConnectResult result = new MqttClientConnectResult { ResultCode = (MqttClientConnectResultCode)ack.Body[1] };
            if (result.ResultCode != MqttClientConnectResultCode.Success)
            {
                tcp.Close();
                // This stub throws the base MqttCommunicationException, while MQTTnet throws
                // MqttConnectingFailedException, a subclass that carries the connect result, so a
                // handler that catches only that subclass sees nothing here.
                throw new MqttCommunicationException("Connecting with MQTT server failed (" + result.ResultCode + ").");
            }
            _connected = true;
            int ms = (int)options.KeepAlivePeriod.TotalMilliseconds;
            // Here PINGREQ goes out every half keep-alive period, whatever other traffic there is,
            // and PINGRESP is never checked, so a server that stops answering is noticed only when
            // the socket fails. MQTTnet's keep-alive waits for the ping response and disconnects
            // when it times out.
            if (ms > 0) _keepAlive = new Timer(_ => { try { Write(MqttPacket.Build(MqttPacketType.PingReq, 0, new byte[0])); } catch { } }, null, ms / 2, ms / 2);
            Func<MqttClientConnectedEventArgs, Task> h = ConnectedAsync;
            if (h != null) await h(new MqttClientConnectedEventArgs { ConnectResult = result }).ConfigureAwait(false);
            return result;
        }

        private static async Task<MqttPacket> WaitAsync(Task<MqttPacket> task, TimeSpan timeout)
        {
            // A timeout raises the base MqttCommunicationException here, while MQTTnet raises
            // MqttCommunicationTimedOutException.
            if (await Task.WhenAny(task, Task.Delay(timeout)).ConfigureAwait(false) != task)
                throw new MqttCommunicationException("The MQTT server did not answer in time.");
            return await task.ConfigureAwait(false);
        }

        private void Write(byte[] packet)
        {
            NetworkStream s = _stream;
            if (s == null) throw new MqttCommunicationException("The client is not connected.");
            lock (_writeLock)
            {
                s.Write(packet, 0, packet.Length);
            }
        }

        private int NextPacketId()
        {
            int id = Interlocked.Increment(ref _packetId) % 65535;
            return id == 0 ? NextPacketId() : id;
        }

        private void ReceiveLoop(TcpClient tcp, NetworkStream stream)
        {
            Exception error = null;
            try
            {
                MqttPacket p;
                while ((p = MqttPacket.Read(stream)) != null)
                {
                    int pos = 0;
                    switch (p.Type)
                    {
                        case MqttPacketType.ConnAck:
                            _connAck?.TrySetResult(p);
                            break;
                        case MqttPacketType.Publish:
                            OnPublish(p);
                            break;
                        case MqttPacketType.PubRel:
                            Write(MqttPacket.Build(MqttPacketType.PubComp, 0, p.Body));
                            break;
                        case MqttPacketType.PubRec:
                            Write(MqttPacket.Build(MqttPacketType.PubRel, 0x02, p.Body));
                            break;
                        case MqttPacketType.PubAck:
                        case MqttPacketType.PubComp:
                        case MqttPacketType.SubAck:
                        case MqttPacketType.UnsubAck:
                            TaskCompletionSource<MqttPacket> tcs;
                            if (_pending.TryRemove(MqttPacket.ReadUInt16(p.Body, ref pos), out tcs)) tcs.TrySetResult(p);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            OnConnectionLost(tcp, error);
        }

        private void OnPublish(MqttPacket p)
        {
            string topic;
            int packetId;
            byte[] payload;
            MqttPacket.ParsePublish(p, out topic, out packetId, out payload);
            int qos = (p.Flags >> 1) & 3;
            if (qos == 1) Write(MqttPacket.Build(MqttPacketType.PubAck, 0, new[] { (byte)(packetId >> 8), (byte)packetId }));
            if (qos == 2) Write(MqttPacket.Build(MqttPacketType.PubRec, 0, new[] { (byte)(packetId >> 8), (byte)packetId }));
            Func<MqttApplicationMessageReceivedEventArgs, Task> h = ApplicationMessageReceivedAsync;
            if (h != null)
            {
                h(new MqttApplicationMessageReceivedEventArgs
                {
                    ClientId = Options?.ClientId,
                    ApplicationMessage = new MqttApplicationMessage { Topic = topic, Payload = payload, Retain = (p.Flags & 1) != 0, QualityOfServiceLevel = (MqttQualityOfServiceLevel)qos },
                }).Wait();
            }
        }

        private void OnConnectionLost(TcpClient tcp, Exception error)
        {
            if (tcp != _tcp || _stream == null) return;
            bool was = _connected;
            _connected = false;
            _keepAlive?.Dispose();
            _keepAlive = null;
            _stream = null;
            tcp.Close();
            _connAck?.TrySetException(new MqttCommunicationException("The connection was closed."));
            foreach (int id in _pending.Keys)
            {
                TaskCompletionSource<MqttPacket> tcs;
                if (_pending.TryRemove(id, out tcs)) tcs.TrySetException(new MqttCommunicationException("The connection was closed."));
            }
            Func<MqttClientDisconnectedEventArgs, Task> h = DisconnectedAsync;
            if (h != null) h(new MqttClientDisconnectedEventArgs { ClientWasConnected = was, Exception = error });
        }

        private async Task<MqttPacket> RequestAsync(MqttPacketType type, byte flags, byte[] body, int packetId)
        {
            TaskCompletionSource<MqttPacket> tcs = new TaskCompletionSource<MqttPacket>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pending[packetId] = tcs;
            Write(MqttPacket.Build(type, flags, body));
            return await WaitAsync(tcs.Task, Options.Timeout).ConfigureAwait(false);
        }

        public Task DisconnectAsync(MqttClientDisconnectOptionsReason reason = MqttClientDisconnectOptionsReason.NormalDisconnection, CancellationToken cancellationToken = default)
        {
            if (!_connected) throw new MqttCommunicationException("The client is not connected.");
            Write(MqttPacket.Build(MqttPacketType.Disconnect, 0, new byte[0]));
            OnConnectionLost(_tcp, null);
            return Task.FromResult(0);
        }

        public async Task<MqttClientPublishResult> PublishAsync(MqttApplicationMessage applicationMessage, CancellationToken cancellationToken = default)
        {
            if (!_connected) throw new MqttCommunicationException("The client is not connected.");
            int qos = (int)applicationMessage.QualityOfServiceLevel;
            int id = qos > 0 ? NextPacketId() : 0;
            byte[] body = MqttPacket.PublishBody(applicationMessage.Topic, id, qos, applicationMessage.Payload);
            byte flags = MqttPacket.PublishFlags(qos, applicationMessage.Retain);
            if (qos == 0)
            {
                Write(MqttPacket.Build(MqttPacketType.Publish, flags, body));
                return new MqttClientPublishResult { IsSuccess = true };
            }
            await RequestAsync(MqttPacketType.Publish, flags, body, id).ConfigureAwait(false);
            return new MqttClientPublishResult { PacketIdentifier = (ushort)id, IsSuccess = true };
        }

        public async Task<MqttClientSubscribeResult> SubscribeAsync(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel = MqttQualityOfServiceLevel.AtMostOnce, CancellationToken cancellationToken = default)
        {
            if (!_connected) throw new MqttCommunicationException("The client is not connected.");
            int id = NextPacketId();
            List<byte> body = new List<byte>();
            MqttPacket.WriteUInt16(body, id);
            MqttPacket.WriteString(body, topic);
            body.Add((byte)qualityOfServiceLevel);
            MqttPacket ack = await RequestAsync(MqttPacketType.Subscribe, 0x02, body.ToArray(), id).ConfigureAwait(false);
            MqttClientSubscribeResult result = new MqttClientSubscribeResult();
            // The SUBACK return codes are handed back as raw integers, where MQTTnet gives one
            // result item with a result code per topic filter.
            for (int i = 2; i < ack.Body.Length; i++) result.Items.Add(ack.Body[i]);
            return result;
        }

        public async Task<MqttClientUnsubscribeResult> UnsubscribeAsync(string topic, CancellationToken cancellationToken = default)
        {
            if (!_connected) throw new MqttCommunicationException("The client is not connected.");
            int id = NextPacketId();
            List<byte> body = new List<byte>();
            MqttPacket.WriteUInt16(body, id);
            MqttPacket.WriteString(body, topic);
            await RequestAsync(MqttPacketType.Unsubscribe, 0x02, body.ToArray(), id).ConfigureAwait(false);
            return new MqttClientUnsubscribeResult();
        }

        public void Dispose()
        {
            if (_tcp != null) OnConnectionLost(_tcp, null);
            _tcp = null;
        }
    }

    public static class MqttClientExtensions
    {
        /// <summary>Connects again with the options of the last connect.</summary>
        public static Task<MqttClientConnectResult> ReconnectAsync(this IMqttClient client, CancellationToken cancellationToken = default)
        {
            if (client.Options == null) throw new InvalidOperationException("The client was never connected.");
            return client.ConnectAsync(client.Options, cancellationToken);
        }

        public static async Task<bool> TryDisconnectAsync(this IMqttClient client, MqttClientDisconnectOptionsReason reason = MqttClientDisconnectOptionsReason.NormalDisconnection)
        {
            try
            {
                await client.DisconnectAsync(reason).ConfigureAwait(false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
