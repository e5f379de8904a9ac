/*
 * Describes one command for a networked device, with its read, write and verify settings. It moves
 * through a binary stream as a 233-byte record when its buffers and names fit their slots. Encode
 * writes 41 bytes of scalar fields, then four fixed slots in order: a 64-byte write-value buffer,
 * a 32-byte write-variable name, a 64-byte verify-value buffer and a 32-byte verify-variable name.
 * Names go through WriteSlotName so no char crosses its slot's end, and Decode reads them back as
 * UTF-8 and trims NULs. Clone copies into an existing object, while CopyClone makes a shallow
 * copy.
 */
using System;
using System.Linq;
using System.IO;

namespace TALVABEX
{
    //连接网络的可编程设备 PLC等
    public class SetSMBSt                                     //控制BSXXD
    {
        public byte btChlNo;	    //bit0~6：通道编号
        //bit7：返回信息标志；0=无返回状态（对于读操作表示返回读取的数据，对于写操作，表示返回写操作的结果信息）；1=返回状态
        public byte btRetMsg;	    //返回通讯状态(写0)
        public byte btDeviceAddr;       //bit0：“0”表示写操作，“1”表示读操作；bit1~bit7：设备的7位地址
        public byte btReadWrite;		//暂时估计用于广播读写区分，目前没用起来0，保持兼容
        public byte btActionAddr;	    //操作数位置(写0)
        public byte btActionBytes;      //操作数长度(写后clone时需要拷贝此长度的数据)
        public byte btVerifyAddr;       //校验数位置 (写 0 / 读)
        public byte btVerifyBytes;	    //校验数长度 (写 0 / 读)
        public bool bReadVerify;	    //使能读回校验开关 (写)
        public uint dwReadMask;	    //读取掩码 （写 ）
        public bool bWriteVar;	    //是否执行写变量操作(写0)
        public uint dwWriteVarID;	    //执行写操作的变量ID(控制字)
        public uint nWriteVal;          //写入值(控制字)
        public uint dwReadbackID;	    //读取的数据存储ID	（对于读设备，会更新此变量） (写 0)
        public bool bVerifyVar;	    //是否执行校验操作(写0)
        public uint dwVerifyVarID;	    //执行校验操作的变量ID (写 0)
        public uint nVerifyVal;	    //校验值(写0)
        public uint dwUniqueIndex;	    //唯一性 【用于信息推送时 对应发送的设备的哪个命令】（写0 clone时拷贝）
        public byte btWriteDataSrc;   	//执行写操作的变量来源 参考 EnumVarDataSrc 
        public byte btVerifyDataSrc;	//执行校验操作的变量来源 参考 EnumVarDataSrc
        public byte[] m_vcbtWriteVal;		//写入值字符缓冲区
        public char[] m_vcWriteVarName;	//变量名称
        public byte[] m_vcbtVerifyVal;	//校验值字符缓冲区
        public char[] m_vcVerifyVarName;	//变量名称

        public SetSMBSt()
        {
            btChlNo = 0;
            btRetMsg = 0;
            btDeviceAddr = 0;
            btReadWrite = 0;
            btActionAddr = 0;
            // Operand length defaults to 2 bytes, the same default SetSMB uses.
            btActionBytes = 2;
            btVerifyAddr = 0;
            btVerifyBytes = 0;
            bReadVerify = false;
            dwReadMask = 0;
            bWriteVar = false;
            dwWriteVarID = 0;
            nWriteVal = 0;
            bVerifyVar = false;
            dwVerifyVarID = 0;
            nVerifyVal = 0;
            dwReadbackID = 0;
            btWriteDataSrc = 0;
            btVerifyDataSrc = 0;
            // The value buffers match their 64-byte slots and the name arrays hold 32 chars. Under
            // a UTF-8 writer, a name of ASCII or NUL chars fills its 32-byte slot exactly.
            m_vcbtWriteVal = new byte[64];
            m_vcbtVerifyVal = new byte[64];
            m_vcWriteVarName = new char[32];
            m_vcVerifyVarName = new char[32];
            dwUniqueIndex = 0;
        }

        public SetSMBSt CopyClone()
        {
            // MemberwiseClone copies the scalar fields but shares all four array references, so
            // writing into the copy's buffers or names changes the original's too.
            return (SetSMBSt)this.MemberwiseClone();
        }
        /// <summary>
        /// Copies every field into dstSt, which must already exist and hold value buffers at least
        /// as long as this object's. The two byte buffers are copied element by element, but the
        /// two name arrays are assigned by reference and end up shared between the objects.
        /// </summary>
        public void Clone(ref SetSMBSt dstSt)
        {
            dstSt.btChlNo = this.btChlNo;
            dstSt.btRetMsg = this.btRetMsg;
            dstSt.btDeviceAddr = this.btDeviceAddr;
            dstSt.btReadWrite = this.btReadWrite;
            dstSt.btActionAddr = this.btActionAddr;
            dstSt.btActionBytes = this.btActionBytes;
            dstSt.btVerifyAddr = this.btVerifyAddr;
            dstSt.btVerifyBytes = this.btVerifyBytes;
            dstSt.bReadVerify = this.bReadVerify;
            dstSt.dwReadMask = this.dwReadMask;
            dstSt.bWriteVar = this.bWriteVar;
            dstSt.dwWriteVarID = this.dwWriteVarID;
            dstSt.nWriteVal = this.nWriteVal;
            dstSt.btWriteDataSrc = this.btWriteDataSrc;
            dstSt.m_vcWriteVarName = this.m_vcWriteVarName;
            dstSt.dwReadbackID = this.dwReadbackID;
            dstSt.bVerifyVar = this.bVerifyVar;
            dstSt.dwVerifyVarID = this.dwVerifyVarID;
            dstSt.nVerifyVal = this.nVerifyVal;
            dstSt.btVerifyDataSrc = this.btVerifyDataSrc;
            dstSt.m_vcVerifyVarName = this.m_vcVerifyVarName;
            dstSt.dwUniqueIndex = this.dwUniqueIndex;

            for (int i = 0; i < this.m_vcbtWriteVal.Length; ++i)
            {
                dstSt.m_vcbtWriteVal[i] = this.m_vcbtWriteVal[i];
            }
            for (int i = 0; i < this.m_vcbtVerifyVal.Length; ++i)
            {
                dstSt.m_vcbtVerifyVal[i] = this.m_vcbtVerifyVal[i];
            }
        }
        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            // nBgn and nEnd bracket each slot, so nRemainLen is the number of zero bytes that
            // finish it. A buffer or name that reaches or passes the slot size gets no padding.
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            UInt32 nBgn = 0;
            UInt32 nEnd = 0;
            int nRemainLen = 0;
            binStream.Write(this.btChlNo);
            binStream.Write(this.btRetMsg);
            binStream.Write(this.btDeviceAddr);
            binStream.Write(this.btReadWrite);
            binStream.Write(this.btActionAddr);
            binStream.Write(this.btActionBytes);
            binStream.Write(this.btVerifyAddr);
            binStream.Write(this.btVerifyBytes);
            // BinaryWriter stores each bool as one byte, so the scalar part totals 41 bytes: 8
            // single bytes, 3 bools, 7 four-byte words and 2 source bytes.
            binStream.Write(this.bReadVerify);
            binStream.Write(this.dwReadMask);
            binStream.Write(this.bWriteVar);
            binStream.Write(this.dwWriteVarID);
            binStream.Write(this.nWriteVal);
            binStream.Write(this.dwReadbackID);
            binStream.Write(this.bVerifyVar);
            binStream.Write(this.dwVerifyVarID);
            binStream.Write(this.nVerifyVal);
            binStream.Write(this.dwUniqueIndex);
            binStream.Write(this.btWriteDataSrc);
            binStream.Write(this.btVerifyDataSrc);
            nBgn = (UInt32)binStream.BaseStream.Position;
            binStream.Write(this.m_vcbtWriteVal, 0, this.m_vcbtWriteVal.Length);
            nEnd = (UInt32)binStream.BaseStream.Position;
            nRemainLen = 64 - (int)(nEnd - nBgn);
            if (nRemainLen > 0)
            {
                byte[] btRemain = new byte[nRemainLen];
                for (int i = 0; i < btRemain.Length; ++i)
                    btRemain[i] = 0;
                binStream.Write(btRemain, 0, btRemain.Length);
            }
            nBgn = (UInt32)binStream.BaseStream.Position;
            // Example under UTF-8: the default name 'abc' followed by 29 NULs writes 32 bytes and
            // needs no padding. A trimmed three-char 'abc' from Decode writes 3 bytes, and 29 zero
            // bytes follow.
            WriteSlotName(binStream, this.m_vcWriteVarName, nBgn);
            nEnd = (UInt32)binStream.BaseStream.Position;
            nRemainLen = 32 - (int)(nEnd - nBgn);
            if (nRemainLen > 0)
            {
                byte[] btRemain = new byte[nRemainLen];
                for (int i = 0; i < btRemain.Length; ++i)
                    btRemain[i] = 0;
                binStream.Write(btRemain, 0, btRemain.Length);
            }
            nBgn = (UInt32)binStream.BaseStream.Position;
            binStream.Write(this.m_vcbtVerifyVal, 0, this.m_vcbtVerifyVal.Length);
            nEnd = (UInt32)binStream.BaseStream.Position;
            nRemainLen = 64 - (int)(nEnd - nBgn);
            if (nRemainLen > 0)
            {
                byte[] btRemain = new byte[nRemainLen];
                for (int i = 0; i < btRemain.Length; ++i)
                    btRemain[i] = 0;
                binStream.Write(btRemain, 0, btRemain.Length);
            }
            nBgn = (UInt32)binStream.BaseStream.Position;
            WriteSlotName(binStream, this.m_vcVerifyVarName, nBgn);
            nEnd = (UInt32)binStream.BaseStream.Position;
            nRemainLen = 32 - (int)(nEnd - nBgn);
            if (nRemainLen > 0)
            {
                byte[] btRemain = new byte[nRemainLen];
                for (int i = 0; i < btRemain.Length; ++i)
                    btRemain[i] = 0;
                binStream.Write(btRemain, 0, btRemain.Length);
            }
            return (UInt32)binStream.BaseStream.Position - nLen;
        }
        /// <summary>
        /// Writes the name's chars while they fit in the 32-byte slot that starts at nBgn; a char
        /// (or surrogate pair) that would cross its end is left out.
        /// </summary>
        private static void WriteSlotName(BinaryWriter binStream, char[] vcName, UInt32 nBgn)
        {
            for (int i = 0; i < vcName.Length; ++i)
            {
                long nCharBgn = binStream.BaseStream.Position;
                // A high surrogate is written together with the char after it, so a surrogate pair
                // is kept or dropped as one unit.
                int nCount = (char.IsHighSurrogate(vcName[i]) && i + 1 < vcName.Length) ? 2 : 1;
                binStream.Write(vcName, i, nCount);
                i += nCount - 1;
                // Example under UTF-8: ten 3-byte chars take 30 bytes, and an eleventh would end
                // at 33. The position then goes back to 30, and the caller pads the last 2 bytes
                // with zeros.
                if (binStream.BaseStream.Position - nBgn > 32)
                {
                    binStream.BaseStream.Position = nCharBgn;
                    break;
                }
            }
        }
        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            // Reads fields in Encode's order and consumes 233 bytes in all. Each value buffer is
            // replaced by a new array from ReadBytes, and each name by its trimmed chars.
            btChlNo = binStream.ReadByte();
            btRetMsg = binStream.ReadByte();
            btDeviceAddr = binStream.ReadByte();
            btReadWrite = binStream.ReadByte();
            btActionAddr = binStream.ReadByte();
            btActionBytes = binStream.ReadByte();
            btVerifyAddr = binStream.ReadByte();
            btVerifyBytes = binStream.ReadByte();
            bReadVerify = binStream.ReadBoolean();
            dwReadMask = binStream.ReadUInt32();
            bWriteVar = binStream.ReadBoolean();
            dwWriteVarID = binStream.ReadUInt32();
            nWriteVal = binStream.ReadUInt32();
            dwReadbackID = binStream.ReadUInt32();
            bVerifyVar = binStream.ReadBoolean();
            dwVerifyVarID = binStream.ReadUInt32();
            nVerifyVal = binStream.ReadUInt32();
            dwUniqueIndex = binStream.ReadUInt32();
            btWriteDataSrc = binStream.ReadByte();
            btVerifyDataSrc = binStream.ReadByte();
            m_vcbtWriteVal = binStream.ReadBytes(64);
            String strCharName = "";

            // Reads the 32-byte slot as UTF-8, as the writer encodes it. Leading and trailing
            // NULs are then trimmed, so the array holds only the name.
            m_vcWriteVarName = System.Text.Encoding.UTF8.GetString(binStream.ReadBytes(32)).ToCharArray();
            strCharName = new string(m_vcWriteVarName);
            strCharName = strCharName.Trim("\0".ToCharArray());
            m_vcWriteVarName = strCharName.ToArray();
            m_vcbtVerifyVal = binStream.ReadBytes(64);

            String strVerifyVarName = "";
            // Decoded the same way as the write-variable name; an all-NUL slot becomes an empty
            // array.
            m_vcVerifyVarName = System.Text.Encoding.UTF8.GetString(binStream.ReadBytes(32)).ToCharArray();
            strVerifyVarName = new string(m_vcVerifyVarName);
            strVerifyVarName = strVerifyVarName.Trim("\0".ToCharArray());
            m_vcVerifyVarName = strVerifyVarName.ToArray();
            return (UInt32)binStream.BaseStream.Position - nLen;
        }
    }
}
