/*
 * Moves a block of assist data through a binary stream. The block holds two floats, a time record
 * encoded by t_sRtcData itself, one reserved byte, four reserved words and three fixed text
 * buffers of 32, 32 and 64 bytes. Encode and Decode use the same order and return the bytes moved.
 */
using System;
using System.IO;

namespace TALVABEX
{
    public class StepComAssistData
    {
        public float fMaterialQuality;                        /**< 材料质量（工步与工步之间相关性）*/
        public float fSpecCap;                                /**< 当前范围下的比容量，暂时进行保留*/
        public t_sRtcData i64Time;
        public byte btReserved;
        public UInt32[] dwReserved;
        public byte[] szBatteryModel;
        public byte[] szBatch;
        public byte[] szTestName;

        public StepComAssistData()
        {
            fMaterialQuality = 0;
            fSpecCap = 0;
            i64Time = new t_sRtcData();
            dwReserved = new UInt32[4];
            szBatch = new byte[32];
            szBatteryModel = new byte[32];
            szTestName = new byte[64];
        }
        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            binStream.Write(fMaterialQuality);
            binStream.Write(fSpecCap);
            i64Time.Encode(binStream, ref strError);
            binStream.Write(btReserved);
            for (int i = 0; i < 4; ++i)
            {
                binStream.Write(dwReserved[i]);
            }
            // Exactly 32, 32 and 64 bytes are written from these buffers, so each must be at least
            // that long; the constructor's sizes match.
            binStream.Write(szBatteryModel, 0, 32);
            binStream.Write(szBatch, 0, 32);
            binStream.Write(szTestName, 0, 64);
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }

        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            Int64 nLen = binStream.BaseStream.Position;
            fMaterialQuality = binStream.ReadSingle();
            fSpecCap = binStream.ReadSingle();
            i64Time.Decode(binStream, ref strError);
            btReserved = binStream.ReadByte();
            for (int i = 0; i < 4; ++i)
            {
                dwReserved[i] = binStream.ReadUInt32();
            }
            // Decode replaces the buffers with the arrays ReadBytes returns rather than filling
            // the existing ones. Leaving out the time record, the fixed part is 153 bytes: 8 of
            // floats, 1 reserved byte, 16 of words and 128 of buffers.
            szBatteryModel = binStream.ReadBytes(32);
            szBatch = binStream.ReadBytes(32);
            szTestName = binStream.ReadBytes(64);
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }
    }
}
