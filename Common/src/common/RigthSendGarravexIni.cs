/*
 * Stores the right-hand send area's CAN binary, RS-485 binary and SMBus binary groups as INI-style
 * text files in the config directory, and rebuilds the groups from those files. A save has three
 * steps for each file: GetDicNodeInfo reads the current file into a dictionary keyed by section,
 * then a Save method overwrites the sections and keys it owns, then SaveDicNodeInfo rewrites the
 * whole file from that dictionary. A load reads each file the same way and walks it from the top
 * down. A group section holds a child count, and each child section's name is the parent's name or
 * prefix plus a 1-based index, with a further fragment and index for grandchildren. Every method
 * catches and logs its own exceptions, so bad input gives a partly filled object or file rather
 * than an exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Holds no state apart from constants, so one instance can serve any number of save and load
    /// calls. A file loads back only when the save and load paths use the same section and key
    /// names.
    /// </summary>
    public class RigthSendGarravexIni
    {
        #region 右边发送区架构
        /// <summary>
        /// Each constant below is the literal section name, key name or section-name fragment
        /// written to disk. Changing a value stops existing files from loading that entry. Several
        /// keys are shared between kinds of section, and CANID appears in both the CanBin and the
        /// Rs485Bin group sections.
        /// </summary>
        private const string CAN_ID = "CANID";

        //右边CAN工作在二进制模式格式
        private const string CAN_BIN = "CanBin";

        /// <summary>
        /// Section name used only by SaveCanGarravex and LoadCanGarravex; the CAN binary path uses
        /// the CanBin section instead.
        /// </summary>
        private const string CAN_GARRAVEX = "CanGarravex";

        //循环发送类型
        private const string CYCLE_TYPE = "CycleMode";

        //发送方式
        private const string SEND_MODE = "SendMode";

        //发送次数
        private const string SEND_NUM = "SendNum";

        /// <summary>
        /// Interval is written in the CanBin group section, in every CAN and RS-485 message section
        /// and in every SMBus register section. LoadCanBin narrows the group value to a byte, while
        /// the other loaders keep a uint.
        /// </summary>
        private const string INTERVAL = "Interval";

        /// <summary>
        /// Holds GARRAVEXFilePath in the CanBin, CanGarravex and Rs485Bin group sections; the SMBus
        /// group uses the Path key instead.
        /// </summary>
        private const string GARRAVEX_FILE = "GARRAVEX_File";

        //帧数据
        private const string MSG_DATA = "MsgData";

        private const string MSG_ID = "Msg_Id";

        /// <summary>
        /// Stores the message's nFrame value, which both CAN message loaders read back as a byte.
        /// </summary>
        private const string MSG_EXTEND = "Msg_Extend";

        private const string MSG_NAME = "Msg_Name";

        /// <summary>
        /// Written and read only in signal-based message sections (SaveMsgData and LoadMsgData),
        /// not in the binary frame sections.
        /// </summary>
        private const string MSG_SIZE = "Msg_Size";

        private const string MSG_TRANSMITTER = "Msg_Transmitter";

        private const string MSG_COMMENT = "Msg_Comment";

        /// <summary>
        /// Holds the message bytes as the text GARRAVEXMessage.GetHexStr produces; loaders turn it
        /// back into a list with GARRAVEXMessage.GetListData.
        /// </summary>
        private const string MSG_BIN_DATA = "Msg_BinData";

        /// <summary>
        /// Saved from DataSigIndex and read back as a ulong.
        /// </summary>
        private const string MSG_SIG_INDEX = "Msg_SigIndex";

        //原始值递增
        private const string ADD_Count = "AddCount";

        /// <summary>
        /// A section-name fragment rather than a key: increment entries go in the message section
        /// name plus AddInfo plus a 1-based index, so the first entry of the second message is
        /// MsgData2AddInfo1.
        /// </summary>
        private const string ADD_INFO = "AddInfo";

        //信号数据
        private const string SIG_DATA = "SigData";

        /// <summary>
        /// Signal sections are named message section plus SigData plus index, for example
        /// MsgData1SigData3, and the keys from here down to Sig_ReadWrite fill one such section.
        /// </summary>
        private const string SIG_STARTBIT = "Sig_StartBit";

        private const string SIG_LENGTH = "Sig_Length";

        private const string SIG_FACTOR = "Sig_Factor";

        private const string SIG_OFFSET = "Sig_Offset";

        private const string SIG_MININUM = "Sig_Mininum";

        private const string SIG_MAXINUM = "Sig_Maxinum";

        private const string SIG_VALUE = "Sig_Value";

        /// <summary>
        /// Written as "1" or "0"; on load only a value that parses to 1 makes the signal signed.
        /// </summary>
        private const string SIG_IS_SIGNED = "Sig_IsSigned";

        /// <summary>
        /// Also used as a key in increment (AddInfo) sections; both loaders narrow it to a byte.
        /// </summary>
        private const string SIG_ORDER = "Sig_Order";

        private const string SIG_MULTIPLEXER_TYPE = "Sig_MultiplexerType";

        private const string SIG_MULTIPLEXER_VALUE = "Sig_MultiplexerValue";

        private const string SIG_UNIT = "Sig_Unit";

        private const string SIG_NAME = "Sig_Name";

        private const string SIG_COMMENT = "Sig_Comment";

        private const string SIG_RECEIVER = "Sig_Receiver";

        private const string SIG_DATA_POS = "Sig_Data_Pos";

        private const string SIG_GLOBAL_VARIABLE = "Sig_Global_Variable";

        /// <summary>
        /// Stores the integer value of the ReadWrite enum; LoadSigData accepts it only when it is
        /// below 3.
        /// </summary>
        private const string SIG_READWRITE = "Sig_ReadWrite";

        /// <summary>
        /// Shared by signal sections, where it loads as an int StepLength, and increment sections,
        /// where it loads as an Int64 StepLen.
        /// </summary>
        private const string STEP_LEN = "Step_Len";

        private const string CYCLE_TIME = "Cycle_Time";

        /// <summary>
        /// The key text is Global_Var, but the value stored under it is the signal's AuxID;
        /// GlobalVariable goes under Sig_Global_Variable.
        /// </summary>
        private const string GARRAVEX_AUX = "Global_Var";

        /// <summary>
        /// Written in the CanBin and Rs485Bin group sections.
        /// </summary>
        private const string GARRAVEX_REMARK = "Remark";

        /// <summary>
        /// The keys from StartByte to Enable describe one increment entry; LoadDataAdd reads
        /// StartByte, ByteLen and Sig_Order as bytes and Step_Len and Max as Int64.
        /// </summary>
        private const string START_BYTE = "StartByte";

        private const string BYTE_LEN = "ByteLen";

        private const string MAX = "Max";

        private const string ENABLE = "Enable";

        /// <summary>
        /// Group section name for an RS-485 binary file.
        /// </summary>
        private const string RS485_BIN = "Rs485Bin";

        /// <summary>
        /// Response head, tail and length are stored only in RS-485 message sections.
        /// </summary>
        private const string MSG_RES_HEAD = "Res_Head";

        private const string MSG_RES_TAIL = "Res_Tail";

        private const string MSG_RES_LEN = "Res_Len";

        /// <summary>
        /// Group section name for the SMBus binary file.
        /// </summary>
        private const string SMBUS_BIN = "SmbusBin";

        private const string FILE_PATH = "Path";

        /// <summary>
        /// Used both as the chip-count key in the SmbusBin section and as the prefix of chip
        /// section names, for example Chip_Data2.
        /// </summary>
        private const string CHIP_DATA = "Chip_Data";

        /// <summary>
        /// Used both as the register-count key in a chip section and as the fragment in register
        /// section names, for example Chip_Data2Reg_Data1.
        /// </summary>
        private const string REG_DATA = "Reg_Data";

        /// <summary>
        /// Name, Address and Address_Len are shared by chip and register sections.
        /// </summary>
        private const string NAME = "Name";

        private const string ADDRESS = "Address";

        private const string COMM_FREQUENCY = "Comm_Frequency";

        private const string ADDRESS_LEN = "Address_Len";

        /// <summary>
        /// Write_Num, Mode and Write_Content fill the WriteData part of a register section.
        /// </summary>
        private const string WRITE_NUM = "Write_Num";

        private const string MODE = "Mode";

        private const string WRITE_CONTENT = "Write_Content";

        /// <summary>
        /// Stored in the SmbusBin group section; LoadSmbusBin sets it to 0 when the key is missing.
        /// </summary>
        private const string ADJACENT_INTERVAL = "AdjacentInterval";

        /// <summary>
        /// IsCANFD, MsgChl and CommBoxType belong to the CanBin group section; LoadCanBin parses
        /// them as byte, sbyte and byte.
        /// </summary>
        private const string IS_CANFD = "IsCANFD";
        private const string MSG_CHL = "MsgChl";
        private const string COMM_BOX_TYPE = "CommBoxType";
        #endregion
        /// <summary>
        /// DataType and InputType are written only in RS-485 message sections. LoadRs485MsgData
        /// reads them before the byte lists, because GetListData parses the text according to them.
        /// </summary>
        private const string DATA_TYPE = "DataType";
        private const string INPUT_TYPE = "InputType";
        /// <summary>
        /// 右边发送区保存数据
        /// </summary>
        /// <param name="SendGarravexCofig"></param>
        public void SaveConfig(RightSendGarravexConfig SendGarravexCofig)
        {
            // The Save helpers and file helpers catch their own exceptions. One that is raised
            // directly in this body ends the whole save, so no later file is written.
            try
            {
                //保存右边Can发送区二进制段信息,以相同格式段信息放在一个配置文件
                List<GARRAVEX> listGarravex = SendGarravexCofig.ListCanBin;
                // A null list skips CAN saving and leaves every existing GarravexSendBin file
                // untouched.
                if (listGarravex != null)
                {
                    string strGarravexPath = string.Empty;
                    // Files past the current list length are neither written nor deleted. With 2
                    // entries now and 3 saved earlier, GarravexSendBin3.ini stays on disk and is
                    // read again if LoadConfig is asked for 3 CAN groups.
                    for (int i = 0; i < listGarravex.Count; i++)
                    {
                        //每次获取以前保存的，防止影响其他Can ID
                        Dictionary<string, Dictionary<string, string>> dicNodeInfo = new Dictionary<string, Dictionary<string, string>>();
                        GARRAVEX garravex = listGarravex[i];
                        // The file number is the list position plus one. For example,
                        // ListCanBin[0] is saved to GarravexSendBin1.ini, and LoadConfig reads it back
                        // from the same name.
                        strGarravexPath = $"{BTS.ConfigDir() + "\\GarravexSendBin"}{(i + 1)}{".ini"}";
                        //读取以前保存的发送配置
                        dicNodeInfo = GetDicNodeInfo(strGarravexPath);

                        // Starting from the file's current contents keeps every section SaveCanBin
                        // does not rewrite. If the file held MsgData1 to MsgData5 and the group
                        // now has 3 messages, MsgData4 and MsgData5 stay in the file, but the
                        // MsgData count of 3 stops LoadCanBin from reading them.
                        SaveCanBin(garravex, dicNodeInfo);
                        LogFile.LogHit(string.Format("保存文件{0}", strGarravexPath));
                        // SaveDicNodeInfo replaces the whole file, so it has to run after
                        // SaveCanBin has merged the new values into the dictionary.
                        SaveDicNodeInfo(dicNodeInfo, strGarravexPath);
                    }
                }
                //保存右边485发送区二进制段信息
                listGarravex = SendGarravexCofig.ListRs485Bin;
                if (listGarravex != null)
                {
                    string strGarravexPath = string.Empty;
                    for (int i = 0; i < listGarravex.Count; i++)
                    {
                        //每次获取以前保存的，防止影响其他Can ID
                        Dictionary<string, Dictionary<string, string>> dicNodeInfo = new Dictionary<string, Dictionary<string, string>>();
                        GARRAVEX garravex = listGarravex[i];
                        // Same numbering as the CAN files, so ListRs485Bin[1] is saved to
                        // Rs485SendBin2.ini.
                        strGarravexPath = $"{BTS.ConfigDir() + "\\Rs485SendBin"}{(i + 1)}{".ini"}";
                        //读取以前保存的发送配置
                        dicNodeInfo = GetDicNodeInfo(strGarravexPath);

                        // Merges into the previously read contents in the same way, so stale
                        // message sections past the new count also stay in the file here.
                        SaveRs485Bin(garravex, dicNodeInfo);
                        LogFile.LogHit(string.Format("保存文件{0}", strGarravexPath));
                        SaveDicNodeInfo(dicNodeInfo, strGarravexPath);
                    }
                }

                //保存右边Smbus发送区二进制段信息
                if (SendGarravexCofig.BinSmbus != null && SendGarravexCofig.BinSmbus.GetAllCount() > 0)
                {
                    //每次获取以前保存的，防止影响其他Can ID
                    Dictionary<string, Dictionary<string, string>> dicNodeInfo = new Dictionary<string, Dictionary<string, string>>();
                    // At most one SMBus group is saved, and always to SmbusSendBin1.ini. The save
                    // is skipped when BinSmbus is null or GetAllCount returns 0, which leaves any
                    // earlier file as it was.
                    string strGarravexPath = $"{BTS.ConfigDir() + "\\SmbusSendBin"}{1}{".ini"}";

                    //读取以前保存的发送配置
                    dicNodeInfo = GetDicNodeInfo(strGarravexPath);

                    // SaveSmbusBin catches its own errors, so the file is written below even if it
                    // stopped partway.
                    SaveSmbusBin(SendGarravexCofig.BinSmbus, dicNodeInfo);
                    LogFile.LogHit(string.Format("保存文件{0}", strGarravexPath));
                    SaveDicNodeInfo(dicNodeInfo, strGarravexPath);
                }

            }
            catch (Exception err)
            {
                // Only logged; the caller cannot tell whether every file was written.
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        ///右边发送区CAN BIN信息
        /// </summary>
        /// <param name="garravex"></param>
        /// <param name="dicNodeInfo"></param>
        public void SaveCanBin(GARRAVEX garravex, Dictionary<string, Dictionary<string, string>> dicNodeInfo)
        {
            try
            {
                // A null group returns before touching the dictionary, so SaveConfig writes the
                // file's earlier contents back unchanged.
                if (garravex == null)
                    return;
                // The section is created only when missing. Keys already in it that are not
                // overwritten below stay in place and are written out again.
                if (!dicNodeInfo.ContainsKey(CAN_BIN))
                    dicNodeInfo[CAN_BIN] = new Dictionary<string, string>();
                dicNodeInfo[CAN_BIN][CAN_ID] = garravex.CanID.ToString();
                // Enums are stored as their integer values, and LoadCanBin casts them back through
                // byte.
                dicNodeInfo[CAN_BIN][CYCLE_TYPE] = ((int)(garravex.CycleMode)).ToString();
                dicNodeInfo[CAN_BIN][SEND_MODE] = ((int)(garravex.PackSend)).ToString();
                dicNodeInfo[CAN_BIN][SEND_NUM] = garravex.SendNum.ToString();
                dicNodeInfo[CAN_BIN][INTERVAL] = garravex.Interval.ToString();
                dicNodeInfo[CAN_BIN][GARRAVEX_FILE] = garravex.GARRAVEXFilePath;
                dicNodeInfo[CAN_BIN][GARRAVEX_REMARK] = garravex.Remark;
                dicNodeInfo[CAN_BIN][IS_CANFD] = garravex.CanFD.ToString();
                dicNodeInfo[CAN_BIN][MSG_CHL] = garravex.MsgChl.ToString();
                dicNodeInfo[CAN_BIN][COMM_BOX_TYPE] = garravex.CommBoxType.ToString();
                // LoadCanBin reads exactly this many MsgData sections, whatever other MsgData
                // sections the file still holds.
                dicNodeInfo[CAN_BIN][MSG_DATA] = garravex.messages.Count.ToString();
                int i = 0;
                foreach (var item in garravex.messages)
                {
                    // Message sections are numbered from 1, so the first message goes to MsgData1
                    // and the second to MsgData2.
                    string strMsgNum = string.Format("{0}{1}", MSG_DATA, (i + 1));
                    if (!dicNodeInfo.ContainsKey(strMsgNum))
                        dicNodeInfo[strMsgNum] = new Dictionary<string, string>();
                    // SaveFrameData expects the section to exist, which is why it is created just
                    // above.
                    SaveFrameData(item, dicNodeInfo, strMsgNum);
                    i++;
                }
            }
            catch (Exception err)
            {
                // An exception, such as one from a null messages list, leaves the sections written
                // so far in the dictionary, and SaveConfig still writes them to disk.
                LogFile.LogErr(err.ToString());
            }
        }


        /// <summary>
        /// 保存右边发送区帧数据
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void SaveFrameData(GARRAVEXMessage Msg, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                // The outer lookup throws when section strNum is missing, so callers create it
                // first; the catch then only logs.
                dicNodeInfo[strNum][MSG_NAME] = Msg.Name;
                dicNodeInfo[strNum][MSG_ID] = Msg.nMessage_Id.ToString();
                dicNodeInfo[strNum][MSG_EXTEND] = Msg.nFrame.ToString();

                // Uses the two-argument GetHexStr, and the CAN frame section stores no DataType or
                // InputType, unlike the RS-485 message section.
                dicNodeInfo[strNum][MSG_BIN_DATA] = GARRAVEXMessage.GetHexStr(Msg.ListBinData, false);
                dicNodeInfo[strNum][MSG_SIG_INDEX] = Msg.DataSigIndex.ToString();
                //帧对应信号发送
                dicNodeInfo[strNum][SEND_MODE] = ((int)(Msg.SendType)).ToString();
                dicNodeInfo[strNum][SEND_NUM] = Msg.SendNum.ToString();
                dicNodeInfo[strNum][INTERVAL] = Msg.Interval.ToString();
                dicNodeInfo[strNum][MSG_TRANSMITTER] = Msg.Transmitter;
                // This count is how many AddInfo sections LoadFrameData builds entries for.
                dicNodeInfo[strNum][ADD_Count] = Msg.ListDataAdd.Count.ToString();
                int i = 0;
                foreach (var item in Msg.ListDataAdd)
                {
                    // With strNum MsgData2, the first increment entry goes to MsgData2AddInfo1.
                    string strDataAddNum = string.Format("{0}{1}{2}", strNum, ADD_INFO, (i + 1));
                    if (!dicNodeInfo.ContainsKey(strDataAddNum))
                        dicNodeInfo[strDataAddNum] = new Dictionary<string, string>();
                    SaveDataAdd(item, dicNodeInfo, strDataAddNum);
                    i++;
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Writes one increment entry into a section that must already exist. Enable is written as
        /// "1" or "0", and LoadDataAdd treats only the exact text "1" as enabled.
        /// </summary>
        private void SaveDataAdd(DataAdd dataAdd, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strDataAddNum)
        {
            try
            {
                dicNodeInfo[strDataAddNum][START_BYTE] = dataAdd.StartByte.ToString();
                dicNodeInfo[strDataAddNum][BYTE_LEN] = dataAdd.Len.ToString();
                dicNodeInfo[strDataAddNum][STEP_LEN] = dataAdd.StepLen.ToString();
                dicNodeInfo[strDataAddNum][SIG_ORDER] = dataAdd.Order.ToString();
                dicNodeInfo[strDataAddNum][MAX] = dataAdd.Max.ToString();
                string strAdd = dataAdd.Enable ? "1" : "0";
                dicNodeInfo[strDataAddNum][ENABLE] = strAdd;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// 右边发送区CAN DBC信息
        /// </summary>
        /// <param name="garravex"></param>
        /// <param name="dicNodeInfo"></param>
        private void SaveCanGarravex(GARRAVEX garravex, Dictionary<string, Dictionary<string, string>> dicNodeInfo)
        {
            try
            {
                // Writes only the path, CANID and message count to the CanGarravex section. Each
                // message goes through SaveMsgData, which stores signal definitions instead of raw
                // frame bytes.
                if (garravex == null)
                    return;
                if (!dicNodeInfo.ContainsKey(CAN_GARRAVEX))
                    dicNodeInfo[CAN_GARRAVEX] = new Dictionary<string, string>();
                dicNodeInfo[CAN_GARRAVEX][CAN_ID] = garravex.CanID.ToString();

                dicNodeInfo[CAN_GARRAVEX][GARRAVEX_FILE] = garravex.GARRAVEXFilePath;
                dicNodeInfo[CAN_GARRAVEX][MSG_DATA] = garravex.messages.Count.ToString();
                int i = 0;
                foreach (var item in garravex.messages)
                {
                    // Uses the same MsgData numbering as SaveCanBin, so CanBin and CanGarravex
                    // groups written into one dictionary would share message sections.
                    string strMsgNum = string.Format("{0}{1}", MSG_DATA, (i + 1));
                    if (!dicNodeInfo.ContainsKey(strMsgNum))
                        dicNodeInfo[strMsgNum] = new Dictionary<string, string>();
                    SaveMsgData(item, dicNodeInfo, strMsgNum);
                    i++;
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// 保存右边发送区帧数据
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void SaveMsgData(GARRAVEXMessage Msg, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                // The section named by strNum must already exist, as in SaveFrameData.
                dicNodeInfo[strNum][MSG_NAME] = Msg.Name;
                dicNodeInfo[strNum][MSG_ID] = Msg.nMessage_Id.ToString();
                dicNodeInfo[strNum][MSG_EXTEND] = Msg.nFrame.ToString();
                dicNodeInfo[strNum][MSG_SIZE] = Msg.bSize.ToString();

                dicNodeInfo[strNum][MSG_TRANSMITTER] = Msg.Transmitter;
                dicNodeInfo[strNum][MSG_COMMENT] = Msg.MsgComment;
                // LoadMsgData uses this signal count to decide how many signal sections to read.
                dicNodeInfo[strNum][SIG_DATA] = Msg.vSignals.Count.ToString();
                int i = 0;
                foreach (var item in Msg.vSignals)
                {
                    // Message section MsgData1 with three signals gives MsgData1SigData1,
                    // MsgData1SigData2 and MsgData1SigData3.
                    string strSigNum = string.Format("{0}{1}{2}", strNum, SIG_DATA, (i + 1));
                    if (!dicNodeInfo.ContainsKey(strSigNum))
                        dicNodeInfo[strSigNum] = new Dictionary<string, string>();
                    SaveSigData(item, dicNodeInfo, strSigNum);
                    i++;
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// 保存右边CAN DBC信号信息
        /// </summary>
        /// <param name="Sig"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strSigNum"></param>
        private void SaveSigData(GARRAVEXSignal Sig, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strSigNum)
        {
            try
            {
                dicNodeInfo[strSigNum][SIG_NAME] = Sig.strName;
                dicNodeInfo[strSigNum][SIG_MULTIPLEXER_TYPE] = Sig.MultiplexerType;
                dicNodeInfo[strSigNum][SIG_MULTIPLEXER_VALUE] = Sig.MultiplexerValue;
                dicNodeInfo[strSigNum][SIG_STARTBIT] = Sig.iStartBit.ToString();
                dicNodeInfo[strSigNum][SIG_LENGTH] = Sig.iLength.ToString();
                dicNodeInfo[strSigNum][SIG_ORDER] = Sig.Order.ToString();
                dicNodeInfo[strSigNum][SIG_IS_SIGNED] = Sig.IsSigned ? "1" : "0";
                // Doubles are written with the current culture's default format, and LoadSigData
                // parses them with double.TryParse, which also uses the current culture. A file
                // read under a culture with a different decimal separator can therefore load other
                // values or 0.
                dicNodeInfo[strSigNum][SIG_FACTOR] = Sig.dFactor.ToString();
                dicNodeInfo[strSigNum][SIG_OFFSET] = Sig.dOffset.ToString();
                dicNodeInfo[strSigNum][SIG_MININUM] = Sig.dMininum.ToString();
                dicNodeInfo[strSigNum][SIG_MAXINUM] = Sig.dMaxinum.ToString();

                dicNodeInfo[strSigNum][SIG_UNIT] = Sig.Unit;

                // Receivers are joined with commas, and LoadSigData splits on commas and drops
                // blank parts.
                dicNodeInfo[strSigNum][SIG_RECEIVER] = string.Join(",", Sig.Receiver);
                dicNodeInfo[strSigNum][SIG_COMMENT] = Sig.strComment;
                dicNodeInfo[strSigNum][GARRAVEX_AUX] = Sig.AuxID.ToString();
                dicNodeInfo[strSigNum][SIG_DATA_POS] = Sig.DataPos.ToString();
                dicNodeInfo[strSigNum][SIG_GLOBAL_VARIABLE] = Sig.GlobalVariable.ToString();

                // Only the physical value is stored; LoadSigData works the raw value out again
                // from it.
                dicNodeInfo[strSigNum][SIG_VALUE] = Sig.dValue.ToString();
                dicNodeInfo[strSigNum][STEP_LEN] = Sig.StepLength.ToString();
                dicNodeInfo[strSigNum][CYCLE_TIME] = Sig.CycleTime.ToString();
                // The enum is stored as an integer, and the loader accepts it only when it is
                // below 3.
                dicNodeInfo[strSigNum][SIG_READWRITE] = ((int)Sig.ReadWrite).ToString();
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 右边发送区485 BIN信息
        /// </summary>
        /// <param name="garravex"></param>
        /// <param name="dicNodeInfo"></param>
        public void SaveRs485Bin(GARRAVEX garravex, Dictionary<string, Dictionary<string, string>> dicNodeInfo)
        {
            try
            {
                // Same shape as SaveCanBin, but the group section holds only ID, path, remark and
                // message count; cycle mode, send mode, channel and CAN FD settings are not
                // written for RS-485.
                if (garravex == null)
                    return;
                if (!dicNodeInfo.ContainsKey(RS485_BIN))
                    dicNodeInfo[RS485_BIN] = new Dictionary<string, string>();
                dicNodeInfo[RS485_BIN][CAN_ID] = garravex.CanID.ToString();
                dicNodeInfo[RS485_BIN][GARRAVEX_FILE] = garravex.GARRAVEXFilePath;
                dicNodeInfo[RS485_BIN][GARRAVEX_REMARK] = garravex.Remark;
                dicNodeInfo[RS485_BIN][MSG_DATA] = garravex.messages.Count.ToString();
                int i = 0;
                foreach (var item in garravex.messages)
                {
                    // RS-485 messages use the same MsgData1, MsgData2 numbering within their own
                    // file.
                    string strMsgNum = string.Format("{0}{1}", MSG_DATA, (i + 1));
                    if (!dicNodeInfo.ContainsKey(strMsgNum))
                        dicNodeInfo[strMsgNum] = new Dictionary<string, string>();
                    SaveRs485MsgData(item, dicNodeInfo, strMsgNum);
                    i++;
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 保存右边发送区485 BIN帧数据
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void SaveRs485MsgData(GARRAVEXMessage Msg, Dictionary<string,Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                dicNodeInfo[strNum][MSG_NAME] = Msg.Name;
                // All three byte lists are formatted using the message's DataType and InputType.
                // Both values are saved too, so LoadRs485MsgData can parse the text the same way.
                dicNodeInfo[strNum][MSG_BIN_DATA] = GARRAVEXMessage.GetHexStr(Msg.ListBinData, false,Msg.DataType,Msg.InputType);
                dicNodeInfo[strNum][MSG_RES_HEAD] = GARRAVEXMessage.GetHexStr(Msg.ListResHead, false, Msg.DataType, Msg.InputType);
                dicNodeInfo[strNum][MSG_RES_TAIL] = GARRAVEXMessage.GetHexStr(Msg.ListResTail, false, Msg.DataType, Msg.InputType);
                // Saved as a plain number, separate from the head and tail lists.
                dicNodeInfo[strNum][MSG_RES_LEN] =Msg.ResLen.ToString();
                dicNodeInfo[strNum][SEND_NUM] = Msg.SendNum.ToString();
                dicNodeInfo[strNum][INTERVAL] = Msg.Interval.ToString();

                dicNodeInfo[strNum][DATA_TYPE] = Msg.DataType.ToString();
                dicNodeInfo[strNum][INPUT_TYPE] = Msg.InputType.ToString();
                // The send mode enum is stored as an integer; the loader narrows it through byte
                // back to the enum.
                dicNodeInfo[strNum][SEND_MODE] = ((int)Msg.SendType).ToString();

            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 保存右边发送区SMBUS BIN信息
        /// </summary>
        /// <param name="Smbus"></param>
        /// <param name="dicNodeInfo"></param>
        public void SaveSmbusBin(SMBUS Smbus,Dictionary<string,Dictionary<string, string>>dicNodeInfo)
        {
            try
            {
                // A null SMBus object leaves the dictionary as read, so the earlier file contents
                // are written back.
                if (Smbus == null)
                    return;
                if (!dicNodeInfo.ContainsKey(SMBUS_BIN))
                    dicNodeInfo[SMBUS_BIN] = new Dictionary<string, string>();
                dicNodeInfo[SMBUS_BIN][FILE_PATH] = Smbus.Path;
                // LoadSmbusBin reads this many Chip_Data sections.
                dicNodeInfo[SMBUS_BIN][CHIP_DATA] = Smbus.listChip.Count.ToString();
                dicNodeInfo[SMBUS_BIN][ADJACENT_INTERVAL] = Smbus.AdjacentInterval.ToString();
                int i = 0;
                foreach (var item in Smbus.listChip)
                {
                    // The first chip goes to Chip_Data1, the second to Chip_Data2.
                    string strChipNum = string.Format("{0}{1}", CHIP_DATA, (i + 1));
                    if (!dicNodeInfo.ContainsKey(strChipNum))
                        dicNodeInfo[strChipNum] = new Dictionary<string, string>();
                    SaveChipData(item, dicNodeInfo, strChipNum);
                    i++;
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 保存右边发送区SMBUS BIN 芯片信息
        /// </summary>
        /// <param name="chip"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void SaveChipData(Chip chip,Dictionary<string,Dictionary<string, string>>dicNodeInfo, string strNum)
        {
            try
            {
                // Expects section strNum to exist; SaveSmbusBin creates it before calling.
                dicNodeInfo[strNum][NAME] = chip.ChipName;
                dicNodeInfo[strNum][ADDRESS] = chip.ChipAddress.ToString();
                dicNodeInfo[strNum][ADDRESS_LEN] = chip.AddressLength.ToString();
                dicNodeInfo[strNum][COMM_FREQUENCY] = chip.CommFrequency.ToString();
                int count = chip.listReg.Count;
                dicNodeInfo[strNum][REG_DATA] = count.ToString();
                for (int i = 0; i < count; i++)
                {
                    // The second register of Chip_Data1 goes to Chip_Data1Reg_Data2.
                    string strChipNum = string.Format("{0}{1}{2}", strNum, REG_DATA, (i + 1));
                    if (!dicNodeInfo.ContainsKey(strChipNum))
                        dicNodeInfo[strChipNum] = new Dictionary<string, string>();
                    SaveRegisterData(chip.listReg[i], dicNodeInfo, strChipNum);
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// 保存SMBUS BIN 寄存器信息
        /// </summary>
        /// <param name="reg"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void SaveRegisterData(Register reg, Dictionary<string,Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                dicNodeInfo[strNum][NAME] = reg.Name;
                dicNodeInfo[strNum][ADDRESS] = reg.Address.ToString();
                dicNodeInfo[strNum][ADDRESS_LEN] = reg.AddressLength.ToString();
                // The process mode enum is stored as an integer; LoadRegisterData casts it back
                // through byte.
                dicNodeInfo[strNum][MODE] = ((int)reg.WData.ProcessMode).ToString();
                dicNodeInfo[strNum][WRITE_NUM] = reg.WData.Number.ToString();
                dicNodeInfo[strNum][INTERVAL] = reg.WData.Interval.ToString();
                // Written with the two-argument GetHexStr; LoadRegisterData reads it back with the
                // one-argument GetListData.
                dicNodeInfo[strNum][WRITE_CONTENT] = GARRAVEXMessage.GetHexStr(reg.WData.ListData, false);
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 保存右边发送区数据
        /// </summary>
        /// <param name="dicNodeStr"></param>
        /// <param name="strPath"></param>
        public void SaveDicNodeInfo(Dictionary<string,Dictionary<string, string>> dicNodeStr, string strPath)
        {
            try
            {
                // Append is false, so any existing file is truncated and fully rewritten. It uses
                // Encoding.Default, the same encoding GetDicNodeInfo reads with.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(strPath, false, System.Text.Encoding.Default);
                // Sections come out in the dictionary's enumeration order. Loading does not depend
                // on that order, because every section is looked up by name.
                foreach (var item in dicNodeStr)
                {
                    //文件节点
                    sw.WriteLine($"[{item.Key}]");
                    //节点数据
                    foreach (var itemKey in item.Value)
                    {
                        // Written as key=value with no spaces around '=', which is the exact form
                        // GetDicNodeInfo splits on.
                        sw.WriteLine($"{itemKey.Key}={itemKey.Value}");
                    }
                }

                // Close flushes the buffered text to the file, so the write is complete only after
                // this line.
                if (null != sw)
                    sw.Close();

            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 加载右边发送区数据
        /// </summary>
        /// <param name="nCanCount"></param>
        /// <param name="nRs485Count"></param>
        /// <param name="nSmbusCount"></param>
        /// <returns></returns>
        public RightSendGarravexConfig LoadConfig(int nCanCount, int nRs485Count, int nSmbusCount)
        {
            // Created before the try, so the caller still gets the groups loaded so far if an
            // exception occurs.
            RightSendGarravexConfig SendGarravexCofig = new RightSendGarravexConfig();

            try
            {
                Dictionary<string,Dictionary<string, string>> dicNodeInfo = new Dictionary<string, Dictionary<string, string>>();
                string strPath = string.Empty;
                //一组dbc配置对应一个CAN通道
                for (int i = 0; i < nCanCount; i++)
                {
                    // Reads the same file names SaveConfig writes. A missing file gives an empty
                    // dictionary and so a default GARRAVEX with no messages, which is still added,
                    // so each CAN index adds one entry.
                    strPath = $"{BTS.ConfigDir() + "\\GarravexSendBin"}{(i + 1)}{".ini"}";
                    //读取配置信息
                    dicNodeInfo = GetDicNodeInfo(strPath);
                    GARRAVEX garravex = new GARRAVEX();
                    LoadCanBin(garravex, dicNodeInfo);
                    // The send type is not stored in the file, so it is set after loading.
                    garravex.sendType = GARRAVEX.Type.Bin;
                    SendGarravexCofig.ListCanBin.Add(garravex);
                }
                //一组dbc配置对应一个485通道
                for (int i = 0; i < nRs485Count; i++)
                {
                    // Missing RS-485 files also add a default group, one per index up to
                    // nRs485Count.
                    strPath = $"{BTS.ConfigDir() + "\\Rs485SendBin"}{(i + 1)}{".ini"}";
                    //读取配置信息
                    dicNodeInfo = GetDicNodeInfo(strPath);
                    GARRAVEX garravex = new GARRAVEX();
                    LoadRs485Bin(garravex, dicNodeInfo);
                    garravex.sendType = GARRAVEX.Type.Rs485Bin;
                    SendGarravexCofig.ListRs485Bin.Add(garravex);
                }
                //一组smbus配置信息
                for (int i = 0; i < nSmbusCount; i++)
                {
                    // Unlike the CAN and RS-485 loops, each pass replaces BinSmbus, so with
                    // nSmbusCount 2 the result comes from SmbusSendBin2.ini, while SaveConfig only
                    // ever writes SmbusSendBin1.ini.
                    strPath = $"{BTS.ConfigDir() + "\\SmbusSendBin"}{(i + 1)}{".ini"}";
                    //读取配置信息
                    dicNodeInfo = GetDicNodeInfo(strPath);
                    SMBUS smbus = new SMBUS();
                    LoadSmbusBin(smbus, dicNodeInfo);
                    // IsBinType is not stored in the file, so it is set after loading.
                    smbus.IsBinType = true;
                    SendGarravexCofig.BinSmbus = smbus;
                }
                return SendGarravexCofig;
            }
            catch (Exception err)
            {
                // Returns the partly filled configuration, so the caller cannot tell a failed load
                // from a short one.
                LogFile.LogErr(err.ToString());
                return SendGarravexCofig;
            }
        }
        /// <summary>
        ///加载右边CAN DBC配置
        /// </summary>
        /// <param name="garravex"></param>
        /// <param name="dicNodeInfo"></param>
        private void LoadCanGarravex(GARRAVEX garravex, Dictionary<string, Dictionary<string, string>> dicNodeInfo)
        {
            try
            {
                // Without the CanGarravex section, nothing is loaded and the GARRAVEX keeps its defaults.
                if (!dicNodeInfo.ContainsKey(CAN_GARRAVEX))
                    return;
                // value is reused for every parsed field; uint.TryParse sets it to 0 when the text
                // is not a valid number.
                uint value = 0;
                var nodeInfo = dicNodeInfo[CAN_GARRAVEX];
                if (nodeInfo.ContainsKey(GARRAVEX_FILE))
                    garravex.GARRAVEXFilePath = nodeInfo[GARRAVEX_FILE];
                if (nodeInfo.ContainsKey(CAN_ID))
                {
                    uint.TryParse(nodeInfo[CAN_ID], out value);
                    garravex.CanID = value;
                }
                //获取帧数目
                if (nodeInfo.ContainsKey(MSG_DATA))
                    uint.TryParse(nodeInfo[MSG_DATA], out value);
                // Message sections missing from the file are skipped, so messages can end up
                // shorter than the stored count.
                for (int i = 0; i < value; i++)
                {
                    string strMsgNum = string.Format("{0}{1}", MSG_DATA, (i + 1));
                    if (dicNodeInfo.ContainsKey(strMsgNum))
                    {
                        LoadMsgData(garravex.messages, dicNodeInfo, strMsgNum);
                    }
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Builds one message from section strMsgNum and its signal sections and appends it to
        /// listMsg. An exception leaves the message out of the list.
        /// </summary>
        private void LoadMsgData(List<GARRAVEXMessage> listMsg, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strMsgNum)
        {
            try
            {
                uint value = 0;
                var nodeInfo = dicNodeInfo[strMsgNum];
                GARRAVEXMessage Msg = new GARRAVEXMessage();
                if (nodeInfo.ContainsKey(MSG_ID))
                {
                    uint.TryParse(nodeInfo[MSG_ID], out value);
                    Msg.nMessage_Id = value;
                }
                if (nodeInfo.ContainsKey(MSG_EXTEND))
                {
                    uint.TryParse(nodeInfo[MSG_EXTEND], out value);
                    // The byte cast keeps only the low 8 bits, so a stored 300 becomes 44.
                    Msg.nFrame = (byte)value;
                }
                if (nodeInfo.ContainsKey(MSG_NAME))
                    Msg.Name = nodeInfo[MSG_NAME];
                if (nodeInfo.ContainsKey(MSG_SIZE))
                {
                    uint.TryParse(nodeInfo[MSG_SIZE], out value);
                    // Narrowed to a byte in the same way as nFrame.
                    Msg.bSize = (byte)value;
                }
                if (nodeInfo.ContainsKey(MSG_TRANSMITTER))
                    Msg.Transmitter = nodeInfo[MSG_TRANSMITTER];
                if (nodeInfo.ContainsKey(MSG_COMMENT))
                {
                    Msg.MsgComment = nodeInfo[MSG_COMMENT];
                }
                if (nodeInfo.ContainsKey(SIG_DATA))
                {
                    uint.TryParse(nodeInfo[SIG_DATA], out value);
                    // A missing signal section is skipped, so vSignals can hold fewer signals than
                    // the stored count.
                    for (int i = 0; i < value; i++)
                    {
                        string strSigNum = string.Format("{0}{1}{2}", strMsgNum, SIG_DATA, (i + 1));
                        if (dicNodeInfo.ContainsKey(strSigNum))
                        {
                            LoadSigData(Msg.vSignals, dicNodeInfo, strSigNum);
                        }
                    }
                }
                // Added only after every field and signal has loaded, so a message is never
                // half-added.
                listMsg.Add(Msg);
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Builds one signal from section strSigNum and appends it to listSig; keys missing from
        /// the section leave the GARRAVEXSignal defaults in place.
        /// </summary>
        private void LoadSigData(List<GARRAVEXSignal> listSig, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strSigNum)
        {
            try
            {
                // These are shared scratch variables, and each TryParse overwrites them, setting 0
                // when the text does not parse.
                uint value2 = 0;
                double dValue = 0;
                int ivalue = 0;
                var nodeInfo = dicNodeInfo[strSigNum];
                GARRAVEXSignal Sig = new GARRAVEXSignal();
                if (nodeInfo.ContainsKey(SIG_NAME))
                    Sig.strName = nodeInfo[SIG_NAME];
                if (nodeInfo.ContainsKey(SIG_MULTIPLEXER_TYPE))
                    Sig.MultiplexerType = nodeInfo[SIG_MULTIPLEXER_TYPE];
                if (nodeInfo.ContainsKey(SIG_MULTIPLEXER_VALUE))
                    Sig.MultiplexerValue = nodeInfo[SIG_MULTIPLEXER_VALUE];

                if (nodeInfo.ContainsKey(SIG_STARTBIT))
                {
                    uint.TryParse(nodeInfo[SIG_STARTBIT], out value2);
                    Sig.iStartBit = value2;
                }
                if (nodeInfo.ContainsKey(SIG_LENGTH))
                {
                    uint.TryParse(nodeInfo[SIG_LENGTH], out value2);
                    Sig.iLength = value2;
                }
                if (nodeInfo.ContainsKey(SIG_ORDER))
                {
                    uint.TryParse(nodeInfo[SIG_ORDER], out value2);
                    // Narrowed to a byte, so only the low 8 bits of the stored number are kept.
                    Sig.Order = (byte)value2;
                }
                if (nodeInfo.ContainsKey(SIG_IS_SIGNED))
                {
                    uint.TryParse(nodeInfo[SIG_IS_SIGNED], out value2);
                    // Only a stored 1 makes the signal signed; "0", empty text or anything that
                    // does not parse gives false.
                    Sig.IsSigned = value2 == 1 ? true : false;
                }
                if (nodeInfo.ContainsKey(SIG_FACTOR))
                {
                    double.TryParse(nodeInfo[SIG_FACTOR], out dValue);
                    Sig.dFactor = dValue;
                }
                if (nodeInfo.ContainsKey(SIG_OFFSET))
                {
                    double.TryParse(nodeInfo[SIG_OFFSET], out dValue);
                    Sig.dOffset = dValue;
                }
                if (nodeInfo.ContainsKey(SIG_MININUM))
                {
                    double.TryParse(nodeInfo[SIG_MININUM], out dValue);
                    Sig.dMininum = dValue;
                }
                if (nodeInfo.ContainsKey(SIG_MAXINUM))
                {
                    double.TryParse(nodeInfo[SIG_MAXINUM], out dValue);
                    Sig.dMaxinum = dValue;
                }
                if (nodeInfo.ContainsKey(SIG_UNIT))
                {
                    Sig.Unit = nodeInfo[SIG_UNIT];
                }
                if (nodeInfo.ContainsKey(SIG_RECEIVER))
                {
                    // "A,,B" adds A and B and skips the empty middle part; an empty value adds no
                    // receiver.
                    string[] strArr = nodeInfo[SIG_RECEIVER].Split(new char[] { ',' });
                    for (int i = 0; i < strArr.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(strArr[i]))
                            Sig.Receiver.Add(strArr[i]);
                    }
                }
                if (nodeInfo.ContainsKey(SIG_COMMENT))
                    Sig.strComment = nodeInfo[SIG_COMMENT];

                if (nodeInfo.ContainsKey(GARRAVEX_AUX))
                {
                    uint.TryParse(nodeInfo[GARRAVEX_AUX], out value2);
                    Sig.AuxID = value2;
                    // An AuxID of 0, from a stored 0 or from text that does not parse, is replaced
                    // with 1. The check runs only when the Global_Var key is present.
                    if (Sig.AuxID <= 0)
                        Sig.AuxID = 1;
                }
                if (nodeInfo.ContainsKey(SIG_DATA_POS))
                {
                    uint.TryParse(nodeInfo[SIG_DATA_POS], out value2);
                    Sig.DataPos = value2;
                }
                if (nodeInfo.ContainsKey(SIG_GLOBAL_VARIABLE))
                {
                    uint.TryParse(nodeInfo[SIG_GLOBAL_VARIABLE], out value2);
                    Sig.GlobalVariable = value2;
                }
                if (nodeInfo.ContainsKey(SIG_VALUE))
                {
                    double.TryParse(nodeInfo[SIG_VALUE], out dValue);
                    Sig.dValue = dValue;
                    // The raw value comes from the physical value just loaded, using the factor,
                    // offset and length parsed above, so those reads must stay before this one.
                    // Without a Sig_Value key the raw value keeps its default.
                    Sig.nRawValue = GARRAVEX.GetRawValue(Sig.dValue, Sig.dFactor, Sig.dOffset, (int)Sig.iLength);
                }
                if (nodeInfo.ContainsKey(STEP_LEN))
                {
                    int.TryParse(nodeInfo[STEP_LEN], out ivalue);
                    Sig.StepLength = ivalue;
                }
                if (nodeInfo.ContainsKey(CYCLE_TIME))
                {
                    uint.TryParse(nodeInfo[CYCLE_TIME], out value2);
                    Sig.CycleTime = value2;
                }
                if (nodeInfo.ContainsKey(SIG_READWRITE))
                {
                    int.TryParse(nodeInfo[SIG_READWRITE], out ivalue);
                    // Stored values of 3 or more are ignored, and ReadWrite keeps its default.
                    if (ivalue < 3)
                        Sig.ReadWrite = (GARRAVEX.ReadWrite)ivalue;
                }
                // Added only after all fields are read; an exception above leaves the signal out.
                listSig.Add(Sig);

            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// 加载右边CAN  BIN 配置
        /// </summary>
        /// <param name="garravex"></param>
        /// <param name="dicNodeInfo"></param>
        public void LoadCanBin(GARRAVEX garravex, Dictionary<string, Dictionary<string, string>> dicNodeInfo)
        {
            try
            {
                // Stays 0 when the CanBin section or its MsgData key is missing, or when the count
                // does not parse, so no messages are loaded.
                int MsgCount = 0;
                if (dicNodeInfo.ContainsKey(CAN_BIN))
                {
                    uint value = 0;
                    var nodeInfo = dicNodeInfo[CAN_BIN];
                    if (nodeInfo.ContainsKey(CAN_ID))
                    {
                        uint.TryParse(nodeInfo[CAN_ID], out value);
                        garravex.CanID = value;
                    }
                    if (nodeInfo.ContainsKey(CYCLE_TYPE))
                    {
                        uint.TryParse(nodeInfo[CYCLE_TYPE], out value);
                        // The parsed number is narrowed to a byte before the enum cast, so only
                        // its low 8 bits count.
                        garravex.CycleMode = (GARRAVEX.CycleType)(byte)value;
                    }
                    if (nodeInfo.ContainsKey(SEND_MODE))
                    {
                        uint.TryParse(nodeInfo[SEND_MODE], out value);
                        garravex.PackSend = (GARRAVEX.SendMode)(byte)value;
                    }
                    if (nodeInfo.ContainsKey(SEND_NUM))
                    {
                        uint.TryParse(nodeInfo[SEND_NUM], out value);
                        garravex.SendNum = value;
                    }
                    if (nodeInfo.ContainsKey(INTERVAL))
                    {
                        uint.TryParse(nodeInfo[INTERVAL], out value);
                        // Interval is narrowed to a byte, so a stored 1000 loads as 232.
                        garravex.Interval = (byte)(value);
                    }
                    if (nodeInfo.ContainsKey(GARRAVEX_FILE))
                    {
                        garravex.GARRAVEXFilePath=nodeInfo[GARRAVEX_FILE];
                    }
                    if (nodeInfo.ContainsKey(GARRAVEX_REMARK))
                    {
                        garravex.Remark=nodeInfo[GARRAVEX_REMARK];
                    }
                    // canfdValue is reused for CommBoxType below. byte.TryParse accepts 0 to 255
                    // and gives 0 for anything else.
                    byte canfdValue=0;
                    if (nodeInfo.ContainsKey(IS_CANFD))
                    {
                        byte.TryParse(nodeInfo[IS_CANFD], out canfdValue);
                        garravex.CanFD = canfdValue;
                    }
                    //转发外设 通道号;
                    sbyte msgchl = 0;
                    if (nodeInfo.ContainsKey(MSG_CHL))
                    {
                        // sbyte.TryParse accepts -128 to 127; any other text sets the channel to
                        // 0.
                        sbyte.TryParse(nodeInfo[MSG_CHL], out msgchl);
                        garravex.MsgChl = msgchl;
                    }
                    if (nodeInfo.ContainsKey(COMM_BOX_TYPE))
                    {
                        byte.TryParse(nodeInfo[COMM_BOX_TYPE], out canfdValue);
                        garravex.CommBoxType = canfdValue;
                    }
                    //获取帧数目
                    if (nodeInfo.ContainsKey(MSG_DATA))
                        int.TryParse(nodeInfo[MSG_DATA], out MsgCount);
                }

                // A zero or negative count skips the loop. Indexes whose section is missing are
                // skipped, so fewer messages than the count can load.
                for (int i = 0; i < MsgCount; i++)
                {
                    string strMsgNum = string.Format("{0}{1}", MSG_DATA, (i + 1));
                    if (dicNodeInfo.ContainsKey(strMsgNum))
                    {
                        // Each message starts from a fresh GARRAVEXMessage, so its defaults apply
                        // to keys the section lacks.
                        GARRAVEXMessage Msg = new GARRAVEXMessage();
                        LoadFrameData(Msg, dicNodeInfo, strMsgNum);
                        garravex.messages.Add(Msg);
                    }
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 加载右边发送区帧数据
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void LoadFrameData(GARRAVEXMessage Msg, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                uint value = 0;
                var nodeInfo = dicNodeInfo[strNum];
                if (nodeInfo.ContainsKey(MSG_ID))
                {
                    uint.TryParse(nodeInfo[MSG_ID], out value);
                    Msg.nMessage_Id = value;
                }
                if (nodeInfo.ContainsKey(MSG_NAME))
                    Msg.Name = nodeInfo[MSG_NAME];
                if (nodeInfo.ContainsKey(MSG_EXTEND))
                {
                    // byte.TryParse rejects values above 255 and gives 0, so a stored 300 loads as
                    // 0 here, whereas LoadMsgData's cast would give 44.
                    byte bForamt = 0;
                    byte.TryParse(nodeInfo[MSG_EXTEND], out bForamt);
                    Msg.nFrame = bForamt;
                }
                if (nodeInfo.ContainsKey(MSG_BIN_DATA))
                {
                    // GetListData gets the message's current DataType and InputType. CAN frame
                    // sections store neither, so the values the new message already holds are
                    // used.
                    Msg.ListBinData = GARRAVEXMessage.GetListData(nodeInfo[MSG_BIN_DATA], Msg.DataType, Msg.InputType);
                }
                if (nodeInfo.ContainsKey(MSG_SIG_INDEX))
                {
                    ulong u64DataSigIndex = 0;
                    ulong.TryParse(nodeInfo[MSG_SIG_INDEX], out u64DataSigIndex);
                    Msg.DataSigIndex = u64DataSigIndex;
                }

                //发送方式
                if (nodeInfo.ContainsKey(SEND_MODE))
                {
                    ulong type = 0;
                    ulong.TryParse(nodeInfo[SEND_MODE], out type);
                    // Parsed as a ulong and then narrowed through byte into the send mode enum.
                    Msg.SendType = (GARRAVEX.SendMode)(byte)type;
                }
                if (nodeInfo.ContainsKey(SEND_NUM))
                {
                    uint.TryParse(nodeInfo[SEND_NUM], out value);
                    Msg.SendNum = value;
                }
                if (nodeInfo.ContainsKey(INTERVAL))
                {
                    uint.TryParse(nodeInfo[INTERVAL], out value);
                    Msg.Interval = value;
                }
                // Stays 0 when AddCount is missing or does not parse, so no increment entries are
                // added.
                int datetAddCount = 0;
                if (nodeInfo.ContainsKey(ADD_Count))
                {
                    int.TryParse(nodeInfo[ADD_Count], out datetAddCount);
                }
                int j = 0;
                // j always equals i here.
                for (int i = 0; i < datetAddCount; i++)
                {                   
                        string strDataAddNum = string.Format("{0}{1}{2}", strNum, ADD_INFO, (j + 1));
                        // Unlike messages, a missing AddInfo section is created empty in the
                        // caller's dictionary, so an entry with default values is still added.
                        // ListDataAdd grows by one for each counted entry.
                        if (!dicNodeInfo.ContainsKey(strDataAddNum))
                            dicNodeInfo[strDataAddNum] = new Dictionary<string, string>();
                        DataAdd dataAdd = new DataAdd();
                        LoadDataAdd(dataAdd, dicNodeInfo, strDataAddNum);  
                        Msg.ListDataAdd.Add(dataAdd);
                    j++;
                }

            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Fills dataAdd from an existing section; keys the section lacks leave the DataAdd
        /// defaults.
        /// </summary>
        private void LoadDataAdd(DataAdd dataAdd, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strDataAddNum)
        {
            try
            {
                var nodeInfo = dicNodeInfo[strDataAddNum];
                if (nodeInfo.ContainsKey(START_BYTE))
                {
                    byte startByte = 0;
                    // StartByte, ByteLen and Sig_Order must be 0 to 255, otherwise they load as 0.
                    byte.TryParse(nodeInfo[START_BYTE], out startByte);
                    dataAdd.StartByte = startByte;
                }
                if (nodeInfo.ContainsKey(BYTE_LEN))
                {
                    byte len = 0;
                    byte.TryParse(nodeInfo[BYTE_LEN], out len);
                    dataAdd.Len = len;
                }
                if (nodeInfo.ContainsKey(STEP_LEN))
                {
                    Int64 steplen = 0;
                    // Step and maximum are parsed as Int64, matching how SaveDataAdd wrote them.
                    Int64.TryParse(nodeInfo[STEP_LEN], out steplen);
                    dataAdd.StepLen = steplen;
                }
                if (nodeInfo.ContainsKey(SIG_ORDER))
                {
                    byte sigOrder = 0;
                    byte.TryParse(nodeInfo[SIG_ORDER], out sigOrder);
                    dataAdd.Order = sigOrder;
                }
                if (nodeInfo.ContainsKey(MAX))
                {
                    Int64 max = 0;
                    Int64.TryParse(nodeInfo[MAX], out max);
                    dataAdd.Max = max;
                }
                if (nodeInfo.ContainsKey(ENABLE))
                {
                    // Only the exact text "1" turns Enable on. "0", "true" or anything else leaves
                    // Enable unchanged rather than setting it to false.
                    if (nodeInfo[ENABLE].Equals("1"))
                        dataAdd.Enable = true;
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 加载右边发送区485 BIN 配置
        /// </summary>
        /// <param name="garravex"></param>
        /// <param name="dicNodeInfo"></param>
        public void LoadRs485Bin(GARRAVEX garravex,Dictionary<string,Dictionary<string, string>> dicNodeInfo)
        {
            try
            {
                // Stays 0 when the Rs485Bin section or its count is missing, so no messages are
                // loaded.
                int MsgCount = 0;
                if (dicNodeInfo.ContainsKey(RS485_BIN))
                {
                    uint value = 0;
                    var nodeInfo = dicNodeInfo[RS485_BIN];
                    if (nodeInfo.ContainsKey(CAN_ID))
                    {
                        uint.TryParse(nodeInfo[CAN_ID], out value);
                        garravex.CanID = value;
                    }
                    if (nodeInfo.ContainsKey(GARRAVEX_FILE))
                    {
                        garravex.GARRAVEXFilePath = nodeInfo[GARRAVEX_FILE];
                    }
                    if (nodeInfo.ContainsKey(GARRAVEX_REMARK))
                    {
                        garravex.Remark= nodeInfo[GARRAVEX_REMARK];
                    }
                    //获取帧数目
                    if (nodeInfo.ContainsKey(MSG_DATA))
                        int.TryParse(nodeInfo[MSG_DATA], out MsgCount);
                }
                // As in LoadCanBin, missing message sections are skipped rather than filled with
                // defaults.
                for (int i = 0; i < MsgCount; i++)
                {
                    string strMsgNum = string.Format("{0}{1}", MSG_DATA, (i + 1));
                    if (dicNodeInfo.ContainsKey(strMsgNum))
                    {
                        GARRAVEXMessage Msg = new GARRAVEXMessage();
                        LoadRs485MsgData(Msg, dicNodeInfo, strMsgNum);
                        garravex.messages.Add(Msg);
                    }
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 加载右边发送区485 BIN 帧数据
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void LoadRs485MsgData(GARRAVEXMessage Msg, Dictionary<string, Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                // The outer lookup throws when the section is missing; the callers check for it
                // first.
                var nodeInfo = dicNodeInfo[strNum];
                if (nodeInfo.ContainsKey(MSG_NAME))
                    Msg.Name = nodeInfo[MSG_NAME];
                //数据处理方式
                if (nodeInfo.ContainsKey(DATA_TYPE))
                {
                    uint DataType = 0;
                    uint.TryParse(nodeInfo[DATA_TYPE], out DataType);
                    // DataType and InputType must be set before the three GetListData calls below,
                    // because those calls parse the stored text according to them.
                    Msg.DataType = (byte)DataType;
                }
                if (nodeInfo.ContainsKey(INPUT_TYPE))
                {
                    uint InputType = 0;
                    uint.TryParse(nodeInfo[INPUT_TYPE], out InputType);
                    // Narrowed to a byte, keeping only the low 8 bits.
                    Msg.InputType = (byte)InputType;
                }
                if (nodeInfo.ContainsKey(MSG_BIN_DATA))
                {
                    Msg.ListBinData = GARRAVEXMessage.GetListData(nodeInfo[MSG_BIN_DATA], Msg.DataType, Msg.InputType);
                }
                if (nodeInfo.ContainsKey(MSG_RES_HEAD))
                {
                    Msg.ListResHead = GARRAVEXMessage.GetListData(nodeInfo[MSG_RES_HEAD], Msg.DataType, Msg.InputType);
                }
                if (nodeInfo.ContainsKey(MSG_RES_TAIL))
                {
                    Msg.ListResTail = GARRAVEXMessage.GetListData(nodeInfo[MSG_RES_TAIL], Msg.DataType, Msg.InputType);
                }
                if (nodeInfo.ContainsKey(MSG_RES_LEN))
                {
                    uint ResLen = 0;
                    uint.TryParse(nodeInfo[MSG_RES_LEN], out ResLen);
                    // Response length loads as a plain uint, separate from the head and tail
                    // lists.
                    Msg.ResLen = ResLen;
                }
                if (nodeInfo.ContainsKey(SEND_NUM))
                {
                    uint value = 0;
                    uint.TryParse(nodeInfo[SEND_NUM], out value);
                    Msg.SendNum = value;
                }
                if (nodeInfo.ContainsKey(INTERVAL))
                {
                    uint value = 0;
                    uint.TryParse(nodeInfo[INTERVAL], out value);
                    Msg.Interval = value;
                }
                if (nodeInfo.ContainsKey(SEND_MODE))
                {
                    ulong type = 0;
                    ulong.TryParse(nodeInfo[SEND_MODE], out type);
                    // Parsed as a ulong and then narrowed through byte, as in LoadFrameData.
                    Msg.SendType = (GARRAVEX.SendMode)(byte)type;
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 加载右边发送区SMBUS BIN配置
        /// </summary>
        /// <param name="Smbus"></param>
        /// <param name="dicNodeInfo"></param>
        public void LoadSmbusBin(SMBUS Smbus,Dictionary<string,Dictionary<string, string>>dicNodeInfo)
        {
            try
            {
                // Stays 0 without the SmbusBin section or its chip count, so no chips are loaded.
                int chipCount = 0;
                if (dicNodeInfo.ContainsKey(SMBUS_BIN))
                {
                    var nodeInfo = dicNodeInfo[SMBUS_BIN];
                    if (nodeInfo.ContainsKey(FILE_PATH))
                        Smbus.Path = nodeInfo[FILE_PATH];
                    if (nodeInfo.ContainsKey(CHIP_DATA))
                        int.TryParse(nodeInfo[CHIP_DATA], out chipCount);
                    uint adjacentInterval = 0;
                    if (nodeInfo.ContainsKey(ADJACENT_INTERVAL))
                        uint.TryParse(nodeInfo[ADJACENT_INTERVAL], out adjacentInterval);
                    // Assigned whenever the SmbusBin section exists, so a missing AdjacentInterval
                    // key sets it to 0.
                    Smbus.AdjacentInterval = adjacentInterval;
                }
                // Missing chip sections are skipped, so listChip can be shorter than the stored
                // count.
                for (int i = 0; i < chipCount; i++)
                {
                    string strChipNum = string.Format("{0}{1}", CHIP_DATA, (i + 1));
                    if (dicNodeInfo.ContainsKey(strChipNum))
                    {
                        Chip chip = new Chip();
                        LoadChipData(chip, dicNodeInfo, strChipNum);
                        Smbus.listChip.Add(chip);
                    }
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 加载右边发送区SMBUS BIN芯片配置
        /// </summary>
        /// <param name="chip"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void LoadChipData(Chip chip, Dictionary<string,Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                uint Temp = 0;
                var nodeInfo = dicNodeInfo[strNum];
                if (nodeInfo.ContainsKey(NAME))
                    chip.ChipName = nodeInfo[NAME];
                if (nodeInfo.ContainsKey(ADDRESS))
                    uint.TryParse(nodeInfo[ADDRESS], out Temp);
                chip.ChipAddress = Temp;
                if (nodeInfo.ContainsKey(ADDRESS_LEN))
                    uint.TryParse(nodeInfo[ADDRESS_LEN], out Temp);
                // Narrowed to a byte, keeping only the low 8 bits.
                chip.AddressLength = (byte)Temp;
                if (nodeInfo.ContainsKey(COMM_FREQUENCY))
                    uint.TryParse(nodeInfo[COMM_FREQUENCY], out Temp);
                chip.CommFrequency = Temp;
                int regCount = 0;
                if (nodeInfo.ContainsKey(REG_DATA))
                    int.TryParse(nodeInfo[REG_DATA], out regCount);
                // A zero or negative register count skips the loop, and missing register sections
                // are skipped.
                for (int i = 0; i < regCount; i++)
                {
                    string strRegNum = string.Format("{0}{1}{2}", strNum, REG_DATA, (i + 1));
                    if (dicNodeInfo.ContainsKey(strRegNum))
                    {
                        Register reg = new Register();
                        // Each register is marked as a write register and given a new WriteData
                        // before loading, because LoadRegisterData stores mode, count, interval
                        // and content into Reg.WData.
                        reg.readWrite = SMBUS.RwType.Write;
                        reg.WData = new WriteData();
                        LoadRegisterData(reg, dicNodeInfo, strRegNum);
                        chip.listReg.Add(reg);
                    }
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// 加载右边发送区SMBUS BIN寄存器配置
        /// </summary>
        /// <param name="Reg"></param>
        /// <param name="dicNodeInfo"></param>
        /// <param name="strNum"></param>
        public void LoadRegisterData(Register Reg, Dictionary<string,Dictionary<string, string>> dicNodeInfo, string strNum)
        {
            try
            {
                uint Temp = 0;
                var nodeInfo = dicNodeInfo[strNum];
                if (nodeInfo.ContainsKey(NAME))
                    Reg.Name = nodeInfo[NAME];
                if (nodeInfo.ContainsKey(ADDRESS))
                    uint.TryParse(nodeInfo[ADDRESS], out Temp);
                Reg.Address = Temp;
                if (nodeInfo.ContainsKey(ADDRESS_LEN))
                    uint.TryParse(nodeInfo[ADDRESS_LEN], out Temp);
                Reg.AddressLength = (byte)Temp;
                if (nodeInfo.ContainsKey(MODE))
                    uint.TryParse(nodeInfo[MODE], out Temp);
                // Narrowed through byte into the process mode enum.
                Reg.WData.ProcessMode = (DataProcess.Mode)(byte)Temp;
                if (nodeInfo.ContainsKey(WRITE_NUM))
                    uint.TryParse(nodeInfo[WRITE_NUM], out Temp);
                Reg.WData.Number = Temp;
                if (nodeInfo.ContainsKey(INTERVAL))
                    uint.TryParse(nodeInfo[INTERVAL], out Temp);
                Reg.WData.Interval = Temp;
                if (nodeInfo.ContainsKey(WRITE_CONTENT))
                {
                    // Parsed with the one-argument GetListData, paired with the two-argument
                    // GetHexStr used by SaveRegisterData.
                    Reg.WData.ListData = GARRAVEXMessage.GetListData(nodeInfo[WRITE_CONTENT]);
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }
        /// <summary>
        /// 获取右边发送区配置信息
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public Dictionary<string,Dictionary<string, string>> GetDicNodeInfo(string strPath)
        {
            // Returned on every path, so callers get an empty or partly filled dictionary rather
            // than null.
            Dictionary<string,Dictionary<string, string>> dicNodeInfo = new Dictionary<string, Dictionary<string, string>>();
            try
            {
                //判断文件是否存在
                if (!System.IO.File.Exists(strPath))
                {
                    // A missing file is not treated as an error: SaveConfig then starts from an
                    // empty dictionary, and LoadConfig builds default objects.
                    return dicNodeInfo;
                }
                System.IO.StreamReader sr = new System.IO.StreamReader(strPath, System.Text.Encoding.Default);
                string strNode = string.Empty;
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Trimming removes spaces only at the ends of a line. Spaces around '=' stay
                    // part of the key or value, so "CANID = 5" would be stored under "CANID " and
                    // never found.
                    string strData = line.Trim();
                    if (!string.IsNullOrWhiteSpace(strData))   //null or empty or spaces
                    {
                        // A line is a section header only when it starts with '[', ends with ']'
                        // and splitting on '[' and ']' gives exactly three parts, as in "[CanBin]".
                        // A header creates a fresh, empty section, so a repeated header replaces
                        // what an earlier one collected.
                        string[] strNodeArr = strData.Split(new char[] { '[', ']' });
                        if (strNodeArr.Length == 3 && strData.StartsWith("[") && strData.EndsWith("]"))//节点
                        {
                            strNode = strNodeArr[1];
                            // Later key lines go into this section until the next header.
                            dicNodeInfo[strNode] = new Dictionary<string, string>();
                        }
                        else
                        {
                            // Splitting on every '=' keeps only the first two parts, so "a=b=c"
                            // stores b under key a. A line with no '=' stores its whole text as a
                            // key with an empty value.
                            string[] strKeyAndValues = strData.Split(new char[] { '=' });
                            if (strKeyAndValues.Length > 0)
                            {
                                // A key line before any header has no section to go into, so this
                                // lookup throws, and the catch logs it and returns the sections
                                // read so far. A key repeated within one section keeps its last
                                // value.
                                dicNodeInfo[strNode][strKeyAndValues[0]] = string.Empty;
                            }
                            if (strKeyAndValues.Length > 1)
                            {
                                dicNodeInfo[strNode][strKeyAndValues[0]] = strKeyAndValues[1];
                            }
                        }
                    }

                }
                // Closing releases the file so SaveDicNodeInfo can rewrite it after a save merges
                // new values.
                if (null != sr)
                    sr.Close();
                return dicNodeInfo;
            }
            catch (Exception err)
            {
                // The result holds only the sections and keys read before the failure.
                LogFile.LogErr(err.ToString());
                return dicNodeInfo;
            }

        }
    }
}
