/*
 * Holds one port's bus settings and moves them through a binary stream as a 16-byte record. The
 * record is four single bytes, two 32-bit rates, then four more single bytes. Encode and Decode
 * use the same order and return the byte count moved from the stream position on entry.
 */
using System;
using System.IO;
using static TALVABEX.BTS;

namespace TALVABEX
{
    /// <summary>
    /// 功能：存储某工步的各通道DBC信息 （收据）
    /// </summary>
    public class StGARRAVEXPros
    {
        public TagBusType m_btTrafMode;                       /**< 传输模式，1-Can;2-485*/
        public byte m_btPortNo;                               /**< 端口号，1~8*/
        public byte m_btCRCType;                              /**< CRCType,0-QW_CRC(固定) 1-CT-VT CRC;*/
        public byte m_btInterval;                             /**< 间隔，10ms级*/
        public UInt32 dwNominalRate;                          /**< 标称速率*/
        public UInt32 dwFlexibleRate;                         /**< 灵活速率*/
        // 增加 GARRAVEX 采样速度以及外部开关量状态
        public byte m_btPortVolt;                             /**< 485工作电压 //（CAN 24V 高电平 Only）*/
        public byte m_btPullRes;                              /**< 485总线并联匹配电阻  //（CAN 单独接一个电阻 在DBC面板中配置）*/
        public byte m_btReserved0;                            /**< update for 7-5 多主机 GARRAVEX 波特率 （0,1-100Kbps,2=500Kbps*/
        public byte m_btReserved1;                            /**< BTS4.0读取的结果保存，BTS8.0读取的结果保存*/
        public StGARRAVEXPros()
        {
            // A new record starts as eModeInvalid, with every other field zero.
            m_btTrafMode = TagBusType.eModeInvalid;
            m_btPortNo = 0;
            m_btCRCType = 0;
            m_btInterval = 0;
            dwNominalRate = 0;
            dwFlexibleRate = 0;
            m_btPortVolt = 0;
            m_btPullRes = 0;
            m_btReserved0 = 0;
            m_btReserved1 = 0;
        }

        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            // The bus mode is stored as a single byte, so only enum values from 0 to 255 keep
            // their value through the cast.
            binStream.Write((byte)m_btTrafMode);
            binStream.Write(m_btPortNo);
            binStream.Write(m_btCRCType);
            binStream.Write(m_btInterval);
            binStream.Write(dwNominalRate);
            binStream.Write(dwFlexibleRate);
            // 增加 GARRAVEX 采样速度以及外部开关量状态
            binStream.Write(m_btPortVolt);
            binStream.Write(m_btPullRes);
            binStream.Write(m_btReserved0);
            binStream.Write(m_btReserved1);
            // Returns 16: four bytes, two 4-byte rates and four more bytes.
            return (UInt32)binStream.BaseStream.Position - nLen;
        }

        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            // The byte is cast back without a range check, so a value with no named TagBusType
            // member still comes through as that number.
            m_btTrafMode = (TagBusType)binStream.ReadByte();
            m_btPortNo = binStream.ReadByte();
            m_btCRCType = binStream.ReadByte();
            m_btInterval = binStream.ReadByte();
            dwNominalRate = binStream.ReadUInt32();
            dwFlexibleRate = binStream.ReadUInt32();
            // 增加 GARRAVEX 采样速度以及外部开关量状态
            m_btPortVolt = binStream.ReadByte();
            m_btPullRes = binStream.ReadByte();
            m_btReserved0 = binStream.ReadByte();
            m_btReserved1 = binStream.ReadByte();
            return (UInt32)binStream.BaseStream.Position - nLen;
        }



         }
}
