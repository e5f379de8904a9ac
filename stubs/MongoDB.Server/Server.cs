// Stands in for a MongoDB server (a standalone mongod; none runs here). It keeps the documents of each
// collection in memory and answers, over the MongoDB wire protocol (OP_QUERY for the handshake, OP_MSG
// after it), the commands that Common's MongoHelper and MongoDbHelper send through the real
// MongoDB.Driver: hello, insert, find (filter, sort, skip, limit), aggregate ($match/$group count),
// count, update (operators, replacement, upsert), delete, createIndexes (unique keys are kept),
// listIndexes, listCollections, drop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace MongoStandIn
{
    /// <summary>
    /// Runs an in-memory imitation of a MongoDB server. Accept gives each TCP connection its own
    /// thread, Serve unwraps OP_QUERY and OP_MSG frames into one command document, and Run
    /// dispatches that command under a lock on the shared collection table, so all connections see
    /// the same data until the process ends. Filtering, sorting and update operators are
    /// reimplemented here and cover only part of mongod's query language. Unsupported operators
    /// throw, and the caller gets them back as UnknownError replies.
    /// </summary>
    public class Server
    {
        private const int OP_REPLY = 1, OP_QUERY = 2004, OP_MSG = 2013;
        private readonly TcpListener _listener;
        private readonly Dictionary<string, Collection> _colls = new Dictionary<string, Collection>();
        private int _requestId;

        private class Collection
        {
            public List<BsonDocument> Docs = new List<BsonDocument>();
            public List<BsonDocument> Indexes = new List<BsonDocument>
            {
                new BsonDocument { { "v", 2 }, { "key", new BsonDocument("_id", 1) }, { "name", "_id_" } }
            };
        }

        public Server(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? int.Parse(args[0]) : 27017);
            server.Start();
            Console.WriteLine("MongoDB stand-in on 127.0.0.1:{0}", server.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new BinaryReader(stream);
                try
                {
                    while (true)
                    {
                        int length = reader.ReadInt32();
                        int requestId = reader.ReadInt32();
                        reader.ReadInt32();
                        int opCode = reader.ReadInt32();
                        var body = new BinaryReader(new MemoryStream(reader.ReadBytes(length - 16)));
                        byte[] reply;
                        // mongod 6.0 accepts OP_QUERY only for the handshake commands, but this
                        // stub runs any command that arrives this way.
                        if (opCode == OP_QUERY)
                        {
                            body.ReadInt32();
                            string ns = ReadCString(body);
                            body.ReadInt32();
                            body.ReadInt32();
                            BsonDocument command = ReadDocument(body);
                            command["$db"] = ns.Substring(0, ns.IndexOf('.'));
                            BsonDocument result = Run(command);
                            reply = Message(requestId, OP_REPLY, w =>
                            {
                                w.Write(0); w.Write(0L); w.Write(0); w.Write(1); w.Write(result.ToBson());
                            });
                        }
                        else if (opCode == OP_MSG)
                        {
                            int flags = body.ReadInt32();
                            // When the checksum flag is set, the trailing CRC-32C is skipped
                            // without being checked, where mongod verifies it.
                            long end = body.BaseStream.Length - ((flags & 1) != 0 ? 4 : 0);
                            BsonDocument command = null;
                            var sequences = new List<BsonElement>();
                            while (body.BaseStream.Position < end)
                            {
                                if (body.ReadByte() == 0)
                                {
                                    command = ReadDocument(body);
                                    continue;
                                }
                                long start = body.BaseStream.Position;
                                int size = body.ReadInt32();
                                string name = ReadCString(body);
                                var docs = new BsonArray();
                                while (body.BaseStream.Position < start + size)
                                {
                                    docs.Add(ReadDocument(body));
                                }
                                sequences.Add(new BsonElement(name, docs));
                            }
                            foreach (BsonElement e in sequences)
                            {
                                command[e.Name] = e.Value;
                            }
                            BsonDocument result = Run(command);
                            if ((flags & 2) != 0)
                            {
                                continue;
                            }
                            reply = Message(requestId, OP_MSG, w => { w.Write(0); w.Write((byte)0); w.Write(result.ToBson()); });
                        }
                        else
                        {
                            return;
                        }
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        private byte[] Message(int responseTo, int opCode, Action<BinaryWriter> writeBody)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(0); w.Write(Interlocked.Increment(ref _requestId)); w.Write(responseTo); w.Write(opCode);
            writeBody(w);
            w.Flush();
            byte[] bytes = ms.ToArray();
            BitConverter.GetBytes(bytes.Length).CopyTo(bytes, 0);
            return bytes;
        }

        private static string ReadCString(BinaryReader r)
        {
            var bytes = new List<byte>();
            for (byte b = r.ReadByte(); b != 0; b = r.ReadByte())
            {
                bytes.Add(b);
            }
            return System.Text.Encoding.UTF8.GetString(bytes.ToArray());
        }

        private static BsonDocument ReadDocument(BinaryReader r)
        {
            int size = r.ReadInt32();
            r.BaseStream.Position -= 4;
            return BsonSerializer.Deserialize<BsonDocument>(r.ReadBytes(size));
        }

        private BsonDocument Run(BsonDocument command)
        {
            string name = command.GetElement(0).Name;
            string ns = command["$db"].AsString + "." + command[0].ToString();
            try
            {
                lock (_colls)
                {
                    switch (name.ToLowerInvariant())
                    {
                        case "ismaster":
                        case "hello":
                            // Unlike mongod's, this hello reply has no
                            // logicalSessionTimeoutMinutes, so the driver treats this server as
                            // not supporting sessions.
                            return new BsonDocument
                            {
                                { "ismaster", true }, { "isWritablePrimary", true }, { "helloOk", true },
                                { "maxBsonObjectSize", 16 * 1024 * 1024 }, { "maxMessageSizeBytes", 48000000 },
                                { "maxWriteBatchSize", 100000 }, { "localTime", DateTime.UtcNow },
                                { "minWireVersion", 0 }, { "maxWireVersion", 17 }, { "ok", 1.0 }
                            };
                        case "buildinfo":
                            return new BsonDocument { { "version", "6.0.0" }, { "versionArray", new BsonArray { 6, 0, 0, 0 } }, { "ok", 1.0 } };
                        case "insert": return Insert(ns, command);
                        case "find": return Find(ns, command);
                        case "aggregate": return Aggregate(ns, command);
                        // Here the count command's skip and limit are ignored, unlike in mongod.
                        case "count": return Ok(new BsonDocument("n", Select(ns, command.GetValue("query", new BsonDocument()).AsBsonDocument).Count()));
                        case "update": return Update(ns, command);
                        case "delete": return Delete(ns, command);
                        case "createindexes": return CreateIndexes(ns, command);
                        case "listindexes":
                            if (!_colls.ContainsKey(ns))
                            {
                                return Error(26, "NamespaceNotFound", "ns does not exist: " + ns);
                            }
                            return Cursor(ns, _colls[ns].Indexes);
                        case "listcollections":
                            string prefix = command["$db"].AsString + ".";
                            return Cursor(prefix + "$cmd.listCollections", _colls.Keys.Where(k => k.StartsWith(prefix))
                                .Select(k => new BsonDocument { { "name", k.Substring(prefix.Length) }, { "type", "collection" } }));
                        case "drop":
                            if (!_colls.Remove(ns))
                            {
                                return Error(26, "NamespaceNotFound", "ns not found");
                            }
                            return Ok(new BsonDocument("ns", ns));
                        case "ping":
                        case "endsessions":
                        case "killcursors":
                            return Ok(new BsonDocument());
                        default:
                            return Error(59, "CommandNotFound", "no such command: '" + name + "'");
                    }
                }
            }
            catch (Exception ex)
            {
                return Error(8, "UnknownError", ex.Message);
            }
        }

        private static BsonDocument Ok(BsonDocument doc)
        {
            doc["ok"] = 1.0;
            return doc;
        }

        private static BsonDocument Error(int code, string codeName, string message)
        {
            return new BsonDocument { { "ok", 0.0 }, { "errmsg", message }, { "code", code }, { "codeName", codeName } };
        }

        /// <summary>
        /// Every result goes out in firstBatch with cursor id 0, and batchSize is ignored. mongod
        /// returns a first batch (101 documents by default for find) and a live cursor for getMore,
        /// a command this stub does not implement.
        /// </summary>
        private static BsonDocument Cursor(string ns, IEnumerable<BsonDocument> docs)
        {
            return Ok(new BsonDocument("cursor", new BsonDocument
            {
                { "firstBatch", new BsonArray(docs.Select(d => d.DeepClone())) }, { "id", 0L }, { "ns", ns }
            }));
        }

        private Collection Get(string ns)
        {
            Collection c;
            if (!_colls.TryGetValue(ns, out c))
            {
                c = new Collection();
                _colls[ns] = c;
            }
            return c;
        }

        private IEnumerable<BsonDocument> Select(string ns, BsonDocument filter)
        {
            Collection c;
            return _colls.TryGetValue(ns, out c) ? c.Docs.Where(d => Matches(d, filter)).ToList() : new List<BsonDocument>();
        }

        /// <summary>The name of the unique index that doc would break, or null.</summary>
        private static string Clash(Collection c, BsonDocument doc)
        {
            foreach (BsonDocument index in c.Indexes.Where(i => i["name"] == "_id_" || i.GetValue("unique", false).ToBoolean()))
            {
                string[] keys = index["key"].AsBsonDocument.Names.ToArray();
                Func<BsonDocument, BsonValue[]> values = d => keys.Select(k => Lookup(d, k) ?? BsonNull.Value).ToArray();
                BsonValue[] mine = values(doc);
                if (c.Docs.Any(other => other != doc && values(other).Zip(mine, Equal).All(b => b)))
                {
                    return index["name"].AsString;
                }
            }
            return null;
        }

        private static BsonDocument WriteError(int index, string ns, string clash)
        {
            return new BsonDocument { { "index", index }, { "code", 11000 }, { "errmsg", "E11000 duplicate key error collection: " + ns + " index: " + clash } };
        }

        private BsonDocument Insert(string ns, BsonDocument command)
        {
            Collection c = Get(ns);
            bool ordered = command.GetValue("ordered", true).ToBoolean();
            BsonArray docs = command["documents"].AsBsonArray;
            var errors = new BsonArray();
            int n = 0;
            for (int i = 0; i < docs.Count; i++)
            {
                BsonDocument doc = docs[i].AsBsonDocument;
                if (!doc.Contains("_id"))
                {
                    doc.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                }
                c.Docs.Add(doc);
                string clash = Clash(c, doc);
                if (clash != null)
                {
                    c.Docs.Remove(doc);
                    errors.Add(WriteError(i, ns, clash));
                    if (ordered)
                    {
                        break;
                    }
                    continue;
                }
                n++;
            }
            BsonDocument result = Ok(new BsonDocument("n", n));
            if (errors.Count > 0)
            {
                result["writeErrors"] = errors;
            }
            return result;
        }

        private BsonDocument Find(string ns, BsonDocument command)
        {
            IEnumerable<BsonDocument> docs = Sort(Select(ns, command.GetValue("filter", new BsonDocument()).AsBsonDocument),
                command.GetValue("sort", new BsonDocument()).AsBsonDocument);
            docs = docs.Skip(command.GetValue("skip", 0).ToInt32());
            int limit = Math.Abs(command.GetValue("limit", 0).ToInt32());
            return Cursor(ns, limit > 0 ? docs.Take(limit) : docs);
        }

        private BsonDocument Aggregate(string ns, BsonDocument command)
        {
            IEnumerable<BsonDocument> docs = Select(ns, new BsonDocument());
            foreach (BsonDocument stage in command["pipeline"].AsBsonArray.Cast<BsonDocument>())
            {
                BsonElement op = stage.GetElement(0);
                switch (op.Name)
                {
                    case "$match": docs = docs.Where(d => Matches(d, op.Value.AsBsonDocument)).ToList(); break;
                    case "$sort": docs = Sort(docs, op.Value.AsBsonDocument); break;
                    case "$skip": docs = docs.Skip(op.Value.ToInt32()).ToList(); break;
                    case "$limit": docs = docs.Take(op.Value.ToInt32()).ToList(); break;
                    case "$group":
                        // one group over all documents: {_id: <constant>, field: {$sum: <number>}, ...}
                        List<BsonDocument> all = docs.ToList();
                        var group = new BsonDocument("_id", op.Value["_id"]);
                        foreach (BsonElement f in op.Value.AsBsonDocument.Elements.Where(e => e.Name != "_id"))
                        {
                            group[f.Name] = all.Count * f.Value["$sum"].ToInt32();
                        }
                        docs = all.Count > 0 ? new List<BsonDocument> { group } : new List<BsonDocument>();
                        break;
                    default: throw new NotSupportedException("stage " + op.Name);
                }
            }
            return Cursor(ns, docs);
        }

        private BsonDocument Update(string ns, BsonDocument command)
        {
            Collection c = Get(ns);
            int n = 0, modified = 0;
            var upserted = new BsonArray();
            var errors = new BsonArray();
            BsonArray updates = command["updates"].AsBsonArray;
            for (int i = 0; i < updates.Count; i++)
            {
                BsonDocument u = updates[i].AsBsonDocument;
                BsonDocument q = u["q"].AsBsonDocument, change = u["u"].AsBsonDocument;
                List<BsonDocument> hits = c.Docs.Where(d => Matches(d, q)).ToList();
                if (!u.GetValue("multi", false).ToBoolean())
                {
                    hits = hits.Take(1).ToList();
                }
                string clash = null;
                if (hits.Count == 0 && u.GetValue("upsert", false).ToBoolean())
                {
                    var doc = new BsonDocument();
                    if (change.Names.Any(k => k.StartsWith("$")))
                    {
                        foreach (BsonElement e in q.Elements.Where(e => !e.Name.StartsWith("$") && !IsOperator(e.Value)))
                        {
                            doc[e.Name] = e.Value;
                        }
                        Apply(doc, change);
                    }
                    else
                    {
                        doc = (BsonDocument)change.DeepClone();
                    }
                    if (!doc.Contains("_id"))
                    {
                        doc.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                    }
                    c.Docs.Add(doc);
                    clash = Clash(c, doc);
                    if (clash != null)
                    {
                        c.Docs.Remove(doc);
                    }
                    else
                    {
                        upserted.Add(new BsonDocument { { "index", i }, { "_id", doc["_id"] } });
                        n++;
                    }
                }
                foreach (BsonDocument doc in hits)
                {
                    var before = (BsonDocument)doc.DeepClone();
                    if (change.Names.Any(k => k.StartsWith("$")))
                    {
                        Apply(doc, change);
                    }
                    else
                    {
                        BsonValue id = doc["_id"];
                        doc.Clear();
                        doc["_id"] = id;
                        // Here a replacement whose _id differs from the stored one is accepted and
                        // its _id dropped, where mongod rejects the change to an immutable field.
                        foreach (BsonElement e in change.Elements.Where(e => e.Name != "_id"))
                        {
                            doc[e.Name] = e.Value;
                        }
                    }
                    clash = Clash(c, doc);
                    if (clash != null)
                    {
                        doc.Clear();
                        doc.AddRange(before.Elements);
                        break;
                    }
                    n++;
                    if (!doc.Equals(before))
                    {
                        modified++;
                    }
                }
                if (clash != null)
                {
                    errors.Add(WriteError(i, ns, clash));
                    if (command.GetValue("ordered", true).ToBoolean())
                    {
                        break;
                    }
                }
            }
            BsonDocument result = Ok(new BsonDocument { { "n", n }, { "nModified", modified } });
            if (upserted.Count > 0)
            {
                result["upserted"] = upserted;
            }
            if (errors.Count > 0)
            {
                result["writeErrors"] = errors;
            }
            return result;
        }

        private BsonDocument Delete(string ns, BsonDocument command)
        {
            // Here deleting from a collection that does not exist creates it empty, which mongod
            // does not do.
            Collection c = Get(ns);
            int n = 0;
            foreach (BsonDocument d in command["deletes"].AsBsonArray.Cast<BsonDocument>())
            {
                List<BsonDocument> hits = c.Docs.Where(doc => Matches(doc, d["q"].AsBsonDocument)).ToList();
                if (d.GetValue("limit", 0).ToInt32() == 1)
                {
                    hits = hits.Take(1).ToList();
                }
                hits.ForEach(h => c.Docs.Remove(h));
                n += hits.Count;
            }
            return Ok(new BsonDocument("n", n));
        }

        private BsonDocument CreateIndexes(string ns, BsonDocument command)
        {
            bool created = !_colls.ContainsKey(ns);
            Collection c = Get(ns);
            int before = c.Indexes.Count;
            foreach (BsonDocument index in command["indexes"].AsBsonArray.Cast<BsonDocument>())
            {
                // Existing documents are not checked against a new unique index, and a name that
                // already exists with other keys silently keeps the old entry. mongod fails the
                // index build on duplicate values and rejects a conflicting index spec.
                if (!c.Indexes.Any(i => i["name"] == index["name"]))
                {
                    c.Indexes.Add(new BsonDocument("v", 2).AddRange(index.Elements));
                }
            }
            return Ok(new BsonDocument { { "createdCollectionAutomatically", created }, { "numIndexesBefore", before }, { "numIndexesAfter", c.Indexes.Count } });
        }

        private static void Apply(BsonDocument doc, BsonDocument change)
        {
            foreach (BsonElement op in change.Elements)
            {
                foreach (BsonElement f in op.Value.AsBsonDocument.Elements)
                {
                    switch (op.Name)
                    {
                        // A dotted name such as a.b becomes one top-level field here for $set and
                        // $unset, whereas mongod treats it as a path to a nested field.
                        case "$set": doc[f.Name] = f.Value; break;
                        case "$unset": doc.Remove(f.Name); break;
                        case "$inc":
                            BsonValue old = doc.GetValue(f.Name, 0);
                            doc[f.Name] = old.IsInt32 && f.Value.IsInt32 ? (BsonValue)(old.AsInt32 + f.Value.AsInt32)
                                : old.IsDouble || f.Value.IsDouble ? (BsonValue)(old.ToDouble() + f.Value.ToDouble()) : old.ToInt64() + f.Value.ToInt64();
                            break;
                        default: throw new NotSupportedException("update operator " + op.Name);
                    }
                }
            }
        }

        private static bool IsOperator(BsonValue value)
        {
            return value.IsBsonDocument && value.AsBsonDocument.ElementCount > 0 && value.AsBsonDocument.GetElement(0).Name.StartsWith("$");
        }

        private static BsonValue Lookup(BsonDocument doc, string path)
        {
            BsonValue value = doc;
            foreach (string part in path.Split('.'))
            {
                if (!value.IsBsonDocument || !value.AsBsonDocument.TryGetValue(part, out value))
                {
                    return null;
                }
            }
            return value;
        }

        private static bool Equal(BsonValue a, BsonValue b)
        {
            if (a.IsNumeric && b.IsNumeric)
            {
                return a.ToDouble() == b.ToDouble();
            }
            return a.Equals(b);
        }

        private static bool Matches(BsonDocument doc, BsonDocument filter)
        {
            foreach (BsonElement e in filter.Elements)
            {
                switch (e.Name)
                {
                    case "$and":
                        if (!e.Value.AsBsonArray.All(f => Matches(doc, f.AsBsonDocument))) return false;
                        continue;
                    case "$or":
                        if (!e.Value.AsBsonArray.Any(f => Matches(doc, f.AsBsonDocument))) return false;
                        continue;
                    case "$nor":
                        if (e.Value.AsBsonArray.Any(f => Matches(doc, f.AsBsonDocument))) return false;
                        continue;
                }
                BsonValue value = Lookup(doc, e.Name);
                IEnumerable<BsonElement> conditions = IsOperator(e.Value) ? e.Value.AsBsonDocument.Elements
                    : new[] { new BsonElement("$eq", e.Value) };
                foreach (BsonElement cond in conditions)
                {
                    if (!Test(value, cond.Name, cond.Value))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private static bool Test(BsonValue value, string op, BsonValue arg)
        {
            if (value != null && value.IsBsonArray && op != "$exists" && !arg.IsBsonArray)
            {
                return value.AsBsonArray.Any(v => Test(v, op, arg));
            }
            switch (op)
            {
                case "$eq": return value == null ? arg.IsBsonNull : Equal(value, arg);
                case "$ne": return !Test(value, "$eq", arg);
                case "$in": return arg.AsBsonArray.Any(a => Test(value, "$eq", a));
                case "$nin": return !Test(value, "$in", arg);
                case "$exists": return (value != null) == arg.ToBoolean();
                // BsonValue.CompareTo orders values of different types by their type, so here a
                // range test can match a value of another type, such as a string against $gt 5.
                // mongod compares only values within the same type bracket.
                case "$gt": return value != null && value.CompareTo(arg) > 0;
                case "$gte": return value != null && value.CompareTo(arg) >= 0;
                case "$lt": return value != null && value.CompareTo(arg) < 0;
                case "$lte": return value != null && value.CompareTo(arg) <= 0;
                default: throw new NotSupportedException("query operator " + op);
            }
        }

        private static IEnumerable<BsonDocument> Sort(IEnumerable<BsonDocument> docs, BsonDocument sort)
        {
            if (sort.ElementCount == 0)
            {
                return docs;
            }
            return docs.OrderBy(d => d, Comparer<BsonDocument>.Create((x, y) =>
            {
                foreach (BsonElement key in sort.Elements)
                {
                    int cmp = (Lookup(x, key.Name) ?? BsonNull.Value).CompareTo(Lookup(y, key.Name) ?? BsonNull.Value);
                    if (cmp != 0)
                    {
                        return key.Value.ToInt32() < 0 ? -cmp : cmp;
                    }
                }
                return 0;
            })).ToList();
        }
    }
}
