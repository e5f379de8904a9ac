/*
 * Turns a job's stored step table into the runtime step form. TransStepTToExcute walks
 * stepInfoTs.m_vcStep in order and appends one StepInfoExcute per step to
 * stepInfoExcutes.m_vcStep. Each runtime step holds a list of IDRefValueID pairs, each binding a
 * system argument ID (dwValID) to a source variable or pooled constant ID (dwValueID). It also
 * holds compiled reverse-Polish code for its init step, for the auto-updated custom variables and
 * for each enabled stop condition's action. When m_vcParamNameS is non-empty, variable-typed step
 * fields are read as indices into it and resolved through the gGetVar... lookups; otherwise they
 * are used directly as IDs. Literals are interned through m_FConstVarS, m_U32ConstVarS and the
 * other constant pools, and every expression compile shares m_AddConstomVarS and
 * m_InterMediateVarS by reference.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Common;
namespace TALVABEX
{
    public partial class NjobFile
    {
        /**
         * @brief 转步骤TM为满足运行态结构体
         */
        private bool TransStepTToExcute(ref StepInfoTS stepInfoTs, ref StepInfoExcuteS stepInfoExcutes, bool bUpdateID)
        {
            int stepCount = 0;
            // bStopExcuteSetFlag and hStopExcuteSList live across the whole loop. The auto-update
            // expression list is compiled at the first step that needs it, and every later
            // non-stop, non-pause step receives that same hStopExcuteSList instead of a rebuilt
            // one.
            bool bStopExcuteSetFlag = false;
            stepCount = stepInfoTs.m_vcStep.Count;
            ExcuteCodeSList hStopExcuteSList = new ExcuteCodeSList();
            // pStepParamNames decides how every variable-typed field below is read. A non-empty
            // list means the field holds an index into it, which is resolved by name. An empty
            // list means the field already holds a variable ID and is used as is.
            List<ParamName> pStepParamNames = this.m_vcParamNameS;
            for (int i = 0; i < stepCount; i++)
            {
                // dwCurVarID is scratch for the entry being built and is overwritten by each
                // section in turn. CurValueType holds the type of the most recently resolved
                // parameter and is reset where a section needs a clean value.
                uint dwCurVarID = 0;
                BTS.TagValueType CurValueType = BTS.TagValueType.eValue_u8;
                // stepInfo is the source step. Several paths below write resolved IDs or cleared
                // flags into it: bUpdateID write-backs, disabled init steps, remapped ending
                // steps, disabled call actions and zeroed cycle delays.
                StepInfoT stepInfo = stepInfoTs.m_vcStep[i];
                // hStepInfoExcute starts with only the step ID and type. Each later section
                // appends IDRefValueID entries or code lists to it, and it is added to the output
                // only at the end of the iteration.
                StepInfoExcute hStepInfoExcute = new StepInfoExcute();
                hStepInfoExcute.dwStepID = stepInfo.dwStepID;
                hStepInfoExcute.btStepType = stepInfo.btStepType;

                //处理控制参数
                if (stepInfo.boCtlParamValType)
                {
                    // boCtlParamValType true means the control parameter is a variable reference
                    // held in dwCtlParam. When it is false, the literal in dCtlParamValue is used
                    // instead.
                    int index = (int)stepInfo.dwCtlParam;

                    if (pStepParamNames.Count > 0)
                    {//运行的JOB需要处理参数名
                        // The index must fall inside the name list. For example, with 3 names,
                        // dwCtlParam 0..2 is resolved by name, while 3 or more goes to the assert
                        // branch and is taken as a raw ID.
                        if (stepInfo.dwCtlParam < pStepParamNames.Count)
                        {
                            dwCurVarID = this.gGetVarIDByParamName(pStepParamNames[index]);
                            // With bUpdateID the resolved variable ID is written into
                            // stepInfo.dwCtlParam, replacing the index. The data type is looked up
                            // by the name and not through that field.
                            if (bUpdateID)
                            { stepInfo.dwCtlParam = dwCurVarID; }
                            //修改这里，因为遍历过程中vcParams已经被更新了其中的dwParamID值，故无法正确找到
                            CurValueType = this.gGetVarDataTypeByParamName(pStepParamNames[index]);
                            // Control values are bound from a float source here. A variable of any
                            // other type is replaced by the ID of its float-converted virtual
                            // variable from gGetVirTransVarIDByParamName. The written-back
                            // dwCtlParam keeps the unconverted variable ID.
                            if (CurValueType != BTS.TagValueType.eValue_float)
                            {//如果不是浮点型则需要转换成浮点型
                                dwCurVarID = this.gGetVirTransVarIDByParamName(pStepParamNames[index], BTS.TagValueType.eValue_float);
                            }
                        }
                        else
                        {
                            dwCurVarID = stepInfo.dwCtlParam;
                            // A value past the end of the name list is taken as an already
                            // resolved ID. Trace.Assert(false) reports it, and the code then
                            // carries on with the raw value and does no float conversion.
                            Trace.Assert(false, "出现变量ID");
                        }
                    }
                    else
                    {
                        // With no parameter names the field is used unchanged as the variable ID,
                        // and its type is not checked or converted.
                        dwCurVarID = stepInfo.dwCtlParam;
                    }

                    // The target system argument depends on the step type. Current-type steps bind
                    // to srcControlCurr or one of the two SOC targets, resistance steps to
                    // srcControlRes, voltage steps to srcControlVolt, and power and power-voltage
                    // steps to srcControlPower. Any type not listed falls back to srcControlCurr.
                    IDRefValueID pDestIDRefValueID = new IDRefValueID();
                    //JOB文件中stCapVal(30)小时代表容量恒流，故将这个0x1e转换为恒流。容量恒流是特殊的恒流模式，只有在有容量停止条件时才有意义
                    //如果行容量停止条件设置为绝对值则为stCCap，如果是相对量则为stCCap2,两者目前在转换数据中没有数据来源
                    if (stepInfo.btStepType == BTS.EnumStepType.stChgCurr ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgCurr ||
                        stepInfo.btStepType == BTS.EnumStepType.stChgCurrVolt ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgCurrVolt)
                    {
                        // The SOC rate flag is tested before the plain SOC flag, so a step with
                        // both bits set binds to radChgControlSOC. A step with neither bit set
                        // binds to srcControlCurr.
                        if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL_RATE_FLAG))
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.radChgControlSOC;
                        }
                        else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL))
                        {//需加值是1时，将其转换为stCRate=33流程
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcChgControlSOC;
                        }
                        else
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlCurr;
                        }
                    }
                    else if (stepInfo.btStepType == BTS.EnumStepType.stChgRes ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgRes)
                    {
                        pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlRes;
                    }
                    else if (stepInfo.btStepType == BTS.EnumStepType.stChgVolt ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgVolt)
                    {
                        pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                    }
                    else if (stepInfo.btStepType == BTS.EnumStepType.stChgPower ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgPower)
                    {
                        pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;
                    }
                    else if (stepInfo.btStepType == BTS.EnumStepType.stChgPowerVolt ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgPowerVolt)
                    {
                        // Power-voltage steps bind their main parameter to srcControlPower. Their
                        // voltage limit is added as a separate srcControlVolt entry in the voltage
                        // section below.
                        pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;
                    }
                    else if (stepInfo.btStepType == BTS.EnumStepType.stConstom)
                    {
                        // For stConstom the control bits are tested in a fixed priority order:
                        // PRM3, SOC rate, SOC, PRM0, PRM6. The first bit found set picks the
                        // target argument.
                        if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_CTRL_PRM3_FLAG))
                        {//自定义且为PF放电时
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlCurr;
                        }
                        else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL_RATE_FLAG))
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.radChgControlSOC;
                        }
                        else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL))
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcChgControlSOC;
                        }
                        else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_CTRL_PRM0_FLAG))
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                        }
                        else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_CTRL_PRM6_FLAG))
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;
                        }
                    }
                    else
                    {
                        // Every other step type, cycle steps included, binds a variable control
                        // parameter to srcControlCurr.
                        pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlCurr;
                    }
                    // dwValueID carries the resolved variable, or its float conversion, so the
                    // chosen system argument reads from that variable at run time.
                    pDestIDRefValueID.dwValueID = dwCurVarID;
                    hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pDestIDRefValueID);
                }
                else
                {//参数值不为小于等于0  需要动态生成一个新ID，方便转换
                    //JOB文件中stCapVal(30)小时代表容量恒流，故将这个0x1e转换为恒流。容量恒流是特殊的恒流模式，只有在有容量停止条件时才有意义
                    //如果行容量停止条件设置为绝对值则为stCCap，如果是相对量则为stCCap2,两者目前在转换数据中没有数据来源
                    if (stepInfo.dCtlParamValue != 0)
                    {
                        // A literal control value of exactly 0 adds no entry at all. A non-zero
                        // value is interned as a constant and its pool ID is bound to the target.
                        // For example, 1.5 on stChgCurr with no SOC flag becomes
                        // gGetIDByValue(1.5f) bound to srcControlCurr.
                        IDRefValueID pDestIDRefValueID = new IDRefValueID();
                        if (stepInfo.btStepType == BTS.EnumStepType.stChgCurr ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgCurr ||
                            stepInfo.btStepType == BTS.EnumStepType.stChgCurrVolt ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgCurrVolt)
                        {
                            if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL_RATE_FLAG))
                            {
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.radChgControlSOC;
                            }
                            else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL))
                            {//需加值是1时，将其转换为stCRate=33流程
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcChgControlSOC;
                            }
                            else
                            {
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlCurr;
                            }
                            // The double literal is narrowed to float before lookup, so values
                            // that differ only beyond float precision map to the same constant ID.
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParamValue);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stChgRes ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgRes)
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlRes;
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParamValue);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stChgVolt ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgVolt)
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParamValue);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stChgPower ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgPower)
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParamValue);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stChgPowerVolt ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgPowerVolt)
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParamValue);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stConstom)
                        {
                            if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_CTRL_PRM3_FLAG))
                            {//自定义且为PF放电时
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlCurr;
                            }
                            else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL_RATE_FLAG))
                            {
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.radChgControlSOC;
                            }
                            else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_SOC_CTRL))
                            {
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcChgControlSOC;
                            }
                            else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_CTRL_PRM0_FLAG))
                            {
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                            }
                            else if (stepInfo.IsEnableCtrlPrmBit((uint)BTS.EnumStepNumInfoEnableBit.stControlPrm_BITPOS_CTRL_PRM6_FLAG))
                            {
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;
                            }
                            else
                            {
                                // Unlike the variable branch, a literal stConstom parameter with
                                // none of the five bits set still gets a target: srcControlCurr.
                                pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlCurr;
                            }
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParamValue);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stCycle)
                        {
                            // Cycle steps treat the control parameter as a count. It goes into the
                            // U32 pool and binds to srcCycleCount, and the uint cast drops any
                            // fraction, so 5.9 becomes 5.
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcCycleCount;
                            dwCurVarID = this.m_U32ConstVarS.gGetIDByValue((uint)stepInfo.dCtlParamValue);
                        }
                        else
                        {
                            pDestIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlCurr;
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParamValue);
                        }
                        pDestIDRefValueID.dwValueID = dwCurVarID;
                        hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pDestIDRefValueID);

                    }
                }
                //处理控制电压
                if (stepInfo.boCtlVoltValType)
                {
                    // CurValueType is reset so the type found in the control-parameter section
                    // cannot carry into this one.
                    CurValueType = BTS.TagValueType.eValue_u8;
                    if (pStepParamNames.Count > 0)
                    {//运行的JOB需要处理参数名
                        int index = (int)stepInfo.dwCtlVolt;
                        if (stepInfo.dwCtlVolt < pStepParamNames.Count)
                        {
                            dwCurVarID = this.gGetVarIDByParamName(pStepParamNames[index]);
                            if (bUpdateID)
                            { stepInfo.dwCtlVolt = dwCurVarID; }
                            CurValueType = this.gGetVarDataTypeByParamName(pStepParamNames[index]);
                            // Cycle steps use the voltage slot as an unsigned count, so their
                            // variable is converted to u32 when it is not u32 already. Every other
                            // step type converts to float.
                            if (stepInfo.btStepType != BTS.EnumStepType.stCycle)
                            {
                                if (CurValueType != BTS.TagValueType.eValue_float)
                                {//如果不是浮点型则需要转换成浮点型
                                    dwCurVarID = this.gGetVirTransVarIDByParamName(pStepParamNames[index], BTS.TagValueType.eValue_float);
                                }
                            }
                            else
                            {
                                if (CurValueType != BTS.TagValueType.eValue_u32)
                                {//如果不是U32型则需要转换成U32型
                                    dwCurVarID = this.gGetVirTransVarIDByParamName(pStepParamNames[index], BTS.TagValueType.eValue_u32);
                                }
                            }
                        }
                        else
                        {
                            // This is the same out-of-range handling as the control parameter: an
                            // assertion is reported, then the raw field is used as the ID.
                            dwCurVarID = stepInfo.dwCtlVolt;
                            Trace.Assert(false, "出现变量ID");
                        }
                    }
                    else
                    {
                        dwCurVarID = stepInfo.dwCtlVolt;
                    }
                    // Only voltage-limited current or power steps, cycle steps and stConstom steps
                    // add an entry from this slot. For other types the variable is still resolved,
                    // and written back under bUpdateID, but nothing is bound.
                    if (stepInfo.btStepType == BTS.EnumStepType.stChgCurrVolt ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgCurrVolt ||
                        stepInfo.btStepType == BTS.EnumStepType.stChgPowerVolt ||
                        stepInfo.btStepType == BTS.EnumStepType.stDChgPowerVolt)
                    {
                        // Voltage-limited current and power steps bind the voltage to
                        // srcControlVolt, as a second entry after their main control parameter.
                        IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                        pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                        pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                        hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                    }
                    else if (stepInfo.btStepType == BTS.EnumStepType.stCycle)
                    {
                        IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                        pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                        // For stCycle the voltage field holds the number of cycles to add to the
                        // stack, and is bound to nsrcStackAddCycles.
                        pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.nsrcStackAddCycles;
                        hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                    }
                    else if (stepInfo.btStepType == BTS.EnumStepType.stConstom)
                    {
                        IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                        pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                        pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                        hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                    }
                }
                else
                {
                    // As with the control parameter, a voltage literal of 0 means no entry. Step
                    // types outside the three groups below also add none, even when the value is
                    // non-zero.
                    if (stepInfo.dCtlVoltValue != 0)
                    {
                        if (stepInfo.btStepType == BTS.EnumStepType.stChgCurrVolt ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgCurrVolt ||
                            stepInfo.btStepType == BTS.EnumStepType.stChgPowerVolt ||
                            stepInfo.btStepType == BTS.EnumStepType.stDChgPowerVolt)
                        {
                            IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                            pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlVoltValue);
                            pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                            hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stCycle)
                        {
                            IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                            pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.nsrcStackAddCycles;
                            // The cycle-count literal goes to the U32 pool, with any fraction
                            // dropped by the uint cast.
                            dwCurVarID = this.m_U32ConstVarS.gGetIDByValue((uint)stepInfo.dCtlVoltValue);
                            pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                            hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                        }
                        else if (stepInfo.btStepType == BTS.EnumStepType.stConstom)
                        {
                            IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlVoltValue);
                            pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                            pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                            hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                        }
                    }
                }

                //处理控制功率
                if (stepInfo.boCtlParam1ValType)
                {
                    // The second control parameter is always bound to srcControlPower, whatever
                    // the step type. It can come from a variable, with the same index resolution
                    // and float conversion as the first parameter, or from a non-zero literal.
                    CurValueType = BTS.TagValueType.eValue_u8;
                    if (pStepParamNames.Count > 0)
                    {//运行的JOB需要处理参数名
                        int index = (int)stepInfo.dwCtlParam1;
                        if (stepInfo.dwCtlParam1 < pStepParamNames.Count)
                        {
                            dwCurVarID = this.gGetVarIDByParamName(pStepParamNames[index]);
                            if (bUpdateID)
                            { stepInfo.dwCtlParam1 = dwCurVarID; }
                            //修改这里，因为遍历过程中vcParams已经被更新了其中的dwParamID值，故无法正确找到
                            CurValueType = this.gGetVarDataTypeByParamName(pStepParamNames[index]);
                            if (CurValueType != BTS.TagValueType.eValue_float)
                            {//如果不是浮点型则需要转换成浮点型
                                dwCurVarID = this.gGetVirTransVarIDByParamName(pStepParamNames[index], BTS.TagValueType.eValue_float);
                            }
                        }
                        else
                        {
                            // An out-of-range index is asserted, then used directly as the
                            // variable ID.
                            dwCurVarID = stepInfo.dwCtlParam1;
                            Trace.Assert(false, "出现变量ID");
                        }
                    }
                    else
                    {
                        dwCurVarID = stepInfo.dwCtlParam1;
                    }
                    IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                    pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;

                    pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                    hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                }
                else
                {
                    // A zero literal for the second parameter adds no power entry.
                    if (stepInfo.dCtlParam1Value != 0)
                    {
                        dwCurVarID = this.m_FConstVarS.gGetIDByValue((float)stepInfo.dCtlParam1Value);
                        IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                        pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlPower;
                        pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                        hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                    }
                }
                // Charge current, power and resistance steps get a voltage ceiling bound to
                // srcControlVolt. The test-level fChgMaxValue is used when positive, else the
                // class field fStepChgMaxVolt when positive, and with neither positive no ceiling
                // is added. For example, fChgMaxValue 0 and fStepChgMaxVolt 4.2 give
                // gGetIDByValue(4.2f).
                if (hStepInfoExcute.btStepType == BTS.EnumStepType.stChgCurr ||
                    hStepInfoExcute.btStepType == BTS.EnumStepType.stChgPower ||
                    hStepInfoExcute.btStepType == BTS.EnumStepType.stChgRes)
                {
                    if (stepInfoTs.m_DBTestInfoExpand.fChgMaxValue > 0)
                    {
                        IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                        pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                        dwCurVarID = this.m_FConstVarS.gGetIDByValue(stepInfoTs.m_DBTestInfoExpand.fChgMaxValue);
                        pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                        hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                    }
                    else
                    {
                        if (this.fStepChgMaxVolt > 0)
                        {
                            IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                            pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.srcControlVolt;
                            dwCurVarID = this.m_FConstVarS.gGetIDByValue(this.fStepChgMaxVolt);
                            pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                            hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                        }
                    }
                }
                {
                    // Every step gets a stackSrcCycleIndex entry. btCycleStackID is converted by
                    // ConvertByteCycle, and the local dwCurvarID holds that converted value, not
                    // an ID. Only dwCurVarID receives the U32 pool ID that is bound.
                    uint dwCurvarID = 0;

                    dwCurvarID = this.ConvertByteCycle(stepInfo.btCycleStackID);
                    IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                    dwCurVarID = this.m_U32ConstVarS.gGetIDByValue(dwCurvarID);
                    pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                    pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.stackSrcCycleIndex;
                    hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                }

                //处理电流模式
                dwCurVarID = this.m_U32ConstVarS.gGetIDByValue(stepInfo.dwStepCurrMode);

                {
                    // Every step also carries its current range: dwStepCurrMode, interned in the
                    // U32 pool and bound to stepSrcCurrRange.
                    IDRefValueID pstRefValueIDRefValueID = new IDRefValueID();
                    pstRefValueIDRefValueID.dwValID = (uint)BTS.EnumSysArgVarID.stepSrcCurrRange;
                    pstRefValueIDRefValueID.dwValueID = dwCurVarID;
                    hStepInfoExcute.m_hIDRefValueIDs.m_vcIDRefValueID.Add(pstRefValueIDRefValueID);
                }
                //处理打印参数
                this.TransStepTPrtParam(ref stepInfo, ref hStepInfoExcute);

                //处理初始化步骤
                if (stepInfo.boInitStep)
                {
                    // dwInitStepID names a custom variable whose expression is compiled into
                    // hStepInfoExcute.m_hExcuteSInitStep. Every rejection path clears boInitStep
                    // and dwInitStepID on stepInfo and jumps to Labcontinue1, so the step is
                    // emitted with no init code.
                    int index = (int)stepInfo.dwInitStepID;
                    uint nConstomVarID = 0;
                    // The index is resolved only when names exist and it is in range. Otherwise
                    // dwInitStepID is taken directly as a variable ID, and this write-back happens
                    // regardless of bUpdateID.
                    if (pStepParamNames.Count > 0 && stepInfo.dwInitStepID < pStepParamNames.Count)
                    {
                        nConstomVarID = this.gGetVarIDByParamName(pStepParamNames[index]);
                        // nConstomVarID is unsigned, so this test only catches 0, meaning the name
                        // did not resolve to a variable.
                        if (nConstomVarID <= 0)
                        {
                            stepInfo.boInitStep = false;
                            stepInfo.dwInitStepID = 0;
                            goto Labcontinue1;
                        }
                        stepInfo.dwInitStepID = nConstomVarID;

                    }
                    ConstomVar pVar = new ConstomVar();
                    ExcuteCodeS pstExcuteCodeS = new ExcuteCodeS();
                    ExcuteCodeS pstMiddleExcuteCodeS = new ExcuteCodeS();
                    ReversePolish pReversePolish = new ReversePolish();
                    // These locals hold the class's pools so they can be passed by ref to
                    // ExplainPoloshUseID. m_AddConstomVarS and m_InterMediateVarS are passed as
                    // the fields themselves, so any updates the compiler makes to them are shared
                    // with every later compile.
                    PtrVarS pstUpPtrVarS = this.m_PtrVarS;
                    FConstVarS pstUpFConstVarS = this.m_FConstVarS;
                    IntConstVarS pstUpIntConstVarS = this.m_IntConstVarS;
                    U32ConstVarS pstUpU32ConstVarS = this.m_U32ConstVarS;
                    MsgSubPackTS pstBusSubPackTS = this.m_BusSubPackTS;
                    nConstomVarID = stepInfo.dwInitStepID;
                    // Masking with eVarFieldDef_CommMask keeps only the ID's field-kind bits. Only
                    // IDs of the eVarFieldDef_Custom kind are accepted, and any other kind
                    // disables the init step.
                    nConstomVarID &= ((uint)BTS.EnumVarFieldDef.eVarFieldDef_CommMask);
                    if (((uint)BTS.EnumVarFieldDef.eVarFieldDef_Custom) == nConstomVarID)
                    {
                        pVar = this.m_AddConstomVarS.gGetConstomVarByID(stepInfo.dwInitStepID);
                        // An ID of the custom kind that is not found in m_AddConstomVarS also
                        // disables the init step.
                        if (null == pVar)
                        {
                            stepInfo.boInitStep = false;
                            stepInfo.dwInitStepID = 0;
                            goto Labcontinue1;
                        }
                    }
                    else
                    {
                        stepInfo.boInitStep = false;
                        stepInfo.dwInitStepID = 0;
                        goto Labcontinue1;
                    }
                    string pstrErrInfo = "";
                    string vcchName = "";
                    // Name and expression are char arrays padded with NUL characters. Trimming
                    // them from both ends gives the text, and an empty name or an empty expression
                    // disables the init step.
                    vcchName = new string(pVar.m_vcchName);
                    vcchName = vcchName.Trim("\0".ToCharArray());
                    if (vcchName.Length == 0)
                    {
                        stepInfo.boInitStep = false;
                        stepInfo.dwInitStepID = 0;
                        goto Labcontinue1;
                    }
                    else
                    {
                        string vcchStr = "";
                        vcchStr = new string(pVar.m_vcchExpStr);
                        vcchStr = vcchStr.Trim("\0".ToCharArray());
                        if (vcchStr.Length == 0)
                        {
                            stepInfo.boInitStep = false;
                            stepInfo.dwInitStepID = 0;
                            goto Labcontinue1;
                        }
                        // Variables, including trans-virtual ones, compile as the assignment
                        // name=expression. SIMPLEADD_SETFLOAT is passed as the init flag for float
                        // variables, otherwise 0. A failed compile throws with the compiler's
                        // error text, which aborts the whole conversion.
                        if (pVar.m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerVar ||
                           pVar.m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerTransVir)
                        {
                            vcchStr = vcchName + "=" + vcchStr;
                            pstMiddleExcuteCodeS.m_vcExcuteCodes.Clear();
                            byte btInit = 0;
                            if (pVar.m_btValueType == BTS.TagValueType.eValue_float)
                            {
                                btInit = (byte)BTS.EnumLocalDef.SIMPLEADD_SETFLOAT;
                            }
                            if (!pReversePolish.ExplainPoloshUseID(btInit, ref vcchStr, ref this.m_AddConstomVarS, ref pstUpPtrVarS, ref this.m_InterMediateVarS, ref pstUpFConstVarS, ref pstUpIntConstVarS,
                                   ref pstUpU32ConstVarS, ref pstMiddleExcuteCodeS, ref pstBusSubPackTS, ref pstrErrInfo))
                            {
                                throw new System.Exception(pstrErrInfo);
                            }
                            // CancelExcuteStatus is called on the freshly compiled codes, with
                            // their count and the shared intermediate variables, before the codes
                            // are copied into pstExcuteCodeS.
                            pReversePolish.CancelExcuteStatus(pstMiddleExcuteCodeS.m_vcExcuteCodes.Count, ref this.m_InterMediateVarS, ref pstMiddleExcuteCodeS);
                            int cnt = pstMiddleExcuteCodeS.m_vcExcuteCodes.Count;
                            for (int n = 0; n < pstMiddleExcuteCodeS.m_vcExcuteCodes.Count; n++)
                            {
                                ExcuteCode pstExcuteCode = new ExcuteCode();
                                pstExcuteCode = pstMiddleExcuteCodeS.m_vcExcuteCodes[n];
                                pstExcuteCodeS.m_vcExcuteCodes.Add(pstExcuteCode);
                            }
                        }
                        else if (pVar.m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerFun)
                        {
                            // A function holds several statements separated by ';'. Split drops
                            // empty pieces, and pieces that are empty after NUL trimming are
                            // skipped. Each remaining statement is compiled with flag 0 and
                            // appended, so the init code is all statements in source order; for
                            // example, a=1;;b=a*2 compiles a=1 then b=a*2.
                            string stExp = "";
                            string[] vcchStrs = vcchStr.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            int iNum = vcchStrs.Count();
                            for (int k = 0; k < iNum; k++)
                            {
                                stExp = vcchStrs[k];
                                stExp = stExp.Trim("\0".ToCharArray());
                                if (stExp.Length == 0)
                                {
                                    continue;
                                }
                                // The intermediate list is cleared before each statement, so codes
                                // from an earlier statement are not appended a second time.
                                pstMiddleExcuteCodeS.m_vcExcuteCodes.Clear();
                                if (!pReversePolish.ExplainPoloshUseID(0, ref stExp, ref this.m_AddConstomVarS, ref pstUpPtrVarS, ref this.m_InterMediateVarS, ref pstUpFConstVarS, ref pstUpIntConstVarS,
                                   ref pstUpU32ConstVarS, ref pstMiddleExcuteCodeS, ref pstBusSubPackTS, ref pstrErrInfo))
                                {
                                    throw new System.Exception(pstrErrInfo);
                                }
                                pReversePolish.CancelExcuteStatus(pstMiddleExcuteCodeS.m_vcExcuteCodes.Count, ref this.m_InterMediateVarS, ref pstMiddleExcuteCodeS);
                                int cnt = pstMiddleExcuteCodeS.m_vcExcuteCodes.Count;
                                for (int w = 0; w < pstMiddleExcuteCodeS.m_vcExcuteCodes.Count; w++)
                                {
                                    ExcuteCode pstExcuteCode = new ExcuteCode();
                                    pstExcuteCode = pstMiddleExcuteCodeS.m_vcExcuteCodes[w];
                                    pstExcuteCodeS.m_vcExcuteCodes.Add(pstExcuteCode);

                                }
                            }
                        }
                        // This is reached only with a found variable and a non-empty name and
                        // expression. For a variable source other than the three handled kinds,
                        // the assigned list is empty.
                        hStepInfoExcute.m_hExcuteSInitStep = pstExcuteCodeS;
                    }
                }
                //处理结束步骤
            Labcontinue1:
                if (stepInfo.boEndingStep)
                {
                    // The ending step only has its index remapped to a variable ID, when names
                    // exist and the index is in range. No code is compiled for it here, and the
                    // write-back happens whatever bUpdateID is, even when the lookup returns 0.
                    int index = (int)stepInfo.dwEndingStepID;
                    if (pStepParamNames.Count > 0 && stepInfo.dwEndingStepID < pStepParamNames.Count)
                    {
                        dwCurVarID = this.gGetVarIDByParamName(pStepParamNames[index]);
                        stepInfo.dwEndingStepID = dwCurVarID;
                    }
                }
                // Stop and pause steps get no auto-update code list. Every other step type,
                // stConditionAdd included, receives hStopExcuteSList.
                if (hStepInfoExcute.btStepType != BTS.EnumStepType.stStop &&
                    hStepInfoExcute.btStepType != BTS.EnumStepType.stPause)
                {//非stop工步、PAUSE工步时 需要挂载停止表达式执行码
                    // The list is compiled only once, at the first qualifying step. Later steps
                    // reuse it rather than rebuilding it.
                    if (!bStopExcuteSetFlag)
                    {
                        hStopExcuteSList.m_vcExcuteCodeSList.Clear();
                        for (int k = 0; k < this.m_AddConstomVarS.m_vcConstomVar.Count; k++)
                        {
                            // Only variable and trans-virtual entries qualify; functions do not.
                            // An entry also needs m_btDefineStatus HasDefine and m_btUpdateTime
                            // Auto.
                            if (this.m_AddConstomVarS.m_vcConstomVar[k].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerVar ||
                                 this.m_AddConstomVarS.m_vcConstomVar[k].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerTransVir)
                            {
                                if (this.m_AddConstomVarS.m_vcConstomVar[k].m_btDefineStatus == BTS.EnumVarDefineType.eVarDefineStatus_HasDefine)
                                {
                                    if (this.m_AddConstomVarS.m_vcConstomVar[k].m_btUpdateTime == BTS.EnumVarUpdateTime.eVarUpdateTime_Auto)
                                    {
                                        string strErrInfo = "";
                                        PtrVarS pstUpPtrVarS = this.m_PtrVarS;
                                        FConstVarS pstUpFConstVarS = this.m_FConstVarS;
                                        IntConstVarS pstUpIntConstVarS = this.m_IntConstVarS;
                                        U32ConstVarS pstUpU32ConstVarS = this.m_U32ConstVarS;
                                        ExcuteCodeS pstMiddleExcuteCodeS = new ExcuteCodeS();
                                        ReversePolish pReversePolish = new ReversePolish();
                                        MsgSubPackTS pstBusSubPackTS = this.m_BusSubPackTS;

                                        // Each qualifying entry is compiled as name=expression,
                                        // with SIMPLEADD_SETFLOAT for float variables, into its
                                        // own ExcuteCodeS. The list therefore holds one code list
                                        // per variable, in m_vcConstomVar order. An entry whose
                                        // expression is empty after trimming is skipped by the
                                        // continue below.
                                        string vcchName = new string(this.m_AddConstomVarS.m_vcConstomVar[k].m_vcchName).Trim("\0".ToCharArray());
                                        string vcchStr = new string(this.m_AddConstomVarS.m_vcConstomVar[k].m_vcchExpStr);
                                        byte btInit = 0;
                                        if (this.m_AddConstomVarS.m_vcConstomVar[k].m_btValueType == BTS.TagValueType.eValue_float)
                                        {
                                            btInit = (byte)BTS.EnumLocalDef.SIMPLEADD_SETFLOAT;
                                        }
                                        vcchStr = vcchStr.Trim("\0".ToCharArray());
                                        if (vcchStr.Length == 0)
                                        {
                                            continue;
                                        }
                                        vcchStr = vcchName + "=" + vcchStr;
                                        pstMiddleExcuteCodeS.m_vcExcuteCodes.Clear();
                                        if (!pReversePolish.ExplainPoloshUseID(btInit, ref vcchStr, ref this.m_AddConstomVarS, ref pstUpPtrVarS, ref this.m_InterMediateVarS, ref pstUpFConstVarS, ref pstUpIntConstVarS,
                                           ref pstUpU32ConstVarS, ref pstMiddleExcuteCodeS, ref pstBusSubPackTS, ref strErrInfo))
                                        {
                                            // A compile error in any auto-update expression aborts
                                            // the conversion, even though the expression belongs
                                            // to no particular step.
                                            throw new System.Exception(strErrInfo);
                                        }
                                        pReversePolish.CancelExcuteStatus(pstMiddleExcuteCodeS.m_vcExcuteCodes.Count, ref this.m_InterMediateVarS, ref pstMiddleExcuteCodeS);
                                        hStopExcuteSList.m_vcExcuteCodeSList.Add(pstMiddleExcuteCodeS);
                                    }
                                }
                            }
                        }
                        //现在转换JOB还采用这种方式
                        bStopExcuteSetFlag = true;
                    }
                    // Each non-stop, non-pause step receives hStopExcuteSList as built at the
                    // first qualifying step.
                    hStepInfoExcute.m_hExcuteCodesSList = hStopExcuteSList;
                }
                // Stop conditions are handled slot by slot, and the slot index is kept. The
                // compiled codes and the parameter record land at that same index in
                // m_vcExcuteCodeSDemo and m_vcStopCondParamDemo. Null slots and slots whose enable
                // bit is clear leave those positions untouched.
                for (int index = 0; index < stepInfo.m_vcStopParamS.m_vcStopCondParam.Length; index++)
                {
                    if (stepInfo.m_vcStopParamS.m_vcStopCondParam[index] != null)
                    {//只转换有效的截止条件
                        if (stepInfo.IsEnableStopCondPrmBit(index))
                        {
                            ExcuteCodeS pstStopCondExcuteCodesDemo = new ExcuteCodeS();
                            StopCondParamDemo pstStopCondParamDemo = new StopCondParamDemo();
                            uint curID = 0, curID1 = 0;
                            uint endCond = 0;

                            // For stop and stConditionAdd steps the record and code list are still
                            // stored, but they stay as freshly constructed, with no source,
                            // target, operator or action filled in.
                            if (hStepInfoExcute.btStepType != BTS.EnumStepType.stStop &&
                                hStepInfoExcute.btStepType != BTS.EnumStepType.stConditionAdd)
                            {//非stop步骤、stConditionAdd步骤时 才需要挂载截止条件标志
                                BTS.TagValueType SrcValueType = BTS.TagValueType.eValue_u8, DestValueType = BTS.TagValueType.eValue_u8;
                                endCond = stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCond;
                                // endCond picks the left side of the comparison. stUnit_Other
                                // means a variable from endCondOtherID, stUnit_CycleCnt means a
                                // loop counter, and any other unit maps to a system argument
                                // through gGetStepStopArgSysID using the unit and the operator.
                                if ((uint)BTS.UnitType.stUnit_Other == endCond)
                                {//第二步截止条件作为变量形式处理，需要转换到JOB专属的堆栈变量对应的系统ID
                                    uint dwVarID = 0;
                                    if (pStepParamNames.Count > 0)
                                    {
                                        // endCondOtherID is resolved by name when in range, and
                                        // taken as an ID otherwise, without any assertion. curID
                                        // gets the result, so the type check below sees that
                                        // variable's type.
                                        int nParamIndex = (int)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondOtherID;
                                        if (nParamIndex < pStepParamNames.Count)
                                        {
                                            dwVarID = this.gGetVarIDByParamName(pStepParamNames[nParamIndex]);
                                        }
                                        else
                                        {
                                            dwVarID = stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondOtherID;
                                        }
                                    }
                                    else
                                    {
                                        dwVarID = stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondOtherID;
                                    }
                                    curID = dwVarID;
                                    pstStopCondParamDemo.nSrcID = dwVarID;
                                }
                                else if ((uint)BTS.UnitType.stUnit_CycleCnt == endCond)
                                {
                                    // dwCndLoopLayer 1..4 maps to offsets 0..3 from
                                    // nsrcStackSerialCycles, so layer 2 gives
                                    // nsrcStackSerialCycles + 1. A layer of 0 or above 4 is used
                                    // unchanged as the offset. curID stays 0 in this case, so the
                                    // type check below sees the type bits of 0.
                                    uint cycIndex = stepInfo.dwCndLoopLayer;
                                    if ((cycIndex > 0) && (cycIndex <= 4))
                                    {
                                        cycIndex -= 1;
                                    }
                                    pstStopCondParamDemo.nSrcID = (uint)BTS.EnumSysArgVarID.nsrcStackSerialCycles + cycIndex;
                                }
                                else
                                {
                                    pstStopCondParamDemo.nSrcID = this.gGetStepStopArgSysID((BTS.UnitType)endCond, stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondOp);
                                    curID = pstStopCondParamDemo.nSrcID;
                                }
                                // The operator is stored as its raw byte value.
                                pstStopCondParamDemo.eOperator = (byte)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondOp;//这个就是运算符，受保护宏定义的影响需要屏蔽依赖
                                // When m_bEndCondValueType is true the right side is a variable,
                                // resolved from endCondValID the same way as the left side.
                                // Otherwise it is a literal constant.
                                if (stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bEndCondValueType)
                                {//变量型数据
                                    uint dwVarID = 0;
                                    if (pStepParamNames.Count > 0)
                                    {
                                        int nParamIndex = (int)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondValID;
                                        if (nParamIndex < pStepParamNames.Count)
                                        {
                                            dwVarID = this.gGetVarIDByParamName(pStepParamNames[nParamIndex]);
                                        }
                                        else
                                        {
                                            dwVarID = stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondValID;
                                        }
                                    }
                                    else
                                    {
                                        dwVarID = stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondValID;
                                    }
                                    curID1 = dwVarID;
                                    pstStopCondParamDemo.nDstID = dwVarID;

                                }
                                else
                                {//常数型数据
                                    uint dwVarID = 0;
                                    // stUnit_HTime limits are stored as a U32 pair. The value is
                                    // truncated to an integer, then split into whole millions and
                                    // a remainder scaled by 1000: 3500000 gives high 3 and low
                                    // 500000000. The low part is at most 999999000, which fits in
                                    // a uint. The pair is interned in m_U32U32ConstVarS.
                                    if (endCond == (uint)BTS.UnitType.stUnit_HTime)//这个就是单位 约定是U32数据，受保护宏定义的影响需要屏蔽依赖
                                    {//U32数据无法转换为浮点数来操作，需要特殊处理
                                        uint high = 0;
                                        uint low = 0;
                                        high = (uint)((ulong)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondValue / 1000000);
                                        low = (uint)((ulong)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondValue % 1000000 * 1000);
                                        dwVarID = this.m_U32U32ConstVarS.gGetIDByValue(high, low);
                                    }
                                    else
                                    {
                                        // Other literals try the float pool first, then the u64
                                        // pool with the value truncated, then the double pool. A
                                        // pool returning 0 means no ID and the next pool is tried,
                                        // so the first non-zero ID decides the type bits on the
                                        // right side.
                                        double dbTemp = stepInfo.m_vcStopParamS.m_vcStopCondParam[index].endCondValue;
                                        dwVarID = this.m_FConstVarS.gGetIDByValue((float)dbTemp);
                                        if (dwVarID <= 0)
                                        {//非浮点数尝试取U64的常变量
                                            dwVarID = this.m_U64ConstVarS.gGetIDByValue((ulong)dbTemp);
                                            if (dwVarID <= 0)
                                            {//非U64的常变量尝试取double型的常变量
                                                dwVarID = this.m_DConstVarS.gGetIDByValue(dbTemp);
                                            }
                                        }
                                    }
                                    pstStopCondParamDemo.nDstID = dwVarID;
                                    curID1 = dwVarID;
                                }
                                // Each ID carries its value type in some of its bits. Masking with
                                // eSysArg_ValueTypeMask and shifting right by
                                // eSysArg_ValueTypeMaskShift extracts that type for both sides.
                                SrcValueType = (BTS.TagValueType)((curID & ((uint)BTS.EnumStandardFun.eSysArg_ValueTypeMask)) >> (((int)BTS.EnumStandardFun.eSysArg_ValueTypeMaskShift)));
                                DestValueType = (BTS.TagValueType)((curID1 & ((uint)BTS.EnumStandardFun.eSysArg_ValueTypeMask)) >> (((int)BTS.EnumStandardFun.eSysArg_ValueTypeMaskShift)));
                                // Different types are allowed, except when one side is u32u32 or
                                // u64 and the other side is neither float nor double. That case
                                // throws with the 1-based step number, so i = 0 reports step 1.
                                // For example, u64 against float passes, while u64 against u32 or
                                // against u32u32 throws.
                                if (SrcValueType != DestValueType)
                                {
                                    if (SrcValueType == BTS.TagValueType.eValue_u32u32 || SrcValueType == BTS.TagValueType.eValue_u64)
                                    {
                                        if (DestValueType != BTS.TagValueType.eValue_float && DestValueType != BTS.TagValueType.eValue_double)
                                        {
                                            throw new System.Exception("第" + (i + 1).ToString() + "号工步:" + Common.Resource.Resource.CutoffConditionAndParaValInconsistency);
                                        }
                                    }
                                    if (DestValueType == BTS.TagValueType.eValue_u32u32 || DestValueType == BTS.TagValueType.eValue_u64)
                                    {
                                        if (SrcValueType != BTS.TagValueType.eValue_float && SrcValueType != BTS.TagValueType.eValue_double)
                                        {
                                            throw new System.Exception("第" + (i + 1).ToString() + "号工步:" + Common.Resource.Resource.CutoffConditionAndParaValInconsistency);
                                        }
                                    }
                                }
                                // The jump type and jump target are narrowed to byte and ushort,
                                // so any higher bits of dwJumpType and dwJumpNo are dropped.
                                pstStopCondParamDemo.eActType = (byte)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwJumpType;
                                pstStopCondParamDemo.eActPara = (ushort)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwJumpNo;
                                // Actions are checked in priority order: call-parameter
                                // expression, then SMB set, then bus message send. Only the first
                                // flag that is set is handled, and nActPrm becomes 1 only when
                                // that action is usable.
                                if (stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bCallPrm)
                                {//调用控制参数表达式
                                    ConstomVar pVar = new ConstomVar();
                                    ExcuteCodeS pstExcuteCodeS = new ExcuteCodeS();
                                    ReversePolish pReversePolish = new ReversePolish();
                                    PtrVarS pstUpPtrVarS = this.m_PtrVarS;
                                    FConstVarS pstUpFConstVarS = this.m_FConstVarS;
                                    IntConstVarS pstUpIntConstVarS = this.m_IntConstVarS;
                                    U32ConstVarS pstUpU32ConstVarS = this.m_U32ConstVarS;
                                    MsgSubPackTS pstBusSubPackTS = this.m_BusSubPackTS;
                                    int irec = (int)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwCallPrm;
                                    // With no parameter names the whole slot is abandoned by
                                    // continue. Neither the record nor the code list is stored for
                                    // it, and the remaining slots are still processed.
                                    if (pStepParamNames.Count <= 0)
                                        continue;
                                    // A dwCallPrm inside the name list selects a custom variable
                                    // by name. Otherwise the value itself must be a custom-kind
                                    // ID, and any other kind throws with the step number.
                                    if (irec < pStepParamNames.Count)
                                    {
                                        pVar = this.m_AddConstomVarS.gGetConstomVarByName(pStepParamNames[irec].strName);
                                    }
                                    else
                                    {
                                        uint uremain = (uint)irec;
                                        uremain &= ((uint)BTS.EnumVarFieldDef.eVarFieldDef_CommMask);
                                        if (((uint)BTS.EnumVarFieldDef.eVarFieldDef_Custom) == uremain)
                                        {
                                            pVar = this.m_AddConstomVarS.gGetConstomVarByID((uint)irec);
                                        }
                                        else
                                        {
                                            throw new System.Exception("第" + (i + 1).ToString() + "号工步:" + Common.Resource.Resource.CalcVarErr);
                                        }
                                    }
                                    string pstrErrInfo = "";
                                    string vcchName = "";
                                    // A missing variable, an empty name or an empty expression
                                    // clears m_bCallPrm and dwCallPrm on the source and sets
                                    // nActPrm to 0. The rest of the condition is still stored.
                                    vcchName = (null == pVar) ? "" : new string(pVar.m_vcchName);
                                    vcchName = vcchName.Trim("\0".ToCharArray());
                                    if (vcchName.Length == 0)
                                    {
                                        stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bCallPrm = false;
                                        stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwCallPrm = 0;
                                        pstStopCondParamDemo.nActPrm = 0;
                                    }
                                    else
                                    {
                                        string vcchStr = "";
                                        vcchStr = new string(pVar.m_vcchExpStr);
                                        vcchStr = vcchStr.Trim("\0".ToCharArray());
                                        if (vcchStr.Length == 0)
                                        {
                                            stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bCallPrm = false;
                                            stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwCallPrm = 0;
                                            pstStopCondParamDemo.nActPrm = 0;
                                        }
                                        else
                                        {
                                            // bExpValid stays true unless a function statement
                                            // turns out empty, and it decides whether nActPrm is
                                            // set to 1.
                                            bool bExpValid = true;
                                            ExcuteCodeS pstMiddleExcuteCodeS = new ExcuteCodeS();
                                            if (pVar.m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerVar ||
                                               pVar.m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerTransVir)
                                            {
                                                // A variable compiles as name=expression, with the
                                                // float flag when needed, into
                                                // pstStopCondExcuteCodesDemo, which becomes this
                                                // slot's code list.
                                                vcchStr = vcchName + "=" + vcchStr;
                                                pstMiddleExcuteCodeS.m_vcExcuteCodes.Clear();
                                                byte btInit = 0;
                                                if (pVar.m_btValueType == BTS.TagValueType.eValue_float)
                                                {
                                                    btInit = (byte)BTS.EnumLocalDef.SIMPLEADD_SETFLOAT;
                                                }
                                                if (!pReversePolish.ExplainPoloshUseID(btInit, ref vcchStr, ref this.m_AddConstomVarS, ref pstUpPtrVarS, ref this.m_InterMediateVarS, ref pstUpFConstVarS, ref pstUpIntConstVarS,
                                                       ref pstUpU32ConstVarS, ref pstMiddleExcuteCodeS, ref pstBusSubPackTS, ref pstrErrInfo))
                                                {
                                                    throw new System.Exception(pstrErrInfo);
                                                }
                                                pReversePolish.CancelExcuteStatus(pstMiddleExcuteCodeS.m_vcExcuteCodes.Count, ref this.m_InterMediateVarS, ref pstMiddleExcuteCodeS);
                                                int cnt = pstMiddleExcuteCodeS.m_vcExcuteCodes.Count;
                                                for (int n = 0; n < pstMiddleExcuteCodeS.m_vcExcuteCodes.Count; n++)
                                                {
                                                    ExcuteCode pstExcuteCode = new ExcuteCode();
                                                    pstExcuteCode = pstMiddleExcuteCodeS.m_vcExcuteCodes[n];
                                                    pstStopCondExcuteCodesDemo.m_vcExcuteCodes.Add(pstExcuteCode);
                                                }
                                            }
                                            else if (pVar.m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerFun)
                                            {
                                                string stExp = "";
                                                // Unlike the init step, an empty statement here
                                                // disables the call and ends the loop. Since Split
                                                // already drops empty pieces, this only happens
                                                // after NUL trimming. Codes from earlier statements
                                                // stay in pstStopCondExcuteCodesDemo.
                                                string[] vcchStrs = vcchStr.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                                                int iNum = vcchStrs.Count();
                                                for (int w = 0; w < iNum; w++)
                                                {
                                                    stExp = vcchStrs[w];
                                                    stExp = stExp.Trim("\0".ToCharArray());
                                                    if (stExp.Length == 0)
                                                    {
                                                        stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bCallPrm = false;
                                                        stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwCallPrm = 0;
                                                        pstStopCondParamDemo.nActPrm = 0;
                                                        bExpValid = false;
                                                        break;
                                                    }
                                                    pstMiddleExcuteCodeS.m_vcExcuteCodes.Clear();
                                                    if (!pReversePolish.ExplainPoloshUseID(0, ref stExp, ref this.m_AddConstomVarS, ref pstUpPtrVarS, ref this.m_InterMediateVarS, ref pstUpFConstVarS, ref pstUpIntConstVarS,
                                                       ref pstUpU32ConstVarS, ref pstMiddleExcuteCodeS, ref pstBusSubPackTS, ref pstrErrInfo))
                                                    {
                                                        throw new System.Exception(pstrErrInfo);
                                                    }
                                                    pReversePolish.CancelExcuteStatus(pstMiddleExcuteCodeS.m_vcExcuteCodes.Count, ref this.m_InterMediateVarS, ref pstMiddleExcuteCodeS);
                                                    int cnt = pstMiddleExcuteCodeS.m_vcExcuteCodes.Count;
                                                    for (int n = 0; n < pstMiddleExcuteCodeS.m_vcExcuteCodes.Count; n++)
                                                    {
                                                        ExcuteCode pstExcuteCode = new ExcuteCode();
                                                        pstExcuteCode = pstMiddleExcuteCodeS.m_vcExcuteCodes[n];
                                                        pstStopCondExcuteCodesDemo.m_vcExcuteCodes.Add(pstExcuteCode);
                                                    }
                                                }
                                            }
                                            // bExpValid is cleared only by the function branch, so
                                            // a variable source of any other kind also reaches
                                            // nActPrm = 1.
                                            if (bExpValid)
                                            {
                                                pstStopCondParamDemo.nActPrm = 1;
                                            }
                                        }
                                    }

                                }
                                else if (stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bSetSMB)
                                {//设置SMB型
                                    // An SMB action is usable only when dwSetSMBID is a valid
                                    // index into m_SetSMBsts.m_vcSetSMBStS. Otherwise nActPrm is
                                    // not set here.
                                    int irec = (int)stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwSetSMBID;
                                    if (stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bSetSMB &&
                                        this.m_SetSMBsts.m_vcSetSMBStS.Count > irec)
                                    {
                                        pstStopCondParamDemo.nActPrm = 1;
                                    }
                                }
                                else if (stepInfo.m_vcStopParamS.m_vcStopCondParam[index].m_bSetBusEx)
                                {//设置总线消息发送
                                    // A bus-send action is usable only for the two specified-step
                                    // start events, selected by step ID or by step index. Any
                                    // other dwSetBusExID leaves nActPrm unset.
                                    if (stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwSetBusExID == (uint)BTS.EnumSpecEvent.MSG_BUS_EX_SEND_SPECIFY_STEP_BY_STEPID_START ||
                                        stepInfo.m_vcStopParamS.m_vcStopCondParam[index].dwSetBusExID == (uint)BTS.EnumSpecEvent.MSG_BUS_EX_SEND_SPECIFY_STEP_BY_STEPINDEX_START)
                                    {
                                        pstStopCondParamDemo.nActPrm = 1;
                                    }
                                }
                                else
                                {
                                    pstStopCondParamDemo.nActPrm = 0;
                                }
                            }
                            //目前接收的截止条件模式已经为比较符模式
                            if (hStepInfoExcute.btStepType == BTS.EnumStepType.stCycle)
                            {
                                pstStopCondParamDemo.nDelayTime = 0;//循环步骤是不需要判断延时的
                                // The delay is also cleared on the source condition, so stepInfo
                                // shows no delay for cycle steps after conversion.
                                stepInfo.m_vcStopParamS.m_vcStopCondParam[index].nDelayTime = 0;
                            }
                            //目前只挂载与stepInfo.m_vcStopParamS.m_vcStopCondParam相同的执行码，其他的暂不考虑
                            hStepInfoExcute.m_hExcuteCodesStopCondDemo.m_vcExcuteCodeSDemo[index] = pstStopCondExcuteCodesDemo;
                            // Both arrays are indexed by the source slot, so m_vcExcuteCodeSDemo
                            // and m_vcStopCondParamDemo must be at least as long as
                            // m_vcStopCondParam.
                            hStepInfoExcute.m_hStopCondParamsDemo.m_vcStopCondParamDemo[index] = pstStopCondParamDemo;
                        }
                    }
                }
                // The runtime step is appended after whatever stepInfoExcutes.m_vcStep already
                // holds, in source order.
                stepInfoExcutes.m_vcStep.Add(hStepInfoExcute);
            }
            // The method returns true whenever it completes, and failures are reported only by
            // exceptions. An exception leaves stepInfoExcutes holding the steps converted before
            // the failing one.
            return true;
        }
    }




}
