/*
 * Converts a step's settings into value-ID references, resolves named variables to IDs, and packs
 * constant values, SMB byte data and SIM float data into binary buffers. Numeric settings become
 * IDs through type-specific constant tables (`m_FConstVarS`, `m_U32U32ConstVarS`, `m_IntConstVarS`
 * and others), each keyed by value. Named variables resolve through `m_AddConstomVarS` when their
 * source is 1 and through `m_BusSubPackTS` when it is 2. `WriteConstVarID` and `WriteByteList`
 * append to a caller's `BinaryWriter`, and `WriteByteList` hands out IDs from a counter the caller
 * owns. `Trans2SIMFile` drops SIM data no step still references, lays the rest end to end in
 * `m_btSIMFile`, and writes each block's position back onto the steps that use it.
 */
using static TALVABEX.BTS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TALVABEX
{
    public partial class NjobFile
    {
        /// <summary>
        /// For each protection limit that differs from the `fDefaultValue` sentinel, narrows the
        /// value to Single and gets its ID from `m_FConstVarS`. It then appends an `IDRefValueID`
        /// that pairs a fixed parameter ID (`dwValID`) with that value ID (`dwValueID`). Limits
        /// left at the sentinel add nothing, so the list holds only the limits that were set, in
        /// the order the checks run. Record settings are added only for step types other than
        /// `stPulse` and `stCycle`. Because `stepInfoT` is passed by ref, the default record
        /// interval written below stays in the caller's struct.
        /// </summary>
        void TransStepTPrtParam(ref StepInfoT stepInfoT, ref StepInfoExcute stepInfoExcuteTmp)
        {
            // Reused as scratch by every branch; each branch overwrites it before use, so no
            // branch sees another's ID.
            uint uVarID = 0;
            if (stepInfoT.dPrtVoltUpperValue != fDefaultValue)
            {
                // The lookup sees only the Single, so two doubles that round to the same float are
                // indistinguishable to it.
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtVoltUpperValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x06000031;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtVoltLowerValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtVoltLowerValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x06000030;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtCurrUpperValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtCurrUpperValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600002f;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtCurrLowerValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtCurrLowerValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600002e;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtCapUpperValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtCapUpperValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x06000040;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtEngUpperValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtEngUpperValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x06000041;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtVoltInspectValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtVoltInspectValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600003c;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtTemptureUpperValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtTemptureUpperValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x06000037;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtTemptureLowerValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtTemptureLowerValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x06000036;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtSingleVoltUpperValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtSingleVoltUpperValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600003e;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtSingleVoltLowerValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtSingleVoltLowerValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600003e;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtOpenVoltUpperValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtOpenVoltUpperValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600003e;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtOpenVoltLowerValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtOpenVoltLowerValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600003e;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtVoltDiffValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtVoltDiffValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600003e;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            if (stepInfoT.dPrtCurrDiffValue != fDefaultValue)
            {
                uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dPrtCurrDiffValue);
                IDRefValueID struRef = new IDRefValueID();
                struRef.dwValID = 0x0600003d;
                struRef.dwValueID = uVarID;
                stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
            }
            // Pulse and cycle steps carry no record interval, voltage or current entries from this
            // method.
            if (stepInfoT.btStepType != EnumStepType.stPulse && stepInfoT.btStepType != EnumStepType.stCycle)
            {
                // Only an interval that was actually set is written; a sentinel value skips the
                // entry entirely.
                if (stepInfoT.dRcrTimeValue != fDefaultValue)       //record interval
                {
                    uint nSecs = 0;
                    uint nUSecs = 0;
                    // A zero interval is replaced by 1000000, which the inline comment treats as
                    // one second. The replacement is written back through the ref parameter, so it
                    // is visible to the caller afterwards.
                    if (stepInfoT.dRcrTimeValue == 0)
                    {
                        stepInfoT.dRcrTimeValue = 1000000;  //default inter = 1s
                    }
                    // Splits the interval into whole units of 1000000 and the remainder scaled by
                    // 1000. For example, 2500000 gives `nSecs` = 2 and `nUSecs` = 500000 * 1000 =
                    // 500000000; the default 1000000 gives 1 and 0.
                    nSecs = (uint)(stepInfoT.dRcrTimeValue / 1000000);
                    nUSecs = (uint)(stepInfoT.dRcrTimeValue % 1000000 * 1000);
                    // The pair table takes both halves together, so one ID stands for the whole
                    // interval.
                    uVarID = m_U32U32ConstVarS.gGetIDByValue(nSecs, nUSecs);
                    IDRefValueID struRef = new IDRefValueID();
                    struRef.dwValID = 0x06000013;
                    struRef.dwValueID = uVarID;
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
                }
                if (stepInfoT.dRcrVoltValue != fDefaultValue)
                {
                    uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dRcrVoltValue);
                    IDRefValueID struRef = new IDRefValueID();
                    struRef.dwValueID = uVarID;
                    struRef.dwValID = 0x06000015;
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
                }
                if (stepInfoT.dRcrCurrValue != fDefaultValue)
                {
                    uVarID = m_FConstVarS.gGetIDByValue((Single)stepInfoT.dRcrCurrValue);
                    IDRefValueID struRef = new IDRefValueID();
                    struRef.dwValID = 0x06000014;
                    struRef.dwValueID = uVarID;
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(struRef);
                }
            }
        }
        /// <summary>
        /// Resolves a parameter name to a variable ID: `nType` 1 searches `m_AddConstomVarS`,
        /// `nType` 2 searches `m_BusSubPackTS`. Any other type returns 0 without a lookup.
        /// </summary>
        UInt32 gGetVarIDByParamName(ParamName hParamName)
        {
            UInt32 uVarID = 0;

            string strTmp = "";
            strTmp = hParamName.strName;

            if (hParamName.nType == 1)    //system var
            {
                uVarID = m_AddConstomVarS.gGetVarID(strTmp);
            }
            else if (hParamName.nType == 2)  //bus var
            {
                uVarID = m_BusSubPackTS.gGetIDByName(strTmp);
            }
            return uVarID;
        }
        /// <summary>
        /// Builds a derived name by appending ".STf" for float or ".STu" for u32, then looks it up
        /// in `m_AddConstomVarS` only. Other value types get no suffix and no name from
        /// `hParamName`; `strName` stays at its initial value.
        /// </summary>
        UInt32 gGetVirTransVarIDByParamName(ParamName hParamName, TagValueType btValType)
        {
            string strName = "";
            if (btValType == TagValueType.eValue_float)
            {
                strName = hParamName.strName + ".STf";
            }
            else if (btValType == TagValueType.eValue_u32)
            {
                strName = hParamName.strName + ".STu";
            }
            return m_AddConstomVarS.gGetVarID(strName);
        }

        // 根据停止条件和当前工况，获取其停止条件参数。
        public UInt32 gGetStepStopArgSysID(BTS.UnitType eUnitStopCondType, BTS.EnumCndStep_Operator eCndStepOper)
        {
            // Maps a stop-condition unit type to a fixed system ID; the result depends only on
            // `eUnitStopCondType`. Volt and CellVolt map to the same ID, unlisted types return 0,
            // and VoltC throws, so callers passing VoltC must handle an exception.
            UInt32 uiStopArgSysID = 0;
            switch (eUnitStopCondType)
            {
                case BTS.UnitType.Volt:
                    uiStopArgSysID = 0x01700024;
                    break;
                case BTS.UnitType.Curr:
                    uiStopArgSysID = 0x01700023;
                    break;
                case BTS.UnitType.Time:
                    uiStopArgSysID = 0x01500010;
                    break;
                case BTS.UnitType.Cap:
                    uiStopArgSysID = 0x0170002F;
                    break;
                case BTS.UnitType.Eng:
                    uiStopArgSysID = 0x01700032;
                    break;
                case BTS.UnitType.IR:
                    uiStopArgSysID = 0x01700026;
                    break;
                case BTS.UnitType.Power:
                    uiStopArgSysID = 0x01700025;
                    break;
                case BTS.UnitType.VoltC:
                    uiStopArgSysID = 0;
                    // The throw leaves the method at once, so no ID is returned for VoltC.
                    throw new Exception(" VoltC Error!");
                case BTS.UnitType.RSOC:
                    uiStopArgSysID = 0x01700350;
                    break;
                case BTS.UnitType.ASOC:
                    uiStopArgSysID = 0x0170034F;
                    break;
                case BTS.UnitType.Fading:
                    uiStopArgSysID = 0x01700353;
                    break;
                case BTS.UnitType.Tempture:
                    uiStopArgSysID = 0x0170034D;
                    break;
                case BTS.UnitType.RateStatic:
                    uiStopArgSysID = 0x01700351;
                    break;
                case BTS.UnitType.RateDynamic:
                    uiStopArgSysID = 0x01700352;
                    break;
                case BTS.UnitType.CellVolt:
                    uiStopArgSysID = 0x01700024;
                    break;

                default:
                    uiStopArgSysID = 0;
                    break;
            }
            return uiStopArgSysID;
        }
        /// <summary>
        /// Writes each variable's value in list order, choosing the field to write from `mVarType`.
        /// A u32u32 variable writes its two parts one after the other. Types not matched by any
        /// branch write nothing, and an empty list returns 0.
        /// </summary>
        int WriteConstVarID(ref List<SysVar> vcSysVar, ref BinaryWriter binStream, ref string strError)
        {
            long nBaseFlag = 0;
            // The start position is taken so the return value is the byte count of this call
            // alone, whatever the stream already held.
            nBaseFlag = binStream.BaseStream.Position;
            int nCnt = vcSysVar.Count();
            SysVar tmpSysVar;
            for (int i = 0; i < nCnt; i++)
            {
                tmpSysVar = vcSysVar[i];
                if (tmpSysVar.mVarType == TagValueType.eValue_u32)
                {
                    binStream.Write(tmpSysVar.m_uValue);
                }
                else if (tmpSysVar.mVarType == TagValueType.eValue_s32)
                {
                    binStream.Write(tmpSysVar.m_nValue);
                }
                else if (tmpSysVar.mVarType == TagValueType.eValue_float)
                {
                    binStream.Write(tmpSysVar.m_fValue);
                }
                else if (tmpSysVar.mVarType == TagValueType.eValue_u32u32)
                {
                    binStream.Write(tmpSysVar.m_U32U32S);
                    binStream.Write(tmpSysVar.m_U32U32NS);
                }
                else if (tmpSysVar.mVarType == TagValueType.eValue_u64)
                {
                    binStream.Write(tmpSysVar.m_u64Value);
                }
                else if (tmpSysVar.mVarType == TagValueType.eValue_double)
                {
                    binStream.Write(tmpSysVar.m_dValue);
                }
            }
            // Measured from the stream position, so the count matches whatever sizes the chosen
            // `Write` overloads produced.
            return (int)(binStream.BaseStream.Position - nBaseFlag);
        }
        //byte List
        void WriteByteList(ref UInt32 dwGlIDIn, ref BinaryWriter binStream, ref string strError)
        {
            UInt32 dwVarID = 0;
            UInt32 nBaseOffsetFlag = 0;
            UInt32 nCurrentOffsetFlag = 0;
            int nFill = 0;
            for (int i = 0; i < m_SetSMBsts.m_vcSetSMBStS.Count; i++)
            {
                if (m_SetSMBsts.m_vcSetSMBStS[i].btReadWrite == 2 || m_SetSMBsts.m_vcSetSMBStS[i].btReadWrite == 3)
                {
                    if (!m_SetSMBsts.m_vcSetSMBStS[i].bWriteVar)
                    {
                        nBaseOffsetFlag = (UInt32)binStream.BaseStream.Position;
                        binStream.Write(m_SetSMBsts.m_vcSetSMBStS[i].m_vcbtWriteVal, 0, m_SetSMBsts.m_vcSetSMBStS[i].m_vcbtWriteVal.Length);
                        nCurrentOffsetFlag = (UInt32)binStream.BaseStream.Position;
                        // Pads to a fixed 64-byte slot. A 10-byte value needs 54 zero bytes; a
                        // value of 64 bytes or more gets no padding, so its slot is exactly its
                        // own length.
                        nFill = 64 - (int)(nCurrentOffsetFlag - nBaseOffsetFlag);
                        if (nFill > 0)
                        {
                            byte[] btSeq = new byte[nFill];
                            for (int j = 0; j < btSeq.Length; j++)
                            {
                                btSeq[j] = 0;
                            }
                            binStream.Write(btSeq, 0, btSeq.Length);
                        }
                        // The counter fills the low bits of the ID, so each assigned ID differs
                        // from the last by the 16 step added below.
                        dwVarID = (0x0BC00000 | dwGlIDIn);
                        m_SetSMBsts.m_vcSetSMBStS[i].dwWriteVarID = dwVarID;
                        // Advanced only when a slot is actually written, so IDs stay contiguous
                        // across skipped entries.
                        dwGlIDIn += 16;
                    }
                }
                if (m_SetSMBsts.m_vcSetSMBStS[i].bReadVerify)
                {
                    if (!m_SetSMBsts.m_vcSetSMBStS[i].bVerifyVar)
                    {
                        // The verify value uses the same 64-byte slot layout and shares the same
                        // counter as write values, so write and verify IDs interleave in entry
                        // order.
                        nBaseOffsetFlag = (UInt32)binStream.BaseStream.Position;
                        binStream.Write(m_SetSMBsts.m_vcSetSMBStS[i].m_vcbtVerifyVal, 0, m_SetSMBsts.m_vcSetSMBStS[i].m_vcbtVerifyVal.Length);
                        nCurrentOffsetFlag = (UInt32)binStream.BaseStream.Position;
                        nFill = 64 - (int)(nCurrentOffsetFlag - nBaseOffsetFlag);
                        if (nFill > 0)
                        {
                            byte[] btSeq = new byte[nFill];
                            for (int j = 0; j < btSeq.Length; j++)
                            {
                                btSeq[j] = 0;
                            }
                            binStream.Write(btSeq, 0, btSeq.Length);
                        }
                        dwVarID = (0x0BC00000 | dwGlIDIn);
                        m_SetSMBsts.m_vcSetSMBStS[i].dwVerifyVarID = dwVarID;
                        dwGlIDIn += 16;
                    }
                }
            }
        }
        /// <summary>
        /// For every NG row that is not a spacer row, resolves the row's own variable ID, then an
        /// ID for its minimum and one for its maximum. A bound is either another named variable or
        /// a constant stored in the table that matches the row variable's type. The type is read
        /// from bits 20–23 of `dwVarID`, so `dwVarID` must be resolved before either bound in the
        /// same iteration. A maximum equal to `nEmptyVal` is read as no upper limit and replaced by
        /// a large value of the matching type.
        /// </summary>
        void UpdateNGParametersID()
        {
            string strTmp = "";
            UInt32 uVarIDTmp = 0;
            UInt32 uVarIDTmp1 = 0;
            for (int i = 0; i < m_NGParameters.m_vcNGParameterStS.Count; i++)
            {
                if (!m_NGParameters.m_vcNGParameterStS[i].m_bSpaceRow)
                {
                    // The name is built from the full char array, so the lookup receives every
                    // character the array holds.
                    strTmp = new String(m_NGParameters.m_vcNGParameterStS[i].m_vcchName);
                    if (m_NGParameters.m_vcNGParameterStS[i].btDataSrc == 1) // system var
                    {
                        m_NGParameters.m_vcNGParameterStS[i].dwVarID = m_AddConstomVarS.gGetVarID(strTmp);
                    }
                    else if (m_NGParameters.m_vcNGParameterStS[i].btDataSrc == 2)   //bus var
                    {
                        m_NGParameters.m_vcNGParameterStS[i].dwVarID = m_BusSubPackTS.gGetIDByName(strTmp);
                    }
                    // Keeps the row's variable ID so its type bits can be extracted in the branch
                    // below.
                    uVarIDTmp = m_NGParameters.m_vcNGParameterStS[i].dwVarID;
                    // A variable-backed minimum is looked up by its own name and source flag (1
                    // system, 2 bus) rather than by the row's type.
                    if (m_NGParameters.m_vcNGParameterStS[i].bValMinVar)
                    {
                        strTmp = new String(m_NGParameters.m_vcNGParameterStS[i].m_vcchMinName);
                        if (m_NGParameters.m_vcNGParameterStS[i].btMinSrc == 1) // system var
                        {
                            uVarIDTmp1 = m_AddConstomVarS.gGetVarID(strTmp);
                        }
                        else if (m_NGParameters.m_vcNGParameterStS[i].btMinSrc == 2)   //bus var
                        {
                            uVarIDTmp1 = m_BusSubPackTS.gGetIDByName(strTmp);
                        }
                    }
                    else
                    {
                        // Extracts the type nibble; for an ID of 0x01700024 this gives (0x700000)
                        // >> 20 = 7.
                        uVarIDTmp = (uVarIDTmp & 0xF00000) >> 20;
                        if (uVarIDTmp == (UInt32)TagValueType.eValue_S32 || uVarIDTmp == (UInt32)TagValueType.eValue_S16)
                        {
                            // Signed 32-bit and 16-bit types share the int table; the cast drops
                            // any fractional part toward zero.
                            uVarIDTmp1 = m_IntConstVarS.gGetIDByValue((int)m_NGParameters.m_vcNGParameterStS[i].fValueMin);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_U32
                            || uVarIDTmp == (UInt32)TagValueType.eValue_U16
                            || uVarIDTmp == (UInt32)TagValueType.eValue_U8)
                        {
                            // All unsigned types up to 32 bits share the u32 table.
                            uVarIDTmp1 = m_U32ConstVarS.gGetIDByValue((UInt32)m_NGParameters.m_vcNGParameterStS[i].fValueMin);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_U64)
                        {
                            uVarIDTmp1 = m_U64ConstVarS.gGetIDByValue((UInt64)m_NGParameters.m_vcNGParameterStS[i].fValueMin);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_double)
                        {
                            uVarIDTmp1 = m_DConstVarS.gGetIDByValue(m_NGParameters.m_vcNGParameterStS[i].fValueMin);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_u32u32)
                        {
                            // Splits the bound into whole seconds and the fraction scaled by 10^9.
                            // For example, 2.5 gives `uiSecs` = 2 and `uiMs` = 500000000.
                            UInt32 uiSecs = 0;
                            UInt32 uiMs = 0;
                            uiSecs = (UInt32)m_NGParameters.m_vcNGParameterStS[i].fValueMin;
                            uiMs = (UInt32)((m_NGParameters.m_vcNGParameterStS[i].fValueMin - uiSecs) * 1000 * 1000 * 1000);
                            uVarIDTmp1 = m_U32U32ConstVarS.gGetIDByValue(uiSecs, uiMs);
                        }
                        else
                        {
                            // Any type not matched above, float included, falls back to the float
                            // table.
                            uVarIDTmp1 = m_FConstVarS.gGetIDByValue(m_NGParameters.m_vcNGParameterStS[i].fValueMin);
                        }
                    }
                    m_NGParameters.m_vcNGParameterStS[i].dwValueMinID = uVarIDTmp1;
                    // Reloaded because the minimum branch overwrote `uVarIDTmp` with the type
                    // nibble, and the maximum needs the full ID again.
                    uVarIDTmp = m_NGParameters.m_vcNGParameterStS[i].dwVarID;
                    if (m_NGParameters.m_vcNGParameterStS[i].bValMaxVar)
                    {
                        strTmp = new String(m_NGParameters.m_vcNGParameterStS[i].m_vcchMaxName);
                        if (m_NGParameters.m_vcNGParameterStS[i].btMaxSrc == 1) // system var
                        {
                            uVarIDTmp1 = m_AddConstomVarS.gGetVarID(strTmp);
                        }
                        else if (m_NGParameters.m_vcNGParameterStS[i].btMaxSrc == 2)   //bus var
                        {
                            uVarIDTmp1 = m_BusSubPackTS.gGetIDByName(strTmp);
                        }
                    }
                    else if (nEmptyVal == (int)m_NGParameters.m_vcNGParameterStS[i].fValueMax)
                    {
                        uVarIDTmp = (uVarIDTmp & 0xF00000) >> 20;
                        if (uVarIDTmp == (UInt32)TagValueType.eValue_S32 || uVarIDTmp == (UInt32)TagValueType.eValue_S16)
                        {
                            int nMax = int.MaxValue;
                            uVarIDTmp1 = m_IntConstVarS.gGetIDByValue(nMax);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_U32
                            || uVarIDTmp == (UInt32)TagValueType.eValue_U8
                            || uVarIDTmp == (UInt32)TagValueType.eValue_U16)
                        {
                            UInt32 u32Max = UInt32.MaxValue;
                            uVarIDTmp1 = m_U32ConstVarS.gGetIDByValue(u32Max);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_U64)
                        {
                            UInt64 u64Max = UInt64.MaxValue;
                            uVarIDTmp1 = m_U64ConstVarS.gGetIDByValue(u64Max);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_double)
                        {
                            // Doubles use 99999999 as the upper bound rather than the type's
                            // maximum.
                            double dMax = 0.0;
                            dMax = 99999999;
                            uVarIDTmp1 = m_DConstVarS.gGetIDByValue(dMax);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_u32u32)
                        {
                            // Both halves of the pair are set to their maximum values.
                            UInt32 uiSec = UInt32.MaxValue;
                            UInt32 uiMs = UInt32.MaxValue;
                            uVarIDTmp1 = m_U32U32ConstVarS.gGetIDByValue(uiSec, uiMs);
                        }
                        else
                        {
                            // Floats use 1.0E8 as the upper bound.
                            float fMax = (float)1.0E8;
                            uVarIDTmp1 = m_FConstVarS.gGetIDByValue(fMax);
                        }
                    }
                    else
                    {
                        uVarIDTmp = (uVarIDTmp & 0xF00000) >> 20;
                        if (uVarIDTmp == (UInt32)TagValueType.eValue_S32 || uVarIDTmp == (UInt32)TagValueType.eValue_S16)
                        {
                            uVarIDTmp1 = m_IntConstVarS.gGetIDByValue((int)m_NGParameters.m_vcNGParameterStS[i].fValueMax);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_U32
                            || uVarIDTmp == (UInt32)TagValueType.eValue_U8
                            || uVarIDTmp == (UInt32)TagValueType.eValue_U16)
                        {
                            uVarIDTmp1 = m_U32ConstVarS.gGetIDByValue((UInt32)m_NGParameters.m_vcNGParameterStS[i].fValueMax);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_U64)
                        {
                            uVarIDTmp1 = m_U64ConstVarS.gGetIDByValue((UInt64)m_NGParameters.m_vcNGParameterStS[i].fValueMax);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_double)
                        {
                            uVarIDTmp1 = m_DConstVarS.gGetIDByValue(m_NGParameters.m_vcNGParameterStS[i].fValueMax);
                        }
                        else if (uVarIDTmp == (UInt32)TagValueType.eValue_u32u32)
                        {
                            UInt32 uiSecs = 0;
                            UInt32 uiMs = 0;
                            uiSecs = (UInt32)m_NGParameters.m_vcNGParameterStS[i].fValueMax;
                            uiMs = (UInt32)((m_NGParameters.m_vcNGParameterStS[i].fValueMax - uiSecs) * 1000 * 1000 * 1000);
                            uVarIDTmp1 = m_U32U32ConstVarS.gGetIDByValue(uiSecs, uiMs);
                        }
                        else
                        {
                            uVarIDTmp1 = m_FConstVarS.gGetIDByValue(m_NGParameters.m_vcNGParameterStS[i].fValueMax);
                        }
                    }
                    m_NGParameters.m_vcNGParameterStS[i].dwValueMaxID = uVarIDTmp1;
                }
            }
        }

        /// <summary>
        /// Resolves IDs for SMB write and verify values that come from named variables, using
        /// source 1 for system and 2 for bus lookups. Literal values are skipped here because
        /// `WriteByteList` gives them IDs from its counter. A write variable is resolved whenever
        /// `bWriteVar` is set, without checking `btReadWrite`.
        /// </summary>
        void UpdateSetSMBVarID()
        {
            string strTmp = "";
            UInt32 uVarIDTmp = 0;
            for (int i = 0; i < m_SetSMBsts.m_vcSetSMBStS.Count; i++)
            {
                if (m_SetSMBsts.m_vcSetSMBStS[i].bWriteVar)
                {
                    strTmp = new String(m_SetSMBsts.m_vcSetSMBStS[i].m_vcWriteVarName);
                    if (m_SetSMBsts.m_vcSetSMBStS[i].btWriteDataSrc == 1) // system var
                    {
                        uVarIDTmp = m_AddConstomVarS.gGetVarID(strTmp);
                    }
                    else if (m_SetSMBsts.m_vcSetSMBStS[i].btWriteDataSrc == 2)   //bus var
                    {
                        uVarIDTmp = m_BusSubPackTS.gGetIDByName(strTmp);
                    }
                    // If the source flag is neither 1 nor 2, `uVarIDTmp` still holds the ID from
                    // the previous lookup in this loop, and that value is stored.
                    m_SetSMBsts.m_vcSetSMBStS[i].dwWriteVarID = uVarIDTmp;
                }
                if (m_SetSMBsts.m_vcSetSMBStS[i].bReadVerify)
                {
                    if (m_SetSMBsts.m_vcSetSMBStS[i].bVerifyVar)
                    {
                        strTmp = new String(m_SetSMBsts.m_vcSetSMBStS[i].m_vcVerifyVarName);
                        if (m_SetSMBsts.m_vcSetSMBStS[i].btVerifyDataSrc == 1) // system var
                        {
                            uVarIDTmp = m_AddConstomVarS.gGetVarID(strTmp);
                        }
                        else if (m_SetSMBsts.m_vcSetSMBStS[i].btVerifyDataSrc == 2)   //bus var
                        {
                            uVarIDTmp = m_BusSubPackTS.gGetIDByName(strTmp);
                        }
                        m_SetSMBsts.m_vcSetSMBStS[i].dwVerifyVarID = uVarIDTmp;
                    }
                    // Every entry that verifies on read has its readback ID reset to 0, whether
                    // its verify value is literal or variable-backed.
                    m_SetSMBsts.m_vcSetSMBStS[i].dwReadbackID = 0;
                }
            }
        }
        #region 将SIM编译成二进制文件
        /// <summary>
        /// 计算部分SIM数据的CRC值
        /// </summary>
        /// <param name="fTransData">传入的SIM数据</param>
        /// <param name="nTransCnt">传入的SIM数据的个数</param>
        /// <returns></returns>
        public uint CalcSIM_CRC(ref float[] fTransData, int nTransCnt)
        {
            // Hashes the first `nTransCnt` floats as written by `BinaryWriter` (4 bytes each), so
            // 3 floats give a CRC over 12 bytes. A count of 0 or less returns 0 without hashing.
            // The buffer is a fixed `nMaxStepBufLen` bytes and a `MemoryStream` over an array
            // cannot grow, so the count times 4 must fit in it.
            if (nTransCnt <= 0) return 0;
            byte[] buff = new byte[nMaxStepBufLen];
            BinaryWriter hBinarys = new BinaryWriter(new MemoryStream(buff));
            int nCnt = 0;
            CRC32Cls hCRC32 = new CRC32Cls();


            for (int i = 0; i < nTransCnt; i++)
            {
                hBinarys.Write(fTransData[i]);
                // `nCnt` tracks the bytes written, so the CRC covers only the written floats and
                // not the zeroed rest of the buffer.
                nCnt += 4;
            }
            return (uint)hCRC32.GetCRC32Str(buff, nCnt);
        }
        /// <summary>
        /// 把SIM数据转成二进制数据
        /// </summary>
        /// <param name="stepInfoTs"></param>
        /// <returns>转化好的数据组在m_btSIMFile里面</returns>
        private bool Trans2SIMFile(ref StepInfoTS stepInfoTs)
        {
            // Rebuilds `m_btSIMFile` from scratch: the length counter and the whole buffer are
            // cleared first, so earlier contents never survive a call.
            m_nSimRealLen = 0;
            Array.Clear(m_btSIMFile, 0, nMaxStepBufLen);
            BinaryWriter hSIMFileBinary = new BinaryWriter(new MemoryStream(m_btSIMFile));
            Byte[] buff = new Byte[nMaxStepBufLen];

            BinaryWriter hBinarys = new BinaryWriter(new MemoryStream(buff));
            int nCnt = 0;
            bool bExitFlag = false;

            // Removes SIM entries whose CRC no `stSim` step still uses. Only one entry is removed
            // per pass, and the enumeration restarts after each removal, because changing a
            // `Dictionary` during `foreach` throws. The loop ends after a full pass that removes
            // nothing.
            while (true)
            {
                bool bRemoved = false;
                foreach (var uiSIMCRCTmp in dictSIMDatas.Keys)
                {
                    bExitFlag = false;
                    for (int i = 0; i < stepInfoTs.m_vcStep.Count; i++)
                    {
                        if (stepInfoTs.m_vcStep[i].btStepType == EnumStepType.stSim)
                        {
                            if (dictSIMDatas[uiSIMCRCTmp].m_nSIMCRC == stepInfoTs.m_vcStep[i].dwSIMCRC)
                            {
                                bExitFlag = true;
                                break;
                            }
                        }
                    }
                    if (!bExitFlag)
                    {
                        dictSIMDatas.Remove(uiSIMCRCTmp);
                        bRemoved = true;
                        break;
                    }
                }
                if (!bRemoved)
                {
                    break;
                }
            }
            // Writes each remaining entry's floats into the scratch buffer, then appends them to
            // the SIM file. For example, 100 floats then 50 floats give begin indexes 0 and 100,
            // counts 100 and 50, and a final length of 600 bytes. Block order follows the
            // dictionary's enumeration order.
            foreach (var uiSIMTmp in dictSIMDatas.Keys)
            {
                nCnt = 0;
                // The scratch buffer is rewound and cleared for each entry so one block's bytes
                // never leak into the next.
                hBinarys.Seek(0, SeekOrigin.Begin);
                Array.Clear(buff, 0, nMaxStepBufLen);
                for (int j = 0; j < dictSIMDatas[uiSIMTmp].m_nTransCnt; j++)
                {
                    hBinarys.Write(dictSIMDatas[uiSIMTmp].m_fSIMData[j]);
                    nCnt += 4;
                }

                // The limit is checked before the block is appended, so an oversized block is not
                // written at all. Blocks already appended stay in the buffer when the method
                // returns false here.
                if ((m_nSimRealLen + nCnt) > 7989148)
                {
                    return false;
                }
                hSIMFileBinary.Write(buff, 0, nCnt);
                // Indexes count floats, not bytes, and the offset is taken before this block's
                // length is added.
                dictSIMDatas[uiSIMTmp].nBeginIndex = (UInt32)m_nSimRealLen / 4;
                m_nSimRealLen += (nCnt);
                dictSIMDatas[uiSIMTmp].nRecordCount = (UInt32)nCnt / 4;
            }
            // Copies each block's position onto every SIM step with a matching CRC, so steps with
            // identical SIM data point at the same single block.
            for (int j = 0; j < stepInfoTs.m_vcStep.Count; j++)
            {
                if (stepInfoTs.m_vcStep[j].btStepType == EnumStepType.stSim)
                {
                    foreach (var uiSIMTmp in dictSIMDatas.Keys)
                    {
                        if (dictSIMDatas[uiSIMTmp].m_nSIMCRC
                            == stepInfoTs.m_vcStep[j].dwSIMCRC)
                        {
                            stepInfoTs.m_vcStep[j].stSIMFile.nBeginIndex = dictSIMDatas[uiSIMTmp].nBeginIndex;
                            stepInfoTs.m_vcStep[j].stSIMFile.nRecordCount = dictSIMDatas[uiSIMTmp].nRecordCount;
                            break;
                        }
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
