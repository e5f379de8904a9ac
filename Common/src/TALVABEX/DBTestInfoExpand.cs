using System;
using System.IO;
using static TALVABEX.BTS;

namespace TALVABEX
{
    /// <summary>
    /// Test data kept with the steps in the .njob (after the bus section): the highest charge
    /// voltage, the battery data, the CRC of the data file and the step-info update flag.
    /// </summary>
    public class DBTestInfoExpand
    {
        public float fChgMaxValue;          //最大充电电压
        public float fSpecCap;              //标称容量
        public float fMaterialQuality;      //活性物质质量
        public UInt32 dwDFCRC;              //数据文件CRC
        public byte btStepInfoUpdate;       //0 指示文件可写

        public UInt32 Encode(BinaryWriter binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            long nStart = binStream.BaseStream.Position;
            binStream.Write(fChgMaxValue);
            binStream.Write(fSpecCap);
            binStream.Write(fMaterialQuality);
            binStream.Write(dwDFCRC);
            binStream.Write(btStepInfoUpdate);
            return (UInt32)(binStream.BaseStream.Position - nStart);
        }

        public UInt32 Decode(BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            long nStart = binStream.BaseStream.Position;
            fChgMaxValue = binStream.ReadSingle();
            fSpecCap = binStream.ReadSingle();
            fMaterialQuality = binStream.ReadSingle();
            dwDFCRC = binStream.ReadUInt32();
            btStepInfoUpdate = binStream.ReadByte();
            return (UInt32)(binStream.BaseStream.Position - nStart);
        }
    }
}
