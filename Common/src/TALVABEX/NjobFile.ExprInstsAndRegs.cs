/*
 * Translates a list of expression steps into 32-bit instruction words and appends them to a list
 * the caller supplies. While it does this, it tracks which variable IDs currently sit in which
 * registers. WriteExcutionCodeSToInst walks the steps in order: it loads operands with
 * LoadIDToReg, widens mismatched types with CastWitdth and emits operators with GetOptCodeByID.
 * Each result is either kept in a register for later steps or written out with StmRegToVar and
 * StmReg. Register use is shared state: the bit mask dwRegStatus plus a per-register base-address
 * table iRegAddr, read and changed by GetFreeRegIndex, SetFreeReg, MoveRegToReg and the store
 * routines. DecodeInstructions writes emitted words as readable text to a log file for diagnosis.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Common.Resource; 
using static TALVABEX.BTS;

namespace TALVABEX
{
    public partial class NjobFile
    {
        #region 主要接口

      

        //翻译表达式对应操作代码的地方，需要在list中添加一个指令
        uint WriteExcutionCodeSToInst(ExcuteCodeS m_excuteCodeS, ref List<uint> mvcExcution)
        {
            // nSrcReg1 and nSrcReg2 hold the registers of the current step's operands, and
            // varType1 and varType2 hold their type codes. Every branch of the loop sets them
            // again before use, so values from an earlier step do not leak into the next one.
            int nSrcReg1 = -1;
            int nSrcReg2 = -1;

            uint varType1 = 0;
            uint varType2 = 0;

            //根据表达式代码进行操作
            CleariRegAddr();
            // Before this line, every register is marked free and its recorded base address is
            // dropped. This line then empties the ID-to-register table, so translation starts with
            // nothing cached. Entries left from an earlier call are discarded without being
            // stored.
            varIDRefRegs.m_vcIDRefReg.Clear();

            // Steps are handled strictly in order. The value i + 1 handed to the helpers is the
            // position of the first step after the current one; it is where the look-ahead checks
            // such as bNeedUseLater start.
            for (int i = 0; i < m_excuteCodeS.m_vcExcuteCodes.Count(); i++)
            {
                if (m_excuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_BinaryAssign)
                {
                    uint dwSrcVar1ID = m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID;
                    uint dwSrcVar2ID = m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar2ID;
                    uint dwOptID = m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwOptID;

                    varType1 = dwSrcVar1ID;
                    varType2 = dwSrcVar2ID;

                    // The type code is held in bits 20–23 of an ID. For example, 0x01300010 masked
                    // with 0x00F00000 gives 0x00300000, and shifting right by 20 gives type 3.
                    // These codes are compared numerically below to pick the wider operand.
                    varType1 = (varType1 & 0x00F00000) >> 20;
                    varType2 = (varType2 & 0x00F00000) >> 20;

                    // A negative index means the ID is not tracked in any register yet, so it must
                    // be loaded. Otherwise the tracked type replaces the one encoded in the ID.
                    // That matters because a result recorded earlier may carry a different type,
                    // such as eValue_s32 when GetOptCodeByID reported an integer result.
                    nSrcReg1 = varIDRefRegs.GetIDRefRegIndex(dwSrcVar1ID);
                    if (nSrcReg1 < 0)
                    {
                        // The fourth argument to LoadIDToReg is true only for operator 0x07000003
                        // when the first operand's type code is not 7. Every other load of either
                        // operand, in this branch and the others, passes false.
                        if (dwOptID == 0x07000003 && varType1 != 7)
                        {
                            //如果不需要保存到内存，则不需要读取上面的值
                            LoadIDToReg(m_excuteCodeS, i + 1, dwSrcVar1ID, true, ref nSrcReg1, ref mvcExcution);

                        }
                        else
                        {
                            // 如果不需要保存到内存中，则不需要读取上面的值
                            LoadIDToReg(m_excuteCodeS, i + 1, dwSrcVar1ID, false, ref nSrcReg1, ref mvcExcution);
                        }
                        
                    }
                    else
                    {
                        varType1 = (uint)varIDRefRegs.GetIDRefValueTypeByID(dwSrcVar1ID);
                    }

                    nSrcReg2 = varIDRefRegs.GetIDRefRegIndex(dwSrcVar2ID);
                    if (nSrcReg2 < 0)
                    {
                        LoadIDToReg(m_excuteCodeS, i + 1, dwSrcVar2ID, false, ref nSrcReg2, ref mvcExcution);
                    }
                    else
                    {
                        varType2 = (uint)varIDRefRegs.GetIDRefValueTypeByID(dwSrcVar2ID);
                    }
                    
                    //计算完以后,不管之前的值是否还需要用到,都移除掉
                    ReMoveIDRefRegsByIDNoFreeReg(dwSrcVar1ID, m_excuteCodeS, i + 1, ref mvcExcution);

                    // bResultIsInt is whatever GetOptCodeByID returns. When it is true, the
                    // destination is recorded as eValue_s32 instead of dwResultVarType.
                    bool bResultIsInt = false;
                    uint dwResultVarType = 0;
                    //除法必须特殊处理
                    if (dwOptID == 0x07000012)
                    {
                        // This branch emits the operator through the ID held in dwDivID rather
                        // than dwOptID. Unlike the general branch further down, it takes the
                        // result from nSrcReg2, not nSrcReg1.
                        uint dwDivID = 0x07000004;
                        
                        //除法如果数据类型不一样，则进行强制转换
                        if (varType1 != varType2)
                        {
                            // The operand with the smaller type code is cast up to the other's
                            // code. Example: with varType1 = 3 and varType2 = 6, nSrcReg1 is
                            // widened to type 6, the operator is chosen using dwSrcVar2ID, and the
                            // result type becomes 6. CastWitdth takes the register by ref, so the
                            // operand may end up in a different register.
                            if (varType1 < varType2)
                            {
                                //强制转换为大数据类型的
                                CastWitdth(ref nSrcReg1, varType2, varType1, ref mvcExcution);
                                bResultIsInt = GetOptCodeByID(dwDivID, dwSrcVar2ID, nSrcReg1, nSrcReg2, ref mvcExcution);
                                dwResultVarType = varType2;
                            }
                            else
                            {
                                CastWitdth(ref nSrcReg2, varType1, varType2, ref mvcExcution);
                                bResultIsInt = GetOptCodeByID(dwDivID, dwSrcVar1ID, nSrcReg1, nSrcReg2, ref mvcExcution);
                                dwResultVarType = varType1;
                            }
                        }
                        else
                        {
                            dwResultVarType = varType1;
                            bResultIsInt = GetOptCodeByID(dwDivID, dwSrcVar1ID, nSrcReg1, nSrcReg2, ref mvcExcution);
                        }

                        // The destination is handled in one of two ways. If a later step reads it,
                        // the value stays in the result register and only the table is updated.
                        // Otherwise it is stored to memory now and its table entry is dropped.
                        uint dwDestVarID = m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID;

                        //计算完下面的值还需要使用
                        if (bNeedUseLater(m_excuteCodeS, i + 1, dwDestVarID))
                        {
                            VarIDRegID hTemp = varIDRefRegs.GetVarIDRegIDByID(dwDestVarID);
                            //变量未在寄存器中
                            if (hTemp == null)
                            {
                                VarIDRegID var;
                                var = new VarIDRegID(0);
                                var.dwVarID = dwDestVarID;
                                // In this branch the result lives in nSrcReg2, so the new entry
                                // binds the destination to that register.
                                var.dwRegID = nSrcReg2;
                                if (bResultIsInt)
                                {
                                    var.btvalType = TagValueType.eValue_s32;
                                }
                                else
                                {
                                    var.btvalType = (TagValueType)(byte)dwResultVarType;
                                }
                                // bNeedStm marks entries that must be written back to memory
                                // before the translation ends or their register is reclaimed. IDs
                                // whose top byte is 0x02, 0x03, 0x05 or 0x0B are never marked.
                                // Example: 0x05200004 & 0xff000000 gives 0x05000000, so the flag
                                // stays false.
                                var.bNeedStm = false;
                                dwDestVarID &= 0xff000000;
                                if (dwDestVarID != 0x05000000 &&
                                    dwDestVarID != 0x0B000000 &&
                                    dwDestVarID != 0x03000000 &&
                                    dwDestVarID != 0x02000000)
                                {
                                    var.bNeedStm = true;
                                }
                                varIDRefRegs.AddIDRefReg(var);
                            }
                            else
                            {
                                // An existing entry for the destination is rebound to the result
                                // register, with the same type and write-back rules as a newly
                                // created one.
                                hTemp.dwRegID = nSrcReg2;
                                if (bResultIsInt)
                                {
                                    hTemp.btvalType = TagValueType.eValue_s32;
                                }
                                else
                                {
                                    hTemp.btvalType = (TagValueType)(byte)dwResultVarType;
                                }
                                hTemp.bNeedStm = false;
                                dwDestVarID &= 0xff000000;
                                if (dwDestVarID != 0x05000000 &&
                                    dwDestVarID != 0x0B000000 &&
                                    dwDestVarID != 0x03000000 &&
                                    dwDestVarID != 0x02000000)
                                {
                                    hTemp.bNeedStm = true;
                                }
                            }
                        }
                        else//不需要接下来使用
                        {
                            //如果下一个表达式计算过程不需要上一个表达式的值,把上一个表达式的值移除
                            for (int ii = 0; ii < varIDRefRegs.m_vcIDRefReg.Count; ii++)
                            {
                                // Any table entry for the destination is removed before the store,
                                // so the table no longer binds the destination to an older
                                // register when the final flush runs.
                                if (varIDRefRegs.m_vcIDRefReg[ii].dwVarID == m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID)
                                {
                                    varIDRefRegs.RemoveAtIDRef(m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID);
                                }
                            }

                            // The first argument, true, asks StmRegToVar to look ahead from step i
                            // + 1. That lets it keep the base address held in register 26 before
                            // the store path releases it.
                            StmRegToVar(true, m_excuteCodeS, i + 1, m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID, nSrcReg2, ref mvcExcution);
                        }

                        // The first operand's tracking is removed and its register cleared. Types
                        // 6 and 8 are treated as using two consecutive registers, so both halves
                        // are released. For example, with nSrcReg1 = 4 and type 8, registers 4 and
                        // 5 are freed.
                        ReMoveIDRefRegsByID(dwSrcVar1ID, m_excuteCodeS, i + 1, ref mvcExcution);

                        if (varType1 == 8 ||
                            varType1 == 6)
                        {
                            ClearReg(nSrcReg1);
                            ClearReg(nSrcReg1 + 1);
                        }
                        else
                        {
                            ClearReg(nSrcReg1);
                        }
                     }
                     else
                     {
                             //处理一个运算符对应多个具体的运算指令
                        if (varType1 != varType2)
                        {
                            // Same widening rule as the division branch, but here the operator
                            // comes from dwOptID and the result is left in nSrcReg1.
                            if (varType1 < varType2)
                            {
                                //强制转换为大数据类型的
                                CastWitdth(ref nSrcReg1, varType2, varType1, ref mvcExcution);
                                bResultIsInt = GetOptCodeByID(dwOptID, dwSrcVar2ID, nSrcReg1, nSrcReg2, ref mvcExcution);
                                dwResultVarType = varType2;
                            }
                            else
                            {
                                CastWitdth(ref nSrcReg2, varType1, varType2, ref mvcExcution);
                                bResultIsInt = GetOptCodeByID(dwOptID, dwSrcVar1ID, nSrcReg1, nSrcReg2, ref mvcExcution);
                                dwResultVarType = varType1;
                            }
                        }
                        else
                        {
                             //乘出来的本身要求为double时，乘数要求为整数时
                            if (dwOptID == 0x07000003 &&
                                varType1 != 7 &&
                                varType1 != 6 &&
                                varType1 != 8)
                            {
                                // Case: operator 0x07000003, equal types, and a type code other
                                // than 6, 7 or 8. The first operand is copied into a register
                                // obtained with GetReg(true, ...) through MoveRegTo2Reg, and its
                                // old register is released. The operator then works on the new
                                // register, while dwResultVarType keeps the operand's own type
                                // code.
                                int nTemp = -1;
                                GetReg(true, ref nTemp, ref mvcExcution);
                                MoveRegTo2Reg(nSrcReg1, nTemp, ref mvcExcution);
                                ClearReg(nSrcReg1);
                                nSrcReg1 = nTemp;

                                dwResultVarType = varType1;
                                bResultIsInt = GetOptCodeByID(dwOptID, dwSrcVar1ID, nSrcReg1, nSrcReg2, ref mvcExcution);
                            }
                            else
                            {
                                dwResultVarType = varType1;
                                bResultIsInt = GetOptCodeByID(dwOptID, dwSrcVar1ID, nSrcReg1, nSrcReg2, ref mvcExcution);
                            }
                        }

                        // Destination handling matches the division branch, except that the result
                        // register is nSrcReg1.
                        uint dwDestVarID = m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID;

                        //计算完下面的值还需要使用
                        if (bNeedUseLater(m_excuteCodeS, i + 1, dwDestVarID))
                        {
                            VarIDRegID hTemp = varIDRefRegs.GetVarIDRegIDByID(dwDestVarID);
                            //变量未在寄存器中
                            if (hTemp == null)
                            {
                                VarIDRegID var;
                                var = new VarIDRegID(0);
                                var.dwVarID = dwDestVarID;
                                // The destination entry points at nSrcReg1, where this branch
                                // leaves the result.
                                var.dwRegID = nSrcReg1;
                                if (bResultIsInt)
                                {
                                    var.btvalType = TagValueType.eValue_s32;
                                }
                                else
                                {
                                    var.btvalType = (TagValueType)(byte)dwResultVarType;
                                }
                                var.bNeedStm = false;
                                dwDestVarID &= 0xff000000;
                                if (dwDestVarID != 0x05000000 &&
                                    dwDestVarID != 0x0B000000 &&
                                    dwDestVarID != 0x03000000 &&
                                    dwDestVarID != 0x02000000)
                                {
                                    var.bNeedStm = true;
                                }
                                varIDRefRegs.AddIDRefReg(var);
                            }
                            else
                            {
                                hTemp.dwRegID = nSrcReg1;
                                if (bResultIsInt)
                                {
                                    hTemp.btvalType = TagValueType.eValue_s32;
                                }
                                else
                                {
                                    hTemp.btvalType = (TagValueType)(byte)dwResultVarType;
                                }
                                hTemp.bNeedStm = false;
                                dwDestVarID &= 0xff000000;
                                if (dwDestVarID != 0x05000000 &&
                                    dwDestVarID != 0x0B000000 &&
                                    dwDestVarID != 0x03000000 && 
                                    dwDestVarID != 0x02000000)
                                {
                                    hTemp.bNeedStm = true;
                                }
                            }
                        }
                        else//不需要接下来使用
                        {
                             //如果下一个表达式计算过程不需要上一个表达式的值,把上一个表达式的值移除
                            for (int ii = 0; ii < varIDRefRegs.m_vcIDRefReg.Count; ii++)
                            {
                                if (varIDRefRegs.m_vcIDRefReg[ii].dwVarID == m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID)
                                {
                                    varIDRefRegs.RemoveAtIDRef(m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID);
                                }
                            }

                            // Stores the result from nSrcReg1 with look-ahead enabled. StmRegToVar
                            // also releases nSrcReg1 in either of its paths.
                            StmRegToVar(true, m_excuteCodeS, i + 1, m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID, nSrcReg1, ref mvcExcution);
                        }
                        //现在后面需要用到的值一定保存到内存中去了.

                        if (varType1 == varType2)
                        {
                            // When the types are equal and the operator is 0x07000004 with a type
                            // code other than 6, 7 or 8, the second operand is always released.
                            // For other operators with equal types, it stays bound to nSrcReg2 if
                            // a later step reads it. When the types differed, nSrcReg2 may hold a
                            // cast value, so the else branch always releases it.
                            if (dwOptID == 0x07000004 &&
                                varType1 != 7 &&
                                varType1 != 6 &&
                                varType1 != 8)
                            {
                                //如果第二个值,需要在后面继续使用,把这个值加载到寄存器中
                                ReMoveIDRefRegsByID(dwSrcVar2ID, m_excuteCodeS, i + 1, ref mvcExcution);
                                if (varType2 == 8 ||
                                    varType2 == 6)
                                {
                                    ClearReg(nSrcReg2);
                                    ClearReg(nSrcReg2 + 1);
                                }
                                else
                                {
                                    ClearReg(nSrcReg2);
                                }
                            }
                            else
                            {
                                //如果第二个值,需要在后面继续使用,把这个值加载到寄存器中
                                if (bNeedUseLater(m_excuteCodeS, i + 1, dwSrcVar2ID) == true)
                                {
                                    // A new entry for the kept second operand gets bNeedStm false,
                                    // because its value was only read in this step. An existing
                                    // entry keeps its flag; only its type and register are
                                    // refreshed.
                                    VarIDRegID hTemp = varIDRefRegs.GetVarIDRegIDByID(dwSrcVar2ID);
                                    //变量未在寄存器中
                                    if (hTemp == null)
                                    {
                                        VarIDRegID var;
                                        var = new VarIDRegID(0);
                                        var.dwVarID = dwSrcVar2ID;
                                        var.btvalType = (TagValueType)(byte)varType2;
                                        var.dwRegID = nSrcReg2;
                                        var.bNeedStm = false;
                                        varIDRefRegs.AddIDRefReg(var);
                                    }
                                    else
                                    {
                                        hTemp.btvalType = (TagValueType)(byte)varType2;
                                        hTemp.dwRegID = nSrcReg2;
                                    }
                                }
                                else
                                {
                                    ReMoveIDRefRegsByID(dwSrcVar2ID, m_excuteCodeS, i + 1, ref mvcExcution);
                                    // Types 6 and 8 free both registers of their pair. Every other
                                    // type frees one.
                                    if (varType2 == 8 ||
                                        varType2 == 6)
                                    {
                                        ClearReg(nSrcReg2);
                                        ClearReg(nSrcReg2 + 1);
                                    }
                                    else
                                    {
                                        ClearReg(nSrcReg2);
                                    }
                                }
                            }
                        }
                        else
                        {
                            ReMoveIDRefRegsByID(dwSrcVar2ID, m_excuteCodeS, i + 1, ref mvcExcution);
                            if (varType2 == 8 ||
                                varType2 == 6)
                            {
                                ClearReg(nSrcReg2);
                                ClearReg(nSrcReg2 + 1);
                            }
                            else
                            {
                                ClearReg(nSrcReg2);
                            }
                        }
                    }
                }
                else if (m_excuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_Assign)
                {
                    uint dwSrcVar1ID = m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwSrcVar1ID;
                    uint dwDstVarID = m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID;

                    // For a plain assignment, varType1 is the destination's type code and varType2
                    // the source's. When they differ, the source register is cast to the
                    // destination type. For example, source type 3 assigned to destination type 8
                    // widens nSrcReg1 to type 8.
                    varType1 = dwDstVarID;
                    varType2 = dwSrcVar1ID;
                    varType1 = (varType1 & 0x00F00000) >> 20;
                    varType2 = (varType2 & 0x00F00000) >> 20;

                    // A source already held in a register contributes its tracked type instead of
                    // the type encoded in its ID.
                    nSrcReg1 = varIDRefRegs.GetIDRefRegIndex(dwSrcVar1ID);
                    if (nSrcReg1 < 0)
                    {
                        LoadIDToReg(m_excuteCodeS, i + 1, dwSrcVar1ID, false, ref nSrcReg1, ref mvcExcution);
                    }
                    else
                    {
                        varType2 = (uint)varIDRefRegs.GetIDRefValueTypeByID(dwSrcVar1ID);
                    }

                    //计算完以后,不管之前的值是否还需要用到,都移除掉
                    ReMoveIDRefRegsByID(dwSrcVar1ID, m_excuteCodeS, i + 1, ref mvcExcution);

                    if (varType1 != varType2)
                    {
                        //强制转换值为要赋值变量的类型
                        CastWitdth(ref nSrcReg1, varType1, varType2, ref mvcExcution);
                    }

                    // No copy is emitted here: if the destination is read later, the source
                    // register itself becomes the destination's register. The register is cleared
                    // only after a store, and the destination type decides whether one or two
                    // registers are released.
                    if (bNeedUseLater(m_excuteCodeS, i + 1, dwDstVarID) == true)
                    {
                        VarIDRegID hTemp = varIDRefRegs.GetVarIDRegIDByID(dwDstVarID);
                        //变量未在寄存器中
                        if (hTemp == null)
                        {
                            VarIDRegID var;
                            var = new VarIDRegID(0);
                            var.dwVarID = dwDstVarID;
                            var.dwRegID = nSrcReg1;
                            var.bNeedStm = false;
                            // The recorded type is the destination's type code, which matches the
                            // register contents after the cast above.
                            var.btvalType = (TagValueType)(byte)varType1;
                            dwDstVarID &= 0xff000000;
                             if (dwDstVarID != 0x05000000 &&
                                    dwDstVarID != 0x0B000000 &&
                                    dwDstVarID != 0x03000000 &&
                                    dwDstVarID != 0x02000000)
                                {
                                    var.bNeedStm = true;
                            }
                            varIDRefRegs.AddIDRefReg(var);
                        }
                        else
                        {
                            hTemp.dwRegID = nSrcReg1;
                            hTemp.bNeedStm = false;
                            hTemp.btvalType = (TagValueType)(byte)varType1;
                            dwDstVarID &= 0xff000000;
                                if (dwDstVarID != 0x05000000 &&
                                        dwDstVarID != 0x0B000000 &&
                                        dwDstVarID != 0x03000000 &&
                                        dwDstVarID != 0x02000000)
                                    {
                                        hTemp.bNeedStm = true;
                                }
                        }
                    }
                    else//不需要接下来使用
                    {
                        //如果下一个表达式计算过程不需要上一个表达式的值,把上一个表达式的值移除
                        for (int ii = 0; ii < varIDRefRegs.m_vcIDRefReg.Count; ii++)
                        {
                            if (varIDRefRegs.m_vcIDRefReg[ii].dwVarID == m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID)
                            {
                                varIDRefRegs.RemoveAtIDRef(m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID);
                            }
                        }

                        // Here the register is released by width, using varType1. After the cast,
                        // that is the width the register holds.
                        StmRegToVar(true, m_excuteCodeS, i + 1, m_excuteCodeS.m_vcExcuteCodes[i].m_hAssignDemo.dwDstVarID, nSrcReg1, ref mvcExcution);
                        if (varType1 == 8 ||
                            varType1 == 6)
                        {
                            ClearReg(nSrcReg1);
                            ClearReg(nSrcReg1 + 1);
                        }
                        else
                        {
                            ClearReg(nSrcReg1);
                        }
                    }
                }
                else if (m_excuteCodeS.m_vcExcuteCodes[i].btExcuteCodeType == EnumExcuteCodeType.eExcu_Function)
                {
                    // Function steps are passed entirely to CallFunction, which emits its own
                    // parameter setup, call and result move.
                    CallFunction(m_excuteCodeS, i + 1, m_excuteCodeS.m_vcExcuteCodes[i].m_hFunDemo, ref mvcExcution);
                }
            }

            //把不需要的寄存器置为
            for (int i = 0; i < varIDRefRegs.m_vcIDRefReg.Count; i++)
            {
                // After all steps, every remaining table entry is flushed. Entries marked bNeedStm
                // are stored without look-ahead (false, start index 0), and every entry is
                // removed. Decrementing i after each removal keeps the loop at position 0 until
                // the table is empty, provided each RemoveAtIDRef call removes that entry.
                if (varIDRefRegs.m_vcIDRefReg[i].bNeedStm == true)
                {
                    StmRegToVar(false, m_excuteCodeS, 0, varIDRefRegs.m_vcIDRefReg[i].dwVarID, varIDRefRegs.m_vcIDRefReg[i].dwRegID, ref mvcExcution);
                }
                varIDRefRegs.RemoveAtIDRef(varIDRefRegs.m_vcIDRefReg[i].dwVarID);
                i--;
            }
            // The return value is always 0. The instructions reach the caller through mvcExcution.
            return 0;
        }
        #endregion

        #region 辅助函数
        //清除所有的寄存器所对应的dram地址
        public void CleariRegAddr()
        {
            // Each of the eLowReg.REG_MAX registers is marked free in dwRegStatus, and its
            // recorded address is set to -1, meaning no base address is known for it.
            for (int i = 0; i < (int)eLowReg.REG_MAX; i++)
            {
                ClearReg(i);
                iRegAddr[i] = -1;
            }
        }

        //清除某个寄存器
        public void ClearReg(int nIndex)
        {
            // Indices outside 0 to REG_MAX-1 are ignored, including the -1 used for "no register".
            // For nIndex = 3 the mask is ~0x8, which clears only bit 3 of dwRegStatus. The
            // register's recorded base address is forgotten as well.
            if (nIndex >= 0 && nIndex < (int)eLowReg.REG_MAX)
            {
                uint dwFlag = 0;
                dwFlag = (uint)(1 << nIndex);
                dwFlag = ~dwFlag;
                dwRegStatus &= dwFlag;
                iRegAddr[nIndex] = -1;
            }
        }

        //将变量对应的值存储到内存中去
        public void StmRegToVar(bool bLookFarword, ExcuteCodeS mExcuteCodeS, int nLoopIndex, uint dwID, int nSrcReg1, ref System.Collections.Generic.List<uint> mvcExcution)
        {
            // Stores register nSrcReg1 into dwID's memory slot. It prefers a single relative store
            // through any register whose recorded base address is close to the slot, and otherwise
            // falls back to StmReg. The slot address is the low 20 bits of the ID times 4; for
            // example, ID 0x01300010 gives 0x10 * 4 = 0x40.
            uint dwExecuteCode = 0;
            // DMEM 存的是变量的名称实际上 。然后每个指令4个bytes,因此需要 &0x0FFFFF

            uint dwOffsetAddr = dwID;
            int nType = getVarTypeByID(dwID);
            uint dwVarID = dwID;
            dwVarID = (dwVarID & 0x00F00000) >> 20;

            dwOffsetAddr &= 0x000FFFFF;
            dwOffsetAddr = dwOffsetAddr * 4;

            int nDestReg = -1;
            for (int i = 0; i < (int)eLowReg.REG_MAX; i++)
            {
                // The first register whose recorded address is within 510 bytes of the slot is
                // used as the base. A difference under 511 is exactly the range getComplement can
                // encode.
                if (iRegAddr[i] >= 0)
                {
                    if (Math.Abs(iRegAddr[i] - dwOffsetAddr) < 511)
                    {
                        nDestReg = i;
                        break;
                    }
                }
            }

            if (nDestReg >= 0)
            {
                // The relative-store word puts the base register in bits 12–16 and the value
                // register in bits 17–21; both fields are filled only when getVarTypeByID returns
                // 0. Bits 24–25 come from the ID's type code: 1 or 2 gives 01, 3, 4 or 7 gives 10,
                // 6 or 8 gives 11, and any other code leaves 00. DecodeInstructions prints these
                // as w, i, d and b.
                dwExecuteCode = 0xa8000000;
                if (nType == 0)
                {
                    dwExecuteCode |= (uint)(nDestReg << 12);
                    dwExecuteCode |= (uint)(nSrcReg1 << 17);
                }

                switch (dwVarID)
                {
                    case 1:
                    case 2:
                        {
                            dwExecuteCode |= 0x01000000;
                        }
                        break;
                    case 3:
                    case 4:
                    case 7:
                        {
                            dwExecuteCode |= 0x02000000;
                        }
                        break;
                    case 6:
                    case 8:
                        {
                            dwExecuteCode |= 0x03000000;
                        }                       
                        break;
                }

                int nOffsetAddr = 0;

                // 0x800 sets bits 10–11 to 2, which DecodeInstructions shows as "[reg] offset n".
                // The low ten bits carry the signed offset. Example: a base address of 480 and a
                // slot at 440 give -40, encoded as 0x3D8, so the word ends in 0xBD8.
                dwExecuteCode |= 0x800;
                nOffsetAddr = (int)(dwOffsetAddr - iRegAddr[nDestReg]);
                uint dwValue = getComplement(nOffsetAddr);
                dwExecuteCode |= dwValue;
                mvcExcution.Add(dwExecuteCode);
                // Only the value register is released. Removing the table entry for dwID is left
                // to the caller.
                ClearReg(nSrcReg1);
                return;
            }

            // StmReg forgets register 26's recorded address and zeroes dwRegx. So, when look-ahead
            // is on and a later step uses the dwRegx address, register 26 is first copied into a
            // fresh single register, and that register records the address as its base.
            if (bLookFarword)
            {
                if (iRegAddr[26] >= 0)
                {
                    if (bAddrUseLater(mExcuteCodeS, nLoopIndex, dwRegx))
                    {
                        int nTempReg = -1;
                        MoveRegToReg(26, ref nTempReg, false, ref mvcExcution);
                        if (nTempReg >= 0)
                        {
                            iRegAddr[nTempReg] = (int)dwRegx;
                        }
                    }
                }
            }
            //如果所有寄存器都用没有可以保存储的地址,则将寄存器保存到DMEM,然后free掉
            StmReg(dwID, nSrcReg1, ref mvcExcution);
        }

        //如果需要将寄存器保存到dmem
        public void StmReg(uint dwID, int nSrcReg1, ref System.Collections.Generic.List<uint> mvcExcution)
        {
            // Stores nSrcReg1 into dwID's slot using two words, always going through register 26
            // or 27, whose recorded address is invalidated afterwards. For type codes 0–4 and 7,
            // the value is first moved into register 26 (top-byte class 0) or 27 (class 1). A
            // 0xd0000000 or 0xd4000000 word carrying the slot offset follows; DecodeInstructions
            // shows these as "[offset] IAx" and "[offset] IAy".
            uint dwExecuteCode = 0;
            uint dwOffsetAddr = dwID;
            int nType = getVarTypeByID(dwID);
            uint dwVarID = dwID;
            dwVarID = (dwVarID & 0x00F00000) >> 20;

            dwOffsetAddr &= 0x000FFFFF;
            dwOffsetAddr = dwOffsetAddr * 4;

            if (dwVarID == 0 ||
                dwVarID == 1 ||
                dwVarID == 2 ||
                dwVarID == 3 ||
                dwVarID == 4 ||
                dwVarID == 7)
            {
                dwExecuteCode = 0xa0000000;
                dwExecuteCode |= 0x02000000;
                if (nType == 0)
                {
                    // 0x00340000 puts 26 in the destination field (bits 17–21), and 0x00360000
                    // puts 27. Together with 0x400 in bits 10–11, this is the same move form
                    // MoveRegToReg emits.
                    dwExecuteCode |= 0x00340000;
                    dwExecuteCode |= (uint)(nSrcReg1 << 12);
                }
                else if (nType == 1)
                {
                    dwExecuteCode |= 0x00360000;
                    dwExecuteCode |= (uint)(nSrcReg1 << 12);
                }
                dwExecuteCode |= 0x00000400;
                mvcExcution.Add(dwExecuteCode);
                ClearReg(nSrcReg1);

                dwExecuteCode = 0;
                if (nType == 0)
                {
                    dwExecuteCode = 0xd0000000;
                    iRegAddr[26] = -1;
                    dwRegx = 0;
                }
                else if (nType == 1)
                {
                    dwExecuteCode = 0xd4000000;
                    iRegAddr[27] = -1;
                    dwRegy = 0;
                }
                dwExecuteCode |= dwOffsetAddr;
                mvcExcution.Add(dwExecuteCode);    
            }
            else
            {
                // For other type codes, such as 6 and 8, the register is released first. A
                // 0xc0000000 word with the offset follows (shown as "IAx offset"), then a
                // double-width store with register 26 as base and offset 0. Register 26's recorded
                // address and dwRegx are reset here.
                ClearReg(nSrcReg1);
                dwExecuteCode = 0;
                dwExecuteCode = 0xc0000000;
                dwExecuteCode |= dwOffsetAddr;
                mvcExcution.Add(dwExecuteCode);
                iRegAddr[26] = -1;
                dwRegx = 0;

                dwExecuteCode = 0;
                dwExecuteCode = 0xa8000000;
                dwExecuteCode |= 0x03000000;
                // 0x0001A000 puts 26 in the base field (bits 12–16), and 0x800 selects the
                // bracketed-base form with offset 0.
                dwExecuteCode |= (uint)(nSrcReg1<<17);
                dwExecuteCode |= 0x0001A000;
                dwExecuteCode |= 0x800;
                mvcExcution.Add(dwExecuteCode);
            }
        }

        /// <summary>
        /// Classifies an ID by its top byte: 1, 2, 3, 4, 5, 7 and 10 give 0; 11 and 12 give 1;
        /// anything else gives -1. Example: 0x0B000004 has top byte 11, so the result is 1. StmReg
        /// uses the value to choose register 26 or 27, and StmRegToVar fills its register fields
        /// only for 0.
        /// </summary>
        int getVarTypeByID(uint dwVarID)
        {
            uint dwVarName = dwVarID;
            int nType = -1;

            dwVarName = (dwVarName & 0xff000000) >> 24;
            switch (dwVarName)
            {
                case 1:
                case 2:
                case 7:
                case 10:
                case 4:
                case 3:
                case 5:
                    {
                        nType = 0;
                    }
                    break;
                case 11:
                case 12:
                    {
                        nType = 1;
                    }
                    break;
            }
            return nType;
        }

        
        #endregion

       #region 寄存器的各种使用方法

        //尽量将数据保存到没有使用过的寄存器
        public bool MoveRegToReg(int nSrcReg, ref int nDstReg, bool bDouble, ref System.Collections.Generic.List<uint> mvcExcution)
        {
            // Copies nSrcReg into a newly reserved register, or an even/odd pair when bDouble, and
            // returns its index through nDstReg. If nothing is free, SetFreeReg writes back one
            // tracked value (two for a pair) and the search is retried. If that also fails, the
            // instructions so far are dumped to the decode log and an exception is thrown. A
            // negative source returns false before any allocation.
            if (nSrcReg < 0)
            {
                return false;
            }

            //申请一个寄存器
            if (bDouble)
            {
                nDstReg = GetFreeRegIndex(true);
            }
            else
            {
                nDstReg = GetFreeRegIndex(false);
            }

            //申请不到则将之前的寄存器保存到<deep stack>
            if (nDstReg < 0)
            {
                //如果需要取得的reg为双字节,而不存在可用的双字节reg，则调用这个函数。
                if (bDouble)
                {
                    SetFreeReg(2, ref mvcExcution);
                    nDstReg = GetFreeRegIndex(true);
                }
                else
                {
                    SetFreeReg(1, ref mvcExcution);
                    nDstReg = GetFreeRegIndex(false);
                }
                //如果还是失败的话则抛出异常
                if (nDstReg < 0)
                {
                    DecodeInstructions(mvcExcution, 0);

                    throw new Exception(Resource.AssignmentRegisterFailure); //"分配寄存器失败"
                }
            }
            // The source is copied into the register obtained, whether it was free at once or
            // was freed by spilling.
            {
                uint nRegAddr = 0;
                nRegAddr = 0xa0000000;
                if (bDouble)
                {
                    nRegAddr |= 0x03000000;
                }
                else
                {
                    nRegAddr |= 0x02000000;
                }

                // The destination goes in bits 17–21 and the source in bits 12–16. Width is 11 for
                // a pair and 10 otherwise, and 0x400 sets bits 10–11 to 1 with zero in the low
                // nine bits.
                nRegAddr |= (uint)(nDstReg << 17);
                nRegAddr |= (uint)(nSrcReg << 12);
                nRegAddr |= 0x400;
                mvcExcution.Add(nRegAddr);
            }
            return true;
        }

        //输出十六进制的代码信息
        public void DecodeInstructions(List<uint> mvcInstruction, int nType)
        {
            // Writes a header chosen by nType, then each word's hex form and its text rendering,
            // then a footer, all through WriteMessage. Fields are cut from copies of the word.
            // Bits 29–31 select the form and bits 24–25 the width letter. Bits 17–21 and 12–16 are
            // registers, bits 10–11 the addressing form and bit 9 the offset sign. Bits 26–28 give
            // a sub-form, and the low 26 or 25 bits a segment or jump value.
            string str = "";
            if (nType == 1)
            {
                str = "Read - Start- Decode";
            }
            else if (nType == 0)
            {
                str = "Write - Start- Decode";
            }

            WriteMessage(str);

            uint tempValue = 0;

            uint dwInst = 0;
            uint dwSrc = 0;
            uint dwDst = 0;

            uint dwOffsetMask = 0;
            uint dwSegMask = 0;
            uint dwSignMask = 0;

            uint dwShiftSrcAddrMask = 0;

            uint dwShiftAddrModeMask = 0;
            uint dwShiftImmedSrcMask = 0;

            uint dwJLsrcMask = 0;


            DecodeInstructions dInstructionInfo = new DecodeInstructions();
            for (int i = 0; i < mvcInstruction.Count(); i++)
            {
                String strInstText = "";
                tempValue = mvcInstruction[i];
                WriteMessage(tempValue.ToString("x8"));

                dwInst = tempValue;
                dwSrc = tempValue;
                dwDst = tempValue;

                dwOffsetMask = tempValue;
                dwSegMask = tempValue;
                dwSignMask = tempValue;

                dwShiftSrcAddrMask = tempValue;

                dwShiftAddrModeMask = tempValue;
                dwShiftImmedSrcMask = tempValue;

                dwJLsrcMask = tempValue;

                dwOffsetMask &= 0x1ff;

                dwSegMask &= 0x03ffffff;
                dwJLsrcMask &= 0x01ffffff;
                dwSignMask &= 0x200;

                dwDst = (dwDst & 0x003e0000) >> 17;
                dwSrc = (dwSrc & 0x0001f000) >> 12;

                dwInst = (dwInst & 0x03000000) >> 24;

                dwShiftAddrModeMask &= 0xe0000000;
                dwShiftAddrModeMask >>= 29;

                dwShiftSrcAddrMask &= 0x00000c00;
                dwShiftSrcAddrMask >>= 10;

                dwShiftImmedSrcMask &= 0x1c000000;
                dwShiftImmedSrcMask >>= 26;



                // getInstType supplies the mnemonic. Forms 0–5 are register forms, printed as
                // width letter, destination, then the source. The source is shown as a bracketed
                // base with signed offset (addressing 2 or 3), a shift amount (1) or an immediate
                // (0).
                strInstText = dInstructionInfo.getInstType(tempValue);
                if (dwShiftAddrModeMask <= 5)
                {
                    if (dwInst == 0)
                    {
                        strInstText += "b";
                    }
                    else if (dwInst == 1)
                    {
                        strInstText += "w";
                    }
                    else if (dwInst == 2)
                    {
                        strInstText += "i";
                    }
                    else if (dwInst == 3)
                    {
                        strInstText += "d";
                    }

                    strInstText += " ";
                    strInstText += dInstructionInfo.getReg(dwDst);
                    strInstText += " ";

                    if (dwShiftSrcAddrMask == 2 || dwShiftSrcAddrMask == 3)
                    {
                        strInstText += "[";
                        strInstText += dInstructionInfo.getReg(dwSrc);
                        strInstText += "]";
                        strInstText += "  offset  ";
                        // A set bit 9 marks a negative ten-bit offset. The magnitude is the
                        // complement of the low nine bits plus 1. Example: 0x3D8 has low nine bits
                        // 0x1D8 = 472; the complement is 39, plus 1 gives 40, printed as "-40".
                        if (dwSignMask > 0)
                        {
                            strInstText += "-";
                            dwOffsetMask = ResverdByBit(dwOffsetMask, 9);
                            dwOffsetMask += 1;
                        }
                        strInstText += dwOffsetMask.ToString();
                    }
                    else if (dwShiftSrcAddrMask == 1)
                    {
                        strInstText += dInstructionInfo.getReg(dwSrc);
                        strInstText += " shift ";
                        strInstText += dwOffsetMask.ToString();
                    }
                    else if (dwShiftSrcAddrMask == 0)
                    {
                        strInstText += dInstructionInfo.getReg(dwSrc);
                        strInstText += " immed ";
                        strInstText += dwOffsetMask.ToString();
                    }

                }
                else if (dwShiftAddrModeMask == 6)
                {
                    // Form 6 prints the low 26 bits with IAx or IAy, with or without brackets
                    // depending on sub-form 0–5. Sub-forms 6 and 7 are passed to ParseSTMLLDML.
                    strInstText += " ";
                    if (dwShiftImmedSrcMask == 0)
                    {
                        strInstText += " IAx ";
                        strInstText += dwSegMask.ToString();
                    }
                    else if (dwShiftImmedSrcMask == 1)
                    {
                        strInstText += " IAy ";
                        strInstText += dwSegMask.ToString();

                    }
                    else if (dwShiftImmedSrcMask == 2)
                    {
                        strInstText += " IAx [";
                        strInstText += dwSegMask.ToString();
                        strInstText += "]";
                    }
                    else if (dwShiftImmedSrcMask == 3)
                    {
                        strInstText += " IAy [";
                        strInstText += dwSegMask.ToString();
                        strInstText += "]";
                    }
                    else if (dwShiftImmedSrcMask == 4)
                    {
                        strInstText += " [";
                        strInstText += dwSegMask.ToString();
                        strInstText += "]";
                        strInstText += " IAx ";
                    }
                    else if (dwShiftImmedSrcMask == 5)
                    {
                        strInstText += " [";
                        strInstText += dwSegMask.ToString();
                        strInstText += "]";
                        strInstText += " IAy ";
                    }
                    else if (dwShiftImmedSrcMask == 6)
                    {
                        strInstText += dInstructionInfo.ParseSTMLLDML(dwSegMask);
                    }
                    else if (dwShiftImmedSrcMask == 7)
                    {
                        strInstText += dInstructionInfo.ParseSTMLLDML(dwSegMask);
                    }

                }
                else if (dwShiftAddrModeMask == 7)
                {
                    // Form 7 prints sub-forms 0 and 1 as an unsigned value. For the others, bit 25
                    // is the sign: if it is set, the 26-bit and 25-bit masks differ. A negative
                    // value's magnitude is the 25-bit complement plus 1.
                    strInstText += " ";
                    if (dwShiftImmedSrcMask == 0 || dwShiftImmedSrcMask == 1)
                    {
                        strInstText += dwSegMask.ToString();
                    }
                    else
                    {
                        if (dwSegMask != dwJLsrcMask)
                        {
                            strInstText += "-";
                            dwOffsetMask = ResverdByBit(dwJLsrcMask, 25);
                            dwOffsetMask += 1;
                            strInstText += dwOffsetMask.ToString();
                        }
                        else
                        {
                            strInstText += dwJLsrcMask.ToString();
                        } 
                    }
                }

                WriteMessage(strInstText);
            }

            str = "End- Decode";
            WriteMessage(str);
        }

        /// <summary>
        /// Appends msg and a blank line to DecodeInstructions.txt in the log folder under the
        /// application's start-up directory. Seeking to the end before writing makes OpenOrCreate
        /// act as an append. The file is opened and closed on every call.
        /// </summary>
        public void WriteMessage(string msg)
        {

            using (FileStream fs = new FileStream(Application.StartupPath + "\\log\\DecodeInstructions.txt", FileMode.OpenOrCreate, FileAccess.Write))
            using (StreamWriter m_streamWriter = new StreamWriter(fs))
            {
                m_streamWriter.BaseStream.Seek(0, SeekOrigin.End);//output log txt 更改为分行输出
                m_streamWriter.WriteLine("{0}\n", msg, DateTime.Now);
                m_streamWriter.Flush();
            }
        }

        /// <summary>
        /// Encodes nValue as the ten-bit signed offset used by the relative store. Magnitudes of
        /// 511 or more return 0, non-negative values pass through unchanged, and a negative value
        /// becomes 1024 minus its magnitude. Example: -3 gives ResverdByBit(3, 9) = 508, then 508 |
        /// 0x200 = 1020, then 1021 (0x3FD).
        /// </summary>
        public uint getComplement(int nValue)
        {
            uint valData = 0;
            if (Math.Abs(nValue) >= 511)
            {
                return 0;
            }

            if (nValue >= 0)
            {
                valData = (uint)nValue;
            }
            else
            {
                valData = (uint)Math.Abs(nValue);
                valData = ResverdByBit(valData, 9);
                valData &= 0x3ff;
                valData |= 0x200;
                valData++;
            }
            return valData;
        }

        /// <summary>
        /// Returns the complement of the low nBitNum bits of dwValue, with every higher bit zero.
        /// Example: dwValue 3 with 9 bits gives 508 (0x1FC). getComplement and DecodeInstructions
        /// use it to build and undo negative offsets.
        /// </summary>
        public uint ResverdByBit(uint dwValue, int nBitNum)
        {
            uint valData = 0;
            uint valData1 = 0;

            for (int i = 0; i < nBitNum; i++)
            {
                valData1 = 0;
                if ((dwValue & ((uint)(1) << i)) > 0)
                {
                    valData1 &= ~((uint)(1) << i);
                }
                else
                {
                    valData1 = ((uint)(1) << i);
                }
                valData |= valData1;
            }

            return valData;
        }
        
        //将部分寄存器保存到deep stack
        public void SetFreeReg(int nFreeCount, ref System.Collections.Generic.List<uint> mvcExcution)
        {
           
            // Writes back up to nFreeCount tracked values marked bNeedStm, in table order, and
            // releases their registers. Entries with bNeedStm false are only logged, so fewer
            // registers than requested may be freed, and MoveRegToReg's retry can still fail.
            int nStack = 4;    //只有最后四个寄存器可用,27,26,25,24
        
            int nCount = 0;
            int nIDRefCount = varIDRefRegs.m_vcIDRefReg.Count();
            string str;

            //不可能一次释放这么多,导致子程序都存不下来
            if (nStack + nFreeCount >= 26)
            {
                // The assertion fires when nFreeCount is 22 or more, since 4 + 22 reaches 26.
                // Trace.Assert only reports, so the loop below still runs.
                Trace.Assert(false, "一次释放寄存器数量过多！！！");
            }

            //把之前用到的变量，保存到dmem中去
            for (int i = 0; i < nIDRefCount; i++)
            {
                // Every entry visited is logged to IDRefRegMsg.txt with its ID, register and
                // bNeedStm flag, whether or not it is written back.
                str = "ID: " + varIDRefRegs.m_vcIDRefReg[i].dwVarID.ToString();
                str = str + " Reg: " + varIDRefRegs.m_vcIDRefReg[i].dwRegID.ToString();
                str = str + " NeedSave: " + varIDRefRegs.m_vcIDRefReg[i].bNeedStm.ToString();

                WriteIDRefRegMsg(str);
                if (varIDRefRegs.m_vcIDRefReg[i].bNeedStm == true)
                {
                    StmReg(varIDRefRegs.m_vcIDRefReg[i].dwVarID, varIDRefRegs.m_vcIDRefReg[i].dwRegID, ref mvcExcution);
                    nCount++;
                    // The register is cleared before its entry is removed; the index and count
                    // then step back so the entry that moved into place i is not skipped.
                    ClearReg(varIDRefRegs.m_vcIDRefReg[i].dwRegID);
                    varIDRefRegs.RemoveAtIDRef(varIDRefRegs.m_vcIDRefReg[i].dwVarID);
                    i--; nIDRefCount--;

                    if (nCount == nFreeCount)
                    {
                        break;
                    }
                }
            }
           
        }

        /// <summary>
        /// Uses the same append-and-close pattern as WriteMessage, but writes to IDRefRegMsg.txt.
        /// </summary>
        public void WriteIDRefRegMsg(string msg)
        {           
            using (FileStream fs = new FileStream(Application.StartupPath + "\\log\\IDRefRegMsg.txt", FileMode.OpenOrCreate, FileAccess.Write))
            using (StreamWriter m_streamWriter = new StreamWriter(fs))
            {
                m_streamWriter.BaseStream.Seek(0, SeekOrigin.End);//output log txt 更改为分行输出
                m_streamWriter.WriteLine("{0}\n", msg, DateTime.Now);
                m_streamWriter.Flush();
            }
        }

        //找到一个可用的寄存器
        public int GetFreeRegIndex(bool bRegDoubleType)
        {
            // Searches only registers 0–25, so 26 and above are never handed out. A single request
            // takes the lowest clear bit of dwRegStatus; a double request takes the lowest even i
            // whose bits i and i+1 are both clear. The chosen bits are set before returning, and
            // -1 means nothing was found and nothing changed. Example: dwRegStatus 0b1101 gives 1
            // for single and 4 for double.
            uint dwT = dwRegStatus;
            int nIndex = -1;

            for (int i = 0; i < 26; i++)
            {
                dwT = dwRegStatus;
                dwT &= (uint)(1 << i);

                if (bRegDoubleType == false)
                {
                    if (dwT == 0)
                    {
                        nIndex = i;
                        dwRegStatus |= (uint)(1 << i);
                        break;
                    }
                }
                else
                {
                    if (i % 2 == 0)
                    {
                        if (dwT == 0)
                        {
                            dwT = dwRegStatus;
                            if (i <= 24)
                            {
                                dwT &= (uint)(1 << (i + 1));
                                if (dwT == 0)
                                {
                                    nIndex = i;
                                    dwRegStatus |= (uint)(1 << i);
                                    dwRegStatus |= (uint)(1 << (i + 1));
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return nIndex;
        }

        /// <summary>
        /// Dispatches a function step by its name ID: 0x0A000001 goes to IFFuction, 0x0A000002 and
        /// 0x0A000003 to MaxMinFuction, and 0x0A000006 to PtrFuction. Any other ID sets up
        /// parameters with SetFunParam, emits the call with SetFunSwi, and makes sure the
        /// destination ID has a register, loading it if it is untracked. It then emits a move whose
        /// source field is 0 and whose destination field is that register.
        /// </summary>
        private void CallFunction(ExcuteCodeS mExcuteCodeS, int nLoopIndex, FunctionDemo m_hFunDemo, ref System.Collections.Generic.List<uint> mvcExcution)
        {
            //忽略大小写后相等，则固定为如果满足条件返回Yes二级函数
            if (m_hFunDemo.dwFunNameID == 0x0A000001)
            {
                IFFuction(mExcuteCodeS, nLoopIndex, m_hFunDemo, ref mvcExcution);
            }
            else if (m_hFunDemo.dwFunNameID == 0x0A000002 ||
                     m_hFunDemo.dwFunNameID == 0x0A000003)
            {
                MaxMinFuction(mExcuteCodeS, nLoopIndex, m_hFunDemo, ref mvcExcution);
            }
            /*要释放的的变量对应的地址为解引用出来的数据*/
            else if (m_hFunDemo.dwFunNameID == 0x0A000006)
            {
                PtrFuction(mExcuteCodeS, nLoopIndex, m_hFunDemo, ref mvcExcution);
            }//如果翻译为函数，则设置参数，调用函数
            else
            {
                //调用函数
                SetFunParam(m_hFunDemo.mFunParam.m_vcFuncParam, (int)m_hFunDemo.dwParamCounts, ref mvcExcution);     //FunctionDemo 

                //设置对应函数的参数
                SetFunSwi(m_hFunDemo.dwFunNameID, ref mvcExcution);
                uint dwDstID = m_hFunDemo.dwDstVarID;

                int nSrcReg1 = -1;
                nSrcReg1 = varIDRefRegs.GetIDRefRegIndex(dwDstID);

                if (nSrcReg1 < 0)
                {
                    LoadIDToReg(mExcuteCodeS, nLoopIndex, dwDstID, false, ref nSrcReg1, ref mvcExcution);
                }
                uint dwExecuteCode = 0;

                // Same move form as MoveRegToReg, with width 10 and source register 0, so the
                // value in register 0 is copied into the destination's register.
                dwExecuteCode = 0xa0000000;
                dwExecuteCode |= 0x02000000;
                dwExecuteCode |= (uint)(nSrcReg1 << 17);
                dwExecuteCode |= 0;
                dwExecuteCode |= 0x400;

                mvcExcution.Add(dwExecuteCode);
            }
        }
       #endregion
    }
}
