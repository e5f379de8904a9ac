/*
 * Holds the compact 24-byte form of a device command: eight single-byte fields and four 32-bit
 * words. TransToSMB fills it from the fuller SetSMBSt. Encode and Decode move it through a binary
 * stream in declaration order. CopyClone gives an independent copy because every field is a value
 * type.
 */
using System;
using System.IO;
namespace TALVABEX
{
    public class SetSMB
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
        public uint dwReadMask;	    //读取掩码 （写 ）
        public uint dwReadVarID;	    //读取ID （写 0）
        public uint dwActionVarID;      //操作数VarID (写0)
        public uint dwVerifyVarID;	    //校验数VarID（读0）

        public SetSMB()
        {
            btChlNo = 0;
            btRetMsg = 0;
            btDeviceAddr = 0;
            btReadWrite = 0;
            btActionAddr = 0;
            // Operand length defaults to 2 bytes, the same default SetSMBSt uses.
            btActionBytes = 2;
            btVerifyAddr = 0;
            btVerifyBytes = 0;
            dwReadMask = 0;
            dwReadVarID = 0;
            dwActionVarID = 0;
            dwVerifyVarID = 0;
        }

        public void TransToSMB(ref SetSMBSt st)
        {
            // Channel and return-message bytes are reset to zero rather than taken from the
            // source. dwReadbackID maps to dwReadVarID and dwWriteVarID to dwActionVarID.
            // SetSMBSt's flags, write and verify values, buffers, names and unique index are not
            // carried over.
            this.btChlNo = 0;
            this.btRetMsg = 0;
            this.btDeviceAddr = st.btDeviceAddr;
            this.btReadWrite = st.btReadWrite;
            this.btActionAddr = st.btActionAddr;
            this.btActionBytes = st.btActionBytes;
            this.btVerifyAddr = st.btVerifyAddr;
            this.btVerifyBytes = st.btVerifyBytes;
            this.dwReadMask = st.dwReadMask;
            this.dwReadVarID = st.dwReadbackID;
            this.dwActionVarID = st.dwWriteVarID;
            this.dwVerifyVarID = st.dwVerifyVarID;
        }

        public SetSMB CopyClone()
        {
            return (SetSMB)this.MemberwiseClone();
        }
        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            binStream.Write(this.btChlNo);
            binStream.Write(this.btRetMsg);
            binStream.Write(this.btDeviceAddr);
            binStream.Write(this.btReadWrite);
            binStream.Write(this.btActionAddr);
            binStream.Write(this.btActionBytes);
            binStream.Write(this.btVerifyAddr);
            binStream.Write(this.btVerifyBytes);
            binStream.Write(this.dwReadMask);
            // The read-ID slot is written as zero whatever dwReadVarID holds, while Decode still
            // reads that slot into dwReadVarID, so a round trip gives zero there.
            binStream.Write((UInt32)0);
            binStream.Write(this.dwActionVarID);
            binStream.Write(this.dwVerifyVarID);
            // Returns 24: eight 1-byte fields plus four 4-byte words.
            return (UInt32)binStream.BaseStream.Position - nLen;
        }
        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            UInt32 nLen = (UInt32)binStream.BaseStream.Position;
            btChlNo = binStream.ReadByte();
            btRetMsg = binStream.ReadByte();
            btDeviceAddr = binStream.ReadByte();
            btReadWrite = binStream.ReadByte();
            btActionAddr = binStream.ReadByte();
            btActionBytes = binStream.ReadByte();
            btVerifyAddr = binStream.ReadByte();
            btVerifyBytes = binStream.ReadByte();
            dwReadMask = binStream.ReadUInt32();
            dwReadVarID = binStream.ReadUInt32();
            dwActionVarID = binStream.ReadUInt32();
            dwVerifyVarID = binStream.ReadUInt32();
            return (UInt32)binStream.BaseStream.Position - nLen;
        }
    }
}
