/*
 * Converts bus signal descriptions between an editing form and a packed form, and writes the
 * packed form to binary streams. MsgSubPack keeps each field apart with double-precision scaling.
 * TransSubPackToPackT folds its bus address fields and bit layout into two 32-bit words of a
 * MsgSubPackT, and ResverSubPackTToPack unpacks them again. MsgSubPackT.Encode and Decode write
 * and read that form, with the layout chosen by bus mode, the bForName flag and the EnumVerSWJ
 * version, so both sides must be called with the same three settings. LEDPrm is a separate 16-byte
 * block that is stored only from SWJV8 on.
 */
using System;
using System.Linq;
using System.IO;

namespace TALVABEX
{
    /// <summary>
    /// Fixed block of 16 parameter bytes.
    /// </summary>
    public class LEDPrm
    {
        public byte[] btPrm;

        public LEDPrm()
        {
            btPrm = new byte[16];
        }

        /// <summary>
        /// Writes the 16 bytes only for SWJV8 and later. Returns the number of bytes written, 16 or
        /// 0, measured from the stream position.
        /// </summary>
        public uint Encode(BinaryWriter binStream, BTS.EnumVerSWJ eVerSWJ, ref string strError)
        {
            long lOffset = binStream.BaseStream.Position;
            if (eVerSWJ >= BTS.EnumVerSWJ.SWJV8 )
            {
                for (UInt16 iPrm = 0; iPrm < 16; iPrm++)
                {
                    binStream.Write (this.btPrm[iPrm]);
                }
            }
            return (UInt32)(binStream.BaseStream.Position - lOffset);

        }

        /// <summary>
        /// Mirrors Encode: for SWJV8 and later it reads 16 bytes into btPrm; for older versions it
        /// reads nothing and leaves btPrm unchanged. Returns the bytes consumed.
        /// </summary>
        public uint Decode(BinaryReader binStream, BTS.EnumVerSWJ eVerSWJ, ref string strError)
        {
            long lOffset = binStream.BaseStream.Position;
            if (eVerSWJ >= BTS.EnumVerSWJ.SWJV8)
            {
                for (UInt16 iPrm = 0; iPrm < 16; iPrm++)
                {
                    this.btPrm[iPrm] = binStream.ReadByte();
                }
            }
            return (UInt32)(binStream.BaseStream.Position - lOffset);

        }

    }

    /// <summary>
    /// Editable signal description. The packed form keeps only part of these fields and narrows the
    /// doubles to float.
    /// </summary>
    public class MsgSubPack
    {
        public uint m_dwBusVarID;                    //变量ID（变量为需要展示的those signal）
        public uint m_dwMsgID;                       //Msg ID
        public uint m_dwMultiPlexID;                 //MultiPlex信号ID，未使用
        public uint m_dwMultiPlexValue;              //MultiPlex值	
        public uint m_dwTrigerID;                    //触发ID
        public uint m_dwStartBit;                    //起始位
        public uint m_dwBisCount;                    //位数
        public uint m_dwUnit;                        //单位
        public bool m_bIsSwitch;                      //是否为开关量
        public bool m_bHasSwitch;                     //保留项
        public bool m_bWatch;                         //保留项
        public bool m_bSpaceRow;                      //保留项
        public BTS.TagBusType m_btTrafMode;          //总线占用模式 , 还剩一个byte
        public byte m_btFramType;                    //帧类型获取
        public byte m_btInterface;                   //接口	
        public byte m_btUpdateRate;                  //刷新速率；SMBUS专用
        public byte m_btDataMode;                    //数据模式	
        public BTS.GARRAVEXValueType m_btDataType;        //数据类型
        public byte m_btReadAccess;                  //读取接入权限
        public byte m_btWriteAccess;                 //写入接入权限
        public byte m_btFixPoint;                    //定点小数点哪些位	
        public byte m_btMsgByteCount;                //报文字节点数
        public byte m_btAddress;                     //地址；SMBUS专用
        public byte m_btToWrite;			          //是否为写报文；SMBUS专用
        public double m_dFactor;                      //因子
        public double m_dOffset;                      //偏移
        public double m_dMax;                         //最大值
        public double m_dMin;                         //最小值	
        public double m_dDefine;                      //物理定义，OCV表格用
        public byte m_btShowType;
        public byte[] m_btReserved;               //保留项7字节
        public byte[] m_vcbtWriteMsg;             //对16节做写动作所需报文
        public byte[] m_vcbtFullMsgWrite;
        public char[] m_vcchUnitName;             //单位名为8字节
        public char[] m_vcchName;                 //本段名为32字节
        public char[] m_vcchMsgName;              //报文名称32字节
        public char[] m_vcchComment;              //注释32字节
        public char[] m_vcSwitchName;             //开关量32字节 
        public char[] m_vcchUniqueName;

        /// <summary>
        /// Defaults are update rate 2, read and write access 1 and the unsigned data type. The
        /// buffer sizes match the fixed widths that MsgSubPackT.Encode pads to.
        /// </summary>
        public MsgSubPack()
        {
            m_dwBusVarID = 0;                       //变量ID
            m_dwMsgID = 0;                          //Msg ID	
            m_dwMultiPlexID = 0;                    //MultiPlex信号ID	
            m_dwMultiPlexValue = 0;                 //MultiPlex值	
            m_dwTrigerID = 0;                       //触发ID	
            m_btUpdateRate = 0x02;                  //刷新速率
            m_dwStartBit = 0;                       //起始位
            m_dwBisCount = 0;                       //位数
            m_dwUnit = 0;                           //单位
            m_bIsSwitch = false;                    //是否为开关量
            m_bHasSwitch = false;                   //保留项
            m_bWatch = false;                       //保留项
            m_bSpaceRow = false;                    //保留项
            m_btTrafMode = BTS.TagBusType.eModeInvalid; //通讯模式 , 还剩一个byte
            m_btFramType = 0;                       //帧类型获取	
            m_btInterface = 0;                      //接口	
            m_btDataMode = 0x00;                    //数据模式	
            m_btDataType = BTS.GARRAVEXValueType.eGARRAVEXValType_UnSigned;    //数据类型
            m_btReadAccess = 1;                     //读取接入权限
            m_btWriteAccess = 1;                    //写入接入权限
            m_btFixPoint = 0;                       //定点小数点哪些位	
            m_btMsgByteCount = 0;                   //报文字节数
            m_btAddress = 0;                        //地址
            m_dFactor = 0;                          //因子
            m_dOffset = 0;                          //偏移
            m_dMax = 0;                             //最大值
            m_dMin = 0;                             //最小值	
            m_dDefine = 0;                          //物理定义，OCV表格用
            m_btToWrite = 0;
            m_btShowType = 0;

            m_vcchUnitName = new char[8];           //单位名
            m_vcchName = new char[32];              //本段名
            m_vcchMsgName = new char[32];           //报文名称
            m_vcchComment = new char[32];           //注释
            m_vcSwitchName = new char[32];          //开关量 
            m_vcchUniqueName = new char[32];

            m_vcbtWriteMsg = new byte[16];
            m_vcbtFullMsgWrite = new byte[64];

            m_btReserved = new byte[7];
        }

        /// <summary>
        /// Packs this signal into msgSubPackT. For CAN the message ID is copied as is; for SMBus,
        /// HDQ and I2C the packed ID is rebuilt from five fields; for any other mode it is left as
        /// it was. Arrays are handed over by reference, so both objects share them afterwards.
        /// Among the fields not carried over are m_dwBusVarID, m_dwMultiPlexID, m_dwUnit,
        /// m_dDefine, m_vcchComment and m_btInterface.
        /// </summary>
        public void TransSubPackToPackT(ref MsgSubPackT msgSubPackT, BTS.TagBusType btGARRAVEXMode)
        {
            UInt32 dwParam;

            if (BTS.TagBusType.eModeCanBus == btGARRAVEXMode)
            {
                msgSubPackT.m_dwMsgID = m_dwMsgID;
            }
            else if ((BTS.TagBusType.eModeSMBus == btGARRAVEXMode )||
                     (BTS.TagBusType.eModeHDQ == btGARRAVEXMode ) ||
                     (BTS.TagBusType.eModeI2C == btGARRAVEXMode ))
            { 
                // The packed word holds the byte count in bits 0-7, the low byte of the message ID
                // in bits 8-15, the address in bits 16-23, the update rate from bit 29 and the
                // write flag in bit 31. Bits 24-28 stay 0.
                UInt32 dwMsgID ;
                UInt32 dwMsgByteCount ;
                UInt32 dwUpdateC;
                UInt32 dwAdress;
                UInt32 dwTowrite;

                dwMsgID = m_dwMsgID;
                dwMsgByteCount = m_btMsgByteCount;
                dwUpdateC = m_btUpdateRate;
                dwAdress = m_btAddress;
                dwTowrite = m_btToWrite; 
                dwParam = 0;
                dwParam |= (dwMsgByteCount & 0xff);
                dwParam |= ((dwMsgID   & 0xff) << 8);
                dwParam |= ((dwAdress   & 0xff) << 16);
                // The shift by 29 keeps only the rate's low three bits, and its third bit lands on
                // bit 31 together with the write flag. ResverSubPackTToPack reads only bits 29-30
                // back. Example: byte count 2, ID 0x0D, address 0x16, rate 2 and write flag 0 give
                // 0x40160D02.
                dwParam |= ((dwUpdateC   & 0xff) << 29);
                dwParam |= ((dwTowrite   & 0xff) <<31);
    
                msgSubPackT.m_dwMsgID = dwParam;
            }

            ///////////////组合成PackT格式///////////////////outGarravexConfig
            UInt32 dwTag = 0;
            // These reads happen before the clamp below; the values are read again after it, so
            // the packed tag uses the clamped count.
            UInt32 dwBitsCount = m_dwBisCount ;
            UInt32 dwDataType = (byte)m_btDataType;
            UInt32 dwFixPoint = m_btFixPoint;

            UInt32 dwFC = m_btFramType;
            UInt32 dwDM = m_btDataMode;
            UInt32 dwRA = m_btReadAccess;
            UInt32 dwWA = m_btWriteAccess;

            // Limits the bit count to 511 by changing the member itself, not only the packed copy.
            if (m_dwBisCount >= 512)
            {
                m_dwBisCount = 511;
            }






            // Reloaded after the clamp, so a count of 512 or more is packed as 511 and fits its
            // nine bits.
            dwDataType = (byte)m_btDataType;
            dwBitsCount = m_dwBisCount;
            dwFixPoint = m_btFixPoint;

            // The tag holds the start bit in bits 0-8, frame type in bit 9, data mode in bit 10,
            // read access in bit 11, write access in bit 12, data type in bits 13-15, bit count in
            // bits 16-24 and fixed point in bits 25-29. Only the bit count is limited; the other
            // fields are ORed in unmasked, so a start bit above 511 or a flag above 1 spills into
            // the next field. Example: start bit 8, read and write access 1, data type 0, 16 bits
            // and the rest 0 give 0x00101808.
            dwTag = this.m_dwStartBit;
            dwTag |= (dwFC << 9);
            dwTag |= (dwDM << 10);
            dwTag |= (dwRA << 11);
            dwTag |= (dwWA << 12);
            dwTag |= (dwDataType << 13);
            dwTag |= (dwBitsCount << 16);
            dwTag |= (dwFixPoint << 25);
            ///////////////组合成PackT格式///////////////////
            msgSubPackT.m_dwBisData = dwTag;
            msgSubPackT.m_dwTrigerID = m_dwTrigerID;

            // Factor, offset and limits narrow from double to float here, so values beyond float
            // precision come back rounded after ResverSubPackTToPack.
            msgSubPackT.m_dFactor = (float)m_dFactor;
            msgSubPackT.m_dOffset = (float)m_dOffset;
            msgSubPackT.m_bIsSwitch = m_bIsSwitch;
            msgSubPackT.m_dMax = (float)m_dMax;
            msgSubPackT.m_dMin = (float)m_dMin;

            msgSubPackT.m_vcchMsgName = m_vcchMsgName;
            msgSubPackT.m_vcSwitchName = m_vcSwitchName;
            msgSubPackT.m_vcchName = m_vcchName;
            msgSubPackT.m_vcchUnitName = m_vcchUnitName;

            msgSubPackT.m_dwMultiPlexValue = m_dwMultiPlexValue;
            msgSubPackT.m_btShowType = m_btShowType;
            msgSubPackT.m_btReserved = m_btReserved;
            msgSubPackT.m_vcbtMsgWrite = m_vcbtWriteMsg;
            msgSubPackT.m_vcbtFullMsgWrite = m_vcbtFullMsgWrite;
            msgSubPackT.m_vcchUniqueName = m_vcchUniqueName;

        }
        /// <summary>
        /// Inverse of TransSubPackToPackT. CAN copies the ID, SMBus, HDQ and I2C split the packed
        /// word back into fields, and other modes leave m_dwMsgID unchanged. The array fields again
        /// become shared with msgSubPackT.
        /// </summary>
        public void ResverSubPackTToPack(MsgSubPackT msgSubPackT, BTS.TagBusType btGARRAVEXMode)
        {
            if (BTS.TagBusType.eModeCanBus == btGARRAVEXMode )
            {
                m_dwMsgID = msgSubPackT.m_dwMsgID;
            }
            else if ((BTS.TagBusType.eModeSMBus == btGARRAVEXMode )||
                     (BTS.TagBusType.eModeHDQ == btGARRAVEXMode ) ||
                     (BTS.TagBusType.eModeI2C == btGARRAVEXMode ))
            {
                UInt32 dwParam = msgSubPackT.m_dwMsgID;
                m_btMsgByteCount = (byte)(dwParam & 0xff);
                // Only the low byte of the original message ID survives the round trip. Example:
                // 0x40160D02 gives byte count 2, ID 0x0D, address 0x16, update rate 2 and write
                // flag 0.
                m_dwMsgID = ((dwParam & 0xff00)>>8);
                m_btAddress = (byte)((dwParam & 0xff0000) >> 16);
                // Reads bits 29-30 only, so the update rate comes back in the range 0 to 3.
                UInt32 dwTmpParam = (dwParam & 0x60000000) >> 29; 
                m_btUpdateRate = (byte) (dwTmpParam) ;
                m_btToWrite  =  (byte )((dwParam & 0x80000000)>>31);
            }


            //////////////反解析出dwbitsdata///////////XConfig
            UInt32 dwTag = msgSubPackT.m_dwBisData;
            // The masks follow the tag layout used when packing: 9 bits each for start bit and bit
            // count, 1 bit per flag.
            m_dwStartBit =  dwTag & 0x1FF;
            m_btFramType = (byte)((dwTag & 0x00000200) >> 9);
            
            m_btDataMode = (byte)((dwTag & 0x00000400) >> 10);
            m_btReadAccess = (byte)((dwTag & 0x00000800) >> 11);
            m_btWriteAccess = (byte)((dwTag & 0x00001000) >> 12);
            // Data type has 3 bits, so only enum values 0 to 7 survive the round trip.
            m_btDataType = (BTS.GARRAVEXValueType)(byte)((dwTag & 0x0000E000) >> 13);

            m_dwBisCount = ((dwTag & 0x01FF0000) >> 16);
            // Fixed point has 5 bits, giving a range of 0 to 31.
            m_btFixPoint = (byte)((dwTag & 0x3E000000) >> 25);
            m_dwTrigerID = msgSubPackT.m_dwTrigerID;


            ///////////////反解析出dwbitsdata///////////XConfig
            m_dFactor = msgSubPackT.m_dFactor;
            m_dOffset = msgSubPackT.m_dOffset;
            m_dMax = msgSubPackT.m_dMax;
            m_dMin = msgSubPackT.m_dMin;

            m_bIsSwitch = msgSubPackT.m_bIsSwitch;
            m_vcchMsgName = msgSubPackT.m_vcchMsgName;
            m_vcSwitchName = msgSubPackT.m_vcSwitchName;
            m_vcchName = msgSubPackT.m_vcchName;
            m_vcchUnitName = msgSubPackT.m_vcchUnitName;

            m_dwMultiPlexValue = msgSubPackT.m_dwMultiPlexValue;
            m_btShowType = msgSubPackT.m_btShowType;
            m_btReserved = msgSubPackT.m_btReserved;
            m_vcbtWriteMsg = msgSubPackT.m_vcbtMsgWrite;
            m_vcbtFullMsgWrite = msgSubPackT.m_vcbtFullMsgWrite;   
            m_vcchUniqueName = msgSubPackT.m_vcchUniqueName; 

        }

        /// <summary>
        /// Copies every field, scalars by value and arrays by reference, so later edits to a name
        /// or message buffer show in both objects.
        /// </summary>
        public void Copy(MsgSubPack srcMsgSubPack)
        {
            m_dwBusVarID = srcMsgSubPack.m_dwBusVarID;                    //变量ID（变量为需要展示的those signal）
            m_dwMsgID = srcMsgSubPack.m_dwMsgID;                        //Msg ID
            m_dwMultiPlexID = srcMsgSubPack.m_dwMultiPlexID;

            m_dwMultiPlexValue = srcMsgSubPack.m_dwMultiPlexValue;
            m_dwTrigerID = srcMsgSubPack.m_dwTrigerID;
            m_dwStartBit = srcMsgSubPack.m_dwStartBit;
            m_dwBisCount = srcMsgSubPack.m_dwBisCount;
            m_dwUnit = srcMsgSubPack.m_dwUnit;
            m_bIsSwitch = srcMsgSubPack.m_bIsSwitch;
            m_bHasSwitch = srcMsgSubPack.m_bHasSwitch;
            m_bWatch = srcMsgSubPack.m_bWatch;
            m_bSpaceRow = srcMsgSubPack.m_bSpaceRow;
            m_btTrafMode = srcMsgSubPack.m_btTrafMode;    //通讯模式

            m_btFramType = srcMsgSubPack.m_btFramType;    //帧类型获取	
            m_btInterface = srcMsgSubPack.m_btInterface;
            m_btUpdateRate = srcMsgSubPack.m_btUpdateRate;
            m_btDataMode = srcMsgSubPack.m_btDataMode;   //数据模式

            m_btDataType = srcMsgSubPack.m_btDataType;
            m_btAddress = srcMsgSubPack.m_btAddress;
            m_btReadAccess = srcMsgSubPack.m_btReadAccess;
            m_btWriteAccess = srcMsgSubPack.m_btWriteAccess;

            m_btToWrite = srcMsgSubPack.m_btToWrite;
            m_dFactor = srcMsgSubPack.m_dFactor;
            m_dOffset = srcMsgSubPack.m_dOffset;
            m_dMax = srcMsgSubPack.m_dMax;
            m_dMin = srcMsgSubPack.m_dMin;
            m_dDefine = srcMsgSubPack.m_dDefine;

            m_btMsgByteCount = srcMsgSubPack.m_btMsgByteCount;
            m_btFixPoint = srcMsgSubPack.m_btFixPoint;
            m_vcchUnitName = srcMsgSubPack.m_vcchUnitName;
            m_vcchMsgName = srcMsgSubPack.m_vcchMsgName;
            m_vcchComment = srcMsgSubPack.m_vcchComment;
            m_vcchName = srcMsgSubPack.m_vcchName;
            m_btShowType = srcMsgSubPack.m_btShowType;
            m_btReserved = srcMsgSubPack.m_btReserved;
            m_vcbtWriteMsg = srcMsgSubPack.m_vcbtWriteMsg;
            m_vcbtFullMsgWrite = srcMsgSubPack.m_vcbtFullMsgWrite;
            m_vcSwitchName = srcMsgSubPack.m_vcSwitchName;
            m_vcchUniqueName = srcMsgSubPack.m_vcchUniqueName;

        }

        /// <summary>
        /// Two signals count as the same when message ID, start bit, bit count, multiplex value,
        /// write flag, both write-message buffers and the three names all agree. Scaling, limits,
        /// data type and unit are not compared. Names are compared as whole buffers with NUL
        /// padding included, so a trimmed copy and a padded copy of one name differ.
        /// </summary>
        public bool bIsSame(MsgSubPack srcMsgSubPack)
        {
             String strMsgName ;
             String strName ;
             String strUniqueName;
             strMsgName = new string(m_vcchMsgName);
             strName = new string(m_vcchName);
             strUniqueName = new string(m_vcchUniqueName);

             if ((this.m_dwMsgID == srcMsgSubPack.m_dwMsgID)                    &&
               (this.m_dwStartBit == srcMsgSubPack.m_dwStartBit)                &&
               (this.m_dwBisCount == srcMsgSubPack.m_dwBisCount)                &&
               (this.m_dwMultiPlexValue == srcMsgSubPack.m_dwMultiPlexValue)    &&
               (this.m_btToWrite == srcMsgSubPack.m_btToWrite)                  &&
               (this.m_vcbtWriteMsg.SequenceEqual(srcMsgSubPack.m_vcbtWriteMsg))            &&
               (this.m_vcbtFullMsgWrite.SequenceEqual(srcMsgSubPack.m_vcbtFullMsgWrite))    &&
              (strMsgName.Equals(new String(srcMsgSubPack.m_vcchMsgName)))     &&
              (strName.Equals(new String(srcMsgSubPack.m_vcchName)))&&
                (strUniqueName.Equals(new String(srcMsgSubPack.m_vcchUniqueName))))
             {
                 return true;
             }
            return false;
        }
    }



    /// <summary>
    /// Packed record as stored in the binary stream. It uses floats instead of doubles, and the
    /// message ID and bit layout are folded into m_dwMsgID and m_dwBisData.
    /// </summary>
    public class MsgSubPackT
    {
        public uint m_dwMsgID;
        public uint m_dwBisData;
        public uint m_dwVarID;
        public uint m_dwMultiPlexID;
        public uint m_dwMultiPlexValue;
        public uint m_dwTrigerID;
        public float m_dFactor;
        public float m_dOffset;
        public bool m_bIsSwitch;

        public float m_dMax;
        public float m_dMin;

        public char[] m_vcchMsgName;
        public char[] m_vcSwitchName;

        public char[] m_vcchUnitName;
        public char[] m_vcchName;
        public char[] m_vcchUniqueName;
        public byte[] m_vcbtMsgWrite;
        public byte[] m_vcbtFullMsgWrite;
        public byte m_btShowType;
        public byte[] m_btReserved;

        /// <summary>
        /// Buffer sizes are the widths Encode pads to. Decode replaces the name arrays with trimmed
        /// arrays of variable length.
        /// </summary>
        public MsgSubPackT()
        {
            m_dwVarID = 0;
            m_dwMsgID = 0;
            m_dwMultiPlexID = 0;
            m_dwMultiPlexValue = 0;
            m_dwBisData = 0;
            m_dwTrigerID = 0;

            m_dFactor = 0;
            m_dOffset = 0;
            m_bIsSwitch = false;
            m_dMax = 0;
            m_dMin = 0;

            m_btShowType = 0;


            m_vcchMsgName = new char[32];
            m_vcSwitchName = new char[32];

            m_vcchUnitName = new char[8];
            m_vcchName = new char[32];
            m_vcchUniqueName = new char[32];
            m_vcbtMsgWrite = new byte[16];
            m_vcbtFullMsgWrite = new byte[64];

            m_btReserved = new byte[7];
        }

        /// <summary>
        /// Writes the record and returns the number of bytes written. The first 16 bytes are always
        /// four 32-bit words. The next 16 are either the write message or the multiplex value,
        /// trigger ID, factor and offset. A name block follows only when bForName is set, growing
        /// with each version check it passes. Example, when every char encodes to one byte: a
        /// bForName record takes 169 bytes when only the SWJV5 check passes, and 241 bytes when all
        /// three checks pass.
        /// </summary>
        public UInt32 Encode(BinaryWriter binStream, BTS.TagBusType btGARRAVEXMode, BTS.EnumVerSWJ eVerSWJ, ref String strError, bool bForName)
        {
            UInt32 dwFirstPos = (UInt32)binStream.BaseStream.Position;
            UInt32 dwPosLast = 0;
            UInt32 dwPosFirst = 0;
            int nIndex = 0;

            binStream.Write(m_dwMsgID);
            binStream.Write(m_dwBisData);
            binStream.Write(m_dwVarID);
            // A zero multiplex ID is stored as -1, which is 0xFFFFFFFF, and Decode turns it back
            // to 0. A real ID of 0xFFFFFFFF therefore also comes back as 0.
            if (0 == m_dwMultiPlexID)
            {
                binStream.Write(-1);
            }
            else
            {
                binStream.Write(m_dwMultiPlexID);
            }

            bool bOutMsgInfo = false;
            if (bForName)
            {
                bOutMsgInfo = false;
            }
            else
            {
                // For SMBus, HDQ and I2C, the write message replaces the scaling words when bit 31
                // of the packed ID (the write flag) is set or the ID is 0. Decode can make the
                // same choice because the ID is written first.
                if ((BTS.TagBusType.eModeSMBus == btGARRAVEXMode) ||
                (BTS.TagBusType.eModeHDQ == btGARRAVEXMode) ||
                (BTS.TagBusType.eModeI2C == btGARRAVEXMode ))
                {
                    if ((this.m_dwMsgID & 0x80000000) > 0)
                    {
                        bOutMsgInfo = true;
                    }
                    else
                    {
                        bOutMsgInfo = false ;
                    }
                    if (this.m_dwMsgID == 0)
                    {
                        bOutMsgInfo = true;
                    }
                }
                else
                {
                    bOutMsgInfo = false;
                }
            }



            // Pads with zeros up to 16 bytes when the array is shorter; a longer array is written
            // whole and is not cut.
            if (bOutMsgInfo)
            {
                dwPosFirst = (UInt32)binStream.BaseStream.Position;
                binStream.Write(m_vcbtMsgWrite, 0, m_vcbtMsgWrite.Length);
                dwPosLast = (UInt32)binStream.BaseStream.Position;
                nIndex = 16 - (int)(dwPosLast - dwPosFirst);
                if (nIndex > 0)
                {
                    byte[] vcBtChar = new byte[nIndex];
                    for (int i = 0; i < vcBtChar.Length; i++)
                    {
                        vcBtChar[i] = 0;
                    }
                    binStream.Write (vcBtChar,0,vcBtChar.Length) ;
                }
            }
            else
            {

                // Four 4-byte values, the same 16 bytes that the write message takes in the other
                // branch.
                binStream.Write(m_dwMultiPlexValue);
                binStream.Write(m_dwTrigerID);
                binStream.Write(m_dFactor);
                binStream.Write(m_dOffset);

            }

            if (bForName)
            {
                // The bool takes one byte, then come two floats, then each name padded with NUL
                // chars to 32 chars. The padding is counted in chars, so Decode's ReadChars(32)
                // consumes exactly this field.
                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV5)
                {
                    binStream.Write(m_bIsSwitch);
                    binStream.Write(m_dMax);
                    binStream.Write(m_dMin);
                  
                    nIndex = 32 - m_vcchMsgName.Length;
                    binStream.Write(m_vcchMsgName, 0, m_vcchMsgName.Length);
                    if (nIndex > 0)
                    {
                        char[] vcBtChar = new char[nIndex];
                        for (int i = 0; i < vcBtChar.Length; i++)
                        {
                            vcBtChar[i] = (char)0;
                        }
                        binStream.Write(vcBtChar, 0, vcBtChar.Length);
                    }

                    nIndex = 32 - m_vcSwitchName.Length;
                    binStream.Write(m_vcSwitchName, 0, m_vcSwitchName.Length);
                    if (nIndex > 0)
                    {
                        char[] vcBtChar = new char[nIndex];
                        for (int i = 0; i < vcBtChar.Length; i++)
                        {
                            vcBtChar[i] = (char)0;
                        }
                        binStream.Write(vcBtChar, 0, vcBtChar.Length);
                    }

                }
                // The write message is written here because with bForName the middle block always
                // took the scaling branch, so it hasn't been stored yet.
                dwPosFirst = (UInt32)binStream.BaseStream.Position;
                binStream.Write(m_vcbtMsgWrite, 0, m_vcbtMsgWrite.Length);
                dwPosLast = (UInt32)binStream.BaseStream.Position;
                nIndex = 16 - (int)(dwPosLast - dwPosFirst);
                if (nIndex > 0)
                {
                    char[] vcBtChar = new char[nIndex];
                    for (int i = 0; i < vcBtChar.Length; i++)
                    {
                        vcBtChar[i] = (char)0;
                    }
                    binStream.Write(vcBtChar, 0, vcBtChar.Length);
                }


                // The 8-char unit name is padded to 16 bytes as measured by stream position, so
                // the padding depends on how many bytes the writer's encoding used for the chars.
                // Decode skips the same remainder.
                dwPosFirst = (UInt32)binStream.BaseStream.Position;
                binStream.Write(m_vcchUnitName, 0, m_vcchUnitName.Length);
                dwPosLast = (UInt32)binStream.BaseStream.Position;
                nIndex = 16 - (int)(dwPosLast - dwPosFirst);
                if (nIndex > 0)
                {
                    char[] vcBtChar = new char[nIndex];
                    for (int i = 0; i < vcBtChar.Length; i++)
                    {
                        vcBtChar[i] = (char)0;
                    }
                    binStream.Write(vcBtChar, 0, vcBtChar.Length);
                }

                // The signal name takes 32 chars in every version, as Decode reads 32 chars in
                // both version branches.
                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV5)
                {
                    nIndex = 32 - m_vcchName.Length;
                    binStream.Write(m_vcchName, 0, m_vcchName.Length);
                    if (nIndex > 0)
                    {
                        char[] vcBtChar = new char[nIndex];
                        for (int i = 0; i < vcBtChar.Length; i++)
                        {
                            vcBtChar[i] = (char)0;
                        }
                        binStream.Write(vcBtChar, 0, vcBtChar.Length);
                    }

                }
                else
                {
                    binStream.Write(m_vcchName, 0, m_vcchName.Length);
                    if (32 - m_vcchName.Length > 0)
                    {
                        binStream.Write(new char[32 - m_vcchName.Length]);
                    }
                }
                // Show type plus exactly 7 reserved bytes, so m_btReserved must hold at least 7
                // bytes.
                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV7)
                {
                    binStream.Write(m_btShowType);
                    binStream.Write(m_btReserved, 0, 7);
                }

                // Padded to 64 bytes, which is exactly what Decode reads back.
                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV9)
                {
                    dwPosFirst = (UInt32)binStream.BaseStream.Position;
                    binStream.Write(m_vcbtFullMsgWrite, 0, m_vcbtFullMsgWrite.Length);
                    dwPosLast = (UInt32)binStream.BaseStream.Position;
                    nIndex = 64 - (int)(dwPosLast - dwPosFirst);
                    if (nIndex > 0)
                    {
                        char[] vcBtChar = new char[nIndex];
                        for (int i = 0; i < vcBtChar.Length; i++)
                        {
                            vcBtChar[i] = (char)0;
                        }
                        binStream.Write(vcBtChar, 0, vcBtChar.Length);
                    }
                }

            }
            return (UInt32)binStream.BaseStream.Position - dwFirstPos;
        }

        /// <summary>
        /// Reads what Encode wrote and returns the bytes consumed. Callers must pass the same mode,
        /// version and bForName used when writing, since these decide which fields are present.
        /// Name fields come back with NUL padding trimmed from both ends, so their arrays can be
        /// shorter than the buffers the constructor made.
        /// </summary>
        public UInt32 Decode(BinaryReader binStream, BTS.TagBusType btGARRAVEXMode, BTS.EnumVerSWJ eVerSWJ, ref String strError, bool bForName)
        {
            UInt32 dwFirstPos = (UInt32)binStream.BaseStream.Position;
            UInt32 dwPosLast = 0;
            UInt32 dwPosFirst = 0;
            int nIndex = 0;

            m_dwMsgID = binStream.ReadUInt32();             //Msg ID
            m_dwBisData = binStream.ReadUInt32();
            m_dwVarID = binStream.ReadUInt32();
            m_dwMultiPlexID = binStream.ReadUInt32();
            // 0xFFFFFFFF is the marker Encode writes for a zero multiplex ID.
            if (0xffffffff == m_dwMultiPlexID)
            {
                m_dwMultiPlexID = 0;
            }

            bool bOutMsgInfo = false;
            if (bForName)
            {
                bOutMsgInfo = false;
            }
            else
            {
                if ((BTS.TagBusType.eModeSMBus == btGARRAVEXMode) ||
                (BTS.TagBusType.eModeHDQ == btGARRAVEXMode) ||
                (BTS.TagBusType.eModeI2C == btGARRAVEXMode))
                {
                    // As in Encode, a set bit 31 or an ID of 0 selects the 16-byte write message.
                    if ((this.m_dwMsgID & 0x80000000) > 0)
                    {
                        bOutMsgInfo = true;
                    }
                    else
                    {
                        bOutMsgInfo = false;
                    }
                    if (this.m_dwMsgID == 0)
                    {
                        bOutMsgInfo = true;
                    }

                }
                else
                {
                    bOutMsgInfo = false;
                }
            }

            if (bOutMsgInfo)
            {

                m_vcbtMsgWrite = binStream.ReadBytes(16);

            }
            else
            {

                // The same 16 bytes as the scaling branch of Encode.
                m_dwMultiPlexValue = binStream.ReadUInt32();
                m_dwTrigerID = binStream.ReadUInt32();
                m_dFactor = binStream.ReadSingle();
                m_dOffset = binStream.ReadSingle();
                
            }


            if (bForName)
            {
                string strTemp;

                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV5)
                {
                    m_bIsSwitch = binStream.ReadBoolean();

                    m_dMax = binStream.ReadSingle();
                    m_dMin = binStream.ReadSingle();
              
                    strTemp = "";
                    // Reads 32 chars, trims NULs from both ends and keeps the trimmed array;
                    // Encode pads it back to 32 on the next write.
                    m_vcchMsgName = binStream.ReadChars(32);
                    strTemp = new string(m_vcchMsgName);
                    strTemp = strTemp.Trim("\0".ToCharArray());
                    m_vcchMsgName = strTemp.ToArray<char>();

                    strTemp = "";
                    m_vcSwitchName = binStream.ReadChars(32);
                    strTemp = new string(m_vcSwitchName);
                    strTemp = strTemp.Trim("\0".ToCharArray());
                    m_vcSwitchName = strTemp.ToArray<char>();
                }


                m_vcbtMsgWrite = binStream.ReadBytes(16);

                strTemp = "";
                // Reads the 8 unit chars, then skips whatever remains of the 16-byte field, using
                // the stream position to count the bytes those chars took.
                dwPosFirst = (UInt32)binStream.BaseStream.Position;
                m_vcchUnitName = binStream.ReadChars(8);
                strTemp = new string(m_vcchUnitName);
                strTemp = strTemp.Trim("\0".ToCharArray());
                m_vcchUnitName = strTemp.ToArray<char>();
                dwPosLast = (UInt32)binStream.BaseStream.Position;

                nIndex = 16 - (int)(dwPosLast - dwPosFirst);
                if (nIndex > 0)
                {
                    binStream.ReadBytes(nIndex);
                }

                strTemp = "";
                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV5)
                {
                    m_vcchName = binStream.ReadChars(32);
                    strTemp = new string(m_vcchName);
                    strTemp = strTemp.Trim("\0".ToCharArray());
                    m_vcchName = strTemp.ToArray<char>();

                }
                else
                {
                    m_vcchName = binStream.ReadChars(32);
                    strTemp = new string(m_vcchName);
                    strTemp = strTemp.Trim("\0".ToCharArray());
                    m_vcchName = strTemp.ToArray<char>();
                }
                // Show type and reserved bytes exist only from SWJV7 on. Older records leave
                // m_btShowType and m_btReserved at whatever they held before.
                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV7)
                {
                    m_btShowType = binStream.ReadByte();                //保留项
                    m_btReserved = binStream.ReadBytes(7);                //保留项
                }

                // Older records carry no full write message. Its first bytes are then filled from
                // the 16-byte write message, and the rest of the 64-byte buffer keeps its earlier
                // content.
                if (eVerSWJ >= BTS.EnumVerSWJ.SWJV9)
                {
                    m_vcbtFullMsgWrite = binStream.ReadBytes(64);
                }
                else
                {
                    for (int i = 0; i < this.m_vcbtMsgWrite.Length;i++)
                    {
                        m_vcbtFullMsgWrite[i] = this.m_vcbtMsgWrite[i];
                    }
                }
            }

            return (UInt32)binStream.BaseStream.Position - dwFirstPos;
        }


        /// <summary>
        /// MemberwiseClone makes a shallow copy: scalars are duplicated, but every array is shared
        /// with the original.
        /// </summary>
        public MsgSubPackT CopyClone()
        {
            return (MsgSubPackT)this.MemberwiseClone();
        }

        /////////////////////////////////////////////////////
        public void Copy(MsgSubPackT msgPackT)
        {
            // Names, unique name and reserved bytes are taken by reference. Both write-message
            // buffers are instead copied element by element into this object's own arrays, so the
            // source buffers must be no longer than these (16 and 64 bytes from the constructor),
            // and any bytes past the source length keep their old values.
            m_dwMsgID = msgPackT.m_dwMsgID;
            m_dwBisData = msgPackT.m_dwBisData;
            m_dwMultiPlexID = msgPackT.m_dwMultiPlexID;
            m_dwMultiPlexValue = msgPackT.m_dwMultiPlexValue;
            m_dwVarID = msgPackT.m_dwVarID;
            m_dwTrigerID = msgPackT.m_dwTrigerID;

            m_dFactor = msgPackT.m_dFactor;
            m_dOffset = msgPackT.m_dOffset;

            m_bIsSwitch = msgPackT.m_bIsSwitch;

            m_dMax = msgPackT.m_dMax;
            m_dMin = msgPackT.m_dMin;

            m_vcchMsgName = msgPackT.m_vcchMsgName;
            m_vcSwitchName = msgPackT.m_vcSwitchName;
            m_vcchUnitName = msgPackT.m_vcchUnitName;
            m_vcchName = msgPackT.m_vcchName;
            for (int i = 0; i < msgPackT.m_vcbtMsgWrite.Length; i++)
            {
                m_vcbtMsgWrite[i] = msgPackT.m_vcbtMsgWrite[i];
            }
            for (int i = 0; i < msgPackT.m_vcbtFullMsgWrite.Length; i++)
            {
                m_vcbtFullMsgWrite[i] = msgPackT.m_vcbtFullMsgWrite[i];
            }
            m_vcchUniqueName = msgPackT.m_vcchUniqueName;      
            m_btShowType = msgPackT.m_btShowType;
            m_btReserved = msgPackT.m_btReserved;
            
        }



    }

}
