using System;

namespace TALVABEX
{
    /// <summary>
    /// 时间结构体: 秒 + 纳秒 (WeltarenFile.Time64 has the same two fields). Written as dwS then dwNS,
    /// 4 bytes each.
    /// </summary>
    public struct TimeNS
    {
        public UInt32 dwS;          //秒
        public UInt32 dwNS;         //纳秒 [0, 1000000000)

        public TimeNS(int nParam = 0)
        {
            dwS = 0;
            dwNS = 0;
        }
    }

    /// <summary>
    /// 实时时钟表示，2字节年，高月日时分秒 (eValue_sRTC): year, month, day, hour, minute, second and
    /// one reserved byte, 8 bytes in all.
    /// </summary>
    public struct t_sRtcData
    {
        public short year;
        public char month;
        public char day;
        public char hour;
        public char minute;
        public char second;
        public byte btReserved;

        public UInt32 Encode(System.IO.BinaryWriter binStream, ref string strError)
        {
            long nLen = binStream.BaseStream.Position;
            binStream.Write(year);
            binStream.Write((byte)month);
            binStream.Write((byte)day);
            binStream.Write((byte)hour);
            binStream.Write((byte)minute);
            binStream.Write((byte)second);
            binStream.Write(btReserved);
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }

        public UInt32 Decode(System.IO.BinaryReader binStream, ref string strError)
        {
            long nLen = binStream.BaseStream.Position;
            year = binStream.ReadInt16();
            month = (char)binStream.ReadByte();
            day = (char)binStream.ReadByte();
            hour = (char)binStream.ReadByte();
            minute = (char)binStream.ReadByte();
            second = (char)binStream.ReadByte();
            btReserved = binStream.ReadByte();
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }
    }
}
