/*
 * Checks and types the binary operators of parsed expressions. Operator symbols are turned into
 * numeric IDs, operand pairs are screened for division and modulo errors, and a result value type
 * is chosen for each operator and operand pair. CheckOptParam and GetOptDstValType both read each
 * operand's value type from bits 20 to 23 of its variable ID. Both then branch first on whether
 * the two operand types match. Errors are reported as a false return plus a message in the ref
 * string rather than by exceptions. The only instance state is the pass count that gGetOptID
 * reads.
 */
using System;

namespace TALVABEX
{
    /// <summary>
    /// Validates and types binary operators in test expressions. The value type sits in bits 20 to
    /// 23 of a variable ID.
    /// </summary>
    public class Operator
    {
        /// <summary>
        /// Fixed at 18 by the constructor and read only as the pass count of the loop in gGetOptID.
        /// </summary>
        uint nOptCounts;
        public Operator()
        {
            nOptCounts = 18;
        }
        /// <summary>
        /// Returns false and sets strError for a division or modulo by the constant 0, and for
        /// modulo with an operand that is not an integer. Any other operator always passes.
        /// </summary>
        public bool CheckOptParam(uint dwOptID, EEPolish EEPolishResultSrc1, EEPolish EEPolishResultSrc2, ref string strError)
        {
            // Both IDs and both name texts are taken up front, but the names are consulted only
            // when a modulo operand is a constant.
            uint dwSrc1TypeTemp = EEPolishResultSrc1.m_dwVarID;
            uint dwSrc2TypeTemp = EEPolishResultSrc2.m_dwVarID;
            string strtemp1 = new string(EEPolishResultSrc1.m_vcchName);
            string strtemp2 = new string(EEPolishResultSrc2.m_vcchName);
            // The type nibble is taken out of bits 20 to 23: an ID of 0x00300000 gives type 3.
            dwSrc1TypeTemp = (dwSrc1TypeTemp & 0x00F00000) >> 20;
            dwSrc2TypeTemp = (dwSrc2TypeTemp & 0x00F00000) >> 20;
            // Same-type and mixed-type operand pairs go through separate branches. In either
            // branch, operators other than divide and modulo skip every check and reach the final
            // true return.
            if (dwSrc1TypeTemp == dwSrc2TypeTemp)
            {
                // Division checks only the divisor; the dividend and both operand types are not
                // examined.
                if (dwOptID == (uint)BTS.EnumOptype.eOpDevide)
                {
                    // Only a constant divisor can be checked here; a variable that is zero cannot
                    // be detected when the job is built.
                    if (EEPolishResultSrc2.m_btType == EnumPoloshType.stConst && EEPolishResultSrc2.m_fValue == 0)
                    {
                        strError = "Divisor is 0!";
                        return false;
                    }
                }
                else if (dwOptID == (uint)BTS.EnumOptype.eOptMod)
                {
                    // Both type nibbles are equal in this branch, so testing Src1's nibble against
                    // the u8 to u64 range covers Src2 as well.
                    if (dwSrc1TypeTemp > (byte)BTS.TagValueType.eValue_u64 || dwSrc1TypeTemp < (byte)BTS.TagValueType.eValue_u8)
                    {
                        strError = "Mod Parameter datatype should be integer!";
                        return false;
                    }
                    if (EEPolishResultSrc1.m_btType == EnumPoloshType.stVar)
                    {
                        if ((BTS.TagValueType)EEPolishResultSrc1.m_btType > BTS.TagValueType.eValue_u64 || (BTS.TagValueType)EEPolishResultSrc1.m_btType < BTS.TagValueType.eValue_u8)
                        {
                            strError = "Mod Parameter datatype should be integer!";
                            return false;
                        }
                    }
                    if (EEPolishResultSrc2.m_btType == EnumPoloshType.stVar)
                    {
                        if ((BTS.TagValueType)EEPolishResultSrc2.m_btType > BTS.TagValueType.eValue_u64 || (BTS.TagValueType)EEPolishResultSrc2.m_btType < BTS.TagValueType.eValue_u8)
                        {
                            strError = "Mod Parameter datatype should be integer!";
                            return false;
                        }
                    }
                    if (EEPolishResultSrc1.m_btType == EnumPoloshType.stConst)
                    {
                        // For a constant, the name text is parsed to test whether it is an
                        // integer, because the stored value is a float.
                        if (!BTS.IsIntegerNum(strtemp1))
                        {
                            strError = "Mod Parameter datatype should be integer!";
                            return false;
                        }
                    }
                    if (EEPolishResultSrc2.m_btType == EnumPoloshType.stConst)
                    {
                        if (!BTS.IsIntegerNum(strtemp2))
                        {
                            strError = "Mod Parameter datatype should be integer!";
                            return false;
                        }
                        // The integer test runs before the zero test, so a constant divisor that
                        // fails both gets the datatype message. A zero constant divisor for modulo
                        // is rejected only after it has passed as an integer.
                        if (EEPolishResultSrc2.m_fValue == 0)
                        {
                            strError = "Divisor is 0!";
                            return false;
                        }
                    }
                }

            }
            else if (dwOptID == (uint)BTS.EnumOptype.eOpDevide)
            {
                // This is the same zero-divisor test as in the matching-type branch, so a constant
                // 0 divisor is refused whatever the operand types are.
                if (EEPolishResultSrc2.m_btType == EnumPoloshType.stConst && EEPolishResultSrc2.m_fValue == 0)
                {
                    strError = "Divisor is 0!";
                    return false;
                }
            }
            else if (dwOptID == (uint)BTS.EnumOptype.eOptMod)
            {
                // When the types differ, only the upper bound is checked here, not the lower one.
                if (dwSrc1TypeTemp > (byte)BTS.TagValueType.eValue_u64 || dwSrc2TypeTemp > (byte)BTS.TagValueType.eValue_u64)
                {
                    strError = "Mod Parameter datatype should be integer!";
                    return false;
                }
                // In this branch the lower bound is enforced only for variable operands. A
                // constant operand is checked below by parsing its name text instead.
                if (EEPolishResultSrc1.m_btType == EnumPoloshType.stVar)
                {
                    if (dwSrc1TypeTemp > (byte)BTS.TagValueType.eValue_u64 || dwSrc1TypeTemp < (byte)BTS.TagValueType.eValue_u8)
                    {
                        strError = "Mod Parameter datatype should be integer!";
                        return false;
                    }
                }
                if (EEPolishResultSrc2.m_btType == EnumPoloshType.stVar)
                {
                    if (dwSrc2TypeTemp > (byte)BTS.TagValueType.eValue_u64 || dwSrc2TypeTemp < (byte)BTS.TagValueType.eValue_u8)
                    {
                        strError = "Mod Parameter datatype should be integer!";
                        return false;
                    }
                }
                if (EEPolishResultSrc1.m_btType == EnumPoloshType.stConst)
                {
                    if (!BTS.IsIntegerNum(strtemp1))
                    {
                        strError = "Mod Parameter datatype should be integer!";
                        return false;
                    }
                }
                if (EEPolishResultSrc2.m_btType == EnumPoloshType.stConst)
                {
                    if (!BTS.IsIntegerNum(strtemp2))
                    {
                        strError = "Mod Parameter datatype should be integer!";
                        return false;
                    }
                    // As in the matching-type branch, the zero test follows the integer test, so
                    // the datatype message is reported first when both apply.
                    if (EEPolishResultSrc2.m_fValue == 0)
                    {
                        strError = "Divisor is 0!";
                        return false;
                    }
                }
            }
            // Reached by any operator ID other than divide and modulo, and by divide or modulo
            // operands that passed every check above.
            return true;
        }

        /// <summary>
        /// Maps an operator symbol to its ID; 0 means a null or unknown symbol. The comparisons are
        /// exact matches, so "=" and "==" give different IDs.
        /// </summary>
        public uint gGetOptID(String strName)
        {
            uint  eOptID=0;
            if (strName == null)//如果输入字符为空
            {
                return eOptID;
            }
            for (uint i = 0; i < nOptCounts; i++)
            {
                // Symbols are tested as whole strings in a fixed chain, and at most one branch can
                // match. A string such as "+=" or " +" with a leading space matches none and
                // leaves the ID at 0.
                if (strName == "+")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpPlus;
                }
                else if (strName == "-")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpMinus;
                }
                else if (strName == "*")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpMultiple;
                }
                else if (strName == "/")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpDevide;
                }
                else if (strName == "%")
                {
                    eOptID = (uint)BTS.EnumOptype.eOptMod;
                }
                else if (strName == "=")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpEqual;
                }
                else if (strName == ">")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpBig;
                }
                else if (strName == "<")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpSmall;
                }
                else if (strName == "==")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpEqualEx;
                }
                else if (strName == ">=")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpBigEqual;
                }
                else if (strName == "<=")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpSmaEqual;
                }
                else if (strName == "!=")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpNotEqual;
                }
                else if (strName == "&&")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpLogicAnd;
                }
                else if (strName == "||")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpLogicOr;
                }
                else if (strName == "&")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpAnd;
                }
                else if (strName == "|")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpOr;
                }
                else if (strName == "!")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpNot;
                }
                else if (strName == "^")
                {
                    eOptID = (uint)BTS.EnumOptype.eOpNoTAnd;
                }

            }
            return eOptID;
        }
        /// <summary>
        /// Gives the result type of an operator. Operands of the same type keep that type for IDs
        /// 117440513 to 117440517, and any other operator gives u32. Mixed types take the larger
        /// type code unless it is 5, 9, 10, 11 or 12, in which case the result stays float.
        /// </summary>
        public BTS.TagValueType GetOptDstValType(uint dwOptID, uint dwSrc1ID, uint dwSrc2ID)
        {
            // Float is the fallback value. The mixed-type branches below leave it unchanged when
            // the larger type code is one of the excluded values.
            BTS.TagValueType enumTypeDst = BTS.TagValueType.eValue_float;
            uint dwSrc1TypeTemp = dwSrc1ID;
            uint dwSrc2TypeTemp = dwSrc2ID;
            // This is the same nibble extraction as in CheckOptParam; an ID of 0x00A00000 gives
            // type 10.
            dwSrc1TypeTemp = (dwSrc1TypeTemp & 0x00F00000) >> 20;
            dwSrc2TypeTemp = (dwSrc2TypeTemp & 0x00F00000) >> 20;
            if (dwSrc1TypeTemp == dwSrc2TypeTemp)
            {
                // Both bounds are inclusive, so exactly five operator IDs keep the shared operand
                // type.
                if (dwOptID <= 117440517 && dwOptID >= 117440513)
                {
                    // Operator 117440515 with an integer type below u64 widens to u64; other types
                    // keep the operand type.
                    if (dwOptID == 117440515 && dwSrc1TypeTemp != (byte)BTS.TagValueType.eValue_u64 && dwSrc1TypeTemp <= (byte)BTS.TagValueType.eValue_u64)
                    {
                        enumTypeDst = BTS.TagValueType.eValue_u64;
                    }
                    else
                    {
                        enumTypeDst = (BTS.TagValueType)dwSrc1TypeTemp;
                    }
                }
                else
                {
                    // For example, two operands of type 10 under operator ID 117440520 give u32
                    // rather than type 10, because that ID lies outside the range above.
                    enumTypeDst = BTS.TagValueType.eValue_u32;
                }
            }
            else if (dwSrc1TypeTemp < dwSrc2TypeTemp)
            {
                // For example, types 3 and 7 give type 7, while types 2 and 9 give float because 9
                // is one of the excluded codes.
                if ((dwSrc2TypeTemp != 5) && (dwSrc2TypeTemp != 9) && (dwSrc2TypeTemp != 10) && (dwSrc2TypeTemp != 11) && (dwSrc2TypeTemp != 12))
                {
                    enumTypeDst = (BTS.TagValueType)dwSrc2TypeTemp;
                }
            }
            else if ((dwSrc1TypeTemp != 5) && (dwSrc1TypeTemp != 9) && (dwSrc1TypeTemp != 10) && (dwSrc1TypeTemp != 11) && (dwSrc1TypeTemp != 12))
            {
                enumTypeDst = (BTS.TagValueType)dwSrc1TypeTemp;
            }
            return enumTypeDst;
        }
    }
}
