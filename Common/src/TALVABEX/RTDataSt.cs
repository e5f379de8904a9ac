/*
 * Serializes one variable record to and from a binary stream in two forms picked by bForName: a
 * short form of just the 4-byte ID, and a long form. The long form adds the transition unit, the
 * fix-point byte, three reserved bytes, a 16-byte unit-name area and an 8-byte short-name area.
 * Encode and Decode walk the same order, so a record written with one flag must be read with the
 * same flag. Whenever they return, the count is 4 bytes for the short form and 36 for the long one
 * (4+4+1+3+16+8). btDataSrc, m_bSpaceRow and m_vcchName are not written or read by either form.
 */
using System;
using System.IO;
using System.Linq;

namespace TALVABEX
{
    public class RTDataSt
    {

        public uint dwVarID;                              // 工步变量
        public uint dwTransUnit;                          // transition unit  八字节，可以不用 
        public byte btDataSrc;                            // 步骤、通道、调度器    //  变量的数据来源    为设置的bts_var_attrs 的最大值
        public byte btFixPoint;                           // 小数位数 
        public byte[] btReserved;                         // 考虑4字节对齐(32位计算机)的体系结构,成员btFixPoint ，btReserve 和成员dwVarID在一起，不存在一定需要 4字节对齐的情况 
        // 变量在使用时，来源会有变化，但描述的数据源并不需要随之改变，如通道数据源变量在作为自定义数据时，在单通道设置界面和多通道设置界面中按通道显示都可，则无需改变
        // 如要以工步变量显示则需要通过相应的接口来增加新的变量，而非界面中修改btDataSrc 单字节，改变所有变量的数据源来源
        public bool m_bSpaceRow;
        public char[] m_vcchName;                         // 变量名称          MAX_VARNAMELEN          
        public char[] m_vcchUnitName;                     // 变量单位名        MAX_VARUNITNAMELEN      
        public char[] m_vcchShortName;                    // 变量简称          MAX_VARSHORTNAMELEN     

        public RTDataSt()
        {
            dwVarID = 0;
            btDataSrc = 0;
            dwTransUnit = 0;
            m_bSpaceRow = false;
            btFixPoint = 0;
            // Encode and Decode index this array 0 to 2, so it must keep at least three elements.
            btReserved = new byte[3];
            m_vcchName = new char[32];                         // 变量名称          MAX_VARNAMELEN          
            // The name arrays start as all NULs. Encode writes the unit and short-name arrays at
            // whatever length they hold. Decode replaces them with NUL-trimmed arrays that may be
            // shorter, such as one char for a one-letter unit.
            m_vcchUnitName = new char[8];                     // 变量单位名        MAX_VARUNITNAMELEN      
            m_vcchShortName = new char[8];                    // 变量简称   
        }
        public UInt32 Encode(BinaryWriter binStream, ref string strError, bool bForName = false)
        {
            // nLen keeps the start position, so the return value is the byte count moved by this
            // call, not the stream position.
            uint nLen = (uint)binStream.BaseStream.Position;
            uint nBgn = 0;
            uint nEnd = 0;
            int nRemainLen = 0;
            binStream.Write(dwVarID);
            if (bForName)
            {
                binStream.Write(dwTransUnit);
                binStream.Write(btFixPoint);
                for (int i = 0; i < 3; ++i)
                {
                    binStream.Write(btReserved[i]);
                }
                nBgn = (UInt32)binStream.BaseStream.Position;
                binStream.Write(this.m_vcchUnitName, 0, this.m_vcchUnitName.Length);
                nEnd = (UInt32)binStream.BaseStream.Position;
                // The unit name gets a 16-byte area, and an encoded length of 16 or more throws,
                // so at least one zero byte always follows it. Example under UTF-8: the default
                // eight NULs take 8 bytes and 8 zero bytes of padding follow.
                nRemainLen = 16 - (int)(nEnd - nBgn);
                if (nRemainLen <= 0)
                {
                    throw new System.Exception(Common.Resource.Resource.ShowDataUnitLenLimit8Byte);
                }
                if (nRemainLen > 0)
                {
                    byte[] btRemain = new byte[nRemainLen];
                    for (int i = 0; i < btRemain.Length; ++i)
                        btRemain[i] = 0;
                    binStream.Write(btRemain, 0, btRemain.Length);
                }
                nBgn = (UInt32)binStream.BaseStream.Position;
                binStream.Write(this.m_vcchShortName, 0, this.m_vcchShortName.Length);
                nEnd = (UInt32)binStream.BaseStream.Position;
                // The short name must encode to at most 8 bytes. Eight ASCII chars fill the area
                // exactly, as Decode reads it.
                nRemainLen = 8 - (int)(nEnd - nBgn);
                if (nRemainLen < 0)
                {
                    throw new System.Exception(Common.Resource.Resource.ShowDataNameLenLimit8Byte);
                }
                if (nRemainLen > 0)
                {
                    byte[] btRemain = new byte[nRemainLen];
                    for (int i = 0; i < btRemain.Length; ++i)
                        btRemain[i] = 0;
                    binStream.Write(btRemain, 0, btRemain.Length);
                }
            }
            return (uint)binStream.BaseStream.Position - nLen;
        }

        public UInt32 Decode(BinaryReader binStream, ref string strError, bool bForName = false)
        {
            uint nLen = (uint)binStream.BaseStream.Position;
            uint nBgn = 0;
            uint nEnd = 0;
            int nRemainLen = 0;
            // The flag must match the one used when writing; otherwise every field after the ID
            // shifts.
            this.dwVarID = binStream.ReadUInt32();
            if (bForName)
            {
                this.dwTransUnit = binStream.ReadUInt32();
                this.btFixPoint = binStream.ReadByte();
                for (int i = 0; i < 3; ++i)
                {
                    this.btReserved[i] = binStream.ReadByte();
                }
                string strCharName = "";
                nBgn = (UInt32)binStream.BaseStream.Position;
                // ReadChars(8) takes eight chars by the reader's encoding, which can be more than
                // eight bytes for non-ASCII text; the area check below throws if that passes 16
                // bytes. Trim then drops NULs at both ends, so 'V' followed by seven NULs becomes
                // a one-char array.
                this.m_vcchUnitName = binStream.ReadChars(8);
                strCharName = new string(this.m_vcchUnitName);
                strCharName = strCharName.Trim("\0".ToCharArray());
                this.m_vcchUnitName = strCharName.ToArray();
                nEnd = (UInt32)binStream.BaseStream.Position;
                nRemainLen = 16 - (int)(nEnd - nBgn);
                if (nRemainLen < 0)
                {
                    //名称小于等于7个字节,再将7字符分成4个UTF-8编码国际化的字符 
                    throw new System.Exception(Common.Resource.Resource.ShowDataUnitLenLimit8Byte);
                }
                // The rest of the area is read only to move past the padding; the bytes themselves
                // are dropped.
                if (nRemainLen > 0)
                {
                    byte[] btRemain = new byte[nRemainLen];
                    btRemain = binStream.ReadBytes(nRemainLen);
                }
                strCharName = "";
                nBgn = (UInt32)binStream.BaseStream.Position;
                this.m_vcchShortName = new char[8];
                // Chars are read until eight are taken or the position reaches the end of the
                // 8-byte area. A multi-byte char that starts inside the area but ends past it
                // makes nRemainLen negative and throws. Example under UTF-8: seven ASCII bytes
                // then a 3-byte char end at offset 10, giving -2.
                for (int i = 0; i < 8 && binStream.BaseStream.Position < nBgn + 8; ++i)
                    this.m_vcchShortName[i] = binStream.ReadChar();
                strCharName = new string(this.m_vcchShortName);
                strCharName = strCharName.Trim("\0".ToCharArray());
                this.m_vcchShortName = strCharName.ToArray();
                nEnd = (UInt32)binStream.BaseStream.Position;
                nRemainLen = 8 - (int)(nEnd - nBgn);
                if (nRemainLen < 0)
                {
                    //名称小于等于7个字节,再将7字符分成4个UTF-8编码国际化的字符
                    throw new System.Exception(Common.Resource.Resource.ShowDataNameLenLimit8Byte);
                }
                if (nRemainLen > 0)
                {
                    byte[] btRemain = new byte[nRemainLen];
                    btRemain = binStream.ReadBytes(nRemainLen);
                }
            }
            return (uint)binStream.BaseStream.Position - nLen;
        }
    }
}
