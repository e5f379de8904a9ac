/*
 * Holds settings records for protection parameters, named variables and data recording, and turns
 * them into fixed-order binary and back through BinaryWriter and BinaryReader. Each Encode/Decode
 * pair must write and read the same fields in the same order and with the same widths, or every
 * field after the first mismatch is read from the wrong offset. Each Encode or Decode returns how
 * many bytes it moved, measured from the stream position it started at, so a caller can check the
 * size or step past a section. The list wrappers search their List from front to back and match
 * entries either by a numeric ID or by a string built from a char array. RecordDetailSetStS puts a
 * 32-bit count ahead of its elements so Decode knows how many to read.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static TALVABEX.BTS;

namespace TALVABEX
{
    /// <summary>
    /// The enable byte decides the size on the wire. When btProPrtEnable is zero only the 4 header
    /// bytes are written. When it is nonzero the record is 918 bytes: header 4, CC time 9, two
    /// 248-byte speed/descend blocks, two 76-byte bias blocks, two 17-byte absolute/percentage
    /// pairs, three 5-byte counters and 208 reserved bytes.
    /// </summary>
    public class ProfessialProtectParam
    {
        /// <summary>
        /// Only zero versus nonzero matters to Encode and Decode. Any nonzero value brings in the
        /// whole parameter body after the four header bytes.
        /// </summary>
        public byte btProPrtEnable;   //启用/关闭/隐藏
        public byte btProPrtRes0;
        public byte btProPrtRes1;
        public byte btProPrtRes2;

        public bool bTelletia_CCTime;      //是否启用CTime保护
        /// <summary>
        /// Stored as a 64-bit signed value, so it takes 8 bytes on the wire and Decode reads it
        /// back with ReadInt64.
        /// </summary>
        public long dwTelletia_CCTime;     //CC持续时间常量

        public bool bTelletia_CVSpeedSetting;
        public bool bTelletia_CVSpeedCapOrVolt;

        public bool bCVVSpeedSetting1;
        /// <summary>
        /// Each of these six arrays is written and read as exactly 5 doubles (40 bytes). A shorter
        /// array throws during Encode or Decode, and elements past index 4 are never stored.
        /// </summary>
        public double[] dTelletia_CVVoltSpeedSetting1;
        public bool bCVVSpeedSetting2;
        public double[] dTelletia_CVVoltSpeedSetting2;
        public bool bCVVSpeedSetting3;
        public double[] dTelletia_CVVoltSpeedSetting3;
        public bool bCVCapSpeedSetting1;
        public double[] dTelletia_CVCapSpeedSetting1;
        public bool bCVCapSpeedSetting2;
        public double[] dTelletia_CVCapSpeedSetting2;
        public bool bCVCapSpeedSetting3;
        public double[] dTelletia_CVCapSpeedSetting3;

        public bool bTelletia_CCPrtCurProtect;
        public double dTelletia_CCPrtCurAbs;
        public double dTelletia_CCPrtCurPerCentage;

        public bool bTelletia_CCVolBiasSetting;

        public bool bCCVBiasSetting1;
        /// <summary>
        /// These bias arrays, like the three current-bias arrays further down, are fixed at 3
        /// doubles (24 bytes) each by the Encode and Decode loops.
        /// </summary>
        public double[] dTelletia_CCVolBiasSetting1;
        public bool bCCVBiasSetting2;
        public double[] dTelletia_CCVolBiasSetting2;
        public bool bCCVBiasSetting3;
        public double[] dTelletia_CCVolBiasSetting3;

        public bool bTelletia_VoltDescendErrorCount;
        /// <summary>
        /// A 32-bit unsigned count, so it is 4 bytes on the wire. The two rise counters below use
        /// the same width.
        /// </summary>
        public uint dwTelletia_VoltDescendErrorCount;

        public bool bTelletia_PrtVolProtect;
        public double dTelletia_PrtVolAbs;
        public double dTelletia_PrtVolPerCentage;

        public bool bTelletia_CurBiasSetting;

        public bool bCurBiasSetting1;
        public double[] dTelletia_PrtCurrBias1;
        public bool bCurBiasSetting2;
        public double[] dTelletia_PrtCurrBias2;
        public bool bCurBiasSetting3;
        public double[] dTelletia_PrtCurrBias3;

        public bool bTelletia_CurrRiseErrorCount;
        public uint dwTelletia_CurrRiseErrorCount;

        public bool bTelletia_VoltRiseErrorCount;
        public uint dwTelletia_VoltRiseErrorCount;

        public bool bTelletia_DCVDescendSetting;
        public bool bTelletia_DCVDescendCapOrVolt;

        public bool bDCVVDescendSetting1;
        public double[] dTelletia_DCVVoltDescendSetting1;
        public bool bDCVVDescendSetting2;
        public double[] dTelletia_DCVVoltDescendSetting2;
        public bool bDCVVDescendSetting3;
        public double[] dTelletia_DCVVoltDescendSetting3;
        public bool bDCVCapDescendSetting1;
        public double[] dTelletia_DCVCapDescendSetting1;
        public bool bDCVCapDescendSetting2;
        public double[] dTelletia_DCVCapDescendSetting2;
        public bool bDCVCapDescendSetting3;
        public double[] dTelletia_DCVCapDescendSetting3;

        /// <summary>
        /// The declaration order here differs from the wire order. Encode writes the 16 bools
        /// first, then the 16 uints, then the 16 doubles, which is 16 + 64 + 128 = 208 bytes.
        /// </summary>
        public bool[] bResvered;
        public double[] dReserved;
        public uint[] dwReserved;

        /// <summary>
        /// Allocates every array at exactly the length the Encode and Decode loops expect. Decode
        /// fills these arrays in place and does not allocate new ones, so an object whose arrays
        /// were replaced with shorter ones cannot be decoded into.
        /// </summary>
        public ProfessialProtectParam()
        {
            btProPrtEnable = 0;//默认不启用专业保护
            btProPrtRes0 = 0;
            btProPrtRes1 = 0;
            btProPrtRes2 = 0;
            //CC
            bTelletia_CCTime = false;
            dwTelletia_CCTime = 0;
            //CV速度异常
            bTelletia_CVSpeedSetting = false;
            bTelletia_CVSpeedCapOrVolt = false;
            bCVVSpeedSetting1 = false;
            dTelletia_CVVoltSpeedSetting1 = new double[5];
            bCVVSpeedSetting2 = false;
            dTelletia_CVVoltSpeedSetting2 = new double[5];
            bCVVSpeedSetting3 = false;
            dTelletia_CVVoltSpeedSetting3 = new double[5];

            bCVCapSpeedSetting1 = false;
            dTelletia_CVCapSpeedSetting1 = new double[5];
            bCVCapSpeedSetting2 = false;
            dTelletia_CVCapSpeedSetting2 = new double[5];
            bCVCapSpeedSetting3 = false;
            dTelletia_CVCapSpeedSetting3 = new double[5];
            //CC仅有限流保护
            bTelletia_CCPrtCurProtect = false;
            dTelletia_CCPrtCurAbs = 0;
            dTelletia_CCPrtCurPerCentage = 0;

            //CC限压偏移倍率
            bTelletia_CCVolBiasSetting = false;
            bCCVBiasSetting1 = false;
            dTelletia_CCVolBiasSetting1 = new double[3];
            bCCVBiasSetting2 = false;
            dTelletia_CCVolBiasSetting2 = new double[3];
            bCCVBiasSetting3 = false;
            dTelletia_CCVolBiasSetting3 = new double[3];
            //变负计数
            bTelletia_VoltDescendErrorCount = false;
            dwTelletia_VoltDescendErrorCount = 0;

            //电压保护
            bTelletia_PrtVolProtect = false;
            dTelletia_PrtVolAbs = 0;
            dTelletia_PrtVolPerCentage = 0;
            //电流保护
            bTelletia_CurBiasSetting = false;
            bCurBiasSetting1 = false;
            dTelletia_PrtCurrBias1 = new double[3];
            bCurBiasSetting2 = false;
            dTelletia_PrtCurrBias2 = new double[3];
            bCurBiasSetting3 = false;
            dTelletia_PrtCurrBias3 = new double[3];
            //电流逐级增加
            bTelletia_CurrRiseErrorCount = false;
            dwTelletia_CurrRiseErrorCount = 0;
            //电压逐级增加
            bTelletia_VoltRiseErrorCount = false;
            dwTelletia_VoltRiseErrorCount = 0;
            //电容恒压下降
            bTelletia_DCVDescendSetting = false;
            bTelletia_DCVDescendCapOrVolt = false;
            bDCVVDescendSetting1 = false;
            dTelletia_DCVVoltDescendSetting1 = new double[5];
            bDCVVDescendSetting2 = false;
            dTelletia_DCVVoltDescendSetting2 = new double[5];
            bDCVVDescendSetting3 = false;
            dTelletia_DCVVoltDescendSetting3 = new double[5];

            bDCVCapDescendSetting1 = false;
            dTelletia_DCVCapDescendSetting1 = new double[5];
            bDCVCapDescendSetting2 = false;
            dTelletia_DCVCapDescendSetting2 = new double[5];
            bDCVCapDescendSetting3 = false;
            dTelletia_DCVCapDescendSetting3 = new double[5];

            bResvered = new bool[16];
            dwReserved = new uint[16];
            dReserved = new double[16];
        }

        /// <summary>
        /// Writes the four header bytes, then the body only when the enable byte is nonzero, using
        /// BinaryWriter widths of 1 byte per bool, 8 per long or double and 4 per uint. The result
        /// is the number of bytes written, for example 4 when disabled and 918 when enabled.
        /// </summary>
        public int Encode(BinaryWriter binStream, ref string strError)
        {
            // Start offset; the return value is the distance the stream moved from here.
            uint dwPos=(uint)binStream.BaseStream.Position;
            binStream.Write(btProPrtEnable);
            binStream.Write(btProPrtRes0);
            binStream.Write(btProPrtRes1);
            binStream.Write(btProPrtRes2);
            // When the enable byte is zero nothing more is written. Decode relies on reading this
            // same byte to know the body is absent, so the header must stay first.
            if (btProPrtEnable > 0)
            {//启用时写参数进去
                binStream.Write(bTelletia_CCTime);
                binStream.Write(dwTelletia_CCTime);

                binStream.Write(bTelletia_CVSpeedSetting);
                binStream.Write(bTelletia_CVSpeedCapOrVolt);
                binStream.Write(bCVVSpeedSetting1);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_CVVoltSpeedSetting1[i]);
                }
                binStream.Write(bCVVSpeedSetting2);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_CVVoltSpeedSetting2[i]);
                }
                binStream.Write(bCVVSpeedSetting3);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_CVVoltSpeedSetting3[i]);
                }
                binStream.Write(bCVCapSpeedSetting1);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_CVCapSpeedSetting1[i]);
                }
                binStream.Write(bCVCapSpeedSetting2);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_CVCapSpeedSetting2[i]);
                }
                binStream.Write(bCVCapSpeedSetting3);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_CVCapSpeedSetting3[i]);
                }

                binStream.Write(bTelletia_CCPrtCurProtect);
                binStream.Write(dTelletia_CCPrtCurAbs);
                binStream.Write(dTelletia_CCPrtCurPerCentage);

                binStream.Write(bTelletia_CCVolBiasSetting);
                binStream.Write(bCCVBiasSetting1);
                for (int i = 0; i < 3; i++)
                {
                    binStream.Write(dTelletia_CCVolBiasSetting1[i]);
                }
                binStream.Write(bCCVBiasSetting2);
                for (int i = 0; i < 3; i++)
                {
                    binStream.Write(dTelletia_CCVolBiasSetting2[i]);
                }
                binStream.Write(bCCVBiasSetting3);
                for (int i = 0; i < 3; i++)
                {
                    binStream.Write(dTelletia_CCVolBiasSetting3[i]);
                }

                binStream.Write(bTelletia_VoltDescendErrorCount);
                binStream.Write(dwTelletia_VoltDescendErrorCount);

                binStream.Write(bTelletia_PrtVolProtect);
                binStream.Write(dTelletia_PrtVolAbs);
                binStream.Write(dTelletia_PrtVolPerCentage);

                binStream.Write(bTelletia_CurBiasSetting);
                binStream.Write(bCurBiasSetting1);
                for (int i = 0; i < 3; i++)
                {
                    binStream.Write(dTelletia_PrtCurrBias1[i]);
                }
                binStream.Write(bCurBiasSetting2);
                for (int i = 0; i < 3; i++)
                {
                    binStream.Write(dTelletia_PrtCurrBias2[i]);
                }
                binStream.Write(bCurBiasSetting3);
                for (int i = 0; i < 3; i++)
                {
                    binStream.Write(dTelletia_PrtCurrBias3[i]);
                }

                binStream.Write(bTelletia_CurrRiseErrorCount);
                binStream.Write(dwTelletia_CurrRiseErrorCount);
                binStream.Write(bTelletia_VoltRiseErrorCount);
                binStream.Write(dwTelletia_VoltRiseErrorCount);

                binStream.Write(bTelletia_DCVDescendSetting);
                binStream.Write(bTelletia_DCVDescendCapOrVolt);
                binStream.Write(bDCVVDescendSetting1);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_DCVVoltDescendSetting1[i]);
                }
                binStream.Write(bDCVVDescendSetting2);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_DCVVoltDescendSetting2[i]);
                }
                binStream.Write(bDCVVDescendSetting3);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_DCVVoltDescendSetting3[i]);
                }
                binStream.Write(bDCVCapDescendSetting1);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_DCVCapDescendSetting1[i]);
                }
                binStream.Write(bDCVCapDescendSetting2);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_DCVCapDescendSetting2[i]);
                }
                binStream.Write(bDCVCapDescendSetting3);
                for (int i = 0; i < 5; i++)
                {
                    binStream.Write(dTelletia_DCVCapDescendSetting3[i]);
                }

                // The reserved block goes last and keeps its fixed order of bools, then uints,
                // then doubles. Decode reads it back in the same order.
                for (int i = 0; i < 16; i++)
                {
                    binStream.Write(bResvered[i]);
                }
                for (int i = 0; i < 16; i++)
                {
                    binStream.Write(dwReserved[i]);
                }
                for (int i = 0; i < 16; i++)
                {
                    binStream.Write(dReserved[i]);
                }
            }
            return (int)(binStream.BaseStream.Position - dwPos);
        }
        /// <summary>
        /// Mirrors Encode field for field and reads into the arrays the constructor allocated. When
        /// the enable byte read is zero, the body fields keep whatever values this object already
        /// held and are not reset to defaults. The result is 4 or 918 bytes for input written by
        /// Encode.
        /// </summary>
        public int Decode(BinaryReader binStream, ref string strError)
        {
            long lPos = binStream.BaseStream.Position;
            btProPrtEnable = binStream.ReadByte();
            btProPrtRes0 = binStream.ReadByte();
            btProPrtRes1 = binStream.ReadByte();
            btProPrtRes2 = binStream.ReadByte();
            if (btProPrtEnable > 0)
            {//启用时才读
                bTelletia_CCTime = binStream.ReadBoolean();
                // Must stay ReadInt64 to match the 8-byte long that Encode writes. A 4-byte read
                // here would shift every later field.
                dwTelletia_CCTime = binStream.ReadInt64();

                bTelletia_CVSpeedSetting = binStream.ReadBoolean();
                bTelletia_CVSpeedCapOrVolt = binStream.ReadBoolean();
                bCVVSpeedSetting1 = binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_CVVoltSpeedSetting1[i] = binStream.ReadDouble();
                }
                bCVVSpeedSetting2 = binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_CVVoltSpeedSetting2[i] = binStream.ReadDouble();
                }
                bCVVSpeedSetting3 = binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_CVVoltSpeedSetting3[i] = binStream.ReadDouble();
                }
                bCVCapSpeedSetting1 = binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_CVCapSpeedSetting1[i] = binStream.ReadDouble();
                }
                bCVCapSpeedSetting2 = binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_CVCapSpeedSetting2[i] = binStream.ReadDouble();
                }
                bCVCapSpeedSetting3 = binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_CVCapSpeedSetting3[i] = binStream.ReadDouble();
                }

                bTelletia_CCPrtCurProtect = binStream.ReadBoolean();
                dTelletia_CCPrtCurAbs = binStream.ReadDouble();
                dTelletia_CCPrtCurPerCentage = binStream.ReadDouble();
                
                bTelletia_CCVolBiasSetting = binStream.ReadBoolean();
                bCCVBiasSetting1 = binStream.ReadBoolean();
                for (int i = 0; i < 3; i++)
                {
                    dTelletia_CCVolBiasSetting1[i] = binStream.ReadDouble();
                }
                bCCVBiasSetting2= binStream.ReadBoolean();
                for (int i = 0; i < 3; i++)
                {
                    dTelletia_CCVolBiasSetting2[i] = binStream.ReadDouble();
                }
                bCCVBiasSetting3 = binStream.ReadBoolean();
                for (int i = 0; i < 3; i++)
                {
                    dTelletia_CCVolBiasSetting3[i] = binStream.ReadDouble();
                }

                bTelletia_VoltDescendErrorCount = binStream.ReadBoolean();
                dwTelletia_VoltDescendErrorCount = binStream.ReadUInt32();

                bTelletia_PrtVolProtect = binStream.ReadBoolean();
                dTelletia_PrtVolAbs = binStream.ReadDouble();
                dTelletia_PrtVolPerCentage = binStream.ReadDouble();

                bTelletia_CurBiasSetting = binStream.ReadBoolean();
                bCurBiasSetting1 = binStream.ReadBoolean();
                for (int i = 0; i < 3; i++)
                {
                    dTelletia_PrtCurrBias1[i] = binStream.ReadDouble();
                }
                bCurBiasSetting2 = binStream.ReadBoolean();
                for (int i = 0; i < 3; i++)
                {
                    dTelletia_PrtCurrBias2[i] = binStream.ReadDouble();
                }
                bCurBiasSetting3 = binStream.ReadBoolean();
                for (int i = 0; i < 3; i++)
                {
                    dTelletia_PrtCurrBias3[i] = binStream.ReadDouble();
                }

                bTelletia_CurrRiseErrorCount = binStream.ReadBoolean();
                dwTelletia_CurrRiseErrorCount = binStream.ReadUInt32();
                bTelletia_VoltRiseErrorCount = binStream.ReadBoolean();
                dwTelletia_VoltRiseErrorCount = binStream.ReadUInt32();

                bTelletia_DCVDescendSetting=binStream.ReadBoolean();
                bTelletia_DCVDescendCapOrVolt = binStream.ReadBoolean();
                bDCVVDescendSetting1= binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_DCVVoltDescendSetting1[i] = binStream.ReadDouble();
                }
                bDCVVDescendSetting2=binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_DCVVoltDescendSetting2[i] = binStream.ReadDouble();
                }
                bDCVVDescendSetting3= binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_DCVVoltDescendSetting3[i] = binStream.ReadDouble();
                }
                bDCVCapDescendSetting1= binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_DCVCapDescendSetting1[i] = binStream.ReadDouble();
                }
                bDCVCapDescendSetting2= binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_DCVCapDescendSetting2[i] = binStream.ReadDouble();
                }
                bDCVCapDescendSetting3= binStream.ReadBoolean();
                for (int i = 0; i < 5; i++)
                {
                    dTelletia_DCVCapDescendSetting3[i] = binStream.ReadDouble();
                }

                for (int i = 0; i < 16; i++)
                {
                    bResvered[i] = binStream.ReadBoolean();
                }
                for (int i = 0; i < 16; i++)
                {
                    dwReserved[i] = binStream.ReadUInt32();
                }
                for (int i = 0; i < 16; i++)
                {
                    dReserved[i] = binStream.ReadDouble();
                }
            }
            // The distance from the starting position is the number of bytes consumed by this
            // record.
            return (int)(binStream.BaseStream.Position - lPos);
        }

        /// <summary>
        /// MemberwiseClone copies the scalar fields but shares every array with the original.
        /// Writing an element of, for example, dTelletia_PrtCurrBias1 through the clone changes the
        /// original too.
        /// </summary>
        public ProfessialProtectParam CopyClone()
        {
            return (ProfessialProtectParam)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// A named variable with a numeric ID, a float value, a value type and a fixed 32-character
    /// name buffer.
    /// </summary>
    public class PtrVar
    {
        public uint m_dwVarID;
        public float m_dValue;
        public TagValueType m_btValueType;
        /// <summary>
        /// PtrVarS builds each lookup name from this whole array. Every character in it, including
        /// unused trailing ones, takes part in the name comparison.
        /// </summary>
        public char[] m_vcchName;

        public PtrVar()
        {
            m_dwVarID = 0;
            m_dValue = 0;
            m_btValueType = TagValueType.eValue_u32;
            m_vcchName = new char[32];
        }
    }
    /// <summary>
    /// A flat list of PtrVar entries. Every lookup scans it in order, so with duplicate names or
    /// IDs the first entry wins.
    /// </summary>
    public class PtrVarS
    {
        public List<PtrVar> m_vcPtrVar;

        public PtrVarS()
        {
            m_vcPtrVar = new List<PtrVar>();
        }

        /// <summary>
        /// Returns true at the first entry whose full name string equals strName. A null entry ends
        /// the scan with false, so entries after a null are never checked.
        /// </summary>
        public bool bFindVarByName(string strName)
        {
            int nCount = 0;
            nCount = m_vcPtrVar.Count();
            bool ret = false;
            for (int i = 0; i < nCount; i++)
            {
                if (m_vcPtrVar[i] == null)
                {
                    return false;
                }
                // new string(char[]) covers the entire array. An array of 32 that holds "abc"
                // followed by 29 '\0' gives a 32-character string, which only equals a strName
                // with those same trailing characters.
                string strVarName = new string(m_vcPtrVar[i].m_vcchName);
                if (strVarName.Equals(strName))
                {
                    return ret=true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the ID of the first entry whose name matches. It returns 0 both when no entry
        /// matches and when a null entry is reached, so a variable whose ID is 0 cannot be told
        /// apart from a miss.
        /// </summary>
        public uint gGetVarID(string strName)
        {
            int nCount = 0;
            nCount = m_vcPtrVar.Count();
            for (int i = 0; i < nCount; i++)
            {
                if (m_vcPtrVar[i] == null)
                {
                    return 0;
                }
                string strVarName = new string(m_vcPtrVar[i].m_vcchName);
                if (strVarName.Equals(strName))
                {
                    return m_vcPtrVar[i].m_dwVarID;
                }
            }
            return 0;
        }

        //获取变量的数据类型
        public bool gGetVarDataType(string strName, ref TagValueType btValueType)
        {
            int nCount = 0;
            nCount = m_vcPtrVar.Count();
            for (int i = 0; i < nCount; i++)
            {
                if (m_vcPtrVar[i] == null)
                {
                    return false;
                }
                string strVarName = new string(m_vcPtrVar[i].m_vcchName);
                if (strVarName.Equals(strName))
                {
                    btValueType= m_vcPtrVar[i].m_btValueType;
                    return true;
                }
            }
            return false;
        }

        //获取自定义变量
        public PtrVar gGetConstomVarByID(uint dwVarID)
        {
            int nCount = 0;
            int iFind = 0;
            bool bFind = false;
            nCount = m_vcPtrVar.Count();
            for (int i = 0; i < nCount; i++)
            {
                if (m_vcPtrVar[i] == null)
                {
                    return null;
                }
                if (m_vcPtrVar[i].m_dwVarID==dwVarID)
                {
                    iFind=i;
                    bFind=true;
                    break;
                }
            }
            if(bFind){
                return m_vcPtrVar[iFind];
            }
            return null;
        }

        /// <summary>
        /// Same scan as the ID lookup, but keyed on the full name string. Changes made through the
        /// returned reference change the entry in the list.
        /// </summary>
        public PtrVar gGetConstomVarByName(string strName)
        {
            int nCount = 0;
            int iFind = 0;
            bool bFind = false;
            nCount = m_vcPtrVar.Count();
            for (int i = 0; i < nCount; i++)
            {
                if (m_vcPtrVar[i] == null)
                {
                    return null;
                }
                string strVarName = new string(m_vcPtrVar[i].m_vcchName);
                if (strVarName.Equals(strName))
                {
                    iFind = i;
                    bFind = true;
                    break;
                }
            }
            if (bFind)
            {
                return m_vcPtrVar[iFind];
            }
            return null;
        }
    }
    //导出数据类型
    public class RecordDataSt
    {
        //记录保存的时候存储的是4个字节
        public uint dwVarID;
        /// <summary>
        /// A plain cast between the stored uint and the enum. Values with no matching enum member
        /// pass through unchanged.
        /// </summary>
        public TagID_Certain VarID
        {
            get { return (TagID_Certain)dwVarID; }
            set { dwVarID = (uint)value; }
        }

        /// <summary>
        /// Not serialized by Encode or Decode. RecordDataStS uses it together with the name to
        /// decide whether two records are the same entry.
        /// </summary>
        public byte btDataSrc;//记录数据源
        public byte[] btReserved;//3字节,保留
        //导出设置
        public byte btToExport;//是否导出,填1导出，填0
        /// <summary>
        /// Neither the name nor m_bSpaceRow is part of the binary record. Both live only in memory.
        /// </summary>
        public char[] m_vcchName;
        public bool m_bSpaceRow;//是否插入空行

        public RecordDataSt()
        {
            dwVarID = 0;
            btDataSrc = 0;
            btToExport = 0;
            m_bSpaceRow=false;
            btReserved = new byte[3];
            m_vcchName = new char[32];
        }
        /// <summary>
        /// Always writes 8 bytes: the 4-byte ID, the export flag and the three reserved bytes, in
        /// that order. It always returns 8.
        /// </summary>
        public uint Encode(BinaryWriter binStream, ref string strError)
        {
            uint dwPos = (uint)binStream.BaseStream.Position;

            binStream.Write(dwVarID);
            binStream.Write(btToExport);
            binStream.Write(btReserved[0]);
            binStream.Write(btReserved[1]);
            binStream.Write(btReserved[2]);

            return ((uint)binStream.BaseStream.Position - dwPos);
        }
        /// <summary>
        /// Reads the ID every time. The export flag and reserved bytes follow only when the format
        /// version's integer value is 10 or more, so the record is 4 bytes for version 9 and 8
        /// bytes for version 10. Fields that are not read keep their current values.
        /// </summary>
        public uint Decode(BinaryReader binStream, EnumVerSWJ eVerSWJ, ref string strError)
        {
            uint dwPos = (uint)binStream.BaseStream.Position;

            dwVarID = binStream.ReadUInt32();
            // Older formats lack these four bytes. Reading them without this check would consume
            // the start of the next record.
            if ((int)eVerSWJ >= 10)
            {
                btToExport = binStream.ReadByte();
                btReserved[0] = binStream.ReadByte();
                btReserved[1] = binStream.ReadByte();
                btReserved[2] = binStream.ReadByte();
            }
            return ((uint)binStream.BaseStream.Position - dwPos);
        }

    }

    /// <summary>
    /// The list of recording variables. Entries are keyed by data source plus name rather than by
    /// object reference.
    /// </summary>
    public class RecordDataStS
    {
        public List<RecordDataSt> m_vcRecordDataSt;

        public RecordDataStS()
        {
            m_vcRecordDataSt = new List<RecordDataSt>();
        }
        //在自定义记录变量表中插入新的变量
        public void AddRecordDataSt(RecordDataSt recordDataSt)
        {
            // An entry counts as already present when both btDataSrc and the full name string
            // match; the ID and export flag are ignored. In that case the new record is dropped
            // and the existing entry stays unchanged.
            bool bFind = false;
            for (int i = 0, iCount = m_vcRecordDataSt.Count; i < iCount; i++)
            {
                RecordDataSt recordData = m_vcRecordDataSt[i];
                if (recordDataSt.btDataSrc == recordData.btDataSrc)
                {
                    string strNew = new string(recordDataSt.m_vcchName);
                    string strSrc = new string(recordData.m_vcchName);
                    if (strNew.Equals(strSrc))
                    {
                        bFind = true;
                        break;
                    }
                }
            }
            if (!bFind)
            {
                // Stores the caller's instance itself, so later changes to that object show up in
                // the list.
                m_vcRecordDataSt.Add(recordDataSt);
            }
        }

        //在自定义记录变量表中删除变量
        public void DelRecordDataSt(RecordDataSt recordDataSt)
        {
            // Removes the first entry that matches on data source and name, and does nothing when
            // none match. Returning right after RemoveAt matters because iCount was captured
            // before the loop and would run past the shortened list.
            for (int i = 0, iCount = m_vcRecordDataSt.Count; i < iCount; i++)
            {
                RecordDataSt recordData = m_vcRecordDataSt[i];
                if (recordDataSt.btDataSrc == recordData.btDataSrc)
                {
                    string strNew = new string(recordDataSt.m_vcchName);
                    string strSrc = new string(recordData.m_vcchName);
                    if (strNew.Equals(strSrc))
                    {
                        m_vcRecordDataSt.RemoveAt(i);
                        return;
                    }
                }
            }
        }

    }
    //记录时长设置
    public class RecordDetailSt
    {
        /// <summary>
        /// Not serialized and not checked by bIsSame, but Copy does carry it over.
        /// </summary>
        public bool m_bSpaceRow;//是否插入空行
        public byte btDFDataType;
        /// <summary>
        /// Three reserved bytes that Encode writes and Decode reads. Copy leaves them alone and
        /// bIsSame does not compare them.
        /// </summary>
        public byte[] btReserved;
        //特殊区域
        //需要存储变量名ID
        public uint dwSpeZoneVarID;
        //上限
        public bool bValTypeSpeZoneUpper;//数据类型
        /// <summary>
        /// Each limit and the frequency setting uses the same bool, float, uint group, which takes
        /// 9 bytes in the binary record.
        /// </summary>
        public float fSpeZoneUpperValue;//超过上限值停止采集
        public uint dwSpeZoneUpperVarID;//超过上限值停止采集参考值

        //下限
        public bool bValTypeSpeZoneLower;
        public float fSpeZoneLowerValue;//超过下限值停止采集
        public uint dwSpeZoneLowerVarID;//超过下限值停止采集参考值

        //频率
        public uint dwFrequentVarID;//记录频率,单位毫秒
        //存储数值类型ID
        public bool bValTypeFrequent;
        public float fFrequentValue;//记录频率
        public uint dwFrequentValueID;//自定义常量ID

        /// <summary>
        /// Sets all values to zero or false and allocates the 3-byte reserved array that Encode and
        /// Decode index into.
        /// </summary>
        public RecordDetailSt()
        {
            m_bSpaceRow = false;
            dwSpeZoneVarID = 0;
            bValTypeSpeZoneUpper = false;
            fSpeZoneUpperValue = 0;
            dwSpeZoneUpperVarID = 0;
            bValTypeSpeZoneLower = false;
            fSpeZoneLowerValue = 0;
            dwSpeZoneLowerVarID = 0;
            dwFrequentVarID = 0;
            bValTypeFrequent = false;
            fFrequentValue = 0;
            dwFrequentValueID = 0;
            btDFDataType = 0;
            btReserved = new byte[3];
        }

        /// <summary>
        /// MemberwiseClone shares btReserved with the original. Every other field is a value type
        /// and is copied independently.
        /// </summary>
        public RecordDetailSt CopyClone()
        {
            return (RecordDetailSt)this.MemberwiseClone();
        }

        /// <summary>
        /// Copies every field except btReserved, so the target keeps its own reserved bytes. Unlike
        /// CopyClone, it never shares an array with the source.
        /// </summary>
        public void Copy(RecordDetailSt srcRecordDetailSt)
        {
            this.m_bSpaceRow = srcRecordDetailSt.m_bSpaceRow;
            this.btDFDataType = srcRecordDetailSt.btDFDataType;

            //需要存储变量名ID
            this.dwSpeZoneVarID = srcRecordDetailSt.dwSpeZoneVarID;
            //上限
            this.bValTypeSpeZoneUpper = srcRecordDetailSt.bValTypeSpeZoneUpper;
            this.fSpeZoneUpperValue = srcRecordDetailSt.fSpeZoneUpperValue;
            this.dwSpeZoneUpperVarID = srcRecordDetailSt.dwSpeZoneUpperVarID;

            //下限
            this.bValTypeSpeZoneLower = srcRecordDetailSt.bValTypeSpeZoneLower;
            this.fSpeZoneLowerValue = srcRecordDetailSt.fSpeZoneLowerValue;
            this.dwSpeZoneLowerVarID = srcRecordDetailSt.dwSpeZoneLowerVarID;

            //频率
            this.dwFrequentVarID = srcRecordDetailSt.dwFrequentVarID;
            //存储数值类型ID
            this.bValTypeFrequent = srcRecordDetailSt.bValTypeFrequent;
            this.fFrequentValue = srcRecordDetailSt.fFrequentValue;
            this.dwFrequentValueID = srcRecordDetailSt.dwFrequentValueID;
        }
        /// <summary>
        /// Compares 12 fields and ignores m_bSpaceRow and btReserved. Floats are compared with ==,
        /// so two NaN values never count as the same, while 0.0 and -0.0 do.
        /// </summary>
        public bool bIsSame(RecordDetailSt recordDetailSt)
        {
            bool bSame = false;
            if ((this.btDFDataType == recordDetailSt.btDFDataType) &&
                (this.dwSpeZoneVarID == recordDetailSt.dwSpeZoneVarID) &&
                (this.dwFrequentVarID == recordDetailSt.dwFrequentVarID) &&
                (this.bValTypeSpeZoneUpper ==
                recordDetailSt.bValTypeSpeZoneUpper) &&
                (this.fSpeZoneUpperValue == recordDetailSt.fSpeZoneUpperValue) &&
                (this.dwSpeZoneUpperVarID == recordDetailSt.dwSpeZoneUpperVarID) &&
                (this.bValTypeSpeZoneLower == recordDetailSt.bValTypeSpeZoneLower) &&
                (this.fSpeZoneLowerValue == recordDetailSt.fSpeZoneLowerValue) &&
                (this.dwSpeZoneLowerVarID == recordDetailSt.dwSpeZoneLowerVarID) &&
                (this.bValTypeFrequent == recordDetailSt.bValTypeFrequent) &&
                (this.fFrequentValue == recordDetailSt.fFrequentValue) &&
                (this.dwFrequentValueID == recordDetailSt.dwFrequentValueID))
            {
                bSame = true;
            }
            return bSame;
        }

        /// <summary>
        /// Writes 39 bytes: the type byte, 3 reserved bytes, the 4-byte zone ID, two 9-byte limit
        /// groups, the 4-byte frequency ID and a final 9-byte group. m_bSpaceRow is not written.
        /// </summary>
        public uint Encode(BinaryWriter binStream, ref string strError)
        {
            uint dwPos = (uint)binStream.BaseStream.Position;
            binStream.Write(btDFDataType);
            // Indexes btReserved directly, so the array must hold at least 3 bytes.
            for (int i = 0; i < 3; i++)
            {
                binStream.Write(btReserved[i]);
            }

            binStream.Write(dwSpeZoneVarID);
            binStream.Write(bValTypeSpeZoneUpper);
            binStream.Write(fSpeZoneUpperValue);
            binStream.Write(dwSpeZoneUpperVarID);

            binStream.Write(bValTypeSpeZoneLower);
            binStream.Write(fSpeZoneLowerValue);
            binStream.Write(dwSpeZoneLowerVarID);

            binStream.Write(dwFrequentVarID);
            binStream.Write(bValTypeFrequent);
            binStream.Write(fFrequentValue);
            binStream.Write(dwFrequentValueID);

            return ((uint)binStream.BaseStream.Position - dwPos);
        }
        /// <summary>
        /// Reads the same 39 bytes in the same order as Encode. m_bSpaceRow keeps its current value
        /// because it is not on the wire.
        /// </summary>
        public uint Decode(BinaryReader binStream, ref string strError)
        {
            uint dwPos = (uint)binStream.BaseStream.Position;

            btDFDataType = binStream.ReadByte();
            for (int i = 0; i < 3; i++)
            {
                btReserved[i] = binStream.ReadByte();
            }

            dwSpeZoneVarID = binStream.ReadUInt32();
            bValTypeSpeZoneUpper = binStream.ReadBoolean();
            fSpeZoneUpperValue = binStream.ReadSingle();
            dwSpeZoneUpperVarID = binStream.ReadUInt32();

            bValTypeSpeZoneLower = binStream.ReadBoolean();
            fSpeZoneLowerValue = binStream.ReadSingle();
            dwSpeZoneLowerVarID = binStream.ReadUInt32();

            dwFrequentVarID = binStream.ReadUInt32();
            bValTypeFrequent = binStream.ReadBoolean();
            fFrequentValue = binStream.ReadSingle();
            dwFrequentValueID = binStream.ReadUInt32();

            return ((uint)binStream.BaseStream.Position - dwPos);
        }

    }

    //记录时长设置
    public class RecordDetailSetStS
    {

        /// <summary>
        /// The list of recording detail settings, written and read as one unit with a leading
        /// element count.
        /// </summary>
        public List<RecordDetailSt> m_vcRecordDetailSetStS;
        public RecordDetailSetStS()
        {
            m_vcRecordDetailSetStS = new List<RecordDetailSt>();
        }
        /// <summary>
        /// Writes a 4-byte count followed by each element. Two elements give 4 + 2 × 39 = 82 bytes.
        /// If any element reports zero bytes, it returns 0 at once, and whatever was already
        /// written stays in the stream.
        /// </summary>
        public uint Encode(BinaryWriter binStream, ref string strError)
        {
            long lPos = binStream.BaseStream.Position;

            int nCount = m_vcRecordDetailSetStS.Count();
            // Written as Int32 so Decode can read it back with ReadInt32 before it reads any
            // element.
            binStream.Write(nCount);
            for (int i = 0; i < nCount; i++)
            {
                if (m_vcRecordDetailSetStS[i].Encode(binStream, ref strError) <= 0)
                {
                    return 0;
                }
            }

            return (uint)(binStream.BaseStream.Position - lPos);
        }
        /// <summary>
        /// Appends the decoded elements to the existing list without clearing it first, so decoding
        /// twice into the same object doubles its contents. A zero or negative count adds nothing.
        /// It returns 0 as soon as one element reports zero bytes, keeping the elements decoded
        /// before it.
        /// </summary>
        public uint Decode(BinaryReader binStream, ref string strError)
        {
            long lPos = binStream.BaseStream.Position;
            int nCount = binStream.ReadInt32();
            for (int i = 0; i < nCount; i++)
            {
                RecordDetailSt recordDetailSt = new RecordDetailSt();
                if (recordDetailSt.Decode(binStream, ref strError) <= 0)
                {
                    return 0;
                }
                m_vcRecordDetailSetStS.Add(recordDetailSt);
            }

            return (uint)(binStream.BaseStream.Position - lPos);
        }

    }
}
