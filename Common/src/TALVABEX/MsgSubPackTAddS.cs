/*
 * Keeps bus signals grouped by message ID and turns them into one flat signal list, assigning
 * variable IDs from a counter the caller owns. Signals enter through AddOneSubPackT and leave
 * through RemoveOneSubPackT; both match groups by the full message ID, or only by bits 8-15 on
 * SMBus, HDQ and I2C. TransSubMsgToSubPackTSNew clears every signal's m_dwVarID and numbers the
 * signals. It then links virtual switch entries to them, appends the signals to the caller's list
 * and advances the caller's counter. The size helpers derive a value-type code and a slot count
 * from the data-type and bit-count fields packed in m_dwBisData, and the lookup methods search the
 * groups by ID or by name.
 */
using static TALVABEX.BTS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALVABEX

{
    /// <summary>
    /// Each group carries a message ID and its signals; every method walks the groups and their
    /// signals in list order, so that order decides which duplicate a lookup or an add sees first.
    /// </summary>
    public class MsgSubPackTAddS
    {



        public List<MsgSubPackTAdd> m_vcMsgSubPackTAdds;

        public   MsgSubPackTAddS(){
            m_vcMsgSubPackTAdds = new List<MsgSubPackTAdd>();
		}

        //CAN报文更新速率、DBC文件更新速率相关定义
        public  UInt32 getMsgUpdateRateByMsgID(UInt32 dwInMsgID)
        {
            // Returns bits 29-30 of the message ID, a value from 0 to 3; for example 0x20000123
            // gives 1, the rate that the one-shot pass and SubMsgIsRealFreshOnce test for.
            return (dwInMsgID & 0x60000000) >> 29;
        }
        //将MsgSubPackT转换成MsgSubPackTAdd格式
        //为每个信号分配在可变变量名池上的编号。
        public  void TransSubMsgToSubPackTSNew(ref MsgSubPackTS mBusSubPackTS, VirtualGARRAVEXSwitchVarS mvcGARRAVEXVirSwitchS, ref UInt32 dwGlIDIn, TagBusType btGARRAVEXMode)
        {

            UInt32 dwMplex_Id = 0;
            // Every signal's m_dwVarID is reset to 0 first, because the passes below treat 0 as
            // unassigned (an unsigned value is <= 0 only when it is 0); IDs left from an earlier
            // call would otherwise block reassignment.
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                {
                    m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwVarID = 0;
                }
            }
            dwMplex_Id = 0;

            // CAN mode numbers the signals one by one and returns early, skipping the size-based
            // allocation, the virtual-switch pass and the final append loop below.
            if (TagBusType.eModeCanBus == btGARRAVEXMode)
            {
                for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
                {
                    if (m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count() > 0)
                    {
                        // Worked example: with dwGlIDIn at 5 and a group whose first signal is a
                        // switch followed by two more, the IDs become 0x03700005, 0x03700006 and
                        // 0x03700007, both followers get multiplex ID 0x03700005, and the counter
                        // ends at 8.
                        m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[0].m_dwVarID = 0x03700000 | dwGlIDIn;
                        //首先应该依次加入交换信息和交换信号
                        if (m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[0].m_bIsSwitch)
                        {
                            // Only a switch in first position passes its ID down as the multiplex
                            // ID; otherwise every follower in the group gets 0.
                            dwMplex_Id = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[0].m_dwVarID;
                        }
                        else
                        {
                            dwMplex_Id = 0;
                        }
                        mBusSubPackTS.AddOneElement(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[0]);
                        dwGlIDIn++;
                        // In CAN mode each signal consumes exactly one counter value, whatever its
                        // data type or bit count.
                        for (int j = 1; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                        {
                            m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwMultiPlexID = dwMplex_Id;
                            m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwVarID = 0x03700000 | dwGlIDIn;
                            mBusSubPackTS.AddOneElement(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j]);
                            dwGlIDIn++;
                        }
                    }
                }

                return;
            }

            // Non-CAN modes allocate in two passes: first the one-shot signals (update rate 1),
            // then all the rest, so the one-shot signals take the lower counter values.
            String strNameInner = "";
            String strNameInner_Compare = "";
            UInt32 dwExDataType = 0;
            UInt32 dwSize = 0;
            byte btDataType = 0;
            //先处理1次性报文
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                {
                    if (m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwVarID <= 0)
                    {
                        UInt32 dwRateTemp = getMsgUpdateRateByMsgID(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwMsgID);
                        strNameInner = new String(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_vcchName);
                        // A rate-1 signal counts as one-shot only if no other still-unassigned
                        // signal with the same name has a different rate; otherwise it waits for
                        // the second pass.
                        if (dwRateTemp == 1)
                        {
                            MsgSubPackT mMsgSubPackTTemp = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j];

                            if (SubMsgIsRealFreshOnce(ref mMsgSubPackTTemp, i, j))
                            {
                                //表示是符合1次性报文更新。
                                UInt32 dwBitCountTemp = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwBisData;
                                UInt32 dwBisData = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwBisData;
                                // The bit count is bits 16-24 of m_dwBisData (0 to 511) and the
                                // data type is bits 13-15 (0 to 7).
                                dwBitCountTemp = (dwBitCountTemp & 0x01FF0000) >> 16;
                                btDataType = 0;
                                btDataType = (byte)((dwBisData & 0x0000e000) >> 13);
                                dwExDataType = 0;
                                dwSize = 0;
                                // Signals whose factor or offset takes effect are sized by the
                                // float/double mapping in gGetVarIDTypeSizeWithKB; all others use
                                // the integer-aware table.
                                if (bGetFactorOffsetEffective(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j]))
                                { dwSize = gGetVarIDTypeSizeWithKB(ref dwExDataType, btDataType, dwBitCountTemp); }//计算变量空间时考虑因子偏移有效性。
                                else
                                { dwSize = gGetVarIDTypeSizeByDataTypeAndBits(ref dwExDataType, btDataType, dwBitCountTemp); } //计算变量空间时始终按照原先的方式计算变量大小

                                // A data type that neither helper covers returns size 0; it is
                                // forced to one slot with type code 7, so the counter still
                                // advances and the ID is nonzero.
                                if (dwSize <= 0)
                                {
                                    dwSize = 1;
                                    dwExDataType = 7;
                                }
                                // The ID packs bit 25, the type code shifted to bit 20 and the
                                // counter; for example type 7 with counter 0x10 gives 0x02700010,
                                // and the counter then moves on by dwSize, to 0x11 for one slot.
                                dwMplex_Id = 0x02000000 | (dwExDataType << 20) | dwGlIDIn;
                                dwGlIDIn = dwGlIDIn + dwSize;
                                //再从所有信号下挨着去查询，如果名字相同，则将TransID设成和此处相同。
                                for (int iSame = i; iSame < m_vcMsgSubPackTAdds.Count(); iSame++)
                                {
                                    for (int jSame = 0; jSame < m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT.Count(); jSame++)
                                    {
                                        if (m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT[jSame].m_dwVarID <= 0)
                                        {
                                            strNameInner_Compare = new String(m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT[jSame].m_vcchName);
                                            if (strNameInner.Equals(strNameInner_Compare))
                                            {
                                                //如果名字相同，则该信号对应的TransID赋值成dwCurAddrOne，再存储地址加上该信号长度
                                                m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT[jSame].m_dwVarID = dwMplex_Id;
                                            }
                                        }
                                    }
                                }
                            }// 1次刷新的报文处理完毕
                        }
                    }

                }
            }
            //再分配其余信号
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                {
                    // Any signal still at 0 after the one-shot pass is sized and numbered here in
                    // the same way, whatever its update rate.
                    if (m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwVarID <= 0)
                    {

                        UInt32 dwBitCountTemp = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwBisData;
                        UInt32 dwBisData = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwBisData;
                        dwBitCountTemp = (dwBitCountTemp & 0x01FF0000) >> 16;
                        btDataType = 0;
                        btDataType = (byte)((dwBisData & 0x0000e000) >> 13);
                        dwExDataType = 0;
                        dwSize = 0;
                        if (bGetFactorOffsetEffective(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j]))
                        { dwSize = gGetVarIDTypeSizeWithKB(ref dwExDataType, btDataType, dwBitCountTemp); }//计算变量空间时考虑因子偏移有效性。
                        else
                        { dwSize = gGetVarIDTypeSizeByDataTypeAndBits(ref dwExDataType, btDataType, dwBitCountTemp); } //计算变量空间时始终按照原先的方式计算变量大小

                        if (dwSize <= 0)
                        {
                            dwSize = 1;
                            dwExDataType = 7;
                        }
                        dwMplex_Id = 0x02000000 | (dwExDataType << 20) | dwGlIDIn;
                        dwGlIDIn = dwGlIDIn + dwSize;
                        //再从所有信号下挨着去查询，如果名字相同，则将TransID设成和此处相同。
                        strNameInner = new String(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_vcchName);
                        for (int iSame = i; iSame < m_vcMsgSubPackTAdds.Count(); iSame++)
                        {
                            for (int jSame = 0; jSame < m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT.Count(); jSame++)
                            {
                                if (m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT[jSame].m_dwVarID <= 0)
                                {
                                    strNameInner_Compare = new String(m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT[jSame].m_vcchName);
                                    if (strNameInner.Equals(strNameInner_Compare))
                                    {
                                        //如果名字相同，则该信号对应的TransID赋值成dwCurAddrOne，再存储地址加上该信号长度
                                        m_vcMsgSubPackTAdds[iSame].m_vcMsgSubPackT[jSame].m_dwVarID = dwMplex_Id;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //增加一个校正
            for (int i = 0; i < mvcGARRAVEXVirSwitchS.m_vcVirtualGARRAVEXSwitchS.Count(); i++)
            {
                String strNameVirtualInner = new String(mvcGARRAVEXVirSwitchS.m_vcVirtualGARRAVEXSwitchS[i].m_vcSetName);
                String strNameChildInner = new String(mvcGARRAVEXVirSwitchS.m_vcVirtualGARRAVEXSwitchS[i].m_vcchName);
                for (int j = 0; j < m_vcMsgSubPackTAdds.Count(); j++)
                {
                    for (int k = 0; k < m_vcMsgSubPackTAdds[j].m_vcMsgSubPackT.Count; k++)
                    {
                        String strInnerTest = new String(m_vcMsgSubPackTAdds[j].m_vcMsgSubPackT[k].m_vcchName);
                        if (strInnerTest.Equals(strNameVirtualInner) && m_vcMsgSubPackTAdds[j].m_vcMsgSubPackT[k].m_bIsSwitch)
                        {
                            mvcGARRAVEXVirSwitchS.m_vcVirtualGARRAVEXSwitchS[i].m_dwVarID = m_vcMsgSubPackTAdds[j].m_vcMsgSubPackT[k].m_dwVarID;
                        }
                        else if (strInnerTest.Equals(strNameChildInner) && m_vcMsgSubPackTAdds[j].m_vcMsgSubPackT[k].m_dwMultiPlexValue == mvcGARRAVEXVirSwitchS.m_vcVirtualGARRAVEXSwitchS[i].m_uValue)
                        {
                            m_vcMsgSubPackTAdds[j].m_vcMsgSubPackT[k].m_dwMultiPlexID = mvcGARRAVEXVirSwitchS.m_vcVirtualGARRAVEXSwitchS[i].m_dwVarID;
                        }
                    }
                }
            }
            // Every signal is appended, including same-name signals that share one ID, so
            // mBusSubPackTS gains one element per signal.
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                if (m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count() > 0)
                {
                    for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                    {
                        //必须每个信号都要先加入一次，然后剔除无效报文信号
                        mBusSubPackTS.AddOneElement(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j]);
                    }
                }
            }
        }

        // 判断所有的信号，从i,j开始，看此信号是否在这之前已经定义了，如果定义了，则不进行分配连续的地址，即进入下面的else if 这些
        // 里。再注意，对于连续更新的地址的分配，由于每种类型的最多有8个字节，不会超过内存交换区的区域，但是对于1次性更新的信号，有可能
        // 会超过，因此要注意该处能否再分配内存了。
        public bool SubMsgIsRealFreshOnce(ref MsgSubPackT subMsg, int i, int j)
        {
            //由于要与之前的信号相比较，最快的办法就是放到局部变量里
            bool bRE = true;
            // Returns false once any other unassigned signal, in any group, has the same name but
            // an update rate other than 1. Signals that already have an ID are ignored, subMsg
            // itself is skipped by its i, j position, and subMsg is only read.
            String strNameInner = new String(subMsg.m_vcchName);
            for (int iOther = 0; iOther < m_vcMsgSubPackTAdds.Count(); iOther++)
            {
                for (int jOther = 0; jOther < m_vcMsgSubPackTAdds[iOther].m_vcMsgSubPackT.Count(); jOther++)
                {
                    if (m_vcMsgSubPackTAdds[iOther].m_vcMsgSubPackT[jOther].m_dwVarID <= 0)
                    {
                        if (iOther != i || jOther != j)
                        {
                            String strNameInner_Compare = new String(m_vcMsgSubPackTAdds[iOther].m_vcMsgSubPackT[jOther].m_vcchName);
                            if (strNameInner_Compare.Equals(strNameInner))
                            {
                                if (getMsgUpdateRateByMsgID(m_vcMsgSubPackTAdds[iOther].m_vcMsgSubPackT[jOther].m_dwMsgID) != 1)
                                {
                                    bRE = false;
                                    // The break leaves only the inner loop; the outer loop keeps
                                    // scanning, but bRE cannot become true again.
                                    break;	//存在，则跳出，并设为false
                                }
                            }
                        }
                    }
                }
            }
            return bRE;
        }

        //将数据类型(0:u,1:i,2:double,3.float,4.packed integer,5.ieee float, 6. 无符号定点小数)和位长转型成数据缓冲池标志和字节长度
        public  UInt32 gGetVarIDTypeSizeWithKB(ref UInt32 dwExDataType, byte btDataType, UInt32 dwBitCount)
        {
            // Types ordered up to eVarTypeDouble get float in 1 slot when the bit count is at most
            // 39 (39/8 = 4) and double in 2 slots above that; the two checks below override this
            // for eVarTypeDouble and eVarTypeFloat. Any other type returns 0 and leaves
            // dwExDataType unchanged.
            UInt32 dwSize = 0;
            if (btDataType <= (byte)TagVarType.eVarTypeDouble)
            {
                if (dwBitCount / 8 <= 4)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_float;//float型4字节在EC05-C10中使用了1个字节表示
                    dwSize = 1;
                }
                else
                {
                    dwExDataType = (UInt32)TagValueType.eValue_double;//double型8字节在EC05-C10中使用2个字节表示
                    dwSize = 2;
                }
            }

            // These overrides win over the bit-count branch above: a double type always ends as
            // float in one slot and a float type as double in two slots.
            if (btDataType == (byte)TagVarType.eVarTypeDouble)
            {
                dwExDataType = (UInt32)TagValueType.eValue_float; dwSize = 1;
            }//在EC05-C10中double型和float型相同
            if (btDataType == (byte)TagVarType.eVarTypeFloat)
            {
                dwExDataType = (UInt32)TagValueType.eValue_double; dwSize = 2;
            }
            return dwSize;
        }



        //将数据类型(0:u,1:i,2:double,3.float,4.packed integer,5.ieee float, 6. 无符号定点小数)和位长转型成数据缓冲池标志和字节长度
        public  UInt32 gGetVarIDTypeSizeByDataTypeAndBits(ref UInt32 dwExDataType, byte btDataType, UInt32 dwBitCount)
        {
            // Integer and fixed-point types are sized in tiers of dwBitCount/8: up to 4 gives 1
            // slot, up to 8 gives 2, up to 16 gives 4, up to 32 gives 8 and anything larger gives
            // 16. For example 32 bits gives 4 and one slot, 40 bits gives 5 and two slots, and 300
            // bits gives 37 and 16 slots.
            UInt32 dwSize = 0;
            if (btDataType == (byte)TagVarType.eVarTypeSignedInt)
            {
                if (dwBitCount / 8 <= 4)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s8; dwSize = 1;
                }
                else if (dwBitCount / 8 <= 8)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s16; dwSize = 2;
                }
                else if (dwBitCount / 8 <= 16)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s32; dwSize = 4;
                }
                else if (dwBitCount / 8 <= 32)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s64; dwSize = 8;
                }
                else
                {
                    dwExDataType = (UInt32)TagValueType.eValue_INTL; dwSize = 16;
                }//再大就认为是定点小数

            }//带符号整数
            else if (btDataType == (byte)TagVarType.eVarTypeUnsignedInt)
            {
                // Unsigned values use eValue_u8 in the first tier and the same type codes as
                // signed values in the larger tiers.
                if (dwBitCount / 8 <= 4)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_u8; dwSize = 1;
                }
                else if (dwBitCount / 8 <= 8)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s16; dwSize = 2;
                }
                else if (dwBitCount / 8 <= 16)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s32; dwSize = 4;
                }
                else if (dwBitCount / 8 <= 32)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s64; dwSize = 8;
                }
                else
                {
                    dwExDataType = (UInt32)TagValueType.eValue_INTL; dwSize = 16;
                }//再大就认为是定点小数
            }//无符号数
            else if (btDataType == (byte)TagVarType.eVarTypeDouble)
            {

                dwExDataType = (UInt32)TagValueType.eValue_float; dwSize = 1;
            }//在EC05-C10中double型和float型相同
            else if (btDataType == (byte)TagVarType.eVarTypeFloat)
            {
                dwExDataType = (UInt32)TagValueType.eValue_double; dwSize = 2;
            }
            else if (btDataType == (byte)TagVarType.eVarTypePackedInteger)
            {
                dwExDataType = (UInt32)TagValueType.eValue_float; dwSize = 1;
            }//在EC05-C10中打包整数用float型存储
            else if (btDataType == (byte)TagVarType.eVarTypeIEEEFloat)
            {
                // IEEE float starts at the four-slot tier: up to 135 bits (135/8 = 16) gives 4
                // slots.
                if (dwBitCount / 8 <= 16)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s32; dwSize = 4;
                }
                else if (dwBitCount / 8 <= 32)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s64; dwSize = 8;
                }
                else
                {
                    dwExDataType = (UInt32)TagValueType.eValue_INTL; dwSize = 16;
                }
            }
            else if (btDataType == (byte)TagVarType.eVarTypeUnsignedFixedDataPoint)
            {
                if (dwBitCount / 8 <= 4)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_u8; dwSize = 1;
                }
                else if (dwBitCount / 8 <= 8)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s16; dwSize = 2;
                }
                else if (dwBitCount / 8 <= 16)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s32; dwSize = 4;
                }
                else if (dwBitCount / 8 <= 32)
                {
                    dwExDataType = (UInt32)TagValueType.eValue_s64; dwSize = 8;
                }
                else
                {
                    dwExDataType = (UInt32)TagValueType.eValue_INTL; dwSize = 16;
                }
            }//无符号定点小数，向下扩展
            // An unlisted data type returns 0 with dwExDataType untouched;
            // TransSubMsgToSubPackTSNew turns that into one slot, and gGetMsgDataTypeByName turns
            // it into value 0 of TagValueType.
            return dwSize;
        }
        //判断因子偏移是否有效
        public bool bGetFactorOffsetEffective(MsgSubPackT msgSubPackT)//计算变量空间时根据因子偏移有效性区分计算方式。
        {
            // A null signal, or a message ID with bit 31 set, always counts as not effective;
            // otherwise only data types ordered before eVarTypePackedInteger with a factor other
            // than 1 or a nonzero offset count as effective.
            if (msgSubPackT != null)
            {
                if (((msgSubPackT.m_dwMsgID & 0x80000000) > 0))
                {
                    return false;
                }
                UInt32 dwBitCount = msgSubPackT.m_dwBisData;
                byte btDataType = (byte)((msgSubPackT.m_dwBisData & 0x0000e000) >> 13);
                dwBitCount = (dwBitCount & 0x01FF0000) >> 16;
                if (btDataType < (byte)TagVarType.eVarTypePackedInteger)
                {
                    if (msgSubPackT.m_dFactor != 1.0f || msgSubPackT.m_dOffset != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public MsgSubPackT gGetMsgSubPackTByID(UInt32 dwVarID)
        {
            // Prefers the first match whose message ID has bit 31 clear; if every match has bit 31
            // set, the last match found is returned, and null when nothing matches. An argument of
            // 0 matches any signal whose m_dwVarID is still 0.
            MsgSubPackT mMsgSubPackTTemp = null;
            bool bFind = false;
            int iFound = -1;
            int jFound = -1;
            if (m_vcMsgSubPackTAdds.Count() == 0)
                return null;
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                {
                    if (m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_dwVarID == dwVarID)
                    {
                        mMsgSubPackTTemp = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j];
                        if (((mMsgSubPackTTemp.m_dwMsgID & 0x80000000) >> 31) == 0)
                        {
                            return mMsgSubPackTTemp;
                        }
                        else
                        {
                            iFound = i;
                            jFound = j;
                            bFind = true;
                        }
                    }
                }
            }
            if (bFind)
            {
                return m_vcMsgSubPackTAdds[iFound].m_vcMsgSubPackT[jFound];
            }
            else
            {
                return null;
            }
        }
        public MsgSubPackT gGetMsgSubPackTByName(String strName)
        {
            // Applies the same preference as gGetMsgSubPackTByID but matches by signal name; the
            // name is built from the whole char array, so any trailing '\0' padding takes part in
            // the ordinal comparison.
            MsgSubPackT mMsgSubPackTTemp = null;
            bool bFind = false;
            int iFound = -1;
            int jFound = -1;
            if (m_vcMsgSubPackTAdds.Count() == 0)
                return null;
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                {
                    String strInner = new String(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_vcchName);
                    if (strInner.Equals(strName))
                    {
                        mMsgSubPackTTemp = m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j];
                        if (((mMsgSubPackTTemp.m_dwMsgID & 0x80000000) >> 31) == 0)
                        {
                            return mMsgSubPackTTemp;
                        }
                        else
                        {
                            iFound = i;
                            jFound = j;
                            bFind = true;
                        }
                    }
                }
            }
            if (bFind)
            {
                return m_vcMsgSubPackTAdds[iFound].m_vcMsgSubPackT[jFound];
            }
            else
            {
                return null;
            }
        }
        // 函数: gGetMsgDataTypeByName()
        // 功能: 根据信号名字获取信号的值的类型
        // 输入: 信号名字 信号值类型 输出: NA
        public TagValueType gGetMsgDataTypeByName(String strName)
        {
            // Falls back to eValue_u8 when no signal has the name; a signal that is found is
            // always sized with the integer-aware table, even when its factor or offset takes
            // effect.
            TagValueType btValueType = TagValueType.eValue_u8;
            MsgSubPackT mMsgSubPackTTemp = gGetMsgSubPackTByName(strName);
            if (mMsgSubPackTTemp != null)
            {
                UInt32 dwExDataType = 0;
                UInt32 dwBisData = mMsgSubPackTTemp.m_dwBisData;
                byte btDataType = (byte)((mMsgSubPackTTemp.m_dwBisData & 0x0000e000) >> 13);
                dwBisData = (dwBisData & 0x01FF0000) >> 16;
                gGetVarIDTypeSizeByDataTypeAndBits(ref dwExDataType, btDataType, dwBisData);
                btValueType = (TagValueType)(byte)dwExDataType;
            }
            return btValueType;
        }
        /// <summary>
        /// A signal whose message ID matches an existing group is added to the first such group,
        /// unless a signal with the same unique name is already there; otherwise a new group
        /// holding only this signal is appended.
        /// </summary>
        public void AddOneSubPackT(MsgSubPackT msgSubPackT, TagBusType btGARRAVEXMode)
        {
            bool bExist = false;
            bool bSameNameExist = false;
            int iExistIndex = -1;
            // With no groups yet, the signal always opens a new group keyed by its full message
            // ID.
            if (m_vcMsgSubPackTAdds.Count() == 0)
            {
                MsgSubPackTAdd msgSubPackTAddTemp = new MsgSubPackTAdd();
                msgSubPackTAddTemp.m_dwMsgID = msgSubPackT.m_dwMsgID;
                msgSubPackTAddTemp.m_vcMsgSubPackT.Add(msgSubPackT);
                m_vcMsgSubPackTAdds.Add(msgSubPackTAddTemp);
                return;
            }

            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                UInt32 dwMsgIdInList = m_vcMsgSubPackTAdds[i].m_dwMsgID;
                UInt32 dwMsgIdInNew = msgSubPackT.m_dwMsgID;
                UInt32 dwMsgIdInListBit31 = m_vcMsgSubPackTAdds[i].m_dwMsgID;
                UInt32 dwMsgIdInNewBit31 = msgSubPackT.m_dwMsgID;
                // On SMBus, HDQ and I2C only bits 8-15 of both IDs are compared, so 0x00001234 and
                // 0x00FF12AB fall into the same group; other bus types compare the full 32-bit ID.
                if ((btGARRAVEXMode == TagBusType.eModeSMBus) || (btGARRAVEXMode == TagBusType.eModeHDQ) || (btGARRAVEXMode == TagBusType.eModeI2C))
                {
                    //对于SMbus总线，应该只考虑从机地址	8
                    //对于HDQ和I2C总线                      8
                    dwMsgIdInList = (dwMsgIdInList & 0x0000ff00) >> 8;
                    dwMsgIdInNew = (dwMsgIdInNew & 0x0000ff00) >> 8;
                    dwMsgIdInListBit31 = (dwMsgIdInListBit31 & 0x80000000) >> 31;
                    dwMsgIdInNewBit31 = (dwMsgIdInNewBit31 & 0x80000000) >> 31;
                }
                if (dwMsgIdInList == dwMsgIdInNew)
                {	//获取短帧的报文，以及定义的ID与帧ID转换掉相应总线类型、速率等信息
                    bExist = true;//表示该报文名存在
                    if (iExistIndex < 0) { iExistIndex = i; }
                    String strMsgUniqueNameNew = new String(msgSubPackT.m_vcchUniqueName);
                    for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                    {
                        String strNameInner = new String(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_vcchUniqueName);
                        if (strNameInner.Equals(strMsgUniqueNameNew))
                        {	//如果信号存在相同名称，则要剔除，先不剔除，
                            bSameNameExist = true;
                            break;
                        }
                        else { bSameNameExist = false; }
                    }
                    // A unique-name match in any matching group stops the scan, and the signal is
                    // then added nowhere, even if an earlier matching group lacked it.
                    if (bSameNameExist) { break; }
                }
            }
            // A signal with a new name joins the first matching group; a new group is added only
            // when no group matches.
            if (bExist && !bSameNameExist)
            {
                m_vcMsgSubPackTAdds[iExistIndex].m_vcMsgSubPackT.Add(msgSubPackT);
            }
            else if (!bExist)
            {
                MsgSubPackTAdd msgSubPackTAddTemp = new MsgSubPackTAdd();
                // A new group stores the full message ID even in the byte-compare modes, so later
                // comparisons mask it again.
                msgSubPackTAddTemp.m_dwMsgID = msgSubPackT.m_dwMsgID;
                msgSubPackTAddTemp.m_vcMsgSubPackT.Add(msgSubPackT);
                m_vcMsgSubPackTAdds.Add(msgSubPackTAddTemp);
            }
            return;
        }

        public void RemoveOneSubPackT(MsgSubPackT msgSubPackT, TagBusType btGARRAVEXMode)
        {
            bool bExist = false;
            bool bSameNameExist = false;
            if (m_vcMsgSubPackTAdds.Count() == 0)
            { return; }
            // Groups are matched by the same ID rule as AddOneSubPackT, and inside each matching
            // group the signals whose unique name equals the given one are removed in place.
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                UInt32 dwMsgIdInList = m_vcMsgSubPackTAdds[i].m_dwMsgID;
                UInt32 dwMsgIdInNew = msgSubPackT.m_dwMsgID;
                if ((btGARRAVEXMode == TagBusType.eModeSMBus) || (btGARRAVEXMode == TagBusType.eModeHDQ) || (btGARRAVEXMode == TagBusType.eModeI2C))
                {
                    //对于SMbus总线，应该只考虑从机地址	8
                    //对于HDQ和I2C总线                      8
                    dwMsgIdInList = (dwMsgIdInList & 0x0000ff00) >> 8;
                    dwMsgIdInNew = (dwMsgIdInNew & 0x0000ff00) >> 8;
                }
                if (dwMsgIdInList == dwMsgIdInNew)
                {	//获取短帧的报文，以及定义的ID与帧ID转换掉相应总线类型、速率等信息
                    bExist = true;//表示该报文名存在
                    String strMsgUniqueNameNew = new String(msgSubPackT.m_vcchUniqueName);
                    for (int j = 0; j < m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count(); j++)
                    {
                        String strNameInner = new String(m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_vcchUniqueName);
                        if (strNameInner.Equals(strMsgUniqueNameNew))
                        {	//如果信号存在相同名称，则要剔除
                            bSameNameExist = true;
                            m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.RemoveAt(j);
                        }
                        else { bSameNameExist = false; }
                    }
                    // When the last element scanned did not match, the scan moves on to the next
                    // group.
                    if (!bSameNameExist)//如果m报文存在则仅报文中信号存在不同情况下执行，并且如果当前m_vcMsgSubPackTAdds中的信号都被用户删除后，会导致遍历剩余列表时报错
                    { continue; }

                }
            }
            //如果报文存在，且信号存在不同情况下进入此报文，如果用户把报文中的信号都删除掉的情况下，遍历剩余报文时，存在内存无法访问的情况
            for (int i = 0; i < m_vcMsgSubPackTAdds.Count(); i++)
            {
                // Groups emptied by the removals are dropped here, after the scan, rather than
                // during it.
                if (m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count() == 0)
                {
                    m_vcMsgSubPackTAdds.RemoveAt(i);
                }
            }
        }

        public void CopyDeep(ref MsgSubPackTAddS dstMsgSubPackTAddS)
        {
            // Each group is copied by its own CopyDeep into a fresh MsgSubPackTAdd and appended;
            // whatever the destination already holds is kept.
            int Count = m_vcMsgSubPackTAdds.Count();
            for (int i = 0; i < Count; i++)
            {
                MsgSubPackTAdd tagTemp = new MsgSubPackTAdd();
                m_vcMsgSubPackTAdds[i].CopyDeep(ref tagTemp);
                dstMsgSubPackTAddS.m_vcMsgSubPackTAdds.Add(tagTemp);

            }
        }
    };


}
