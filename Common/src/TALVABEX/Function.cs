using System;

namespace TALVABEX
{
    /// <summary>
    /// The functions a test expression may call: their IDs (0x0A000000 | EnumConstomFun) and the
    /// value type of their result. The value type sits in bits 20 to 23 of a variable ID.
    /// </summary>
    public class Function
    {
        /// <summary>
        /// Maps a function name as BTS.Text(EnumConstomFun) writes it to its ID; 0 means an unknown
        /// name. For example, "IF" gives eIDFun_IF 0x0A000001.
        /// </summary>
        public uint gGetConstomFunID(String strName)
        {
            uint dwFunID = 0;
            if (strName == null)
            {
                return dwFunID;
            }
            for (uint i = (uint)BTS.EnumConstomFun.eFun_IF; i <= (uint)BTS.EnumConstomFun.eFun_Count; i++)
            {
                if (strName == BTS.Text((BTS.EnumConstomFun)i))
                {
                    dwFunID = (uint)BTS.EnumTypeVarID.eFunctionTypeID | i;
                    break;
                }
            }
            return dwFunID;
        }

        /// <summary>
        /// IF gives the type of its two result parameters, MAX, MIN, ABS and ptr the type of their
        /// parameters (mixed types combine as Operator.GetOptDstValType does); every other function
        /// computes in float.
        /// </summary>
        public BTS.TagValueType GetFunReturnValType(uint dwFunID, uint[] dwParamIDs, int nParamCounts)
        {
            int nFirst = 0;
            if (dwFunID == (uint)BTS.EnumFunID.eIDFun_IF)
            {
                nFirst = 1;
            }
            else if (dwFunID != (uint)BTS.EnumFunID.eIDFun_Max && dwFunID != (uint)BTS.EnumFunID.eIDFun_Min &&
                     dwFunID != (uint)BTS.EnumFunID.eIDFun_Abs && dwFunID != (uint)BTS.EnumFunID.eIDFun_Ptr)
            {
                return BTS.TagValueType.eValue_float;
            }
            if (dwParamIDs == null || nParamCounts <= nFirst || dwParamIDs.Length < nParamCounts)
            {
                return BTS.TagValueType.eValue_float;
            }

            Operator operation = new Operator();
            uint dwTypeID = dwParamIDs[nFirst];
            for (int i = nFirst + 1; i < nParamCounts; i++)
            {
                // An operator ID that is not arithmetic: same types stay, mixed types take the larger.
                BTS.TagValueType eType = operation.GetOptDstValType((uint)BTS.EnumTypeVarID.eOperatorTypeID | 1, dwTypeID, dwParamIDs[i]);
                dwTypeID = (uint)eType << 20;
            }
            return (BTS.TagValueType)((dwTypeID & 0x00F00000) >> 20);
        }
    }
}
