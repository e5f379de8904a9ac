/*
 * Wraps the MongoDB C# driver for documents of type T, with sync and async insert, query, update,
 * delete and unique-index helpers. GetDb stores a client and database in static fields that every
 * other method reads, so GetDb must run first. C# keeps one copy of these static fields per closed
 * generic type, so MongoHelper<A> and MongoHelper<B> each need their own GetDb call. Most methods
 * catch every exception, log it through LogFile.LogHit, and report failure as false or as a
 * quietly completed Task.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Common {
    public class MongoHelper<T> {
        /// <summary>
        /// Shared by all calls for this T, and replaced on each GetDb call.
        /// </summary>
        static MongoClient client = null;
        static IMongoDatabase db = null;

        public static String FormatConnStr(string ip, string port, string user, string pwd, string dbname) {
            if (string.IsNullOrEmpty(user)) {
                return string.Format("mongodb://{0}:{1}/{2}", ip, port, dbname);
            }
            return string.Format("mongodb://{0}:{1}@{2}:{3}/{4}", Uri.EscapeDataString(user), Uri.EscapeDataString(pwd ?? ""), ip, port, dbname);

        }

        /// <summary>
        /// 获取数据库
        /// </summary>
        /// <param name="conn">连接字符串</param>
        /// <param name="dbName">数据库名称</param>
        /// <returns></returns>
        public static IMongoDatabase GetDb(string conn, string dbName) {
            // Each call builds a new client and overwrites the static fields. Later calls for the
            // same T then use the newest database.
            client = new MongoClient(conn);
            db = client.GetDatabase(dbName);
            return db;
        }

        /// <summary>
        /// 单个插入
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="uploaddata">待插入数据</param>
        /// <returns></returns>
        public static bool Insert(string strCollName, T uploaddata) {
            try {
                // If GetDb has not run, db is null and this throws. The catch below logs that like
                // any other insert failure.
                var collection = db.GetCollection<T>(strCollName);
                collection.InsertOne(uploaddata);
                return true;
            } catch (Exception ex) {

                // Only the message is logged, and the caller sees false.
                LogFile.LogHit("单个插入错误：" + ex.Message);
                return false;
            }


        }
        /// <summary>
        /// 异步插入
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="uploaddata">带插入数据</param>
        /// <returns></returns>
        public static async Task InsertAsync(string strCollName, T uploaddata) {
            // Exceptions are logged and not rethrown, so awaiting this Task completes even when
            // the insert failed.
            try {
                var collection = db.GetCollection<T>(strCollName);
                await collection.InsertOneAsync(uploaddata);

            } catch (Exception ex) {

                LogFile.LogHit("异步单个插入错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="uploaddatas">待插入数据</param>
        public static bool Insert(string strCollName, List<T> uploaddatas) {
            // Returns true only when the whole batch is written without an exception.
            try {
                var collection = db.GetCollection<T>(strCollName);
                // Unordered means the server keeps inserting the other documents after one fails,
                // for example on a duplicate key. The driver then throws, so this returns false
                // even though part of the list may already be stored.
                collection.InsertMany(uploaddatas, new InsertManyOptions { IsOrdered = false });
                return true;
            } catch (Exception ex) {

                LogFile.LogHit("批量插入错误：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 异步插入
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="uploaddatas">待插入数据</param>
        public static async Task InsertAsync(string strCollName, List<T> uploaddatas) {
            // Same unordered batch as the sync overload. Failures are only logged, so callers
            // can't tell from the Task whether any document was stored.
            try {
                var collection = db.GetCollection<T>(strCollName);
                await collection.InsertManyAsync(uploaddatas, new InsertManyOptions { IsOrdered = false });


            } catch (Exception ex) {

                LogFile.LogHit("异步批量插入错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <returns></returns>
        public static IList<T> GetAllUsers(string strCollName) {
            // The Empty filter matches every document, so the whole collection is loaded into
            // memory as a list.
            var filter = Builders<T>.Filter;
            var collection = db.GetCollection<T>(strCollName);
            // There is no try here, so a null db or a server error propagates to the caller
            // instead of being logged.
            if (collection == null) {
                return null;
            }
            return collection.Find(filter.Empty).ToList();
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">条件过滤器</param>
        /// <returns></returns>
        public static IList<T> FindUsersByNum(string strCollName, FilterDefinition<T> filter) {
            // Callers can tell the cases apart: null means an exception was logged, and an empty
            // list means nothing matched.
            IList<T> users=null;
            try {
                var collection = db.GetCollection<T>(strCollName);
                if (collection == null) {
                    return null;
                }
                users = collection.Find(filter).ToList();

            } catch (Exception ex) {
                LogFile.LogHit("查询错误："+ex.Message);
                users = null;

            }
            return users;
        }

        /// <summary>
        /// 查询单个对象
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">条件过滤器</param>
        /// <returns></returns>
        public static T FindSingle(string strCollName, FilterDefinition<T> filter) {
            // With no try, errors reach the caller. FirstOrDefault returns default(T) when nothing
            // matches, which is null for reference types.
            var collection = db.GetCollection<T>(strCollName);
            return collection.Find(filter).FirstOrDefault();
        }


        /// <summary>
        /// 同步更新文档，更新一条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">更新条件</param>
        /// <param name="uploaddata">待更新的文档数据</param>
        public static bool Update(string strCollName, FilterDefinition<T> filter, UpdateDefinition<T> uploaddata) {
            // True means no exception was thrown, not that a document matched. Because of the
            // upsert, a filter with no match inserts a new document instead.
            try {
                var collection = db.GetCollection<T>(strCollName);
                // With IsUpsert, when no document matches, the server inserts one built from the
                // filter's equality fields plus the update.
                collection.UpdateOne(filter, uploaddata, new UpdateOptions { IsUpsert = true });
                return true;

            } catch (Exception ex) {

                LogFile.LogHit("更新单个对象错误：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 异步更新文档，更新一条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">更新条件</param>
        /// <param name="uploaddata">待更新的文档数据</param>
        public static async Task UpdateAsync(string strCollName, FilterDefinition<T> filter, UpdateDefinition<T> uploaddata) {
            // Exceptions are swallowed after logging, so the returned Task never reports a failed
            // update.
            try {
                var collection = db.GetCollection<T>(strCollName);
                await collection.UpdateOneAsync(filter, uploaddata, new UpdateOptions { IsUpsert = true });

            } catch (Exception ex) {

                LogFile.LogHit("异步单个对象更新错误：" + ex.Message);
            }

        }
        /// <summary>
        /// 同步更新文档，更新多条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">更新条件</param>
        /// <param name="uploaddatas">待更新的文档数据</param>
        public static bool UpdateMany(string strCollName, FilterDefinition<T> filter, UpdateDefinition<T> uploaddatas) {
            // Upsert still applies: if nothing matches, exactly one new document is inserted, not
            // one per intended target.
            try {
                var collection = db.GetCollection<T>(strCollName);
                collection.UpdateMany(filter, uploaddatas, new UpdateOptions { IsUpsert = true });
                return true;

            } catch (Exception ex) {

                LogFile.LogHit("更新部分字段错误：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 异步更新文档，更新多条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">更新条件</param>
        /// <param name="uploaddatas">待更新的文档数据</param>
        public static async Task UpdatemanyAsync(string strCollName, FilterDefinition<T> filter, UpdateDefinition<T> uploaddatas) {
            // Async form of UpdateMany with the same upsert behaviour, and errors are only logged.
            try {
                var collection = db.GetCollection<T>(strCollName);
                await collection.UpdateManyAsync(filter, uploaddatas, new UpdateOptions { IsUpsert = true });

            } catch (Exception ex) {

                LogFile.LogHit("异步部分字段更新错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 同步删除文档，删除一条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">待删除条件</param>
        public static bool Delete(string strCollName, FilterDefinition<T> filter) {
            // Removes at most the first matching document. It returns true even when nothing
            // matched, since only an exception yields false.
            try {
                var collection = db.GetCollection<T>(strCollName);
                collection.DeleteOne(filter);
                return true;

            } catch (Exception ex) {

                LogFile.LogHit("删除单个对象错误：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 异步删除文档，删除一条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">待删除条件</param>
        public static async Task DeleteAsync(string strCollName, FilterDefinition<T> filter) {
            // Errors, including a null db, are logged and never surface through the awaited Task.
            try {
                var collection = db.GetCollection<T>(strCollName);
                await collection.DeleteOneAsync(filter);

            } catch (Exception ex) {
                LogFile.LogHit("异步删除单个对象错误：" + ex.Message);
            }

        }
        /// <summary>
        /// 同步删除文档， 删除多条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">待删除条件</param>
        public static bool DeleteMany(string strCollName, FilterDefinition<T> filter) {
            // Every document the filter matches is removed, and an empty filter clears the
            // collection. True only means no exception occurred.
            try {
                var collection = db.GetCollection<T>(strCollName);
                collection.DeleteMany(filter);
                return true;
             

            } catch (Exception ex) {

                LogFile.LogHit("删除部分对象错误："+ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 异步删除文档， 删除多条
        /// </summary>
        /// <param name="strCollName">表名称</param>
        /// <param name="filter">待删除条件</param>
        public static async Task DeleteManyAsync(string strCollName, FilterDefinition<T> filter) {
            // Async counterpart of DeleteMany, and failures are visible only in the log.
            try {
                var collection = db.GetCollection<T>(strCollName);
                await collection.DeleteManyAsync(filter);

            } catch (Exception ex) {

                LogFile.LogHit("异步删除部分对象错误：" + ex.Message);
            }
        }

        /// <summary>
        /// 创建索引（升序）
        /// </summary>
        /// <param name="strCollName">集合名称</param>
        /// <param name="index">索引字段</param>
        /// <returns></returns>
        public async Task CreateIndexAsync(string strCollName, string index) {
            // This is an instance method, so callers need a MongoHelper<T> object, but it still
            // uses the static db set by GetDb.
            try {
                var indexKeys = Builders<T>.IndexKeys.Ascending(index);  //升序创建索引
                // Uniqueness makes later inserts or upserts with a repeated value fail. Creating
                // the index also fails, and is logged, if existing documents already share a
                // value.
                CreateIndexOptions indexOptions = new CreateIndexOptions { Unique = true };  //索引不允许重复
                var createIndexModel = new CreateIndexModel<T>(indexKeys, indexOptions);
                await db.GetCollection<T>(strCollName).Indexes.CreateOneAsync(createIndexModel);

            } catch (Exception ex) {

                LogFile.LogHit("异步创建单个索引错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 创建索引（单独索引）
        /// </summary>
        /// <param name="strCollName">集合名称</param>
        /// <param name="index">索引字段</param>
        /// <returns></returns>
        public static bool CreateIndex(string strCollName, string index) {
            // Returns false and logs when the server rejects the index, for example because of
            // duplicates already stored in that field.
            try {
                var indexKeys = Builders<T>.IndexKeys.Ascending(index);  //升序创建索引
                CreateIndexOptions indexOptions = new CreateIndexOptions { Unique = true };  //索引不允许重复
                var createIndexModel = new CreateIndexModel<T>(indexKeys, indexOptions);
                db.GetCollection<T>(strCollName).Indexes.CreateOne(createIndexModel);
                return true;

            } catch (Exception ex) {
                LogFile.LogHit("创建单个索引错误："+ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 异步创建组合索引
        /// </summary>
        /// <param name="strCollName">集合名称</param>
        /// <param name="index1">索引字段1</param>
        /// <param name="index2">索引字段2</param>
        /// <returns></returns>
        public async Task CreateIndexesAsync(string strCollName, string index1, string index2) {
            try {
                // The keys are ordered index1 then index2, so queries on index1 alone can use this
                // index, while queries on index2 alone cannot use it as a prefix.
                var indexKeys = Builders<T>.IndexKeys.Ascending(index1).Ascending(index2);  //升序创建索引
                // Uniqueness applies to the pair. For example, (1,2) and (1,3) may coexist, but a
                // second (1,2) is rejected.
                CreateIndexOptions indexOptions = new CreateIndexOptions { Unique = true };  //索引不允许重复
                var createIndexModel = new CreateIndexModel<T>(indexKeys, indexOptions);
                await db.GetCollection<T>(strCollName).Indexes.CreateOneAsync(createIndexModel);

            } catch (Exception ex) {
                LogFile.LogHit("异步创建复合索引错误："+ex.Message);
            }
        }

        /// <summary>
        /// 组合索引创建
        /// </summary>
        /// <param name="strCollName">集合名称</param>
        /// <param name="index1">索引字段1</param>
        /// <param name="index2">索引字段2</param>
        /// <returns></returns>
        public static bool CreateIndexes(string strCollName, string index1, string index2) {
            // Synchronous version of the compound unique index. It returns true once the server
            // accepts it and false after logging any error.
            try {
                var indexKeys = Builders<T>.IndexKeys.Ascending(index1).Ascending(index2);  //升序创建索引
                CreateIndexOptions indexOptions = new CreateIndexOptions { Unique = true };  //索引不允许重复
                var createIndexModel = new CreateIndexModel<T>(indexKeys, indexOptions);
                db.GetCollection<T>(strCollName).Indexes.CreateOne(createIndexModel);
                return true;

            } catch (Exception ex) {
                LogFile.LogHit("创建复合索引错误："+ex.Message);
                return false;

            }
        }


    }
}
