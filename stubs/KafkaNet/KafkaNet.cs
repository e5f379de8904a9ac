// Stand-in for kafka-net (KafkaNet, KafkaNet.Model, KafkaNet.Protocol, KafkaNet.Common): only the members
// that Common/src/common/KafkaHelper.cs calls. Records go to and come from a broker over one TCP line
// protocol (see KafkaBrokerStandIn.cs), not the Kafka wire protocol.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using KafkaNet.Model;
using KafkaNet.Protocol;

namespace KafkaNet.Model
{
    public class KafkaOptions
    {
        public List<Uri> KafkaServerUri { get; set; }

        public KafkaOptions(params Uri[] kafkaServerUri)
        {
            KafkaServerUri = kafkaServerUri.ToList();
        }
    }

    public class ConsumerOptions
    {
        public string Topic { get; set; }
        public IBrokerRouter Router { get; set; }

        public ConsumerOptions(string topic, IBrokerRouter router)
        {
            Topic = topic;
            Router = router;
        }
    }
}

namespace KafkaNet.Protocol
{
    public class MessageMetadata
    {
        public long Offset { get; set; }
        public int PartitionId { get; set; }
    }

    public class Message
    {
        public byte[] Key { get; set; }
        public byte[] Value { get; set; }
        public MessageMetadata Meta { get; set; }

        public Message() { }

        public Message(string value, string key = null)
        {
            Key = key == null ? null : Encoding.UTF8.GetBytes(key);
            Value = value == null ? null : Encoding.UTF8.GetBytes(value);
        }
    }

    public class ProduceResponse
    {
        public string Topic { get; set; }
        public int PartitionId { get; set; }
        public short Error { get; set; }
        public long Offset { get; set; }
    }
}

namespace KafkaNet.Common
{
    public static class Extensions
    {
        public static string ToUtf8String(this byte[] value)
        {
            return value == null ? string.Empty : Encoding.UTF8.GetString(value);
        }
    }
}

namespace KafkaNet
{
    public interface IBrokerRouter : IDisposable
    {
        List<string> Request(string line, bool multi);
    }

    /// <summary>One connection to the first broker of the options that answers; requests are serialized.</summary>
    public class BrokerRouter : IBrokerRouter
    {
        private readonly KafkaOptions _options;
        private readonly object _lock = new object();
        private TcpClient _client;
        private StreamReader _reader;
        private StreamWriter _writer;

        public BrokerRouter(KafkaOptions kafkaOptions)
        {
            if (kafkaOptions == null || kafkaOptions.KafkaServerUri == null || kafkaOptions.KafkaServerUri.Count == 0)
                throw new ArgumentException("KafkaOptions holds no server uri");
            _options = kafkaOptions;
        }

        private void Connect()
        {
            Exception last = null;
            foreach (Uri uri in _options.KafkaServerUri)
            {
                try
                {
                    TcpClient client = new TcpClient();
                    client.Connect(uri.Host, uri.Port);
                    NetworkStream ns = client.GetStream();
                    _reader = new StreamReader(ns, new UTF8Encoding(false));
                    _writer = new StreamWriter(ns, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
                    _client = client;
                    return;
                }
                catch (Exception ex)
                {
                    last = ex;
                }
            }
            throw new IOException("no Kafka broker answers", last);
        }

        /// <summary>Sends one request line; the answer is one line, or with multi a count line and that many lines.</summary>
        public List<string> Request(string line, bool multi)
        {
            lock (_lock)
            {
                try
                {
                    if (_client == null) Connect();
                    _writer.WriteLine(line);
                    string head = _reader.ReadLine();
                    if (head == null) throw new IOException("broker closed the connection");
                    List<string> ret = new List<string> { head };
                    if (multi)
                    {
                        int n = int.Parse(head.Split(' ')[1]);
                        for (int i = 0; i < n; i++) ret.Add(_reader.ReadLine());
                    }
                    return ret;
                }
                catch
                {
                    Dispose();
                    throw;
                }
            }
        }

        public void Dispose()
        {
            if (_client != null) _client.Close();
            _client = null;
        }

        internal static string B64(byte[] b) { return b == null ? "-" : Convert.ToBase64String(b); }
        internal static byte[] UnB64(string s) { return s == "-" ? null : Convert.FromBase64String(s); }
    }

    public class Producer : IDisposable
    {
        private readonly IBrokerRouter _router;

        /// <summary>
        /// maximumAsyncRequests and maximumMessageBuffer are ignored here. In kafka-net they bound
        /// the producer's in-flight requests and queued messages.
        /// </summary>
        public Producer(IBrokerRouter brokerRouter, int maximumAsyncRequests = 20, int maximumMessageBuffer = 1000)
        {
            _router = brokerRouter;
        }

        /// <summary>Sends the messages in order; a failure faults the returned task.</summary>
        public Task<List<ProduceResponse>> SendMessageAsync(string topic, IEnumerable<Message> messages, short acks = 1)
        {
            try
            {
                // acks is ignored, and every message is sent one at a time before the task is
                // returned, so the task is already complete. Each response keeps PartitionId at 0.
                List<ProduceResponse> ret = new List<ProduceResponse>();
                string t = BrokerRouter.B64(Encoding.UTF8.GetBytes(topic));
                foreach (Message m in messages)
                {
                    string ans = _router.Request("P " + t + " " + BrokerRouter.B64(m.Key) + " " + BrokerRouter.B64(m.Value), false)[0];
                    ret.Add(new ProduceResponse { Topic = topic, Offset = long.Parse(ans.Split(' ')[1]) });
                }
                return Task.FromResult(ret);
            }
            catch (Exception ex)
            {
                TaskCompletionSource<List<ProduceResponse>> tcs = new TaskCompletionSource<List<ProduceResponse>>();
                tcs.SetException(ex);
                return tcs.Task;
            }
        }

        public void Dispose()
        {
            _router.Dispose();
        }
    }

    public class Consumer : IDisposable
    {
        private readonly ConsumerOptions _options;
        private long _offset;

        public Consumer(ConsumerOptions options)
        {
            _options = options;
        }

        /// <summary>Fetches the records of the topic that this consumer has not yet seen (from offset 0 on).</summary>
        public IEnumerable<Message> Consume(CancellationToken? cancellationToken = null)
        {
            // The token is ignored and one fetch gives a finite list. kafka-net's Consume instead
            // returns a blocking sequence that waits for further messages until cancelled.
            List<string> ans = _options.Router.Request("F " + BrokerRouter.B64(Encoding.UTF8.GetBytes(_options.Topic)) + " " + _offset, true);
            List<Message> ret = new List<Message>();
            foreach (string line in ans.Skip(1))
            {
                string[] f = line.Split(' ');
                Message m = new Message { Key = BrokerRouter.UnB64(f[1]), Value = BrokerRouter.UnB64(f[2]), Meta = new MessageMetadata { Offset = long.Parse(f[0]) } };
                _offset = m.Meta.Offset + 1;
                ret.Add(m);
            }
            return ret;
        }

        public void Dispose()
        {
            _options.Router.Dispose();
        }
    }
}
