/*
 * Defines shared data for server backups and the XML file that records a backed-up test and where
 * it came from. BackupFinishTestChl carries per-channel IDs and an export flag, keyed by device,
 * unit and channel. BackupFinishTestData keeps those entries sorted by that key and looks them up
 * by it. ServerBackupDefine gathers the backup enums, limits, timing constants and a
 * status-to-text helper. XmlChlTestBackupInfo writes a channel, test ID, start time and list of
 * source channels as XML through ToString and Save. It reads them back through LoadFile, which
 * checks the file type and version before LoadInfo fills the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Common.Resource;
using System.Xml;
using System.Windows.Forms;

using Common;

namespace Common
{
    [Serializable]
    public class BackupFinishTestChl : DownloadChlBase
    {
        private uint _currID;
        private uint _lastCurrID;
        private uint _hisID;
        private bool _firstExported;

        public uint CurrID
        {
            get { return _currID; }
            set { _currID = value; }
        }

        public uint LastCurrID
        {
            get { return _lastCurrID; }
            set { _lastCurrID = value; }
        }

        public uint HisID
        {
            get { return _hisID; }
            set { _hisID = value; }
        }

        public bool FirstExported
        {
            get { return _firstExported; }
            set { _firstExported = value; }
        }

        /// <summary>
        /// The constructor sets only the identity fields. CurrID, LastCurrID and HisID stay 0 and
        /// FirstExported stays false until a caller sets them.
        /// </summary>
        public BackupFinishTestChl(uint nDevUid, byte nUnitID, int nChlID)
        {
            DevUid = nDevUid;
            UnitID = nUnitID;
            ChlID = nChlID;
        }
    }

    [Serializable]
    public class BackupFinishTestData
    {
        //大致顺序：devuid+unitid+chlid
        private List<BackupFinishTestChl> _listBackupFinishTestChl = new List<BackupFinishTestChl>();

        public List<BackupFinishTestChl> ListBackupFinishTestChl
        {
            get { return _listBackupFinishTestChl; }
            set { _listBackupFinishTestChl = value; }
        }

        /// <summary>
        /// Appends the item, then rebuilds the list sorted by DevUid, then UnitID, then ChlID.
        /// OrderBy is stable, so entries with equal keys keep their insertion order. The field is
        /// replaced by a new list, so a list reference taken earlier from ListBackupFinishTestChl
        /// does not see later additions. Null items are ignored and duplicates are accepted. Any
        /// exception is logged and swallowed.
        /// </summary>
        public void Add(BackupFinishTestChl item)
        {
            try
            {
                if (item == null)
                {
                    return;
                }
                _listBackupFinishTestChl.Add(item);
                List<BackupFinishTestChl> temp = _listBackupFinishTestChl.OrderBy(p => p.DevUid).ThenBy(p => p.UnitID).ThenBy(p => p.ChlID).ToList();
                _listBackupFinishTestChl = temp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Matches only on DevUid, UnitID and ChlID, ignoring every other field of chl. FindIndex
        /// returns the first match, which for entries added through Add is the earliest added among
        /// equal keys. Returns null for an empty list, a null chl, no match or a logged exception,
        /// so callers must check for null.
        /// </summary>
        public BackupFinishTestChl FindBackupTest(DownloadChlBase chl)
        {
            try
            {
                if (_listBackupFinishTestChl.Count <= 0 || chl == null)
                {
                    return null;
                }
                int nIndex = _listBackupFinishTestChl.FindIndex(p => p.DevUid == chl.DevUid && p.UnitID == chl.UnitID && p.ChlID == chl.ChlID);
                if (nIndex == -1)
                {
                    return null;
                }
                return _listBackupFinishTestChl[nIndex];
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
    }

    [Serializable]
    public class ServerBackupDefine
    {
        //备份服务器类型
        public enum SvrBackupTypes
        {
            Undefine = 0,//无意义
            All = 1,//本机和异机
            Local = 2,//本机
            Remote = 3,//异机
        }

        public const int BackupSvrMaxCount = 5; //备份服务器个数
        public const int PerBackupTestCount = 100;//每个备份服务器备份文件的数量。每次备份试验文件总数为 BackupSvrMaxCount*PerBackupTestCount

        public enum SqlDataCndTypes : int
        {
            DevuidUnitChlTest = 0,
            DevuidTest = 1,
            DevuidChlTest = 2,
            DevuidUnitChl = 3,
        }


        //备份服务器里运行的flag
        public enum BackupFlag : int
        {
            Running = 0,
            Failed = 1,//备份服务器已经备份失败
            Cancel = 2,
        }

        //备份试验的状态
        public enum BackupStatus : int
        {
            Undefine = 0,
            Wait = 1,
            Running = 2,
            Failed = 3,
            Cancel = 4,
        }



        //备份服务器每次备份间隔时间
        public const int SvrEnableSleep = 600000;//10分钟

        //备份时间间隔
        public const int BackupInterval = 30 * 60 * 1000;//半小时= 60s*1000=1min，30min

        public const string FolderNameStartInfo = "StartInfo";
        public const string FileNameChangeLog = "ChangeLog.txt";

        /// <summary>
        /// Wait and Failed take their text from the resource strings, while Running and Cancel use
        /// fixed literals. Undefine, and any value not listed, falls through to an empty string.
        /// </summary>
        public static string Text(BackupStatus t)
        {
            string strRetVal = string.Empty;
            switch (t)
            {
                case BackupStatus.Wait:
                    strRetVal = Resource.Resource.wait;
                    break;
                case BackupStatus.Failed:
                    strRetVal = Resource.Resource.failed;
                    break;
                case BackupStatus.Running:
                    strRetVal = "备份中";
                    break;
                case BackupStatus.Cancel:
                    strRetVal = "取消备份";
                    break;
            }
            return strRetVal;
        }
    }

    /// <summary>
    /// Reads and writes one backup-info XML file through the node and attribute helpers of XmlBts.
    /// The text is UTF-8 and the supported format version is 1. Each source-channel entry holds a
    /// server IP string, a channel and a test ID.
    /// </summary>
    public class XmlChlTestBackupInfo : XmlBts
    {
        private Encoding _encoding = Encoding.UTF8;
        private int _version = 1;
        private string _softVersion = string.Empty;
        private string _svrIP = string.Empty;
        /// <summary>
        /// LoadInfo writes into this same object rather than replacing it. A reference taken from
        /// Chl before loading therefore sees the loaded values.
        /// </summary>
        private DownloadChlBase _chl = new DownloadChlBase();
        private uint _testID = 0;
        private string _startTime = string.Empty;
        private List<Tuple<string, DownloadChlBase, uint>> _listMoveFromChl = new List<Tuple<string, DownloadChlBase, uint>>();

        private const string XML_SERVER_BACKUP_INFO_FILE = "Server Backup Info File";
        /// <summary>
        /// The attribute is stored under the name SortVersion, so any other code reading these
        /// files must use that exact name.
        /// </summary>
        private const string XML_SOFTVERSION = "SortVersion";
        private const string XML_TEST_INFO = "TestInfo";

        private const string XML_MOVE_INFO = "MoveInfo";
        private const string XML_COUNT = "Count";
        private const string XML_SVR_IP = "SvrIP";
        private const string XML_DEV_TYPE = "DevType";
        private const string XML_DEV_ID = "DevID";
        private const string XML_UNIT_ID = "UnitID";
        private const string XML_CHL_ID = "ChlID";
        private const string XML_TEST_ID = "TestID";

        private const string XML_MOVE_FROM_CHL = "MoveFromChl";
        private const string XML_START_TIME = "StartTime";
        private const string XML_MOVE_COUNT = "MoveCount";

        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string SoftVersion
        {
            get { return _softVersion; }
            set { _softVersion = value; }
        }

        public string SvrIP  //IP
        {
            get { return _svrIP; }
            set { _svrIP = value; }
        }

        public DownloadChlBase Chl
        {
            get { return _chl; }
            set { _chl = value; }
        }
        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public List<Tuple<string, DownloadChlBase, uint>> ListMoveFromChl
        {
            get { return _listMoveFromChl; }
            set { _listMoveFromChl = value; }
        }

        /// <summary>
        /// The text is built before anything touches the disk, so an exception in ToString leaves
        /// an existing file in place. Only after that is the old file deleted and the new text
        /// written.
        /// </summary>
        public void Save(string strFilePath)
        {
            string strInfo = this.ToString();

            if (File.Exists(strFilePath))
            {
                File.Delete(strFilePath);
            }

            File.WriteAllText(strFilePath, strInfo);
        }

        /// <summary>
        /// Serializes the current state under a config node: the type, the version, the SortVersion
        /// value, and a timestamp in yyyyMMddHHmmss format. The timestamp is read from the clock on
        /// each call, so two calls on an unchanged object can return different text. SaveInfo then
        /// adds the test node, and TrimChlid runs over the whole document last.
        /// </summary>
        public override string ToString()
        {
            XmlDocument xmlDoc = NewXmlDoc(_encoding);

            XmlNode nodeRoot = GetChlNode(xmlDoc, xmlDoc, XML_ROOT);
            XmlNode nodeConfig = GetChlNode(xmlDoc, nodeRoot, XML_CONFIG);
            SetAttribute(xmlDoc, nodeConfig, XML_TYPE, XML_SERVER_BACKUP_INFO_FILE);
            SetAttribute(xmlDoc, nodeConfig, XML_VERSION, _version.ToString());
            SetAttribute(xmlDoc, nodeConfig, XML_SOFTVERSION, _softVersion);
            SetAttribute(xmlDoc, nodeConfig, XML_DATE, DateTime.Now.ToString("yyyyMMddHHmmss"));

            SaveInfo(xmlDoc, nodeConfig);

            bool bHasSettings = true;
            TrimChlid(xmlDoc, 0, ref bHasSettings);

            // Saving leaves the stream positioned at its end. The reader therefore seeks back to
            // 0, since otherwise ReadToEnd would read nothing.
            MemoryStream stream = new MemoryStream();
            xmlDoc.Save(stream);
            StreamReader reader = new StreamReader(stream, _encoding);
            reader.BaseStream.Seek(0, SeekOrigin.Begin);
            return reader.ReadToEnd();
        }
        /// <summary>
        /// Writes the channel identity, test ID and start time as attributes of one TestInfo node.
        /// The DevType enum is stored as its byte value.
        /// </summary>
        private void SaveInfo(XmlDocument xmlDoc, XmlNode nodeConfig)
        {
            XmlNode nodeTestInfo = GetChlNode(xmlDoc, nodeConfig, XML_TEST_INFO);
            SetAttribute(xmlDoc, nodeTestInfo, XML_SVR_IP, _svrIP);
            SetAttribute(xmlDoc, nodeTestInfo, XML_DEV_TYPE, ((byte)_chl.DevType).ToString());
            SetAttribute(xmlDoc, nodeTestInfo, XML_DEV_ID, _chl.DevID.ToString());
            SetAttribute(xmlDoc, nodeTestInfo, XML_UNIT_ID, _chl.UnitID.ToString());
            SetAttribute(xmlDoc, nodeTestInfo, XML_CHL_ID, _chl.ChlID.ToString());
            SetAttribute(xmlDoc, nodeTestInfo, XML_TEST_ID, _testID.ToString());
            SetAttribute(xmlDoc, nodeTestInfo, XML_START_TIME, _startTime);

            // The Count attribute is written only when the list has entries. Each tuple becomes a
            // child node named MoveFromChl plus a 1-based index, so three entries give
            // MoveFromChl1, MoveFromChl2 and MoveFromChl3. LoadInfo looks these up by the same
            // names.
            int nCount = _listMoveFromChl.Count;
            if (nCount > 0)
            {
                SetAttribute(xmlDoc, nodeTestInfo, XML_COUNT, nCount.ToString());
                for (int i = 0; i < nCount; i++)
                {
                    Tuple<string, DownloadChlBase, uint> item = _listMoveFromChl[i];
                    XmlNode nodeMoveChl = GetChlNode(xmlDoc, nodeTestInfo, XML_MOVE_FROM_CHL + (i + 1).ToString());
                    SetAttribute(xmlDoc, nodeMoveChl, XML_SVR_IP, item.Item1);
                    SetAttribute(xmlDoc, nodeMoveChl, XML_DEV_TYPE, ((byte)item.Item2.DevType).ToString());
                    SetAttribute(xmlDoc, nodeMoveChl, XML_DEV_ID, item.Item2.DevID.ToString());
                    SetAttribute(xmlDoc, nodeMoveChl, XML_UNIT_ID, item.Item2.UnitID.ToString());
                    SetAttribute(xmlDoc, nodeMoveChl, XML_CHL_ID, item.Item2.ChlID.ToString());
                    SetAttribute(xmlDoc, nodeMoveChl, XML_TEST_ID, item.Item3.ToString());
                }
            }
        }

        /// <summary>
        /// Logs the exception and returns false rather than throwing. Fields assigned before the
        /// failure keep their new values, so a false result can leave the object partly loaded.
        /// </summary>
        public bool LoadFile(string strFilePath)
        {
            try
            {
                LoadFileInfo(strFilePath);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// The checks run in this order: the file must exist, the root and config nodes must be
        /// present, the type attribute must equal the backup-info type string, and the version must
        /// be 1. Each failed check throws, and LoadFile turns that into false.
        /// </summary>
        private void LoadFileInfo(string strFilePath)
        {
            if (!File.Exists(strFilePath))
            {
                throw new Exception(string.Format(Resource1.TargetFileNotExist, strFilePath));
            }

            string strXmlContent = File.ReadAllText(strFilePath, _encoding);
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(strXmlContent);

            XmlNode nodeRoot = FirstChlNode(xmlDoc, XML_ROOT);
            if (nodeRoot == null)
            {
                throw new Exception(string.Format("{0} is null", XML_ROOT));
            }

            XmlNode nodeConfig = FirstChlNode(nodeRoot, XML_CONFIG);
            if (nodeConfig == null)
            {
                throw new Exception(string.Format("{0} is null", XML_CONFIG));
            }

            XmlAttribute attrType = Attribute(nodeConfig, XML_TYPE);
            if (attrType == null)
            {
                throw new Exception(string.Format("{0} is null", XML_TYPE));
            }
            if (attrType.InnerText != XML_SERVER_BACKUP_INFO_FILE)
            {
                throw new Exception(string.Format(Resource1.fileTypeErr, attrType.InnerText));
            }

            XmlAttribute attrVer = Attribute(nodeConfig, XML_VERSION);
            if (attrVer == null)
            {
                throw new Exception(string.Format("{0} is null", XML_VERSION));
            }
            // A version that does not parse leaves _version at 0, which the next check rejects.
            // _version keeps the value read from the file even when loading is rejected.
            int.TryParse(attrVer.InnerText, out _version);
            if (_version != 1)
            {
                throw new Exception(string.Format(Resource1.NotSupportFileVer, _version));
            }

            LoadInfo(nodeConfig);
        }

        /// <summary>
        /// Reads the TestInfo attributes back into the fields, narrowing each stored integer with a
        /// cast: DevID to ushort, UnitID to byte and TestID to uint. In an unchecked context,
        /// out-of-range values wrap instead of failing, so a stored UnitID of 300 loads as 44.
        /// </summary>
        private void LoadInfo(XmlNode config)
        {
            XmlNode nodeTestInfo = FirstChlNode(config, XML_TEST_INFO);
            if (nodeTestInfo == null)
            {
                throw new Exception(string.Format("{0} is null", XML_TEST_INFO));
            }

            _svrIP = InnerTextStr(nodeTestInfo, XML_SVR_IP);

            _chl.DevType = (DevType.type)InnerTextInt64(nodeTestInfo, XML_DEV_TYPE);
            _chl.DevID = (ushort)InnerTextInt64(nodeTestInfo, XML_DEV_ID);
            _chl.UnitID = (byte)InnerTextInt64(nodeTestInfo, XML_UNIT_ID);
            _chl.ChlID = (int)InnerTextInt64(nodeTestInfo, XML_CHL_ID);
            _testID = (uint)InnerTextInt64(nodeTestInfo, XML_TEST_ID);
            _startTime = InnerTextStr(nodeTestInfo, XML_START_TIME);

            // The list is replaced on every load. The loop tries MoveFromChl1 up to MoveFromChlN
            // for the stored count and skips any missing node, so the loaded list can be shorter
            // than the count.
            int nMoveCount = (int)InnerTextInt64(nodeTestInfo, XML_COUNT);
            _listMoveFromChl = new List<Tuple<string, DownloadChlBase, uint>>();
            for (int i = 0; i < nMoveCount; i++)
            {
                XmlNode nodeMove = FirstChlNode(nodeTestInfo, XML_MOVE_FROM_CHL + (i + 1).ToString());
                if (nodeMove != null)
                {
                    string strAddr = InnerTextStr(nodeMove, XML_SVR_IP);
                    DownloadChlBase chl = new DownloadChlBase();
                    chl.DevType = (DevType.type)InnerTextInt64(nodeMove, XML_DEV_TYPE);
                    chl.DevID = (ushort)InnerTextInt64(nodeMove, XML_DEV_ID);
                    chl.UnitID = (byte)InnerTextInt64(nodeMove, XML_UNIT_ID);
                    chl.ChlID = (int)InnerTextInt64(nodeMove, XML_CHL_ID);
                    uint nTestID = (uint)InnerTextInt64(nodeMove, XML_TEST_ID);
                    _listMoveFromChl.Add(new Tuple<string, DownloadChlBase, uint>(strAddr, chl, nTestID));
                }
            }
        }
    }
}
