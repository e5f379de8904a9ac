/*
 * Describes one NG range check: the variable tested, lower and upper limits given as values or
 * variable IDs, the result variable and an NG code. Encode writes part of it as a fixed 62-byte
 * block, padding the NG code to 32 bytes, and Decode reads the same layout back; the names, the
 * data sources and m_bSpaceRow are not written. bIsSame matches records by m_vcchName.
 */
using System;
using System.IO;
using System.Linq;

namespace TALVABEX
{
    public class NGParameterSt
	{
        
        public bool m_bSpaceRow;//判断设备通信参数中配置文件解析是空格行的标志，true为空格行。

        public byte m_btEnable;//判断NG是否可用，在第12位，11，10为方式：0：手动检查 1：NG前检查 2：实时刷新 3：不删除 针对点检功能
        /// <summary>
        /// Encode and Decode index exactly three bytes here, so this array must hold at least
        /// three.
        /// </summary>
        public byte[] btReserved;
        public UInt32 dwVarID;		//范围判断用的变量，可优化的点，可减少内存方式是点检的时候可不判断是否已定义
        public byte btDataSrc;      //基本数据来源
        public Boolean bValMinVar;	//NG下限值是否为变量
        public float fValueMin;		//NG下限值
        public byte btMinSrc;		//NG下限值数据来源
        public UInt32 dwValueMinID;    //NG下限值变量ID或固定值
        public Boolean bValMaxVar;	//NG上限值是否为变量
        public float fValueMax;		//NG上限值
        public byte btMaxSrc;		//NG上限值数据来源
        public UInt32 dwValueMaxID;    //NG上限值变量ID或固定值
        public UInt32 dwResult; //比较结果存储变量ID
        public char[] m_vcchName;//规格名
        public char[] m_vcchMinName;//下限名
        public char[] m_vcchMaxName;//上限名
        public char[] m_vcNGCode;//NG代码

        public NGParameterSt()
        {
            dwVarID = 0;
            btDataSrc = 0;
            m_btEnable = 0;
            btReserved = new byte[3];
            bValMinVar = false;	//NG下限是否为变量
            fValueMin = 0;
            btMinSrc = 0;
            dwValueMinID = 0;
            bValMaxVar = false;	//NG上限是否为变量
            fValueMax = 0;
            btMaxSrc = 0;
            dwValueMaxID = 0;
            dwResult = 0;
            // The name buffers start as 32 '\0' characters, matching the 32-byte NG code field on
            // the wire.
            m_vcchName = new char[32];
            m_vcchMinName = new char[32];
            m_vcchMaxName = new char[32];
            m_vcNGCode = new char[32];
            m_bSpaceRow = false;//判断设备通信参数中配置文件解析是空格行的标志，true为空格行。
        }
        public NGParameterSt CopyClone()
        {
            // MemberwiseClone is shallow: the clone shares btReserved and the char arrays with
            // this object, so editing an array in place changes both.
            return (NGParameterSt)MemberwiseClone();
        }
        //编码，突破最后输入，返回编码长度
        public UInt32 Encode(BinaryWriter binStream, ref String strError)
        {
            UInt32 dwStart = (UInt32)binStream.BaseStream.Position;	//记录开始位置
            UInt32 dwLenNGCode = 0;
            UInt32 dwLenNGCodeAfter = 0;
            int iLen = 0;
            binStream.Write(this.m_btEnable);//判断NG是否可用，在第12位，11，10为方式：0：手动检查 1：NG前检查 2：实时刷新 3：不删除 针对点检功能
            for (int i = 0; i < 3; i++)
            {
                binStream.Write(this.btReserved[i]);
            }

            binStream.Write(this.dwVarID);		//范围判断用的变量
            // The upper-limit fields are written before the lower-limit fields, and Decode must
            // keep this order; booleans take 1 byte and floats 4.
            binStream.Write(this.bValMaxVar);	//NG上限值是否为变量
            binStream.Write(fValueMax);		//NG上限值

            binStream.Write(this.dwValueMaxID);    //NG上限值变量ID或固定值

            binStream.Write(this.bValMinVar);	//NG下限值是否为变量
            binStream.Write(fValueMin);		//NG下限值
            binStream.Write(this.dwValueMinID);    //NG下限值变量ID或固定值
            binStream.Write(this.dwResult); //比较结果
            dwLenNGCode = (UInt32)binStream.BaseStream.Position;
            // Chars are written with the writer's encoding, so the padding below is worked out
            // from the bytes actually written, not from the char count; for example 5 ASCII
            // characters under UTF-8 take 5 bytes and get 27 zero bytes of padding.
            binStream.Write(this.m_vcNGCode, 0, this.m_vcNGCode.Length);
            dwLenNGCodeAfter = (UInt32)binStream.BaseStream.Position;
            iLen = 32 - (int)(dwLenNGCodeAfter - dwLenNGCode);
            // More than 32 encoded bytes throws, and the bytes already written stay in the stream.
            if (iLen < 0)
            {
                throw new System.Exception("NGCode Too Long!");
            }
            else if (iLen > 0)//规格书采用32个字符串来描述。
            {
                byte[] btTemp = new byte[iLen];
                for (int i = 0; i < btTemp.Length; i++)
                {
                    btTemp[i] = 0;
                }
                binStream.Write(btTemp, 0, btTemp.Length);
            }

            return (UInt32)(binStream.BaseStream.Position) - dwStart;
        }
        //解码，根据输入，返回编码长度
        public UInt32 Decode(BinaryReader binStream, ref String strError)
        {
            UInt32 dwStart = (UInt32)binStream.BaseStream.Position;	//记录开始位置
            m_btEnable = binStream.ReadByte();//判断NG是否可用，在第12位，11，10为方式：0：手动检查 1：NG前检查 2：实时刷新 3：不删除 针对点检功能
            for (int i = 0; i < 3; i++)
            {
                btReserved[i] = binStream.ReadByte();
            }

            dwVarID = binStream.ReadUInt32();		//范围判断用的变量
            bValMaxVar = binStream.ReadBoolean();	//NG上限值是否为变量
            fValueMax = binStream.ReadSingle();		//NG上限值
            dwValueMaxID = binStream.ReadUInt32();     //NG上限值变量ID或固定值
            bValMinVar = binStream.ReadBoolean();//NG下限值是否为变量
            fValueMin = binStream.ReadSingle();		//NG下限值
            dwValueMinID = binStream.ReadUInt32();     //NG下限值变量ID或固定值
            dwResult = binStream.ReadUInt32();  //比较结果
            String strTemp = "";
            // The 32 bytes of the padded field are read as UTF-8, as the writer encodes them.
            m_vcNGCode = System.Text.Encoding.UTF8.GetString(binStream.ReadBytes(32)).ToCharArray();
            // Null characters are trimmed from both ends, so the zero padding is removed and an
            // all-padding field decodes to an empty array.
            strTemp = new String(m_vcNGCode); strTemp = strTemp.Trim(new Char[] { '\0' });
            m_vcNGCode = strTemp.ToArray<char>();

            // Consumes 62 bytes for the layout that Encode writes.
            return (UInt32)(binStream.BaseStream.Position) - dwStart;
        }
        //比较NG规格名是否相同
        public bool bIsSame(NGParameterSt ngParam)
        {
            // Names are compared ordinally over the whole arrays, including any '\0' padding, so
            // the same visible text with different padding counts as different.
            String strLeft = new String(this.m_vcchName);
            String strRight = new String(ngParam.m_vcchName);
            if (strLeft.Equals(strRight))
                return true;
            return false;
        }

    }


}
