/*
 * Serialises a job's steps into three binary streams: A1 collects 32-bit instruction words, A2 a
 * step table followed by each step's block of ID references, and A3 parameter blocks for pulse,
 * measurement and SIM steps and other step data. WriteStepTDemo drives the rest: it writes the
 * custom-variable setup code and the A2 header, reserves one table entry per step, then for each
 * step writes its A1 and A3 blocks, encodes the returned IDs and back-patches the entry. Each A1
 * or A3 writer pads its block to whole 4-byte words and advances m_dwGlbalID or m_dwSpecialID, so
 * every ID depends on call order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using Common.Resource;
using static TALVABEX.BTS;

namespace TALVABEX
{
    public partial class NjobFile
    {
        /// <summary>
        /// Returns the number of bytes appended to A2, and reports the A1 and A3 byte counts
        /// through nIDDataBufLen and nSpecialDataBufLen, all measured from the stream positions on
        /// entry. nStepStartPos and stepInfoTs.m_vcStep must each hold at least as many entries as
        /// stepInfoExcutes.m_vcStep, because entry i of each is read or written together.
        /// nCusInitEntry receives the A1 byte address of the custom-variable setup code.
        /// </summary>
        private int WriteStepTDemo(ref StepInfoTS stepInfoTs, ref long[] nStepStartPos, ref uint nCusInitEntry, StepInfoExcuteS stepInfoExcutes, uint dwStackPointer, ref BinaryWriter binStreamA1, ref BinaryWriter binStreamA2, ref BinaryWriter binStreamA3, ref int nIDDataBufLen, ref int nSpecialDataBufLen, ref string strError)
        {
            long nPos = 0;

            int nStepCount = 0;

            bool bWriteExecution = false;

            uint dwCusInitEntry = 0;

            uint dwExcutionsEntry = 0;
            // Not reset per step: once the shared list is written, every later step's table entry
            // carries its address, and steps before that carry 0.
            uint dwExcutionsListEntry = 0;

            ///////////////////////
            /// 计算出工步数量
            ///////////////////////
            nStepCount = stepInfoExcutes.m_vcStep.Count();

            ///////////////////////
            /// 数据区
            ///////////////////////
            long newPosA1 = binStreamA1.BaseStream.Position;
            // Start positions of the three streams; the sizes reported at the end are the
            // distances from these, so data already in the streams is not counted.
            long newPosA2 = binStreamA2.BaseStream.Position;
            long newPosA3 = binStreamA3.BaseStream.Position;

            //定义然后执行
            dwCusInitEntry = WriteCustomVarInitToInstsWithMemset(dwStackPointer, ref binStreamA1);
            // The setup code goes to A1 before any step code, so its address is the first block
            // this call takes from m_dwGlbalID.
            nCusInitEntry = dwCusInitEntry;


            /////////////
            //A2缓冲区写入工步总数，写入自定义变量的入口点，写入工步对应的入口点[包括配置ID和列表ID]
            binStreamA2.Write((uint)nStepCount);
            binStreamA2.Write(dwCusInitEntry);

            // Two zero words complete a 16-byte A2 header: step count, custom-init entry, 0, 0.
            // The step table follows directly after it.
            binStreamA2.Write((uint)0);
            binStreamA2.Write((uint)0);
            // Each table entry is first written as a placeholder and its offset kept, because a
            // step's length, CRC and entry addresses are known only after its blocks are written.
            long[] nStepTipPos = new long[nStepCount];
            for (int i = 0; i < nStepCount; ++i)
            {
                StepLineTips stepTips = new StepLineTips();
                // Step IDs are 1-based and stored in a byte, so index 255 gives 256, which wraps
                // to ID 0.
                stepTips.btStepID = (byte)(i + 1);
                stepTips.btStepType = stepInfoExcutes.m_vcStep[i].btStepType;
                stepTips.dwReserved = 0;

                nStepTipPos[i] = binStreamA2.BaseStream.Position;

                // The back-patch later writes 32 bytes at this offset (four bytes plus seven
                // words), so the placeholder must encode to that size or the patch would overlap
                // the next entry or leave stale bytes.
                stepTips.Encode(binStreamA2, ref strError);
            }


            for (int i = 0; i < nStepCount; ++i)//遍历
            {
                StepInfoT stepT = stepInfoTs.m_vcStep[i];
                StepInfoExcute stepInfoExcuteTmp = stepInfoExcutes.m_vcStep[i];//取第i个工步

                // Per-step scratch buffer of m_nExeStepLen bytes; a MemoryStream over a fixed
                // array cannot grow, so ID references that exceed it make Encode throw.
                byte[] byExecute = new byte[m_nExeStepLen];
                BinaryWriter binary_Tmp = new BinaryWriter(new MemoryStream(byExecute));
                nPos = binary_Tmp.BaseStream.Position;

                //根据Step返回的结构填入相应的ExcuteCode/////////////////////////////////////////
                //填充Pulse
                if (stepInfoExcuteTmp.btStepType == EnumStepType.stPulse)
                {
                    IDRefValueID hIDRefValueID = new IDRefValueID();
                    // The returned ID is the tagged A3 ID of the pulse block; dwValueID stays 0
                    // for every reference this method adds.
                    hIDRefValueID.dwValID = WriteStepPulse(ref stepInfoExcuteTmp, ref stepT, ref binStreamA3, ref strError);
                    hIDRefValueID.dwValueID = 0;
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(hIDRefValueID);
                }

                if (stepInfoExcuteTmp.btStepType == EnumStepType.stMeasureRes)
                {
                    IDRefValueID hIDRefValueID = new IDRefValueID();
                    // A measurement step's A3 block ID is appended to the step's ID references the
                    // same way.
                    hIDRefValueID.dwValID = WriteStepMeasureRes(ref stepT, ref binStreamA3, ref strError);
                    hIDRefValueID.dwValueID = 0;
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(hIDRefValueID);
                }

                if (stepInfoExcuteTmp.btStepType == EnumStepType.stSim)
                {
                    IDRefValueID hIDRefValueID = new IDRefValueID();
                    hIDRefValueID.dwValID = WriteStepSIMFile(ref stepT, ref binStreamA3, ref strError);
                    hIDRefValueID.dwValueID = 0;
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(hIDRefValueID);
                }

                // Stop and pause steps get no execution code, profile, record-detail or
                // stop-condition data; they keep only a table entry and whatever ID references
                // they already held.
                if (stepInfoExcuteTmp.btStepType != EnumStepType.stStop &&
                    stepInfoExcuteTmp.btStepType != EnumStepType.stPause)
                {
                    // Reset so a step that is not an init step records 0 as its init-execution
                    // entry.
                    dwExcutionsEntry = 0;
                    // Only steps flagged as init steps get their own A1 block; decoding output is
                    // off (false) for this call.
                    if (stepT.boInitStep)
                    {
                        ExcuteCodeS fExcuteCodeS = stepInfoExcuteTmp.m_hExcuteSInitStep;
                        dwExcutionsEntry = WriteExcutionsToInsts(fExcuteCodeS, ref binStreamA1, false, stepT.dwStepID);
                    }
                    // The shared execution list is emitted once, by the first non-stop, non-pause
                    // step whose list is non-empty; later steps skip this even if their own list
                    // differs.
                    if ((!bWriteExecution) && stepInfoExcuteTmp.m_hExcuteCodesSList.m_vcExcuteCodeSList.Count > 0)
                    {
                        ExcuteCodeSList fExcuteCodeSList = stepInfoExcuteTmp.m_hExcuteCodesSList;
                        dwExcutionsListEntry = WriteExcutionsListToInsts(fExcuteCodeSList, ref binStreamA1);
                        bWriteExecution = true;
                    }
                }

                ///////////填入WavyProfParam
                if (stepInfoExcuteTmp.btStepType != EnumStepType.stStop &&
                    stepInfoExcuteTmp.btStepType != EnumStepType.stPause)
                {
                    // A voltage profile block is written only when both flags are set; the current
                    // profile below follows the same two-flag rule.
                    if (stepT.mProfPrtParam.bTelletia_CCVolBiasSetting && stepT.mProfPrtParam.bCCVBiasSetting1)
                    {
                        IDRefValueID hIDRefValueID = new IDRefValueID();
                        hIDRefValueID.dwValID = WriteVoltageWavyProfParam(ref stepT, ref binStreamA3, ref strError);
                        hIDRefValueID.dwValueID = 0;
                        stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(hIDRefValueID);
                    }

                    if (stepT.mProfPrtParam.bTelletia_CurBiasSetting && stepT.mProfPrtParam.bCurBiasSetting1)
                    {
                        IDRefValueID hIDRefValueID = new IDRefValueID();
                        hIDRefValueID.dwValID = WriteCurrentWavyProfParam(ref stepT, ref binStreamA3, ref strError);
                        hIDRefValueID.dwValueID = 0;
                        stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(hIDRefValueID);
                    }
                }

                // Record detail data is written only for non-stop, non-pause steps that have at
                // least one record detail setting.
                if (stepInfoExcuteTmp.btStepType != EnumStepType.stStop &&
                    stepInfoExcuteTmp.btStepType != EnumStepType.stPause &&
                    stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS.Count() > 0)
                {
                    IDRefValueID hIDRefValueID = new IDRefValueID();
                    hIDRefValueID.dwValID = WriteStepRecordDetail(ref stepT, ref binStreamA3, ref strError);
                    hIDRefValueID.dwValueID = 0;
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(hIDRefValueID);
                }

                if (stepInfoExcuteTmp.btStepType != EnumStepType.stStop &&
                        stepInfoExcuteTmp.btStepType != EnumStepType.stPause)
                {
                    //填充结束条件
                    long newPosD1 = binStreamA1.BaseStream.Position;//A1位置

                    // Walks every slot of the stop-condition array; a slot yields code only if it
                    // is non-null and its bit is enabled in the matching StepInfoT, so the IDs are
                    // added in slot order.
                    for (int m = 0; m < stepInfoExcuteTmp.m_hStopCondParamsDemo.m_vcStopCondParamDemo.Length; ++m)
                    {
                        if (stepInfoExcuteTmp.m_hStopCondParamsDemo.m_vcStopCondParamDemo[m] != null && stepInfoTs.m_vcStep[i].IsEnableStopCondPrmBit(m))
                        {
                            IDRefValueID hIDRefValueID = new IDRefValueID();
                            // WriteStepCndExpr receives both A1 and A3 and returns the ID stored
                            // in the reference.
                            hIDRefValueID.dwValID = WriteStepCndExpr(ref stepInfoExcuteTmp, stepInfoTs.m_vcStep[i], m, ref binStreamA1, ref binStreamA3, ref strError);
                            hIDRefValueID.dwValueID = 0;
                            stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Add(hIDRefValueID);
                        }
                    }
                }
                //填充IDRef
                for (int m = 0; m < stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID.Count; ++m)
                {
                    // References are encoded in the order added: pulse, measurement or SIM block,
                    // voltage then current profile, record detail, then stop conditions, all after
                    // any references the step already held.
                    stepInfoExcuteTmp.m_hIDRefValueIDs.m_vcIDRefValueID[m].Encode(binary_Tmp);
                }

                long pos1 = binary_Tmp.BaseStream.Position;

                long lenT = pos1 - nPos;
                // The block length is how far Encode moved through the scratch buffer; only that
                // prefix of byExecute goes to A2 and into the CRC.
                int nLen = (int)lenT;//至此通过BinaryWriter构造byteStream

                //再把byteStream写入binStreamA2
                nPos = binStreamA2.BaseStream.Position;
                binStreamA2.Write(byExecute, 0, nLen);

                pos1 = binStreamA2.BaseStream.Position;
                lenT = pos1 - nPos;
                uint dwStepLen = (uint)lenT;

                //////得出一个工步的最后写入的字节流，以及crc
                uint dwStepCRC = 0;
                Crc32 crc32 = new Crc32();
                // The CRC covers exactly the nLen bytes copied to A2, not the unused tail of the
                // scratch buffer.
                crc32.CalcCrc32(byExecute, nLen);
                dwStepCRC = crc32.Get();

                // The caller receives the A2 offset where this step's ID-reference block starts,
                // the same value stored in the table entry below.
                nStepStartPos[i] = nPos;
                //////在binStreamA2特定位置，写入步骤列表项，相关信息
                binStreamA2.Seek((int)nStepTipPos[i], SeekOrigin.Begin);//回跳到对应的步骤信息项起始位置

                // Entry layout: step ID, step type, two zero bytes, then words for the A2 offset,
                // length, init-execution entry, execution-list entry, two zeros and the CRC.
                binStreamA2.Write((byte)(i + 1));//步骤ID
                binStreamA2.Write((byte)stepInfoExcuteTmp.btStepType);
                binStreamA2.Write((byte)0);
                binStreamA2.Write((byte)0);

                binStreamA2.Write((uint)nPos);
                binStreamA2.Write(dwStepLen);
                binStreamA2.Write(dwExcutionsEntry);
                binStreamA2.Write(dwExcutionsListEntry);
                binStreamA2.Write((uint)0);
                binStreamA2.Write((uint)0);
                binStreamA2.Write(dwStepCRC);

                // Return to the end of the just-copied block so the next step appends after it
                // instead of writing over the table.
                binStreamA2.Seek((int)pos1, SeekOrigin.Begin);//回归
            }

            //计算大小

            nIDDataBufLen = (int)(binStreamA1.BaseStream.Position - newPosA1);
            nSpecialDataBufLen = (int)(binStreamA3.BaseStream.Position - newPosA3);

            long pos = binStreamA2.BaseStream.Position;
            // Includes the header, the step table and every step block written by this call.
            return (int)(pos - newPosA2);
        }

        /// <summary>
        /// Builds the custom-variable setup code as a list of 32-bit words, writes it to A1 and
        /// returns its byte address, m_dwGlbalID * 4 taken before the counter advances by the
        /// block's word count. The clearing code comes before the copy of custom values, so the
        /// copy is not undone by the clear.
        /// </summary>
        private uint WriteCustomVarInitToInstsWithMemset(uint dwStackPointer, ref BinaryWriter binStreamA1)
        {
            List<uint> mvcExcution = new List<uint>();
            uint dwVarValueID = m_dwCustomValueID;
            uint dwCustomVarInitID = m_dwCustomVarInitID;
            // Byte length of the custom-variable range, one 4-byte word per ID; for example IDs
            // 100 to 110 give 40. When both IDs are equal no copy code is emitted.
            uint dwlen = (m_dwCustomVarInitEndID - m_dwCustomVarInitID) * 4;

            uint dwValue = 0;
            uint dwGlobalAddress = 0;

            uint nInst = 0;

            nInst = 0;
            // A 0xC0000000 word with a zero low field, followed by 26 words in the encoding of
            // LoadNumberToReg's second word for registers 0 to 25.
            nInst = 0x3u << 30;

            mvcExcution.Add(nInst);
            for (int i = 0; i < 26; ++i)
            {
                nInst = 0;
                //mov space=i,DL0             
                nInst = 0xA0000000;
                nInst |= 0x02000000;
                // The register number sits from bit 17: register 5 adds 0x000A0000, so the word is
                // 0xA201A400 | 0x000A0000 = 0xA20BA400.
                nInst |= (uint)(i << 17);
                nInst |= 0x1A000;
                nInst |= 0x400;

                mvcExcution.Add(nInst);
            }

            /////清零变量
            WriteVarInitWithClear(m_dwClearBeginID, m_dwClearEndID, ref mvcExcution);

            dwValue = 0;
            nInst = 0;
            dwGlobalAddress = dwStackPointer;// 把opflow的栈顶指针给到29号寄存器

            // Only the low 24 bits of the stack pointer survive LoadNumberToReg's mask.
            LoadNumberToReg(dwGlobalAddress, 29, ref mvcExcution);

            //为寄存器赋值

            nInst = 0;
            // 0x01400000 equals 20 << 20, the field WriteExcutionsToInsts sets in its first word,
            // but here without the low 14 bits; the word is 0xDD7A0000.
            dwValue |= 0x01400000;
            nInst = 0xDC000000;
            nInst |= 0x003A0000;
            nInst |= dwValue;
            mvcExcution.Add(nInst);

            //这里防止填充区中自定义变量的值被清除，重新写一次
            if (dwlen > 0)
            {
                // Both IDs are scaled to byte offsets before loading: register 1 gets the
                // init-area offset, register 0 the value-area offset and register 2 the byte
                // length, then an 0xAC000003 word follows, alongside the 0xAC000002 word that
                // closes WriteVarInitWithClear.
                dwCustomVarInitID = dwCustomVarInitID * 4;
                LoadNumberToReg(dwCustomVarInitID, 1, ref mvcExcution);

                dwVarValueID = dwVarValueID * 4;
                LoadNumberToReg(dwVarValueID, 0, ref mvcExcution);

                LoadNumberToReg(dwlen, 2, ref mvcExcution);

                nInst = 0;
                nInst = 0xAC000000;
                nInst |= 3;
                mvcExcution.Add(nInst);
            }

            nInst = 0;
            nInst = 0xC4000000;
            mvcExcution.Add(nInst);

            nInst = 0;
            // The same zero word and 26-register sequence as at the start is emitted again after
            // the 0xC4000000 word.
            nInst = 0x3u << 30;
            mvcExcution.Add(nInst);

            for (int i = 0; i < 26; ++i)
            {
                nInst = 0;
                //mov space=i,DL0    
                nInst = 0xA0000000;
                nInst |= 0x02000000;
                nInst |= (uint)(i << 17);
                nInst |= 0x1A000;
                nInst |= 0x400;
                mvcExcution.Add(nInst);
            }

            dwRegx = 0;
            dwRegy = 0;

            dwValue = 0;
            nInst = 0;
            // 0x02400000 equals 36 << 20, the field WriteExcutionsToInsts uses in its last word;
            // the result is 0xDA7A0000.
            dwValue |= 0x02400000;
            nInst = 0xD8000000;
            nInst |= 0x003A0000;
            nInst |= dwValue;
            mvcExcution.Add(nInst);

            int nTotalLen = 0;
            int nInstLen = mvcExcution.Count;

            long pos_old = binStreamA1.BaseStream.Position;

            // Each word goes out as a 4-byte little-endian uint through BinaryWriter, so nTotalLen
            // grows by 4 per word.
            for (int i = 0; i < nInstLen; ++i)
            {
                binStreamA1.Write(mvcExcution[i]);
                nTotalLen += 4;
            }

            long pos1 = binStreamA1.BaseStream.Position;
            ///////////////
            uint dwLen = (uint)(pos1 - pos_old);//A1中写入的长度

            if (dwLen != nTotalLen)
            {
                System.Diagnostics.Trace.Assert(false, "执行代码缓冲区长度不一致 ");
            }

            // m_dwGlbalID counts 4-byte words, so 40 gives byte address 160, and a 30-word block
            // moves the counter to 70.
            uint dwOriginAddr = m_dwGlbalID * 4;
            uint dwInstLen = dwLen / 4;
            // A partial trailing word is rounded up and zero-filled so the next block starts on a
            // word boundary; 10 bytes would become 3 words with 2 zero bytes.
            if (dwLen % 4 != 0)
            {
                ++dwInstLen;
                uint dwTmpLen = dwInstLen * 4 - dwLen;
                for (int k = 0; k < dwTmpLen; ++k)
                {
                    binStreamA1.Write((byte)0);
                }
            }

            m_dwGlbalID += dwInstLen;

            return dwOriginAddr;

        }

        ////生成初始化自定义变量的指令
        private void WriteVarInitWithClear(uint dwBegID, uint dwEndID, ref List<uint> mvcExcution)
        {
            uint nAddr = 0;
            uint dwInst = 0;

            nAddr = 0;
            dwInst = 0;

            // Appends, without touching any stream, three register loads in LoadNumberToReg's
            // format but without its 24-bit mask: dwBegID * 4 to register 0, (dwEndID - dwBegID) *
            // 4 to register 1 and 0 to register 2, then an 0xAC000002 word. For example IDs 8 to
            // 12 load 32 and 16.
            dwInst = 0x3u << 30; //op
            nAddr = dwBegID * 4;
            dwInst |= nAddr; //
            mvcExcution.Add(dwInst);

            dwInst = 0;
            //把DL0的物理区间映射到64位通道中，0号寄存器
            dwInst = 0xA0000000;
            dwInst |= 0x02000000;
            dwInst |= 0;
            dwInst |= 0x1A000;
            dwInst |= 0x400;
            mvcExcution.Add(dwInst);

            // The register-1 value is the range length in bytes; equal IDs give 0.
            nAddr = (dwEndID - dwBegID) * 4;
            dwInst = 0;
            dwInst = 0x3u << 30; //op
            dwInst |= nAddr; // addr
            mvcExcution.Add(dwInst);

            dwInst = 0;
            //1号寄存器
            dwInst = 0xA0000000;
            dwInst |= 0x02000000;
            dwInst |= (1 << 17);
            dwInst |= 0x1A000;
            dwInst |= 0x400;
            mvcExcution.Add(dwInst);

            dwInst = 0;
            dwInst = 0x3u << 30; //op
            dwInst |= 0; // addr
            mvcExcution.Add(dwInst);

            dwInst = 0;
            //2号寄存器
            dwInst = 0xA0000000;
            dwInst |= 0x02000000;
            dwInst |= (2 << 17);
            dwInst |= 0x1A000;
            dwInst |= 0x400;
            mvcExcution.Add(dwInst);

            dwInst = 0;
            dwInst = 0xAC000000;
            dwInst |= 2;
            mvcExcution.Add(dwInst);
        }

        /// <summary>
        /// Appends two words that put dwNumber into register nReg: 0xC0000000 carrying the number's
        /// low 24 bits, then 0xA201A400 with nReg shifted to bit 17. Loading 0x1234 into register 2
        /// gives 0xC0001234 and 0xA205A400, while 0x01000010 keeps only 0x10.
        /// </summary>
        public void LoadNumberToReg(uint dwNumber, int nReg, ref List<uint> mvcExcution)
        {
            uint dwInst = 0;
            uint dwTmpAddr = dwNumber;
            dwTmpAddr &= 0x0ffffff;//取低24位
            dwInst = 3u << 30; //op
            dwInst |= dwTmpAddr; //addr
            mvcExcution.Add(dwInst);

            dwInst = 0;
            //把DL0的物理区间映射到64位通道中

            dwInst = 0xA0000000;
            dwInst |= (uint)(nReg << 17);
            dwInst |= 0x1A000;
            dwInst |= 0x02000000;
            dwInst |= 0x400;

            mvcExcution.Add(dwInst);
        }

        /// <summary>
        /// Resolves parameter-name references in the pulse profiles, encodes the pulse parameters
        /// into A3 and returns the block's ID, 0x20100000 OR m_dwSpecialID taken before the counter
        /// advances. Resolved IDs are written back into stepT, which is passed by reference.
        /// </summary>
        private uint WriteStepPulse(ref StepInfoExcute stepInfoExcuteTmp, ref StepInfoT stepT, ref BinaryWriter binStreamA3, ref string strError)//A3
        {
            uint dwValueID = 0;
            List<ParamName> mvcParamNameS = new List<ParamName>();
            mvcParamNameS = m_vcParamNameS;
            long nPos = binStreamA3.BaseStream.Position;

            st_PulsePrmExCode pulseParamExCode = new st_PulsePrmExCode(16);

            // Profiles after the first 16 are not resolved even if dwPulseCount is larger; the
            // code object is built with 16.
            for (int k = 0; k < (int)stepT.stPulsePrm.dwPulseCount; ++k)
            {
                if (k < 16)
                {
                    // Each field whose type flag is set holds an index into m_vcParamNameS; an
                    // in-range index is replaced by that parameter's variable ID, while an empty
                    // list or out-of-range index leaves the stored value. The same rule repeats
                    // for every field below.
                    if (stepT.stPulsePrm.pulseProfile[k].bfValueType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfValueID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfValueID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfValueID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfValueID = dwValueID;
                    }
                    if (stepT.stPulsePrm.pulseProfile[k].bfPrtVoltUpperType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltUpperID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltUpperID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltUpperID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltUpperID = dwValueID;
                    }
                    if (stepT.stPulsePrm.pulseProfile[k].bfPrtVoltLowerType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltLowerID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltLowerID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltLowerID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfPrtVoltLowerID = dwValueID;
                    }
                    if (stepT.stPulsePrm.pulseProfile[k].bfPrtCurrUpperType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrUpperID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrUpperID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrUpperID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrUpperID = dwValueID;
                    }
                    if (stepT.stPulsePrm.pulseProfile[k].bfPrtCurrLowerType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrLowerID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrLowerID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrLowerID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfPrtCurrLowerID = dwValueID;
                    }
                    if (stepT.stPulsePrm.pulseProfile[k].bfPrtDeltaVoltType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaVoltID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaVoltID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaVoltID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaVoltID = dwValueID;
                    }
                    if (stepT.stPulsePrm.pulseProfile[k].bfPrtDeltaCurrType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaCurrID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaCurrID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaCurrID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfPrtDeltaCurrID = dwValueID;
                    }
                    if (stepT.stPulsePrm.pulseProfile[k].bfCndVoltType)
                    {
                        if (mvcParamNameS.Count() > 0 && (int)stepT.stPulsePrm.pulseProfile[k].dwfCndVoltID < mvcParamNameS.Count())
                        {
                            dwValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stPulsePrm.pulseProfile[k].dwfCndVoltID]);
                        }
                        else
                        {
                            dwValueID = stepT.stPulsePrm.pulseProfile[k].dwfCndVoltID;
                        }
                        stepT.stPulsePrm.pulseProfile[k].dwfCndVoltID = dwValueID;
                    }
                    stepT.stPulsePrm.pulseProfile[k].dwReserve = stepT.stPulsePrm.pulseProfile[k].dwReserve;
                }
            }

            // m_FConstVarS is passed by reference, so the conversion can change the shared
            // constant table used by later steps.
            pulseParamExCode.PulseToExCode(stepT.stPulsePrm, ref m_FConstVarS);


            pulseParamExCode.Encode(binStreamA3);


            long pos1 = binStreamA3.BaseStream.Position;
            long lenT = pos1 - nPos;
            uint nLen = (uint)lenT;

            // The encoded length must equal what the code object reports; a mismatch is reported
            // through Trace.Assert and writing continues.
            if (nLen != pulseParamExCode.getEncodeSize())
            {
                System.Diagnostics.Trace.Assert(false, "Pulse缓冲区长度不一致 ");
            }

            // For example m_dwSpecialID 0x35 gives 0x20100035; the counter only moves past this
            // block afterwards.
            uint dwPulseValueID = 0x20100000u | m_dwSpecialID;
            uint dwTmpLen = nLen / 4;

            // A 10-byte block counts as 3 words and gets 2 zero bytes, so m_dwSpecialID grows by
            // 3.
            if (nLen % 4 != 0)
            {
                ++dwTmpLen;
                uint dwPadding = dwTmpLen * 4 - nLen;
                //填充
                for (int i = 0; i < dwPadding; ++i)
                {
                    binStreamA3.Write((byte)0);
                }
            }

            m_dwSpecialID += dwTmpLen; //对m_dwSpecialID的更新，因为写入了数据，长度增加

            return dwPulseValueID;
        }

        /// <summary>
        /// Writes a measurement block to A3 with the same padding and counter rule as the pulse
        /// writer, tagged 0x20200000. Each of the two currents is either a parameter reference,
        /// resolved through m_vcParamNameS, or a constant, stored with its value and its ID from
        /// m_FConstVarS.gGetIDByValue.
        /// </summary>
        private uint WriteStepMeasureRes(ref StepInfoT stepT, ref BinaryWriter binStreamA3, ref string strError)//A3
        {
            long nPos = binStreamA3.BaseStream.Position;
            uint dwDCRCurr1ValueID = 0;
            List<ParamName> mvcParamNameS = new List<ParamName>();
            mvcParamNameS = m_vcParamNameS;

            st_DCRPrm_ExCode dcrParamExCode = new st_DCRPrm_ExCode(0);

            dcrParamExCode.tmDCRPulse1 = stepT.stDCRPrm.tmDCRPulse1;
            dcrParamExCode.tmDCRPulse2 = stepT.stDCRPrm.tmDCRPulse2;
            dcrParamExCode.tmRest = stepT.stDCRPrm.tmRest;

            if (stepT.stDCRPrm.bDCRCurr1Type)
            {
                // With a non-empty name list only an in-range index is resolved and an
                // out-of-range one assigns nothing here; only an empty list passes the raw ID
                // through.
                if (mvcParamNameS.Count() > 0)
                {
                    if (stepT.stDCRPrm.dwDCRCurr1ID < mvcParamNameS.Count())
                    {
                        dwDCRCurr1ValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stDCRPrm.dwDCRCurr1ID]);
                        dcrParamExCode.dwDCRCurr1ID = dwDCRCurr1ValueID;
                        stepT.stDCRPrm.dwDCRCurr1ID = dwDCRCurr1ValueID;
                    }
                }
                else
                {
                    dwDCRCurr1ValueID = stepT.stDCRPrm.dwDCRCurr1ID;
                    dcrParamExCode.dwDCRCurr1ID = dwDCRCurr1ValueID;
                    stepT.stDCRPrm.dwDCRCurr1ID = dwDCRCurr1ValueID;
                }
            }
            else
            {
                dcrParamExCode.dwDCRCurr1ID = m_FConstVarS.gGetIDByValue(stepT.stDCRPrm.fDCRCurr1);
                dcrParamExCode.fDCRCurr1 = stepT.stDCRPrm.fDCRCurr1;
            }

            if (stepT.stDCRPrm.bDCRCurr2Type)
            {
                if (mvcParamNameS.Count() > 0)
                {
                    if (stepT.stDCRPrm.dwDCRCurr2ID < mvcParamNameS.Count())
                    {
                        // The second current reuses dwDCRCurr1ValueID as scratch; the first
                        // current's stored ID is already set and is not affected.
                        dwDCRCurr1ValueID = gGetVarIDByParamName(mvcParamNameS[(int)stepT.stDCRPrm.dwDCRCurr2ID]);
                        dcrParamExCode.dwDCRCurr2ID = dwDCRCurr1ValueID;
                        stepT.stDCRPrm.dwDCRCurr2ID = dwDCRCurr1ValueID;
                    }
                }
                else
                {
                    dwDCRCurr1ValueID = stepT.stDCRPrm.dwDCRCurr2ID;
                    dcrParamExCode.dwDCRCurr2ID = dwDCRCurr1ValueID;
                    stepT.stDCRPrm.dwDCRCurr2ID = dwDCRCurr1ValueID;
                }
            }
            else
            {
                dcrParamExCode.dwDCRCurr2ID = m_FConstVarS.gGetIDByValue(stepT.stDCRPrm.fDCRCurr2);
                dcrParamExCode.fDCRCurr2 = stepT.stDCRPrm.fDCRCurr2;
            }

            dcrParamExCode.Encode(129, binStreamA3, ref strError);

            long pos1 = binStreamA3.BaseStream.Position;
            long lenT = pos1 - nPos;
            uint nLen = (uint)lenT;

            if (nLen != dcrParamExCode.getEncodeSize())
            {
                System.Diagnostics.Trace.Assert(false, "DCR缓冲区长度不一致 ");
            }

            // Tag 0x20200000 marks this block; m_dwSpecialID 7 yields 0x20200007.
            uint dwPulseValueID = 0x20200000u | m_dwSpecialID;
            uint dwTmpLen = nLen / 4;

            if (nLen % 4 != 0)
            {
                ++dwTmpLen;
                uint dwPadding = dwTmpLen * 4 - nLen;
                //填充
                for (int i = 0; i < dwPadding; ++i)
                {
                    binStreamA3.Write((byte)0);
                }
            }

            m_dwSpecialID += dwTmpLen; //对m_dwSpecialID的更新，因为写入了数据，长度增加

            return dwPulseValueID;
        }

        /// <summary>
        /// Encodes the SIM file data straight into A3 and returns 0x20700000 OR m_dwSpecialID, with
        /// the same padding and counter update as the other A3 writers but no check against an
        /// expected length.
        /// </summary>
        private uint WriteStepSIMFile(ref StepInfoT stepT, ref BinaryWriter binStreamA3, ref string strError)//A3
        {
            long nPos = binStreamA3.BaseStream.Position;
            stepT.stSIMFile.Encode(binStreamA3, ref strError);

            long pos1 = binStreamA3.BaseStream.Position;
            long lenT = pos1 - nPos;
            uint nLen = (uint)lenT;

            uint dwSimValueID = 0x20700000u | m_dwSpecialID;
            uint dwTmpLen = nLen / 4;

            if (nLen % 4 != 0)
            {
                ++dwTmpLen;
                uint dwPadding = dwTmpLen * 4 - nLen;
                //填充
                for (int i = 0; i < dwPadding; ++i)
                {
                    binStreamA3.Write((byte)0);
                }

            }

            m_dwSpecialID += dwTmpLen; //对m_dwSpecialID的更新，因为写入了数据，长度增加

            return dwSimValueID;
        }

        //ExcuteCode转化为Inst写入FPGA缓冲区
        private uint WriteExcutionsToInsts(ExcuteCodeS m_excuteCodeS, ref BinaryWriter binStreamA1, bool bDecode, int nStepID)
        {
            // Wraps one ExcuteCodeS in two prologue and two epilogue words, writes the result to
            // A1 and returns its byte address from m_dwGlbalID before advancing the counter by its
            // word count. bDecode prints the words with the step ID; WriteStepTDemo passes false.
            int nInstCount = 0;
            uint dwTotalLen = 0;

            List<uint> mvcExcution = new List<uint>();

            long nPos = binStreamA1.BaseStream.Position;
            uint dwValue = 0;
            uint dwInst = 0;

            //A1一开始热复位，去操作FPGA
            for (int i = 0; i < 14; ++i)
            {
                // The loop sets bits 0 to 13 (0x3FFF); with 20 << 20 the first word is 0xDC3A0000
                // | 0x01403FFF = 0xDD7A3FFF.
                dwValue |= (uint)(1 << i);
            }
            dwValue |= 20 << 20; //外设20 置位被设为高 清零后为低 
            dwInst = 0xDC000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);

            dwValue = 0;
            dwInst = 0;
            for (int i = 0; i < 14; ++i)
            {
                dwValue |= (uint)(1 << i);
            }
            // Bit 14 in place of the 20 << 20 field gives 0xDC3A7FFF.
            dwValue |= 1 << 14;
            dwInst = 0xDC000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);

            long lenT;

            long nTmpPos;

            //填入ExcuteCodeS中的步序列
            WriteExcutionCodeSToInst(m_excuteCodeS, ref mvcExcution);

            dwValue = 0;
            dwInst = 0;
            for (int i = 0; i < 14; ++i)
            {
                dwValue |= (uint)(1 << i);
            }
            dwValue |= 1 << 14;
            // The epilogue mirrors the prologue with an 0xD8000000 base: 0xD83A7FFF, then 36 << 20
            // gives 0xDA7A3FFF.
            dwInst = 0xD8000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);

            dwValue = 0;
            dwInst = 0;
            for (int i = 0; i < 14; ++i)
            {
                dwValue |= (uint)(1 << i);
            }
            dwValue |= 36 << 20;
            dwInst = 0xD8000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);

            for (int i = 0; i < (int)eLowReg.REG_MAX; ++i)
            {
                // ClearReg runs for each index below REG_MAX after the word list is complete; it
                // receives no reference to mvcExcution, so it adds no words to this block.
                ClearReg(i);
            }

            nInstCount = mvcExcution.Count;

            for (int i = 0; i < nInstCount; ++i)
            {
                binStreamA1.Write(mvcExcution[i]);
                dwTotalLen += 4;
            }

            nTmpPos = binStreamA1.BaseStream.Position;
            lenT = nTmpPos - nPos;
            uint dwParamLen = (uint)lenT;

            if (dwParamLen != dwTotalLen)
            {
                // Unlike the setup code's assert, a length mismatch here throws, and the exception
                // leaves WriteStepTDemo, which has no handler.
                throw new Exception(Resource.ExecCodeReservedAreaLenErr);
            }

            if (bDecode)
            {
                string strMsg = "";
                strMsg = "Step: " + nStepID.ToString();
                strMsg += " StepExcution: ";
                WriteMessage(strMsg);
                DecodeInstructions(mvcExcution, 0);
            }

            uint dwOriginAddr = m_dwGlbalID * 4;
            uint dwInstLen = dwParamLen / 4;
            if (dwParamLen % 4 != 0)
            {
                ++dwInstLen;
                uint dwTmpLen = dwInstLen * 4 - dwParamLen;
                for (int i = 0; i < dwTmpLen; ++i)
                {
                    binStreamA1.Write((byte)0);
                }
            }

            m_dwGlbalID += dwInstLen;

            return dwOriginAddr;
        }

        /// <summary>
        /// Same framing words, write and address rule as WriteExcutionsToInsts, but the body is
        /// every ExcuteCodeS of the list converted in order and concatenated, and there is no
        /// decode option.
        /// </summary>
        private uint WriteExcutionsListToInsts(ExcuteCodeSList m_excuteCodeSList, ref BinaryWriter binStreamA1)
        {
            int nInstCount = 0;
            uint dwTotalLen = 0;

            List<uint> mvcExcution = new List<uint>();

            long nPos = binStreamA1.BaseStream.Position;
            uint dwValue = 0;
            uint dwInst = 0;

            for (int i = 0; i < 14; ++i)
            {
                dwValue |= (uint)(1 << i);
            }
            dwValue |= 20 << 20; //外设20 置位被设为高 清零后为低 

            dwInst = 0xDC000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);

            dwValue = 0;
            dwInst = 0;
            for (int i = 0; i < 14; ++i)
            {
                dwValue |= (uint)(1 << i);
            }
            dwValue |= 1 << 14;

            dwInst = 0xDC000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);


            uint dwExcutionsEntry = 0;
            List<uint> mvcExcutionsTmp = new List<uint>();

            for (int i = 0; i < m_excuteCodeSList.m_vcExcuteCodeSList.Count(); ++i)
            {
                // The scratch list is cleared before each entry so every entry's words are
                // appended exactly once.
                mvcExcutionsTmp.Clear();
                WriteExcutionCodeSToInst(m_excuteCodeSList.m_vcExcuteCodeSList[i], ref mvcExcutionsTmp);

                for (int m = 0; m < mvcExcutionsTmp.Count(); ++m)
                {
                    dwExcutionsEntry = mvcExcutionsTmp[m];
                    mvcExcution.Add(dwExcutionsEntry);
                }
            }


            dwValue = 0;
            dwInst = 0;
            for (int i = 0; i < 14; ++i)
            {
                dwValue |= (uint)(1 << i);
            }
            dwValue |= 1 << 14;
            dwInst = 0xD8000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);

            dwValue = 0;
            dwInst = 0;
            for (int i = 0; i < 14; ++i)
            {
                dwValue |= (uint)(1 << i);
            }
            dwValue |= 36 << 20;
            dwInst = 0xD8000000;
            dwInst |= 0x003A0000;
            dwInst |= dwValue;
            mvcExcution.Add(dwInst);

            for (int i = 0; i < (int)eLowReg.REG_MAX; ++i)
            {
                ClearReg(i);
            }

            nInstCount = mvcExcution.Count;

            for (int i = 0; i < nInstCount; ++i)
            {
                binStreamA1.Write(mvcExcution[i]);
                dwTotalLen += 4;
            }

            long nTmpPos2 = binStreamA1.BaseStream.Position;
            long lenT = nTmpPos2 - nPos;
            uint dwParamLen = (uint)lenT;

            if (dwParamLen != dwTotalLen)
            {
                throw new Exception(Resource.ExecCodeReservedAreaLenErr);
            }

            // This is the list's start address in A1; WriteStepTDemo stores it in the table entry
            // of this step and every later one.
            uint dwOriginAddr = m_dwGlbalID * 4;
            uint dwInstLen = dwParamLen / 4;
            if (dwParamLen % 4 != 0)
            {
                ++dwInstLen;
                uint dwTmpLen = dwInstLen * 4 - dwParamLen;
                for (int i = 0; i < dwTmpLen; ++i)
                {
                    binStreamA1.Write((byte)0);
                }
            }

            m_dwGlbalID += dwInstLen;

            return dwOriginAddr;
        }
    }
}
