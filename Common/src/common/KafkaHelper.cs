using KafkaNet;
using KafkaNet.Model;
using KafkaNet.Protocol;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using KafkaNet.Common;

namespace Common
{
    /// <summary>
    /// Kafka帮助类
    /// </summary>
    public class KafkaHelper
    {

        /// <summary>
        /// 上传数据的Json格式
        /// </summary>
        [Serializable]
        public class ToTOM
        {
            public string timestamp;            //时间戳
            public string resource;             //工装号
            public string site;                 //工站
            public string userId;               //硬件版本
            public string projectName;          //项目名称
            public string upclass;              //版本等级
            public string edition;              //上位机版本号
            public string compiledatetime;      //导出版本日期（年月日时分秒）

            public List<ToTOMData> processesParamKV;   //参数数据
        }

        /// <summary>
        /// One parameter row inside ToTOM.processesParamKV; every field is kept as text, including
        /// the numeric limits and the reading.
        /// </summary>
        [Serializable]
        public class ToTOMData
        {
            public string paramKey;            //参数名字
            public string upper;            //上限
            public string lower;            //下限
            public string balance;          //测量值

            /// <summary>
            /// 深度拷贝自己
            /// </summary>
            /// <returns></returns>
            public ToTOMData Clone()
            {
                // If MemberwiseClone throws, the same instance is returned instead of a copy, so
                // the result may be this object itself.
                try
                {
                    // 字段均为字符串，逐字段复制即为深度拷贝
                    ToTOMData retValue = (ToTOMData)this.MemberwiseClone();
                    return retValue;
                }
                catch(Exception)
                {
                    return this;
                }
            }
        }

        /// <summary>
        /// Default separators for broker lists are a comma or a line break. The first one, the
        /// comma, is also the joiner CheckKafkaUrl uses when it rebuilds the list.
        /// </summary>
        public static char[] DefaultUriSplitChars = new char[] { ',', '\r', '\n' };

        private Producer m_Producer;                                           //生产者，可定义多个
        private System.Threading.Thread m_GetMsgThread;                        //获取消息线程,消费者
        private System.Threading.Thread m_SendMsgThread;                       //上传消息线程，生产者

        /// <summary>
        /// CalcUriParam uses these to split m_Uri. Change them before the producer or a consumer is
        /// built, because each of those reads m_Uri only when it is created.
        /// </summary>
        public char[] m_UriSplitChars { get; set; } = DefaultUriSplitChars;         //url分割符

        public string m_Uri { get; set; } = string.Empty;                      //Url
        /// <summary>
        /// Holds one consumer per topic. CreateConsumer fills it on first use and nothing here
        /// removes entries; Dispose disposes every non-null entry.
        /// </summary>
        private Dictionary<string, Consumer> DicConsumer = new Dictionary<string, Consumer>();   //消费者，可定义多个
        /// <summary>
        /// StartThread reads this flag and the next one, and only the parameterised constructor
        /// calls StartThread. Setting them later starts nothing.
        /// </summary>
        public bool EnableSendThread { get; set; }                              //使能发送消息线程
        public bool EnableGetThread { get; set; }                               //使能获取消息线程
        public bool PrintMsg { get; set; }                                      //打印消息

        /// <summary>
        /// /上传消息
        /// </summary>
        private object _lockUploadData = new object();
        /// <summary>
        /// Pending outgoing batches, each a topic plus its messages. Producers append under
        /// _lockUploadData, and the send thread moves the whole list out under the same lock, so
        /// each batch is taken once.
        /// </summary>
        private List<Tuple<string, List<string>>> _listUploadData = new List<Tuple<string, List<string>>>();

        /// <summary>
        /// /获取消息
        /// </summary>
        private object _lockGetTopic = new object();
        /// <summary>
        /// Topics waiting to be handed to the receive thread. Once moved, they stay in that
        /// thread's own list, so this list holds only newly added topics.
        /// </summary>
        private List<string> _listGetTopic = new List<string>();

        /// <summary>
        /// /触发消息
        /// </summary>
        public Action<string, List<string>> TopicMessageEvent;

        /// <summary>
        /// This constructor leaves m_Uri empty and creates no producer and no threads, so messages
        /// queued with AddSendMessage are not sent unless the other constructor is used.
        /// </summary>
        public KafkaHelper()
        {
        }

        /// <summary>
        /// The producer is created before the threads start, so the send thread finds m_Producer
        /// set on its first pass. With throwExcept false, a broker list that fails to parse is only
        /// logged and the send thread still starts. SendMeesage then returns false for each queued
        /// message.
        /// </summary>
        public KafkaHelper(string strUrl, bool bSendThread = true, bool bGetThread = false, bool bPrint = false, bool throwExcept = false)
        {
            EnableSendThread = bSendThread;
            EnableGetThread = bGetThread;
            m_Uri = strUrl;
            PrintMsg = bPrint;
            CreateProducer(throwExcept);
            StartThread(throwExcept);
        }

        /// <summary>
        /// Abort raises ThreadAbortException inside each worker, which logs it and clears its
        /// thread field in finally. The queues are cleared here so leftovers are not sent. An
        /// exception partway is logged, not thrown, and the steps after it are skipped.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (m_SendMsgThread != null)
                {
                    m_SendMsgThread.Abort();
                    m_SendMsgThread = null;
                    _listUploadData.Clear();
                }

                if (m_GetMsgThread != null)
                {
                    m_GetMsgThread.Abort();
                    m_GetMsgThread = null;
                    _listGetTopic.Clear();
                }

                if (m_Producer != null)
                {
                    m_Producer.Dispose();
                }

                foreach (KeyValuePair<string, Consumer> kpTmp in DicConsumer)
                {
                    if (kpTmp.Value != null)
                    {
                        kpTmp.Value.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 校验Kafka的地址
        /// </summary>
        /// <param name="brokerUrl"></param>
        /// <param name="errMsg"></param>
        /// <param name="splitChars">分割符</param>
        /// <param name="updateUrlVal">是否更新brokerUrl的值</param>
        /// <returns></returns>
        public static bool CheckKafkaUrl(ref string brokerUrl, out string errMsg, char[] splitChars = null, bool updateUrlVal = true)
        {
            try
            {
                splitChars = splitChars ?? DefaultUriSplitChars;
                string szRegex =
                    @"
                    (http//)?
                    (?<ip>
                        #   ip地址, 4段皆为0~255之内的数字
                        ( 1?\d{1,2} | 2[0-4]\d | 25[0-5] )
                        (\.
                            ( 1?\d{1,2} | 2[0-4]\d | 25[0-5] )
                        ){3}
                    )
                    :
                    (?<port>
                        #   用户端口, 范围是1024~49151
                        [2-9]\d{3} | 1[1-9]\d{2} | 10[3-9]\d | 102[4-9] | 
                        [1-3]\d{4} | 4[0-8]\d{3} | 490\d{2} | 491[0-4]\d | 4915[01]
                    )
                    (?!\d)     #   端口须取完整, 36002不可只取3600";
                // ExplicitCapture keeps only the named ip and port groups. IgnorePatternWhitespace
                // lets the pattern above carry spaces, line breaks and # comments.
                RegexOptions JoinRegexOptions = RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace;
                Regex regex = new Regex(szRegex, JoinRegexOptions);
                List<string> brokerUrlArr = new List<string>();
                foreach (string tmp in brokerUrl.Split(splitChars, StringSplitOptions.RemoveEmptyEntries))
                {
                    // The pattern is not anchored, so text around a valid ip:port is accepted and
                    // dropped from the rebuilt entry.
                    Match match = regex.Match(tmp);
                    IPEndPoint endpoint = null;
                    if (!match.Success)
                    {
                       
                        endpoint = null;
                        errMsg = "Kafka: " + Common.Resource.Resource.ipFormatErr + "(" + tmp + ")";
                        return false;
                    }

                    string strIP = match.Groups["ip"].Value;
                    string strPort = match.Groups["port"].Value;
                    // IPEndPoint prints as ip:port, so every entry is rebuilt in the same
                    // normalised form.
                    endpoint = new IPEndPoint(IPAddress.Parse(strIP), int.Parse(strPort));
                    brokerUrlArr.Add(String.Format("http://{0}", endpoint));
                }

                if (updateUrlVal)
                {
                    // Entries are rejoined with the first separator only. For example, a list
                    // separated by line breaks comes back comma-separated with the default set.
                    brokerUrl = string.Join(splitChars[0].ToString(), brokerUrlArr);
                }

                errMsg = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                errMsg = "Except: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 处理形如192.168.0.1:1000,192.168.10.2:2000 的Url,中间只能使用“，”,“空格”等作为分割
        /// </summary>
        private Uri[] CalcUriParam()
        {

            // Every non-empty entry becomes one Uri. An entry that Uri can't parse throws out to
            // the caller, which CreateProducer and CreateConsumer log. An empty m_Uri yields an
            // empty array.
            List<Uri> uriNew = new List<Uri>();
            foreach (string tmp in m_Uri.Split(m_UriSplitChars, StringSplitOptions.RemoveEmptyEntries))
            {
                uriNew.Add(new Uri(tmp));
            }
            return uriNew.ToArray();
        }
        private void StartThread(bool throwExcept)
        {
            // A worker is started only when it is enabled and not already running, so repeated
            // calls don't create a second one. Both are background threads and don't keep the
            // process alive.
            try
            {
                if (EnableSendThread)
                {
                    if (m_SendMsgThread == null || !m_SendMsgThread.IsAlive)
                    {
                        m_SendMsgThread = new System.Threading.Thread(this.RunSendMessage);
                        m_SendMsgThread.IsBackground = true;
                        m_SendMsgThread.Start();
                    }
                }

                if (EnableGetThread)
                {
                    if (m_GetMsgThread == null || !m_GetMsgThread.IsAlive)
                    {
                        m_GetMsgThread = new System.Threading.Thread(this.RunGetMessage);
                        m_GetMsgThread.IsBackground = true;
                        m_GetMsgThread.Start();
                    }
                 }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                if (throwExcept)
                {
                    throw ex;
                }
            }
        }
        public void RunSendMessage()
        {
            // Loops until aborted. Each pass moves all queued batches into a local list, sends
            // every message of every batch one by one with a 20 ms pause after each, then sleeps
            // 500 ms. When SendMeesage returns false, k is stepped back and the same message is
            // sent again. With three messages where the second fails twice, five sends are made.
            try
            {
                //设置该线程的语言
                BTS.RefreshLanguage(BTS.Language, null, false);

                List<Tuple<string, List<string>>> _curListUploadData = new List<Tuple<string, List<string>>>();
                while (true)
                {
                    // The count is checked before taking the lock, so idle passes skip locking.
                    // The copy and clear both happen under the lock, so batches added meanwhile
                    // stay in the shared list for the next pass.
                    if (_listUploadData.Count > 0)
                    {
                        lock (_lockUploadData)
                        {
                            _curListUploadData.AddRange(_listUploadData);
                            _listUploadData.Clear();
                        }
                    }

                    int Nums = _curListUploadData.Count;

                    if (Nums > 0)
                    {
                        for (int i = 0; i < Nums; i++)
                        {
                            // 执行生产者发送消息
                            Tuple<string, List<string>> temp = _curListUploadData[i];

                            // Empty batches are skipped without the 20 ms pause.
                            if (temp.Item2.Count == 0)
                            {
                                continue;
                            }

                            using (new FuncTime("执行生产者发送消息", 5000, true))
                            {
                                int Count = temp.Item2.Count;
                                for (int k = 0; k < Count; k++)
                                {
                                    if (PrintMsg)
                                    {
                                        LogFile.LogHit(String.Format("Kafka生产者发送消息,topic:{0},message:{1} ", temp.Item1, temp.Item2[k]));
                                    }

                                    if (!SendMeesage(temp.Item1, temp.Item2[k]))
                                    {
                                        k--;
                                    }

                                    Thread.Sleep(20);
                                }
                            }

                            // Clears the private copy made by AddSendMessage, not the caller's
                            // list.
                            temp.Item2.Clear();
                        }

                        _curListUploadData.Clear();
                    }
                    Thread.Sleep(500);
                }
            }
            catch (ThreadAbortException) //线程在执行过程中正常退出把异常捕获，防止调用窗体线程异常捕获导致软件退出
            {
                LogFile.LogErr(String.Format("终止卡夫卡生产者发送消息线程"));
                return;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("RunSendMessage {0}", ex.ToString()));
                return;
            }
            finally
            {
                // Cleared on every exit, so StartThread sees no live worker.
                m_SendMsgThread = null;
            }
        }
        public void AddSendMessage(string strTopic, List<string> listData)
        {
            try
            {
                lock (_lockUploadData)
                {
                    // The messages are copied into a new list, so later changes to listData by the
                    // caller don't alter what is sent. The send thread can also clear its copy
                    // freely. A null listData throws in AddRange and is only logged.
                    List<string> TmpStr = new List<string>();
                    TmpStr.AddRange(listData);

                    _listUploadData.Add(new Tuple<string, List<string>>(strTopic, TmpStr));

                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("RunSendMessage {0}", ex.ToString()));
            }
        }


        public void AddSendMessage(string strTopic, string strData)
        {
            try
            {
                // Wraps one message in a single-item batch; it is sent only if the send thread is
                // running.
                List<string> TmpStr = new List<string>() { strData };
                AddSendMessage(strTopic, TmpStr);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("RunSendMessage {0}", ex.ToString()));
            }
        }

        public bool CreateProducer(bool throwExcept)
        {
            try
            {
                // Returns early once a producer exists, so m_Uri is read only until the first
                // successful creation. A later change to m_Uri doesn't reach the producer.
                if (m_Producer != null)
                {
                    return true;
                }
                KafkaOptions KK = new KafkaOptions(CalcUriParam());
                BrokerRouter router = new BrokerRouter(KK);
                m_Producer = new Producer(router, 20, 1000);
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                LogFile.LogErr("Kafka生产者创建失败");
                if(throwExcept)
                {
                    throw ex;
                }
                
                return false;
            }
        }

        public bool SendMeesage(string strTopic, string strJson, string key = null)
        {
            try
            {
                if (m_Producer == null)
                {
                    LogFile.LogErr("Kafka接口:SendMsg失败：实参值错误或者kafka发布者未创建。");
                    return false;
                }
                 
                DateTime TimeNow = DateTime.Now;
                // Without a key, the current second of the local clock is used. A send at 10:15:42
                // uses key "42", so default keys cycle through "0" to "59".
                var sendMessage = m_Producer.SendMessageAsync(strTopic, new[] { new Message(strJson, key:key ?? TimeNow.Second.ToString()) }, acks: 1);

                // Waits at most 10 ms and ignores whether the send finished, so true means the
                // send was handed over without an exception. If the task has already faulted
                // within that wait, Wait throws and the method returns false.
                var ss = sendMessage.Wait(10);
 
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public bool CreateConsumer(string strTopic)
        {
            try
            {
                // Reuses the cached consumer for the topic. Otherwise it builds one with its own
                // broker router parsed from m_Uri.
                if (DicConsumer.ContainsKey(strTopic) && DicConsumer[strTopic] != null)
                {
                    return true;
                }
                KafkaOptions KK = new KafkaOptions(CalcUriParam());
                BrokerRouter router = new BrokerRouter(KK);

                DicConsumer[strTopic] = new Consumer(new ConsumerOptions(strTopic, router));
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                LogFile.LogErr(string.Format("Kafka消费者创建失败,topic:{0}", strTopic));
                return false;
            }
        }

        public List<string> GetMessage(string strTopic)
        {
            List<string> strRetVal = new List<string>();
            try
            {
                // Creates the topic's consumer on first use. On any failure an empty list is
                // returned rather than null, so TopicMessageEvent always receives a list.
                if (!CreateConsumer(strTopic))
                {
                    LogFile.LogErr(string.Format("Kafka消费者获取消息失败,topic:{0}", strTopic));
                    return strRetVal;
                }
   
                var getMessage = DicConsumer[strTopic].Consume();
                foreach (var d in getMessage)
                {
                    // Message values are decoded as UTF-8 text; message keys are not returned.
                    strRetVal.Add(d.Value.ToUtf8String());
                }
                return strRetVal;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                LogFile.LogErr(string.Format("Kafka消费者获取消息失败,topic:{0}", strTopic));
                return strRetVal;
            }
        }

        public void RunGetMessage()
        {
            // Loops until aborted, moving new topics from the shared list into strTopics and then
            // sleeping one second. strTopics is never emptied, so every added topic is read on
            // every pass, and a topic added twice is read twice per pass.
            try
            {
                //设置该线程的语言
                BTS.RefreshLanguage(BTS.Language, null, false);

                List<string> strTopics = new List<string>();
                while (true)
                {
                    if (_listGetTopic.Count > 0)
                    {
                        lock (_lockGetTopic)
                        {
                            strTopics.AddRange(_listGetTopic);
                            _listGetTopic.Clear();
                        }
                    }

                    int Nums = strTopics.Count;

                    if (Nums > 0)
                    {
                        for (int i = 0; i < Nums; i++)
                        {
                            // 执行消费者获取消息
                            string temp = strTopics[i];

                            using (new FuncTime("执行消费者获取消息", 5000, true))
                            {
                                List<string> strMsg = GetMessage(temp);
                                // Invoked even when the list is empty. A handler that throws ends
                                // the thread through the general catch.
                                TopicMessageEvent?.Invoke(temp, strMsg);

                                if (PrintMsg)
                                {
                                    LogFile.LogHit(String.Format("Kafka消费者获取消息,topic:{0}", temp));
                                }
                            }
                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (ThreadAbortException) //线程在执行过程中正常退出把异常捕获，防止调用窗体线程异常捕获导致软件退出
            {
                LogFile.LogErr(String.Format("终止卡夫卡消费者获取消息线程"));
                return;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("RunGetMessage {0}", ex.ToString()));
                return;
            }
            finally
            {
                m_GetMsgThread = null;
            }
        }
        public void AddTopicToMessage(string strTopic)
        {
            try
            {
                // Has effect only while the receive thread runs, which needs bGetThread true in
                // the constructor.
                lock (_lockGetTopic)
                {
                    _listGetTopic.Add(strTopic);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("AddTopicToGetMessage {0}", ex.ToString()));
            }
        }

    }

    /// <summary>
    /// Gives each Kafka topic kind a display string. Text and GetType convert between enum and
    /// string, and the two default sets split the six named members into two groups of three.
    /// </summary>
    public class KafkaTopic
    {
        public enum Type
        {
            Undefine = 0,                       //未定义
            CellStatus = 1,                    //库位状态数据
            CellMaintain = 2,                   //库位维护数据
            DevVer = 3,                         //三合一设备版本数据
            DevStatusAndStop = 4,               //设备状态及停机原因
            DevAlarm = 5,                       //设备报警
            DevPrt = 6,                         //设备参数上下限

            /// <summary>
            /// Count is one past the last real member, 7 here, and has no text.
            /// </summary>
            Count,
        }
        private static Type[] _defaultType = new Type[] { Type.CellStatus, Type.CellMaintain, Type.DevVer };
        /// <summary>
        /// Returns the same static array each time, so element changes by one caller are seen by
        /// all later callers; the same holds for Default3ptType.
        /// </summary>
        public static Type[] DefaultType { get { return _defaultType; } }


        private static Type[] _default3PtType = new Type[] { Type.DevStatusAndStop, Type.DevAlarm, Type.DevPrt };
        public static Type[] Default3ptType { get { return _default3PtType; } }


        public static string Text(Type t)
        {
            // Undefine, Count and any value without a case give an empty string.
            string strRetVal = String.Empty;
            switch (t)
            {
                case Type.CellStatus:
                    strRetVal = "库位通道状态采集";
                    break;
                case Type.CellMaintain:
                    strRetVal = "库位维护信息采集";
                    break;
                case Type.DevVer:
                    strRetVal = "设备参数上抛";
                    break;
                case Type.DevStatusAndStop:
                    strRetVal = "设备状态及停机原因";
                    break;
                case Type.DevAlarm:
                    strRetVal = "设备报警信息接收";
                    break;
                case Type.DevPrt:
                    strRetVal = "设备参数设定值上下限数据采集";
                    break;
                default:
                    break;
            }
            return strRetVal;
        }
        public static Type GetType(string str)
        {
            // Exact, case-sensitive match against the strings Text returns, so GetType(Text(t))
            // gives t back for each of the six named members. Any other string gives Undefine, and
            // null throws NullReferenceException.
            Type Rettype = Type.Undefine;
            if (str.Equals("库位通道状态采集"))
            {
                Rettype = Type.CellStatus;
            }
            else if (str.Equals("库位维护信息采集"))
            {
                Rettype = Type.CellMaintain;
            }
            else if (str.Equals("设备参数上抛"))
            {
                Rettype = Type.DevVer;
            }
            else if (str.Equals("设备状态及停机原因"))
            {
                Rettype = Type.DevStatusAndStop;
            }
            else if (str.Equals("设备报警信息接收"))
            {
                Rettype = Type.DevAlarm;
            }
            else if (str.Equals("设备参数设定值上下限数据采集"))
            {
                Rettype = Type.DevPrt;
            }
            return Rettype;
        }
    }


    /// <summary>
    /// Uses the same enum-to-text pattern as KafkaTopic for its six members, and DefaultType lists
    /// all of them.
    /// </summary>
    public class TomHttp
    {
        public enum Type
        {
            Undefine = 0,                       //未定义
            CellMaintain = 1,                   //库位信息
            CellChlUseRate = 2,                 //库位/通道利用率
            ChlAlarm = 3,                       //通道告警
            LeakRate = 4,                       //负压漏率
            ToolCaliRecord = 5,                 //工装校验记录
            VersionRecord = 6,                  //版本记录 
        }

        private static Type[] _defaultType = new Type[] { Type.CellMaintain, Type.CellChlUseRate, Type.ChlAlarm,
                                                          Type.LeakRate,Type.ToolCaliRecord,Type.VersionRecord};

        public static Type[] DefaultType { get { return _defaultType; } }


        public static string Text(Type t)
        {
            // Undefine and any value without a case give an empty string.
            string strRetVal = String.Empty;
            switch (t)
            {
                case Type.CellMaintain:
                    strRetVal = "库位信息";
                    break;
                case Type.CellChlUseRate:
                    strRetVal = "库位/通道利用率";
                    break;
                case Type.ChlAlarm:
                    strRetVal = "通道告警";
                    break;
                case Type.LeakRate:
                    strRetVal = "负压漏率";
                    break;
                case Type.ToolCaliRecord:
                    strRetVal = "工装校验记录";
                    break;
                case Type.VersionRecord:
                    strRetVal = "版本记录";
                    break;
                default:
                    break;
            }
            return strRetVal;
        }
        public static Type GetType(string str)
        {
            // Inverse of Text by exact match; unknown text gives Undefine and null throws
            // NullReferenceException.
            Type Rettype = Type.Undefine;
            if (str.Equals("库位信息"))
            {
                Rettype = Type.CellMaintain;
            }
            else if (str.Equals("库位/通道利用率"))
            {
                Rettype = Type.CellChlUseRate;
            }
            else if (str.Equals("通道告警"))
            {
                Rettype = Type.ChlAlarm;
            }
            else if (str.Equals("负压漏率"))
            {
                Rettype = Type.LeakRate;
            }
            else if (str.Equals("工装校验记录"))
            {
                Rettype = Type.ToolCaliRecord;
            }
            else if (str.Equals("版本记录"))
            {
                Rettype = Type.VersionRecord;
            }
            return Rettype;
        }
    }
}
