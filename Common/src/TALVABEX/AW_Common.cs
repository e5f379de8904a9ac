/*
 * Keeps an ordered list of variable descriptors, both predefined system tags and user-defined
 * expression variables, and reads and writes that list as a count followed by each entry's own
 * encoding. It assigns IDs to the user-side entries and writes their initial values. SetVarID and
 * WriteCustomVarInitValue walk the list in the same order, use the same entry filter and advance a
 * shared counter by the same steps. IDs and the written initial values therefore line up only when
 * both methods run over an unchanged list with the same starting counter and the same reset flag.
 * Name and ID lookups scan the list linearly and stop at the first match or the first null entry.
 * Alongside sit a table-driven CRC-32 helper and a packer that writes a 64-byte file path followed
 * by GARRAVEX settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using static TALVABEX.BTS;
using Common.Resource;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Management;

namespace TALVABEX
{
    //自定义变量设置的数据结构
    public class ConstomVarS
    {
        /// <summary>
        /// Writes a UInt32 entry count and then each entry's own encoding. Returns the bytes this
        /// call added, found by subtracting the start position from the end position. Each entry
        /// reports problems only through strError.
        /// </summary>
        public uint Encode(System.IO.BinaryWriter binStream, ref string strError, int nForMid)
        {
            UInt32 dwBeginPosition;

            // The start position is taken before the count is written, so the result includes the
            // 4-byte count; for example, start 100 and end 164 returns 64.
            dwBeginPosition = (uint)binStream.BaseStream.Position;
            binStream.Write((UInt32)m_vcConstomVar.Count);

            for (int i = 0; i < m_vcConstomVar.Count; i++)
            {
                m_vcConstomVar[i].Encode(binStream, ref strError);
            }

            return ((uint)binStream.BaseStream.Position - dwBeginPosition);
        }
        /// <summary>
        /// Reads a UInt32 count and decodes that many entries, appending each one to
        /// m_vcConstomVar. The list is not cleared first, so decoding into a filled set keeps the
        /// old entries ahead of the new ones. Returns the bytes consumed.
        /// </summary>
        public uint Decode(System.IO.BinaryReader binStream, ref string strError)
        {
            uint dwBeginPosition, dwCount;
            dwBeginPosition = (uint)binStream.BaseStream.Position;
            ConstomVar constomVar;

            // A count of zero adds nothing, and the method returns 4, the size of the count
            // itself.
            dwCount = binStream.ReadUInt32();
            for (uint i = 0; i < dwCount; i++)
            {
                constomVar = new ConstomVar();
                constomVar.Decode(binStream, ref strError);
                m_vcConstomVar.Add(constomVar);
            }

            return ((uint)binStream.BaseStream.Position - dwBeginPosition);
        }
        /// <summary>
        /// Gives each selected entry an ID that combines a fixed high bit pattern, the value type
        /// shifted left by 20, and the running counter dwGlIDIn. Selected entries are custom
        /// variables, functions and transforms, plus reset-delta entries when bResetStep is true.
        /// The counter moves past each entry's slot size and is left at the next free value for the
        /// caller. System entries of source eConstomType_Certain are skipped and keep their
        /// tag-based IDs. Returns 1 on a null entry, leaving earlier IDs set and the counter partly
        /// advanced; otherwise returns 0.
        /// </summary>
        public uint SetVarID(ref uint dwGlIDIn, bool bResetStep)
        {
            int nCnt = 0;
            nCnt = m_vcConstomVar.Count();

            for (int i = 0; i < nCnt; i++)
            {
                if (m_vcConstomVar[i] == null)
                {
                    return 1;
                }
                // This filter must match the one in WriteCustomVarInitValue; if one walk includes
                // an entry the other skips, the counter drifts and later IDs no longer point at
                // their written initial values.
                if (((m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerVar) || //重设工步，只复位自定义工步累计量
                    (m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerFun) ||
                    (m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerTransVir) ||
                    ((m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerResetDel) && (bResetStep))//delta delta
                    ))
                {
                    ConstomVar constomVar = m_vcConstomVar[i];
                    // Worked example: with dwGlIDIn = 5 the ID is 0x04000000 | (type value << 20)
                    // | 5. A type outside the u8..sRTC range keeps its previous m_dwVarID, but the
                    // counter below still advances if its type matches one of the branches.
                    if ((constomVar.m_btValueType >= TagValueType.eValue_u8) && (constomVar.m_btValueType <= TagValueType.eValue_sRTC))
                    {
                        constomVar.m_dwVarID = 0x04000000u | (((uint)constomVar.m_btValueType) << 20) | dwGlIDIn;
                    }
                    // Steps are one for types up to u32 and for float, and two for u64, double,
                    // u32u32 and sRTC. The 16-, 32- and 64-character strings take 4, 8 and 16. A
                    // type that matches no branch does not move the counter. For example, u32,
                    // double and then sz32 starting at 10 get counters 10, 11 and 13 and leave
                    // dwGlIDIn at 21.
                    if (constomVar.m_btValueType <= TagValueType.eValue_u32)
                    {
                        dwGlIDIn += 1;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_float)
                    {
                        dwGlIDIn += 1;
                    }
                    else if ((constomVar.m_btValueType == TagValueType.eValue_u64) ||
                        (constomVar.m_btValueType == TagValueType.eValue_double) ||
                        (constomVar.m_btValueType == TagValueType.eValue_u32u32))
                    {
                        dwGlIDIn += 2;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sRTC)
                    {
                        dwGlIDIn += 2;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz16)
                    {
                        dwGlIDIn += 4;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz32)
                    {
                        dwGlIDIn += 8;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz64)
                    {
                        dwGlIDIn += 16;
                    }
                }
            }

            return 0;
        }
        /// <summary>
        /// Writes the initial value of each entry picked by the same filter as SetVarID, in list
        /// order, and advances dwGlIDIn by the same steps. bRestStep must have the value that was
        /// passed as bResetStep to SetVarID so both walks cover the same entries. Returns 1 at the
        /// first null entry, after the earlier entries have been written; otherwise returns 0.
        /// </summary>
        public uint WriteCustomVarInitValue(ref uint dwGlIDIn, ref BinaryWriter binStream, bool bRestStep, ref string strError)
        {
            int nCnt = 0;
            nCnt = m_vcConstomVar.Count();

            for (int i = 0; i < nCnt; i++)
            {
                if (m_vcConstomVar[i] == null)
                {
                    return 1;
                }
                if (((m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerVar) ||     //重设工步，只复位自定义工步累计量
                    (m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerFun) ||
                    (m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerTransVir) ||
                    ((m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerResetDel) && (bRestStep))
                    ))
                {
                    ConstomVar constomVar = m_vcConstomVar[i];

                    // The u8, u16, s16 and u32 cases all write four bytes as a UInt32 cast from
                    // m_dValue, which matches their one-slot counter step.
                    if (constomVar.m_btValueType == TagValueType.eValue_u8)
                    {
                        binStream.Write((UInt32)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_u16)
                    {
                        binStream.Write((UInt32)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_s16)
                    {
                        binStream.Write((UInt32)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_u32)
                    {
                        binStream.Write((UInt32)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_s32)
                    {
                        // s32 is written as a signed four-byte int, so a negative value keeps its
                        // sign bits rather than going through an unsigned cast.
                        binStream.Write((int)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_u64)
                    {
                        binStream.Write((UInt64)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_float)
                    {
                        // No cast is applied here, so the number of bytes written follows the
                        // declared type of m_dValue.
                        binStream.Write(constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_double)
                    {
                        binStream.Write((double)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_u32u32)
                    {
                        // Both halves of the u32u32 pair receive the same value, eight bytes in
                        // total, which matches its two-slot step.
                        binStream.Write((UInt32)constomVar.m_dValue);
                        binStream.Write((UInt32)constomVar.m_dValue);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sRTC)
                    {
                        // sRTC writes the first 8 characters of m_vcchExpStr. The array must hold
                        // at least 8 characters or the write throws, and the bytes produced depend
                        // on the writer's encoding.
                        binStream.Write(constomVar.m_vcchExpStr, 0, 8);
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz16)
                    {
                        // The string is fixed at 16 characters. Shorter text is padded with zero
                        // characters, so "abc" writes 3 characters and then 13 zeros; longer text
                        // is cut to its first 16 characters.
                        if (constomVar.m_vcchExpStr.Length <= 16)
                        {
                            binStream.Write(constomVar.m_vcchExpStr, 0, constomVar.m_vcchExpStr.Length);
                            int nTmp = 16 - constomVar.m_vcchExpStr.Length;

                            if (nTmp > 0)
                            {
                                char[] vcchTemp = new char[nTmp];
                                for (int f = 0; f < vcchTemp.Length; f++)
                                {
                                    vcchTemp[f] = (char)0;
                                }
                                binStream.Write(vcchTemp, 0, vcchTemp.Length);
                            }
                        }
                        else
                        {
                            binStream.Write(constomVar.m_vcchExpStr, 0, 16);
                        }
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz32)
                    {
                        // Same rule with a width of 32; for example, a 40-character expression
                        // writes only its first 32 characters.
                        if (constomVar.m_vcchExpStr.Length <= 32)
                        {
                            binStream.Write(constomVar.m_vcchExpStr, 0, constomVar.m_vcchExpStr.Length);
                            int nTmp = 32 - constomVar.m_vcchExpStr.Length;

                            if (nTmp > 0)
                            {
                                char[] vcchTemp = new char[nTmp];
                                for (int f = 0; f < vcchTemp.Length; f++)
                                {
                                    vcchTemp[f] = (char)0;
                                }
                                binStream.Write(vcchTemp, 0, vcchTemp.Length);
                            }
                        }
                        else
                        {
                            binStream.Write(constomVar.m_vcchExpStr, 0, 32);
                        }
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz64)
                    {
                        // Same rule with a width of 64; text of exactly 64 characters gives nTmp =
                        // 0, so no padding is written.
                        if (constomVar.m_vcchExpStr.Length <= 64)
                        {
                            binStream.Write(constomVar.m_vcchExpStr, 0, constomVar.m_vcchExpStr.Length);
                            int nTmp = 64 - constomVar.m_vcchExpStr.Length;

                            if (nTmp > 0)
                            {
                                char[] vcchTemp = new char[nTmp];
                                for (int f = 0; f < vcchTemp.Length; f++)
                                {
                                    vcchTemp[f] = (char)0;
                                }
                                binStream.Write(vcchTemp, 0, vcchTemp.Length);
                            }
                        }
                        else
                        {
                            binStream.Write(constomVar.m_vcchExpStr, 0, 64);
                        }
                    }

                    // These steps repeat SetVarID's exactly; changing one without the other shifts
                    // every later ID against its written value.
                    if (constomVar.m_btValueType <= TagValueType.eValue_u32)
                    {
                        dwGlIDIn += 1;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_float)
                    {
                        dwGlIDIn += 1;
                    }
                    else if ((constomVar.m_btValueType == TagValueType.eValue_u64) ||
                        (constomVar.m_btValueType == TagValueType.eValue_double) ||
                        (constomVar.m_btValueType == TagValueType.eValue_u32u32))
                    {
                        dwGlIDIn += 2;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sRTC)
                    {
                        dwGlIDIn += 2;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz16)
                    {
                        dwGlIDIn += 4;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz32)
                    {
                        dwGlIDIn += 8;
                    }
                    else if (constomVar.m_btValueType == TagValueType.eValue_sz64)
                    {
                        dwGlIDIn += 16;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Starts with an empty list, which InitDefault or Decode fill.
        /// </summary>
        public ConstomVarS()
        {
            m_vcConstomVar = new System.Collections.Generic.List<ConstomVar>();
        }

        /// <summary>
        /// List order decides the assigned IDs and the layout of the initial values, and every
        /// lookup returns the earliest match.
        /// </summary>
        public List<ConstomVar> m_vcConstomVar;


        #region 变量
        /// <summary>
        /// 判断变量名字是否存在
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public bool bFindVarByName(string strName)
        {
            // Compares each entry's name characters with strName using case-sensitive ordinal
            // string equality, and returns true at the first match. A null entry ends the scan
            // with false even if a later entry would match.
            int nCnt = 0;
            nCnt = m_vcConstomVar.Count();
            Boolean bRet = false;
            for (int i = 0; i < nCnt; i++)
            {
                if (m_vcConstomVar[i] == null)
                {
                    return false;
                }
                string Name = new string(m_vcConstomVar[i].m_vcchName);
                if (Name.Equals((strName)))
                {
                    return bRet = true;
                }
            }
            return bRet;
        }
        /// <summary>
        /// 根据自定义变量名称获取变量ID
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public UInt32 gGetVarID(string strName)
        {
            // Returns the ID of the first entry whose name equals strName, or 0 when nothing
            // matches or a null entry comes first. The two default variables also carry ID 0 until
            // SetVarID sets it, so a result of 0 alone does not tell these cases apart.
            int nCnt = 0;
            nCnt = m_vcConstomVar.Count();
            for (int i = 0; i < nCnt; i++)
            {
                if (m_vcConstomVar[i] == null)
                {
                    return 0;
                }

                string Name = new string(m_vcConstomVar[i].m_vcchName);
                if (Name.Equals((strName)))
                {
                    return m_vcConstomVar[i].m_dwVarID;
                }
            }
            return 0;
        }

        /// <summary>
        /// 根据自定义变量名称获取变量数据类型
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public Boolean gGetVarDataType(string strName, ref TagValueType btValueType)
        {
            // On a match, copies the entry's type into btValueType and returns true; otherwise
            // leaves btValueType as passed in and returns false.
            int nCnt = 0;
            nCnt = m_vcConstomVar.Count();
            for (int i = 0; i < nCnt; i++)
            {
                if (m_vcConstomVar[i] == null)
                {
                    return false;
                }

                string Name = new string(m_vcConstomVar[i].m_vcchName);
                if (Name.Equals((strName)))
                {
                    btValueType = m_vcConstomVar[i].m_btValueType;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据变量ID获取变量
        /// </summary>
        /// <param name="dwVarID"></param>
        /// <returns></returns>
        public ConstomVar gGetConstomVarByID(UInt32 dwVarID)
        {
            // Matches on m_dwVarID, so system tags are found by their tag value and custom
            // variables only after SetVarID has numbered them. Until then, a search for 0 can hit
            // a default variable whose ID is still 0.
            int nCnt = 0;
            int ntmp = 0;
            bool bFind = false;
            nCnt = m_vcConstomVar.Count();
            for (int i = 0; i < nCnt; i++)
            {
                if (m_vcConstomVar[i] == null)
                {
                    return null;
                }

                if (m_vcConstomVar[i].m_dwVarID == (dwVarID))
                {
                    ntmp = i;
                    bFind = true;
                    break;
                }
            }
            // The found flag and the saved index return the matching entry, or null when the scan
            // ends without one.
            if (bFind)
            {
                return m_vcConstomVar[ntmp];
            }
            return null;
        }

        /// <summary>
        /// 根据自定义变量名称获取变量
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public ConstomVar gGetConstomVarByName(string strName)
        {
            // Uses the same name rule as the other lookups. For names that InitDefault adds twice,
            // RunTimer and FlowTimer, the copy added by InitSysCertainVar is returned.
            int nCnt = 0;
            int ntmp = 0;
            bool bFind = false;
            nCnt = m_vcConstomVar.Count();
            for (int i = 0; i < nCnt; i++)
            {
                if (m_vcConstomVar[i] == null)
                {
                    return null;
                }
                string Name = new string(m_vcConstomVar[i].m_vcchName);
                if (Name.Equals((strName)))
                {
                    ntmp = i;
                    bFind = true;
                    break;
                }
            }
            if (bFind)
            {
                return m_vcConstomVar[ntmp];
            }
            return null;
        }




        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitDefault()
        {
            //清空变量
            m_vcConstomVar.Clear();
            //创建默认变量
            InitSysCertainVar();                                    //系统预定义变量
            // The call order fixes the list order, and the Clear above drops any decoded or user
            // entries. System tags come first, then these auxiliary entries, and the two default
            // expression variables last. Those two are the only entries here that SetVarID
            // numbers, because all the others have source eConstomType_Certain.
            CreateAuxChlVar();                                      //创建辅助数据表示的变量
            CreatDefaultCycNo();                                    //CycleNo，默认变量
            CreatDefaultCapStep();                                  //容量累计，默认变量
        }
        /// <summary>
        /// 初始化系统预定义变量
        /// </summary>
        public void InitSysCertainVar() // 初始化系统预定义变量
        {
            //初始化系统预定义变量
            #region
            List<TagID_Certain> vcAllTag = new System.Collections.Generic.List<BTS.TagID_Certain>();
            // The order of this list becomes the entry order, and each tag's enum value becomes
            // its entry's ID. RunTimer and FlowTimer in this list are added again by
            // CreateAuxChlVar.
            vcAllTag.Add(TagID_Certain.Alias);        //通道名称
            vcAllTag.Add(TagID_Certain.UnitID);   //单元 ID
            vcAllTag.Add(TagID_Certain.ChlID);    //通道 ID
            vcAllTag.Add(TagID_Certain.Type);      //通道类型 
            vcAllTag.Add(TagID_Certain.SlaveCnt);      //辅助从机台数
            vcAllTag.Add(TagID_Certain.StepCnt);      //工步数
            vcAllTag.Add(TagID_Certain.StepID);     //工步 ID 
            vcAllTag.Add(TagID_Certain.StepType); //工步类型 
            vcAllTag.Add(TagID_Certain.WorkStatus); //工作状态
            vcAllTag.Add(TagID_Certain.TestID);      //试验 ID
            vcAllTag.Add(TagID_Certain.DataSerial); //数据序列号
            vcAllTag.Add(TagID_Certain.ProtectCode); //保护状态码
            vcAllTag.Add(TagID_Certain.WarningCode); //警告代码
            vcAllTag.Add(TagID_Certain.PulseCnt); //循环步次数
            vcAllTag.Add(TagID_Certain.BreakPoint); //循环步断电标志
            vcAllTag.Add(TagID_Certain.RunTimer); //RunTimer
            vcAllTag.Add(TagID_Certain.FlowTimer); //FlowTimerr
            vcAllTag.Add(TagID_Certain.RtcTimer); //实时时间
            vcAllTag.Add(TagID_Certain.VoltRange1); //电压量程1
            vcAllTag.Add(TagID_Certain.VoltRange2); //电压量程2
            vcAllTag.Add(TagID_Certain.VoltRange3); //电压量程3
            vcAllTag.Add(TagID_Certain.VoltRange4); //电压量程4
            vcAllTag.Add(TagID_Certain.CurrRange1); //电流量程1
            vcAllTag.Add(TagID_Certain.CurrRange2); //电流量程2
            vcAllTag.Add(TagID_Certain.CurrRange3); //电流量程3
            vcAllTag.Add(TagID_Certain.CurrRange4); //电流量程4
            vcAllTag.Add(TagID_Certain.CondCurr); //CondCurr
            vcAllTag.Add(TagID_Certain.CondVolt); //CondVolt
            vcAllTag.Add(TagID_Certain.CondPower); //CondPower
            vcAllTag.Add(TagID_Certain.CondRes); //CondRes
            vcAllTag.Add(TagID_Certain.CondTemp); //CondTemp
            vcAllTag.Add(TagID_Certain.Current); //电流
            vcAllTag.Add(TagID_Certain.Voltage);  //电压
            vcAllTag.Add(TagID_Certain.Power);//功率
            vcAllTag.Add(TagID_Certain.DCIR);//DCIR
            vcAllTag.Add(TagID_Certain.ACIR);//ACIR
            vcAllTag.Add(TagID_Certain.Temperature);//温度
            vcAllTag.Add(TagID_Certain.VoltTotal);//总压
            vcAllTag.Add(TagID_Certain.CapSpec);//容量规格
            vcAllTag.Add(TagID_Certain.CapSpecCC);//CapSpecCC
            vcAllTag.Add(TagID_Certain.CapSpecDC);//CapSpecDC
            vcAllTag.Add(TagID_Certain.CapLastCC);//上一个容量CC
            vcAllTag.Add(TagID_Certain.CapLastDC);//上一个容量DC
            vcAllTag.Add(TagID_Certain.Capacitance);//容量
            vcAllTag.Add(TagID_Certain.CapCC);//CC容量
            vcAllTag.Add(TagID_Certain.CapDC);//DC容量
            vcAllTag.Add(TagID_Certain.Energy);//能量
            vcAllTag.Add(TagID_Certain.EnergyCC);//EnergyCC
            vcAllTag.Add(TagID_Certain.EnergyDC);//EnergyDC
            vcAllTag.Add(TagID_Certain.CycleCnt);//循环号
            vcAllTag.Add(TagID_Certain.CycleGrade);//CycleGrade
            vcAllTag.Add(TagID_Certain.CycleStack);//CycleStack
            vcAllTag.Add(TagID_Certain.CycleStack2); //CycleStack2
            vcAllTag.Add(TagID_Certain.CycleStack3);//CycleStack3
            vcAllTag.Add(TagID_Certain.CycleStack4);//CycleStack4
            vcAllTag.Add(TagID_Certain.PlatTime); //PlatTime
            vcAllTag.Add(TagID_Certain.PlatTime2);//PlatTime2
            vcAllTag.Add(TagID_Certain.PlatTime3);//PlatTime3
            vcAllTag.Add(TagID_Certain.PlatTime4);//PlatTime4
            vcAllTag.Add(TagID_Certain.PlatCapacity); //PlatCapacity
            vcAllTag.Add(TagID_Certain.PlatCapacity2);//PlatCapacity2
            vcAllTag.Add(TagID_Certain.PlatCapacity3);//PlatCapacity3
            vcAllTag.Add(TagID_Certain.PlatCapacity4);//PlatCapacity4
         
            ConstomVar constomVar;
            string strTmp = "";
            for (int i = 0; i < vcAllTag.Count; i++)
            {
                constomVar = new ConstomVar();
                // The unit code and unit text both come from the tag's unit type. The text is kept
                // to at most 8 characters, so a 10-character unit name keeps its first 8.
                UnitType tmpUnitType = GetUnit(vcAllTag[i]);
                constomVar.m_dwUnit = (UInt32)tmpUnitType;
                strTmp = Text(tmpUnitType);
                if (strTmp.Length > 8)
                {
                    strTmp = strTmp.Substring(0, 8);
                }
                constomVar.m_vcchUnit = strTmp.ToArray();
                // Name and comment come from the tag's display text and remark; the name lookups
                // compare against these names.
                constomVar.m_vcchName = Text(vcAllTag[i]).ToArray();
                constomVar.m_vcchComment = Remark(vcAllTag[i]).ToArray();
                constomVar.m_btVarSrc = EnumConstomType.eConstomType_Certain;
                // The tag value serves as the ID, and the source is eConstomType_Certain, so
                // SetVarID and WriteCustomVarInitValue pass over these entries.
                constomVar.m_dwVarID = (UInt32)vcAllTag[i];
                constomVar.m_btValueType = GetValueType(vcAllTag[i]);
                constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_NotSet;
                m_vcConstomVar.Add(constomVar);
            }

            #endregion
        }
        /// <summary>
        /// 所有辅助电压、辅助温度链的添加
        /// </summary>
        public void CreateAuxChlVar()  //增加所有辅助电压辅助温度变量
        {
            ConstomVar constomVar;
            string strTmp = "";

            // Builds 258 voltage entries. Indexes 0 to 255 are channels whose IDs step by 3 from
            // AuxVoltSelectStart, so i = 2 gives AuxVoltSelectStart + 6. Index 256 is
            // AuxVoltShowMax and 257 is AuxVoltShowMin. All are float, use the Volt unit and have
            // status not set.
            for (int i = 0; i < 258; i++)
            {
                constomVar = new ConstomVar();
                constomVar.m_btVarSrc = EnumConstomType.eConstomType_Certain;
                constomVar.m_btValueType = TagValueType.eValue_float;
                constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_NotSet;
                constomVar.m_dwUnit = (UInt32)UnitType.Volt;
                strTmp = Text(UnitType.Volt);
                if (strTmp.Length > 8)
                {
                    strTmp = strTmp.Substring(0, 8);
                }
                constomVar.m_vcchUnit = strTmp.ToArray();
                if (i < 256)
                {
                    // Channel entries reuse the generated name as their comment, while the max and
                    // min entries take their comment from Remark.
                    constomVar.m_dwVarID = (UInt32)(TagID_Certain.AuxVoltSelectStart + (uint)i * 3);
                    constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                    constomVar.m_vcchComment = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                }
                else if (i == 256)
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxVoltShowMax;
                    constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                    constomVar.m_vcchComment = Remark((TagID_Certain)constomVar.m_dwVarID).ToArray();
                }
                else if (i == 257)
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxVoltShowMin;
                    constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                    constomVar.m_vcchComment = Remark((TagID_Certain)constomVar.m_dwVarID).ToArray();
                }
                m_vcConstomVar.Add(constomVar);
            }
            //辅助电压路数、通道号
            for (int i = 0; i < 2; i++)
            {
                // Adds two u32 entries with unit None: the AuxVoltMUXCnt tag on the first pass and
                // the AuxVoltMUXChlID tag on the second.
                constomVar = new ConstomVar();
                constomVar.m_btVarSrc = EnumConstomType.eConstomType_Certain;
                constomVar.m_btValueType = TagValueType.eValue_u32;
                constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_NotSet;
                constomVar.m_dwUnit = (UInt32)UnitType.None;
                strTmp = Text(UnitType.None);
                if (strTmp.Length > 8)
                {
                    strTmp = strTmp.Substring(0, 8);
                }
                constomVar.m_vcchUnit = strTmp.ToArray();
                if (i == 0)
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxVoltMUXCnt;
                }
                else
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxVoltMUXChlID;
                }
                constomVar.m_vcchComment = Remark((TagID_Certain)constomVar.m_dwVarID).ToArray();
                constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                m_vcConstomVar.Add(constomVar);
            }

            // Repeats the voltage layout for temperature, starting at AuxTempSelectStart with the
            // Tempture unit, then AuxTempShowMax and AuxTempShowMin.
            for (int i = 0; i < 258; i++)
            {
                constomVar = new ConstomVar();
                constomVar.m_btVarSrc = EnumConstomType.eConstomType_Certain;
                constomVar.m_btValueType = TagValueType.eValue_float;
                constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_NotSet;
                constomVar.m_dwUnit = (UInt32)UnitType.Tempture;
                strTmp = Text(UnitType.Tempture);
                if (strTmp.Length > 8)
                {
                    strTmp = strTmp.Substring(0, 8);
                }
                constomVar.m_vcchUnit = strTmp.ToArray();
                if (i < 256)
                {
                    constomVar.m_dwVarID = (UInt32)(TagID_Certain.AuxTempSelectStart + (uint)i * 3);
                    constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                    constomVar.m_vcchComment = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                }
                else if (i == 256)
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxTempShowMax;
                    constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                    constomVar.m_vcchComment = Remark((TagID_Certain)constomVar.m_dwVarID).ToArray();
                }
                else if (i == 257)
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxTempShowMin;
                    constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                    constomVar.m_vcchComment = Remark((TagID_Certain)constomVar.m_dwVarID).ToArray();
                }
                m_vcConstomVar.Add(constomVar);
            }
            //辅助温度路数、通道号
            for (int i = 0; i < 2; i++)
            {
                // Adds the temperature counterparts of the voltage pair: AuxTempMUXCnt, then
                // AuxTempMUXChlID.
                constomVar = new ConstomVar();
                constomVar.m_btVarSrc = EnumConstomType.eConstomType_Certain;
                constomVar.m_btValueType = TagValueType.eValue_u32;
                constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_NotSet;
                constomVar.m_dwUnit = (UInt32)UnitType.None;
                strTmp = Text(UnitType.None);
                if (strTmp.Length > 8)
                {
                    strTmp = strTmp.Substring(0, 8);
                }
                constomVar.m_vcchUnit = strTmp.ToArray();
                if (i == 0)
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxTempMUXCnt;
                }
                else
                {
                    constomVar.m_dwVarID = (UInt32)TagID_Certain.AuxTempMUXChlID;
                }
                constomVar.m_vcchComment = Remark((TagID_Certain)constomVar.m_dwVarID).ToArray();
                constomVar.m_vcchName = AuxVarNameToStr(constomVar.m_dwVarID).ToArray();
                m_vcConstomVar.Add(constomVar);
            }

            //SOC、倍率、衰减
            List<TagID_Certain> vcSocTag = new System.Collections.Generic.List<BTS.TagID_Certain>();
            // These five tags take unit, name, comment and type from the tag itself, the same way
            // the system tags do.
            vcSocTag.Add(TagID_Certain.ASoc);
            vcSocTag.Add(TagID_Certain.RSoc);
            vcSocTag.Add(TagID_Certain.ARate);
            vcSocTag.Add(TagID_Certain.RRate);
            vcSocTag.Add(TagID_Certain.Fading);
            for (int i = 0; i < vcSocTag.Count; i++)
            {
                constomVar = new ConstomVar();
                UnitType tmpUnitType = GetUnit(vcSocTag[i]);
                constomVar.m_dwUnit = (UInt32)tmpUnitType;
                strTmp = Text(tmpUnitType);
                if (strTmp.Length > 8)
                {
                    strTmp = strTmp.Substring(0, 8);
                }
                constomVar.m_vcchUnit = strTmp.ToArray();
                constomVar.m_vcchName = Text(vcSocTag[i]).ToArray();
                constomVar.m_vcchComment = Remark(vcSocTag[i]).ToArray();
                constomVar.m_btVarSrc = EnumConstomType.eConstomType_Certain;
                constomVar.m_dwVarID = (UInt32)vcSocTag[i];
                constomVar.m_btValueType = GetValueType(vcSocTag[i]);
                constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_NotSet;
                m_vcConstomVar.Add(constomVar);
            }

            //运行时间
            List<TagID_Certain> vcTimerTag = new System.Collections.Generic.List<BTS.TagID_Certain>();
            vcTimerTag.Clear();
            // RunTimer and FlowTimer are added a second time here with unit None, so after
            // InitDefault each appears twice and lookups return the earlier copy. In total this
            // method adds 258 + 2 + 258 + 2 + 5 + 2 = 527 entries.
            vcTimerTag.Add(TagID_Certain.RunTimer);
            vcTimerTag.Add(TagID_Certain.FlowTimer);
            for (int i = 0; i < vcTimerTag.Count; i++)
            {
                constomVar = new ConstomVar();
                UnitType tmpUnitType = UnitType.None;
                constomVar.m_dwUnit = (UInt32)tmpUnitType;
                strTmp = Text(tmpUnitType);
                if (strTmp.Length > 8)
                {
                    strTmp = strTmp.Substring(0, 8);
                }
                constomVar.m_vcchUnit = strTmp.ToArray();
                constomVar.m_vcchName = Text(vcTimerTag[i]).ToArray();
                constomVar.m_vcchComment = Remark(vcTimerTag[i]).ToArray();
                constomVar.m_btVarSrc = EnumConstomType.eConstomType_Certain;
                constomVar.m_dwVarID = (UInt32)vcTimerTag[i];
                constomVar.m_btValueType = GetValueType(vcTimerTag[i]);
                constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_NotSet;
                m_vcConstomVar.Add(constomVar);
            }
        }
        /// <summary>
        /// 创建默认的CycleNo
        /// </summary>
        private void CreatDefaultCycNo()   // 创建默认的CycleNo
        {
            // Adds a u32 custom variable named CycNo with the expression "CycNo+1", updated on
            // call. Because its source is eConstomType_ConstomerVar, SetVarID and
            // WriteCustomVarInitValue both include it.
            ConstomVar constomVar;
            string strTmp = "";
            constomVar = new ConstomVar();

            constomVar.m_dwUnit = (UInt32)UnitType.None;
            strTmp = Text(UnitType.None);
            if (strTmp.Length > 8)
            {
                strTmp = strTmp.Substring(0, 8);
            }
            constomVar.m_vcchUnit = strTmp.ToArray();

            constomVar.m_vcchName = "CycNo".ToArray();
            constomVar.m_vcchComment = "CycNo".ToArray();
            strTmp = "CycNo+1";
            constomVar.m_vcchExpStr = strTmp.ToArray();
            // The ID stays 0 until SetVarID sets it, so ID-based lookups cannot find this entry by
            // a real ID before then.
            constomVar.m_dwVarID = 0;
            constomVar.m_btValueType = TagValueType.eValue_u32;
            constomVar.m_btVarSrc = EnumConstomType.eConstomType_ConstomerVar;
            constomVar.m_btUpdateTime = EnumVarUpdateTime.eVarUpdateTime_Call;
            constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_HasDefine;
            m_vcConstomVar.Add(constomVar);
        }
        #endregion


        /// <summary>
        /// 创建默认的容量累计变量
        /// </summary>
        private void CreatDefaultCapStep()   //创建默认的容量累计变量
        {
            // Adds a float custom variable named CapStep with unit Cap_mAh and the expression
            // "Capacitance/3600.0", updated automatically; a Capacitance of 7200 gives 2.0. It
            // takes the float branch when initial values are written and uses one counter step.
            ConstomVar constomVar;
            string strTmp = "";
            constomVar = new ConstomVar();

            constomVar.m_dwUnit = (UInt32)(UnitType.Cap_mAh);
            strTmp = Text(UnitType.Cap_mAh);
            if (strTmp.Length > 8)
            {
                strTmp = strTmp.Substring(0, 8);
            }
            constomVar.m_vcchUnit = strTmp.ToArray();

            constomVar.m_vcchName = "CapStep".ToArray();
            constomVar.m_vcchComment = "CapStep".ToArray();
            strTmp = "Capacitance/3600.0";
            constomVar.m_vcchExpStr = strTmp.ToArray();
            constomVar.m_dwVarID = 0;
            constomVar.m_btValueType = TagValueType.eValue_float;
            constomVar.m_btVarSrc = EnumConstomType.eConstomType_ConstomerVar;
            constomVar.m_btUpdateTime = EnumVarUpdateTime.eVarUpdateTime_Auto;
            constomVar.m_btDefineStatus = EnumVarDefineType.eVarDefineStatus_HasDefine;
            m_vcConstomVar.Add(constomVar);
        }
    }
    #region for CRC32

    /// <summary>
    /// Computes a CRC-32 over a byte buffer with a 256-entry lookup table. It uses the reflected
    /// polynomial 0xEDB88320, a starting value of 0xFFFFFFFF and a final XOR with 0xFFFFFFFF.
    /// Values are held in UInt64 but never exceed 32 bits.
    /// </summary>
    public class CRC32Cls
    {
        /// <summary>
        /// GetCRC32Str rebuilds this table on every call, so no separate setup call is needed
        /// before computing a checksum.
        /// </summary>
        protected UInt64[] Crc32Table;

        public void GetCRC32Table()
        {
            Crc32Table = new UInt64[256];
            UInt64 Crc;

            // Each entry is its byte value put through eight shift-and-XOR rounds; entry 0 stays 0
            // because no round ever sees a set low bit.
            for (int i = 0; i < 256; i++)
            {
                Crc = (UInt64)i;
                for (int j = 8; j > 0; j--)
                {
                    if ((Crc & 1) == 1)
                        Crc = (Crc >> 1) ^ 0xEDB88320;
                    else
                        Crc >>= 1;
                }
                Crc32Table[i] = Crc;
            }
        }

        /// <summary>
        /// Processes the first nLen bytes of buffer. An nLen larger than the buffer throws an index
        /// error, and an nLen of 0 returns 0xFFFFFFFF ^ 0xFFFFFFFF = 0.
        /// </summary>
        public UInt64 GetCRC32Str(byte[] buffer, int nLen)
        {
            GetCRC32Table();
            UInt64 value = 0xFFFFFFFF;
            int len = nLen;
            for (int i = 0; i < len; i++)
            {
                // The low byte of the running value, XORed with the input byte, picks one of the
                // 256 entries, and the remaining bits shift down by 8.
                value = (value >> 8) ^ Crc32Table[(value & 0xFF) ^ buffer[i]];
            }
            return value ^ 0xFFFFFFFF;
        }
    }
    #endregion

    /// <summary>
    /// Pairs a file path, held as characters, with GARRAVEX settings, and packs them as a fixed
    /// 64-byte path field followed by the settings' own encoding.
    /// </summary>
    public class GARRAVEXFilePros //DBC发送数据
    {
        public GARRAVEXFilePros()
        {
            // The path array starts as 64 zero characters, which Encode trims down to an empty
            // name.
            m_StGARRAVEXPros = new StGARRAVEXPros();
            chGARRAVEXFilePath = new Char[64];
        }

        /// <summary>
        /// Writes the file path as a 64-byte field, then the GARRAVEX settings. Returns the bytes
        /// written even when the settings fail to pack. In that case only strError tells the
        /// caller.
        /// </summary>
        public uint Encode(System.IO.BinaryWriter binStream, ref string strError)
        {
            uint dwBeginPosition = (uint)binStream.BaseStream.Position;

            // Zero characters are trimmed from both ends, so a path shorter than the array is
            // packed without its padding.
            string strName = new string(chGARRAVEXFilePath).Trim("\0".ToCharArray());
            byte[] btString = new byte[64];
            byte[] btTmp = new byte[64];

            // Encoding.Default depends on the runtime and the system settings, so the byte length
            // can exceed the character count. Decode must run under the same encoding to read back
            // the same name.
            btTmp = System.Text.Encoding.Default.GetBytes(strName);
            //DBC文件名
            System.Array.Clear(btString, 0, btString.Length);
            // A name may take at most 63 bytes, so that at least one zero byte follows it. A
            // 63-byte name is copied with one trailing zero, while 64 or more bytes is replaced by
            // the fixed text "Name_Too_Long" rather than cut.
            if (btTmp.Length >= 64)
            {
                strName = "Name_Too_Long";
                btTmp = System.Text.Encoding.Default.GetBytes(strName);
            }
            System.Array.Copy(btTmp, btString, btTmp.Length);
            // Exactly 64 bytes are always written, so the settings always start 64 bytes after the
            // start position.
            binStream.Write(btString, 0, 64);

            // A return of 0 from the settings encoder is treated as failure.
            if (m_StGARRAVEXPros.Encode(binStream, ref strError) == 0)
            {
                strError = Resource.PackFail;
            }


            return (uint)binStream.BaseStream.Position - dwBeginPosition;
        }


        /// <summary>
        /// Reads the fixed 64-byte path field, then the GARRAVEX settings. Returns 0 and sets strError
        /// if the settings fail to unpack.
        /// </summary>
        public uint Decode(System.IO.BinaryReader binStream, ref string strError)
        {
            uint dwBeginPosition = (uint)binStream.BaseStream.Position;
            string strName = "";
            byte[] btString = new byte[64];

            //DBC文件名
            btString = binStream.ReadBytes(64);
            // ReadBytes returns fewer than 64 bytes at the end of the stream, and whatever came
            // back is decoded. The trim then strips zero padding from both ends.
            strName = System.Text.Encoding.Default.GetString(btString);
            strName = strName.Trim("\0".ToCharArray());
            // The path array takes the length of the trimmed name instead of staying at 64.
            chGARRAVEXFilePath = strName.ToArray();

            // The 64 path bytes stay consumed even when the settings fail, because the stream
            // position is not restored before returning 0.
            int withLoadFile = (int)m_StGARRAVEXPros.Decode(binStream, ref strError);
            if (withLoadFile == 0)
            {
                strError = Resource.GarravexUnpackFail;
                return 0;
            }

            // On success the result is 64 plus the number of bytes the settings decoder read.
            return (uint)binStream.BaseStream.Position - dwBeginPosition;
        }

        /// <summary>
        /// Encode trims this array and packs it into 64 bytes; Decode replaces it with an array
        /// sized to the decoded name.
        /// </summary>
        public Char[] chGARRAVEXFilePath;            //DBC文件文件名 包括路径
        /// <summary>
        /// Encoded right after the 64-byte path field, and decoded in the same position.
        /// </summary>
        public StGARRAVEXPros m_StGARRAVEXPros;               
    }
}
