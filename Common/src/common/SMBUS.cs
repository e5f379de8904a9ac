/*
 * Holds the top of a chip, register and bit tree together with identity data, and walks that tree
 * for lookups, numbering and signal lists. The Info-based GetIndex overloads descend level by
 * level, each relying on the Equals(Info) of the level below. Calc stores global-variable numbers,
 * AuxIDs and byte positions into the bits of read registers, and GetEndAuxID and Exists read those
 * stored values back. Signal-name lists and counts come from the same walk, using the "S{ID}"
 * prefix. Most methods log exceptions and return false, 0 or a partial list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using Newtonsoft.Json.Linq;

namespace Common
{
    [Serializable]
    public class SMBUS
    {
        private Guid _guid = System.Guid.NewGuid();
        private string _creator = string.Empty;
        private string _remark = string.Empty;
        private List<Chip> _listChip = new List<Chip>();

        private string _path = string.Empty;
        /// <summary>
        /// ID feeds GetPrefix, so the default of 1 yields "S1".
        /// </summary>
        private byte _id = 1;
        private bool _isBinType = false;

        public Guid GUID
        {
            set { _guid = value; }
            get { return _guid; }
        }

        public string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }


        public List<Chip> listChip
        {
            set { _listChip = value; }
            get { return _listChip; }
        }

        public string Path
        {
            set { _path = value; }
            get { return _path; }
        }

        public byte ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 默认文本数据而非BIN
        /// </summary>
        public bool IsBinType
        {
            set { _isBinType = value; }
            get { return _isBinType; }
        }

        /// <summary>
        /// 连续读（写）的数据组之间的间隔时间。
        /// </summary>
        public uint AdjacentInterval { get; set; }

        /// <summary>
        /// AdjacentInterval is not set here and stays 0.
        /// </summary>
        public SMBUS()
        {
            this._guid = System.Guid.NewGuid();
            _creator = string.Empty;
            _remark = string.Empty;
            _id = 1;
            _isBinType = false;
            _listChip = new List<Chip>();
        }

        /// <summary>
        /// 通讯类别
        /// </summary>
        public enum RwType
        {
            /// <summary>
            /// Read is the zero value, so a register whose direction was never set counts as a read
            /// register everywhere below.
            /// </summary>
            Read = 0,
            Write,
        };

        public SMBUS Clone()
        {
            return Serializer.CloneObject<SMBUS>(this);
        }

        /// <summary>
        /// Compares the JSON text of the whole tree, including GUID, Path and ID. Two separately
        /// constructed objects with identical chips are unequal unless the GUID was copied.
        /// Serialization errors are logged and give false.
        /// </summary>
        public bool Equals(SMBUS obj)
        {
            try
            {
                string obj_str = JsonConvert.SerializeObject(obj);
                string this_str = JsonConvert.SerializeObject(this);
                return this_str.Equals(obj_str);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("SMBUS Equals() Exception:{0}", ex.ToString()));
                return false;
            }
        }


        public bool GetIndex(Info obj, out int nIndex)
        {
            nIndex = 0;
            try
            {
                // Returns the first chip whose Equals(Info) succeeds. That check looks at the chip
                // name and, when the chip has registers, also requires a matching register.
                int n = listChip.FindIndex(p => {
                    return p.Equals(obj);
                });
                if (-1 == n)
                {
                    return false;
                }
                nIndex = n;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }


        public bool GetIndex(Info obj, out int nChip, out int nReg, out int nBit)
        {
            nChip = 0;
            nReg = 0;
            nBit = 0;
            try
            {
                // Lookup descends chip, then register, then bit, each level searching only inside
                // the item found above it. On false, indexes already found keep their values and
                // the rest stay 0, so the outputs are meaningful only when true is returned.
                if (!GetIndex(obj, out nChip))
                {
                    return false;
                }

                Chip chip = listChip[nChip];

                if (!chip.GetIndex(obj, out nReg))
                {
                    return false;
                }

                Register r = chip.listReg[nReg];

                // A blank BitRegName ends the search at register level and leaves nBit at 0.
                if (!String.IsNullOrWhiteSpace(obj.BitRegName))
                {
                    if (!r.GetIndex(obj, out nBit))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public bool GetIndex(string strChip, int nStart, out int nIndex)
        {
            nIndex = 0;
            try
            {
                if (string.IsNullOrEmpty(strChip))
                {
                    return false;
                }
                // Case-sensitive name search from nStart; an out-of-range start throws inside
                // FindIndex and is logged as false.
                int n = listChip.FindIndex(nStart, p =>
                {
                    return p.ChipName.Equals(strChip);
                });
                if (-1 == n)
                {
                    return false;
                }
                nIndex = n;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public bool GetChip(string strChip, ref Chip chip)
        {
            // chip is reset to a new empty Chip first, so a failed lookup hands back an empty
            // chip. A found chip is the list's own instance, not a copy.
            chip = new Chip();
            try
            {
                int nChip = 0;
                if (!GetIndex(strChip, 0, out nChip))
                {
                    return false;
                }
                chip = listChip[nChip];
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }


        public Info GetInfo(Chip chip, Register reg, BitRegister bit=null)
        {
            Info info = new Info();
            try
            {
                // Filling in chip, register, bit order writes the chip name, then the register
                // name and address, then whatever the bit adds. A null chip or register throws and
                // is logged, and the partly filled Info is still returned.
                chip.SetInfo(info);
                reg.SetInfo(info);
                if (bit != null)//项目信号没有细分位
                {
                    bit.SetInfo(info);
                }
                return info;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return info;
            }
        }

        /// <summary>
        /// 由日志ID判断是否存已经存在
        /// </summary>
        /// <param name="nLogID"></param>
        /// <returns></returns>
        public bool Exists(uint nLogID)
        {
            try
            {
                // Only IDs with bits 8 to 15 all set are searched: 0xFF05 passes this check, while
                // 0x0105 returns false at once. The search also covers write registers and stops
                // at the first bit whose AuxID equals the ID.
                if ((nLogID & 0xFF00) != 0xFF00)
                {
                    return false;
                }
                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        int n = regItem.listBit.FindIndex(p =>
                        {
                            return p.AuxID == nLogID;
                        });
                        if (n != -1)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 由日志ID判断是否存已经存在
        /// </summary>
        /// <param name="nLogID"></param>
        /// <returns></returns>
        public bool Exists(uint nLogID, out BitRegister bit)
        {
            // bit is a new empty BitRegister on every false path; on true it is the found list
            // element itself.
            bit = new BitRegister();
            try
            {
                if ((nLogID & 0xFF00) != 0xFF00)
                {
                    return false;
                }
                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        int n = regItem.listBit.FindIndex(p =>
                        {
                            return p.AuxID == nLogID;
                        });
                        if (n != -1)
                        {
                            bit = regItem.listBit[n];
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 根据SMBUS参数对象，生成全局变量、信号槽、信号ID，并存入SMBUS参数对象
        /// </summary>
        /// <param name="nGlobalVar"></param>
        /// <param name="nAuxID"></param>
        /// <param name="nUploadPos"></param>
        /// <param name="nLogIndex"></param>
        /// <returns></returns>
        public bool Calc(ref uint nGlobalVar, ref uint nAuxID, ref uint nUploadPos, ref uint nLogIndex)
        {
            // Bits are numbered in chip, register, bit order, and write registers are skipped, so
            // their bits get no values. The four counters are updated in place and hold the next
            // free values on return, so another call continues the sequence. An exception partway
            // through leaves the bits before it already numbered.
            try
            {
                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        if (regItem.readWrite == RwType.Write)
                        {
                            continue;
                        }

                        for (int i = 0; i < regItem.listBit.Count; i++)
                        {
                            BitRegister bitItem = regItem.listBit[i];
                            // The byte count rounds the bit length up to whole bytes: lengths 1 to
                            // 8 give 1, 9 to 16 give 2, and 17 gives 3. Length must be at least 1,
                            // since 0 wraps the unsigned subtraction to a very large count.
                            uint nRegByteCount = (bitItem.Length - 1) / 8 + 1;
                            // A string-format bit always takes one byte and draws the next log
                            // index. The index is incremented before use, so starting from 5 the
                            // first string bit gets 6.
                            if (bitItem.nFormat == (uint)GARRAVEXMessage.VAL_FORMAT.SmbusStr)
                            {
                                nRegByteCount = 1;
                                nLogIndex = nLogIndex + 1;
                            }
                            // A bit that would push the position past 0x46 starts a new AuxID at
                            // position 0. For example, at position 68 a 2-byte bit fits (68+2 is
                            // 70, not above 0x46), while a 4-byte bit (72) moves to AuxID+1 at
                            // position 0 and leaves the position at 4.
                            if ((nUploadPos + nRegByteCount) > 0x46)
                            {
                                nAuxID = nAuxID + 1;
                                nUploadPos = 0;
                            }
                            bitItem.GlobalVariable = nGlobalVar;
                            bitItem.AuxID = nAuxID;
                            // String bits replace their AuxID with their log index, yet they still
                            // occupy a data position and can trigger the AuxID change above.
                            if (bitItem.nFormat == (uint)GARRAVEXMessage.VAL_FORMAT.SmbusStr)
                            {
                                bitItem.AuxID = nLogIndex;
                            }
                            bitItem.DataPos = nUploadPos;
                            nUploadPos += nRegByteCount;
                            // Every numbered bit gets a distinct global variable, one higher than
                            // the previous, across all chips.
                            nGlobalVar = nGlobalVar + 1;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public uint GetEndAuxID()
        {
            // Walks the tree backwards and returns the AuxID of the last non-string bit in a read
            // register. After Calc on the current tree, this is the highest AuxID given to a
            // non-string bit, because Calc only ever increases it. Returns 0 when no such bit
            // exists or on an exception.
            try
            {
                int nChipCount = listChip.Count;
                for (int i = nChipCount - 1; i >= 0; i--)
                {
                    Chip chip = listChip[i];
                    int nRegCount = chip.listReg.Count;
                    for (int j = nRegCount - 1; j >= 0; j--)
                    {
                        Register reg = chip.listReg[j];
                        if (reg.readWrite == RwType.Write)
                        {
                            continue;
                        }
                        int nBitCount = reg.listBit.Count;
                        for (int k = nBitCount - 1; k >= 0; k--)
                        {
                            BitRegister bit = reg.listBit[k];
                            if (bit.nFormat != (uint)GARRAVEXMessage.VAL_FORMAT.SmbusStr)
                            {
                                return bit.AuxID;
                            }
                        }

                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        public List<string> GetAllSignalName(List<RwType> listEnum)
        {
            List<string> list = new List<string>();
            try
            {
                // Read registers contribute one name per bit, and write registers contribute their
                // own name. Registers whose direction is not in listEnum add nothing. A null
                // listEnum throws at the first register and yields the list collected so far,
                // which is empty.
                GetPrefix();
                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        if (listEnum.Contains(regItem.readWrite))
                        {
                            if (regItem.readWrite == RwType.Write)
                            {
                                list.Add(regItem.Name);
                            }
                            else if (regItem.readWrite == RwType.Read)
                            {
                                foreach (BitRegister bitItem in regItem.listBit)
                                {
                                    list.Add(bitItem.Name);
                                }
                            }
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }


        /// <summary>
        /// 获取带前缀的信号字符串
        /// </summary>
        /// <param name="listEnum"></param>
        /// <returns></returns>
        public List<string> GetPrefixSignalStr(List<RwType> listEnum)
        {
            List<string> list = new List<string>();
            try
            {
                // Uses the same selection as GetAllSignalName but prefixes each name, so with ID 2
                // a bit "V1" becomes "S2_V1".
                string strPrefix = GetPrefix();
                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        if (listEnum.Contains(regItem.readWrite))
                        {
                            if (regItem.readWrite == RwType.Write)
                            {
                                list.Add(string.Format("{0}_{1}", strPrefix, regItem.Name));
                            }
                            else if (regItem.readWrite == RwType.Read)
                            {
                                foreach (BitRegister bitItem in regItem.listBit)
                                {
                                    list.Add(string.Format("{0}_{1}", strPrefix, bitItem.Name));
                                }
                            }
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }


        public string GetPrefix()
        {
            // ID is printed in decimal after "S", so ID 12 gives "S12".
            return string.Format("S{0}", ID);
        }


        public int GetReadCount()
        {
            int n = 0;
            try
            {
                // Counts one entry per bit of every read register.
                n += GetPrefixSignalStr(new List<RwType>() { RwType.Read }).Count;

                return n;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return n;
            }
        }

        public int GetAllCount()
        {
            int n = 0;
            try
            {
                // Counts read-register bits plus one entry per write register; bits of write
                // registers are not counted.
                n += GetPrefixSignalStr(new List<RwType>() { RwType.Read, RwType.Write }).Count;

                return n;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return n;
            }
        }

        /// <summary>
        /// 【指定前缀】获得BIT自定义变量，并添加至其相关的自定义变量组中
        /// </summary>
        /// <param name="cusVarGroup"></param>
        /// <param name="strLastPrefix"></param>
        /// <returns></returns>
        public void SetCustomVarGroupsSigStr(Grouping cusVarGroup, string strLastPrefix = "")
        {
            try
            {
                // For every bit of a read register that lists custom variable names, each name is
                // looked up in cusVarGroup.ListCusGroup. The first entry with that name is used,
                // and names with no entry are skipped.
                string prefix = GetPrefix();
                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        if (regItem.readWrite == RwType.Write)
                        {
                            continue;
                        }
                        foreach (BitRegister bitItem in regItem.listBit)
                        {
                            if (bitItem.ListCustomVar == null || bitItem.ListCustomVar.Count <= 0)
                            {
                                continue;
                            }
                            foreach (string e in bitItem.ListCustomVar)
                            {
                                int nNewCusIndex = cusVarGroup.ListCusGroup.FindIndex(p =>
                                {
                                    return p.Name.Equals(e);
                                });
                                if (nNewCusIndex != -1)
                                {
                                    CustomVar cusv = cusVarGroup.ListCusGroup[nNewCusIndex];
                                    // The bit's string for the current prefix is added only once
                                    // and never duplicated.
                                    string strNewSin = bitItem.GetIfStr(prefix);
                                    if (!cusv.ListSignalStr.Contains(strNewSin))
                                    {
                                        cusv.ListSignalStr.Add(strNewSin);
                                    }
                                    // When a previous prefix is given, the string built with it is
                                    // removed, so the group follows a changed ID. For example,
                                    // with ID now 2 and strLastPrefix "S1", the "S2" string is
                                    // added and the "S1" string dropped; if the two strings are
                                    // equal, it is kept.
                                    if (!String.IsNullOrWhiteSpace(strLastPrefix))
                                    {
                                        string strOldSin = bitItem.GetIfStr(strLastPrefix);
                                        if (!string.Equals(strOldSin, strNewSin) && cusv.ListSignalStr.Contains(strOldSin))
                                        {
                                            cusv.ListSignalStr.Remove(strOldSin);
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public List<string> GetBmsCtrlStepTip()
        {
            List<string> list = new List<string>();

            try
            {

                int count = listChip.Count;

                if (count <= 0)
                {
                    return list;
                }

                string prefix = GetPrefix();

                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        // Only write registers with WData produce a line, one each: the prefix,
                        // two spaces, the localized data label followed by ":0x", then the written
                        // bytes in hex.
                        if (regItem.readWrite != RwType.Write || regItem.WData == null)
                        {
                            continue;
                        }
                        list.Add(string.Format("{0}  {1}{2}", prefix, Resource.Resource.data + ":0x", GARRAVEXMessage.GetHexStr(regItem.WData.ListData)));
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }
        /// <summary>
        /// 获取所有的字符串信号。
        /// </summary>
        /// <returns></returns>
        public List<BitRegister> GetAllSmbusString()
        {
            List<BitRegister> list = new List<BitRegister>();

            try
            {
                // Collects string-format bits from every register, write registers included, and
                // returns the tree's own instances rather than copies.
                if (listChip.Count == 0)
                {
                    return list;
                }

                foreach (Chip chipItem in listChip)
                {
                    foreach (Register regItem in chipItem.listReg)
                    {
                        foreach (BitRegister bit in regItem.listBit)
                        {
                            if (bit.nFormat == (uint)GARRAVEXMessage.VAL_FORMAT.SmbusStr)
                            {
                                list.Add(bit);
                            }
                        }
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }
    }
}
