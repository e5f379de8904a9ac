/*
 * Reads a length-prefixed block of floats into a fixed 1,997,287-slot buffer.
 */
using System;
using System.IO;
namespace TALVABEX
{
    public class SIMBuf
    {
        public Int32 m_nSimLen;
        public float[] m_fSIMData;//存储7-6工步返回的数据
             
        public SIMBuf()
        {
            m_nSimLen = 0;
            m_fSIMData = new float[1997287];
        }

        public Int32 Decode(BinaryReader binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;

            m_nSimLen = binStream.ReadInt32();
            if (m_nSimLen > 0)
            {
                // m_nSimLen is a byte count, so a length of 10 reads two floats and leaves the
                // last 2 bytes unread, and zero or less reads nothing more. Values past the
                // buffer's end are still read, so the stream stays in step, but they are dropped.
                int nCount = m_nSimLen / 4;
                for (int i = 0; i < nCount; i++)
                {
                    float fVal = (float)binStream.ReadSingle();
                    if (i < this.m_fSIMData.Length)
                        this.m_fSIMData[i] = fVal;
                }
            }
            nLen = (UInt32)(binStream.BaseStream.Position - nLen);
            return (int)nLen;
        }
    }
}
