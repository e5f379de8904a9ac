/*
 * Serializes two sections of a job file and prepares step data before it is written. Each section
 * writer starts at the current stream position and writes a UInt32 item count and the items. It
 * then pads the section and seeks back to a directory slot taken from nSectionStartPos to record
 * the section id, start and length, and finally returns to the section end. CalacDFCRC and
 * UpdateConstomStepVarID change a StepInfoTS in place. The first stores a checksum of the recorded
 * variable IDs. The second copies NG and SMB settings into the step info and turns parameter-name
 * indexes stored in its steps into variable IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALVABEX
{
    public partial class NjobFile
    {
        FileProsAndIndex mFileProsAndIndex = new FileProsAndIndex();
        StepComAssistData mStepComAssistData = new StepComAssistData();
        public string strGARRAVEXPath = "No_GARRAVEX_Path";
        public string strNoGARRAVEXPath = "No_GARRAVEX_Path";
        string strGARRAVEXFileFullPath = "No_GARRAVEX_Path";
        RecordDataStS mRecordDataStSM = new RecordDataStS();
        List<RecordDataSt> mvcRecordField = new List<RecordDataSt>();
        RTDataStS mRTDataStSM = new RTDataStS();
        List<RTDataSt> mvcRTField = new List<RTDataSt>();
        public int[] iRegAddr = new int[28];
        VarIDRefRegS varIDRefRegs = new VarIDRefRegS();
        StepInfoTS _stepInfoTs = new StepInfoTS(0);
        TestInfo _testInfo = new TestInfo();
        Dictionary<uint, SIMDesSt> dictSIMDatas = new Dictionary<uint, SIMDesSt>();
        float[] m_fSIMData = new float[1997287];
        public byte[] m_btSIMFile = new byte[8388608];
        public int m_nExeStepLen = 1048576;
        public double fDefaultValue = -99999d;
        public float fDefPrmVal = 1e-05f;
        int nEmptyVal = -999999;
        int nMaxRecordDFData = 768;
        /// <summary>
        /// Encoded at the start of the bus message section, and its traffic mode is passed to every
        /// packet's Encode.
        /// </summary>
        public GARRAVEXFilePros m_StGARRAVEXPros = new GARRAVEXFilePros();
        /// <summary>
        /// Source packets for the bus message section. WriteGARRAVEXFileData only reads them and
        /// writes split copies built from them.
        /// </summary>
        public MsgSubPackTS m_BusSubPackTS = new MsgSubPackTS();
        public MsgSubPackTAddS m_MsgSubPackTAddS = new MsgSubPackTAddS();
        /// <summary>
        /// Only entries with m_btEnable &gt; 0 reach the NG section, and entries flagged
        /// m_bSpaceRow are left out of the copy made for the step info.
        /// </summary>
        public NGParameterStS m_NGParameters = new NGParameterStS();
        public SetSMBStS m_SetSMBsts = new SetSMBStS();
        public ConstomVarS m_AddConstomVarS = new ConstomVarS();
        public PtrVarS m_PtrVarS = new PtrVarS();
        public DConstVarS m_DConstVarS = new DConstVarS();
        public FConstVarS m_FConstVarS = new FConstVarS();
        public U32ConstVarS m_U32ConstVarS = new U32ConstVarS();
        public IntConstVarS m_IntConstVarS = new IntConstVarS();
        public U64ConstVarS m_U64ConstVarS = new U64ConstVarS();
        public U32U32ConstVarS m_U32U32ConstVarS = new U32U32ConstVarS();
        public List<SysVar> m_vcSysVar = new List<SysVar>();
        /// <summary>
        /// Lookup table for step fields that hold a parameter reference: the stored number is a
        /// position in this list, and UpdateConstomStepVarID resolves it to a variable ID.
        /// </summary>
        public List<ParamName> m_vcParamNameS = new List<ParamName>();
        public InterMediateVarS m_InterMediateVarS = new InterMediateVarS();
        public VirtualGARRAVEXSwitchVarS m_vcGARRAVEXVirSwitch = new VirtualGARRAVEXSwitchVarS();

        public NjobFile()
        {
        }

        /// <summary>
        /// Writes the bus message section: GARRAVEX properties, a UInt32 packet count, then each 16-byte
        /// packet, padded to a multiple of 16. Directory entry 7 is then filled with id 8, three
        /// zero bytes, the section start and its length, and the stream returns to the section end.
        /// </summary>
        void WriteGARRAVEXFileData(ref Int64[] nSectionStartPos, System.IO.BinaryWriter binStream, ref string strError, bool bForName)
        {
            Int64 nPos1 = 0;
            Int64 nPos2 = 0;
            Int64 nLen = 0;
            int nMsgCount = 0;
            byte[] nEmptyByte = new byte[3] { 0, 0, 0 };
            MsgSubPackTS mBusSubPackTS = m_BusSubPackTS;
            // Section start. The recorded length and the directory offset both count from here, so
            // the properties block is part of the section.
            nPos1 = binStream.BaseStream.Position;

            GARRAVEXFilePros mPros = m_StGARRAVEXPros;
            mPros.Encode(binStream, ref strError);
            uint nCANxMsgID = 0;

            // Packets are rebuilt into this list so that the count written below matches the
            // number of 16-byte packets after splitting.
            MsgSubPackTS binStreamMsg = new MsgSubPackTS();
            //将0x8000000A 0x8000000B 0x8000000C替换为0x8000000A~0x8000001E
            for (int i = 0; i < mBusSubPackTS.m_vcMsgSubPackT.Count; i++)
            {
                // A packet is split only when bit 31 of its ID is set and its low byte is above
                // 16. In that case the low byte is used as the message length in bytes.
                uint nFlag = (mBusSubPackTS.m_vcMsgSubPackT[i].m_dwMsgID & 0x80000000) >> 31;
                nCANxMsgID = mBusSubPackTS.m_vcMsgSubPackT[i].m_dwMsgID;
                nCANxMsgID = nCANxMsgID & 0xFF;
                if (nFlag > 0 && nCANxMsgID > 16)
                {
                    uint nPackLen = 0;
                    // Ceiling of the byte count over 16. For example, a low byte of 0x1E (30)
                    // gives 30/16 = 1 with remainder 14, so two packets are made, covering bytes
                    // 0–15 and 16–31. m_vcbtFullMsgWrite must hold at least nPackLen*16 bytes.
                    nPackLen = nCANxMsgID / 16;
                    if (nCANxMsgID % 16 > 0)
                    {
                        nPackLen = nCANxMsgID / 16 + 1;
                    }
                    for (int j = 0; j < nPackLen; j++)
                    {
                        MsgSubPackT subPackTTemp = new MsgSubPackT();
                        subPackTTemp.Copy(mBusSubPackTS.m_vcMsgSubPackT[i]);
                        if (j > 0)
                        {
                            // Only the first piece keeps the message ID, and each continuation
                            // piece carries ID 0.
                            subPackTTemp.m_dwMsgID = 0;
                        }
                        for (int k = 0; k < 16; k++)
                        {
                            subPackTTemp.m_vcbtMsgWrite[k] = mBusSubPackTS.m_vcMsgSubPackT[i].m_vcbtFullMsgWrite[k + j * 16];
                        }
                        binStreamMsg.m_vcMsgSubPackT.Add(subPackTTemp);
                    }

                }
                else
                {
                    // A packet that is not split keeps only the first 16 bytes of its full
                    // message.
                    MsgSubPackT subPackTTemp = new MsgSubPackT();
                    subPackTTemp.Copy(mBusSubPackTS.m_vcMsgSubPackT[i]);
                    for (int j = 0; j < 16; j++)
                    {
                        subPackTTemp.m_vcbtMsgWrite[j] = mBusSubPackTS.m_vcMsgSubPackT[i].m_vcbtFullMsgWrite[j];
                    }
                    binStreamMsg.m_vcMsgSubPackT.Add(subPackTTemp);

                }
            }

            nMsgCount = binStreamMsg.m_vcMsgSubPackT.Count();
            // The count is written before the packets, so it must come from the expanded list and
            // not from the source list.
            binStream.Write((UInt32)nMsgCount);
            int nTraMode = (int)mPros.m_StGARRAVEXPros.m_btTrafMode;
            if (nMsgCount > 0)
            {
                for (int i = 0; i < binStreamMsg.m_vcMsgSubPackT.Count; i++)
                {
                    // Every packet is encoded with the same fixed version value and the traffic
                    // mode from the properties.
                    binStreamMsg.m_vcMsgSubPackT[i].Encode(binStream, mPros.m_StGARRAVEXPros.m_btTrafMode, BTS.EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError, bForName);
                }
            }

            nPos2 = binStream.BaseStream.Position;
            nLen = nPos2 - nPos1;
            // The padding length is measured from the section start, so it includes the properties
            // block.
            nAddSpaceTo16(binStream, (uint)nLen);
            nPos2 = binStream.BaseStream.Position;

            nLen = nPos2 - nPos1;
            // Seek takes an int here and the directory stores UInt32 offsets, so the slot and the
            // section end must fit in those ranges.
            binStream.Seek((int)nSectionStartPos[7], System.IO.SeekOrigin.Begin);
            binStream.Write((byte)8);
            binStream.Write(nEmptyByte, 0, nEmptyByte.Length);
            binStream.Write((UInt32)nPos1);
            binStream.Write((UInt32)nLen);

            // Returns to the padded end so the next section writer continues after this section.
            binStream.Seek((int)nPos2, System.IO.SeekOrigin.Begin);

        }
        //add 20210714
        void WriteNGParamData(ref Int64[] nSectionStartPos, System.IO.BinaryWriter binStream, ref string strError)
        {
            // Uses the same layout as the bus section, with directory slot 8 and section id 9.
            // Disabled entries are dropped, and only the ID, max, min and result fields of each
            // enabled entry are copied and encoded.
            Int64 nPos1 = 0;
            Int64 nPos2 = 0;
            Int64 nLen = 0;
            int nNGParamCount = 0;

            byte[] nEmptyByte = new byte[3] { 0, 0, 0 };
            nPos1 = binStream.BaseStream.Position;

            NGParamS mNGParamS = new NGParamS();
            for (int i = 0; i < m_NGParameters.m_vcNGParameterStS.Count(); i++)
            {
                if (m_NGParameters.m_vcNGParameterStS[i].m_btEnable > 0)
                {
                    NGParam mNgParamTemp = new NGParam();
                    mNgParamTemp.dwVarID = m_NGParameters.m_vcNGParameterStS[i].dwVarID;
                    mNgParamTemp.dwValueMaxID = m_NGParameters.m_vcNGParameterStS[i].dwValueMaxID;
                    mNgParamTemp.dwValueMinID = m_NGParameters.m_vcNGParameterStS[i].dwValueMinID;
                    mNgParamTemp.dwResult = m_NGParameters.m_vcNGParameterStS[i].dwResult;
                    mNGParamS.m_vcNGParamS.Add(mNgParamTemp);
                }
            }
            nNGParamCount = mNGParamS.m_vcNGParamS.Count();
            // An empty list still produces a section that holds a zero count.
            binStream.Write((UInt32)nNGParamCount);
            if (nNGParamCount > 0)
            {
                for (int i = 0; i < mNGParamS.m_vcNGParamS.Count(); i++)
                {
                    mNGParamS.m_vcNGParamS[i].Encode(binStream, ref strError);
                }
            }
            nPos2 = binStream.BaseStream.Position;
            nLen = nPos2 - nPos1;
            nAddSpaceTo16(binStream, (uint)nLen);
            nPos2 = binStream.BaseStream.Position;

            nLen = nPos2 - nPos1;
            // Slot 8 gets id 9, one above its index, just as slot 7 gets id 8 in the bus section.
            binStream.Seek((int)nSectionStartPos[8], System.IO.SeekOrigin.Begin);
            binStream.Write((byte)9);
            binStream.Write(nEmptyByte, 0, nEmptyByte.Length);
            binStream.Write((UInt32)nPos1);
            binStream.Write((UInt32)nLen);

            binStream.Seek((int)nPos2, System.IO.SeekOrigin.Begin);

        }

        /// <summary>
        /// Stores a CRC32 of the recorded field variable IDs in the step info. The IDs are written
        /// into a buffer of at least 1024 bytes, and the CRC always covers the whole buffer, zeros included.
        /// </summary>
        void CalacDFCRC(ref StepInfoTS mStepInfos)
        {
            byte[] byCheck = new byte[Math.Max(1024, mStepInfos.m_RecordDataStS.m_vcRecordDataSt.Count * 4)];
            // The buffer is 1024 bytes, or larger when there are more than 256 IDs of 4 bytes.
            System.IO.BinaryWriter binStream = new System.IO.BinaryWriter(new System.IO.MemoryStream(byCheck));
            //将所有的变量id写入到二级制文件，用CRC32校验
            for (int i = 0; i < mStepInfos.m_RecordDataStS.m_vcRecordDataSt.Count; i++)
            {
                // IDs are written in list order, so reordering the recorded fields changes the CRC
                // even when the set of IDs is the same.
                binStream.Write(mStepInfos.m_RecordDataStS.m_vcRecordDataSt[i].dwVarID);
            }
            uint RightCrc32 = 0;
            Common.Crc32 mCrc32 = new Common.Crc32();
            // The length passed is the whole buffer. For example, with 3 IDs, 12 bytes are data,
            // 1012 are zero, and all 1024 go into the CRC.
            mCrc32.CalcCrc32(byCheck, byCheck.Length);
            RightCrc32 = mCrc32.Get();
            mStepInfos.m_DBTestInfoExpand.dwDFCRC = RightCrc32;
        }

        /// <summary>
        /// Replaces the step info's NG parameter and SMB setting lists with clones from this
        /// object. It then rewrites each step field that holds an index into m_vcParamNameS with
        /// the variable ID for that name. An out-of-range index leaves its field unchanged and
        /// makes the result false. No translation happens when the name table is empty. Fields are
        /// overwritten in place, so a second call would treat the stored IDs as indexes again.
        /// </summary>
        bool UpdateConstomStepVarID(ref StepInfoTS mStepInfos)
        {
            int nStepCount = 0;
            UInt32 nVarID = 0;
            bool bFlag = true;
            List<MsgSubPackT> vcBusSP = m_BusSubPackTS.m_vcMsgSubPackT;
            List<ConstomVar> vcAddConstomVar = m_AddConstomVarS.m_vcConstomVar;
            List<ParamName> vcParamName = m_vcParamNameS;



            // Cleared first so repeated calls do not append duplicates. Rows flagged m_bSpaceRow
            // are not copied.
            mStepInfos.m_NgParameters.m_vcNGParameterStS.Clear();
            for (int i = 0; i < m_NGParameters.m_vcNGParameterStS.Count; i++)
            {
                if (!m_NGParameters.m_vcNGParameterStS[i].m_bSpaceRow)
                {
                    NGParameterSt mStepNGParamSt = m_NGParameters.m_vcNGParameterStS[i].CopyClone();
                    mStepInfos.m_NgParameters.m_vcNGParameterStS.Add(mStepNGParamSt);
                }
            }

            mStepInfos.m_SetSMBsts.m_vcSetSMBStS.Clear();
            for (int i = 0; i < m_SetSMBsts.m_vcSetSMBStS.Count; i++)
            {
                // Every SMB setting is cloned, with no filtering.
                SetSMBSt mStepSetSMBSt = m_SetSMBsts.m_vcSetSMBStS[i].CopyClone();
                mStepInfos.m_SetSMBsts.m_vcSetSMBStS.Add(mStepSetSMBSt);
            }



            nStepCount = mStepInfos.m_vcStep.Count();
            for (int i = 0; i < nStepCount; i++)
            {
                //ctrl param
                if (mStepInfos.m_vcStep[i].boCtlParamValType && vcParamName.Count > 0)
                {
                    // dwCtlParam is read as a name-table position only when boCtlParamValType is
                    // set. Otherwise it stays as it is, and the same rule holds for dwCtlVolt with
                    // its own flag below.
                    int nIndex = (int)mStepInfos.m_vcStep[i].dwCtlParam;
                    if (nIndex < vcParamName.Count())
                    {
                        nVarID = gGetVarIDByParamName(vcParamName[nIndex]);
                    }
                    else
                    {
                        bFlag = false;
                        nVarID = mStepInfos.m_vcStep[i].dwCtlParam;
                    }
                    mStepInfos.m_vcStep[i].dwCtlParam = nVarID;
                }

                //ctrl volt
                if (mStepInfos.m_vcStep[i].boCtlVoltValType && vcParamName.Count > 0)
                {
                    int nIndex = (int)mStepInfos.m_vcStep[i].dwCtlVolt;
                    if (nIndex < vcParamName.Count())
                    {
                        nVarID = gGetVarIDByParamName(vcParamName[nIndex]);
                    }
                    else
                    {
                        bFlag = false;
                        nVarID = mStepInfos.m_vcStep[i].dwCtlVolt;
                    }
                    mStepInfos.m_vcStep[i].dwCtlVolt = nVarID;
                }



                //stop cond
                for (int j = 0; j < mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam.Length; j++)
                {
                    // Only enabled, non-null stop conditions are resolved, and the array length
                    // bounds j.
                    if (mStepInfos.m_vcStep[i].IsEnableStopCondPrmBit(j))
                    {
                        if (mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j] != null)
                        {
                            if (mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].m_bEndCondValueType && vcParamName.Count > 0)
                            {
                                int nIndex = (int)mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].endCondValID;
                                if (nIndex < vcParamName.Count())
                                {
                                    nVarID = gGetVarIDByParamName(vcParamName[nIndex]);
                                }
                                else
                                {
                                    bFlag = false;
                                    nVarID = mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].endCondValID;
                                }
                                mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].endCondValID = nVarID;
                            }
                            // endCondOtherID is resolved whenever endCond equals
                            // enumEndCondCalcParam, with no value-type flag to check.
                            if (mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].endCond == (uint)BTS.EnumEndCondition.enumEndCondCalcParam)
                            {
                                int nIndex = (int)mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].endCondOtherID;
                                if (vcParamName.Count > 0)//这段if使得当非阀控项目时为触发表达式时，和阀控项目一样根据变量名计算变量ID
                                {
                                    if (nIndex < vcParamName.Count())
                                    {
                                        nVarID = gGetVarIDByParamName(vcParamName[nIndex]);
                                    }
                                    else
                                    {
                                        bFlag = false;
                                        nVarID = mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].endCondOtherID;
                                    }
                                    mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].endCondOtherID = nVarID;
                                }
                            }
                            if (mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].m_bCallPrm && vcParamName.Count > 0)
                            {
                                int nIndex = (int)mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].dwCallPrm;
                                if (nIndex < vcParamName.Count())
                                {
                                    nVarID = gGetVarIDByParamName(vcParamName[nIndex]);
                                }
                                else
                                {
                                    bFlag = false;
                                    nVarID = mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].dwCallPrm;
                                }
                                mStepInfos.m_vcStep[i].m_vcStopParamS.m_vcStopCondParam[j].dwCallPrm = nVarID;
                            }
                        }
                    }
                }
            }
            // True only when every index that was resolved lay inside the name table, which
            // includes the case where nothing needed resolving.
            return bFlag;
        }
    }
}
