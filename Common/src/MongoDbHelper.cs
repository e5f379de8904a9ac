/*
 * Wraps synchronous MongoDB access in static methods, and each one builds its own client from a
 * host string, a database name and the shared static credentials and port. Writes go through
 * ExecuteNonQuery. An insert command inserts directly, while any other command reads the
 * collection's index definitions and uses GetFilter to match an existing document on indexed
 * fields before replacing it, so the indexes made by CreateIndexes decide what a replace can
 * match. Reads build an equality AND filter with GetAndFilter and can be sorted and limited.
 * Failures are caught and logged, so callers get false, null or zero instead of an exception.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public class MongoDbHelper
    {
        /// <summary>
        /// These values are static and shared by every caller in the process. Each public method
        /// reads them when it builds its connection string, so they must be set before the first
        /// call, and a change affects all later calls.
        /// </summary>
        private static string _userName = string.Empty;
        private static string _pwd = string.Empty;
        private static string _dbName = string.Empty;
        private static string _port = "27017";

        public static string UserName
        {
            set { _userName = value; }
            get { return _userName; }
        }

        public static string Pwd
        {
            set { _pwd = value; }
            get { return _pwd; }
        }

        public static string DbName
        {
            set { _dbName = value; }
            get { return _dbName; }
        }

        public static string Port
        {
            set { _port = value; }
            get { return _port; }
        }

        public enum CmdType
        {
            Undefine = 0,
            Insert = 1,
            Replace = 2,
            Ignore = 3
        }

        /// <summary>
        /// Matching ignores case and surrounding whitespace, so " INSERT " maps to Insert and
        /// "Replace" to Replace. Any other text gives Undefine. A null string throws inside the
        /// try, is logged, and also gives Undefine. Both ExecuteNonQuery overloads treat every
        /// result except Insert as a replace.
        /// </summary>
        public static CmdType GetCmdType(string strCmd)
        {
            CmdType cmdType = CmdType.Undefine;
            try
            {
                string x = strCmd.Trim().ToLower();
                if (x.Equals("insert"))
                {
                    cmdType = CmdType.Insert;
                }
                else if (x.Equals("replace"))
                {
                    cmdType = CmdType.Replace;
                }

                return cmdType;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return cmdType;
            }
        }

        private static string Conn(string strIP)
        {
            return ("mongodb://" + strIP + ":" + _port).ToString();
        }

        private static string Conn(string strIP, string strDb)
        {
            // Credentials are added only when both UserName and Pwd are non-blank. Otherwise the
            // URI holds just host and port, and strDb is not part of it.
            string connstr = ("mongodb://" + strIP + ":" + Port).ToString();
            if (!string.IsNullOrWhiteSpace(UserName) && !string.IsNullOrWhiteSpace(Pwd))
            {
                connstr = Conn(strIP, Port, UserName, Pwd, strDb);
            }

            return connstr;
        }

        private static string Conn(string strIP, string strPort, string strUser, string strPwd, string strDb)
        {
            return ("mongodb://" + strUser + ":" + strPwd + "@" + strIP + ":" + strPort + "/" + strDb).ToString();
        }

        /// <summary>
        /// 根据物件关键属性select数据，构造MongoDb的过滤器条件
        /// </summary>
        /// <param name="objData">物件属性</param>
        /// <param name="listKey">数据表索引信息集合</param>
        /// <returns></returns>
        public static FilterDefinition<T> GetFilter<T>(object objData, List<BsonDocument> listKey)
        {
            try
            {
                var filter = Builders<T>.Filter;
                // objData must be a key/value collection such as Dictionary<string, object>. Any
                // other object, including a typed entity, gives null, which makes the
                // single-object ExecuteNonQuery return false and makes the list overload skip that
                // item.
                ICollection<KeyValuePair<string, object>> colObj = objData as ICollection<KeyValuePair<string, object>>;
                if (colObj == null)
                {
                    return null;
                }

                // The dictionary allows key lookups by field name. A duplicate key would make
                // ToDictionary throw, which is caught below and yields null.
                Dictionary<string, object> dicObj = colObj.ToDictionary(p => p.Key, p => p.Value);

                //按关键索引构造需要变化的过滤器
                int nIndLen = listKey.Count;
                List<FilterDefinition<T>> filter_ = new List<FilterDefinition<T>>();
                // Counting starts at 1, so the first index document in listKey is never used.
                // Example: with indexes [_id_, {a:1,b:1}, {c:1}] and object {a:1, c:5}, the result
                // is Or(And(a == 1), c == 5).
                for (int i = 1; i < nIndLen; i++)
                {
                    Dictionary<string, object> dicI = listKey[i].ToDictionary();
                    if (dicI.ContainsKey("key"))
                    {
                        // Each index document's "key" entry maps field names to directions, e.g.
                        // {a:1, b:1}. Only the field names are used here, and the directions are
                        // ignored.
                        Dictionary<string, object> dicK = dicI["key"] as Dictionary<string, object>;
                        // A compound index matches only on the fields the object actually carries;
                        // if none are present, the index adds nothing to the Or.
                        if (dicK.Count > 1)
                        {
                            List<FilterDefinition<T>> filterK = new List<FilterDefinition<T>>();
                            foreach (var item in dicK)
                            {
                                if (dicObj.ContainsKey(item.Key))
                                {
                                    filterK.Add(filter.Eq(item.Key, dicObj[item.Key]));
                                }
                            }

                            if (filterK.Count > 0)
                            {
                                filter_.Add(filter.And(filterK));
                            }
                        }
                        else
                        {
                            // A key map with zero fields makes ElementAt throw, which is caught
                            // below and yields null.
                            KeyValuePair<string, object> item = dicK.ElementAt(0);
                            if (dicObj.ContainsKey(item.Key))
                            {
                                filter_.Add(filter.Eq(item.Key, dicObj[item.Key]));
                            }
                        }
                    }
                }

                // Because the clauses are ORed, a document that matches any single index clause
                // satisfies the filter, not only one that matches all of them.
                return filter.Or(filter_);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public static FilterDefinition<T> GetAndFilter<T>(Dictionary<string, object> dicCnd)
        {
            try
            {
                // Each entry becomes an equality test and all are ANDed, so {"name":"x","age":3}
                // matches documents where name == "x" and age == 3. A null dictionary throws
                // inside the try and returns null.
                var filter = Builders<T>.Filter;
                List<FilterDefinition<T>> filter_ = new List<FilterDefinition<T>>();
                foreach (var item in dicCnd)
                {
                    filter_.Add(filter.Eq(item.Key, item.Value));
                }

                return filter.And(filter_);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 执行MongoDB的非查询语句
        /// </summary>
        /// <param name="strIP">IP地址</param>
        /// <param name="strCmd">执行语句</param>
        /// <returns></returns>
        public static bool ExecuteNonQuery<T>(string strIP, string strDbName, string strTable, string strCmd, T obj)
        {
            using (FuncTime funcTime = new FuncTime("MongoDbHelper.ExecuteNonQuery", 10 * 1000, true))
            {
                // Credentials enter the connection string only when both static values are set,
                // and strDbName selects the database used below.
                string strConn = Conn(strIP, strDbName);
                MongoClient mongoClient = new MongoClient(strConn);
                IMongoDatabase imgFileData = mongoClient.GetDatabase(strDbName);
                try
                {
                    IMongoCollection<T> imgFile = imgFileData.GetCollection<T>(strTable);
                    if (GetCmdType(strCmd) == CmdType.Insert)
                    {
                        imgFile.InsertOne(obj);

                    }
                    else
                    {
                        List<WriteModel<T>> list = new List<WriteModel<T>>();
                        // The index definitions are read on every replace, so the filter follows
                        // whatever indexes the collection has at that moment.
                        List<BsonDocument> indexes = imgFile.Indexes.List().ToList();
                        FilterDefinition<T> filter = GetFilter<T>(obj, indexes);
                        if (filter == null)
                        {
                            return false;
                        }

                        // No upsert option is set, so when nothing matches the filter no document
                        // is written, yet the method still returns true.
                        imgFile.ReplaceOne(filter, obj);
                    }


                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("IP:{0},执行MongoDB语句失败：{1}", strIP, ex.ToString()));
                    return false;
                }
            }
        }

        public static List<T> Execute<T>(string strIP, string strDbName, string strTable, Dictionary<string, object> dicCnd, Dictionary<string, Tuple<bool, int>> dicSort = null, int nLimit = 0)
        {
            // FuncTime is created outside the try and disposed in the finally, which has the same
            // effect as the using blocks in the other methods.
            FuncTime funcTime = new FuncTime("MongoDbHelper.Execute", 10 * 1000, true);
            try
            {
                string strConn = Conn(strIP, strDbName);
                MongoClient mongoClient = new MongoClient(strConn);
                IMongoDatabase imgFileData = mongoClient.GetDatabase(strDbName);
                try
                {
                    IMongoCollection<T> imgFile = imgFileData.GetCollection<T>(strTable);
                    FilterDefinition<T> filter = GetAndFilter<T>(dicCnd);
                    List<string> listIndex = new List<string>();
                    IFindFluent<T, T> smp = null;
                    FindOptions findOptin = new FindOptions();
                    FindOptions option = findOptin;
                    // option and findOptin are the same object, so this collation applies to the
                    // Find below. The "zh" locale with numeric ordering (the fifth argument is
                    // true) compares strings by Chinese collation rules and compares digit runs by
                    // value, so "10" sorts after "9".
                    option.Collation = new Collation("zh", null, null, null, true, null, null, null, null);
                    smp = imgFile.Find(filter, findOptin);
                    if (smp == null)
                    {
                        return null;
                    }

                    //先按照传入的条件排序
                    if (dicSort != null)
                    {
                        List<SortDefinition<T>> listSort = new List<SortDefinition<T>>();
                        foreach (var item in dicSort)
                        {
                            // Only Item2 of each tuple decides the sort: 1 is ascending, -1 is
                            // descending, and 0 or any other value leaves that field out.
                            if (listIndex.Contains(item.Key) || item.Value.Item2 == 0)
                            {
                                continue;
                            }

                            if (1 == item.Value.Item2)
                            {
                                SortDefinition<T> sort = Builders<T>.Sort.Ascending(item.Key);
                                // Sort keys are collected in order and combined into one sort
                                // definition after the loop.
                                listSort.Add(sort);
                            }
                            else if (-1 == item.Value.Item2)
                            {
                                SortDefinition<T> sort = Builders<T>.Sort.Descending(item.Key);
                                listSort.Add(sort);
                            }
                        }

                        if (listSort.Count > 0)
                        {
                            // Keys are combined in the order dicSort enumerates them. For example,
                            // age with -1 followed by name with 1 sorts by age descending, then by
                            // name ascending within equal ages.
                            smp = smp.Sort(Builders<T>.Sort.Combine(listSort));
                        }
                    }

                    //最大返回数
                    if (nLimit > 0)
                    {
                        // An nLimit of zero or less returns every matching document.
                        smp = smp.Limit(nLimit);
                    }

                    if (smp == null)
                    {
                        return null;
                    }

                    // A query with no matches returns an empty list, while an exception returns
                    // null, so callers can tell the two apart.
                    return smp.ToList();

                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("IP:{0},执行MongoDB语句失败：{1}", strIP, ex.ToString()));
                    return null;
                }
            }
            finally
            {
                if (funcTime != null)
                {
                    funcTime.Dispose();
                    funcTime = null;
                }
            }
        }

        public static uint Execute_sqlid<T>(string strIP, string strDbName, string strTable, Dictionary<string, object> dicCnd, Dictionary<string, Tuple<bool, int>> dicSort = null, int nLimit = 0)
        {
            using (FuncTime funcTime = new FuncTime("MongoDbHelper.Execute", 10 * 1000, true))
            {
                string strConn = Conn(strIP, strDbName);
                MongoClient mongoClient = new MongoClient(strConn);
                IMongoDatabase imgFileData = mongoClient.GetDatabase(strDbName);
                try
                {
                    IMongoCollection<T> imgFile = imgFileData.GetCollection<T>(strTable);
                    FilterDefinition<T> filter = GetAndFilter<T>(dicCnd);

                    // CountDocuments returns a long. A count above uint.MaxValue makes
                    // Convert.ToUInt32 throw, which is caught and yields 0, the same value an
                    // empty result gives.
                    return Convert.ToUInt32(imgFile.Find(filter).CountDocuments());
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("IP:{0},执行MongoDB语句失败：{1}", strIP, ex.ToString()));
                    return 0;
                }
            }
        }

        /// <summary>
        /// 执行MongoDB的非查询语句
        /// </summary>
        /// <param name="strIP">IP地址</param>
        /// <param name="listObj">需要处理的数据集合</param>
        /// <param name="strCmd">对批量数据执行的命令（可选）</param>
        /// <returns></returns>
        public static bool ExecuteNonQuery<T>(string strIP, string strDbName, string strTable, string strCmd, List<T> listObj)
        {
            using (FuncTime funcTime = new FuncTime("MongoDbHelper.ExecuteNonQuery", 10 * 1000, true))
            {
                string strConn = Conn(strIP, strDbName);
                MongoClient mongoClient = new MongoClient(strConn);
                IMongoDatabase imgFileData = mongoClient.GetDatabase(strDbName);
                try
                {
                    IMongoCollection<T> imgFile = imgFileData.GetCollection<T>(strTable);
                    // Insert adds every object as a new document. Any other command upserts each
                    // object by matching on its indexed fields.
                    if (GetCmdType(strCmd) == CmdType.Insert)
                    {
                        imgFile.InsertMany(listObj);

                    }
                    else
                    {
                        int nLen = listObj.Count();
                        List<WriteModel<T>> list = new List<WriteModel<T>>();
                        // Indexes are listed once and reused for every object in the batch.
                        List<BsonDocument> indexes = imgFile.Indexes.List().ToList();
                        for (int i = 0; i < nLen; i++)
                        {
                            //构造需要变化的过滤器
                            FilterDefinition<T> filter = GetFilter<T>(listObj[i], indexes);
                            // Objects without a filter are dropped with no error, so the method
                            // can return true after writing only part of the list.
                            if (filter != null)
                            {
                                ReplaceOneModel<T> model = new ReplaceOneModel<T>(filter, listObj[i]);
                                // With upsert set, an object that matches no existing document is
                                // inserted as a new one.
                                model.IsUpsert = true;
                                list.Add(model);
                            }
                        }

                        if (list.Count > 0)
                        {
                            // An ordered bulk write stops at the first failing operation, and the
                            // earlier operations stay applied. The exception is logged and false
                            // is returned.
                            imgFile.BulkWrite(list, new BulkWriteOptions { IsOrdered = true, });
                        }
                    }


                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(string.Format("IP:{0},执行MongoDB语句失败：{1}", strIP, ex.ToString()));
                    return false;
                }
            }
        }

        /// <summary>
        /// 创建索引（注意：若已存在数据重复情形，不能创建唯一索引）
        /// </summary>
        /// <param name="listKey">需要创建唯一索引的键值名称集合</param>
        /// <returns></returns>
        public static bool CreateIndexes<T>(string strIP, string strDbName, string strTable, List<string> listKey)
        {
            using (FuncTime funcTime = new FuncTime("MongoDbHelper.CreateIndexes", 10 * 1000, true))
            {
                string strConn = Conn(strIP, strDbName);
                MongoClient mongoClient = new MongoClient(strConn);
                IMongoDatabase imgFileData = mongoClient.GetDatabase(strDbName);
                try
                {
                    // At least one field name is required. A null or empty list returns false and
                    // creates no index.
                    if (listKey == null || listKey.Count <= 0)
                    {
                        return false;
                    }

                    IMongoCollection<T> imgFile = imgFileData.GetCollection<T>(strTable);
                    var builder = Builders<T>.IndexKeys;

                    CreateIndexOptions cioOptions = new CreateIndexOptions();
                    cioOptions.Unique = true;
                    // Fields are added in list order, all ascending, so ["a","b"] creates the
                    // unique index {a: 1, b: 1}. These fields then become what GetFilter matches
                    // on during a replace.
                    var key = builder.Ascending(listKey[0]);
                    for (int i = 1; i < listKey.Count; i++)
                    {
                        key = key.Ascending(listKey[i]);
                    }

                    CreateIndexModel<T> model = new CreateIndexModel<T>(key, cioOptions);
                    imgFile.Indexes.CreateOne(model);

                    return true;
                }
                catch (Exception ex)
                {
                    // Index creation errors, such as duplicate values already stored, are logged
                    // through LogHit with only the exception message.
                    LogFile.LogHit("创建复合索引错误：" + ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// 查询数据表的数据量
        /// </summary>
        /// <returns></returns>
        public static long GetTableCount<T>(string strIP, string strDbName, string strTable)
        {
            long nCount = 0;
            using (FuncTime funcTime = new FuncTime("MongoDbHelper.GetTableCount", 10 * 1000, true))
            {
                string strConn = Conn(strIP, strDbName);
                MongoClient mongoClient = new MongoClient(strConn);
                IMongoDatabase imgFileData = mongoClient.GetDatabase(strDbName);
                try
                {
                    IMongoCollection<T> imgFile = imgFileData.GetCollection<T>(strTable);
                    // The empty filter counts every document in the collection. On an error the
                    // initial 0 is returned.
                    var filter = Builders<T>.Filter.Empty;
                    nCount = imgFile.CountDocuments(filter);

                    return nCount;
                }
                catch (Exception ex)
                {
                    LogFile.LogHit("查询表数据量异常：" + ex.Message);
                    return nCount;
                }
            }
        }

        /// <summary>
        /// 判断表是否存在
        /// </summary>
        /// <param name="strDbName">数据库名称</param>
        /// <param name="strTable">文件名称</param>
        /// <returns></returns>
        public static bool ExistsTable<T>(string strIP, string strDbName, string strTable)
        {
            using (FuncTime funcTime = new FuncTime("MongoDbHelper.ExistsTable", 10 * 1000, true))
            {
                string strConn = Conn(strIP, strDbName);
                MongoClient mongoClient = new MongoClient(strConn);
                IMongoDatabase imgFileData = mongoClient.GetDatabase(strDbName);
                try
                {
                    IMongoCollection<T> imgFile = imgFileData.GetCollection<T>(strTable);
                    // Existence is judged from the index listing. At least one index gives true,
                    // while an empty listing or any exception gives false.
                    List<BsonDocument> indexes = imgFile.Indexes.List().ToList();
                    if (indexes.Count <= 0)
                    {
                        return false;
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    LogFile.LogHit("判断存在MongoDB数据库表异常：" + ex.Message);
                    return false;
                }
            }
        }
    }
}
