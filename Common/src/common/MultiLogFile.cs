/*
 * Keeps one text log per key, each key mapped to a file path and an open StreamWriter.
 * CreatFixIDStreamWriter opens a key's writer, or switches it when the path changes. WriteLog
 * appends to that writer, and FreeLogInfo closes all writers. Each of the three holds _lockObj for
 * its whole body, so their work never interleaves. A key must be created before WriteLog has any
 * effect for it.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using Common;
namespace Common
{
    /// <summary>
    /// 根据多个ID多个文件写日志的
    /// 配合WriteLogEx使用
    /// </summary>
    public class MultiLogFile : Log
    {
        #region 根据夹具ID写文件的
        /// <summary>
        /// 存储 夹具ID 对应的日志地址 
        /// </summary>
        private Dictionary<string, string> _dicFixIDLogPath = new Dictionary<string, string>();
        /// <summary>
        /// 存储 夹具ID 对应的流写入器
        /// </summary>
        private Dictionary<string, StreamWriter> _dicFixIDStreamWriter = new Dictionary<string, StreamWriter>();
        /// <summary>
        /// 保护上面两个字典及其流写入器
        /// </summary>
        private readonly object _lockObj = new object();

        /// <summary>
        /// 将其它流数据全部关闭
        /// </summary>
        public void FreeLogInfo()
        {
            lock (_lockObj)
            if (_dicFixIDStreamWriter != null)
            {
                // Looping over a copy of the keys lets the loop assign values into the dictionary
                // while it runs.
                foreach (string strKey in _dicFixIDStreamWriter.Keys.ToArray())
                {
                    if (_dicFixIDStreamWriter.ContainsKey(strKey) && _dicFixIDStreamWriter[strKey] != null)
                    {
                        _dicFixIDStreamWriter[strKey].Flush();
                        _dicFixIDStreamWriter[strKey].Close();
                        // The entry is kept with a null writer and its stored path cleared. WriteLog
                        // skips it, and CreatFixIDStreamWriter reopens it on the next call.
                        _dicFixIDStreamWriter[strKey] = null;
                        _dicFixIDLogPath[strKey] = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 当前数据写入对应
        /// </summary>
        /// <param name="strKey">数据流对应的键</param>
        /// <param name="strLog">日志内容</param>
        public void WriteLog(Leaver leaver, string strKey, string strLog)
        {
            //写入数据
            lock (_lockObj)
            if (_dicFixIDStreamWriter != null)
            {
                // An unknown key, or a key whose writer FreeLogInfo closed, is skipped without any
                // message.
                if (_dicFixIDStreamWriter.ContainsKey(strKey) && _dicFixIDStreamWriter[strKey] != null)
                {
                    // The shared lock is held, so the writer cannot be closed or swapped
                    // while it is written to.
                    lock(_dicFixIDStreamWriter[strKey])
                    {
                        // strNormal lines are dropped. Lines at other levels are written and
                        // flushed at once.
                        if (leaver != Leaver.strNormal)
                        {
                            _dicFixIDStreamWriter[strKey].WriteLine(strLog);
                            _dicFixIDStreamWriter[strKey].Flush();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据夹具ID创建对应的数据流
        /// </summary>
        /// <param name="strKey">数据流对应的键</param>
        /// <param name="strLogPath">日志地址</param>
        public void CreatFixIDStreamWriter(string strKey, string strLogPath)
        {
            lock (_lockObj)
            try
            {
                if (_dicFixIDStreamWriter == null)
                {
                    _dicFixIDStreamWriter = new Dictionary<string, StreamWriter>();
                }
                if (_dicFixIDLogPath == null)
                {
                    _dicFixIDLogPath = new Dictionary<string, string>();
                }

                //设置默认地址为空
                if (!_dicFixIDLogPath.ContainsKey(strKey))
                {
                    // A new key starts with an empty path. That differs from any real path, so a
                    // writer is opened below.
                    _dicFixIDLogPath[strKey] = string.Empty;
                }

                // This runs on every call. A bare file name has an empty directory part, which
                // DirectoryInfo rejects, and the catch below logs that exception.
                DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(strLogPath));
                dir.Create();
                // Example: key "F1" with path a.log opens a writer. The same path again does
                // nothing. Path b.log then closes the a.log writer and opens b.log.
                if (strLogPath != _dicFixIDLogPath[strKey])                            //地址变化才进行流的改变
                {
                    if (_dicFixIDStreamWriter.ContainsKey(strKey) && _dicFixIDStreamWriter[strKey] != null)
                    {
                        _dicFixIDStreamWriter[strKey].Flush();
                        _dicFixIDStreamWriter[strKey].Close();
                        _dicFixIDStreamWriter[strKey] = null;
                    }
                    //修改地址
                    _dicFixIDLogPath[strKey] = strLogPath;
                    // The writer opens in append mode and creates the file if it does not exist.
                    _dicFixIDStreamWriter[strKey] = new StreamWriter(strLogPath, true);
                }
            }
            catch(Exception ex)
            {
                // The error is logged while _lockObj is still held.
                LogFile.LogErr("创建夹具对应的数据流 异常:" + ex.ToString());
            }
        }

        #endregion
    }
}
