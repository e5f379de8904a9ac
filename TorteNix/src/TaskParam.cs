/*
 * Holds the state of an upgrade task and writes it to a binary file that can be read back. The
 * state covers the install mode, old and new paths and versions, server addresses and ports, the
 * progress steps with their per-step status, device uids, stopped channels and started tests. Save
 * copies each property into a fixed-size TaskStruct.TaskHead, turning strings, lists and IP
 * addresses into fixed-length byte arrays, capped arrays and numbers. It then writes the head
 * followed by two variable-length blocks of channel and test records, whose start and length are
 * recorded in the head. Load reads the head, checks its version and the block lengths, seeks to
 * each block, and only then rebuilds the properties. ListProgress, ListProgressStatus and
 * ProgressIndex are linked, because CurrPregress and CurrStatus both index their list with
 * ProgressIndex.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

//升级时的参数
namespace TorteNix
{
    /// <summary>
    /// 否需要修改安装目录
    /// 如果使用原有的数据库，中断升级重新升级时，数据恢复后，没有也不需要修改安装目录
    /// </summary>
    [Serializable]
    public class TaskParam
    {
        /// <summary>
        /// Save stores the mode as its int value and Load casts the int back, so reordering or
        /// inserting members changes what an existing file means.
        /// </summary>
        public enum InstallMode
        {
            FirstInstall,//首次安装
            ReInstall,//重新安装
            ChangeInstallPath,//中断升级，修改安装目录
            ChangeIP,//中断升级，修改安装目录的同时修改了数据库IP
            RecoverDB,//中断升级，修改安装目录的同时恢复了数据库
        };
        #region 属性
        /// <summary>
        /// 升级方式
        /// </summary>
        private InstallMode _installMode = InstallMode.ChangeInstallPath;
        public InstallMode InstallModee
        {
            get { return _installMode; }
            set { _installMode = value; }
        }

        /// <summary>
        /// 安装程序路径
        /// </summary>
        private string _oldPath = string.Empty;
        public string OldPath
        {
            get { return _oldPath; }
            set { _oldPath = value; }
        }

        private string _newPath = string.Empty;
        public string NewPath
        {
            get { return _newPath; }
            set { _newPath = value; }
        }
        /// <summary>
        /// 安装程序版本号
        /// </summary>
        private Common.Version.ServerVersion _oldVer;
        public Common.Version.ServerVersion OldVer
        {
            get { return _oldVer; }
            set { _oldVer = value; }
        }
        private Common.Version.ServerVersion _newVer;
        public Common.Version.ServerVersion NewVer
        {
            get { return _newVer; }
            set { _newVer = value; }
        }
        /// <summary>
        /// MSI包名
        /// </summary>
        private string _msiName = string.Empty;
        public string MsiName
        {
            get { return _msiName; }
            set { _msiName = value; }
        }

        /// <summary>
        /// 升级进度
        /// </summary>
        private List<UpgradeProgress.type> _listProgress = new List<UpgradeProgress.type>();
        /// <summary>
        /// 进度指示器
        /// </summary>
        private int _progressIndex = 0;
        /// <summary>
        /// The setter rejects any index at or past ListProgress.Count, so ListProgress must be
        /// filled before the index is set. For example, with five entries the indexes 0 to 4 are
        /// accepted and 5 throws.
        /// </summary>
        public int ProgressIndex
        {
            get { return _progressIndex; }
            set
            {
                //最后一个值是升级完成，可以设置为等于最后一个index
                if (value >= _listProgress.Count)
                {
                    throw new Exception("value >= _listProgress.Count");
                }
                _progressIndex = value;
            }
        }
        public List<UpgradeProgress.type> ListProgress
        {
            get { return _listProgress; }
            set { _listProgress = value; }
        }

        /// <summary>
        /// Reads the ListProgress entry at ProgressIndex with no check of its own, so it throws
        /// ArgumentOutOfRangeException when the list is empty or shorter than the index.
        /// </summary>
        public UpgradeProgress.type CurrPregress
        {
            get { return _listProgress[_progressIndex]; }
        }
        /// <summary>
        /// 每个阶段的状态
        /// </summary>
        private List<ProgressStatus> _listProgressStatus = new List<ProgressStatus>();
        public List<ProgressStatus> ListProgressStatus
        {
            get { return _listProgressStatus; }
            set { _listProgressStatus = value; }
        }

        /// <summary>
        /// Uses the same index on ListProgressStatus, so that list needs at least ProgressIndex + 1
        /// entries. The index setter checks only ListProgress, so keeping this list long enough is
        /// left to whoever fills it.
        /// </summary>
        public ProgressStatus CurrStatus
        {
            get { return _listProgressStatus[_progressIndex]; }
        }

        private string _newSvrIP = "127.0.0.1";
        public string NewSvrIP
        {
            get { return _newSvrIP; }
            set { _newSvrIP = value; }
        }

        private string _newDbPort = "3306";
        public string NewDBPort
        {
            get { return _newDbPort; }
            set { _newDbPort = value; }
        }

        private string _oldSvrIP = "127.0.0.1";
        public string OldSvrIP
        {
            get { return _oldSvrIP; }
            set { _oldSvrIP = value; }
        }
        private string _oldDbPort = "3306";
        public string OldDbPort
        {
            get { return _oldDbPort; }
            set { _oldDbPort = value; }
        }
        /// <summary>
        /// 是否拷贝历史曲线表
        /// </summary>
        private bool _copyHisTest = false;
        public bool CopyHisTest
        {
            get { return _copyHisTest; }
            set { _copyHisTest = value; }
        }

        #region 中断升级的一些参数
        /// <summary>
        /// 中断前，所有机架上的设备
        /// </summary>
        private List<uint> _listDevUid = new List<uint>();
        public List<uint> ListDevUid
        {
            get { return _listDevUid; }
            set { _listDevUid = value; }
        }



        /// <summary>
        /// 升级前正在AsrsScheCenter任务, 升级后的自动启动AsrsScheCenter，让任务继续执行
        /// </summary>
        private List<TaskChannel> _listStopedChl = new List<TaskChannel>();
        public List<TaskChannel> ListStopedChl
        {
            get { return _listStopedChl; }
            set { _listStopedChl = value; }
        }

        /// <summary>
        /// 升级前已被测的通道
        /// 包括所有已经开始测试的通道，包括:
        /// 正在进行的Running测试、非修改类的中断测试、未启动实例的测试任务
        /// 下列类似代表所有已经开始测试的通道
        /// </summary>
        private List<TaskTest> _listAllTest = new List<TaskTest>();
        public List<TaskTest> ListAllTest
        {
            get { return _listAllTest; }
            set { _listAllTest = value; }
        }
        /// <summary>
        /// 当个通道的任务是否完成。
        /// 当在追加测试、修改测试、重新补充测试时，当前测试完成就算完成，所以多一个标志
        /// </summary>
        private bool _isCurrentFinish = false;
        public bool IsCurrentFinish
        {
            get { return _isCurrentFinish; }
            set { _isCurrentFinish = value; }
        }

        /// <summary>
        /// 重新安装时的时间差值，为了对比备份前后的文件时间
        /// </summary>
        private int _clock;
        public int Clock
        {
            get { return _clock; }
            set { _clock = value; }
        }

        /// <summary>
        /// 安装目录
        /// </summary>
        private string _installPath = string.Empty;
        public string InstallPath
        {
            get { return _installPath; }
            set { _installPath = value; }
        }
        #endregion
        #endregion


        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="strPath"></param>
        public void Save(string strPath)
        {
            // Both stay null until opened, so the finally block closes only what was actually
            // created. Save returns nothing and logs any exception instead of throwing it.
            FileStream stream = null;
            BinaryWriter writer = null;
            try
            {

                #region struct
                //获取结构
                var head = new TaskStruct.TaskHead();
                // Load compares this value with TaskStruct.CURR_VER and rejects the file on any
                // difference. The head and record layouts set every offset, so a file written with
                // another layout is refused rather than misread.
                head.Ver = TaskStruct.CURR_VER;
                head.InstallModee = (int)InstallModee;
                // Each path is stored in a fixed 512-byte field and the MSI name in a 30-byte
                // field; text longer than its field is cut by StrToByte.
                head.OldPath = StrToByte(OldPath, 512);
                head.NewPath = StrToByte(NewPath, 512);
                head.OldVer = (int)OldVer;
                head.NewVer = (int)NewVer;
                head.MsiName = StrToByte(MsiName, 30);
                //升级进度
                head.ListProgress = new int[30];//结构固定长度
                for (int i = 0; i < Math.Min(ListProgress.Count, 30); i++)
                {
                    head.ListProgress[i] = (int)ListProgress[i];
                }
                head.ProgressIndex = ProgressIndex;
                //每个阶段的状态
                head.ListProgressStatus = new TaskStruct.ProgressStatusStruct[30];//结构固定长度
                for (int i = 0; i < Math.Min(30, ListProgressStatus.Count); i++)
                {
                    head.ListProgressStatus[i].T = (int)ListProgressStatus[i].T;
                    head.ListProgressStatus[i].Progress = ListProgressStatus[i].Progress;
                }
                // CurrStatus is the ListProgressStatus entry at ProgressIndex and is saved on its
                // own. If that list is too short, this throws inside the try, and nothing is
                // written because the file is opened only further down.
                head.CurrStatus = new TaskStruct.ProgressStatusStruct();
                head.CurrStatus.T = (int)CurrStatus.T;
                head.CurrStatus.Progress = CurrStatus.Progress;

                // GetIpFromStr turns the dotted address into a number; Load turns it back with
                // GetIpFromUint32.
                head.NewSvrIP = Common.StrChg.GetIpFromStr(NewSvrIP);
                // TryParse writes 0 into the port when the text is not a number, so such a port
                // comes back from Load as "0".
                Int32.TryParse(NewDBPort, out head.NewDbPort);
                head.OldSvrIP = Common.StrChg.GetIpFromStr(OldSvrIP);
                Int32.TryParse(OldDbPort, out head.OldDbPort);
                head.CopyHisTest = CopyHisTest;
                //设备ID
                head.ListDevUid = new uint[300];//结构固定长度
                for (int i = 0; i < Math.Min(300, ListDevUid.Count); i++)
                {
                    head.ListDevUid[i] = ListDevUid[i];
                }

                head.Clock = Clock;
                // A fixed block of 1024 zero bytes; Load reads none of it.
                head.Param = new byte[1024];//结构固定长度
                #endregion


                #region 变长数据
                //计算偏移量
                UInt32 offset = (uint)System.Runtime.InteropServices.Marshal.SizeOf(head);
                //被停止通道
                List<TaskStruct.TaskChannelStruct> listChannelStruct = new List<TaskStruct.TaskChannelStruct>();
                foreach (var item in ListStopedChl)
                {
                    TaskStruct.TaskChannelStruct c = new TaskStruct.TaskChannelStruct();
                    c.SvrIP = Common.StrChg.GetIpFromStr(item.SvrIP);
                    c.DevIP = Common.StrChg.GetIpFromStr(item.DevIP);
                    c.DevType = (byte)item.DevType;
                    c.DevID = item.DevID;
                    c.UnitID = item.UnitID;
                    c.ChlID = item.ChlID;
                    listChannelStruct.Add(c);
                }
                head.ListStopedChl = new TaskStruct.StructPos();
                // Worked example: with a head of H bytes, channel records of C bytes and two
                // stopped channels, Start is H and Len is 2C.
                head.ListStopedChl.Start = offset;
                var channelItemLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(TaskStruct.TaskChannelStruct));
                head.ListStopedChl.Len = (uint)(channelItemLen * listChannelStruct.Count);

                //所有进行过测试的通道
                List<TaskStruct.TaskTestStruct> listTestStruct = new List<TaskStruct.TaskTestStruct>();
                foreach (var item in ListAllTest)
                {
                    TaskStruct.TaskTestStruct c = new TaskStruct.TaskTestStruct();
                    // Test records carry no device IP, so a TaskTest's DevIP is not kept across
                    // Save and Load and comes back empty.
                    c.SvrIP = Common.StrChg.GetIpFromStr(item.SvrIP);
                    c.DevType = (byte)item.DevType;
                    c.DevID = item.DevID;
                    c.UnitID = item.UnitID;
                    c.ChlID = item.ChlID;

                    c.TestID = item.TestID;
                    c.IsCurrTest = item.IsCurrTest;
                    c.Finished = item.Finished;
                    c.Running = item.Running;
                    c.Success = item.Success;
                    // NdcPath and NdcRealPath get 512 bytes each and TableName gets 20; longer
                    // text is cut.
                    c.NdcPath = StrToByte(item.NdcPath, 512);
                    c.NdcRealPath = StrToByte(item.NdcRealPath, 512);
                    c.TableName = StrToByte(item.TableName, 20);
                    listTestStruct.Add(c);
                }
                var testItemLen = System.Runtime.InteropServices.Marshal.SizeOf(typeof(TaskStruct.TaskTestStruct));
                head.ListAllTest = new TaskStruct.StructPos();
                // The test block starts where the channel block ends. Continuing the example with
                // three tests of T bytes each, Start is H + 2C and Len is 3T. These offsets hold
                // only because the records are written back to back in this order below.
                head.ListAllTest.Start = head.ListStopedChl.Start + head.ListStopedChl.Len;
                head.ListAllTest.Len = (uint)(testItemLen * listTestStruct.Count);

                head.IsCurrentFinished = IsCurrentFinish;

                #endregion

                // OpenOrCreate creates the file if it does not exist. FileShare.Read lets other
                // readers open the file while it is being written.
                stream = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                writer = new BinaryWriter(stream);
                //写入head
                var listByte = Common.StructChange.StructToBytes(head);
                // The write order must be head, then channels, then tests, to match the Start
                // offsets stored in the head.
                writer.Write(listByte);
                //写入channel
                List<byte> listRecordBytes = new List<byte>();
                foreach (var item in listChannelStruct)
                {
                    listRecordBytes.AddRange(Common.StructChange.StructToBytes(item));
                }
                writer.Write(listRecordBytes.ToArray());
                // The buffer is cleared so the same list can collect the test records.
                listRecordBytes.Clear();
                //写入testList
                foreach (var item in listTestStruct)
                {
                    listRecordBytes.AddRange(Common.StructChange.StructToBytes(item));
                }
                writer.Write(listRecordBytes.ToArray());

            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr("TaskParam.Save " + ex.ToString());
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// 把字符串转为定长字节数组，超出部分截掉
        /// </summary>
        /// <param name="str"></param>
        /// <param name="nLen"></param>
        /// <returns></returns>
        private byte[] StrToByte(string str, int nLen)
        {
            // Encodes with Encoding.Default and copies at most nLen bytes into a zero-filled
            // array. For example, "ab" with nLen 4 gives the two bytes of "ab" followed by 0, 0,
            // and a 600-byte path with nLen 512 keeps its first 512 bytes. Load removes the zero
            // padding with TrimEnd('\0').
            var byteArr = Encoding.Default.GetBytes(str);
            byte[] byteDest = new byte[nLen];
            for (int i = 0; i < Math.Min(byteArr.Select(v => v).Count(), nLen); i++)
            {
                byteDest[i] = byteArr[i];
            }
            return byteDest;
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="strPath"></param>
        public bool Load(string strPath)
        {
            FileStream stream = null;
            BinaryReader reader = null;
            try
            {
                // A missing file returns false without logging anything.
                if (!File.Exists(strPath))
                {
                    return false;
                }

                stream = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                reader = new BinaryReader(stream);


                var sizeStruct = System.Runtime.InteropServices.Marshal.SizeOf(typeof(TaskStruct.TaskHead));
                // Reads exactly the marshalled size of TaskHead from the start of the file and
                // maps those bytes onto the struct.
                TaskStruct.TaskHead head = (TaskStruct.TaskHead)Common.StructChange.BytesToStruct(reader.ReadBytes(sizeStruct), typeof(TaskStruct.TaskHead));
                // This check and the length checks below all return before any property is
                // assigned, so on those failures the object keeps its current values.
                if (head.Ver != TaskStruct.CURR_VER)
                {
                    Common.LogFile.LogErr(string.Format("配置文件版本为:{0},与当前版本{1}不匹配", head.Ver, TaskStruct.CURR_VER));
                    return false;
                }
                //读取被停止通道
                var listSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(TaskStruct.TaskChannelStruct));
                // A block must hold whole records. A Len of 3C gives three records, while 3C + 1
                // is rejected.
                if (head.ListStopedChl.Len % listSize != 0)
                {
                    Common.LogFile.LogErr(string.Format("ListStopedChl 大小不是typeof(TaskStruct.TaskChannelStruct)的整数倍"));
                    return false;
                }
                var listCount = head.ListStopedChl.Len / listSize;
                // Each block is located through the Start recorded in the head, not by its
                // position after the previous read.
                stream.Seek(head.ListStopedChl.Start, SeekOrigin.Begin);
                var listStructChannel = Common.StructChange.BytesToStruct<TaskStruct.TaskChannelStruct>(reader.ReadBytes((int)head.ListStopedChl.Len), (int)listCount);

                //读取所有进行过测试的通道
                sizeStruct = System.Runtime.InteropServices.Marshal.SizeOf(typeof(TaskStruct.TaskTestStruct));
                if (head.ListAllTest.Len % sizeStruct != 0)
                {
                    Common.LogFile.LogErr(string.Format("ListAllTest 大小不是typeof(TaskStruct.TaskTestStruct)的整数倍"));
                    return false;
                }
                var listCountTest = head.ListAllTest.Len / sizeStruct;
                stream.Seek(head.ListAllTest.Start, SeekOrigin.Begin);
                var listTest = Common.StructChange.BytesToStruct<TaskStruct.TaskTestStruct>(reader.ReadBytes((int)head.ListAllTest.Len), (int)listCountTest);


                #region 解析的参数
                InstallModee = (InstallMode)head.InstallModee;
                OldPath = Encoding.Default.GetString(head.OldPath).TrimEnd('\0');
                NewPath = Encoding.Default.GetString(head.NewPath).TrimEnd('\0');
                OldVer = (Common.Version.ServerVersion)head.OldVer;
                NewVer = (Common.Version.ServerVersion)head.NewVer;
                MsiName = Encoding.Default.GetString(head.MsiName).TrimEnd('\0');
                ListProgress.Clear();
                for (int i = 0; i < head.ListProgress.Count(); i++)
                {
                    // A zero marks the first unused slot, so reading stops there.
                    if (head.ListProgress[i] == 0)
                    {
                        break;
                    }
                    ListProgress.Add((UpgradeProgress.type)head.ListProgress[i]);
                }
                // Set after ListProgress is rebuilt because the setter checks against its Count. A
                // stored index past the rebuilt list throws here, which the catch turns into
                // false.
                ProgressIndex = head.ProgressIndex;
                ListProgressStatus.Clear();
                // Status entries are capped at the rebuilt step count, so the two lists end up the
                // same length.
                for (int i = 0; i < Math.Min(head.ListProgressStatus.Count(), ListProgress.Count); i++)
                {
                    var status = new ProgressStatus();
                    status.T = (ProgressStatus.type)head.ListProgressStatus[i].T;
                    status.Progress = head.ListProgressStatus[i].Progress;
                    ListProgressStatus.Add(status);
                }
                // These lines update the ListProgressStatus entry at ProgressIndex, replacing the
                // values just read from the array with the separately saved current status.
                CurrStatus.T = (ProgressStatus.type)head.CurrStatus.T;
                CurrStatus.Progress = head.CurrStatus.Progress;

                NewSvrIP = Common.StrChg.GetIpFromUint32(head.NewSvrIP);
                NewDBPort = head.NewDbPort.ToString();
                OldSvrIP = Common.StrChg.GetIpFromUint32(head.OldSvrIP);
                OldDbPort = head.OldDbPort.ToString();
                CopyHisTest = head.CopyHisTest;
                ListDevUid.Clear();
                for (int i = 0; i < head.ListDevUid.Count(); i++)
                {
                    if (head.ListDevUid[i] == 0)
                    {
                        // A zero uid marks the end of the stored uids.
                        break;
                    }
                    ListDevUid.Add(head.ListDevUid[i]);
                }

                Clock = head.Clock;

                ListStopedChl.Clear();
                foreach (var record in listStructChannel)
                {
                    var item = new TaskChannel();
                    item.SvrIP = Common.StrChg.GetIpFromUint32(record.SvrIP);
                    item.DevIP = Common.StrChg.GetIpFromUint32(record.DevIP);
                    // The device type was stored as one byte and is cast back to the enum.
                    item.DevType = (Common.DevType.type)record.DevType;
                    item.DevID = record.DevID;
                    item.UnitID = record.UnitID;
                    item.ChlID = record.ChlID;
                    ListStopedChl.Add(item);
                }


                ListAllTest.Clear();
                foreach (var record in listTest)
                {
                    var item = new TaskTest();
                    item.SvrIP = Common.StrChg.GetIpFromUint32(record.SvrIP);
                    item.DevType = (Common.DevType.type)record.DevType;
                    item.DevID = record.DevID;
                    item.UnitID = record.UnitID;
                    item.ChlID = record.ChlID;

                    item.TestID = record.TestID;
                    item.IsCurrTest = record.IsCurrTest;
                    item.Finished = record.Finished;
                    item.Running = record.Running;
                    item.Success = record.Success;
                    item.NdcPath = Encoding.Default.GetString(record.NdcPath).TrimEnd('\0');
                    item.NdcRealPath = Encoding.Default.GetString(record.NdcRealPath).TrimEnd('\0');
                    item.TableName = Encoding.Default.GetString(record.TableName).TrimEnd('\0');
                    ListAllTest.Add(item);
                }
                IsCurrentFinish = head.IsCurrentFinished;
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                // An exception thrown once assignment has begun leaves the properties assigned up
                // to that point in place, and the method returns false.
                Common.LogFile.LogErr("TaskParam.Load " + ex.ToString());
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

    }

    [Serializable]
    public class TaskChannel
    {
        private string _svrIP = string.Empty;
        public string SvrIP
        {
            get { return _svrIP; }
            set { _svrIP = value; }
        }
        private string _devIP = string.Empty;
        public string DevIP
        {
            get { return _devIP; }
            set { _devIP = value; }
        }
        private Common.DevType.type _devType;
        public Common.DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        private int _devID;
        public int DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        /// <summary>
        /// DevUid has no field of its own. Get combines _devType and _devID through MakeDevUid, and
        /// set splits a uid back into both, so setting DevUid overwrites DevType and DevID.
        /// </summary>
        public uint DevUid
        {
            get
            {
                return Common.ValueValidate.MakeDevUid((byte)_devType, _devID);
            }
            set
            {
                _devType = (Common.DevType.type)Common.ValueValidate.GetDevTypeFromDevUid(value);
                _devID = Common.ValueValidate.GetDevIDFromDevUid(value);
            }
        }
        private byte _unitID;
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        private int _chlID;
        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
    }

    /// <summary>
    ///包括所有已经开始测试的通道，包括
    ///正在进行的Running测试、
    ///非修改类的中断测试、
    ///未启动实例的测试任务
    /// </summary>
    [Serializable]
    public class TaskTest : TaskChannel
    {
        /// <summary>
        /// 从该设备类型开始，显示时不带单元号
        /// </summary>
        private const int NoUnitDevTypeStart = 27;

        private UInt32 _testID;
        public UInt32 TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        private bool _isCurrTest = false;
        public bool IsCurrTest
        {
            get { return _isCurrTest; }
            set { _isCurrTest = value; }
        }

        private bool _finished;
        public bool Finished
        {
            get { return _finished; }
            set { _finished = value; }
        }

        private bool _running;
        public bool Running
        {
            get { return _running; }
            set { _running = value; }
        }

        /// <summary>
        /// Success starts true, while Finished and Running start false.
        /// </summary>
        private bool _success = true;
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        private string _ndcPath = string.Empty;
        public string NdcPath
        {
            get { return _ndcPath; }
            set { _ndcPath = value; }
        }

        private string _ndcRealPath = string.Empty;
        public string NdcRealPath
        {
            get { return _ndcRealPath; }
            set { _ndcRealPath = value; }
        }
        private string _tableName = string.Empty;
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// Device types whose int value is 27 or more leave UnitID out. For example, a type at 27
        /// with DevID 3, ChlID 5 and TestID 9 gives "type-3-5-9", and a lower type with UnitID 1
        /// gives "type-3-1-5-9".
        /// </summary>
        public override string ToString()
        {
            if ((int)DevType >= NoUnitDevTypeStart)
            {
                return string.Format("{0}-{1}-{2}-{3}", DevType, DevID, ChlID, TestID);
            }
            return string.Format("{0}-{1}-{2}-{3}-{4}", DevType, DevID, UnitID, ChlID, TestID);
        }
    }

}
