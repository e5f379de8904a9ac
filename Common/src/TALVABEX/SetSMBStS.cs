/*
 * Serializes a list of SetSMBSt records as a 32-bit count followed by each record, but only for
 * eVerSWJ_730 or later. For earlier versions both methods move no bytes and return 0. Decode
 * appends to the list without clearing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using static TALVABEX.BTS;
namespace TALVABEX
{
    public class SetSMBStS
    {
        public List<SetSMBSt> m_vcSetSMBStS;

        public SetSMBStS()
        {
            m_vcSetSMBStS = new List<SetSMBSt>();
        }

        public UInt32 Encode(BinaryWriter binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {

            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            //通信设备区
            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_730)
            {
                int nCount = m_vcSetSMBStS.Count;
                binStream.Write(nCount);
                for (int i = 0; i < nCount; ++i)
                {
                    // A record that reports zero bytes stops the whole write with a return of 0,
                    // and what was already written stays in the stream. Example: two records give
                    // 4 + 2 × 233 = 470 bytes.
                    if (0 >= m_vcSetSMBStS[i].Encode(binStream, ref strError))
                        return 0;
                }
            }
            return (UInt32)binStream.BaseStream.Position - nLen;
        }

        public UInt32 Decode(BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            if (eVerSWJ >= EnumVerSWJ.eVerSWJ_730)
            {
                int nCount = binStream.ReadInt32();
                for (int i = 0; i < nCount; ++i)
                {
                    SetSMBSt setSMBSt = new SetSMBSt();
                    if (0 >= setSMBSt.Decode(binStream, ref strError))
                        return 0;
                    m_vcSetSMBStS.Add(setSMBSt);
                }
            }
            return (UInt32)binStream.BaseStream.Position - nLen;
        }
    }
}
