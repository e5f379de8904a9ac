/*
 * Persists one test's channel and record metadata to an XML file and reads it back into the same
 * object. Saving runs Save, then ToString, then SaveTestInfo, which builds a root, config and
 * TestInfo tree with helpers inherited from XmlBts and writes the text as bytes. Loading runs
 * LoadFile, then LoadTestInfo(path), which checks the config type and version, then
 * LoadTestInfo(node), which refills the fields. The main channel, its auxiliary and parallel
 * channels, its range list and the fixture-switch history are stored as attributes on TestInfo or
 * on children named with a 1-based index suffix. Both directions share the tag constants, so a tag
 * renamed on one side must change on the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Data;

namespace Common
{
    /// <summary>
    /// Holds the metadata of a single test run and its channel, and also serializes it, so one
    /// instance is both the in-memory model and the reader and writer of the test info XML.
    /// </summary>
    public class XmlTestInfo : XmlBts
    {
        #region Globle
        /// <summary>
        /// Version written to Config; the load path rejects any value other than 1, so raising this
        /// without changing that check makes newly saved files unreadable.
        /// </summary>
        private int _version = 1;
        private string _softVersion = string.Empty;
        /// <summary>
        /// Main channel written to TestInfo; loading assigns into this same instance rather than
        /// replacing it, so Channel properties not stored in the file keep their previous values.
        /// </summary>
        private Channel _chl = new Channel();//当前通道

        public int Version { get { return this._version; } set { this._version = value; } }

        public string SoftVersion { get { return this._softVersion; } set { this._softVersion = value; } }

        public Channel Chl { get { return this._chl; } set { this._chl = value; } }

        private uint _testID;

        private string _testGuid = string.Empty;//新增字段

        private string _sn = string.Empty;
        private string _formation = string.Empty;
        private string _stepName = string.Empty;
        private string _startTime = string.Empty;
        private string _endTime = string.Empty;
        private string _barcode = string.Empty;
        private string _remarkBlob = string.Empty;
        private string _remark = string.Empty;
        private string _batteryModel = string.Empty;
        private int _modifyCount = 0;//夹具接触不良切换新通道次数
        private int _modifyIndex = -1;//夹具切换新通道序号

        /// <summary>
        /// One entry per fixture switch; its count is written as MoveCount and on load decides how
        /// many switch entries are rebuilt, so this list drives the whole switch history.
        /// </summary>
        private List<uint> _listMoveMaxSeqID = new List<uint>();
        private List<Channel> _listMoveChl = new List<Channel>();//夹具切换的实际使用的通道,第二个有效通道(addChannelId会变更的通道)
        private List<string> _listMoveTestGuid = new List<string>();//夹具切换的实际使用的通道标识符,第二个有效通道(addChannelId会变更的通道)

        public uint TestID { get { return _testID; } set { _testID = value; } }

        public string TestGuid { get { return _testGuid; } set { _testGuid = value; } }

        public string SN { get { return _sn; } set { _sn = value; } }

        public string Formation { get { return _formation; } set { _formation = value; } }

        public string StepName { get { return _stepName; } set { _stepName = value; } }

        public string StartTime { get { return _startTime; } set { _startTime = value; } }

        public string EndTime { get { return _endTime; } set { _endTime = value; } }

        public string Barcode { get { return _barcode; } set { _barcode = value; } }

        public string RemarkBlob { get { return _remarkBlob; } set { _remarkBlob = value; } }

        public string Remark { get { return _remark; } set { _remark = value; } }

        public string BatteryModel { get { return _batteryModel; } set { _batteryModel = value; } }

        public int ModifyCount { get { return _modifyCount; } set { _modifyCount = value; } }

        public int ModifyIndex { get { return _modifyIndex; } set { _modifyIndex = value; } }

        public List<uint> ListMoveMaxSeqID { get { return _listMoveMaxSeqID; } set { _listMoveMaxSeqID = value; } }

        /// <summary>
        /// On load exactly ListMoveMaxSeqID.Count channels are rebuilt, so entries beyond that
        /// count are written but not read back, and none are written when ListMoveMaxSeqID is
        /// empty.
        /// </summary>
        public List<Channel> ListMoveChl { get { return _listMoveChl; } set { _listMoveChl = value; } }

        /// <summary>
        /// Index i pairs with ListMoveChl[i]; save writes a guid only when this list has an entry
        /// at i, and load adds an empty string when Move_ChlN is missing so indices stay aligned.
        /// </summary>
        public List<string> ListMoveTestGuid { get { return _listMoveTestGuid; } set { _listMoveTestGuid = value; } }


        /// <summary>
        /// Written as a Backup element directly under Config, not under TestInfo, and only when it
        /// has non-whitespace text; loading leaves it unchanged when that element is absent.
        /// </summary>
        private string _backupTask = string.Empty;
        public string BackupTask { get { return _backupTask; } set { _backupTask = value; } }
        #endregion

        #region XmlTag Config
        /// <summary>
        /// Required value of the Config type attribute; loading throws if a file carries anything
        /// else.
        /// </summary>
        private const string XML_TEST_INFO_FILE = "Test Info File";
        /// <summary>
        /// Attribute name for SoftVersion on Config; the load path writes no value back from it.
        /// </summary>
        private const string XML_SOFTVERSION = "SortVersion";

        /// <summary>
        /// Shared count attribute name, used on the ParalChl element and on every MULTI_RANGE
        /// element.
        /// </summary>
        private const string XML_COUNT = "Count";
        private const string XML_TEST_INFO = "TestInfo";
        private const string XML_SVR_IP = "SvrIP";
        private const string XML_DEV_TYPE = "DevType";
        private const string XML_DEV_ID = "DevID";
        private const string XML_UNIT_ID = "UnitID";
        private const string XML_CHL_ID = "ChlID";

        private const string XML_TEST_ID = "TestID";
        private const string XML_TEST_GUID = "TestGuid";
        //带倍率设置
        private const string XML_CURR_RANGE = "CurrRange";
        private const string XML_VOLT_RANGE = "VoltRange";
        private const string XML_TEMP_RANGE = "TempRange";

        //辅助通道
        private const string XML_AUX_COUNT = "AuxCount";
        /// <summary>
        /// Prefix for indexed child elements: index i becomes Aux(i+1), e.g. the third auxiliary
        /// channel is Aux3, both under TestInfo and under each Move_AuxN.
        /// </summary>
        private const string XML_AUX = "Aux";
        /// <summary>
        /// Move_AuxN is a sibling of Move_ChlN under TestInfo, not its child; the two are paired
        /// only through the shared suffix N.
        /// </summary>
        private const string XML_MOVE_AUX = "Move_Aux";
        private const string XML_MOVE_CHL = "Move_Chl"; //记录两次夹具接触不良下，被切换的通道详细信息
        private const string XML_AUX_ID = "AuxID";
        private const string XML_REAL_CHL_ID = "RealChlID";
        private const string XML_CHL_TYPE = "ChlType";
        private const string XML_TYPE_ID = "TypeID";
        private const string XML_AUX_VOLT_RANGE = "AuxVoltRange";
        private const string XML_AUX_TEMP_RANGE = "AuxTempRange";

        //并联通道
        private const string XML_PARAL_CHL = "ParalChl";


        //允许的倍率
        private const string XML_MULTI_RANGE = "MULTI_RANGE";


        private const string XML_SN = "SN";
        private const string XML_FORMATION = "FormationName";
        private const string XML_STEP_NAME = "StepName";
        private const string XML_START_TIME = "StartTime";
        private const string XML_END_TIME = "EndTime";
        private const string XML_BARCODE = "Barcode";
        private const string XML_BATTERY_MODEL = "batteryModel";
        private const string XML_MODIFY_COUNT = "ModifyCount";//夹具接触不良切换新通道次数
        private const string XML_MODIFY_INDEX = "ModifyIndex";//夹具切换新通道序号

        private const string XML_MOVE_COUNT = "MoveCount";//将通道切换至第二有效通道的过程次数
        private const string XML_MOVE_MAX_SEQ_ID = "MoveMaxSeqID";//切换为第二有效通道时，保存曲线的最大表ID号集合，主要是加载文件的base sid会随着切换过程更新，需要被保存下来

        private const string XML_REMARK_BLOB = "RemarkBlob";//网页用,防止换行
        private const string XML_REMARK = "Remark";

        //8#机器对应的中位机信息保存在NEXT机器上
        private const string XML_GARVIMEX_NUID = "GarvimexNuid";
        /// <summary>
        /// Both Garvimex attributes are written and read only when the channel's device type passes
        /// the Is9S check.
        /// </summary>
        private const string XML_GARVIMEX_DEV_TYPE = "GarvimexType";



        /// <summary>
        /// Element name for BackupTask; it sits directly under Config and keeps its text in the
        /// XML_VALUE attribute.
        /// </summary>
        private const string XML_BACKUP = "Backup";

        #endregion

        #region  File
        /// <summary>
        /// 保存TestInfo.XML
        /// </summary>
        /// <param name="strFilePath"></param>
        public void Save(string strFilePath)
        {
            // The whole XML string is built before the old file is deleted, so an exception during
            // serialization leaves the existing file in place.
            string strXmlText = this.ToString();
            if (File.Exists(strFilePath))
                File.Delete(strFilePath);

            // This writes with the default text encoding and no byte order mark. LoadTestInfo
            // decodes the raw bytes with Encoding.Default, so the two sides must keep the same
            // encoding or non-ASCII text such as remarks will not read back intact.
            File.WriteAllBytes(strFilePath, Encoding.Default.GetBytes(strXmlText));
        }
        public override string ToString()
        {
            // Root and Config are created here, and every section written below hangs under
            // Config.
            XmlDocument xmlDoc = NewXmlDoc();

            System.Xml.XmlNode root = GetChlNode(xmlDoc, xmlDoc, XML_ROOT);
            System.Xml.XmlNode nodeConfig = GetChlNode(xmlDoc, root, XML_CONFIG);

            SetAttribute(xmlDoc, nodeConfig, XML_TYPE, XML_TEST_INFO_FILE);
            SetAttribute(xmlDoc, nodeConfig, XML_VERSION, _version.ToString());
            SetAttribute(xmlDoc, nodeConfig, XML_SOFTVERSION, _softVersion);
            // Local time at serialization in a fixed 14-digit pattern; the load path does not read
            // it.
            SetAttribute(xmlDoc, nodeConfig, XML_DATE, DateTime.Now.ToString("yyyyMMddHHmmss"));

            //TestInfo相关
            this.SaveTestInfo(xmlDoc, nodeConfig);

            // TrimChlid runs after SaveTestInfo, so it sees the complete tree including every
            // indexed child.
            bool bNodeHaveTrimmed = true;
            this.TrimChlid(xmlDoc, 0, ref bNodeHaveTrimmed);

            // xmlDoc.Save leaves the stream position at its end; without the Seek below, ReadToEnd
            // would return an empty string.
            MemoryStream ms = new MemoryStream();
            xmlDoc.Save(ms);

            StreamReader sr = new StreamReader(ms, Encoding.Default);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);

            return sr.ReadToEnd();
        }

        /// <summary>
        /// LoadTestInfo(XmlNode) must read the same names in the same nesting that this method
        /// writes, so any attribute or element added here needs a matching read there.
        /// </summary>
        private void SaveTestInfo(XmlDocument xmlDoc, System.Xml.XmlNode nodeConfig)
        {
            // All test-level data hangs off this single TestInfo element under Config.
            System.Xml.XmlNode test_info_node = GetChlNode(xmlDoc, nodeConfig, XML_TEST_INFO);

            //通道信息
            SetAttribute(xmlDoc, test_info_node, XML_SVR_IP, _chl.SvrIP);
            // Enums are stored as numbers, e.g. a device type whose underlying value is 5 is
            // written as "5", and read back through a 64-bit parse and a cast.
            SetAttribute(xmlDoc, test_info_node, XML_DEV_TYPE, ((byte)_chl.DevType).ToString());
            SetAttribute(xmlDoc, test_info_node, XML_DEV_ID, _chl.DevID.ToString());
            SetAttribute(xmlDoc, test_info_node, XML_UNIT_ID, _chl.UnitID.ToString());
            SetAttribute(xmlDoc, test_info_node, XML_CHL_ID, _chl.ChlID.ToString());
            // The Garvimex attributes are written only for 9S device types and only when Garvimex is set.
            // Load reads them back under the same 9S test.
            if (DevType.Is9S(_chl.DevType))
            {
                if (_chl.Garvimex != null)
                {
                    SetAttribute(xmlDoc, test_info_node, XML_GARVIMEX_NUID, _chl.Garvimex.Nuid.ToString());
                    SetAttribute(xmlDoc, test_info_node, XML_GARVIMEX_DEV_TYPE, ((byte)_chl.Garvimex.DevType).ToString());
                } 
            }
            // TestID and the scalars that follow sit on the same element as the channel identity,
            // so only lists need child elements.
            SetAttribute(xmlDoc, test_info_node, XML_TEST_ID, _testID.ToString());

            SetAttribute(xmlDoc, test_info_node, XML_TEST_GUID, _testGuid);//新增字段

            // The charge current range is written with float.ToString and read back as a double
            // that is narrowed to float.
            SetAttribute(xmlDoc, test_info_node, XML_CURR_RANGE, _chl.ChgCurrRange.ToString());
            SetAttribute(xmlDoc, test_info_node, XML_VOLT_RANGE, _chl.VoltRange.ToString());

            SetAttribute(xmlDoc, test_info_node, XML_SN, _sn);
            SetAttribute(xmlDoc, test_info_node, XML_FORMATION, _formation);
            SetAttribute(xmlDoc, test_info_node, XML_STEP_NAME, _stepName);
            SetAttribute(xmlDoc, test_info_node, XML_START_TIME, _startTime);
            SetAttribute(xmlDoc, test_info_node, XML_END_TIME, _endTime);
            SetAttribute(xmlDoc, test_info_node, XML_BARCODE, _barcode);
            SetAttribute(xmlDoc, test_info_node, XML_BATTERY_MODEL, _batteryModel);
            SetAttribute(xmlDoc, test_info_node, XML_MODIFY_COUNT, _modifyCount.ToString());
            SetAttribute(xmlDoc, test_info_node, XML_MODIFY_INDEX, _modifyIndex.ToString());
            SetAttribute(xmlDoc, test_info_node, XML_REMARK_BLOB, _remarkBlob);
            SetAttribute(xmlDoc, test_info_node, XML_REMARK, _remark);

            //辅助通道信息
            SetAttribute(xmlDoc, test_info_node, XML_AUX_COUNT, _chl.ListAuxChl.Count.ToString());
            // One AuxN child per auxiliary channel in list order, after AuxCount; on load a
            // missing AuxN is skipped, so the count acts as an upper bound.
            for (int i = 0; i < _chl.ListAuxChl.Count; i++)
            {
                System.Xml.XmlNode aux_node = GetChlNode(xmlDoc, test_info_node, XML_AUX + (i + 1).ToString());

                AuxChl aux = _chl.ListAuxChl[i];
                SetAttribute(xmlDoc, aux_node, XML_AUX_ID, aux.AuxID.ToString());
                SetAttribute(xmlDoc, aux_node, XML_REAL_CHL_ID, aux.RealChlID.ToString());
                // The channel type is written as its int value, while device types use their byte
                // value.
                SetAttribute(xmlDoc, aux_node, XML_CHL_TYPE, ((int)aux.ChlType).ToString());
                SetAttribute(xmlDoc, aux_node, XML_TYPE_ID, aux.TypeID.ToString());
                SetAttribute(xmlDoc, aux_node, XML_VOLT_RANGE, aux.VoltRange.ToString());
                SetAttribute(xmlDoc, aux_node, XML_TEMP_RANGE, aux.TempRange.ToString());
            }

            //并联通道
            if (_chl.ParallChls.Count > 0)
            {
                // The ParalChl element exists only when there are parallel channels; on load its
                // absence yields an empty ParallChls list.
                System.Xml.XmlNode paral_node = GetChlNode(xmlDoc, test_info_node, XML_PARAL_CHL);
                SetAttribute(xmlDoc, paral_node, XML_COUNT, _chl.ParallChls.Count.ToString());

                for (int i = 0; i < _chl.ParallChls.Count; i++)
                {
                    // Each parallel channel becomes a nested ParalChlN element, e.g. the second is
                    // ParalChl2, holding only unit, channel and range values; on load DevType and
                    // DevID are copied from the main channel instead.
                    System.Xml.XmlNode paral_chl_node = GetChlNode(xmlDoc, paral_node, XML_PARAL_CHL + (i + 1).ToString());

                    SetAttribute(xmlDoc, paral_chl_node, XML_UNIT_ID, _chl.ParallChls[i].UnitID.ToString());
                    SetAttribute(xmlDoc, paral_chl_node, XML_CHL_ID, _chl.ParallChls[i].ChlID.ToString());
                    SetAttribute(xmlDoc, paral_chl_node, XML_CURR_RANGE, _chl.ParallChls[i].ChgCurrRange.ToString());
                    SetAttribute(xmlDoc, paral_chl_node, XML_VOLT_RANGE, _chl.ParallChls[i].VoltRange.ToString());

                    // Every parallel channel gets its own MULTI_RANGE element even with no ranges,
                    // in which case it holds Count=0 and no indexed attributes.
                    System.Xml.XmlNode multi_range_node = GetChlNode(xmlDoc, paral_chl_node, XML_MULTI_RANGE);
                    SetAttribute(xmlDoc, multi_range_node, XML_COUNT, _chl.ParallChls[i].ListStepRange.Count.ToString());

                    // Ranges are indexed attributes MULTI_RANGE1 to MULTI_RANGEN on one element,
                    // not child elements; the 1-based suffix keeps list order.
                    for (int j = 0; j < _chl.ParallChls[i].ListStepRange.Count; j++)
                    {
                        SetAttribute(xmlDoc, multi_range_node, XML_MULTI_RANGE + (j + 1).ToString(),
                            _chl.ParallChls[i].ListStepRange[j].ToString());
                    }
                }
            }

            //单通道也将倍率信息单独写出来
            if (_chl.ListStepRange.Count > 0)
            {
                // The main channel's MULTI_RANGE is a direct child of TestInfo and, unlike the
                // per-parallel ones, is written only when the list is non-empty.
                System.Xml.XmlNode multi_range_node = GetChlNode(xmlDoc, test_info_node, XML_MULTI_RANGE);
                SetAttribute(xmlDoc, multi_range_node, XML_COUNT, _chl.ListStepRange.Count.ToString());

                for (int j = 0; j < _chl.ListStepRange.Count; j++)
                {
                    SetAttribute(xmlDoc, multi_range_node, XML_MULTI_RANGE + (j + 1).ToString(),
                        _chl.ListStepRange[j].ToString());
                }
            }


            //保存治具使用的通道划归问题
            if (_listMoveMaxSeqID.Count > 0)
            {
                // The switch history is stored as attributes on TestInfo itself, e.g. two switches
                // give MoveCount=2 plus MoveMaxSeqID1 and MoveMaxSeqID2.
                SetAttribute(xmlDoc, test_info_node, XML_MOVE_COUNT, _listMoveMaxSeqID.Count.ToString());
                for (int j = 0; j < _listMoveMaxSeqID.Count; j++)
                {
                    SetAttribute(xmlDoc, test_info_node, XML_MOVE_MAX_SEQ_ID + (j + 1).ToString(),
                        _listMoveMaxSeqID[j].ToString());
                }

                //通道信息
                for (int i = 0; i < _listMoveChl.Count; i++)
                {
                    //通道信息
                    System.Xml.XmlNode node_chl = GetChlNode(xmlDoc, test_info_node, XML_MOVE_CHL + (i + 1).ToString());
                    // Move_ChlN stores the switched channel's identity and its own TestID, but not
                    // its ranges or parallel channels.
                    SetAttribute(xmlDoc, node_chl, XML_SVR_IP, _listMoveChl[i].SvrIP);
                    SetAttribute(xmlDoc, node_chl, XML_DEV_TYPE, ((byte)_listMoveChl[i].DevType).ToString());
                    SetAttribute(xmlDoc, node_chl, XML_DEV_ID, _listMoveChl[i].DevID.ToString());
                    SetAttribute(xmlDoc, node_chl, XML_UNIT_ID, _listMoveChl[i].UnitID.ToString());
                    SetAttribute(xmlDoc, node_chl, XML_CHL_ID, _listMoveChl[i].ChlID.ToString());

                    SetAttribute(xmlDoc, node_chl, XML_TEST_ID, _listMoveChl[i].TestID.ToString());
                    // The guid attribute is left out when ListMoveTestGuid is shorter than
                    // ListMoveChl.
                    if (_listMoveTestGuid.Count > i)
                    {
                        SetAttribute(xmlDoc, node_chl, XML_TEST_GUID, _listMoveTestGuid[i]);
                    }


                    //辅助通道信息
                    List<AuxChl> aux_chl = _listMoveChl[i].ListAuxChl;

                    // A Move_AuxN element is created for every moved channel, even one with no
                    // auxiliaries, and carries its own AuxCount.
                    System.Xml.XmlNode node_aux_chl = GetChlNode(xmlDoc, test_info_node, XML_MOVE_AUX + (i + 1).ToString());

                    SetAttribute(xmlDoc, node_aux_chl, XML_AUX_COUNT, aux_chl.Count.ToString());
                    for (int j = 0; j < aux_chl.Count; j++)
                    {
                        System.Xml.XmlNode aux_node = GetChlNode(xmlDoc, node_aux_chl, XML_AUX + (j + 1).ToString());

                        AuxChl aux = aux_chl[j];
                        SetAttribute(xmlDoc, aux_node, XML_AUX_ID, aux.AuxID.ToString());
                        SetAttribute(xmlDoc, aux_node, XML_REAL_CHL_ID, aux.RealChlID.ToString());
                        SetAttribute(xmlDoc, aux_node, XML_CHL_TYPE, ((int)aux.ChlType).ToString());
                        SetAttribute(xmlDoc, aux_node, XML_TYPE_ID, aux.TypeID.ToString());
                        SetAttribute(xmlDoc, aux_node, XML_VOLT_RANGE, aux.VoltRange.ToString());
                        SetAttribute(xmlDoc, aux_node, XML_TEMP_RANGE, aux.TempRange.ToString());
                    }
                }
            }

            // A null, empty or whitespace-only BackupTask writes no element, so such a value does
            // not survive a round trip.
            if (!string.IsNullOrWhiteSpace(this.BackupTask))
            {
                System.Xml.XmlNode back_node = GetChlNode(xmlDoc, nodeConfig, XML_BACKUP);
                SetAttribute(xmlDoc, back_node, XML_VALUE, this.BackupTask);
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// Every exception from the load path, including type and version rejections, is logged and
        /// turned into false. Fields assigned before the failure keep their new values, so false
        /// does not mean the object is unchanged.
        /// </summary>
        public bool LoadFile(string strFilePath)
        {
            try
            {
                this.LoadTestInfo(strFilePath);
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the bytes, decodes them with Encoding.Default, then checks root, config, type and
        /// version in that order; only _version is assigned before the field mapping starts.
        /// </summary>
        private void LoadTestInfo(string strFilePath)
        {
            if (!File.Exists(strFilePath))
            {
                throw new Exception(string.Format(Resource.Resource1.TargetFileNotExist, strFilePath));
            }

            string strXmlText = string.Empty;
            // FileMode.Open requires an existing file; the check above raises the resource message
            // first instead of the stream's own exception.
            using (FileStream fStreamLoadFile = new FileStream(strFilePath, FileMode.Open))
            {
                fStreamLoadFile.Position = 0;
                byte[] data = new byte[fStreamLoadFile.Length];
                fStreamLoadFile.Read(data, 0, data.Length);
                strXmlText = Encoding.Default.GetString(data);
            }

            XmlDocument xmlDoc = new XmlDocument();
            // LoadXml throws on malformed text, which LoadFile reports as a failed load.
            xmlDoc.LoadXml(strXmlText);

            //tag ROOT
            System.Xml.XmlNode chlRoot = FirstChlNode(xmlDoc, XML_ROOT);
            if (chlRoot == null)
            {
                throw new Exception(string.Format("{0} is null", XML_ROOT));
            }
            //tag CONFIG
            System.Xml.XmlNode chlConfig = FirstChlNode(chlRoot, XML_CONFIG);
            if (chlConfig == null)
            {
                throw new Exception(string.Format("{0} is null", XML_CONFIG));
            }
            //Type
            System.Xml.XmlAttribute attrType = Attribute(chlConfig, XML_TYPE);
            if (attrType == null)
            {
                throw new Exception(string.Format("{0} is null", XML_TYPE));
            }
            if (attrType.InnerText != XML_TEST_INFO_FILE)
            {
                throw new Exception(string.Format(Common.Resource.Resource1.fileTypeErr, attrType.InnerText));
            }
            //VERSION
            System.Xml.XmlAttribute attrVersion = Attribute(chlConfig, XML_VERSION);
            if (attrVersion == null)
            {
                throw new Exception(string.Format("{0} is null", XML_VERSION));
            }
            // TryParse sets _version to 0 when the text is not a number, so a non-numeric version
            // ends in the unsupported-version error below.
            int.TryParse(attrVersion.InnerText, out _version);
            // Only version 1 is accepted; _version already holds the file's value when this
            // throws.
            if (_version != 1)
            {
                throw new Exception(string.Format(Common.Resource.Resource1.NotSupportFileVer, _version));
            }

            // The field mapping runs only after the type and version checks pass.
            this.LoadTestInfo(chlConfig);
        }

        /// <summary>
        /// Mirrors SaveTestInfo: scalars are assigned directly, and each list is cleared before
        /// refilling, so loading into a reused instance does not accumulate entries.
        /// </summary>
        private void LoadTestInfo(System.Xml.XmlNode config)
        {
            System.Xml.XmlNode test_info_node = FirstChlNode(config, XML_TEST_INFO);
            if (test_info_node == null)
            {
                throw new Exception(string.Format("{0} is null", XML_TEST_INFO));
            }

            //通道信息
            _chl.SvrIP = InnerTextStr(test_info_node, XML_SVR_IP);
            // Numeric fields are read as 64-bit values and narrowed by casts, e.g. DevID to ushort
            // and UnitID to byte; in the default unchecked context out-of-range text wraps instead
            // of throwing.
            _chl.DevType = (DevType.type)InnerTextInt64(test_info_node, XML_DEV_TYPE);
            _chl.DevID = (ushort)InnerTextInt64(test_info_node, XML_DEV_ID);
            _chl.UnitID = (byte)InnerTextInt64(test_info_node, XML_UNIT_ID);
            _chl.ChlID = (int)InnerTextInt64(test_info_node, XML_CHL_ID);
            // When the device type fails the Is9S check, Garvimex is neither read nor cleared.
            if (DevType.Is9S(_chl.DevType))
            {
                if (_chl.Garvimex == null)
                {
                    // The Garvimex item is created on demand so 9S data can be stored even if the
                    // channel had none.
                    _chl.Garvimex = new GarvimexItem();
                }
                _chl.Garvimex.Nuid = (uint)InnerTextInt64(test_info_node, XML_GARVIMEX_NUID);
                _chl.Garvimex.DevType = (TALVABEX.BTS.eMIDDLETYPE)(byte)InnerTextInt64(test_info_node, XML_GARVIMEX_DEV_TYPE);
            } 
            _testID = (uint)InnerTextInt64(test_info_node, XML_TEST_ID);

            _testGuid = InnerTextStr(test_info_node, XML_TEST_GUID);//新增字段

            _chl.ChgCurrRange = (float)InnerTextDouble(test_info_node, XML_CURR_RANGE);
            _chl.VoltRange = (uint)InnerTextInt64(test_info_node, XML_VOLT_RANGE);

            _sn = InnerTextStr(test_info_node, XML_SN);
            _formation = InnerTextStr(test_info_node, XML_FORMATION);
            _stepName = InnerTextStr(test_info_node, XML_STEP_NAME);
            _startTime = InnerTextStr(test_info_node, XML_START_TIME);
            _endTime = InnerTextStr(test_info_node, XML_END_TIME);
            _barcode = InnerTextStr(test_info_node, XML_BARCODE);
            _remarkBlob = InnerTextStr(test_info_node, XML_REMARK_BLOB);
            _remark = InnerTextStr(test_info_node, XML_REMARK);
            _batteryModel = InnerTextStr(test_info_node, XML_BATTERY_MODEL);

            _modifyCount = (int)InnerTextInt64(test_info_node, XML_MODIFY_COUNT);
            _modifyIndex = (int)InnerTextInt64(test_info_node, XML_MODIFY_INDEX);

            //辅助通道信息
            _chl.ListAuxChl.Clear();
            // AuxCount bounds the AuxN lookups; zero or a negative count leaves ListAuxChl empty.
            long aux_count = InnerTextInt64(test_info_node, XML_AUX_COUNT);
            if (aux_count > 0)
            {
                for (int i = 0; i < aux_count; i++)
                {
                    System.Xml.XmlNode aux_node = FirstChlNode(test_info_node, XML_AUX + (i + 1).ToString());
                    // A gap in the numbering, e.g. Aux1 and Aux3 with AuxCount=3, yields two
                    // entries rather than an error.
                    if (aux_node != null)
                    {
                        AuxChl aux = new AuxChl();
                        aux.AuxID = (int)InnerTextInt64(aux_node, XML_AUX_ID);
                        aux.RealChlID = (int)InnerTextInt64(aux_node, XML_REAL_CHL_ID);
                        aux.ChlType = (ChlType.type)InnerTextInt64(aux_node, XML_CHL_TYPE);
                        aux.TypeID = (uint)InnerTextInt64(aux_node, XML_TYPE_ID);
                        aux.VoltRange = (uint)InnerTextInt64(aux_node, XML_VOLT_RANGE);
                        aux.TempRange = (uint)InnerTextInt64(aux_node, XML_TEMP_RANGE);
                        // Applies only to BTS85 devices and only when RealChlID equals AuxID; an
                        // entry matching an earlier one on RealChlID, ChlType and TypeID is logged
                        // and skipped, e.g. two entries with AuxID=RealChlID=4 and the same type
                        // and TypeID keep just the first.
                        if (aux.RealChlID == aux.AuxID
                            && _chl.DevType == DevType.type.BTS85
                            && _chl.ListAuxChl.Where(table => table.RealChlID == aux.RealChlID
                            && table.ChlType == aux.ChlType && table.TypeID == aux.TypeID).Count() > 0)//若通道已存在则不再添加
                        {
                            LogFile.LogErr($"辅助通道{aux.ToString()}已存在");
                            continue;
                        }

                        _chl.ListAuxChl.Add(aux);
                    }
                }
            }

            //并联通道
            _chl.ParallChls.Clear();
            // Each rebuilt parallel channel takes DevType and DevID from the main channel, which
            // is why the main channel is read first.
            System.Xml.XmlNode paral_node = FirstChlNode(test_info_node, XML_PARAL_CHL);
            if (paral_node != null)
            {
                long paral_count = InnerTextInt64(paral_node, XML_COUNT);
                for (int i = 0; i < paral_count; i++)
                {
                    System.Xml.XmlNode paral_chl_node = FirstChlNode(paral_node, XML_PARAL_CHL + (i + 1).ToString());
                    if (paral_chl_node != null)
                    {
                        Channel paral_chl = new Channel();
                        paral_chl.DevType = _chl.DevType;
                        paral_chl.DevID = _chl.DevID;
                        paral_chl.UnitID = (byte)InnerTextInt64(paral_chl_node, XML_UNIT_ID);
                        paral_chl.ChlID = (int)InnerTextInt64(paral_chl_node, XML_CHL_ID);

                        paral_chl.ChgCurrRange = (float)InnerTextDouble(paral_chl_node, XML_CURR_RANGE);
                        paral_chl.VoltRange = (uint)InnerTextInt64(paral_chl_node, XML_VOLT_RANGE);

                        _chl.ParallChls.Add(paral_chl);

                        System.Xml.XmlNode multi_range_node = FirstChlNode(paral_chl_node, XML_MULTI_RANGE);
                        if (multi_range_node != null)
                        {
                            long range_count = InnerTextInt64(multi_range_node, XML_COUNT);
                            for (int j = 0; j < range_count; j++)
                            {
                                paral_chl.ListStepRange.Add((float)InnerTextDouble(multi_range_node, XML_MULTI_RANGE + (j + 1).ToString()));
                            }
                        }
                    }
                }
            }

            //单通道倍率
            _chl.ListStepRange.Clear();
            // Main channel ranges come from the MULTI_RANGE child of TestInfo; the ones nested in
            // ParalChlN were read above.
            System.Xml.XmlNode multi_range_node2 = FirstChlNode(test_info_node, XML_MULTI_RANGE);
            if (multi_range_node2 != null)
            {
                long range_count = InnerTextInt64(multi_range_node2, XML_COUNT);
                for (int j = 0; j < range_count; j++)
                {
                    _chl.ListStepRange.Add((float)InnerTextDouble(multi_range_node2, XML_MULTI_RANGE + (j + 1).ToString()));
                }
            }



            //加载治具使用的通道划归问题
            _listMoveMaxSeqID.Clear();
            _listMoveChl.Clear();
            _listMoveTestGuid.Clear();
            // MoveCount alone sizes all three move lists, e.g. MoveCount=2 yields two sequence
            // IDs, two channels and two guids.
            int iMoveMaxSeqIDCount = (int)InnerTextInt64(test_info_node, XML_MOVE_COUNT);
            for (int j = 0; j < iMoveMaxSeqIDCount; j++)
            {
                _listMoveMaxSeqID.Add((uint)InnerTextInt64(test_info_node, XML_MOVE_MAX_SEQ_ID + (j + 1).ToString()));
            }

            for (int i = 0; i < iMoveMaxSeqIDCount; i++)
            {
                // A Channel is added for every index even when Move_ChlN is missing, keeping
                // ListMoveChl aligned with ListMoveMaxSeqID by index.
                Channel chl = new Channel();
                System.Xml.XmlNode node_chl = FirstChlNode(test_info_node, XML_MOVE_CHL + (i + 1).ToString());
                if (node_chl != null)
                {
                    //通道信息
                    chl.SvrIP = InnerTextStr(node_chl, XML_SVR_IP);
                    chl.DevType = (DevType.type)InnerTextInt64(node_chl, XML_DEV_TYPE);
                    chl.DevID = (ushort)InnerTextInt64(node_chl, XML_DEV_ID);
                    chl.UnitID = (byte)InnerTextInt64(node_chl, XML_UNIT_ID);
                    chl.ChlID = (int)InnerTextInt64(node_chl, XML_CHL_ID);
                    chl.TestID = (uint)InnerTextInt64(node_chl, XML_TEST_ID);
                }

                //辅助通道信息
                System.Xml.XmlNode node_aux_chl = FirstChlNode(test_info_node, XML_MOVE_AUX + (i + 1).ToString());
                // Move_AuxN is looked up independently of Move_ChlN, so auxiliaries can still
                // attach to a channel whose identity was not found.
                long move_aux_count = node_aux_chl != null ? InnerTextInt64(node_aux_chl, XML_AUX_COUNT) : 0;
                if (node_aux_chl != null && move_aux_count > 0)
                {
                    for (int j = 0; j < move_aux_count; j++)
                    {
                        System.Xml.XmlNode aux_node = FirstChlNode(node_aux_chl, XML_AUX + (j + 1).ToString());
                        if (aux_node != null)
                        {
                            AuxChl aux = new AuxChl();
                            aux.AuxID = (int)InnerTextInt64(aux_node, XML_AUX_ID);
                            aux.RealChlID = (int)InnerTextInt64(aux_node, XML_REAL_CHL_ID);
                            aux.ChlType = (ChlType.type)InnerTextInt64(aux_node, XML_CHL_TYPE);
                            aux.TypeID = (uint)InnerTextInt64(aux_node, XML_TYPE_ID);
                            aux.VoltRange = (uint)InnerTextInt64(aux_node, XML_VOLT_RANGE);
                            aux.TempRange = (uint)InnerTextInt64(aux_node, XML_TEMP_RANGE);

                            chl.ListAuxChl.Add(aux);
                        }
                    }
                }

                _listMoveChl.Add(chl);
                // An empty guid is added when Move_ChlN is absent, so ListMoveTestGuid stays
                // aligned with ListMoveChl.
                if (node_chl != null)
                {
                    _listMoveTestGuid.Add(InnerTextStr(node_chl, XML_TEST_GUID));
                }
                else
                {
                    _listMoveTestGuid.Add("");
                }
                
            }

            // Backup is read from under Config, matching where SaveTestInfo writes it.
            System.Xml.XmlNode back_node = FirstChlNode(config, XML_BACKUP);
            if (back_node != null)
            {
                this.BackupTask = InnerTextStr(back_node, XML_VALUE);
            }
        }
        #endregion


    }
}
