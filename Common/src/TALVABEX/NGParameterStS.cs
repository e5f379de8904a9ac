/*
 * Keeps a list of NGParameterSt entries, writes it to and reads it from a binary stream, and looks
 * entries up by variable ID or by bIsSame. Encode and Decode act only for version VERSWJ_095 or
 * later; for earlier versions they touch no bytes and return 0. The format is an Int32 count
 * followed by each entry's own encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static TALVABEX.BTS;
using System.IO;

namespace TALVABEX
{
    /// <summary>
    /// NGParameterSt的结合
    /// </summary>
    public class NGParameterStS
    {
        /// <summary>
        /// Decode adds to this list without clearing it, so decoding into a filled instance keeps
        /// the old entries.
        /// </summary>
        public List<NGParameterSt> m_vcNGParameterStS;
        public NGParameterStS()
        {
            m_vcNGParameterStS = new List<NGParameterSt>();
        }
        //编码
        public uint Encode(BinaryWriter binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            //记录当前流的位置
            long offBegin = binStream.BaseStream.Position;

            if (EnumVerSWJ.VERSWJ_095 <= eVerSWJ)
            {
                int iNGParameterStSCount = m_vcNGParameterStS.Count();
                binStream.Write(iNGParameterStSCount);
                for (int i = 0; i < iNGParameterStSCount; i++)
                {
                    // A zero result from any entry makes the whole call return 0, with the bytes
                    // already written left in the stream.
                    if (0 >= m_vcNGParameterStS[i].Encode(binStream, ref strError))
                    {
                        return 0;
                    }
                }
            }
            // Byte count written; an empty list gives 4, the size of the count.
            return (uint)(binStream.BaseStream.Position - offBegin);
        }
        //解码
        public uint Decode(BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            //记录当前流的位置
            long offBegin = binStream.BaseStream.Position;

            if (EnumVerSWJ.VERSWJ_095 <= eVerSWJ)
            {
                int iNGParameterStSCount = binStream.ReadInt32();
                for (int i = 0; i < iNGParameterStSCount; i++)
                {
                    NGParameterSt itemNGParameterSt = new NGParameterSt();
                    if (0 >= itemNGParameterSt.Decode(binStream, ref strError))
                    {
                        return 0;
                    }
                    m_vcNGParameterStS.Add(itemNGParameterSt);
                }
            }
            return (uint)(binStream.BaseStream.Position - offBegin);
        }


        /// <summary>
        /// Falls back to the decimal ID, so 17 gives "17"; the loop never breaks, so with duplicate
        /// IDs the last match wins.
        /// </summary>
        public string GetNGCodeStr(uint dwVarID)
        {
            string strNGCode = dwVarID.ToString();
            for (int i = 0; i < m_vcNGParameterStS.Count(); i++)
            {
                if (m_vcNGParameterStS[i].dwVarID == dwVarID)
                {
                    strNGCode = new string(m_vcNGParameterStS[i].m_vcNGCode);
                }
            }

            return strNGCode;
        }


        public bool VarIsInList(NGParameterSt ngParam)
        {
            bool bIsInList = false;
            for (int i = 0; i < m_vcNGParameterStS.Count(); i++)
            {
                // Stops at the first entry bIsSame reports as equal.
                if (m_vcNGParameterStS[i].bIsSame(ngParam))
                {
                    bIsInList = true;
                    break;
                }
            }

            return bIsInList;
        }
    }
}
