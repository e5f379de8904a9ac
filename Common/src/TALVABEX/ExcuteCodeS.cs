using System;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// One operation code of a compiled expression: an assignment (m_hAssignDemo) or a function
    /// call (m_hFunDemo), as btExcuteCodeType says. NjobFile turns these into instructions.
    /// </summary>
    public class ExcuteCode
    {
        public BTS.EnumExcuteCodeType btExcuteCodeType;     //操作码类型
        public AssignDemo m_hAssignDemo;                    //赋值
        public FunctionDemo m_hFunDemo;                     //函数调用

        public ExcuteCode()
        {
            m_hAssignDemo = new AssignDemo(0);
            m_hFunDemo = new FunctionDemo(0);
        }
    }

    /// <summary>
    /// The operation codes of one expression, in execution order.
    /// </summary>
    public class ExcuteCodeS
    {
        public List<ExcuteCode> m_vcExcuteCodes;

        public ExcuteCodeS()
        {
            m_vcExcuteCodes = new List<ExcuteCode>();
        }
    }

    /// <summary>
    /// The expressions of a step's condition list, written to the image once for all steps.
    /// </summary>
    public class ExcuteCodeSList
    {
        public List<ExcuteCodeS> m_vcExcuteCodeSList;

        public ExcuteCodeSList()
        {
            m_vcExcuteCodeSList = new List<ExcuteCodeS>();
        }
    }

    /// <summary>
    /// One expression slot per stop condition, like StopCondParamSDemo; a slot stays null when its
    /// condition calls no expression.
    /// </summary>
    public class ExcuteCodeSDemo
    {
        public ExcuteCodeS[] m_vcExcuteCodeSDemo = new ExcuteCodeS[(int)TagCndStepFormat.E_STOP_CND_NUM];
    }

    /// <summary>
    /// Parameter IDs of a function call.
    /// </summary>
    public class FunParam
    {
        public uint[] m_vcFuncParam;

        public FunParam(int nParamCounts)
        {
            m_vcFuncParam = new uint[nParamCounts];
        }
    }

    /// <summary>
    /// A function call: function ID (0x0A0000xx), the parameter IDs and the ID that receives the
    /// result.
    /// </summary>
    public class FunctionDemo
    {
        public UInt32 dwDstVarID;           //目标变量
        public UInt32 dwFunNameID;          //函数ID
        public UInt32 dwParamCounts;        //参数个数
        public FunParam mFunParam;          //参数

        public FunctionDemo(int nParamCounts)
        {
            dwDstVarID = 0;
            dwFunNameID = 0;
            dwParamCounts = 0;
            mFunParam = new FunParam(nParamCounts);
        }
    }
}
