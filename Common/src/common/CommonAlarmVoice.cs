/*
 * Drives alarm output through three means: a looping or one-shot WAV sound, spoken messages from a
 * speech synthesizer, and a sound-and-light device reached over a serial port with a CRC-checked
 * command frame. One shared instance comes from Instance, and InitVoice must run first: it opens
 * the serial port found in the registry and selects a voice, and only a successful voice setup
 * enables the alarm methods. Callers fill lstAlarmInfo with channel entries and call SetChlsAlarm,
 * which starts or stops the sound and the device, then speaks a message for each entry with a
 * recognised code. After speaking, the entries are copied into a last-alarm snapshot and the
 * working list is emptied, so each call uses only the entries queued since the previous one.
 */
using System;
using System.Speech.Synthesis;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Speech.AudioFormat;

using Common;
using Common.Resource;
using System.Media;

namespace common
{
    /// <summary>
    /// CommonAlarmVoice类声明，语音播报报警功能
    /// </summary>
    public class CommonAlarmVoice
    {
        /// <summary>
        /// Shared instance, created lazily by Instance; syncLock stops two threads from both
        /// creating it on first access.
        /// </summary>
        private static CommonAlarmVoice mInstance = null;
        private static readonly object syncLock = new object();
        /// <summary>
        /// 相关变量声明
        /// </summary>
        private bool _isRequired;                   //语音播报功能是否需要，每个应用都有自所需功能
        /// <summary>
        /// Working queue of entries to announce; AlarmVoice empties it after each announcement
        /// pass.
        /// </summary>
        private List<AlarmChlInfo> _lstAlarmInfo;   //报警通道信息，通道类型，主机/外设ID，子通道ID
        /// <summary>
        /// Deep copy of the entries from the previous announcement pass; it is filled but only read
        /// for the comparison at the start of AlarmVoice.
        /// </summary>
        private List<AlarmChlInfo> _lstLastAlarmInfo;//上次报警信息
        private bool _bBeep;                        //蜂鸣开关
        private bool _bRunning;                     //正在播报中的标记
        private SpeechSynthesizer _speakVoice;      //语音播报相关
        private SoundPlayer _player;                //报警声音播放
        /// <summary>
        /// True only while a looping WAV is playing; it keeps SetAlarm from restarting the sound
        /// and re-sending the device command on repeated alarm calls.
        /// </summary>
        private bool _bRing = false;                //语音播报标记
        /// <summary>
        /// Stays non-null once OpenCom has run, even if Open failed, so DoAlarm's null check alone
        /// does not prove the port is open.
        /// </summary>
        private SerialPort _sp = null;              //串口相关变量
        /// <summary>
        /// AlarmType from this object is read each time an alarm starts, so replacing it through
        /// SysConfig changes the device mode for the next alarm.
        /// </summary>
        private Common.SysConfigParam _sysConfig = new Common.SysConfigParam();//系统配置参数
        /// <summary>
        /// 通道报警类,根据外部需要，增减类内容
        /// </summary>
        [Serializable] //序列化
        public class AlarmChlInfo
        {
            public Common.DevType.type btDevType;   //设备类型
            public UInt16 sDevID;                   //主机/外设编号
            public Byte btSubDevID;                 //从设备编号，在没有编号时，值为0xff
            public uint nCode;             //报警代码

            /// <summary>
            /// All four fields are value types, so an entry holds no shared references.
            /// </summary>
            public AlarmChlInfo(Common.DevType.type _btDevType, UInt16 _sDevID, byte _btSubDevID, uint code)
            {
                this.btDevType = _btDevType;
                this.sDevID = _sDevID;
                this.btSubDevID = _btSubDevID;
                this.nCode = code;
            }

            /// <summary>
            /// 相等比较，比较对象为：设备类型，主机/外设ID，子通道ID，报警代码
            /// </summary>
            /// <param name="info1">比较对象</param>
            /// <returns></returns>
            public bool CompareEquelObj(AlarmChlInfo info1)
            {
                // All four fields must match; for example, entries that differ only in nCode, 250
                // against 251, are unequal. A null argument throws NullReferenceException.
                if (this.btDevType == info1.btDevType &&
                    this.sDevID == info1.sDevID &&
                    this.btSubDevID == info1.btSubDevID && 
                    this.nCode == info1.nCode)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 克隆本身对象的自我复制操作
            /// </summary>
            /// <returns></returns>
            public object Clone()
            {
                // A shallow copy is an independent copy here because every field is a value type.
                object clonedObj = this.MemberwiseClone();
                return clonedObj;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CommonAlarmVoice()
        {
            try
            {
                _bRunning = false;
                _bRing = false;
                _lstAlarmInfo = new List<AlarmChlInfo>();
                _lstLastAlarmInfo = new List<AlarmChlInfo>();
            }
            catch (Exception e)
            {
                Common.LogFile.LogErr(e.ToString());
            }
        }

        public static CommonAlarmVoice Instance
        {
            get
            {
                // Double-checked: the outer test skips the lock once the instance exists, and the
                // inner test stops a second thread that was waiting on the lock from creating
                // another instance.
                if (mInstance == null)
                {
                    lock (syncLock)
                    {
                        if (mInstance == null)
                            mInstance = new CommonAlarmVoice();
                    }
                }
                return mInstance;
            }
        }

        /// <summary>
        /// 初始化函数，需调用
        /// </summary>
        public void InitVoice()
        {
            try
            {
                // Created before the port and voice setup so that SetAlarm, which uses _player
                // without a null check, has a player once voice setup succeeds.
                _player = new SoundPlayer();  //播放报警

                // OpenCOM catches and logs its own failures, so a missing serial port does not
                // stop voice initialisation.
                OpenCOM();
                InitSpeakVoice();
            }
            catch (Exception exp)
            {
                Common.LogFile.LogErr(exp.ToString());
            }
        }
        private void OpenCOM()
        {
            try
            {
                //获取COM名
                RegistryKey hklm = Registry.LocalMachine;
                RegistryKey regSubKey = hklm.OpenSubKey(@"Hardware\DeviceMap\SerialComm");
                if (regSubKey == null)
                {
                    LogFile.LogErr(string.Format("从注册表读取声音播报信息失败"));
                    return;
                }
                string strCOMName = "";
                // Takes the port name from the first registry value whose name contains the
                // substring; any other serial ports are ignored.
                string[] subkeyNames = regSubKey.GetValueNames();
                foreach (string strName in subkeyNames)
                {
                    if (strName.IndexOf(@"Silabser") != -1)
                    {
                        strCOMName = regSubKey.GetValue(strName).ToString();
                        break;
                    }
                }
                hklm.Close();
                if (string.IsNullOrWhiteSpace(strCOMName))
                {
                    LogFile.LogErr("没读取到COM口");
                }
                else
                {
                    // Fixed settings: 9600 baud, 8 data bits, no parity, one stop bit.
                    bool bsuccess = OpenCom(strCOMName, 9600);           //本地COM口号
                    if (bsuccess == false)
                    {
                        LogFile.LogErr("打开COM端口失败！");
                    }
                }
            }
            catch (Exception exp)
            {
                Common.LogFile.LogErr(exp.ToString());
            }
        }
        /// <summary>
        /// 初始化语音播报，系统初始化时调用
        /// </summary>
        private void InitSpeakVoice()
        {
            try
            {
                string voiceName = "";
                //判断系统是否为Win8或WinServer2012及其更高版本，若是，采用简体中文特定语音音色
                System.Version restartRequiredVersion = System.Environment.OSVersion.Version;
                System.Version systemVersion = new System.Version("6.2");
                // Version 6.2 or newer selects the first voice name and older versions the second;
                // an ini setting below overrides both.
                if (restartRequiredVersion.CompareTo(systemVersion) >= 0)
                {
                    voiceName = "Microsoft Huihui Desktop";
                }
                else
                {                    
                    voiceName = "Microsoft Lili";
                }
                
                if (Common.TestSimuIni.IsVoiceFromIni())
                {
                    voiceName = Common.TestSimuIni.GetVoice();
                    Common.LogFile.LogHit("初始化语音播报系统的名称,强制使用ini方式 来源于ini：" + voiceName);
                }

                _speakVoice = new SpeechSynthesizer();
                // Rate ranges from -10 to 10 and Volume from 0 to 100, so this gives slightly
                // slower speech at near-full volume.
                _speakVoice.Rate = -1;
                _speakVoice.Volume = 99;
                // Throws if the named voice is not installed, which skips the flag assignment and
                // leaves the alarm methods disabled.
                _speakVoice.SelectVoice(voiceName);
                _isRequired = true;     //语音播报功能初始化完毕
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }
        /// <summary>
        /// 打开COM口
        /// </summary>
        /// <param name="protName"></param>
        /// <param name="baudRate"></param>
        /// <returns></returns>
        private bool OpenCom(string protName, int baudRate)
        {
            bool _state = true;

            if (_sp == null)
            {
                _sp = new SerialPort();
            }
            // The port object is reused across calls; only its settings are reassigned before the
            // open attempt.
            _sp.PortName = protName;
            _sp.BaudRate = baudRate;
            _sp.StopBits = StopBits.One;
            _sp.DataBits = 8;
            _sp.Parity = Parity.None;//无奇偶较验
            // Writes that block for longer than 1000 ms throw a timeout, which DataWrite catches
            // and reports as false.
            _sp.WriteTimeout = 1000;

            try
            {
                if (!_sp.IsOpen)
                {
                    _sp.Open();
                }
            }
            catch (Exception)
            {
                _state = false;
            }
            return _state;
        }
        /// <summary>
        /// 关闭COM口
        /// </summary>
        /// <returns></returns>
        public bool CloseCom()
        {
            try
            {
                if ((_sp != null) && (_sp.IsOpen))
                {
                    _sp.Close();
                }

                // Also returns true when no port was ever created or the port is already closed.
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 返回语音播报系统是否启用中
        /// </summary>
        /// <returns></returns>
        public bool IsInit()
        {
            return _isRequired;
        }
        /// <summary>
        /// 1、开启或关闭通道报警功能
        /// 2、调用AlarmVoice()播报
        /// </summary>
        /// <param name="bAlarm">true：开启通道；false：结束通道</param>
        /// <param name="strwavPath">报警声音文件路径</param>
        public void SetChlsAlarm(bool bAlarm, string strwavPath)
        {
            try
            {
                if (!_isRequired)
                {
                    return;
                }
                // Uses the default looping mode, so an alarm started here keeps sounding until a
                // later call passes false.
                SetAlarm(bAlarm,strwavPath);
                // Runs after the sound has started, so speech is heard over the looping WAV.
                AlarmVoice();
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }
        /// <summary>
        /// 开启播报
        /// </summary>
        /// <param name="bAlarm">true：开启通道；false：结束通道</param>
        public void SetAlarm(bool bAlarm, string strwavPath = "fangkongjingbao.wav", bool bLooping = true)
        {
            try
            {
                if (!_isRequired)
                {
                    return;
                }
                 
                if (bAlarm)
                {
                    if (!_bRing)
                    {
                        // Load reads the file synchronously and throws if it is missing; the catch
                        // then logs the error and DoAlarm is not sent.
                        _player.SoundLocation = strwavPath;
                        _player.Load();

                        if (bLooping)
                        {
                            _player.PlayLooping();
                            _bRing = true;
                        }
                        else
                        {
                            // One-shot playback leaves _bRing false, so each later alarm call
                            // replays the file and sends the device command again.
                            _player.Play();
                        }

                        DoAlarm(_sysConfig.AlarmType);
                    }
                }
                else
                {
                    // Stopping always sends state 0 to the device, even when no alarm was active.
                    _player.Stop();
                    _bRing = false;
                    DoAlarm(0);
                }
            }
            catch (Exception exp)
            {
                Common.LogFile.LogErr(exp.ToString());
            }
        }
        /// <summary>
        /// 克隆列表对象的自我复制操作
        /// </summary>
        /// <returns></returns>
        public static List<T> Clone<T>(Object List)
        {
            // Deep-copies through binary serialisation, which needs AlarmChlInfo to be marked
            // Serializable; the as cast yields null if the deserialised object is not a List<T>.
            using (Stream objStream = new MemoryStream())
            {
                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(objStream, List);
                objStream.Seek(0, SeekOrigin.Begin);
                return formatter.Deserialize(objStream) as List<T>;
            }

        }
        /// <summary>
        /// 播报功能实现，调用时机：
        /// 1、与上次缓存的对象是否一致（设备类型，主机/外设ID，子通道ID是否相同）
        /// </summary>
        private void AlarmVoice()
        {
            try
            {
                bool bParamErr = false;
                if (_bBeep)
                {
                    // Kernel32 Beep blocks the caller for the 700 ms tone at 500 Hz before any
                    // speech starts.
                    CommonAlarmVoice.BeepUp.Beep(500, 700); //开启蜂鸣报警
                }
                // An empty queue also clears the last-alarm snapshot, so the next non-empty pass
                // starts from nothing.
                if (_lstAlarmInfo.Count == 0)
                {
                    _lstLastAlarmInfo.Clear();
                    _bRunning = false;
                    return;
                }

                foreach (AlarmChlInfo pCurChlInfo in _lstAlarmInfo)
                {
                    if (_lstLastAlarmInfo.Find(info => info.CompareEquelObj(pCurChlInfo)) == null)
                    {
                        bParamErr = true;
                        break;
                    }
                }

                foreach (AlarmChlInfo pCurChlInfo in _lstAlarmInfo)
                {
                    if (_speakVoice != null)
                    {
                        string prtVoice = "";
                        // Codes 250 and 251 use a format string with two arguments, device ID and
                        // sub-device ID; code 136 uses one with device ID only; every other code
                        // is silently skipped.
                        if (pCurChlInfo.nCode == 250u
                            || pCurChlInfo.nCode == 251u)//主机掉线
                        {
                            prtVoice = string.Format(Common.Resource.Resource2.devPrtVoice,
                                                         pCurChlInfo.sDevID, pCurChlInfo.btSubDevID);
                            // Speak is synchronous, so entries are announced one after another and
                            // the call returns only after the last one finishes.
                            _speakVoice.Speak(prtVoice);
                        }
                        else if (pCurChlInfo.nCode == 136u)
                        {
                            prtVoice = string.Format(Common.Resource.Resource1.devPrtVoice,
                                             pCurChlInfo.sDevID);
                            _speakVoice.Speak(prtVoice);
                        }
                         
                    }
                }

                _lstLastAlarmInfo.Clear();
                // A deep copy is needed because the next line clears _lstAlarmInfo; if the
                // snapshot shared that list it would be emptied too.
                _lstLastAlarmInfo = CommonAlarmVoice.Clone<AlarmChlInfo>(_lstAlarmInfo);//cache message

                _lstAlarmInfo.Clear();
                _bRunning = false;
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        #region 声光报警器

        /// <summary>
        /// The numeric values 0 to 3 are the StateNum values DoAlarm accepts and are written
        /// unchanged as the frame's state byte.
        /// </summary>
        private enum AlarmType
        {
            disalarm,
            bell,
            light,
            bellandlight
        }
        /// <summary>
        /// 切换声光报警器报警状态	
        /// </summary>
        /// <param name="StateNum">0:无报警；1:响铃（声音报警）；2:闪灯（亮光报警）；3:全报警（声光报警）</param>
        public bool DoAlarm(int StateNum)
        {
            if (_sp == null)
				return false;

			// 设置0x1A(010A) 地址的数据8 0x1A地址是默认的，通过指令配置声光报警器之后改变
			byte[] a = new byte[9];
			a[0] = 0x01;
			a[1] = 0x10;
			a[2] = 0x00;
			a[3] = 0x1A;
			a[4] = 0x00;
			a[5] = 0x01;
			// For example, StateNum 2 puts 0x02 in byte 6; any value outside 0 to 3, such as 7,
			// sends 0x00, the same as turning the device off.
			switch (StateNum)
			{
				case (int)AlarmType.disalarm:
					a[6] = 0x00;
					break;

				case (int)AlarmType.bell:
					a[6] = 0x01;
					break;

				case (int)AlarmType.light:
					a[6] = 0x02;
					break;

				case (int)AlarmType.bellandlight:
					a[6] = 0x03;
					break;

				default:
					a[6] = 0x00;
					break;
			}

			byte[] b = ModbusCRC16.CRC16(a, 7);
			// The CRC result is stored in swapped index order: element 1 goes to byte 7 and
			// element 0 to byte 8.
			a[7] = b[1];
			a[8] = b[0];

			return DataWrite(a);
        }
        /// <summary>
        /// 采用串口写字节数组
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public bool DataWrite(byte[] b)
        {
            bool _state = true;
            try
            {
                // Write throws when the port is closed or the write times out; either case is
                // caught and returned as false.
                _sp.Write(b, 0, b.Length);
            }
            catch
            {
                _state = false;
            }
            return _state;
        }

		#endregion

        /// <summary>
        /// Exposes the working queue itself, so entries that callers add here are announced and
        /// then removed by the next AlarmVoice pass.
        /// </summary>
        public List<AlarmChlInfo> lstAlarmInfo
        {
            get { return _lstAlarmInfo; }
            set { _lstAlarmInfo = value; }
        }
        public bool bBeep
        {
            get { return _bBeep; }
            set { _bBeep = value; }
        }
        public bool bRunning
        {
            get { return _bRunning; }
            set { _bRunning = value; }
        }
        public bool IsRing
        {
            get { return _bRing; }
        }
        public Common.SysConfigParam SysConfig
        {
            get { return _sysConfig; }
            set { _sysConfig = value; }
        }

        /// <summary>
        /// 蜂鸣器
        /// </summary>
        public class BeepUp
        {
            /// <summary>
            /// P/Invoke to the Windows Beep function, which takes a frequency in hertz and a
            /// duration in milliseconds.
            /// </summary>
            [DllImport("Kernel32.dll", EntryPoint = "Beep")]
            public static extern bool Beep(int frequency, int duration);

            public BeepUp()
            {
            }
        }
    }
}
