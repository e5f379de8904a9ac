/*
 * Writes a valid-count word and three st_Wavy entries of three floats each through BinaryWriter,
 * and reads them back in the same order with BinaryReader.
 */
using System.IO;
using Common;
using static TALVABEX.BTS;
using Proto;
using TALVABEX;

namespace TALVABEX
{
    //接线脉冲测试
    public class WavyS_Excode
    {
        public uint nValidCnt;    //0表示不使用
        public st_Wavy[] mWavy;   //WavyS_Excode标定

        public WavyS_Excode()
        {
            nValidCnt = 0;
            mWavy = new st_Wavy[3];
        }

        public uint getEncodeSize()
        {
            // 4 bytes for nValidCnt plus 3 entries × 3 floats × 4 bytes = 36, giving 40 in total.
            return sizeof(uint) + 36;
        }

        public void Encode(System.IO.BinaryWriter binStream, ref string strError)
        {
            binStream.Write(nValidCnt);
            for (int i = 0; i < 3; i++)
            {
                binStream.Write(mWavy[i].fCapLower);
                binStream.Write(mWavy[i].fCapUpper);
                binStream.Write(mWavy[i].fBiasValue);
            }
        }

        public void Decode(System.IO.BinaryReader binStream, ref string strError)
        {
            nValidCnt = binStream.ReadUInt32();
            for (int i = 0; i < 3; i++)
            {
                mWavy[i].fCapLower = binStream.ReadSingle();
                mWavy[i].fCapUpper = binStream.ReadSingle();
                mWavy[i].fBiasValue = binStream.ReadSingle();
            }
        }
    }
}
