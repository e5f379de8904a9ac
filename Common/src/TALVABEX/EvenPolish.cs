/*
 * Plain data holders with no behavior beyond construction: an operator text paired with an
 * integer, a fixed 200-slot string array with a top index, and field sets describing expression
 * elements and functions.
 */
using System;

namespace TALVABEX
{
    internal class OperatorPri
    {
        public string strOpt;
        public int nValue;

        public OperatorPri(string strTxt,int nCurValue)
        {
            this.strOpt = strTxt;
            this.nValue = nCurValue;
        }
    }
    internal class StatcData
    {
        public string[] strData;
        public int nTop;
        public StatcData()
        {
            strData = new string[200];
            // Starts at -1, below the first valid index of strData, while nothing is stored yet.
            nTop = -1;
        }
    }
    public class EEPolish
    {
        ///<Meaning>前缀类型</Meaning>
        public EnumPoloshType m_btType;
        ///优先级别
        public byte m_btOptLevel;
        ///变量ID
        public UInt32 m_dwVarID;
        ///值
        public float m_fValue;
        ///变量值类型
        public BTS.TagValueType m_btValueType;
        ///参数个数
        public int nParamCounts;
        ///函数下标
        public int m_dFunctionIndex;
        ///起始bit位
        public UInt32 m_dwStartBit;
        public char[] m_vcchName;//后缀，函数是变量名+“(”，除括号外是符号（运算符）
        /// <summary>
        /// Leaves every field at its default, so m_vcchName stays null until it is assigned.
        /// </summary>
        public EEPolish()
        {
        }
    }
    public class FunPolish
    {
        public byte m_btType;
        public char[] m_vcchName;
        public FunPolish()
        {
        }
    }
}
