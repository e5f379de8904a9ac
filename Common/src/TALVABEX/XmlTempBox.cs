/*
 * Converts TempBox configuration between XML text and TempBoxConfig objects. It reads two layouts
 * (R5 and R3) but writes only R3. LoadFile and GetTempBoxConfigFromXmlStr both go through
 * LoadInfo, which checks the children of the root to choose a loader; that loader parses the text
 * again and fills, in this order, the communication settings, variables, messages and message
 * groups. SaveFile, SetConfigName and GetTempBoxConfigXmlStr all go through GetInfoStr, which
 * builds the R3 layout with 1-based indexed node names and a Count value per list. Most failures
 * are logged and returned as null, false, an empty string or a partly filled object; SaveInfo is
 * the exception and rethrows.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// Instance methods share the inherited _stepValues tree, which every load clears and refills;
    /// the static entry points create a fresh instance for each call. Loaders treat a missing
    /// section as an empty list, and save writers leave out any empty list, so an empty section
    /// comes back empty after a round trip.
    /// </summary>
    public class XmlTempBox : Common.XmlBts
    {
        //R5结构
        #region R5节点信息定义
        //配置
        protected const string XML_TEMPBOX_CONFIG_R5 = "CCtrlProtocal";
        /// <summary>
        /// LoadInfoR5 requires this node under CCtrlProtocal: without it the whole load returns
        /// null, and with it ConfigName is read from its CfgName value.
        /// </summary>
        protected const string XML_TEMPBOX_CONFIGNAME_R5 = "CCtrlCfgName";
        protected const string XML_TEMPBOX_CONFIGNAME_NAME_R5 = "CfgName";

        //串口
        protected const string XML_TEMPBOX_COM_R5 = "ComProperty";
        /// <summary>
        /// The R5 and R3 communication sections use the same key names; only the section name
        /// differs, ComProperty here and ComConfig in R3.
        /// </summary>
        protected const string XML_TEMPBOX_COM_TYPE_R5 = "ComType";
        protected const string XML_TEMPBOX_COM_RATE_R5 = "Rate";
        protected const string XML_TEMPBOX_COM_PORT_R5 = "Port";
        protected const string XML_TEMPBOX_COM_IPPORT_R5 = "IPPort";
        protected const string XML_TEMPBOX_COM_SERIAL_CHECK_R5 = "SerialCheck";
        protected const string XML_TEMPBOX_COM_SERIAL_STOP_R5 = "SerialStopBit";
        protected const string XML_TEMPBOX_COM_SERIAL_LEN_R5 = "SerialDataLen";
        protected const string XML_TEMPBOX_COM_AREA_R5 = "AreaCnt";
        protected const string XML_TEMPBOX_COM_ENDIAN_R5 = "Endian";
        protected const string XML_TEMPBOX_COM_CRC_TYPE_R5 = "CRCType";
        protected const string XML_TEMPBOX_COM_CRC_ENDIAN_R5 = "CRCLBF";
        protected const string XML_TEMPBOX_COM_INTERVAL_R5 = "TimeInterval";

        //变量
        protected const string XML_TEMPBOX_VAR_INFO_R5 = "CCtrlSVarDef";
        protected const string XML_TEMPBOX_VAR_COUNT_R5 = "VarCnt";
        protected const string XML_TEMPBOX_VAR_NAME_R5 = "VarName";
        protected const string XML_TEMPBOX_VAR_ID_R5 = "VarID";
        protected const string XML_TEMPBOX_VAR_TYPE_R5 = "VarType";
        protected const string XML_TEMPBOX_VAR_LENGTH_R5 = "ValLen";
        protected const string XML_TEMPBOX_VAR_LENGTH_TYPE_R5 = "LenType";
        protected const string XML_TEMPBOX_VAR_VALUE_TYPE_R5 = "ValType_type";
        protected const string XML_TEMPBOX_VAR_K_R5 = "KFactor";
        protected const string XML_TEMPBOX_VAR_B_R5 = "BOffset";
        protected const string XML_TEMPBOX_VAR_DEFAULT_VALUE_R5 = "DefValue";
        protected const string XML_TEMPBOX_VAR_BIND_R5 = "BindVarID";
        protected const string XML_TEMPBOX_VAR_AREA_R5 = "AreaID";

        //指令
        protected const string XML_TEMPBOX_MSG_ROOT_R5 = "CmdFormat";
        protected const string XML_TEMPBOX_MSG_SUB_ROOT_R5 = "Var";
        /// <summary>
        /// Each child of CmdFormat holds one ProtoclCmd node, and LoadMsgR5 reads the message
        /// fields from that inner node rather than from the child itself.
        /// </summary>
        protected const string XML_TEMPBOX_MSG_R5 = "ProtoclCmd";
        protected const string XML_TEMPBOX_MSG_NAME_R5 = "CmdName";
        /// <summary>
        /// A message's MsgMode is stored under the key VarID, and group members are read from that
        /// same key as TempBoxMsgMode values, so a group refers to messages by that mode number.
        /// </summary>
        protected const string XML_TEMPBOX_MSG_MODE_R5 = "VarID";
        /// <summary>
        /// R5 keeps the send/receive type under RS while R3 uses SendReceiveType; both are read
        /// into SendReceiveMode.
        /// </summary>
        protected const string XML_TEMPBOX_MSG_RS_R5 = "RS";
        protected const string XML_TEMPBOX_MSG_INTERVAL_R5 = "TimeInterval";

        //传输
        protected const string XML_TEMPBOX_SEND_R5 = "SendSeg";
        protected const string XML_TEMPBOX_SEND_VAL_R5 = "Val";
        protected const string XML_TEMPBOX_RECV_R5 = "ReceiveSeg";
        protected const string XML_TEMPBOX_RECV_VAL_R5 = "RcvVal";
        /// <summary>
        /// A segment names its variable only by ID, and the loader resolves that ID against
        /// variables that are already loaded.
        /// </summary>
        protected const string XML_TEMPBOX_RS_VAR_ID_R5 = "SegVarID";
        protected const string XML_TEMPBOX_RS_VAR_LEN_R5 = "ValLen";
        protected const string XML_TEMPBOX_RS_BGN_R5 = "Bgn";
        protected const string XML_TEMPBOX_RS_END_R5 = "End";

        //组
        protected const string XML_TEMPBOX_GROUP_ROOT_R5 = "ActGroupS";
        protected const string XML_TEMPBOX_GROUP_R5 = "ActionGroup";
        /// <summary>
        /// This value becomes the group's own mode; the group's member modes come from the VarID
        /// value of each child node.
        /// </summary>
        protected const string XML_TEMPBOX_GROUP_ID_R5 = "ActGroupID";
        protected const string XML_TEMPBOX_GROUP_VAR_R5 = "CmdVarID";
        protected const string XML_TEMPBOX_GROUP_VAR_ID_R5 = "VarID";

        #endregion

        #region R3节点信息定义

        //通用
        private const string XML_NAME = "Name";
        /// <summary>
        /// Every R3 list carries a Count value, and the loaders visit only indexes 1 through Count,
        /// so entries numbered past Count are never read.
        /// </summary>
        private const string XML_COUNT = "Count";
        private const string XML_REMARK = "Remark";
        private const string XML_INDEX = "Index";

        //文件
        private const string XML_TEMPBOX_FILE = "TempBox9s File"; //文件类型
        /// <summary>
        /// This is the file version SaveFile stamps by default; LoadInfoR3 stores the FileVer it
        /// reads without comparing it to this value.
        /// </summary>
        private const int FLIE_VERSION = 1;                         //文件版本 当前支持的最新版本
        /// <summary>
        /// R3 keeps the configuration name directly on the configuration node, whereas R5 nests it
        /// inside CCtrlCfgName.
        /// </summary>
        private const string XML_CONFIG_NAME = "configName";   //配置名称
       
        //串口
        private const string XML_TEMPBOX_COM = "ComConfig";
        private const string XML_TEMPBOX_COM_TYPE = "ComType";
        private const string XML_TEMPBOX_COM_RATE = "Rate";
        private const string XML_TEMPBOX_COM_PORT = "Port";
        private const string XML_TEMPBOX_COM_IPPORT = "IPPort";
        private const string XML_TEMPBOX_COM_SERIAL_CHECK = "SerialCheck";
        private const string XML_TEMPBOX_COM_SERIAL_STOP = "SerialStopBit";
        private const string XML_TEMPBOX_COM_SERIAL_LEN = "SerialDataLen";
        private const string XML_TEMPBOX_COM_AREA = "AreaCnt";
        private const string XML_TEMPBOX_COM_ENDIAN = "Endian";
        private const string XML_TEMPBOX_COM_CRC_TYPE = "CRCType";
        private const string XML_TEMPBOX_COM_CRC_ENDIAN = "CRCLBF";
        private const string XML_TEMPBOX_COM_INTERVAL = "TimeInterval";

        //变量
        private const string XML_TEMPBOX_VAR_INFO = "VarInfo";
        /// <summary>
        /// R3 node names are this prefix plus a 1-based index, so the third variable is Var3.
        /// Messages and groups follow the same scheme with Msg and Group, and segments and group
        /// members use XML_VALUE as the prefix.
        /// </summary>
        private const string XML_TEMPBOX_VAR = "Var";
        private const string XML_TEMPBOX_VAR_NAME = "VarName";
        private const string XML_TEMPBOX_VAR_ID = "VarID";
        private const string XML_TEMPBOX_VAR_TYPE = "VarType";
        private const string XML_TEMPBOX_VAR_LENGTH = "ValLen";
        private const string XML_TEMPBOX_VAR_LENGTH_TYPE = "LenType";
        private const string XML_TEMPBOX_VAR_VALUE_TYPE = "ValType_type";
        private const string XML_TEMPBOX_VAR_K = "KFactor";
        private const string XML_TEMPBOX_VAR_B = "BOffset";
        private const string XML_TEMPBOX_VAR_DEFAULT_VALUE = "DefValue";
        private const string XML_TEMPBOX_VAR_BIND = "BindVarID";
        private const string XML_TEMPBOX_VAR_AREA = "AreaID";

        //消息
        private const string XML_TEMPBOX_MSG_INFO = "MsgInfo";
        private const string XML_TEMPBOX_MSG = "Msg";
        private const string XML_TEMPBOX_MSG_NAME = "CmdName";
        /// <summary>
        /// This is the same key as the R5 message mode: MsgMode is written and read under VarID in
        /// both layouts.
        /// </summary>
        private const string XML_TEMPBOX_MSG_MODE = "VarID";
        private const string XML_TEMPBOX_MSG_RS = "SendReceiveType";
        private const string XML_TEMPBOX_MSG_INTERVAL = "TimeInterval";

        //传输
        private const string XML_TEMPBOX_SEND = "Send";
        private const string XML_TEMPBOX_RECV = "Receive";
        private const string XML_TEMPBOX_RS_VAR_ID = "SegVarID";
        private const string XML_TEMPBOX_RS_VAR_LEN = "ValLen";
        /// <summary>
        /// Only the R3 layout has LenValID, so segments loaded from R5 keep the default LenVarID,
        /// and saving writes this key for every segment.
        /// </summary>
        private const string XML_TEMPBOX_RS_LEN_VAR_ID = "LenValID";
        private const string XML_TEMPBOX_RS_BGN = "Bgn";
        private const string XML_TEMPBOX_RS_END = "End";

        //组
        private const string XML_TEMPBOX_GROUP_INFO = "GroupInfo";
        private const string XML_TEMPBOX_GROUP = "Group";
        /// <summary>
        /// R3 stores a group's mode under GroupMode, where R5 uses ActGroupID.
        /// </summary>
        private const string XML_TEMPBOX_GROUP_MODE = "GroupMode";
        private const string XML_TEMPBOX_GROUP_VAR_ID = "VarID";

        #endregion
        private bool _savePath;
        #region LoadFile
        /// <summary>
        /// Logs and returns null when the file does not exist or when reading throws; otherwise it
        /// returns whatever LoadInfo gives, which may also be null.
        /// </summary>
        public static TempBoxConfig LoadFile(string strFilePath)
        {
            try
            {
                XmlTempBox xmlTempBox = new XmlTempBox();

                Common.LogFile.LogDebug(string.Format("加载文件{0}", strFilePath));
                if (!File.Exists(strFilePath))
                {
                    Common.LogFile.LogErr(string.Format("文件{0}不存在", strFilePath));
                    return null;
                }

                // The whole file is read as text and parsed in memory. File.ReadAllText follows a
                // byte order mark if there is one and otherwise assumes UTF-8.
                string content = File.ReadAllText(strFilePath);
                return xmlTempBox.LoadInfo(content);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Parses XML that is already in memory. LoadInfo catches every exception, so malformed
        /// text gives null instead of throwing.
        /// </summary>
        public static TempBoxConfig GetTempBoxConfigFromXmlStr(string strXml)
        {
            XmlTempBox xmlTempBox = new XmlTempBox();
            TempBoxConfig tempBoxConfig = xmlTempBox.LoadInfo(strXml);
            return tempBoxConfig;
        }

        /// <summary>
        /// The text is parsed here only to look at the children of XML_ROOT, and the chosen loader
        /// parses it again from the same string. If the root has both a CCtrlProtocal child and an
        /// XML_CONFIG child, R5 wins because it is tested first; with neither, the result is null.
        /// </summary>
        public TempBoxConfig LoadInfo(string xmlContent)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // XmlDocument.LoadXml throws on malformed text, and the catch below turns that
                // into a logged null.
                xmlDoc.LoadXml(xmlContent);
                // The tree is cleared before SplitValus fills it so that nodes from an earlier
                // load on this instance are not searched again.
                _stepValues.Clear();
                SplitValus(xmlDoc, _stepValues);

                // This check searches the StepParamItem tree, while the R5 loader it may hand off
                // to walks the XmlNode tree; both start from the same XML_ROOT name.
                Common.StepParamItem nodeRoot = FirstChlNode(_stepValues, XML_ROOT);
                if (nodeRoot == null)
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_ROOT));
                    return null;
                }

                if (FirstChlNode(nodeRoot, XML_TEMPBOX_CONFIG_R5) != null)
                {
                    return LoadInfoR5(xmlContent);
                }
                else if (FirstChlNode(nodeRoot, XML_CONFIG) != null)
                {
                    return LoadInfoR3(xmlContent);
                }
                else
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_CONFIG));
                    return null;
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads the R5 layout through the XmlNode overloads of FirstChlNode, starting from xmlDoc.
        /// ClientVer, FileVer and Date are not read in this layout, so they keep the values
        /// TempBoxConfig starts with.
        /// </summary>
        private TempBoxConfig LoadInfoR5(string xmlContent)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlContent);
                _stepValues.Clear();
                SplitValus(xmlDoc, _stepValues);

                // Looking up the root in the XmlDocument means every later lookup in this loader
                // works on XmlNode objects.
                XmlNode nodeRoot = FirstChlNode(xmlDoc, XML_ROOT);
                if (nodeRoot == null)
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_ROOT));
                    return null;
                }

                var nodeTempBox = FirstChlNode(nodeRoot, XML_TEMPBOX_CONFIG_R5);
                if (nodeTempBox == null)
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_TEMPBOX_CONFIG_R5));
                    return null;
                }

                // Sections are filled in a fixed order: communication, variables, messages, then
                // groups. Variables must come before messages, because each segment finds its
                // variable in tempBoxConfig.VarList by ID; if messages loaded first, every
                // segment's Var would be null.
                TempBoxConfig tempBoxConfig = new TempBoxConfig();
                //配置名称
                XmlNode nodeConfigName = FirstChlNode(nodeTempBox, XML_TEMPBOX_CONFIGNAME_R5);
                if(nodeConfigName == null)
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_TEMPBOX_CONFIGNAME_R5));
                    return null;
                }
                tempBoxConfig.ConfigName = InnerTextStr(nodeConfigName, XML_TEMPBOX_CONFIGNAME_NAME_R5);

                //串口配置
                tempBoxConfig.ComCofig = LoadComConfigR5(nodeTempBox);
                //变量
                LoadListVarR5(nodeTempBox, tempBoxConfig.VarList);
                //消息
                LoadListMsgR5(nodeTempBox, tempBoxConfig.MsgList, tempBoxConfig);
                //消息组
                LoadListGroupR5(nodeTempBox, tempBoxConfig.MsgGroupList);

                // A missing communication, variable, message or group section is not an error: its
                // loader returns early, and that part keeps its default or stays empty.
                return tempBoxConfig;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads the R3 layout from the StepParamItem tree built by SplitValus. Unlike the R5 path,
        /// it checks the file type and reads the client version, file version and date from the
        /// configuration node.
        /// </summary>
        private TempBoxConfig LoadInfoR3(string xmlContent)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlContent);
                _stepValues.Clear();
                SplitValus(xmlDoc, _stepValues); 

                Common.StepParamItem nodeRoot = FirstChlNode(_stepValues, XML_ROOT);
                if (nodeRoot == null)
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_ROOT));
                    return null;
                }

                Common.StepParamItem nodeConfig = FirstChlNode(nodeRoot, XML_CONFIG);
                if (nodeConfig == null)
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_CONFIG));
                    return null;
                }

                TempBoxConfig tempBoxConfig = new TempBoxConfig();
                //配置基础信息
                tempBoxConfig.ConfigName = InnerTextStr(nodeConfig, XML_CONFIG_NAME);
                tempBoxConfig.ClientVer = InnerTextStr(nodeConfig, XML_CLIENT_VERSION);
                tempBoxConfig.FileVer = InnerTextInt(nodeConfig, XML_VERSION);
                // Date is set only when TryParse succeeds, so a missing or unparsable date leaves
                // the value TempBoxConfig starts with. The saved form keeps only whole seconds, so
                // milliseconds are lost on a round trip.
                DateTime time = DateTime.MinValue;
                if (DateTime.TryParse(InnerTextStr(nodeConfig, XML_DATE), out time))
                {
                    tempBoxConfig.Date = time;
                }

                //配置类型
                string strType = InnerTextStr(nodeConfig, XML_TYPE);
                // A missing or blank type rejects the file before any comparison is made.
                if (string.IsNullOrWhiteSpace(strType))
                {
                    Common.LogFile.LogErr(string.Format("{0} is null", XML_TYPE));
                    return null;
                }
                // string.Equals compares ordinally and case-sensitively, so the type must match
                // XML_TEMPBOX_FILE exactly, as SaveBaseInfo writes it.
                if (!strType.Equals(XML_TEMPBOX_FILE))
                {
                    Common.LogFile.LogErr(string.Format("文件类型错误：{0}", strType));
                    return null;
                }
                //串口配置
                tempBoxConfig.ComCofig = new TempBoxComConfig();
                // LoadComConfig fills an existing object and returns early when given null, which
                // is why ComCofig is created just before the call. If the ComConfig node is
                // missing, the new object keeps its defaults.
                LoadComConfig(nodeConfig, tempBoxConfig.ComCofig);
                //变量
                LoadListVar(nodeConfig, tempBoxConfig.VarList);
                //消息
                LoadListMsg(nodeConfig, tempBoxConfig.MsgList, tempBoxConfig);
                //消息组
                LoadListGroup(nodeConfig, tempBoxConfig.MsgGroupList);

                return tempBoxConfig;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        //R5
        private TempBoxComConfig LoadComConfigR5(XmlNode config)
        {
            // Created before the try block so that both the missing-section path and the catch can
            // return it; this method never returns null. If a read fails partway, fields set
            // before the failure keep their values and the rest stay at their defaults.
            TempBoxComConfig comConfig = new TempBoxComConfig();
            try
            {
                var nodeTmepBoxCom = FirstChlNode(config, XML_TEMPBOX_COM_R5);
                if(nodeTmepBoxCom == null)
                {
                    return comConfig;
                }
                comConfig.ComType = (TempBoxEnum.TempBoxConnectMode)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_TYPE_R5);
                comConfig.BaudRate = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_RATE_R5);
                comConfig.Port = InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_PORT_R5);
                comConfig.IPPort = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_IPPORT_R5);
                comConfig.SerialCheck = (TempBoxEnum.TempBoxSerialCheckType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_CHECK_R5);
                comConfig.SerialStop = InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_STOP_R5);
                comConfig.SerialLen = (TempBoxEnum.TempBoxSerialLenType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_LEN_R5);
                comConfig.TempArea = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_AREA_R5);
                comConfig.DataEndian = (TempBoxEnum.TempBoxEndianType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_ENDIAN_R5);
                comConfig.CrcType = (TempBoxEnum.TempBoxCheckAlgorithmType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_CRC_TYPE_R5);
                comConfig.CrcEndian = (TempBoxEnum.TempBoxEndianType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_CRC_ENDIAN_R5);
                comConfig.TimeInterval = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_INTERVAL_R5);
                return comConfig;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return comConfig;
            }
        }

        /// <summary>
        /// Turns each child node of CCtrlSVarDef into one variable, in document order, without
        /// checking the child's name. A child whose read throws is dropped, because LoadVarR5 then
        /// returns null; an exception in the loop itself ends it but keeps the variables already
        /// added.
        /// </summary>
        private void LoadListVarR5(XmlNode config, List<TempBoxVar> listVar)
        {
            try
            {
                XmlNode nodeVarInfo = FirstChlNode(config, XML_TEMPBOX_VAR_INFO_R5);
                if (nodeVarInfo == null)
                {
                    return;
                }
                for(int i = 0; i < nodeVarInfo.ChildNodes.Count; i++)
                {
                    XmlNode nodeVar = nodeVarInfo.ChildNodes[i];
                    if(nodeVar != null)
                    {
                        TempBoxVar tempBoxVar = LoadVarR5(nodeVar);
                        if(tempBoxVar != null)
                        {
                            listVar.Add(tempBoxVar);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads one R5 variable. In the default unchecked context the narrowing casts keep only
        /// the low bits: a VarID of 65537 becomes 1, and a ValLen of 300 becomes 44.
        /// </summary>
        private TempBoxVar LoadVarR5(XmlNode nodeVar)
        {
            try
            {
                TempBoxVar tempBoxVar = new TempBoxVar();
                tempBoxVar.VarName = InnerTextStr(nodeVar, XML_TEMPBOX_VAR_NAME_R5);
                tempBoxVar.VarID = (ushort)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_ID_R5);
                tempBoxVar.VarType = (TempBoxEnum.TempBoxVarType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_TYPE_R5);
                tempBoxVar.VarLen = (byte)InnerTextUInt(nodeVar, XML_TEMPBOX_VAR_LENGTH_R5);
                tempBoxVar.ValueType = (TempBoxEnum.TempBoxValueType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_VALUE_TYPE_R5);
                tempBoxVar.LenType = (TempBoxEnum.TempBoxVarLenType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_LENGTH_TYPE_R5);
                tempBoxVar.KFactor = InnerTextFloat(nodeVar, XML_TEMPBOX_VAR_K_R5);
                tempBoxVar.BOffset = InnerTextFloat(nodeVar, XML_TEMPBOX_VAR_B_R5);
                tempBoxVar.BindVarType = (TempBoxEnum.TempBoxVarBindType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_BIND_R5);
                tempBoxVar.DefaultValue = InnerTextStr(nodeVar, XML_TEMPBOX_VAR_DEFAULT_VALUE_R5);
                tempBoxVar.AreaID = (byte)InnerTextUInt(nodeVar, XML_TEMPBOX_VAR_AREA_R5);
                return tempBoxVar;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Loads one message from each child of CmdFormat, in document order. LoadMsgR5 returns an
        /// object even when the child has no ProtoclCmd node or a read fails, so such children
        /// still add an empty or partial message.
        /// </summary>
        private void LoadListMsgR5(XmlNode config, List<TempBoxMsg> listMsg, TempBoxConfig tempBoxConfig)
        {
            try
            {
                XmlNode nodeMsgInfo = FirstChlNode(config, XML_TEMPBOX_MSG_ROOT_R5);
                if(nodeMsgInfo == null)
                {
                    return;
                }

                for (int i = 0; i < nodeMsgInfo.ChildNodes.Count; i++)
                {
                    XmlNode nodeMsg = nodeMsgInfo.ChildNodes[i];
                    if (nodeMsg != null)
                    {
                        TempBoxMsg tempBoxMsg = LoadMsgR5(nodeMsg, tempBoxConfig);
                        if (tempBoxMsg != null)
                        {
                            listMsg.Add(tempBoxMsg);
                        }
                    }
                } 
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private TempBoxMsg LoadMsgR5(XmlNode nodeMsgVar, TempBoxConfig tempBoxConfig)
        {
            // Created outside the try block so the catch can return it. Every path returns this
            // object, so callers get a partial message rather than null.
            TempBoxMsg tempBoxMsg = new TempBoxMsg();
            try
            {
                // The message fields are on the ProtoclCmd node inside the CmdFormat child, not on
                // the child itself.
                XmlNode nodeMsg = FirstChlNode(nodeMsgVar, XML_TEMPBOX_MSG_R5);
                if(nodeMsg == null)
                {
                    return tempBoxMsg;
                }
                tempBoxMsg.CmdName = InnerTextStr(nodeMsg, XML_TEMPBOX_MSG_NAME_R5);
                tempBoxMsg.MsgMode = (TempBoxEnum.TempBoxMsgMode)InnerTextInt(nodeMsg, XML_TEMPBOX_MSG_MODE_R5);
                tempBoxMsg.SendReceiveMode = (TempBoxEnum.TempBoxSendReceiveType)InnerTextInt(nodeMsg, XML_TEMPBOX_MSG_RS_R5);
                tempBoxMsg.TimeInterval = InnerTextUInt(nodeMsg, XML_TEMPBOX_MSG_INTERVAL_R5);

                //传输
                XmlNode nodeRS = FirstChlNode(nodeMsg, XML_TEMPBOX_SEND_R5);
                // The send and receive sections are each optional; a missing one leaves that
                // segment list empty.
                if (nodeRS != null)
                {
                    LoadListSendReceiveR5(nodeRS, tempBoxMsg.SendSegmentList, tempBoxConfig);
                }
                nodeRS = FirstChlNode(nodeMsg, XML_TEMPBOX_RECV_R5);
                if (nodeRS != null)
                {
                    LoadListSendReceiveR5(nodeRS, tempBoxMsg.ReceiveSegmentList, tempBoxConfig);
                }
                return tempBoxMsg;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return tempBoxMsg;
            }
        }

        /// <summary>
        /// Each child of a SendSeg or ReceiveSeg node becomes one segment, in document order; a
        /// child whose read throws is skipped.
        /// </summary>
        private void LoadListSendReceiveR5(XmlNode nodeSendRecv, List<TempBoxSendReceiveSegment> listSeg, TempBoxConfig tempBoxConfig)
        {
            try
            {
                if (nodeSendRecv == null)
                {
                    return;
                }

                for(int i = 0; i < nodeSendRecv.ChildNodes.Count; i++)
                {
                    XmlNode nodeValue = nodeSendRecv.ChildNodes[i];
                    if(nodeValue != null)
                    {
                        TempBoxSendReceiveSegment seg = LoadSendReceiveR5(nodeValue, tempBoxConfig);
                        if (seg != null)
                        {
                            listSeg.Add(seg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Builds one segment and links it to a variable, so tempBoxConfig.VarList must already be
        /// filled. The first variable whose VarID equals SegVarID is used; with duplicate IDs only
        /// the first is ever linked, and with no match Var is null.
        /// </summary>
        private TempBoxSendReceiveSegment LoadSendReceiveR5(XmlNode nodeSegVar, TempBoxConfig tempBoxConfig)
        {
            try
            {
                TempBoxSendReceiveSegment seg = new TempBoxSendReceiveSegment();
                uint varID = InnerTextUInt(nodeSegVar, XML_TEMPBOX_RS_VAR_ID_R5);
                // The ushort VarID is widened to uint for this comparison, so a SegVarID above
                // 65535 matches no variable.
                seg.Var = tempBoxConfig.VarList.Where(item => item.VarID == varID).FirstOrDefault();
                seg.VarLen = (ushort)InnerTextInt(nodeSegVar, XML_TEMPBOX_RS_VAR_LEN_R5);
                // Bgn and End are cast to byte, so in the default unchecked context values above
                // 255 wrap; for example, 256 becomes 0.
                seg.Bgn = (byte)InnerTextInt(nodeSegVar, XML_TEMPBOX_RS_BGN_R5);
                seg.End = (byte)InnerTextInt(nodeSegVar, XML_TEMPBOX_RS_END_R5);
                return seg;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Each child of ActGroupS becomes one group, in document order; a group whose read throws
        /// is left out.
        /// </summary>
        private void LoadListGroupR5(XmlNode config, List<TempBoxMsgGroup> listGroup)
        {
            try
            {
                XmlNode nodeGroupInfo = FirstChlNode(config, XML_TEMPBOX_GROUP_ROOT_R5);
                if(nodeGroupInfo == null)
                {
                    return;
                }
                for(int i = 0; i < nodeGroupInfo.ChildNodes.Count; i++)
                {
                    XmlNode nodeGroup = nodeGroupInfo.ChildNodes[i];
                    if(nodeGroup != null)
                    {
                       var group = LoadGroupR5(nodeGroup);
                       if(group != null)
                        {
                            listGroup.Add(group);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// The group's mode comes from ActGroupID on the group node. Each child node then adds one
        /// member mode, read from its VarID value, with no check of the child's name.
        /// </summary>
        private TempBoxMsgGroup LoadGroupR5(XmlNode nodeGroup)
        {
            try
            {
                TempBoxMsgGroup group = new TempBoxMsgGroup();
                group.MsgGroupMode = (TempBoxEnum.TempBoxMsgMode)InnerTextInt(nodeGroup, XML_TEMPBOX_GROUP_ID_R5);
                for(int i = 0; i < nodeGroup.ChildNodes.Count; i++)
                {
                    XmlNode nodeGroupVarID = nodeGroup.ChildNodes[i];
                    TempBoxEnum.TempBoxMsgMode groupMode = (TempBoxEnum.TempBoxMsgMode)InnerTextInt(nodeGroupVarID, XML_TEMPBOX_GROUP_VAR_ID_R5);
                    group.MsgGroupList.Add(groupMode);
                }
                return group;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Public so that it can fill an object the caller supplies. It does nothing when comConfig
        /// is null, and leaves the object unchanged when the ComConfig node is absent. If a read
        /// fails, fields already read stay set and the later ones keep their previous values.
        /// </summary>
        public void LoadComConfig(StepParamItem nodeRoot, TempBoxComConfig comConfig)
        {
            try
            {
                if(comConfig == null)
                {
                    return;
                }

                StepParamItem nodeTmepBoxCom = FirstChlNode(nodeRoot, XML_TEMPBOX_COM);
                if(nodeTmepBoxCom == null)
                {
                    return;
                }

                comConfig.ComType = (TempBoxEnum.TempBoxConnectMode)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_TYPE);
                comConfig.BaudRate = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_RATE);
                comConfig.Port = InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_PORT);
                comConfig.IPPort = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_IPPORT);
                comConfig.SerialCheck = (TempBoxEnum.TempBoxSerialCheckType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_CHECK);
                comConfig.SerialStop = InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_STOP);
                comConfig.SerialLen = (TempBoxEnum.TempBoxSerialLenType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_LEN);
                comConfig.TempArea = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_AREA);
                comConfig.DataEndian = (TempBoxEnum.TempBoxEndianType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_ENDIAN);
                comConfig.CrcType = (TempBoxEnum.TempBoxCheckAlgorithmType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_CRC_TYPE);
                comConfig.CrcEndian = (TempBoxEnum.TempBoxEndianType)InnerTextInt(nodeTmepBoxCom, XML_TEMPBOX_COM_CRC_ENDIAN);
                comConfig.TimeInterval = InnerTextUInt(nodeTmepBoxCom, XML_TEMPBOX_COM_INTERVAL);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads Var1 through Var{Count} under VarInfo. A missing number is skipped rather than
        /// ending the loop: with Count 3 and only Var1 and Var3 present, two variables load, and a
        /// Var4 would be ignored. Unlike LoadListVarR5, a failed read here ends the whole loop but
        /// keeps the variables added so far.
        /// </summary>
        private void LoadListVar(StepParamItem config, List<TempBoxVar> listVar)
        {
            try
            {
                StepParamItem nodeVarInfo = FirstChlNode(config, XML_TEMPBOX_VAR_INFO);
                if (nodeVarInfo == null)
                {
                    return;
                }
                // Count alone sets how far the loop goes; a Count of 0 loads no variables even if
                // Var nodes exist.
                int nCount = InnerTextInt(nodeVarInfo, XML_COUNT);
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    TempBoxVar tempBoxVar = new TempBoxVar();
                    // Names are 1-based, so nIndex 0 looks up Var1.
                    string strNodeVarName = string.Format("{0}{1}", XML_TEMPBOX_VAR, nIndex + 1);
                    StepParamItem nodeVar = FirstChlNode(nodeVarInfo, strNodeVarName);
                    if (nodeVar != null)
                    {
                        tempBoxVar.VarName = InnerTextStr(nodeVar, XML_TEMPBOX_VAR_NAME);
                        // The ID is read as unsigned here but as signed in LoadVarR5; in both
                        // cases it is narrowed to ushort.
                        tempBoxVar.VarID = (ushort)InnerTextUInt(nodeVar, XML_TEMPBOX_VAR_ID);
                        tempBoxVar.VarType = (TempBoxEnum.TempBoxVarType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_TYPE);
                        tempBoxVar.VarLen = (byte)InnerTextUInt(nodeVar, XML_TEMPBOX_VAR_LENGTH);
                        tempBoxVar.ValueType = (TempBoxEnum.TempBoxValueType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_VALUE_TYPE);
                        tempBoxVar.LenType = (TempBoxEnum.TempBoxVarLenType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_LENGTH_TYPE);
                        tempBoxVar.KFactor = InnerTextFloat(nodeVar, XML_TEMPBOX_VAR_K);
                        tempBoxVar.BOffset = InnerTextFloat(nodeVar, XML_TEMPBOX_VAR_B);
                        tempBoxVar.BindVarType = (TempBoxEnum.TempBoxVarBindType)InnerTextInt(nodeVar, XML_TEMPBOX_VAR_BIND);
                        tempBoxVar.DefaultValue = InnerTextStr(nodeVar, XML_TEMPBOX_VAR_DEFAULT_VALUE);
                        tempBoxVar.AreaID = (byte)InnerTextUInt(nodeVar, XML_TEMPBOX_VAR_AREA);
                        listVar.Add(tempBoxVar);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads Msg1 through Msg{Count} under MsgInfo, skipping missing numbers. LoadMsg always
        /// returns an object, so each node that is present adds a message, which is partial if a
        /// read failed.
        /// </summary>
        private void LoadListMsg(StepParamItem config, List<TempBoxMsg> listMsg, TempBoxConfig tempBoxConfig)
        {
            try
            {
                StepParamItem nodeMsgInfo = FirstChlNode(config, XML_TEMPBOX_MSG_INFO);
                if (nodeMsgInfo == null)
                {
                    return;
                }

                int nCount = InnerTextInt(nodeMsgInfo, XML_COUNT);
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    string strNodeMsg = string.Format("{0}{1}", XML_TEMPBOX_MSG, nIndex + 1);
                    StepParamItem nodeMsg = FirstChlNode(nodeMsgInfo, strNodeMsg);
                    if (nodeMsg != null)
                    {
                        TempBoxMsg tempBoxMsg = LoadMsg(nodeMsg, tempBoxConfig);
                        if (tempBoxMsg != null)
                        {
                            listMsg.Add(tempBoxMsg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private TempBoxMsg LoadMsg(StepParamItem nodeMsg, TempBoxConfig tempBoxConfig)
        {
            // Every path returns this object, including when nodeMsg is null or a read throws.
            TempBoxMsg tempBoxMsg = new TempBoxMsg();
            try
            {
                if(nodeMsg == null)
                {
                    return tempBoxMsg;
                }
                tempBoxMsg.CmdName = InnerTextStr(nodeMsg, XML_TEMPBOX_MSG_NAME);
                tempBoxMsg.MsgMode = (TempBoxEnum.TempBoxMsgMode)InnerTextInt(nodeMsg, XML_TEMPBOX_MSG_MODE);
                tempBoxMsg.SendReceiveMode = (TempBoxEnum.TempBoxSendReceiveType)InnerTextInt(nodeMsg, XML_TEMPBOX_MSG_RS);
                tempBoxMsg.TimeInterval = InnerTextUInt(nodeMsg, XML_TEMPBOX_MSG_INTERVAL);

                // Send and Receive are each optional; a missing node leaves that list empty, which
                // matches SaveMsg leaving out an empty list.
                StepParamItem nodeRS = FirstChlNode(nodeMsg, XML_TEMPBOX_SEND);
                if (nodeRS != null)
                {
                    LoadListSendReceive(nodeRS, tempBoxMsg.SendSegmentList, tempBoxConfig);
                }
                nodeRS = FirstChlNode(nodeMsg, XML_TEMPBOX_RECV);
                if (nodeRS != null)
                {
                    LoadListSendReceive(nodeRS, tempBoxMsg.ReceiveSegmentList, tempBoxConfig);
                }
                return tempBoxMsg;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return tempBoxMsg;
            }
        }

        /// <summary>
        /// Reads the segments named XML_VALUE plus 1..Count under a Send or Receive node. The list
        /// follows the numbering, not the document order.
        /// </summary>
        private void LoadListSendReceive(StepParamItem nodeSendRecv, List<TempBoxSendReceiveSegment> listSeg, TempBoxConfig tempBoxConfig)
        {
            try
            {
                if (nodeSendRecv == null)
                {
                    return;
                }

                int nCount = InnerTextInt(nodeSendRecv, XML_COUNT);
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    // Segment nodes are named with XML_VALUE plus a 1-based index, the same way
                    // SaveMsg names them.
                    string strNodeSeg = string.Format("{0}{1}", XML_VALUE, nIndex + 1);
                    StepParamItem nodeSeg = FirstChlNode(nodeSendRecv, strNodeSeg);
                    if (nodeSeg != null)
                    {
                        TempBoxSendReceiveSegment seg = LoadSendReceive(nodeSeg, tempBoxConfig);
                        if (seg != null)
                        {
                            listSeg.Add(seg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Works like LoadSendReceiveR5 and also reads LenVarID, which only this layout stores.
        /// VarList must already be loaded for Var to resolve; an unknown ID leaves Var null, and
        /// saving that segment later passes null for SegVarID.
        /// </summary>
        private TempBoxSendReceiveSegment LoadSendReceive(StepParamItem nodeSegVar, TempBoxConfig tempBoxConfig)
        {
            try
            {
                TempBoxSendReceiveSegment seg = new TempBoxSendReceiveSegment();
                uint varID = InnerTextUInt(nodeSegVar, XML_TEMPBOX_RS_VAR_ID);
                seg.Var = tempBoxConfig.VarList.Where(item => item.VarID == varID).FirstOrDefault();
                seg.VarLen = (ushort)InnerTextInt(nodeSegVar, XML_TEMPBOX_RS_VAR_LEN);
                seg.LenVarID = (ushort)InnerTextUInt(nodeSegVar, XML_TEMPBOX_RS_LEN_VAR_ID);
                seg.Bgn = (byte)InnerTextInt(nodeSegVar, XML_TEMPBOX_RS_BGN);
                seg.End = (byte)InnerTextInt(nodeSegVar, XML_TEMPBOX_RS_END);
                return seg;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads Group1 through Group{Count} under GroupInfo, skipping missing numbers.
        /// </summary>
        private void LoadListGroup(StepParamItem config, List<TempBoxMsgGroup> listGroup)
        {
            try
            {
                StepParamItem nodeGroupInfo = FirstChlNode(config, XML_TEMPBOX_GROUP_INFO);
                if (nodeGroupInfo == null)
                {
                    return;
                }

                int nCount = InnerTextInt(nodeGroupInfo, XML_COUNT);
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    string strNodeSeg = string.Format("{0}{1}", XML_TEMPBOX_GROUP, nIndex + 1);
                    StepParamItem nodeGroup = FirstChlNode(nodeGroupInfo, strNodeSeg);
                    if (nodeGroup != null)
                    {
                        TempBoxMsgGroup group = LoadGroup(nodeGroup);
                        if (group != null)
                        {
                            listGroup.Add(group);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Members are the VarID values of entries numbered 1..Count under the group node, read as
        /// TempBoxMsgMode values that line up with message modes.
        /// </summary>
        private TempBoxMsgGroup LoadGroup(StepParamItem nodeGroup)
        {
            try
            {
                TempBoxMsgGroup group = new TempBoxMsgGroup();
                group.MsgGroupMode = (TempBoxEnum.TempBoxMsgMode)InnerTextInt(nodeGroup, XML_TEMPBOX_GROUP_MODE);
                int nCount = InnerTextInt(nodeGroup, XML_COUNT);
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    string strNodeSeg = string.Format("{0}{1}", XML_VALUE, nIndex + 1);
                    StepParamItem nodeValue = FirstChlNode(nodeGroup, strNodeSeg);
                    if (nodeValue != null)
                    {
                        TempBoxEnum.TempBoxMsgMode groupMode = (TempBoxEnum.TempBoxMsgMode)InnerTextInt(nodeValue, XML_TEMPBOX_GROUP_VAR_ID);
                        group.MsgGroupList.Add(groupMode);
                    }
                }
                return group;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        #region SaveFile 
        public bool SavePath
        {
            get { return _savePath; }
            set { _savePath = value; }
        }
        /// <summary>
        /// Loads the file in either layout, changes only ConfigName and writes the result back
        /// through SaveInfo, so the file ends up in the R3 layout. Unlike SaveFile, it does not
        /// restamp ClientVer, FileVer or Date, which keep whatever loading produced. Returns false
        /// when loading gives null or writing throws.
        /// </summary>
        public static bool SetConfigName(string strPath, string configName)
        {
            try
            {
                // LoadFile already logs and returns null for a missing file or a parse failure.
                TempBoxConfig config = LoadFile(strPath);
                if (config == null)
                {
                    return false;
                }
                config.ConfigName = configName;
                // Writing uses a new instance, separate from the one LoadFile created.
                XmlTempBox xmlTempBox = new XmlTempBox();
                xmlTempBox.SaveInfo(config, strPath);
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Stamps the client version, the file version and the current time onto the caller's
        /// config before writing, so that object is changed even when the write fails. A null
        /// config throws on the first assignment, and the catch turns that into false.
        /// </summary>
        public static bool SaveFile(TempBoxConfig config, string strPath, string strVer, int nFileVer = FLIE_VERSION)
        {
            try
            {
                XmlTempBox xmlTempBox = new XmlTempBox();

                Common.LogFile.LogHit(string.Format("保存文件{0}", strPath));
                config.ClientVer = strVer;
                config.FileVer = nFileVer;
                config.Date = DateTime.Now;
                // SaveInfo logs its own errors and passes them on, so a failed write returns
                // false here.
                xmlTempBox.SaveInfo(config, strPath);
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds the complete XML text first, then deletes any existing file and writes the new
        /// text. Errors are logged and rethrown so that callers can report the failure.
        /// </summary>
        private void SaveInfo(TempBoxConfig config, string strPath)
        {
            try
            {
                string strXml = GetInfoStr(config);

                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }

                File.WriteAllText(strPath, strXml);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Serialises a configuration without touching the disk; if GetInfoStr fails, the result is
        /// an empty string.
        /// </summary>
        public static string GetTempBoxConfigXmlStr(TempBoxConfig tempBoxConfig)
        {
            XmlTempBox xmlTempBox = new XmlTempBox();
            string str = xmlTempBox.GetInfoStr(tempBoxConfig);
            return str;
        }
        /// <summary>
        /// Always writes the R3 layout under XML_ROOT and XML_CONFIG, whichever layout the
        /// configuration was loaded from. Each section writer catches and logs its own errors, so a
        /// failure leaves that one section partial while the others are still written. Returns an
        /// empty string when building or serialising the document throws.
        /// </summary>
        public string GetInfoStr(TempBoxConfig tempBoxConfig)
        {
            try
            {
                XmlDocument xmlDoc = NewXmlDoc();
                XmlNode nodeRoot = GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);
                XmlNode nodeConfig = GetChlNode(xmlDoc, nodeRoot, XML_CONFIG, true, true);
                // The version and date come from the config itself: SaveFile sets them just before
                // this runs, while SetConfigName passes on whatever loading produced.
                SaveBaseInfo(xmlDoc, nodeConfig, tempBoxConfig, tempBoxConfig.ClientVer, tempBoxConfig.FileVer, tempBoxConfig.Date);

                SaveComConfig(xmlDoc, nodeConfig, tempBoxConfig.ComCofig);

                SaveListVar(xmlDoc, nodeConfig, tempBoxConfig.VarList);
                SaveListMsg(xmlDoc, nodeConfig, tempBoxConfig.MsgList);
                SaveListGroup(xmlDoc, nodeConfig, tempBoxConfig.MsgGroupList);
                MemoryStream ms = new MemoryStream();
                xmlDoc.Save(ms);

                // This StreamReader constructor follows a byte order mark if the saved bytes start
                // with one, and otherwise decodes with Encoding.Default.
                StreamReader sr = new StreamReader(ms, Encoding.Default);
                // XmlDocument.Save leaves the stream positioned at its end, so without this seek
                // ReadToEnd would return nothing.
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                return sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes the configuration name, the fixed type string, the file version, the client
        /// version and the date onto the configuration node. LoadInfoR3 reads these same keys and
        /// rejects the file unless the type matches exactly.
        /// </summary>
        private void SaveBaseInfo(
            XmlDocument xmlDoc, XmlNode nodeConfig, 
            TempBoxConfig tempBoxConfig, string strVer, int nFileVer, DateTime dt)
        {
            try
            {
                SetAttribute(xmlDoc, nodeConfig, XML_CONFIG_NAME, tempBoxConfig.ConfigName, false);
                SetAttribute(xmlDoc, nodeConfig, XML_TYPE, XML_TEMPBOX_FILE, false);
                SetAttribute(xmlDoc, nodeConfig, XML_VERSION, nFileVer.ToString(), false);
                SetAttribute(xmlDoc, nodeConfig, XML_CLIENT_VERSION, strVer, false);
                // The date is written to whole seconds with no time zone, and LoadInfoR3 reads it
                // back with DateTime.TryParse.
                SetAttribute(xmlDoc, nodeConfig, XML_DATE, dt.ToString("yyyy-MM-dd HH:mm:ss"), false);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes each communication field as text under the R3 key names, with enum fields as
        /// their integer values, and LoadComConfig reads them back. A null tempBoxComConfig throws
        /// before the first value is set, so the ComConfig node is left with no values and the
        /// error is logged.
        /// </summary>
        private void SaveComConfig(XmlDocument xmlDoc, XmlNode nodeConfig, TempBoxComConfig tempBoxComConfig)
        {
            try
            {
                XmlNode nodeTmepBoxCom = GetChlNode(xmlDoc, nodeConfig, XML_TEMPBOX_COM, true, true);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_TYPE, ((int)tempBoxComConfig.ComType).ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_RATE, tempBoxComConfig.BaudRate.ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_PORT, tempBoxComConfig.Port.ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_IPPORT, tempBoxComConfig.IPPort.ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_CHECK, ((int)tempBoxComConfig.SerialCheck).ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_STOP, tempBoxComConfig.SerialStop.ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_SERIAL_LEN, ((int)tempBoxComConfig.SerialLen).ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_AREA, ((int)tempBoxComConfig.TempArea).ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_ENDIAN, ((int)tempBoxComConfig.DataEndian).ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_CRC_TYPE, ((int)tempBoxComConfig.CrcType).ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_CRC_ENDIAN, ((int)tempBoxComConfig.CrcEndian).ToString(), false);
                SetAttribute(xmlDoc, nodeTmepBoxCom, XML_TEMPBOX_COM_INTERVAL, ((int)tempBoxComConfig.TimeInterval).ToString(), false);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes VarInfo only when there are variables. Count is set to the list size and the
        /// nodes are numbered Var1..VarN in list order, which is exactly the range LoadListVar
        /// visits.
        /// </summary>
        private void SaveListVar(XmlDocument xmlDoc, XmlNode nodeConfig, List<TempBoxVar> listVar)
        {
            try
            {
                int nCount = listVar.Count;
                if (nCount > 0)
                {
                    XmlNode nodeVarInfo = GetChlNode(xmlDoc, nodeConfig, XML_TEMPBOX_VAR_INFO, true, true);
                    SetAttribute(xmlDoc, nodeVarInfo, XML_COUNT, nCount.ToString(), false);
                    int nIndex = 1;
                    foreach (var item in listVar)
                    {
                        string strNodeVar = string.Format("{0}{1}", XML_TEMPBOX_VAR, nIndex);
                        XmlNode nodeVar = GetChlNode(xmlDoc, nodeVarInfo, strNodeVar, true, true);
                        if (nodeVar != null)
                        {
                            SaveVar(xmlDoc, nodeVar, item);
                        }
                        nIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Enum and byte fields are written as integers. KFactor and BOffset go through
        /// float.ToString, which formats using the current culture.
        /// </summary>
        private void SaveVar(XmlDocument xmlDoc, XmlNode nodeVar, TempBoxVar tempBoxVar)
        {
            try
            {
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_NAME, tempBoxVar.VarName, false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_ID, tempBoxVar.VarID.ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_TYPE, ((int)tempBoxVar.VarType).ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_LENGTH, ((int)tempBoxVar.VarLen).ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_VALUE_TYPE, ((int)tempBoxVar.ValueType).ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_LENGTH_TYPE, ((int)tempBoxVar.LenType).ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_K, tempBoxVar.KFactor.ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_B, tempBoxVar.BOffset.ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_BIND, ((int)tempBoxVar.BindVarType).ToString(), false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_DEFAULT_VALUE, tempBoxVar.DefaultValue, false);
                SetAttribute(xmlDoc, nodeVar, XML_TEMPBOX_VAR_AREA, tempBoxVar.AreaID.ToString(), false);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same scheme as SaveListVar: a MsgInfo node with Count and Msg1..MsgN, left out
        /// when the list is empty.
        /// </summary>
        private void SaveListMsg(XmlDocument xmlDoc, XmlNode nodeConfig, List<TempBoxMsg> listMsg)
        {
            try
            {
                int nCount = listMsg.Count;
                if(nCount > 0)
                {
                    XmlNode nodeMsgInfo = GetChlNode(xmlDoc, nodeConfig, XML_TEMPBOX_MSG_INFO, true, true);
                    SetAttribute(xmlDoc, nodeMsgInfo, XML_COUNT, nCount.ToString(), false);
                    int nIndex = 1;
                    foreach(var item in listMsg)
                    {
                        string strNodeMsg = string.Format("{0}{1}", XML_TEMPBOX_MSG, nIndex);
                        XmlNode nodeMsg = GetChlNode(xmlDoc, nodeMsgInfo, strNodeMsg, true, true);
                        if(nodeMsg != null)
                        {
                            SaveMsg(xmlDoc, nodeMsg, item);
                        }
                        nIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the message fields, then its send and receive segments under Send and Receive,
        /// each numbered from 1 with its own Count. A null or empty list writes no node, and the
        /// loader reads that back as an empty list.
        /// </summary>
        private void SaveMsg(XmlDocument xmlDoc, XmlNode nodeMsg, TempBoxMsg msg)
        {
            try
            {
                SetAttribute(xmlDoc, nodeMsg, XML_TEMPBOX_MSG_NAME, msg.CmdName, false);
                SetAttribute(xmlDoc, nodeMsg, XML_TEMPBOX_MSG_MODE, ((int)msg.MsgMode).ToString(), false);
                SetAttribute(xmlDoc, nodeMsg, XML_TEMPBOX_MSG_RS, ((int)msg.SendReceiveMode).ToString(), false);
                SetAttribute(xmlDoc, nodeMsg, XML_TEMPBOX_MSG_INTERVAL, msg.TimeInterval.ToString(), false);

                if (msg.SendSegmentList != null && msg.SendSegmentList.Count > 0)
                {
                    int nCount = msg.SendSegmentList.Count;
                    if (nCount > 0)
                    {
                        XmlNode nodeSend = GetChlNode(xmlDoc, nodeMsg, XML_TEMPBOX_SEND, true, true);
                        SetAttribute(xmlDoc, nodeSend, XML_COUNT, nCount.ToString(), false);
                        int nIndex = 1;
                        foreach (var item in msg.SendSegmentList)
                        {
                            string strNodeSeg = string.Format("{0}{1}", XML_VALUE, nIndex);
                            XmlNode nodeSeg = GetChlNode(xmlDoc, nodeSend, strNodeSeg, true, true);
                            if (nodeSeg != null)
                            {
                                SaveSendReceive(xmlDoc, nodeSeg, item);
                            }
                            nIndex++;
                        }
                    }
                }

                if (msg.ReceiveSegmentList != null && msg.ReceiveSegmentList.Count > 0)
                {
                    int nCount = msg.ReceiveSegmentList.Count;
                    if (nCount > 0)
                    {
                        XmlNode nodeReceive = GetChlNode(xmlDoc, nodeMsg, XML_TEMPBOX_RECV, true, true);
                        SetAttribute(xmlDoc, nodeReceive, XML_COUNT, nCount.ToString(), false);
                        int nIndex = 1;
                        foreach (var item in msg.ReceiveSegmentList)
                        {
                            string strNodeSeg = string.Format("{0}{1}", XML_VALUE, nIndex);
                            XmlNode nodeSeg = GetChlNode(xmlDoc, nodeReceive, strNodeSeg, true, true);
                            if (nodeSeg != null)
                            {
                                SaveSendReceive(xmlDoc, nodeSeg, item);
                            }
                            nIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the linked variable's ID rather than the variable, so on reload the segment is
        /// linked again by ID against VarList. When Var is null, the value passed for SegVarID is
        /// null.
        /// </summary>
        private void SaveSendReceive(XmlDocument xmlDoc, XmlNode nodeRS, TempBoxSendReceiveSegment sendReceive)
        {
            try
            {
                SetAttribute(xmlDoc, nodeRS, XML_TEMPBOX_RS_VAR_ID, sendReceive.Var?.VarID.ToString(), false);
                SetAttribute(xmlDoc, nodeRS, XML_TEMPBOX_RS_VAR_LEN, sendReceive.VarLen.ToString(), false);
                SetAttribute(xmlDoc, nodeRS, XML_TEMPBOX_RS_LEN_VAR_ID, sendReceive.LenVarID.ToString(), false);
                SetAttribute(xmlDoc, nodeRS, XML_TEMPBOX_RS_BGN, sendReceive.Bgn.ToString(), false);
                SetAttribute(xmlDoc, nodeRS, XML_TEMPBOX_RS_END, sendReceive.End.ToString(), false);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Uses the same scheme as SaveListVar for groups: a GroupInfo node with Count and
        /// Group1..GroupN, left out when the list is empty.
        /// </summary>
        private void SaveListGroup(XmlDocument xmlDoc, XmlNode nodeConfig, List<TempBoxMsgGroup> listGroup)
        {
            try
            {
                int nCount = listGroup.Count;
                if (nCount > 0)
                {
                    XmlNode nodeGroupInfo = GetChlNode(xmlDoc, nodeConfig, XML_TEMPBOX_GROUP_INFO, true, true);
                    SetAttribute(xmlDoc, nodeGroupInfo, XML_COUNT, nCount.ToString(), false);
                    int nIndex = 1;
                    foreach (var item in listGroup)
                    {
                        string strNodeGroup = string.Format("{0}{1}", XML_TEMPBOX_GROUP, nIndex);
                        XmlNode nodeGroup = GetChlNode(xmlDoc, nodeGroupInfo, strNodeGroup, true, true);
                        if (nodeGroup != null)
                        {
                            SaveGroup(xmlDoc, nodeGroup, item);
                        }
                        nIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the group mode, then each member mode as an integer VarID value under entries
        /// numbered from 1. Count and the entries are written only when the group has members.
        /// </summary>
        private void SaveGroup(XmlDocument xmlDoc, XmlNode nodeGroup, TempBoxMsgGroup group)
        {
            try
            {
                SetAttribute(xmlDoc, nodeGroup, XML_TEMPBOX_GROUP_MODE, ((int)group.MsgGroupMode).ToString(), false);
                int nCount = group.MsgGroupList.Count;
                if(nCount > 0)
                {
                    SetAttribute(xmlDoc, nodeGroup, XML_COUNT, nCount.ToString(), false);
                    int nIndex = 1;
                    foreach (var item in group.MsgGroupList)
                    {
                        string strNodeXml = string.Format("{0}{1}", XML_VALUE, nIndex);
                        XmlNode nodeValue = GetChlNode(xmlDoc, nodeGroup, strNodeXml, true, true);
                        if (nodeValue != null)
                        {
                            SetAttribute(xmlDoc, nodeValue, XML_TEMPBOX_GROUP_VAR_ID, ((int)item).ToString(), false);
                        }
                        nIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
        #endregion
    }
}
