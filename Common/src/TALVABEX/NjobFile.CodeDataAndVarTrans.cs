/*
 * Builds a sectioned binary image for a step program inside a memory buffer of m_nExeStepLen
 * bytes. PreSpecialCodeData drives the work in a fixed order. TransStepVarToList first puts the
 * numeric constants of every step into the shared constant pools. CleanVirTransVar and
 * SetVarTransType then rebuild the conversion variables that cast variable-bound parameters to
 * float or u32, and only after that are the header, the section index and the sections written.
 * Sections 1, 3 and 6 are padded to a 16-byte multiple by nAddSpaceTo16, and each index entry is
 * patched by seeking back, writing type, reserved bytes, start and length, and seeking forward
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace TALVABEX
{
    public partial class NjobFile
    {
        /// <summary>
        /// Writes the header, the 11-entry section index and sections 1, 2, 3 and 6 into a fresh
        /// buffer, and calls WriteRecordFileData and WriteRTFileData between sections 3 and 6.
        /// Returns false when a checked stage reports failure. Throws when the code section start
        /// does not match the first transfer ID that WriteStepTDemo reports. strError is handed to
        /// the encoders and writers to collect their messages.
        /// </summary>
        public bool PreSpecialCodeData(ref StepInfoTS m_StepInfos, TestInfo m_TestInfo, ref string strError)
        {
            // Main image writer. A MemoryStream built over a fixed byte array cannot grow, so all
            // sections written below must fit in m_nExeStepLen bytes, or the write throws.
            Stream fileStream = new MemoryStream(new byte[m_nExeStepLen]); ;
            BinaryWriter binstream = new BinaryWriter(fileStream);

            // Scratch buffers filled by WriteStepTDemo. The first nExcampleLen bytes of
            // btStepArrayExt become section 3, and the first nRemainder bytes of btStepArrayExt2
            // become section 6. The fourth stream is only passed through to it.
            byte[] btStepArrayExt = new byte[m_nExeStepLen];
            MemoryStream TmpStream = new MemoryStream(btStepArrayExt);
            BinaryWriter tmpbinstreamExt = new BinaryWriter(TmpStream);
            byte[] btStepArrayExt2 = new byte[(m_nExeStepLen)];
            MemoryStream TmpStream2 = new MemoryStream(btStepArrayExt2);
            BinaryWriter tmpbinstreamExt2 = new BinaryWriter(TmpStream2);
            MemoryStream TmpStream4 = new MemoryStream(new byte[m_nExeStepLen]);
            BinaryWriter tmpbinstreamExt4 = new BinaryWriter(TmpStream4);
            #region
            // Three zero bytes written after the type byte of every index entry patched below.
            byte[] resevredp = new byte[3];
            // Must happen before TransStepVarToList. That method reads fChgMaxValue to decide
            // whether to search the steps for a charge voltage maximum.
            m_StepInfos.m_DBTestInfoExpand.fChgMaxValue = fChgMaxVolt;
            // Base of the ID space. The word offsets computed below are added to this value to
            // form variable IDs.
            m_dwGlbalIDNoMem = 0x4000;
            uint dwBarCodeIDTmp = 0;
            #endregion
            // Stage order matters: constants are pooled first, then stale conversion variables are
            // removed and new ones created, and only then are IDs set for variables without
            // memory.
            if (TransStepVarToList(m_StepInfos) == false)
            {
                return false;
            }

            // Clearing the old conversion variables first means a parameter that is no longer
            // bound to a mismatched variable leaves nothing behind from an earlier run.
            CleanVirTransVar();
            SetVarTransType(m_StepInfos);

            #region
            SetNoMemoryVarID(ref mFileProsAndIndex, ref m_dwGlbalIDNoMem, ref dwBarCodeIDTmp);
            #endregion

            AddNGParamsConstValueToList();
            m_StepInfos.m_dwBarcodeID = UpdateBarcodeDBCID();
            // Start of the image. The word offsets used for m_dwGlbalID and m_dwSpecialID are
            // measured from this position.
            long startTmp = binstream.BaseStream.Position;


            // Header fields encoded ahead of the index. The CRC field is left at zero here.
            mFileProsAndIndex.dwSectionCnt = 11;
            mFileProsAndIndex.dwCRC32 = 0;
            mFileProsAndIndex.dwVersion = 14;
            mFileProsAndIndex.Encode(binstream, ref strError);

            // Records where each index entry sits so it can be rewritten once its section's start
            // and length are known. The entries are first encoded as placeholders with type i+1.
            long[] sectionPos = new long[11];
            for (int i = 0; i < 11; i++)
            {
                mFileProsAndIndex.sectionIndex[i].btSectionType = (byte)(i + 1);
                sectionPos[i] = binstream.BaseStream.Position;
                mFileProsAndIndex.sectionIndex[i].Encode(binstream, ref strError);
            }

            // Section 1 content is copied from the test information and stamped with the local
            // time at generation.
            mStepComAssistData.fSpecCap = m_TestInfo.fSpecCap;//cp公共区编码内容从测试情报填充
            mStepComAssistData.fMaterialQuality = m_TestInfo.fMaterialQuality;

            DateTime dt = DateTime.Now;
            mStepComAssistData.i64Time.year = (short)dt.Year;
            // Every date part except the year is narrowed to a char.
            mStepComAssistData.i64Time.month = (char)dt.Month;
            mStepComAssistData.i64Time.day = (char)dt.Day;
            mStepComAssistData.i64Time.hour = (char)dt.Hour;
            mStepComAssistData.i64Time.minute = (char)dt.Minute;
            mStepComAssistData.i64Time.second = (char)dt.Second;


            mStepComAssistData.szBatch = m_TestInfo.szBatch;//batchnumber拷贝
            mStepComAssistData.szBatteryModel = m_TestInfo.szBatteryModel;
            mStepComAssistData.szTestName = m_TestInfo.szStepName;


            long startTmp2 = binstream.BaseStream.Position;
            long endTmp = 0;
            uint nTmpLen = 0;
            mStepComAssistData.Encode(binstream, ref strError);

            endTmp = binstream.BaseStream.Position;
            nTmpLen = (uint)(endTmp - startTmp2);
            // Example: if the common data encodes to 100 bytes, 12 zero bytes are appended and the
            // recorded length becomes 112.
            nAddSpaceTo16(binstream, nTmpLen);
            endTmp = binstream.BaseStream.Position;
            nTmpLen = (uint)(endTmp - startTmp2);
            // Patches index entry 0 with type 1, three reserved bytes, the absolute start offset
            // and the padded length, then seeks back to the end of the section so writing
            // continues after it.
            binstream.Seek((int)sectionPos[0], SeekOrigin.Begin);
            binstream.Write((byte)1);
            binstream.Write(resevredp, 0, resevredp.Length);
            binstream.Write((uint)(startTmp2));
            binstream.Write(nTmpLen);
            binstream.Seek((int)endTmp, SeekOrigin.Begin);


            // Converts the byte offset into a word ID. Example: if the header, the index and
            // section 1 take 256 bytes, m_dwGlbalID becomes 0x4000 + 64 = 0x4040. SetConstValue
            // receives it by ref, together with the cleared m_vcSysVar.
            long curTmp = binstream.BaseStream.Position - startTmp;
            m_dwGlbalID = (m_dwGlbalIDNoMem + (uint)(curTmp / 4));
            m_vcSysVar.Clear();
            SetConstValue(ref m_dwGlbalID, ref m_vcSysVar);

            // Converts the step list into the executable form that WriteStepTDemo consumes. Its
            // step count sizes the StepExceOffset table.
            StepInfoExcuteS StepInfosExc = new StepInfoExcuteS();
            if (TransStepTToExcute(ref m_StepInfos, ref StepInfosExc, false) == false)
            {
                return false;
            }

            // Section 2 starts here: constant IDs, the byte list, then the initial values of
            // custom variables.
            startTmp2 = binstream.BaseStream.Position;

            WriteConstVarID(ref m_vcSysVar, ref binstream, ref strError);
            WriteByteList(ref m_dwGlbalID, ref binstream, ref strError);


            // The IDs taken by the custom variable initial values lie between m_dwCustomVarInitID
            // and m_dwCustomVarInitEndID.
            m_dwCustomVarInitID = m_dwGlbalID;//自定义变量初始化区 
            m_AddConstomVarS.WriteCustomVarInitValue(ref m_dwGlbalID, ref binstream, false, ref strError);
            m_dwCustomVarInitEndID = m_dwGlbalID;

            UpdateNGParametersID();
            UpdateSetSMBVarID();


            if (Trans2SIMFile(ref m_StepInfos) == true)
            {
                return false;
            }

            // Section 2 is indexed with type 2 without 16-byte padding.
            endTmp = binstream.BaseStream.Position;
            nTmpLen = (uint)(endTmp - startTmp2);
            //公共区索引更新长度值
            binstream.Seek((int)sectionPos[1], SeekOrigin.Begin);
            binstream.Write((byte)2);
            binstream.Write(resevredp, 0, resevredp.Length);
            binstream.Write((uint)(startTmp2));
            binstream.Write(nTmpLen);
            binstream.Seek((int)endTmp, SeekOrigin.Begin);



            #region codearea
            int nRemainder = 0;
            int nExcampleLen = 0;
            uint dwVarTransFirstID = 0;
            int nStepCnt = 0;
            #endregion

            // Section 3, the code area. WriteStepTDemo fills the scratch buffers and reports four
            // values: the step offsets in StepExceOffset, the first transfer ID in
            // dwVarTransFirstID, the code length in nExcampleLen, and the section 6 byte count as
            // its return value.
            startTmp2 = binstream.BaseStream.Position;
            nStepCnt = StepInfosExc.m_vcStep.Count();
            long[] StepExceOffset = new long[nStepCnt];
            nRemainder = WriteStepTDemo(ref m_StepInfos, ref StepExceOffset, ref dwVarTransFirstID, StepInfosExc, mFileProsAndIndex.nRunStackOffset, ref tmpbinstreamExt, ref tmpbinstreamExt2, ref tmpbinstreamExt4, ref nExcampleLen, ref nRemainder, ref strError);
            binstream.Write(btStepArrayExt, 0, nExcampleLen);

            // Here endTmp holds a length, not a position, so the end position is kept in
            // endTmpPlus for the seek back after patching entry 2.
            endTmp = binstream.BaseStream.Position - startTmp2;
            nTmpLen = (uint)endTmp;
            nAddSpaceTo16(binstream, nTmpLen);
            endTmp = binstream.BaseStream.Position - startTmp2;
            nTmpLen = (uint)endTmp;
            long endTmpPlus = binstream.BaseStream.Position;
            binstream.Seek((int)sectionPos[2], SeekOrigin.Begin);
            binstream.Write((byte)3);
            binstream.Write(resevredp, 0, resevredp.Length);
            binstream.Write((uint)(startTmp2));
            binstream.Write(nTmpLen);
            binstream.Seek((int)endTmpPlus, SeekOrigin.Begin);

            #region
            // Consistency check: the absolute start of the code section plus nImageOffset must
            // equal the ID that WriteStepTDemo computed for the first variable transfer. A
            // mismatch throws with the resource message instead of returning false.
            if (startTmp2 + mFileProsAndIndex.nImageOffset != dwVarTransFirstID)
            {
                throw new Exception(global::Common.Resource.Resource.ExecCodePosAndIndexInconsistency);
            }

            // Both writers receive the index positions and write at the current stream position.
            // Only the result of WriteRecordFileData is checked.
            if (WriteRecordFileData(ref sectionPos, binstream, ref strError) == false)
            {
                return false;
            }

            WriteRTFileData(ref sectionPos, binstream, ref strError);

            /*写入撤销执行区*/


            startTmp2 = binstream.BaseStream.Position;

            // Section 6: the nRemainder bytes left in the second scratch buffer, padded to 16 and
            // indexed with type 6 at entry 5.
            binstream.Write(btStepArrayExt2, 0, nRemainder);

            endTmp = binstream.BaseStream.Position - startTmp2;
            nAddSpaceTo16(binstream, (uint)endTmp);

            endTmpPlus = binstream.BaseStream.Position;
            endTmp = binstream.BaseStream.Position - startTmp2;

            binstream.Seek((int)sectionPos[5], SeekOrigin.Begin);
            binstream.Write((byte)6);
            binstream.Write(resevredp, 0, resevredp.Length);
            binstream.Write((uint)(startTmp2));
            binstream.Write((uint)(endTmp));
            binstream.Seek((int)endTmpPlus, SeekOrigin.Begin);


            // Rewrites the step offset table inside section 6. Each relative offset is made
            // absolute by adding the section start and stored as a uint at byte 20 of the i-th
            // 32-byte record. Example: with the section at 0x800, a relative offset of 0x40 for
            // step 2 becomes 0x840, written at 0x800 + 20 + 64 = 0x854.
            for (int i = 0; i < nStepCnt; i++)
            {
                StepExceOffset[i] += startTmp2;
                binstream.Seek((int)startTmp2 + 20 + 32 * i, SeekOrigin.Begin);
                binstream.Write((uint)StepExceOffset[i]);
            }

            // Returns to the end of section 6 after the scattered writes.
            binstream.Seek((int)endTmpPlus, SeekOrigin.Begin);
            #endregion

            #region
            // m_dwSpecialID is the ID of the first word after section 6, derived the same way as
            // m_dwGlbalID.
            uint dwSpeCurrentID = (uint)(binstream.BaseStream.Position - startTmp);
            m_dwSpecialID = m_dwGlbalIDNoMem + dwSpeCurrentID / 4;
            // All writers and streams are flushed and closed once the layout is complete.
            tmpbinstreamExt.Flush(); tmpbinstreamExt.Close();
            tmpbinstreamExt2.Flush(); tmpbinstreamExt2.Close();
            tmpbinstreamExt4.Flush(); tmpbinstreamExt4.Close();
            binstream.Flush(); binstream.Close();
            fileStream.Close();
            #endregion



            return true;
        }

        /// <summary>
        /// Walks the steps and adds each literal numeric setting to the typed constant pools: cycle
        /// counts and references as u32, most values as float, and time values as
        /// seconds/nanoseconds pairs. A setting whose type flag is true refers to a variable and is
        /// skipped. A value equal to fDefaultValue counts as unset. The method also parses the
        /// custom variable and function expressions once, and tracks the highest charge voltage
        /// when no positive maximum was preset. It returns true or throws.
        /// </summary>
        private bool TransStepVarToList(StepInfoTS stepInfoTs)
        {
            int cnt = 0;
            bool bAddAlmLog = false;
            cnt = stepInfoTs.m_vcStep.Count();
            // Reset on every call. It only grows while bFindMaxValue is true, that is, when
            // fChgMaxValue was not positive.
            fStepChgMaxVolt = 0;
            bool bFindMaxValue = false;
            if (stepInfoTs.m_DBTestInfoExpand.fChgMaxValue <= 0)
            {
                bFindMaxValue = true;
            }
            for (int i = 0; i < cnt; i++)
            {
                StepInfoT pStep;

                pStep = stepInfoTs.m_vcStep[i];
                // A cycle step pools its count and reference as u32 constants, while other steps
                // pool the same two fields as floats. A zero count is not pooled.
                if (pStep.btStepType == BTS.EnumStepType.stCycle)
                {
                    /*循环参数*/
                    if (pStep.dCtlParamValue != 0)//dCtlParamValue循环次数
                    {
                        m_U32ConstVarS.AddU32ConstVarID((uint)pStep.dCtlParamValue);
                    }
                    if (!pStep.boCtlVoltValType)//boCtlVoltValType 步骤循环参数类型；dCtlVoltValue循环参考步数
                    {
                        m_U32ConstVarS.AddU32ConstVarID((uint)pStep.dCtlVoltValue);
                    }
                }
                else
                {
                    if (pStep.dCtlParamValue != 0)
                    {
                        m_FConstVarS.AddFConstVarID((float)pStep.dCtlParamValue);
                        // Candidate maximum: the control value of a stChgVolt step.
                        if (bFindMaxValue && pStep.btStepType == BTS.EnumStepType.stChgVolt)
                        {
                            if (pStep.dCtlParamValue > fStepChgMaxVolt)
                            {
                                fStepChgMaxVolt = (float)pStep.dCtlParamValue;
                            }
                        }
                    }
                    if (!pStep.boCtlVoltValType)
                    {
                        m_FConstVarS.AddFConstVarID((float)pStep.dCtlVoltValue);
                        if (bFindMaxValue)
                        {
                            // Candidate maximum: the voltage value of stChgCurrVolt and
                            // stChgPowerVolt steps.
                            if (pStep.btStepType == BTS.EnumStepType.stChgCurrVolt || pStep.btStepType == BTS.EnumStepType.stChgPowerVolt)
                            {
                                if (pStep.dCtlVoltValue > fStepChgMaxVolt)
                                {
                                    fStepChgMaxVolt = (float)pStep.dCtlVoltValue;
                                }
                            }
                        }
                    }
                }

                #region
                // Current mode, loop layer and cycle stack ID are pooled as u32 for every step,
                // whatever its type.
                m_U32ConstVarS.AddU32ConstVarID(pStep.dwStepCurrMode);
                if (!pStep.boCtlParam1ValType)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dCtlParam1Value);
                }
                if (!pStep.boPrtVoltUpperType && pStep.dPrtVoltUpperValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtVoltUpperValue);
                    // The literal upper voltage protection of any step type also counts toward the
                    // charge maximum.
                    if (bFindMaxValue)
                    {
                        if (pStep.dPrtVoltUpperValue > fStepChgMaxVolt)
                        {
                            fStepChgMaxVolt = (float)pStep.dPrtVoltUpperValue;
                        }
                    }
                }
                if (pStep.dPrtVoltLowerValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtVoltLowerValue);
                }
                if (pStep.dPrtCurrUpperValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtCurrUpperValue);
                }
                if (!pStep.boPrtCurrLowerType && pStep.dPrtCurrLowerValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtCurrLowerValue);
                }
                if (!pStep.boPrtCapUpperType && pStep.dPrtCapUpperValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtCapUpperValue);
                }
                if (!pStep.boPrtEngUpperType && pStep.dPrtEngUpperValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtEngUpperValue);
                }
                if (!pStep.boPrtVoltInspectType && pStep.dPrtVoltInspectValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtVoltInspectValue);
                }
                if (!pStep.boPrtTemptureUpperType && pStep.dPrtTemptureUpperValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtTemptureUpperValue);
                }

                if (!pStep.boPrtTemptureLowerType && pStep.dPrtTemptureLowerValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtTemptureLowerValue);
                }
                if (!pStep.boPrtSingleVoltUpperType && pStep.dPrtSingleVoltUpperValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtSingleVoltUpperValue);
                }
                if (!pStep.boPrtSingleVoltLowerType && pStep.dPrtSingleVoltLowerValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtSingleVoltLowerValue);
                }

                if (!pStep.boPrtOpenVoltUpperType && pStep.dPrtOpenVoltUpperValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtOpenVoltUpperValue);
                }
                if (!pStep.boPrtOpenVoltLowerType && pStep.dPrtOpenVoltLowerValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtOpenVoltLowerValue);
                }
                if (!pStep.boPrtVoltDiffType && pStep.dPrtVoltDiffValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtVoltDiffValue);
                }
                if (!pStep.boPrtCurrDiffType && pStep.dPrtCurrDiffValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dPrtCurrDiffValue);
                }
                if (pStep.dWorkTempture != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dWorkTempture);
                }
                // Time settings are split as a microsecond count into whole seconds and
                // nanoseconds. A zero keep time becomes 10,000,000, which is 10 s. Example:
                // 2,500,000 gives 2 s and 500,000,000 ns.
                if (pStep.dTemptureKeep != fDefaultValue)
                {
                    uint dwsecond = 0, nsecond = 0;
                    if (pStep.dTemptureKeep == 0)
                    {
                        pStep.dTemptureKeep = 10000000;
                    }
                    dwsecond = (uint)(pStep.dTemptureKeep / 1000000);
                    nsecond = (uint)((pStep.dTemptureKeep % 1000000) * 1000);
                    m_U32U32ConstVarS.AddU32U32ConstVarID(dwsecond, nsecond);
                }
                if (pStep.dTemptureBias != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dTemptureBias);
                }
                if (!pStep.boRcrTimeType && pStep.dRcrTimeValue != fDefaultValue)
                {
                    uint dwsecond = 0, nsecond = 0;
                    // A zero recovery time becomes 1,000,000, which is 1 s, before the same split.
                    if (pStep.dRcrTimeValue == 0)
                    {
                        pStep.dRcrTimeValue = 1000000;
                    }
                    dwsecond = (uint)(pStep.dRcrTimeValue / 1000000);
                    nsecond = (uint)((pStep.dRcrTimeValue % 1000000) * 1000);
                    m_U32U32ConstVarS.AddU32U32ConstVarID(dwsecond, nsecond);
                }
                if (!pStep.boRcrVoltType && pStep.dRcrVoltValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dRcrVoltValue);
                }
                if (!pStep.boRcrCurrType && pStep.dRcrCurrValue != fDefaultValue)
                {
                    m_FConstVarS.AddFConstVarID((float)pStep.dRcrCurrValue);
                }
                m_U32ConstVarS.AddU32ConstVarID(pStep.dwCndLoopLayer);

                uint cycleStackID;
                cycleStackID = 0;
                // The four cycle stack bytes are packed little-endian into one u32 by
                // ConvertByteCycle before pooling.
                cycleStackID = ConvertByteCycle(pStep.btCycleStackID);
                m_U32ConstVarS.AddU32ConstVarID(cycleStackID);

                if (pStep.btStepType == BTS.EnumStepType.stPulse)
                {
                    // st_PulsePrmExCode adds the pulse parameters to the float pool.
                    st_PulsePrmExCode sExcodePlusePrm = new st_PulsePrmExCode(16);
                    sExcodePlusePrm.PulseToExCode(pStep.stPulsePrm, ref m_FConstVarS);
                }

                if (pStep.btStepType == BTS.EnumStepType.stMeasureRes)
                {
                    // Literal DCR currents are pooled as floats, and the returned IDs are stored
                    // in a local struct.
                    st_DCRPrm_ExCode sDCRPrm_ExCode = new st_DCRPrm_ExCode(0);
                    sDCRPrm_ExCode.tmRest = pStep.stDCRPrm.tmRest;
                    sDCRPrm_ExCode.tmDCRPulse1 = pStep.stDCRPrm.tmDCRPulse1;
                    sDCRPrm_ExCode.tmDCRPulse2 = pStep.stDCRPrm.tmDCRPulse2;
                    if (!pStep.stDCRPrm.bDCRCurr1Type)
                    {
                        sDCRPrm_ExCode.dwDCRCurr1ID = m_FConstVarS.AddFConstVarID(pStep.stDCRPrm.fDCRCurr1);
                    }
                    if (!pStep.stDCRPrm.bDCRCurr2Type)
                    {
                        sDCRPrm_ExCode.dwDCRCurr2ID = m_FConstVarS.AddFConstVarID(pStep.stDCRPrm.fDCRCurr2);
                    }
                }
                #endregion


                // Record detail slots: null entries are skipped. Literal zone upper, zone lower
                // and frequency values are pooled as floats.
                for (int nLoop = 0; nLoop < pStep.setRecordDetailSetStS.m_vcRecordDetailSetStS.Count(); nLoop++)
                {
                    if (pStep.setRecordDetailSetStS.m_vcRecordDetailSetStS[nLoop] != null)
                    {
                        RecordDetailSt pRecordDetSetSt;
                        pRecordDetSetSt = pStep.setRecordDetailSetStS.m_vcRecordDetailSetStS[nLoop];
                        if (pRecordDetSetSt.bValTypeSpeZoneUpper == false)
                        {
                            m_FConstVarS.AddFConstVarID(pRecordDetSetSt.fSpeZoneUpperValue);
                        }
                        if (pRecordDetSetSt.bValTypeSpeZoneLower == false)
                        {
                            m_FConstVarS.AddFConstVarID(pRecordDetSetSt.fSpeZoneLowerValue);
                        }
                        if (pRecordDetSetSt.bValTypeFrequent == false)
                        {
                            m_FConstVarS.AddFConstVarID(pRecordDetSetSt.fFrequentValue);
                        }
                    }
                }

                #region
                // bAddAlmLog makes this block run once, at the first step that is neither stop nor
                // pause. If every step is stop or pause, no expression is parsed. Defined custom
                // and transfer variables are parsed as "name=expr". Empty expressions are skipped,
                // and a parse failure throws with the parser's message.
                if (pStep.btStepType != BTS.EnumStepType.stStop && pStep.btStepType != BTS.EnumStepType.stPause && (!bAddAlmLog))
                {
                    for (int j = 0; j < m_AddConstomVarS.m_vcConstomVar.Count; j++)
                    {
                        if (m_AddConstomVarS.m_vcConstomVar[j].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerVar
                            || m_AddConstomVarS.m_vcConstomVar[j].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerTransVir)
                        {
                            if (m_AddConstomVarS.m_vcConstomVar[j].m_btDefineStatus == BTS.EnumVarDefineType.eVarDefineStatus_HasDefine)
                            {
                                PtrVarS VarS = m_PtrVarS;
                                FConstVarS fConstVarS = m_FConstVarS;
                                IntConstVarS intConstVarS = m_IntConstVarS;
                                U32ConstVarS u32ConstVarS = m_U32ConstVarS;
                                MsgSubPackTAddS msgSubPackTAddS = m_MsgSubPackTAddS;
                                ConstomVar constomVar = m_AddConstomVarS.m_vcConstomVar[j];
                                ReversePolish rp = new ReversePolish();
                                // NUL padding is trimmed from the name and the expression before
                                // they are joined.
                                string strVarName = new string(constomVar.m_vcchName).Trim('\0');
                                string strExpr = new string(constomVar.m_vcchExpStr);
                                string strError = "";
                                strExpr = strExpr.Trim('\0');
                                if (strExpr.Length == 0)
                                {
                                    continue;
                                }
                                strExpr = strVarName + "=" + strExpr;
                                if (rp.ExplainVarToList(ref strExpr, ref m_AddConstomVarS, ref VarS, ref m_InterMediateVarS, ref fConstVarS, ref intConstVarS, ref u32ConstVarS, ref msgSubPackTAddS, ref strError) == false)
                                {
                                    throw new Exception(strError);
                                }
                            }
                        }
                        // A defined custom function may hold several statements separated by ';'.
                        // Each non-empty statement is parsed on its own, and a failure throws in
                        // the same way.
                        if (m_AddConstomVarS.m_vcConstomVar[j].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerFun && m_AddConstomVarS.m_vcConstomVar[j].m_btDefineStatus == BTS.EnumVarDefineType.eVarDefineStatus_HasDefine)
                        {


                            PtrVarS VarS = m_PtrVarS;
                            FConstVarS fConstVarS = m_FConstVarS;
                            IntConstVarS intConstVarS = m_IntConstVarS;
                            U32ConstVarS u32ConstVarS = m_U32ConstVarS;
                            MsgSubPackTAddS msgSubPackTAddS = m_MsgSubPackTAddS;
                            ConstomVar constomVar = m_AddConstomVarS.m_vcConstomVar[j];
                            ReversePolish rp = new ReversePolish();
                            string strVarName = new string(constomVar.m_vcchName);
                            string strExpr = new string(constomVar.m_vcchExpStr);
                            string strError = "";
                            string[] tmpTabArr = strExpr.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                            for (int nIndex = 0; nIndex < tmpTabArr.Count(); nIndex++)
                            {
                                strExpr = tmpTabArr[nIndex];
                                strExpr = strExpr.Trim('\0');
                                if (strExpr.Length == 0)
                                {
                                    continue;
                                }
                                if (rp.ExplainVarToList(ref strExpr, ref m_AddConstomVarS, ref VarS, ref m_InterMediateVarS, ref fConstVarS, ref intConstVarS, ref u32ConstVarS, ref msgSubPackTAddS, ref strError) == false)
                                {
                                    throw new Exception(strError);
                                }
                            }
                        }
                    }
                    bAddAlmLog = true;
                }
                #endregion
                // A stop condition is skipped when its slot is null, when its enable bit is clear,
                // or when the step is a stop or condition-add step.
                for (int nLoop = 0; nLoop < pStep.m_vcStopParamS.m_vcStopCondParam.Length; nLoop++)
                {
                    if (pStep.m_vcStopParamS.m_vcStopCondParam[nLoop] != null)
                    {
                        if (pStep.IsEnableStopCondPrmBit(nLoop) == false)
                        {
                            continue;
                        }

                        if (pStep.btStepType == BTS.EnumStepType.stStop || pStep.btStepType == BTS.EnumStepType.stConditionAdd)
                        {
                            continue;
                        }
                        bool bTimeValue = false;
                        // End condition 48 bypasses the time detection and the maximum search, but
                        // its literal value is still pooled as a float below. End condition 3 is
                        // treated as a time and pooled as a seconds/nanoseconds pair.
                        if (48 != pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCond)
                        {
                            if (pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCond == 3)
                            {
                                bTimeValue = true;
                            }
                            // End condition 1 feeds the charge maximum only on charge step types,
                            // only when its action is jump or next step, and only when its value
                            // is literal.
                            if (bFindMaxValue && pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCond == 1)
                            {
                                if (pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].dwJumpType == BTS.TagCondActType.ENUM_COND_ACT_JUMP
                                    || pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].dwJumpType == BTS.TagCondActType.ENUM_COND_ACT_NEXT_STEP)
                                {
                                    if (pStep.btStepType == BTS.EnumStepType.stChgCurr || pStep.btStepType == BTS.EnumStepType.stChgVolt
                                        || pStep.btStepType == BTS.EnumStepType.stChgCurrVolt || pStep.btStepType == BTS.EnumStepType.stChgPower
                                        || pStep.btStepType == BTS.EnumStepType.stChgPowerVolt || pStep.btStepType == BTS.EnumStepType.stChgRes)
                                    {
                                        if (!pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].m_bEndCondValueType)
                                        {
                                            if (pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCondValue > fStepChgMaxVolt)
                                            {
                                                fStepChgMaxVolt = (float)pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCondValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (!pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].m_bEndCondValueType)
                        {
                            if (bTimeValue == true)
                            {
                                uint dwsecond = 0, nsecond = 0;
                                dwsecond = (uint)(pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCondValue / 1000000);
                                nsecond = (uint)((pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCondValue % 1000000) * 1000);
                                m_U32U32ConstVarS.AddU32U32ConstVarID(dwsecond, nsecond);
                            }
                            else
                            {
                                m_FConstVarS.AddFConstVarID((float)pStep.m_vcStopParamS.m_vcStopCondParam[nLoop].endCondValue);
                            }

                        }
                    }
                }
            }

            // At most one of these two adds runs. A positive preset keeps bFindMaxValue false, so
            // fStepChgMaxVolt stays 0. Example: with a preset of 0 and steps holding 4.2 and 4.25,
            // the value 4.25 is pooled.
            if (stepInfoTs.m_DBTestInfoExpand.fChgMaxValue > 0)
            {
                m_FConstVarS.AddFConstVarID(stepInfoTs.m_DBTestInfoExpand.fChgMaxValue);
            }
            if (fStepChgMaxVolt > 0)
            {
                m_FConstVarS.AddFConstVarID(fStepChgMaxVolt);
            }
            return true;
        }

        /// <summary>
        /// Deletes every conversion variable from the custom variable list. The i-- after RemoveAt
        /// stops the loop from skipping the element that shifts into slot i.
        /// </summary>
        private void CleanVirTransVar()
        {
            ConstomVarS constomVarS = m_AddConstomVarS;

            for (int i = 0; i < constomVarS.m_vcConstomVar.Count(); i++)
            {
                if (constomVarS.m_vcConstomVar[i].m_btVarSrc == BTS.EnumConstomType.eConstomType_ConstomerTransVir)
                {
                    constomVarS.m_vcConstomVar.RemoveAt(i);
                    i--;
                }
            }

        }



        /// <summary>
        /// For each step setting bound to a variable, dwCtlParam, dwCtlVolt or dwCtlParam1 indexes
        /// m_vcParamNameS. A conversion variable is created when the variable's type differs from
        /// what the step needs: float for all three settings, except u32 for a cycle step's
        /// reference. An empty name list returns at once.
        /// </summary>
        private bool SetVarTransType(StepInfoTS stepInfoTs)
        {
            int cnt = 0;
            cnt = stepInfoTs.m_vcStep.Count();
            List<ParamName> vcParamNameTmp = m_vcParamNameS;
            if (vcParamNameTmp.Count <= 0)
            {
                return true;
            }
            for (int i = 0; i < cnt; i++)
            {
                BTS.TagValueType dataType = BTS.TagValueType.eValue_u8;
                StepInfoT pStep;

                pStep = stepInfoTs.m_vcStep[i];
                if (pStep.boCtlParamValType)
                {
                    int index = (int)pStep.dwCtlParam;
                    if (pStep.dwCtlParam < vcParamNameTmp.Count())
                    {
                        dataType = gGetVarDataTypeByParamName(vcParamNameTmp[index]);
                        if (dataType != BTS.TagValueType.eValue_float) //32位无符号整型。 均转换成浮点型，因为没有对其现已解决办法。
                        {
                            CreatTransDataTypeVar(vcParamNameTmp[index], BTS.TagValueType.eValue_float);
                        }
                    }
                    else
                    {
                        // An index beyond the name list is decoded as an ID, and bits 20 to 23
                        // give the value type. Example: 0x300005 gives type 3.
                        uint IDLog = pStep.dwCtlParam;
                        System.Diagnostics.Trace.Assert(false, "出现变量ID");
                        uint IDLogTemp = IDLog & 0xF00000;
                        dataType = (BTS.TagValueType)(byte)(IDLogTemp >> 20);
                    }
                }
                if (pStep.boCtlVoltValType)
                {
                    int index = (int)pStep.dwCtlVolt;
                    dataType = BTS.TagValueType.eValue_u8;
                    if (pStep.dwCtlVolt < vcParamNameTmp.Count())
                    {
                        dataType = gGetVarDataTypeByParamName(vcParamNameTmp[index]);
                        if (pStep.btStepType != BTS.EnumStepType.stCycle)
                        {
                            if (dataType != BTS.TagValueType.eValue_float) //32位无符号整型。
                            {
                                CreatTransDataTypeVar(vcParamNameTmp[index], BTS.TagValueType.eValue_float);
                            }
                        }
                        else
                        {
                            if (dataType != BTS.TagValueType.eValue_u32)
                            {
                                CreatTransDataTypeVar(vcParamNameTmp[index], BTS.TagValueType.eValue_u32);
                            }
                        }

                    }
                    else
                    {
                        uint IDLog = pStep.dwCtlVolt;
                        System.Diagnostics.Trace.Assert(false, "出现变量ID");
                        uint IDLogTemp = IDLog & 0xF00000;
                        dataType = (BTS.TagValueType)(byte)(IDLogTemp >> 20);
                    }
                }
                if (pStep.boCtlParam1ValType)
                {
                    int index = (int)pStep.dwCtlParam1;
                    if (pStep.dwCtlParam1 < vcParamNameTmp.Count())
                    {
                        dataType = gGetVarDataTypeByParamName(vcParamNameTmp[index]);
                        if (dataType != BTS.TagValueType.eValue_float) //32位无符号整型。 均转换成浮点型，因为没有对其现已解决办法。
                        {
                            CreatTransDataTypeVar(vcParamNameTmp[index], BTS.TagValueType.eValue_float);
                        }
                    }
                    else
                    {
                        uint IDLog = pStep.dwCtlParam1;
                        System.Diagnostics.Trace.Assert(false, "出现变量ID");
                        uint IDLogTemp = IDLog & 0xF00000;
                        dataType = (BTS.TagValueType)(byte)(IDLogTemp >> 20);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// nType 1 looks up a custom variable and falls back to float when it is not found. nType 2
        /// looks up a message field. Any other nType yields u8.
        /// </summary>
        private BTS.TagValueType gGetVarDataTypeByParamName(ParamName hParamName)
        {
            string strName = "";
            strName = hParamName.strName;
            BTS.TagValueType valueType = BTS.TagValueType.eValue_u8;
            if (hParamName.nType == 1)
            {
                if (m_AddConstomVarS.gGetVarDataType(strName, ref valueType) == false)
                {
                    valueType = BTS.TagValueType.eValue_float;
                }
            }
            else if (hParamName.nType == 2)
            {
                valueType = m_MsgSubPackTAddS.gGetMsgDataTypeByName(strName);

            }
            return valueType;
        }

        /// <summary>
        /// Adds a conversion variable whose expression is the source name and whose name adds
        /// ".STf" for float or ".STu" for u32; for example "Vbat" becomes "Vbat.STf". It throws if
        /// the name is already a message field name, or is held by a custom variable that is not a
        /// conversion variable. If a conversion variable of that name already exists, it is kept
        /// and nothing is added. Callers in this file pass only float or u32.
        /// </summary>
        private void CreatTransDataTypeVar(ParamName hParamName, BTS.TagValueType btDstValueType)
        {
            ConstomVar pConstomVar = new ConstomVar();
            pConstomVar.m_dwVarID = 0;
            pConstomVar.m_dValue = 0;
            pConstomVar.m_btValueType = btDstValueType;

            // Unit code 255, the "None" unit text and automatic update are fixed for all
            // conversion variables.
            pConstomVar.m_dwUnit = 255;
            pConstomVar.m_btUpdateTime = BTS.EnumVarUpdateTime.eVarUpdateTime_Auto;

            pConstomVar.m_btVarSrc = BTS.EnumConstomType.eConstomType_ConstomerTransVir;
            pConstomVar.m_btDefineStatus = BTS.EnumVarDefineType.eVarDefineStatus_HasDefine;


            string unitTemp = BTS.Text(BTS.UnitType.None);
            pConstomVar.m_vcchUnit = unitTemp.ToArray();
            if (btDstValueType == BTS.TagValueType.eValue_float)
            {
                pConstomVar.m_vcchExpStr = hParamName.strName.ToArray();
                string strName = hParamName.strName + ".STf";
                pConstomVar.m_vcchName = strName.ToArray();
                if (CheckVarMsgNameUnique(strName) == false)
                {
                    throw new Exception("VarName Error: " + strName);
                }
                ConstomVar ptmpVr = m_AddConstomVarS.gGetConstomVarByName(strName);
                if (ptmpVr != null)
                {
                    if (ptmpVr.m_btVarSrc != BTS.EnumConstomType.eConstomType_ConstomerTransVir)
                    {
                        throw new Exception("VarName Error: " + strName);
                    }
                    return;
                }
            }
            else if (btDstValueType == BTS.TagValueType.eValue_u32)
            {
                pConstomVar.m_vcchExpStr = hParamName.strName.ToArray();
                string strName = hParamName.strName + ".STu";
                pConstomVar.m_vcchName = strName.ToArray();
                if (CheckVarMsgNameUnique(strName) == false)
                {
                    throw new Exception("VarName Error: " + strName);
                }
                ConstomVar ptmpVr = m_AddConstomVarS.gGetConstomVarByName(strName);
                if (ptmpVr != null)
                {
                    if (ptmpVr.m_btVarSrc != BTS.EnumConstomType.eConstomType_ConstomerTransVir)
                    {
                        throw new Exception("VarName Error: " + strName);
                    }
                    return;
                }
            }

            m_AddConstomVarS.m_vcConstomVar.Add(pConstomVar);

        }

        /// <summary>
        /// Returns false when any message sub-pack entry's full char-array name equals strName
        /// exactly, and true otherwise, including when there are no messages.
        /// </summary>
        bool CheckVarMsgNameUnique(string strName)
        {
            MsgSubPackTAddS tmpMsgSubPackTAddS = m_MsgSubPackTAddS;
            for (int i = 0; i < tmpMsgSubPackTAddS.m_vcMsgSubPackTAdds.Count; ++i)
            {
                for (int j = 0; j < tmpMsgSubPackTAddS.m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT.Count; ++j)
                {
                    if (new string(tmpMsgSubPackTAddS.m_vcMsgSubPackTAdds[i].m_vcMsgSubPackT[j].m_vcchName) == strName)
                    {
                        return false;

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Packs the first four bytes little-endian. Example: {0x01, 0x02, 0x00, 0x00} gives 0x0201
        /// = 513. An array shorter than four bytes throws IndexOutOfRangeException.
        /// </summary>
        public uint ConvertByteCycle(byte[] btCycleStackID)
        {
            return btCycleStackID[0] | (uint)(btCycleStackID[1] << 8) | (uint)(btCycleStackID[2] << 16) | (uint)(btCycleStackID[3] << 24);
        }



        /// <summary>
        /// nLen is the number of bytes already written. Example: 37 leaves a remainder of 5, so 11
        /// zero bytes are added to reach 48. A multiple of 16, including 0, adds nothing.
        /// </summary>
        private void nAddSpaceTo16(BinaryWriter binstream, uint nLen) //导出文件补齐十六个字节的倍数 
        {
            uint dwSpaceLen;
            dwSpaceLen = nLen % 16;
            if (dwSpaceLen > 0)
            {
                uint nSpaceCnt = 0;
                nSpaceCnt = 16 - dwSpaceLen;
                for (int i = 0; i < nSpaceCnt; i++)
                {
                    binstream.Write((byte)0);
                }
            }
        }
    }

}
