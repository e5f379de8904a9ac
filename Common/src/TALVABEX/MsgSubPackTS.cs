/*
 * Keeps a list of MsgSubPackT records and looks them up by variable ID, by name, or by the triple
 * of message ID, m_dwBisData and m_dwMultiPlexValue. AddOneElement removes duplicates using that
 * triple plus the unique-name characters. On a hit it returns the stored record's m_dwVarID;
 * otherwise it appends the incoming record and returns its own m_dwVarID. The type lookup by name
 * unpacks a data-type code and a bit width from m_dwBisData and passes them to
 * gGetVarIDTypeSizeByDataTypeAndBits, which maps them to a TagValueType class and a storage size.
 * Every lookup is a linear scan of the list, and the list is public, so callers can also add
 * records without going through AddOneElement.
 */
using System;
using System.Linq;
using System.Collections.Generic;


namespace TALVABEX
{
    public class MsgSubPackTS
    {
        /// <summary>
        /// Records are held in insertion order, and the methods here only append, so the lookups
        /// that stop at the first match return the earliest record added with that key.
        /// </summary>
        public List<MsgSubPackT> m_vcMsgSubPackT;
        public MsgSubPackTS()
        {
           m_vcMsgSubPackT = new List<MsgSubPackT>();
        }


        //根据变量唯一编号，返回结构指针
        public MsgSubPackT gGetMsgSubPackTByID(uint dwVarID) 
        {
            // Returns the first record whose m_dwVarID equals dwVarID, or null when the list is
            // empty or nothing matches, so callers must check for null before use.
            Boolean bFlags = false;
    
	        if(m_vcMsgSubPackT.Count()!= 0) 
            {
                int iObjIndex = -1;
                for (int i = 0; i < m_vcMsgSubPackT.Count(); i++)
                {
                    if (m_vcMsgSubPackT[i].m_dwVarID == dwVarID)
                    {
                        iObjIndex = i;
                        bFlags = true;
                        break;
                    }
                }

                if (bFlags == true) 
                {
                    return m_vcMsgSubPackT[iObjIndex];
                }
		        else 
                { 
                    return null; 
                }
	        }
	        else
	        { 
                return null; 
            }
        }

        //查询此元素是否存在
        public uint GetOneElement(MsgSubPackT hMsgSubPackT)
        {
            // Matches on the message-ID, m_dwBisData and m_dwMultiPlexValue triple only, ignoring
            // both names, and returns the first match's m_dwVarID. The result 0 means not found,
            // so a stored record whose own m_dwVarID is 0 cannot be told apart from a miss. For
            // example, a stored record with MsgID 5, Bis 0x20000, Mux 1 and VarID 12, queried with
            // the same three fields, gives 12.
            uint dwReplyID = 0;
            int iIndex = -1;
            for (int i=0; i < m_vcMsgSubPackT.Count(); i++)
            {
                if (m_vcMsgSubPackT[i].m_dwMsgID == hMsgSubPackT.m_dwMsgID
                     && m_vcMsgSubPackT[i].m_dwBisData == hMsgSubPackT.m_dwBisData
                     && m_vcMsgSubPackT[i].m_dwMultiPlexValue == hMsgSubPackT.m_dwMultiPlexValue)
                {
                    iIndex = i;
                    break;
                }
            }

            //该元素存在
            if (iIndex >= 0)
            {
                dwReplyID = m_vcMsgSubPackT[iIndex].m_dwVarID;
            }
            //不存在
            else
            {
                dwReplyID = 0;
            }

            return dwReplyID;
        }


        //添加一个元素
        public uint AddOneElement(MsgSubPackT hMsgSubPackT)
        {
            uint dwReplyID = 0;
            int iIndex = -1;
            // On an empty list the record is added without its name being read, so a null
            // m_vcchUniqueName gets through only on this path.
            if (m_vcMsgSubPackT.Count()==0)
            {
                dwReplyID = hMsgSubPackT.m_dwVarID;
                m_vcMsgSubPackT.Add(hMsgSubPackT);
            }
            else
            {
                // m_vcchUniqueName must be non-null; the whole char array is compared, including
                // any trailing padding characters.
                string strName = new string(hMsgSubPackT.m_vcchUniqueName);

                for (int i=0; i < m_vcMsgSubPackT.Count(); i++)
                {
                    // Unlike GetOneElement, a matching triple alone is not a duplicate; the unique
                    // names must match as well. Two records that share the triple but differ in
                    // name are therefore both stored, and GetOneElement then returns the earlier
                    // one's ID.
                    if (m_vcMsgSubPackT[i].m_dwMsgID == hMsgSubPackT.m_dwMsgID
                        && m_vcMsgSubPackT[i].m_dwBisData == hMsgSubPackT.m_dwBisData
                     && m_vcMsgSubPackT[i].m_dwMultiPlexValue == hMsgSubPackT.m_dwMultiPlexValue)
                    {
                        string strTemp = new string(m_vcMsgSubPackT[i].m_vcchUniqueName);
                        if (strName.Equals(strTemp))
                        {
                            iIndex = i;
                            break;
                        }
                    }
                }
                //该元素存在
                if (iIndex >= 0)
                {
                    dwReplyID = m_vcMsgSubPackT[iIndex].m_dwVarID;
                }
                //不存在
                else
                {
                    // Nothing here checks whether another stored record already uses this
                    // m_dwVarID; if one does, gGetMsgSubPackTByID returns whichever of them was
                    // added first.
                    dwReplyID = hMsgSubPackT.m_dwVarID;
                    m_vcMsgSubPackT.Add(hMsgSubPackT);
                }
            }                

            return dwReplyID;
        }

        //根据变量名获取这个变量的唯一ID号
        public uint gGetIDByName(string strName)
        {
            // The loop does not break, so when several records share a name the last one added
            // wins; the method returns 0 when none match.
            int iIndex = -1;
            for (int i = 0; i < m_vcMsgSubPackT.Count(); i++)
            {
                // Matches on m_vcchName, not m_vcchUniqueName, compared by full char-array
                // contents.
                string strTemp = new string(m_vcMsgSubPackT[i].m_vcchName);
                if (strTemp.Equals(strName))
                {
                    iIndex = i;                    
                }
            }

            if (iIndex >= 0)
            {
                return m_vcMsgSubPackT[iIndex].m_dwVarID;
            }
            else
            {
                return 0;
            }
        }
        //根据变量名获取这个变量的数据类型
        public BTS.TagValueType gGetMsgpacktValueTypeByName(string strName)
        {
            // As in gGetIDByName, the last record with a matching m_vcchName is the one used.
            int iIndex = -1;            
            for (int i = 0; i < m_vcMsgSubPackT.Count(); i++)
            {
                string strTemp = new string(m_vcMsgSubPackT[i].m_vcchName);
                if (strTemp.Equals(strName))
                {
                    iIndex = i;
                }
            }

            // With no name match the result is eValue_u64, which the mapping below never produces,
            // so callers cannot tell a missing name from a mapped one.
            BTS.TagValueType TType = BTS.TagValueType.eValue_u64;

            if (iIndex >= 0)
            {
                uint dwExDataType = 0;
                // Example: m_dwBisData = 0x00202000 gives a type code of (0x2000 >> 13) = 1 and a
                // width of 0x20 = 32 bits, which is 4 bytes after the division by 8 in the
                // mapping. The class that code 1 selects depends on the AMBTSDataType constants.
                uint dwBitCount= m_vcMsgSubPackT[iIndex].m_dwBisData;
                // The data-type code is bits 13..15 of m_dwBisData (mask 0x7 << 13), so it always
                // falls in 0..7.
                byte btDatyType = (byte)((m_vcMsgSubPackT[iIndex].m_dwBisData & ((0x7) << 13)) >> 13);
                // The bit width is bits 16..24 (mask 0x1FF << 16), so 0..511; a width of 64 gives
                // 64/8 = 8 and selects the 64-bit class.
                dwBitCount = (dwBitCount & ((0x1FF) << 16)) >> 16;
                // A data-type code matching no branch leaves dwExDataType at 0, so the cast below
                // yields whatever TagValueType has the value 0.
                gGetVarIDTypeSizeByDataTypeAndBits(ref dwExDataType, btDatyType, dwBitCount);
                // Only the value-type class is kept here; the storage size returned by the call is
                // discarded.
                TType = (BTS.TagValueType)(byte)dwExDataType;
                return TType;
            }
            else
            {
                return TType;
            }
        }
        //根据数据类型获取变量分类类型和变量数据大小
        public uint  gGetVarIDTypeSizeByDataTypeAndBits(ref uint dwExDataType,byte btDataType,
                                                        uint dwBitCount)
        {

	        // The return value is the storage size; the value-type class comes back through
	        // dwExDataType.
	        uint dwVarIDSize = 0;
	        // Sizes are grouped by whole bytes as dwBitCount/8 with truncation, so 33 bits gives 4
	        // and still lands in the 4-byte class, and 0 bits lands there too. Example: 40 bits
	        // gives 5, which falls in (4,8] and selects eValue_i64.
	        if (btDataType == BTS.AMBTSDataType.eDataType_Sint)
	        {
		        //(0,4]
		        if (dwBitCount/8 <= 4)
		        {
			        dwExDataType = (uint)BTS.TagValueType.eValue_i32;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_i32;
		        }
                //(4,8]
		        else if (dwBitCount/8 <= 8)
		        {
                    dwExDataType = (uint)BTS.TagValueType.eValue_i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_i64;
		        }
                //(8,16]
		        else if (dwBitCount/8 <= 16)
		        {
			        dwExDataType = (uint)BTS.TagValueType.eValue_2i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_2i64;
		        }
                //(16,32］
		        else if (dwBitCount/8 <= 32)
		        {
			        dwExDataType = (uint)BTS.TagValueType.eValue_3i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_3i64;
		        }
                else
                {
			        // When the width comes from gGetMsgpacktValueTypeByName it is at most 511
			        // bits, or 63 bytes, so from that caller this branch covers 33 to 63 bytes.
			        dwExDataType = (uint)BTS.TagValueType.eValue_4i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_4i64;
                }
	        }
	        else if (btDataType == BTS.AMBTSDataType.eDataType_Uint)
	        {
		        //(0,4]
		        if (dwBitCount/8 <= 4)
		        {
			        dwExDataType = (uint)BTS.TagValueType.eValue_u32;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_u32;
		        }
                //(4,8]
		        else if (dwBitCount/8 <= 8)
		        {
			        // Unsigned widths over 4 bytes get the signed eValue_i64 class, the same as
			        // the Sint branch; only widths up to 4 bytes have an unsigned class.
			        dwExDataType = (uint)BTS.TagValueType.eValue_i64;
			        dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_i64;
		        }
                //(8,16]
		        else if (dwBitCount/8 <= 16)
		        {
			        dwExDataType = (uint)BTS.TagValueType.eValue_2i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_2i64;
		        }
                //(16,32］
		        else if (dwBitCount/8 <= 32)
		        {
			        dwExDataType = (uint)BTS.TagValueType.eValue_3i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_3i64;
		        }
                else
                {
			        dwExDataType = (uint)BTS.TagValueType.eValue_4i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_4i64;
                }
	        }
	        else if (btDataType == BTS.AMBTSDataType.eDataType_Bool)
	        {
                // Bool and Enum ignore dwBitCount, so any width gives the same class and size.
                dwExDataType = (uint)BTS.TagValueType.eValue_Bool;
		        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_Bool;
	        }
            else if (btDataType == BTS.AMBTSDataType.eDataType_Enum)
            {
                dwExDataType = (uint)BTS.TagValueType.eValue_Enum;
                dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_Enum;
            }
            else if (btDataType == BTS.AMBTSDataType.eDataType_String)
            {
                //(0,16]
                if (dwBitCount / 8 <= 16)
                {
                    // Strings up to 16 bytes, including a width of 0, use eValue_sz16. The widest
                    // field from m_dwBisData, 511 bits or 63 bytes, falls in the last branch and
                    // gives eValue_sz64.
                    dwExDataType = (uint)BTS.TagValueType.eValue_sz16;
                }
                //(16,32]
                else if (dwBitCount / 8 <= 32)
                {
                    dwExDataType = (uint)BTS.TagValueType.eValue_sz32;
                }
                else
                {
                    dwExDataType = (uint)BTS.TagValueType.eValue_sz64;
                }
                // Only the String branch takes its size from BTS.GetSize on the chosen class;
                // every other branch reads it from TagValueSaveBytesCount.
                dwVarIDSize = (uint)BTS.GetSize((BTS.TagValueType)dwExDataType);
            }
            else if (btDataType == BTS.AMBTSDataType.eDataType_4AlgFloat)
            {
                // This type has no 4- or 8-byte step, so any width up to 16 bytes, including 0,
                // takes the two-word class.
                if (dwBitCount / 8 <= 16)
                {
                    dwExDataType = (uint)BTS.TagValueType.eValue_2i64;
                    dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_2i64;
                }
                //(16,32］
                else if (dwBitCount / 8 <= 32)
                {
                    dwExDataType = (uint)BTS.TagValueType.eValue_3i64;
                    dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_3i64;
                }
                else
                {
                    dwExDataType = (uint)BTS.TagValueType.eValue_4i64;
                    dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_4i64;
                }
            }
            else if (btDataType == BTS.AMBTSDataType.eDataType_Float)
            {
                //(0,4]
                if (dwBitCount / 8 <= 4)
                {
                    // Float widths reuse the integer classes: up to 4 bytes maps to eValue_u32,
                    // and larger widths follow the same steps as the Sint branch.
                    dwExDataType = (uint)BTS.TagValueType.eValue_u32;
                    dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_u32;
                }
                //(4,8]
                else if (dwBitCount / 8 <= 8)
                {
                    dwExDataType = (uint)BTS.TagValueType.eValue_i64;
                    dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_i64;
                }
                //(8,16]
                else if (dwBitCount / 8 <= 16)
                {
                    dwExDataType = (uint)BTS.TagValueType.eValue_2i64;
                    dwVarIDSize = (uint)BTS.TagValueSaveBytesCount.eValue_2i64;
                }
                //(16,32］
                else if (dwBitCount/8 <= 32)
                {
			        dwExDataType = (uint)BTS.TagValueType.eValue_3i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_3i64;
		        }
                else
                {
			        dwExDataType = (uint)BTS.TagValueType.eValue_4i64;
			        dwVarIDSize =  (uint)BTS.TagValueSaveBytesCount.eValue_4i64;
                }


            }

	        // Returns 0 and leaves dwExDataType unchanged when btDataType matches none of the
	        // handled codes.
	        return dwVarIDSize;
        }

    }
}
