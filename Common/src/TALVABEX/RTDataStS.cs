/*
 * Keeps an ordered list of variable records, adding a record only when no stored record has the
 * same data source and name. It serializes the list as a 32-bit count followed by each record.
 * Encode calls each record's Encode without bForName, so only the 4-byte IDs travel. Decode builds
 * fresh records from them and appends them after whatever the list already holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common.Resource;
using static TALVABEX.BTS;

namespace TALVABEX
{
    public class RTDataStS
    {
        public List<RTDataSt> m_vcRTDataSt;

        public RTDataStS()
        {
            m_vcRTDataSt = new List<RTDataSt>();
        }

        public void AddRTDataSt(RTDataSt rtDataSt)
        {
            // A record counts as present when btDataSrc matches and the full name arrays, trailing
            // NULs included, make equal strings. A 32-char 'V' padded with NULs and a one-char 'V'
            // do not match. The object passed in is stored by reference.
            bool bExist = false;
            int iCount = m_vcRTDataSt.Count;
            for (int i = 0; i < iCount; i++)
            {
                RTDataSt rtDataStOne = m_vcRTDataSt[i];
                if (rtDataSt.btDataSrc == rtDataStOne.btDataSrc)
                {
                    String strNewName = new string(rtDataSt.m_vcchName);
                    String strOldName = new string(rtDataStOne.m_vcchName);
                    if (strNewName.Equals(strOldName))
                    {
                        bExist = true;
                        break;
                    }
                }
            }
            if (!bExist)
            {
                m_vcRTDataSt.Add(rtDataSt);
            }
        }

        public void DelRTDataSt(RTDataSt rtDataSt)
        {
            // Removes only the first record that matches by the same rule as AddRTDataSt; nothing
            // happens when none matches.
            int iCount = m_vcRTDataSt.Count;
            for (int i = 0; i < iCount; i++)
            {
                RTDataSt rtDataStOne = m_vcRTDataSt[i];
                if (rtDataSt.btDataSrc == rtDataStOne.btDataSrc)
                {
                    String strNewName = new string(rtDataSt.m_vcchName);
                    String strOldName = new string(rtDataStOne.m_vcchName);
                    if (strNewName.Equals(strOldName))
                    {
                        m_vcRTDataSt.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;

            // Example: three records give 4 bytes of count plus 3 × 4 bytes of IDs, a return of
            // 16.
            UInt32 nCount = (UInt32)m_vcRTDataSt.Count;

            binStream.Write(nCount);
            for (int i = 0; i < m_vcRTDataSt.Count; ++i)
            {
                m_vcRTDataSt[i].Encode(binStream, ref strError);
            }

            return (UInt32)binStream.BaseStream.Position - nLen;
        }

        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;

            UInt32 nCount = binStream.ReadUInt32();

            for (UInt32 i = 0; i < nCount; ++i)
            {
                RTDataSt rtDataSt = new RTDataSt();
                rtDataSt.Decode(binStream, ref strError);
                m_vcRTDataSt.Add(rtDataSt);
            }
            return (UInt32)binStream.BaseStream.Position - nLen;
        }
    }
}
