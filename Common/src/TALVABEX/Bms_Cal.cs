/*
 * Defines two fixed-layout binary records, written and read through BinaryWriter and BinaryReader.
 * AssignDemo holds four 32-bit values in a fixed order, 16 bytes in all. ConstomVar starts with a
 * 16-byte numeric header. It then has a unit slot padded to 16 stream bytes, followed by name,
 * comment and expression slots of 32, 32 and 512 chars. Encode pads each text back to its slot,
 * and Decode reads the full slot and then strips NULs, so the two methods must agree on slot
 * sizes. ConstomVar also sorts its ID into two interleaved ranges and checks whether its
 * expression text has an accepted IF shape.
 */
using System;
using System.IO;
using System.Linq;

namespace TALVABEX
{
    //先导班-定义
    public struct AssignDemo
    {
        public UInt32 dwDstVarID;			// 目标变量 
        public UInt32 dwSrcVar1ID;			// 源变量1
        public UInt32 dwOptID;			// 计算方式
        public UInt32 dwSrcVar2ID;			// 源变量2

        public AssignDemo(int nParam = 0)
        {
            dwDstVarID = 0;
            dwSrcVar1ID = 0;
            dwOptID = 0;
            dwSrcVar2ID = 0;
        }

        public void Encode(BinaryWriter binStream, ref String strError)      //编码
        {
            binStream.Write(dwDstVarID);
            binStream.Write(dwSrcVar1ID);
            binStream.Write(dwOptID);
            binStream.Write(dwSrcVar2ID);
        }

        public UInt32 getEncodeSize()
        {
            // Fixed at 16 bytes to match the four UInt32 writes in Encode; keep the two in step if
            // a field is added.
            UInt32 dwSize = 0 + 4 + 4 + 4 + 4;
            return dwSize;
        }

        public UInt32 Decode(BinaryReader binStream, ref String strError)    //解码
        {
            long nStartPos = binStream.BaseStream.Position;
            dwDstVarID = binStream.ReadUInt32();
            dwSrcVar1ID = binStream.ReadUInt32();
            dwOptID = binStream.ReadUInt32();
            dwSrcVar2ID = binStream.ReadUInt32();
            // Returns the bytes consumed, measured from the stream position, so callers can
            // advance by it; it is 16 for this layout.
            UInt32 nSize = (UInt32)(binStream.BaseStream.Position - nStartPos);
            return nSize;
        }
    }

    //变量表结构
    public class ConstomVar
    {
        public UInt32 m_dwVarID;
        public float m_dValue;
        /// <summary>
        /// Each enum is written and read as a single byte, so its values must fit in 0..255 to
        /// survive a round trip.
        /// </summary>
        public BTS.EnumConstomType m_btVarSrc;
        public BTS.TagValueType m_btValueType;
        public BTS.EnumVarDefineType m_btDefineStatus;
        public BTS.EnumVarUpdateTime m_btUpdateTime;
        public UInt32 m_dwUnit;
        /// <summary>
        /// The constructor sizes these char buffers to their slot lengths, but Decode replaces them
        /// with NUL-trimmed arrays that can be shorter.
        /// </summary>
        public char[] m_vcchUnit;
        public char[] m_vcchName;
        public char[] m_vcchComment;
        public char[] m_vcchExpStr;

        public bool IsAuxVolt
        {
            get
            {
                // For IDs below the base, unsigned subtraction wraps to a huge value that the
                // Int32 cast turns negative, so those IDs are rejected. Accepted IDs are base,
                // base+3, ..., base+765, which is 256 values. For example, base+6 gives step 6; 6
                // % 3 == 0 and 6 / 3 == 2 < 256, so the result is true.
                UInt32 step = m_dwVarID - 24117320u;
                if ((Int32)step < 0)
                {
                    return false;
                }
                if ((step % 3) != 0)
                {
                    return false;
                }
                if (step / 3 >= 256u)
                {
                    return false;
                }

                return true;
            }
        }
        public bool IsAuxTemp
        {
            get
            {
                // Uses the same test as IsAuxVolt with a base one higher, so the two ID sets
                // interleave and never share a value. For example, one above IsAuxVolt's base
                // gives step 0, which is accepted.
                UInt32 step = m_dwVarID - 24117321u;
                if ((Int32)step < 0)
                {
                    return false;
                }
                if ((step % 3) != 0)
                {
                    return false;
                }
                if (step / 3 >= 256u)
                {
                    return false;
                }

                return true;
            }
        }
        public bool IsAux
        {
            get
            {
                if ((IsAuxVolt) || (IsAuxTemp))
                {
                    return true;
                }
                return false;
            }
        }
        public ConstomVar()
        {
            m_dwVarID = 0;
            m_dValue = 0.0f;
            m_dwUnit = 0;
            // m_btValueType and m_btDefineStatus keep their enum default of zero.
            m_btVarSrc = BTS.EnumConstomType.eConstomType_Invilad;
            m_btUpdateTime = BTS.EnumVarUpdateTime.eVarUpdateTime_Auto;

            m_vcchUnit = new char[8];
            m_vcchName = new char[32];
            m_vcchComment = new char[32];
            m_vcchExpStr = new char[512];
        }

        public UInt32 Encode(BinaryWriter binStream, ref String strError)
        {
            // The returned size comes from stream positions, so it counts the bytes actually
            // produced, including whatever the writer's text encoding emitted for the char slots.
            UInt32 nStart = (UInt32)binStream.BaseStream.Position;
            UInt32 nPosUnitStrStart = 0;
            UInt32 nPosUnitStrEnd = 0;
            int i = 0;
            binStream.Write(m_dwVarID);
            binStream.Write(m_dValue);
            binStream.Write((byte)m_btVarSrc);
            binStream.Write((byte)m_btValueType);
            binStream.Write((byte)m_btDefineStatus);
            binStream.Write((byte)m_btUpdateTime);
            binStream.Write(m_dwUnit);

            // The unit slot is sized in stream bytes, not chars. The code measures the bytes
            // actually written and adds NUL chars to reach 16. For example, an 8-char buffer under
            // a one-byte-per-char encoding writes 8 bytes and is padded with 8 NULs.
            nPosUnitStrStart = (UInt32)binStream.BaseStream.Position;
            binStream.Write(m_vcchUnit, 0, m_vcchUnit.Length);
            nPosUnitStrEnd = (UInt32)binStream.BaseStream.Position;
            i = 16 - (int)(nPosUnitStrEnd - nPosUnitStrStart);
            if (i > 0)
            {
                char[] bReserved = new char[i];
                for (int j = 0; j < bReserved.Length; j++)
                {
                    bReserved[j] = '\0';
                }
                binStream.Write(bReserved, 0, bReserved.Length);
            }

            // Name, comment and expression are padded by char count, not bytes. A 5-char name gets
            // 27 NULs to make 32 chars, matching the 32-char ReadChars in Decode. An array of 32
            // or more chars gets no padding.
            i = 32 - m_vcchName.Length;
            binStream.Write(m_vcchName, 0, m_vcchName.Length);
            if (i > 0)
            {
                char[] bReserved = new char[i];
                for (int j = 0; j < bReserved.Length; j++)
                {
                    bReserved[j] = '\0';
                }
                binStream.Write(bReserved, 0, bReserved.Length);
            }

            i = 32 - m_vcchComment.Length;
            binStream.Write(m_vcchComment, 0, m_vcchComment.Length);
            if (i > 0)
            {
                char[] bReserved = new char[i];
                for (int j = 0; j < bReserved.Length; j++)
                {
                    bReserved[j] = '\0';
                }
                binStream.Write(bReserved, 0, bReserved.Length);
            }

            // Uses the same char-count padding, up to the 512-char slot that Decode reads.
            i = 512 - m_vcchExpStr.Length;
            binStream.Write(m_vcchExpStr, 0, m_vcchExpStr.Length);
            if (i > 0)
            {
                char[] bReserved = new char[i];
                for (int j = 0; j < i; j++)
                {
                    bReserved[j] = '\0';
                }
                binStream.Write(bReserved, 0, bReserved.Length);
            }

            return (UInt32)binStream.BaseStream.Position - nStart;
        }

        public Int32 Decode(BinaryReader binStream, ref String strError)
        {
            UInt32 nStart = (UInt32)binStream.BaseStream.Position;
            UInt32 nPosUnitStrStart = 0;
            UInt32 nPosUnitStrEnd = 0;
            int i = 0;
            byte[] bReserved;

            // The field order must mirror Encode exactly, because the stream is read strictly in
            // sequence with no markers.
            m_dwVarID = binStream.ReadUInt32();
            m_dValue = binStream.ReadSingle();
            m_btVarSrc = (BTS.EnumConstomType)binStream.ReadByte();
            m_btValueType = (BTS.TagValueType)binStream.ReadByte();
            m_btDefineStatus = (BTS.EnumVarDefineType)binStream.ReadByte();
            m_btUpdateTime = (BTS.EnumVarUpdateTime)binStream.ReadByte();
            m_dwUnit = binStream.ReadUInt32();

            String TempUnitStr = "";
            nPosUnitStrStart = (UInt32)binStream.BaseStream.Position;
            // Reads 8 chars, then uses the measured position to skip whatever bytes remain of the
            // 16-byte unit slot; the skipped bytes are read and discarded.
            m_vcchUnit = binStream.ReadChars(8);
            TempUnitStr = new string(m_vcchUnit);
            // Trimming removes NUL padding from both ends, so the stored array can be shorter than
            // the slot; Encode pads it back.
            TempUnitStr = TempUnitStr.Trim("\0".ToCharArray());
            m_vcchUnit = TempUnitStr.ToArray();
            nPosUnitStrEnd = (UInt32)binStream.BaseStream.Position;
            i = 16 - (int)(nPosUnitStrEnd - nPosUnitStrStart);
            if (i > 0)
            {
                bReserved = new byte[i];
                bReserved = binStream.ReadBytes(i);
            }

            String TempNameStr = "";
            // No byte skip follows name, comment or expression, because each slot is exactly 32,
            // 32 or 512 chars, as Encode pads them.
            m_vcchName = binStream.ReadChars(32);
            TempNameStr = new string(m_vcchName);
            TempNameStr = TempNameStr.Trim("\0".ToCharArray());
            m_vcchName = TempNameStr.ToArray();

            String TempCommentStr = "";
            m_vcchComment = binStream.ReadChars(32);
            TempCommentStr = new string(m_vcchComment);
            TempCommentStr = TempCommentStr.Trim("\0".ToCharArray());
            m_vcchComment = TempCommentStr.ToArray();


            String TempExpStr = "";
            m_vcchExpStr = binStream.ReadChars(512);
            TempExpStr = new string(m_vcchExpStr);
            TempExpStr = TempExpStr.Trim("\0".ToCharArray());
            m_vcchExpStr = TempExpStr.ToArray();

            // Returns the bytes consumed so the caller can advance; the result is Int32, while
            // Encode returns UInt32.
            return (int)(binStream.BaseStream.Position - nStart);
        }

        public bool IsIFVar()
        {
            // Any of the listed operator characters rules the expression out before the token
            // test. Comparison signs and commas are not in the list.
            String strLine = new string(m_vcchExpStr);
            for (int i = 0; i < strLine.Length; i++)
            {
                char a = strLine[i];
                if ((a == '!') || (a == '|') || (a == '^') || (a == '+') || (a == '-') || (a == '*') || (a == '/'))
                {
                    return false;
                }
            }

            String strIF = BTS.Text(BTS.EnumConstomFun.eFun_IF);
            // Splitting on brackets, operators, commas, spaces and % leaves the function name
            // followed by bare operands. For example, "IF(a>b,c,d,e)" yields IF, a, b, c, d, e:
            // six tokens, five operands.
            string[] strarraytmp = strLine.Split(new string[] { "(", ")", "[", "]", "{", "}", "+", "-", "*", "/", ">", "<", ">=", "<=", "==", "!=", "=", "&&", "||", "&", "|", "!", "^", ",", " ", "%" }, StringSplitOptions.RemoveEmptyEntries);
            if ((strarraytmp.Count() > 0) && (strarraytmp[0].Trim() == strIF))
            {
                // The operand count (tokens minus the name) must be 0, 6, ..., 90 or 4, 10, ...,
                // 88. For example, 6 operands give 6 % 6 == 0, so true. 10 operands give (10-4) %
                // 6 == 0 and 6 <= 84, so true. 5 operands fail both tests.
                if (((strarraytmp.Count() - 1) % 6) == 0)
                {
                    if (strarraytmp.Count() - 1 <= 90)
                    {
                        return true;
                    }
                }
                else if ((((strarraytmp.Count() - 1 - 4) % 6) == 0) && (strarraytmp.Count() - 1 - 4 <= 84))
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsValid(ref String strError)
        {
            return true;
        }
    }
}
