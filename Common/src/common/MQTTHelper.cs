/*
 * Wraps an MQTTnet client so the program can connect to a broker, publish messages, subscribe to
 * topics and receive their messages as .NET events. Publishing works in two ways: SendMeesage
 * publishes at once and blocks until done, while AddSendMessage copies messages into a shared
 * queue under _lockUploadData. A background thread drains that queue and passes each message to
 * SendMeesage, trying again until it succeeds. A second background thread polls the client and
 * calls ReconnectAsync when EnableAutoReconnect is set. The constructor only starts these threads,
 * so Connect or CreateMqttClient must run before anything is sent; setting _disposed in Dispose
 * ends both loops.
 */
using MQTTnet;
using MQTTnet.Client;
using MQTTnet.Protocol;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Common
{
    /// <summary>
    /// Holds at most one MqttClient at a time in _mqttClient, which the two worker threads, the
    /// public methods and the MQTTnet event handlers all read.
    /// </summary>
    public class MQTTHelper : IDisposable
    {
        /// <summary>
        /// Created lazily by CreateMqttClient and reused for every later client.
        /// </summary>
        private MqttFactory _mqttFactory = null;
        /// <summary>
        /// Stays null until CreateMqttClient runs; while it is null, sends fail, subscriptions
        /// return false and the reconnect loop does nothing.
        /// </summary>
        private MqttClient _mqttClient = null;
        private Thread m_AutoReconnectThread = null;//自动重连线程
        /// <summary>
        /// Reset to null by RunSendMessage's finally block when the send loop ends.
        /// </summary>
        private Thread m_SendMsgThread = null;//生产者发送消息线程
        //每个线程使用的锁
        private object _lockUploadData = new object();
        //保存待发送普通模式消息数据
        private List<MqttPublishItem> _listUploadData = new List<MqttPublishItem>();

        private object _lockGetTopic = new object();
        //保存已增加订阅的主题
        private List<string> _listGetTopic = new List<string>();
        /// <summary>
        /// 记录发送消息次数，超过规定次数，不打印提示发送失败的消息，防止log文件太大
        /// </summary>
        public int MaxSendFailPrintCount { get; set; } = 10;
        /// <summary>
        /// 是否正在释放对象
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// 服务端IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// 服务端端口号
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// 客户端连接时的名称
        /// </summary>
        public string ConnectClientID { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户密码
        /// </summary>
        public string PassWord { get; set; }

        /// <summary>
        /// 客户端是否已连接
        /// </summary>
        public bool IsClientConnected
        {
            get
            {
                // Reports false before any client has been created, not only after a lost
                // connection.
                return _mqttClient != null && _mqttClient.IsConnected;
            }
        }

        /// <summary>
        /// 是否打印调试消息
        /// </summary>
        public bool PrintMsg { get; set; }

        /// <summary>
        /// Read by the reconnect loop on every pass, so a new value takes effect after the current
        /// sleep ends.
        /// </summary>
        private int _autoReconnectInterval = 10 * 1000;
        /// <summary>
        /// 自动重连间隔时间，单位毫秒 最小时间 1000ms、默认10000ms
        /// </summary>
        public int AutoReconnectInterval
        {
            get
            {
                return _autoReconnectInterval;
            }
            set
            {
                // Values under one second are raised rather than rejected, e.g. 500 becomes 1000.
                if (value < 1000)
                {
                    _autoReconnectInterval = 1000;
                }
                else
                {
                    _autoReconnectInterval = value;
                }
            }
        }

        /// <summary>
        /// 消费者已订阅的主题列表
        /// </summary>
        public List<string> ListGetTopic
        {
            get
            {
                return _listGetTopic;
            }
        }

        /// <summary>
        /// 是否启用自动重连
        /// </summary>
        public bool EnableAutoReconnect { get; set; }

        /// <summary>
        /// 收到订阅消息时发生
        /// </summary>
        public event EventHandler<MqttSubscriptionEventArgs> MqttSubscriptionEvent;

        /// <summary>
        /// MQTT消息中间件客户端连接状态发生改变时发生
        /// </summary>
        public event EventHandler<MqttConnectionEventArgs> MqttClientConnectionChanged;

        /// <summary>
        /// Only read by GetConnectOption, so a change affects the next connect, not a live
        /// connection.
        /// </summary>
        private int _keepAlivePeriod = 30;

        /// <summary>
        /// 保持心跳的时间间隔，单位：秒,最少15秒，小于15秒按15秒处理，默认30秒。
        /// </summary>
        public int KeepAlivePeriod
        {
            get
            {
                return _keepAlivePeriod;
            }
            set
            {
                // Values under 15 are raised, e.g. 10 becomes 15; no upper limit is applied.
                if (value < 15)
                {
                    _keepAlivePeriod = 15;
                }
                else
                {
                    _keepAlivePeriod = value;
                }
            }
        }

        /// <summary>
        /// 创建MQTT帮助类对象
        /// </summary>
        /// <param name="ip">存储端IP</param>
        /// <param name="port">Broker服务端口号</param>
        /// <param name="clientID">创建MqttClient时使用的名称</param>
        /// <param name="userName">登录Broker服务端用户名-清空为不验证</param>
        /// <param name="password">登录Broker服务端密码-清空为不验证</param>
        /// <param name="bPrint">是否打印调试消息</param>
        public MQTTHelper(string ip, int port, string clientID, string userName = "", string password = "", bool bPrint = false)
        {
            // Only stores the settings here; no connection is made until Connect or
            // CreateMqttClient is called.
            IP = ip;
            Port = port;
            ConnectClientID = clientID;
            UserName = userName;
            PassWord = password;
            PrintMsg = bPrint;
            // Both worker threads start at construction, so queued messages wait, and are retried
            // every 20 ms, until a client exists and connects.
            StartThread();
        }


        private void StartThread()
        {
            try
            {
                // A thread is started only when none is running, so calling this again cannot
                // create a second sender or reconnector.
                if (m_SendMsgThread == null || !m_SendMsgThread.IsAlive)
                {
                    m_SendMsgThread = new Thread(RunSendMessage);
                    m_SendMsgThread.IsBackground = true;
                    m_SendMsgThread.Start();
                }

                if (m_AutoReconnectThread == null || !m_AutoReconnectThread.IsAlive)
                {
                    m_AutoReconnectThread = new Thread(RunReconnect);
                    m_AutoReconnectThread.IsBackground = true;
                    m_AutoReconnectThread.Start();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 创建MqttClient对象并连接Mqtt服务器
        /// </summary>
        /// <returns></returns>
        public async Task<bool> CreateMqttClient()
        {
            try
            {
                // An existing connected client is kept and true returned without building a new
                // one.
                if (_mqttClient != null && _mqttClient.IsConnected)
                {
                    return true;
                }
                if (_mqttFactory == null)
                {
                    _mqttFactory = new MqttFactory();
                }

                // Each new client gets its own set of the three handlers, so connection events and
                // received messages reach this class's events.
                _mqttClient = _mqttFactory.CreateMqttClient() as MqttClient;
                //事件集
                _mqttClient.ConnectedAsync += _mqttClient_ConnectedAsync;
                _mqttClient.DisconnectedAsync += _mqttClient_DisconnectedAsync;
                _mqttClient.ApplicationMessageReceivedAsync += _mqttClient_ApplicationMessageReceivedAsync;

                // Options are rebuilt from the current properties, so changed IP, Port or
                // credentials apply to this connect.
                var connectOption = GetConnectOption();

                //连接Mqtt服务器
                await _mqttClient.ConnectAsync(connectOption);

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获作连接Mqtt服务器使用的选项配置
        /// </summary>
        /// <returns></returns>
        private MqttClientOptions GetConnectOption()
        {
            MqttClientOptions clientOption = null;
            // A blank client ID leaves the builder's default in place instead of sending an empty
            // one.
            if (!string.IsNullOrWhiteSpace(ConnectClientID))
            {
                clientOption = new MqttClientOptionsBuilder().
                   WithTcpServer(IP, Port, AddressFamily.Unspecified).WithClientId(ConnectClientID).Build();
            }
            else
            {
         
                clientOption = new MqttClientOptionsBuilder().
                   WithTcpServer(IP, Port, AddressFamily.Unspecified).Build();
            }

            // KeepAlivePeriod is already at least 15, so the heartbeat is never shorter than 15
            // seconds.
            clientOption.KeepAlivePeriod = TimeSpan.FromSeconds(_keepAlivePeriod);

            //开启用户验证
            if (!string.IsNullOrWhiteSpace(UserName)  && !string.IsNullOrWhiteSpace(PassWord))
            {
                // Credentials are added only when both user name and password are non-blank; the
                // password is sent as its UTF-8 bytes.
                clientOption.Credentials = new MqttClientCredentials(UserName, Encoding.UTF8.GetBytes(PassWord));
            }

            return clientOption;
        }

        /// <summary>
        /// Clearing the topic list on disconnect means a later AddSubscription sends a real
        /// subscribe rather than returning true for a topic recorded on the old connection.
        /// </summary>
        private Task _mqttClient_DisconnectedAsync(MqttClientDisconnectedEventArgs arg)
        {
            return Task.Run(() =>
            {
                _listGetTopic.Clear();
                // The sender is null, and IsConnected is read from the client when the task runs,
                // not copied from the event arguments.
                MqttClientConnectionChanged?.Invoke(null, new MqttConnectionEventArgs { IsConnected = _mqttClient?.IsConnected ?? false });
            });
        }

        //连接Mqtt服务器已完成
        private Task _mqttClient_ConnectedAsync(MqttClientConnectedEventArgs arg)
        {
            // Raised on a worker task, so subscribers must not assume they run on the thread that
            // called Connect.
            return Task.Run(() =>
            {
                //已连接发布连接已建立事件
                MqttClientConnectionChanged?.Invoke(null, new MqttConnectionEventArgs { IsConnected = _mqttClient?.IsConnected ?? false });
            });
        }

        /// <summary>
        /// 连接服务器
        /// </summary>
        public async void Connect()
        {
            // Because this method is async void, callers cannot await it or see a failure; errors
            // only reach the log.
            try
            {
                if (_mqttClient == null)
                {
                    await CreateMqttClient();
                }
                else
                {
                    // Later connects reuse the existing client and its handlers, but with freshly
                    // built options.
                    var appOption = GetConnectOption();
                    //连接Mqtt服务器
                    await _mqttClient.ConnectAsync(appOption);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

        }

        /// <summary>
        /// 断开与服务器的连接
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_mqttClient == null)
                {
                    return;
                }
                // The disconnect task is not awaited, so this method returns before the client has
                // disconnected; the DisconnectedAsync handler then clears the topic list.
                _mqttClient.DisconnectAsync(MqttClientDisconnectOptionsReason.NormalDisconnection);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 自动重连线程
        /// </summary>
        private void RunReconnect()
        {
            try
            {
                BTS.RefreshLanguage(BTS.Language, null, false);

                while (!_disposed)
                {
                    // Runs only once a client exists; the ReconnectAsync task is not awaited, so
                    // the loop logs and sleeps straight away whatever the outcome.
                    if (EnableAutoReconnect && _mqttClient != null && !_mqttClient.IsConnected)
                    {
                        _mqttClient.ReconnectAsync();
                        if (PrintMsg)
                        {
                            LogFile.LogHit("MQTT自动重连");
                        }
                    }
                    // The interval is re-read here, so e.g. a change from 10000 to 2000 applies
                    // from the next pass.
                    Thread.Sleep(_autoReconnectInterval);
                }
            }

            catch (ThreadAbortException eabort)
            {
                LogFile.LogErr($"终止MQTT自动重连线程" + eabort.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 发送消息，并等待发布确认
        /// </summary>
        /// <param name="strTopic">发送主题</param>
        /// <param name="strMsg">发送消息</param>
        /// <param name="mqttSendMode">发送类型</param>
        /// <param name="bRetain">是否将消息作为<标记>，竖条主题消息作为最新发送的一条消息，新订阅者登录时可收到该消息</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool SendMeesage(string strTopic, string strMsg, MqttSendMode mqttSendMode = MqttSendMode.AtMostOnce,bool bRetain = true,int sendCount = 1)
        {
            try
            {
                // With no client yet, this is logged every time regardless of PrintMsg or
                // sendCount.
                if (_mqttClient == null)
                {
                    LogFile.LogErr($"MQTT接口:SendMsg失败：实参值错误或者MQTT客户端未创建。");
                    return false;
                }

                if (!_mqttClient.IsConnected)
                {
                    // sendCount counts every attempt for the current queued item, so with the
                    // default of 10 only the first ten not-connected failures are logged; later
                    // ones return false silently.
                    if (PrintMsg && sendCount <= MaxSendFailPrintCount)
                    {
                        LogFile.LogErr($"MQTT接口:SendMsg失败：MQTT客户端未连接。");
                    }
                    return false;
                }

         
                // The cast maps by numeric value, so each MqttSendMode member picks the QoS level
                // with the same number.
                var qos = (MqttQualityOfServiceLevel)mqttSendMode;
                var pubMsg = new MqttApplicationMessageBuilder()
                    .WithTopic(strTopic).WithPayload(strMsg).WithRetainFlag(bRetain)
                    .WithQualityOfServiceLevel(qos).Build();


                // The publish task is waited on until it completes. A failed publish throws and
                // false is returned, so the caller can send it again.
                _mqttClient.PublishAsync(pubMsg).Wait();

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 添加数据到待发送队列，生产者采用的发送方法，采用普通模式,服务器没有回应确认，不能保证已发送，速度快效率高
        /// </summary>
        /// <param name="strTopic">服务端的主题</param>
        /// <param name="listData">数据</param>
        public void AddSendMessage(string strTopic, List<string> listData,MqttSendMode mqttSendMode = MqttSendMode.AtMostOnce,bool bRetain = true)
        {
            try
            {
                // The caller's list is copied into a new list, so the caller may change or reuse
                // it after this returns.
                lock (_lockUploadData)
                {
                    List<string> stringsData = new List<string>();
                    stringsData.AddRange(listData);

                    _listUploadData.Add(new MqttPublishItem()
                    {
                        Topic = strTopic,
                        Messages = stringsData,
                        Qos = mqttSendMode,
                        Retain = bRetain
                    });
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 添加数据到待发送队列，生产者采用的发送方法，采用普通模式,服务器没有回应确认，不能保证已发送，速度快效率高
        /// </summary>
        /// <param name="strTopic">服务端的主题</param>
        /// <param name="strData">字符数据</param>
        public void AddSendMessage(string strTopic, string strData, MqttSendMode mqttSendMode = MqttSendMode.AtMostOnce, bool bRetain = true)
        {
            try
            {
                // Wraps the single string in a one-item list so both overloads share the same
                // queue path.
                List<string> listStr = new List<string>() { strData };

                AddSendMessage(strTopic, listStr, mqttSendMode, bRetain);

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private void RunSendMessage()
        {
            // Holds the batch taken from the shared queue; it is reused and cleared after each
            // batch.
            List<MqttPublishItem> lisTemp = new List<MqttPublishItem>();
            try
            {
                BTS.RefreshLanguage(BTS.Language, null, false);

                while (!_disposed)
                {
                    // The whole queue is moved into lisTemp and cleared inside the lock, so
                    // producers are only blocked for the swap, not for the slow publishing that
                    // follows.
                    if (_listUploadData.Count > 0)
                    {
                        lock (_lockUploadData)
                        {
                            lisTemp.AddRange(_listUploadData);
                            _listUploadData.Clear();
                        }
                    }

                    int topicCount = lisTemp.Count;
                    if (topicCount > 0)
                    {

                        for (int i = 0; i < topicCount; i++)
                        {
                            MqttPublishItem item = lisTemp[i];
                            // Items with no messages are skipped and cost no delay.
                            if (item.Messages?.Count == 0)
                            {
                                continue;
                            }

                            using (new FuncTime("执行生产者发送消息", 5000, true))
                            {
                                int sendDataCount = item.Messages.Count;


                                // Starts at 1 for each item and rises on every attempt, success or
                                // failure; e.g. after five sends the sixth attempt passes
                                // sendCount 6 to SendMeesage.
                                int sendCount = 1;
                                for (int k = 0; k < sendDataCount; k++)
                                {

                                    // Dispose stops sending in the middle of an item; unsent
                                    // messages are dropped.
                                    if (_disposed)
                                        break;

                                    if (PrintMsg)
                                    {
                                        LogFile.LogHit($"MQTT生产者发送消息,topic:{item.Topic},message:{item.Messages[k]} ");
                                    }

                                    // On failure k is stepped back so the loop sends the same
                                    // message again; messages stay in order, and later items wait
                                    // until this one gets through.
                                    if (!SendMeesage(item.Topic, item.Messages[k], item.Qos, item.Retain, sendCount))
                                    {
                                        k--;
                                    }
                                    sendCount++;
                                    // Each attempt, including a retry, is followed by 20 ms, so a
                                    // run of failures is retried about 50 times a second.
                                    Thread.Sleep(20);
                                }
                            }
                            // Emptying the list releases the item's messages once all have been
                            // sent or the loop was stopped.
                            item.Messages.Clear();
                        }

                        lisTemp.Clear();
                    }
                    // Polls the queue every 500 ms, so a newly queued message can wait up to half
                    // a second before its first send.
                    Thread.Sleep(500);
                }
            }

            catch (ThreadAbortException)
            {
                LogFile.LogErr($"终止MQTT发布者发送消息线程");
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"RunSendMessage {ex.ToString()}");
            }
            finally
            {
                // Clearing the field lets StartThread's IsAlive check start a new sender if it is
                // called again.
                m_SendMsgThread = null;
            }
        }

        /// <summary>
        /// 增加订阅主题，添加后方法断开连接才会取消订阅
        /// </summary>
        /// <param name="strTopic"></param>
        public async Task<bool> AddSubscription(string strTopic)
        {
            try
            {
                if (_mqttClient == null || !_mqttClient.IsConnected)
                {
                    return false;
                }

                // A topic already in the list returns true without another subscribe, so repeated
                // calls are harmless.
                if (_listGetTopic.Contains(strTopic))
                {
                    return true;
                }

                // Every subscription uses QoS AtMostOnce whatever QoS the sender used.
                var subResult =  await _mqttClient.SubscribeAsync(strTopic, MqttQualityOfServiceLevel.AtMostOnce);

                // The topic is recorded only after SubscribeAsync completes; if it throws, the
                // topic is not recorded and can be tried again.
                _listGetTopic.Add(strTopic);

                return subResult != null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                LogFile.LogErr($"MQTT添加订阅失败,topic:{strTopic}");
                return false;
            }
        }

        /// <summary>
        /// 移除订阅
        /// </summary>
        /// <param name="strTopic"></param>
        /// <returns></returns>
        public async Task<bool> RemoveSubscription(string strTopic)
        {
            try
            {
                // The topic is removed from the local list first, so it is gone even when there is
                // no client or the unsubscribe fails.
                _listGetTopic.Remove(strTopic);

                if (_mqttClient == null)
                {
                    // With no client there is nothing to unsubscribe from, so this counts as
                    // success.
                    return true;
                }

                var result = await _mqttClient.UnsubscribeAsync(strTopic);
                return result != null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                LogFile.LogErr($"MQTT移除订阅失败,topic:{strTopic}");
                return false;
            }

        }

        /// <summary>
        /// 订阅到的消息在这里接收
        /// </summary>
        private Task _mqttClient_ApplicationMessageReceivedAsync(MqttApplicationMessageReceivedEventArgs arg)
        {
            try
            {
                // The payload is turned into a string and the event is raised with this helper as
                // sender, on MQTTnet's receive path; a handler's exception is logged rather than
                // passed back to the client.
                MqttSubscriptionEvent?.Invoke(this, new MqttSubscriptionEventArgs()
                {
                    Topic = arg.ApplicationMessage.Topic,
                    Message = arg.ApplicationMessage.ConvertPayloadToString(),
                    ClienID = arg.ClientId
                });
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

            // Returns a completed task because all work above runs synchronously.
            return Task.FromResult(0);
        }

        /// <summary>
        /// 对象释放
        /// </summary>
        public async void Dispose()
        {
            try
            {
                // Setting the flag ends both worker loops; the reconnect thread is not aborted and
                // stops after its current sleep.
                _disposed = true;

                if (m_SendMsgThread != null)
                {
                    // Aborting the sender drops any message it was retrying, and the queue is
                    // emptied so nothing is left pending.
                    m_SendMsgThread.Abort();
                    m_SendMsgThread = null;
                    _listUploadData.Clear();
                }

                if (_mqttClient != null)
                {
                    // Disconnects before disposing so the broker sees a disconnect; the client is
                    // then disposed directly.
                    await _mqttClient.TryDisconnectAsync();
                    _mqttClient.Dispose();//使用using会进入死锁状态，出现 A task was canceled
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }

    /// <summary>
    /// 要发布的消息内容
    /// </summary>
    public class MqttPublishItem
    {
        /// <summary>
        /// 发送主题
        /// </summary>
        public string Topic { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public List<string> Messages { get; set; }

        /// <summary>
        /// 发送类型
        /// </summary>
        public MqttSendMode Qos { get; set; }

        /// <summary>
        /// 是否将消息作为<标记>，竖条主题消息作为最新发送的一条消息，新订阅者登录时可收到该消息
        /// </summary>
        public bool Retain { get; set; } = true;
    }

    /// <summary>
    /// 订阅事件发生时提供的数据
    /// </summary>
    public class MqttSubscriptionEventArgs : EventArgs
    {
        /// <summary>
        /// 订阅成功后，订阅源头发布时设置的主题名称
        /// </summary>
        public string Topic { get; set; }

        /// <summary>
        /// 发布时的消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 订阅时，Mqtt客户端ID
        /// </summary>
        public string ClienID { get; set; }
    }

    /// <summary>
    /// Passed to MqttClientConnectionChanged from both the connected and the disconnected handler,
    /// carrying the client's IsConnected value at the time the handler's task ran.
    /// </summary>
    public class MqttConnectionEventArgs : EventArgs
    {
        /// <summary>
        /// MQTT消息中间件客户端是否已连接
        /// </summary>
        public bool IsConnected { get; set; }
    }
}
