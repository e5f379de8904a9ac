/*
 * Holds NG range records as four 32-bit IDs and moves each record to and from a binary stream as a
 * fixed 16-byte block; NGParamS only wraps a list of them. Encode and Decode each return how far
 * the stream position moved, which matches getEncodeSize.
 */
using System;
using System.Collections.Generic;
using System.IO;


/// <summary>
///NGParamS 
/// </summary>
namespace TALVABEX
{
    public class NGParam
    {


        public UInt32 dwVarID;		//NG变量ID
        public UInt32 dwValueMaxID;		//上限，1000以下数表示固定值，1000以上表示需计算的值
        public UInt32 dwValueMinID;		//下限，1000以下数表示固定值，1000以上表示需计算的值
        public UInt32 dwResult;	//工艺修改的，结果原来是dGetData 函数

        public NGParam()
        {
            dwVarID = 0;
            dwValueMinID = 0;
            dwValueMaxID = 0;
            dwResult = 0;
        }
        /// <summary>
        /// Must stay in step with Encode and Decode: four UInt32 fields of 4 bytes each give 16.
        /// </summary>
        public UInt32 getEncodeSize()
        {
            UInt32 dwSize = 0;

            dwSize += 4;		//NG变量ID
            dwSize += 4;		//上限，1000以下数表示固定值，1000以上表示需计算的值
            dwSize += 4;		//下限，1000以下数表示固定值，1000以上表示需计算的值
            dwSize += 4;	//工艺修改的，结果原来是dGetData 函数

            return dwSize;
        }
        //编码，突破最后输入，返回编码长度
        public UInt32 Encode(BinaryWriter binStream, ref String strError)
        {
            UInt32 dwStart = (UInt32)binStream.BaseStream.Position;	//记录开始位置

            // The wire order is VarID, max, min, result, which differs from the field declaration
            // order; Decode must read in this same order.
            binStream.Write(this.dwVarID);                              //NG变量ID
            binStream.Write(this.dwValueMaxID);                         //上限变量ID
            binStream.Write(this.dwValueMinID);                         //下限变量ID
            binStream.Write(this.dwResult);	//工艺修改的，结果原来是dGetData 函数
            return (UInt32)(binStream.BaseStream.Position) - dwStart;
        }

        //解码，根据输入，返回Cycles长度
        public UInt32 Decode(BinaryReader binStream, ref String strError)
        {
            UInt32 dwStart = (UInt32)binStream.BaseStream.Position;	//记录开始位置

            this.dwVarID = binStream.ReadUInt32();          //NG变量ID
            this.dwValueMaxID = binStream.ReadUInt32();     //上限变量ID
            this.dwValueMinID = binStream.ReadUInt32();     //下限变量ID
            this.dwResult = binStream.ReadUInt32();  //工艺修改的，结果原来是dGetData 函数


            return (UInt32)(binStream.BaseStream.Position) - dwStart;
        }

    }

    public class NGParamS
    {


        /// <summary>
        /// Starts empty; nothing in this class encodes or decodes the list.
        /// </summary>
        public List<NGParam> m_vcNGParamS;

        public NGParamS()
        {
            m_vcNGParamS = new List<NGParam>();
        }
    };




}
