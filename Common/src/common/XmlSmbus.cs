/*
 * Writes an SMBUS configuration (chips, their registers and the bit fields of read registers) to
 * an XML file and reads it back into new objects. Saving runs from SaveFile through SaveXmlSMBUS
 * to GetSMBUSStr, which builds a root node and a config node carrying version, type, client
 * version, timestamp and GUID attributes. Under the config node it adds Head_Info and SMBUS_Info,
 * with children numbered from 1, such as SMBUS_Info1, SMBUS_Register1 and Bit_Register1, next to
 * count attributes. Loading runs from LoadFile through LoadXmlSMBUS, which flattens the document
 * into the inherited _stepValues, requires the config type to equal this class's type string, and
 * walks the same numbered names up to the stored counts. Most steps catch and log their own
 * exceptions: on load, a failing chip, register or bit is left out of its list, and on save, its
 * node stays partly filled while the others are still written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Xml;

namespace Common
{
    #region XmlSMBUS 配置文件读写类
    public class XmlSMBUS : XmlBts
    {
        /// <summary>
        /// This hides the base field of the same name, and this value is both the type written by
        /// SaveConfig and the only type LoadXmlSMBUS accepts.
        /// </summary>
        private static new readonly string XML_SMBUS_FILE = "SMBUS File";
        private static readonly int SMBUS_VERSION = 1;

        /// <summary>
        /// The node and attribute names below form the file format, and save and load use the same
        /// constants. Renaming any of them stops files already written from loading that item.
        /// </summary>
        private static readonly string XML_HEAD_INFO = "Head_Info";
        private static readonly string XML_CREATOR = "Creator";
        private static readonly string XML_REMARK = "Remark";
        private static readonly string XML_BIN_TYPE = "BinType";

        /// <summary>
        /// This is the count attribute on both SMBUS_Info (chips) and SMBUS_Register (registers),
        /// and the load loops run up to it.
        /// </summary>
        private static readonly string XML_NUM = "Num";
        private static readonly string XML_SMBUS_INFO = "SMBUS_Info";
        private static readonly string XML_PRODUCER = "Producer";
        private static readonly string XML_CHIP_TYPE = "Chip_Type";
        private static readonly string XML_CHIP_NAME = "Chip_Name";
        private static readonly string XML_CHIP_ADDRESS = "Chip_Address";
        private static readonly string XML_COMM_FREQUENCY = "Comm_Frequency";
        private static readonly string XML_CHIP_COMMENT = "Chip_Comment";
        private static readonly string XML_ADDRESS_LEN = "Address_Len";
        private static readonly string XML_ADJACENT_INTERVAL = "AdjacentInterval";

        private static readonly string XML_SMBUS_REGISTER = "SMBUS_Register";
        private static readonly string XML_REG_NAME = "Reg_Name";
        private static readonly string XML_REG_ADDRESS = "Reg_Address";
        private static readonly string XML_REG_COMMENT = "Reg_Comment";
        private static readonly string XML_READ_WRITE = "Read_Write";
        private static readonly string XML_READ_DATA = "Read_Data";
        private static readonly string XML_READ_LEN = "Read_Len";
        /// <summary>
        /// This serves both ReadData.Number and WriteData.Number, which are saved and loaded under
        /// this one attribute name.
        /// </summary>
        private static readonly string XML_READ_NUM = "Read_Num";
        private static readonly string XML_INTERVAL = "Interval";
        private static readonly string XML_WRITE_DATA = "Write_Data";
        private static readonly string XML_WRITE_NUM = "Write_Num";
        private static readonly string XML_MODE = "Mode";
        private static readonly string XML_WRITE_CONTENT = "Write_Content";

        /// <summary>
        /// This is both the count attribute on Read_Data and the prefix of its numbered bit nodes
        /// (Bit_Register1, Bit_Register2, and so on).
        /// </summary>
        private static readonly string XML_BIT_REGISTER = "Bit_Register";
        private static readonly string XML_BIT_NAME = "Bit_Name";
        private static readonly string XML_BIT_STARTBIT = "Bit_Start";
        private static readonly string XML_BIT_LENGTH = "Bit_Len";
        private static readonly string XML_BIT_MIN = "Bit_Min";
        private static readonly string XML_BIT_MAX = "Bit_Max";
        /// <summary>
        /// SaveBitRegister and LoadBitRegister both use this name for BitRegister.Unit, so the
        /// stored string must stay as it is to read existing files.
        /// </summary>
        private static readonly string XML_BIT_UNIT = "Rit_Unit";
        private static readonly string XML_BIT_FORMAT = "Bit_Format";
        private static readonly string XML_BIT_COMMENT = "Bit_Comment";
        private static readonly string XML_BIT_DATA_POS = "Bit_Data_Pos";
        private static readonly string XML_BIT_GLOBAL_VARIABLE = "Bit_Global_Variable";
        private static readonly string XML_CYCLE_READ = "Cycle_Read";
        private static readonly string XML_AUX = "Aux";
        private static readonly string XML_CUSTOM_VAR = "CustomVar";
        private static readonly string XML_FACTOR = "Factor";
        private static readonly string XML_OFFSET = "Offset";
        private static readonly string XML_ORDER = "Order";

        /// <summary>
        /// 保存文件
        /// </summary>
        public static bool SaveFile(SMBUS Smbus, string strVer, int nSMBUSVer = 1)
        {
            try
            {
                // A false return means SaveXmlSMBUS threw, which includes GetSMBUSStr producing
                // empty text; the exception is then logged both there and here.
                XmlSMBUS xmlSmbus = new XmlSMBUS();
                LogFile.LogHit(string.Format("保存文件{0}", Smbus.Path));
                xmlSmbus.SaveXmlSMBUS(Smbus, strVer, nSMBUSVer);
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("SaveFile() Exception:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The existing file is deleted before the new text is written. If GetSMBUSStr failed it
        /// returns an empty string, and the existing file is then left untouched.
        /// </summary>
        private void SaveXmlSMBUS(SMBUS Smbus, string strVer, int nSMBUSVer)
        {
            try
            {
                string strData = GetSMBUSStr(Smbus, strVer, nSMBUSVer);
                if (string.IsNullOrEmpty(strData))
                {
                    throw new InvalidOperationException("GetSMBUSStr() returned empty text");
                }
                // Deletion happens only after the text has been built, so a failure while building
                // the XML leaves the existing file in place.
                if (System.IO.File.Exists(Smbus.Path))
                {
                    System.IO.File.Delete(Smbus.Path);
                }
                // 写入文件
                System.IO.File.WriteAllText(Smbus.Path, strData);
            }
            catch (Exception ex)
            {
                // I/O errors from Delete or WriteAllText are logged and rethrown, so SaveFile
                // reports false.
                LogFile.LogErr("SaveXmlSMBUS() Exception:" + ex.ToString());
                throw;
            }
        }

        public string GetSMBUSStr(SMBUS smbus, string strVer, int nSMBUSVer)
        {
            try
            {
                // The config node comes first because Head_Info and SMBUS_Info hang under it. Only
                // a null config returns empty text early; failures inside the later Save steps are
                // logged there, and the partly built document is still returned.
                XmlDocument xmlDoc = NewXmlDoc(Encoding.UTF8);
                XmlNode nodeRoot = GetChlNode(xmlDoc, xmlDoc, XML_ROOT);
                XmlNode nodeConfig = SaveConfig(xmlDoc, nodeRoot, smbus, strVer, nSMBUSVer);
                if (nodeConfig == null)
                {
                    return string.Empty;
                }

                // 公共信息
                SaveHeadInfo(xmlDoc, nodeConfig, smbus);

                // SMBus 
                SaveSMBUSInfo(xmlDoc, nodeConfig, smbus);

                // 保存
                MemoryStream xmlStream = new MemoryStream();
                xmlDoc.Save(xmlStream);

                // 读取xml数据
                StreamReader xmlStreamReader = new StreamReader(xmlStream, Encoding.UTF8);
                // Save leaves the stream position at its end, so it is rewound before reading. The
                // reader decodes as UTF-8, matching the encoding given to NewXmlDoc, and
                // StreamReader consumes a leading byte-order mark instead of returning it as text.
                xmlStreamReader.BaseStream.Seek(0, SeekOrigin.Begin);

                return xmlStreamReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                LogFile.LogErr("GetSMBUSStr() Exception:" + ex.ToString());
                return string.Empty;
            }
        }

        private XmlNode SaveConfig(XmlDocument xmlDoc, XmlNode nodeRoot, SMBUS smbus, string strVer, int nSMBUSVer)
        {
            try
            {
                XmlNode nodeConfig = GetChlNode(xmlDoc, nodeRoot, XML_CONFIG);
                // The version comes from the caller's nSMBUSVer (1 by default from SaveFile). The
                // date is the local time as 14 digits, from year to second.
                SetAttribute(xmlDoc, nodeConfig, XML_VERSION, nSMBUSVer.ToString());
                SetAttribute(xmlDoc, nodeConfig, XML_TYPE, XML_SMBUS_FILE);
                SetAttribute(xmlDoc, nodeConfig, XML_CLIENT_VERSION, strVer);
                SetAttribute(xmlDoc, nodeConfig, XML_DATE, DateTime.Now.ToString("yyyyMMddHHmmss"));
                // The GUID is written only when not null. LoadXmlSMBUS gives a file without one a
                // fresh Guid.NewGuid on every load, so that GUID changes from load to load until
                // the file is saved with one.
                if (smbus.GUID != null)
                {
                    SetAttribute(xmlDoc, nodeConfig, XML_GUID, smbus.GUID.ToString());
                }
                return nodeConfig;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("SaveConfig() Exception:" + ex.ToString());
                return null;
            }
        }

        private void SaveHeadInfo(XmlDocument xmlDoc, XmlNode nodeConfig, SMBUS smbus)
        {
            try
            {
                // 获取 Head_Info
                XmlNode header_Info = GetChlNode(xmlDoc, nodeConfig, XML_HEAD_INFO);

                // 创建人
                XmlNode creator = GetChlNode(xmlDoc, header_Info, XML_CREATOR);
                // Creator and Remark are stored as Value attributes of child nodes, and
                // LoadHeadInfo reads them back with InnerChlText under the same names.
                SetAttribute(xmlDoc, creator, XML_VALUE, smbus.Creator);

                // 备注
                XmlNode remark = GetChlNode(xmlDoc, header_Info, XML_REMARK);
                SetAttribute(xmlDoc, remark, XML_VALUE, smbus.Remark);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("SaveHeadInfo() Exception:" + ex.ToString());
            }
        }

        public void SaveSMBUSInfo(XmlDocument xmlDoc, XmlNode nodeConfig, SMBUS smbus)
        {
            try
            {
                // The BinType node exists only when IsBinType is true and then holds 1.
                // LoadSMBUSInfo treats a missing node, or any value other than 1, as false.
                if (smbus.IsBinType)
                {
                    XmlNode nodeBinType = GetChlNode(xmlDoc, nodeConfig, XML_BIN_TYPE);
                    SetAttribute(xmlDoc, nodeBinType, XML_VALUE, "1");
                }

                XmlNode nodeSMBusInfo = GetChlNode(xmlDoc, nodeConfig, XML_SMBUS_INFO);
                // Chip nodes are numbered from 1 after this count, so three chips give
                // SMBUS_Info1, SMBUS_Info2 and SMBUS_Info3, matching the names LoadSMBUSInfo
                // builds.
                SetAttribute(xmlDoc, nodeSMBusInfo, XML_NUM, smbus.listChip.Count.ToString());
                SetAttribute(xmlDoc, nodeSMBusInfo, XML_ADJACENT_INTERVAL, smbus.AdjacentInterval.ToString());
                // 保存芯片
                for (int i = 0; i < smbus.listChip.Count; ++i)
                {
                    string strNameChip = string.Format("{0}{1}", XML_SMBUS_INFO, i + 1);
                    XmlNode nodeChip = GetChlNode(xmlDoc, nodeSMBusInfo, strNameChip);

                    SaveChip(xmlDoc, nodeChip, smbus.listChip[i]);
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        private void SaveChip(XmlDocument xmlDoc, XmlNode nodeChip, Chip chip)
        {
            try
            {
                SetAttribute(xmlDoc, nodeChip, XML_PRODUCER, chip.Producer);
                SetAttribute(xmlDoc, nodeChip, XML_CHIP_TYPE, chip.ChipType);
                SetAttribute(xmlDoc, nodeChip, XML_CHIP_NAME, chip.ChipName);
                SetAttribute(xmlDoc, nodeChip, XML_CHIP_ADDRESS, chip.ChipAddress.ToString());
                SetAttribute(xmlDoc, nodeChip, XML_COMM_FREQUENCY, chip.CommFrequency.ToString());
                SetAttribute(xmlDoc, nodeChip, XML_ADDRESS_LEN, chip.AddressLength.ToString());

                // 芯片备注信息
                if (!string.IsNullOrWhiteSpace(chip.ChipComment))
                {
                    XmlNode nodeChipComment = GetChlNode(xmlDoc, nodeChip, XML_CHIP_COMMENT);
                    SetAttribute(xmlDoc, nodeChipComment, XML_VALUE, chip.ChipComment);
                }

                // 芯片寄存器
                if (chip.listReg.Count > 0)
                {
                    XmlNode nodeSMBUSRegister = GetChlNode(xmlDoc, nodeChip, XML_SMBUS_REGISTER);
                    SetAttribute(xmlDoc, nodeSMBUSRegister, XML_NUM, chip.listReg.Count.ToString());
                    for (int j = 0; j < chip.listReg.Count; ++j)
                    {
                        XmlNode nodeRegister = GetChlNode(xmlDoc, nodeSMBUSRegister, XML_SMBUS_REGISTER + (j + 1).ToString());
                        SaveRegister(xmlDoc, nodeRegister, chip.listReg[j]);
                    }
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        private void SaveRegister(XmlDocument xmlDoc, XmlNode nodeReg, Register smbusReg)
        {
            try
            {
                SetAttribute(xmlDoc, nodeReg, XML_REG_NAME, smbusReg.Name);
                SetAttribute(xmlDoc, nodeReg, XML_REG_ADDRESS, smbusReg.Address.ToString());
                SetAttribute(xmlDoc, nodeReg, XML_ADDRESS_LEN, smbusReg.AddressLength.ToString());
                // The enum is stored as its number and read back by casting InnerTextInt to
                // SMBUS.RwType, so the numeric values of RwType are part of the file format.
                SetAttribute(xmlDoc, nodeReg, XML_READ_WRITE, ((uint)smbusReg.readWrite).ToString());

                // Register备注信息
                if (!string.IsNullOrWhiteSpace(smbusReg.Comment))
                {
                    XmlNode nodeRegComment = GetChlNode(xmlDoc, nodeReg, XML_REG_COMMENT);
                    SetAttribute(xmlDoc, nodeRegComment, XML_VALUE, smbusReg.Comment);
                }

                // Only Read and Write registers get a data node. Any other readWrite value, or a
                // null RData or WData, saves just the register's own attributes and comment.
                if (smbusReg.readWrite == SMBUS.RwType.Read)//读数据
                {
                    if (smbusReg.RData == null)
                    {
                        return;
                    }

                    ReadData rE = smbusReg.RData;

                    XmlNode nodeReadData = GetChlNode(xmlDoc, nodeReg, XML_READ_DATA);
                    SetAttribute(xmlDoc, nodeReadData, XML_MODE,((byte)rE.ProcessMode).ToString());
                    SetAttribute(xmlDoc, nodeReadData, XML_READ_NUM, rE.Number.ToString());
                    SetAttribute(xmlDoc, nodeReadData, XML_INTERVAL, rE.Interval.ToString());
                    SetAttribute(xmlDoc, nodeReadData, XML_READ_LEN, rE.Len.ToString());

                    // 数据处理
                    SetAttribute(xmlDoc, nodeReadData, XML_BIT_REGISTER, smbusReg.listBit.Count.ToString());
                    for (int j = 0; j < smbusReg.listBit.Count; ++j)
                    {
                        XmlNode XMLnodeBit = GetChlNode(xmlDoc, nodeReadData, XML_BIT_REGISTER + (j + 1).ToString());
                        SaveBitRegister(xmlDoc, XMLnodeBit, smbusReg.listBit[j]);
                    }
                }
                else if (smbusReg.readWrite == SMBUS.RwType.Write)//写数据
                {
                    if (smbusReg.WData == null)
                    {
                        return;
                    }

                    WriteData wE = smbusReg.WData;

                    XmlNode nodeWriteData = GetChlNode(xmlDoc, nodeReg, XML_WRITE_DATA);
                    SetAttribute(xmlDoc, nodeWriteData, XML_MODE, ((byte)wE.ProcessMode).ToString());
                    // Write data uses the Read_Num attribute for Number, the same name
                    // LoadRegister reads it from.
                    SetAttribute(xmlDoc, nodeWriteData, XML_READ_NUM, wE.Number.ToString());
                    SetAttribute(xmlDoc, nodeWriteData, XML_INTERVAL, wE.Interval.ToString());
                    // The payload is stored as a hex string; LoadRegister parses it back with
                    // GARRAVEXMessage.GetListData, so the two formats must stay in step.
                    SetAttribute(xmlDoc, nodeWriteData, XML_WRITE_CONTENT, GARRAVEXMessage.GetHexStr(wE.ListData, false));
                }
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        private void SaveBitRegister(XmlDocument xmlDoc, XmlNode nodeBit, BitRegister smbusBitReg)
        {
            try
            {
                SetAttribute(xmlDoc, nodeBit, XML_BIT_NAME, smbusBitReg.Name);
                SetAttribute(xmlDoc, nodeBit, XML_BIT_STARTBIT, smbusBitReg.StartBit.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_BIT_LENGTH, smbusBitReg.Length.ToString());
                // Doubles go through ToString() in the current culture, so the decimal separator
                // in the file follows the machine's culture settings.
                SetAttribute(xmlDoc, nodeBit, XML_FACTOR, smbusBitReg.dFactor.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_OFFSET, smbusBitReg.dOffset.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_BIT_MIN, smbusBitReg.dMin.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_BIT_MAX, smbusBitReg.dMax.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_ORDER, smbusBitReg.Order.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_BIT_UNIT, smbusBitReg.Unit);
                SetAttribute(xmlDoc, nodeBit, XML_BIT_FORMAT, smbusBitReg.nFormat.ToString());

                SetAttribute(xmlDoc, nodeBit, XML_BIT_DATA_POS, smbusBitReg.DataPos.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_BIT_GLOBAL_VARIABLE, smbusBitReg.GlobalVariable.ToString());
                SetAttribute(xmlDoc, nodeBit, XML_AUX, smbusBitReg.AuxID.ToString());

                // 备注信息
                if (!string.IsNullOrWhiteSpace(smbusBitReg.Comment))
                {
                    XmlNode nodeBitComment = GetChlNode(xmlDoc, nodeBit, XML_BIT_COMMENT);
                    SetAttribute(xmlDoc, nodeBitComment, XML_VALUE, smbusBitReg.Comment);
                }

                // 自定义变量
                if (smbusBitReg.ListCustomVar != null && smbusBitReg.ListCustomVar.Count > 0)
                {
                    XmlNode custom = GetChlNode(xmlDoc, nodeBit, XML_CUSTOM_VAR);
                    if (custom != null)
                    {
                        // Entries are joined with commas and later split on commas with empty
                        // entries removed. An entry that is empty or contains a comma therefore
                        // does not come back as it was; for example, "a,b" saved as one entry
                        // loads as two.
                        SetAttribute(xmlDoc, custom, XML_VALUE, string.Join(",", smbusBitReg.ListCustomVar));
                    }
                }

            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        protected override XmlNode GetChlNode(XmlDocument xmlDoc, XmlNode parent, string strChild, bool bReturnExist = true, bool bAllowRepeated = true)
        {
            // Whatever the caller passes, the base method gets false for both bReturnExist and
            // bAllowRepeated, so every GetChlNode call in this class runs with those settings.
            return base.GetChlNode(xmlDoc, parent, strChild, false, false);
        }

        #region 打开读取方法

        /// <summary>
        /// 加载文件
        /// </summary>
        /// <param name="strFilePath">文件相对路径</param>
        public static SMBUS LoadFile(string strFilePath)
        {
            try
            {
                // Every failure inside LoadXmlSMBUS, such as a missing file, wrong type or parse
                // error, already yields null, and this catch adds only exceptions that escape it.
                XmlSMBUS xmlSmbus = new XmlSMBUS();
                LogFile.LogDebug(string.Format("加载文件{0}", strFilePath));
                return xmlSmbus.LoadXmlSMBUS(strFilePath);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public SMBUS LoadXmlSMBUS(string strFilePath)
        {
            try
            {
                // 文件不存在返回
                if (!System.IO.File.Exists(strFilePath))
                {
                    LogFile.LogErr(string.Format("文件{0}不存在", strFilePath));
                    return null;
                }

                string strFileData = System.IO.File.ReadAllText(strFilePath);

                XmlDocument xmlDoc = new XmlDocument();
                // With a null XmlResolver, LoadXml does not fetch external DTDs or entities
                // referenced by the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(strFileData);

                // _stepValues is an instance field that SplitValus fills, and clearing it first
                // keeps items from an earlier load on the same instance out of this one.
                _stepValues.Clear();
                SplitValus(xmlDoc, _stepValues);

                // Root
                StepParamItem itemRoot = FirstChlNode(_stepValues, XML_ROOT);
                if (itemRoot == null)
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_ROOT));
                    return null;
                }

                // Config
                StepParamItem itemConfig = FirstChlNode(itemRoot, XML_CONFIG);
                if (itemConfig == null)
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_CONFIG));
                    return null;
                }

                // 检查文件类型
                string strFileType = InnerTextStr(itemConfig, XML_TYPE);
                if (string.IsNullOrWhiteSpace(strFileType))
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_TYPE));
                    return null;
                }
                if (strFileType != XML_SMBUS_FILE)
                {
                    LogFile.LogErr(string.Format("文件类型错误：{0}", strFileType));
                    return null;
                }

                // bReadVar is false here, so custom variable lists are not read back from the
                // file, even though SaveBitRegister writes them.
                SMBUS smbusInfo = LoadSMBUSInfo(itemConfig, false);
                if (smbusInfo == null)
                {
                    return null;
                }

                smbusInfo.Path = strFilePath;
                string strGuid = string.Empty;
                string strGuidTemp = InnerTextStr(itemConfig, XML_GUID);
                if (!string.IsNullOrWhiteSpace(strGuidTemp))
                {
                    strGuid = strGuidTemp;
                }

                if (string.IsNullOrWhiteSpace(strGuid))
                {
                    smbusInfo.GUID = Guid.NewGuid();
                }
                else
                {
                    // Guid.Parse throws FormatException on malformed text, which the catch below
                    // turns into a null result.
                    smbusInfo.GUID = Guid.Parse(strGuid);
                }

                // 公共信息
                LoadHeadInfo(itemConfig, smbusInfo);

                return smbusInfo;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        private void LoadHeadInfo(StepParamItem config, SMBUS smbus)
        {
            try
            {
                StepParamItem itemHeadInfo = FirstChlNode(config, XML_HEAD_INFO);
                if (itemHeadInfo == null)
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_HEAD_INFO));
                    return;
                }

                smbus.Creator = InnerChlText(itemHeadInfo, XML_CREATOR, XML_VALUE);
                smbus.Remark = InnerChlText(itemHeadInfo, XML_REMARK, XML_VALUE);
            }
            catch (Exception ex)
            {
                LogFile.LogErr("LoadHeadInfo() Exception:" + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// This builds a new SMBUS from a config item and leaves Path, GUID and head info for
        /// LoadXmlSMBUS to fill. bReadVar passes unchanged through LoadChip and LoadRegister to
        /// LoadBitRegister.
        /// </summary>
        public SMBUS LoadSMBUSInfo(StepParamItem config, bool bReadVar = true)
        {
            try
            {
                SMBUS smbus = new SMBUS();
                StepParamItem itemBinType = FirstChlNode(config, XML_BIN_TYPE);
                if (itemBinType != null)
                {
                    int nBinType = InnerTextInt(itemBinType, XML_VALUE);
                    if (1 == nBinType)
                    {
                        smbus.IsBinType = true;
                    }
                }

                StepParamItem itemSmbus = FirstChlNode(config, XML_SMBUS_INFO);
                if (itemSmbus != null)
                {
                    // A numbered chip node that is absent is skipped, so a Num of 3 with
                    // SMBUS_Info2 missing yields two chips.
                    int nSmbusNum = InnerTextInt(itemSmbus, XML_NUM);
                    smbus.AdjacentInterval = (uint)InnerTextUInt64(itemSmbus, XML_ADJACENT_INTERVAL);
                   for (int i = 0; i < nSmbusNum; i++)
                    {
                        string strChip = string.Format("{0}{1}", XML_SMBUS_INFO, i + 1);
                        StepParamItem nodeChip = FirstChlNode(itemSmbus, strChip);
                        if (nodeChip != null)
                        {
                            LoadChip(nodeChip, smbus.listChip, bReadVar);
                        }
                    }
                }

                return smbus;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        private void LoadChip(StepParamItem nodeChip, List<Chip> listChip, bool bReadVar)
        {
            try
            {
                Chip chip = new Chip();
                chip.Producer = InnerTextStr(nodeChip, XML_PRODUCER);
                chip.ChipType = InnerTextStr(nodeChip, XML_CHIP_TYPE);
                chip.ChipName = InnerTextStr(nodeChip, XML_CHIP_NAME);
                chip.ChipAddress = (uint)InnerTextUInt64(nodeChip, XML_CHIP_ADDRESS);
                chip.CommFrequency = (uint)InnerTextUInt64(nodeChip, XML_COMM_FREQUENCY);
                // These casts keep only the low bits in C#'s default unchecked context, so an
                // Address_Len of 300 becomes 44 as a byte.
                chip.AddressLength = (byte)InnerTextUInt64(nodeChip, XML_ADDRESS_LEN);

                // 芯片备注信息
                StepParamItem itemChipComment = FirstChlNode(nodeChip, XML_CHIP_COMMENT);
                if (itemChipComment != null)
                {
                    chip.ChipComment = InnerTextStr(itemChipComment, XML_VALUE);
                }

                // 芯片寄存器
                StepParamItem itemReg = FirstChlNode(nodeChip, XML_SMBUS_REGISTER);
                if (itemReg != null)
                {
                    int nReg = InnerTextInt(itemReg, XML_NUM);
                    for (int i = 0; i < nReg; i++)
                    {
                        string strReg = string.Format("{0}{1}", XML_SMBUS_REGISTER, i + 1);
                        StepParamItem nodeReg = FirstChlNode(itemReg, strReg);
                        if (nodeReg != null)
                        {
                            LoadRegister(nodeReg, chip.listReg, bReadVar);
                        }
                    }
                }

                // The chip is added only after all its registers load, so an exception before this
                // point leaves the whole chip out.
                listChip.Add(chip);
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
                return;
            }
        }

        private void LoadRegister(StepParamItem nodeReg, List<Register> listReg, bool bReadVar)
        {
            try
            {
                Register reg = new Register();
                reg.Name = InnerTextStr(nodeReg, XML_REG_NAME);
                reg.Address = (uint)InnerTextUInt64(nodeReg, XML_REG_ADDRESS);
                reg.AddressLength = (byte)InnerTextUInt64(nodeReg, XML_ADDRESS_LEN);

                // A number that is neither Read nor Write still adds the register, with neither
                // RData nor WData set.
                reg.readWrite = (SMBUS.RwType)InnerTextInt(nodeReg, XML_READ_WRITE);

                // Register备注信息
                StepParamItem itemRegComment = FirstChlNode(nodeReg, XML_REG_COMMENT);
                if (itemRegComment != null)
                {
                    reg.Comment = InnerTextStr(itemRegComment, XML_VALUE);
                }

                if (reg.readWrite == SMBUS.RwType.Read)//读数据
                {
                    StepParamItem itemReadData = FirstChlNode(nodeReg, XML_READ_DATA);
                    // Without a Read_Data node, the method returns before listReg.Add, so the
                    // register is not added; the same holds for a Write register without
                    // Write_Data.
                    if (itemReadData == null)
                    {
                        return;
                    }

                    ReadData rE = new ReadData();

                    // The value is cast through byte, matching the (byte) cast used when saving,
                    // so only the low 8 bits select the mode.
                    rE.ProcessMode = (DataProcess.Mode)(byte)InnerTextInt(itemReadData, XML_MODE);
                    rE.Number = (uint)InnerTextUInt64(itemReadData, XML_READ_NUM);
                    rE.Interval = (uint)InnerTextUInt64(itemReadData, XML_INTERVAL);
                    rE.Len = (uint)InnerTextUInt64(itemReadData, XML_READ_LEN);

                    // 数据处理
                    int nBitRegCount = InnerTextInt(itemReadData, XML_BIT_REGISTER);
                    for (int i = 0; i < nBitRegCount; i++)
                    {
                        string strBit = string.Format("{0}{1}", XML_BIT_REGISTER, i + 1);
                        StepParamItem nodeBit = FirstChlNode(itemReadData, strBit);
                        if (nodeBit != null)
                        {
                            LoadBitRegister(nodeBit, reg.listBit, bReadVar);
                        }
                    }

                    // Bits go straight into reg.listBit during the loop, and RData is attached
                    // only after all of them are read.
                    reg.RData = rE;
                }
                else if (reg.readWrite == SMBUS.RwType.Write)//写数据
                {
                    StepParamItem itemWriteData = FirstChlNode(nodeReg, XML_WRITE_DATA);
                    if (itemWriteData == null)
                    {
                        return;
                    }

                    WriteData wE = new WriteData();

                    wE.ProcessMode = (DataProcess.Mode)(byte)InnerTextInt(itemWriteData, XML_MODE);
                    wE.Number = (uint)InnerTextUInt64(itemWriteData, XML_READ_NUM);
                    wE.Interval = (uint)InnerTextUInt64(itemWriteData, XML_INTERVAL);
                    
                    // 写入数据
                    wE.ListData = GARRAVEXMessage.GetListData(InnerTextStr(itemWriteData, XML_WRITE_CONTENT));

                    reg.WData = wE;
                }
                listReg.Add(reg);
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
                return;
            }
        }

        private void LoadBitRegister(StepParamItem nodeBit, List<BitRegister> listBit, bool bReadVar)
        {
            try
            {
                BitRegister bitReg = new BitRegister();
                bitReg.Name = InnerTextStr(nodeBit, XML_BIT_NAME);
                bitReg.StartBit = (uint)InnerTextUInt64(nodeBit, XML_BIT_STARTBIT);
                bitReg.Length = (uint)InnerTextUInt64(nodeBit, XML_BIT_LENGTH);
                // Factor and Order are read only when present, so files without them keep the
                // values a new BitRegister holds.
                if (!string.IsNullOrWhiteSpace(InnerTextStr(nodeBit, XML_FACTOR))) //兼容老版本
                {
                    bitReg.dFactor = InnerTextDouble(nodeBit, XML_FACTOR);
                }
                bitReg.dOffset = InnerTextDouble(nodeBit, XML_OFFSET);
                bitReg.dMin = InnerTextDouble(nodeBit, XML_BIT_MIN);
                bitReg.dMax = InnerTextDouble(nodeBit, XML_BIT_MAX);

                if (!string.IsNullOrWhiteSpace(InnerTextStr(nodeBit, XML_ORDER)))
                {
                    bitReg.Order = (uint)InnerTextUInt64(nodeBit, XML_ORDER);
                }
                
                bitReg.Unit = InnerTextStr(nodeBit, XML_BIT_UNIT);
                bitReg.nFormat = (uint)InnerTextUInt64(nodeBit, XML_BIT_FORMAT);
                bitReg.DataPos = (uint)InnerTextUInt64(nodeBit, XML_BIT_DATA_POS);
                // 加载全局变量索引
                bitReg.GlobalVariable = (uint)InnerTextUInt64(nodeBit, XML_BIT_GLOBAL_VARIABLE);
                // 辅助组名
                bitReg.AuxID = (uint)InnerTextUInt64(nodeBit, XML_AUX);

                // When bReadVar is false, as it is from LoadXmlSMBUS, ListCustomVar keeps the
                // value a new BitRegister holds.
                if (bReadVar)
                {
                    StepParamItem custom = FirstChlNode(nodeBit, XML_CUSTOM_VAR);
                    if (custom != null)
                    {
                        string strCustomVar = InnerTextStr(custom, XML_VALUE);
                        if (!string.IsNullOrWhiteSpace(strCustomVar))
                        {
                            // Splitting drops empty pieces, so "a,,b" gives two entries, "a" and
                            // "b".
                            bitReg.ListCustomVar = strCustomVar.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }

                // 备注信息
                StepParamItem itemBitComment = FirstChlNode(nodeBit, XML_BIT_COMMENT);
                if (itemBitComment != null)
                {
                    bitReg.Comment = InnerTextStr(itemBitComment, XML_VALUE);
                }

                // The bit is added only when every field above was read without an exception;
                // otherwise it is logged and left out.
                listBit.Add(bitReg);
            }
            catch (Exception exp)
            {
                LogFile.LogErr(exp.ToString());
            }
        }

        #endregion
    }
    #endregion
}
