/*
 * Holds two-pulse DCR parameters: two currents, each a free value or a source ID, two pulse times
 * and a rest time. They are serialized only for the three BTS80 device types. st_DCRPrm writes
 * every field and returns false for other devices, while st_DCRPrm_ExCode writes only the IDs and
 * times and does nothing for other devices. Both are structs, so Decode must be called on a
 * variable, not on a copy such as a list element, or the read values are lost.
 */
using static TALVABEX.BTS;
using System;
using System.IO;

namespace TALVABEX
{
    /// <summary>
    /// 老设备-011104: 直流内阻DCR计算参数
    /// </summary>
    public struct st_DCRPrm
    {
        /// <summary>
        /// <para>v9.1.5.00起更改使用:20160927</para>
        /// <para>内阻计算参数存储结构 </para>
        /// <para>0-自由项  1- 源项ID</para>
        /// </summary>
        public byte btCurrMode;
        /// <summary>
        /// 电流1取值类型
        /// </summary>
        public bool bDCRCurr1Type;
        /// <summary>
        /// 电流1源项ID/自由项值1
        /// </summary>
        public uint dwDCRCurr1ID;
        /// <summary>
        /// 电流1自由项值
        /// </summary>
        public float fDCRCurr1;
        /// <summary>
        /// DCR1充电脉冲时间
        /// </summary>
        public TimeNS tmDCRPulse1;
        /// <summary>
        /// 静置时间
        /// </summary>
        public TimeNS tmRest;
        /// <summary>
        /// 电流2取值类型
        /// </summary>
        public bool bDCRCurr2Type;
        /// <summary>
        /// 电流2源项ID/自由项值
        /// </summary>
        public uint dwDCRCurr2ID;
        /// <summary>
        /// 电流2自由项值
        /// </summary>
        public float fDCRCurr2;
        /// <summary>
        /// DCR2充电脉冲时间
        /// </summary>
        public TimeNS tmDCRPulse2;
        /// <summary>
        /// For a struct, new st_DCRPrm() skips this constructor and leaves the TimeNS members at
        /// their default; pass an argument, e.g. new st_DCRPrm(0), to get these values. param
        /// itself is not read.
        /// </summary>
        public st_DCRPrm(int param = 0)
        {
            btCurrMode = 0;
            bDCRCurr1Type = false;
            dwDCRCurr1ID = 0;
            fDCRCurr1 = 0;
            tmDCRPulse1 = new TimeNS(0);
            tmRest = new TimeNS(0);
            bDCRCurr2Type = false;
            dwDCRCurr2ID = 0;
            fDCRCurr2 = 0;
            tmDCRPulse2 = new TimeNS(0);
        }

        /// <summary>
        /// MemberwiseClone boxes the struct and returns a field-by-field copy, the same as plain
        /// assignment. If TimeNS is a reference type, the copy shares those members.
        /// </summary>
        public st_DCRPrm CopyClone()
        {
            return (st_DCRPrm)MemberwiseClone();
        }

        private string ToStr()
        {
            string strOut = "st_DCRPrm to string";
            return strOut;
        }

      

        /// <summary>
        /// Fields go out in declaration order, each TimeNS as dwS then dwNS. For any other
        /// btDevType nothing is written and false is returned, so the stream has not advanced.
        /// </summary>
        public bool Encode(Byte btDevType, BinaryWriter binStream, ref string strError)
        {
            switch (btDevType)
            {
                case (byte)EnumDevType.eDevTypeBTS80_12_100:
                case (byte)EnumDevType.eDevTypeBTS80_12_200:
                case (byte)EnumDevType.eDevTypeBTS80_custom:
                    {
                        binStream.Write(btCurrMode);
                        binStream.Write(bDCRCurr1Type);
                        binStream.Write(dwDCRCurr1ID);
                        binStream.Write(fDCRCurr1);
                        binStream.Write(tmDCRPulse1.dwS);
                        binStream.Write(tmDCRPulse1.dwNS);
                        binStream.Write(tmRest.dwS);
                        binStream.Write(tmRest.dwNS);
                        binStream.Write(bDCRCurr2Type);
                        binStream.Write(dwDCRCurr2ID);
                        binStream.Write(fDCRCurr2);
                        binStream.Write(tmDCRPulse2.dwS);
                        binStream.Write(tmDCRPulse2.dwNS);
                    }
                    break;
                default:
                    return false;

            }
            return true;
        }
        /// <summary>
        /// Reads back in Encode's order for the same three types. For any other type it returns
        /// false without reading and leaves the fields unchanged.
        /// </summary>
        public bool Decode(Byte btDevType, BinaryReader binStream, ref string strError)
        {
            switch (btDevType)
            {
                case (byte)EnumDevType.eDevTypeBTS80_12_100:
                case (byte)EnumDevType.eDevTypeBTS80_12_200:
                case (byte)EnumDevType.eDevTypeBTS80_custom:
                    {
                        btCurrMode = binStream.ReadByte();

                        bDCRCurr1Type = binStream.ReadBoolean();
                        dwDCRCurr1ID = binStream.ReadUInt32();
                        fDCRCurr1 = binStream.ReadSingle();
                        tmDCRPulse1.dwS = binStream.ReadUInt32();
                        tmDCRPulse1.dwNS = binStream.ReadUInt32();
                        tmRest.dwS = binStream.ReadUInt32();
                        tmRest.dwNS = binStream.ReadUInt32();

                        bDCRCurr2Type = binStream.ReadBoolean();
                        dwDCRCurr2ID = binStream.ReadUInt32();
                        fDCRCurr2 = binStream.ReadSingle();
                        tmDCRPulse2.dwS = binStream.ReadUInt32();
                        tmDCRPulse2.dwNS = binStream.ReadUInt32();
                    }
                    break;
                default:
                    return false;

            };
            return true;
        }


        /// <summary>
        /// Checks run in order, and the first failure sets strError and returns false. Current 1
        /// may be 0 but not negative, while current 2 must be above 0: fDCRCurr1 = 0 with fDCRCurr2
        /// = 0 fails on index 2. A pulse is zero only when both dwS and dwNS are 0, so 0 s plus 1
        /// ns passes. tmRest, btCurrMode and the IDs are not checked.
        /// </summary>
        public bool IsValid(ref string strError)
        {
            if (fDCRCurr1 < 0)
            {
                strError = string.Format(Common.Resource.Resource2.CurrMustGreaterZero, 1, fDCRCurr1);
                return false;
            }
            if (tmDCRPulse1.dwS == 0 && tmDCRPulse1.dwNS == 0)
            {
                strError = string.Format(Common.Resource.Resource1.PulseTimeMustGreaterZero, 1);
                return false;
            }
            if (fDCRCurr2 <= 0)
            {
                strError = string.Format(Common.Resource.Resource2.CurrMustGreaterZero, 2, fDCRCurr2);
                return false;
            }
            if (tmDCRPulse2.dwS == 0 && tmDCRPulse2.dwNS == 0)
            {
                strError = string.Format(Common.Resource.Resource1.PulseTimeMustGreaterZero, 2);
                return false;
            }
            return true;
        }
    }


    /// <summary>
    /// 老设备-011104: 直流内阻DCR计算参数
    /// </summary>
    public struct st_DCRPrm_ExCode
    {
        /// <summary>
        /// <para>v9.1.5.00起更改使用:20160927</para>
        /// <para>内阻计算参数存储结构 </para>
        /// <para>0-自由项  1- 源项ID</para>
        /// </summary>
        public byte btCurrMode;
        /// <summary>
        /// <para>系统预留使用 碎片化处理 起始地址4n</para>
        /// </summary>
        public byte[] btReserved;
        /// <summary>
        /// 源项ID/自由项值1
        /// </summary>
        public uint dwDCRCurr1ID;
        /// <summary>
        /// 自由项值
        /// </summary>
        public float fDCRCurr1;
        /// <summary>
        /// DCR1充电脉冲时间
        /// </summary>
        public TimeNS tmDCRPulse1;
        /// <summary>
        /// 静置时间
        /// </summary>
        public TimeNS tmRest;
        /// <summary>
        /// 源项ID/自由项值2
        /// </summary>
        public uint dwDCRCurr2ID;
        /// <summary>
        /// 自由项值
        /// </summary>
        public float fDCRCurr2;
        /// <summary>
        /// DCR2充电脉冲时间
        /// </summary>
        public TimeNS tmDCRPulse2;
        /// <summary>
        /// As with st_DCRPrm, only a call with an argument runs this and creates the three-byte
        /// btReserved; new st_DCRPrm_ExCode() leaves it null.
        /// </summary>
        public st_DCRPrm_ExCode(int param = 0)
        {

            fDCRCurr1 = 0;
            dwDCRCurr1ID = 0;
            tmDCRPulse1 = new TimeNS(0);
            tmRest = new TimeNS(0);
            fDCRCurr2 = 0;
            dwDCRCurr2ID = 0;
            tmDCRPulse2 = new TimeNS(0);
            btCurrMode = 0;
            btReserved = new byte[3];
        }

        private string ToStr()
        {
            string strOut = "st_DCRPrm to string";

            return strOut;
        }
        /// <summary>
        /// Sums eight 4-byte terms to 32, matching Decode's eight UInt32 reads: the two IDs and
        /// three time pairs. btCurrMode, btReserved and the float currents are never on the wire.
        /// </summary>
        public UInt32 getEncodeSize()
        {
            UInt32 dwSize = (0
                + sizeof(float)
                + sizeof(UInt32)
                + sizeof(UInt32)
                + sizeof(UInt32)
                + sizeof(float)
                + sizeof(UInt32)
                + sizeof(UInt32)
                + sizeof(UInt32)
                );
            return dwSize;
        }
        /// <summary>
        /// For device types other than the three BTS80 ones nothing is written and nothing signals
        /// it, unlike st_DCRPrm.Encode, which returns false.
        /// </summary>
        public void Encode(Byte btDevType, BinaryWriter binStream, ref string strError)
        {
            switch (btDevType)
            {
                case (byte)EnumDevType.eDevTypeBTS80_12_100:
                case (byte)EnumDevType.eDevTypeBTS80_12_200:
                case (byte)EnumDevType.eDevTypeBTS80_custom:
                    {
                        binStream.Write(dwDCRCurr1ID);
                        binStream.Write(tmDCRPulse1.dwS);
                        binStream.Write(tmDCRPulse1.dwNS);
                        binStream.Write(tmRest.dwS);
                        binStream.Write(tmRest.dwNS);
                        binStream.Write(dwDCRCurr2ID);
                        binStream.Write(tmDCRPulse2.dwS);
                        binStream.Write(tmDCRPulse2.dwNS);
                    }
                    break;
                default:
                    break;

            }

        }
        /// <summary>
        /// For the three BTS80 types reads eight UInt32 values in Encode's order; btCurrMode,
        /// btReserved and the float currents keep their values. For other device types nothing is
        /// read.
        /// </summary>
        public void Decode(Byte btDevType, BinaryReader binStream, ref string strError)
        {
            switch (btDevType)
            {
                case (byte)EnumDevType.eDevTypeBTS80_12_100:
                case (byte)EnumDevType.eDevTypeBTS80_12_200:
                case (byte)EnumDevType.eDevTypeBTS80_custom:
                    {
                        dwDCRCurr1ID = binStream.ReadUInt32();
                        tmDCRPulse1.dwS = binStream.ReadUInt32();
                        tmDCRPulse1.dwNS = binStream.ReadUInt32();
                        tmRest.dwS = binStream.ReadUInt32();
                        tmRest.dwNS = binStream.ReadUInt32();
                        dwDCRCurr2ID = binStream.ReadUInt32();
                        tmDCRPulse2.dwS = binStream.ReadUInt32();
                        tmDCRPulse2.dwNS = binStream.ReadUInt32();
                    }
                    break;
                default:
                    break;

            };
        }



    }
}
