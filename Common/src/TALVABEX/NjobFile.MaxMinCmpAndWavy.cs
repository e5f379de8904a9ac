/*
 * Emits 32-bit instruction words by appending them to a caller-owned List<uint>, and writes
 * voltage and current "wavy" parameter blocks into a binary stream. MaxMinFuction loads a call's
 * arguments into low registers and takes a destination pair from the dwRegStatus bitmask. It then
 * either casts the result to one shared parameter type or appends the type-test chain of
 * DoDataTypeCmpInst and CmpValueType, and records the result in varIDRefRegs. GetOptCodeByID and
 * AddCmpBR build operator words, while the Stm methods store registers to variable addresses and
 * keep the iRegAddr, dwRegx and dwRegy state current. Both wavy writers advance the shared
 * m_dwSpecialID by the words they write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using Common.Resource;
using static TALVABEX.BTS;

namespace TALVABEX {
    public partial class NjobFile {

        /// <summary>
        /// Builds the whole register-based call sequence in this order: an opening mask word, the
        /// count in register 1, a selector in register 0, the arguments in registers 2 upward, the
        /// function switch, result handling, and a closing mask word. The return value is always 0,
        /// and failures are raised as exceptions. If an allocation failure throws, mvcExcution
        /// already holds the words appended up to that point.
        /// </summary>
        public uint MaxMinFuction(ExcuteCodeS mExcuteCodeS, int nLoopIndex, FunctionDemo m_hFunDemo, ref List<uint> mvcExcution)
        {
            // Accepted argument counts are 2 through 15. Both checks throw before anything is
            // appended to mvcExcution.
            if(m_hFunDemo.dwParamCounts >= 16)
            {
                throw new Exception("MaxMinFuction-Param-Number should < 16 !");
            }
            if (m_hFunDemo.dwParamCounts < 2)
            {
                throw new Exception("MaxMinFuction-Param-Number should >= 2 !");
            }

            int nLoadAsyncMaxReg = 0;
            uint dwLoadParam = 0;
            uint dwRetParam = 0;
            // nCmpCount covers registers 0 and 1 plus one per argument, with a floor of 5. For
            // example, 2 or 3 arguments give 5, so the mask below is 0x1F and nLoadAsyncMaxReg
            // ends at 4. With 15 arguments, nCmpCount is 17, the mask is 0x1FFFF and
            // nLoadAsyncMaxReg is 16.
            int nCmpCount = (int)m_hFunDemo.dwParamCounts + 2;
            if (nCmpCount < 5) nCmpCount = 5;
            for (int i = 0; i < nCmpCount; i++)
            {
                dwLoadParam |= (1U<<i);
                nLoadAsyncMaxReg = i;
            }
            // The register mask fills the low bits under fixed upper bits. Both result branches
            // rebuild the same mask from nCmpCount and emit it with 0xD8000000 in place of
            // 0xDC000000, so the opening and closing words always carry identical masks.
            dwRetParam = 0xDC000000U;
            dwRetParam |= 0x3A0000U;
            dwRetParam |= dwLoadParam;
            //Ldr Cnt, 1, 0, 1 REG_1,REG_2,REG_3,REG_4,REG_5,REG_6,REG_7,REG_8,REG_9,REG_10,REG_11,REG_12; 
            mvcExcution.Add(dwRetParam);

            //find all param may be have same type, if not we need cast;
            uint dwFirstParamWidth = 0;
            uint dwParamWidth = 0;
            bool bSameType = true;
            // The type code is bits 20-23 of each parameter word (15728640 is 0xF00000). Codes 0,
            // 2 and 4 are folded into 4 before comparison, so codes 0 and 2 count as the same type
            // while 3 and 4 do not. The loop stops at the first mismatch.
            for (int i = 0; i <m_hFunDemo.dwParamCounts; i++)
            {
                dwParamWidth = m_hFunDemo.mFunParam.m_vcFuncParam[i];

                dwParamWidth = ((dwParamWidth & 15728640) >> 20);
                switch (dwParamWidth)
                {
                    case 0:
                    case 2:
                    case 4:
                        {
                            dwParamWidth = 4;
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
                if (i == 0)
                {
                    dwFirstParamWidth = dwParamWidth;
                    continue;
                }
                else
                {
                    if (dwParamWidth != dwFirstParamWidth)
                    {
                        bSameType = false;
                        break;
                    }
                }
            }
            // dwDetialReg is loaded into register 0 and chooses the result branch. A shared folded
            // code 4 gives 2, 3 gives 1, 7 gives 4 and 5 gives 3. Any other shared code, or mixed
            // codes, gives 0, which takes the DoDataTypeCmpInst branch.
            uint dwDetialReg = 0;
            if (bSameType)
            {
                switch (dwFirstParamWidth)
                {
                    case 0:
                    case 2:
                    case 4:
                        {
                            dwDetialReg = 2;
                            break;
                        }

                    case 3:
                        {
                            dwDetialReg = 1;
                            break;
                        }

                    case 7:
                        {
                            dwDetialReg = 4;
                            break;
                        }

                    case 5:
                        {
                            dwDetialReg = 3;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            else
            {
                dwDetialReg = 0;
            }

            // Registers 0, 1 and 2..count+1 all lie inside the opening mask, because nCmpCount is
            // at least count+2.
            LoadNumberToReg(m_hFunDemo.dwParamCounts, 1, ref mvcExcution);
            LoadNumberToReg(dwDetialReg, 0, ref mvcExcution);
            //load parameters;
            for (int i = 0; i < m_hFunDemo.dwParamCounts; i++)
            {
                //Load Parameters;
                LoadNumberToReg(m_hFunDemo.mFunParam.m_vcFuncParam[i], (2+i), ref mvcExcution);
            }
            //Load Fun Swi;
            SetFunSwi(m_hFunDemo.dwFunNameID, ref mvcExcution);

            // The destination ID feeds three things: the type code for the cast, the register-map
            // entry, and, through its top byte, whether the value is marked for a later store.
            uint dwDstVarID = m_hFunDemo.dwDstVarID;
            int nDstReg = -1;
            // The true argument asks for an even/odd register pair. The result can be -1 when no
            // pair is free at or above the start register; registers are then spilled once and the
            // search retried, and a second failure throws.
            nDstReg = GetFreeRegIndexWithStartReg(true, (nLoadAsyncMaxReg+1));
            if (nDstReg < 0)
            {
                SetFreeReg(2, ref mvcExcution);
                nDstReg = GetFreeRegIndexWithStartReg(true, (nLoadAsyncMaxReg+1));
                if (nDstReg < 0)
                {
                    DecodeInstructions(mvcExcution, 0);
                    throw new Exception(Resource.AssignmentRegisterFailure);
                }
            }
            // These two values pick which of registers 0 and 1 serves each role. ID 0x0A000002
            // gives data 0 and put 1, and ID 0x0A000003 swaps them. Any other function ID leaves
            // both at 0.
            int mvputReg = 0;
            int mvdataReg = 0;
            if (m_hFunDemo.dwFunNameID == 0x0A000002U)
            {
                mvdataReg = 0;
                mvputReg = 1;
            }
            else if (m_hFunDemo.dwFunNameID == 0x0A000003U)
            {
                mvdataReg = 1;
                mvputReg = 0;
            }

            // Both branches begin with the same five steps: load 0xfffff, two words, load 4, one
            // word. A change to that prefix has to be made in both branches.
            if (dwDetialReg != 0)
            {
                LoadNumberToReg(0xfffff, mvdataReg, ref mvcExcution); 

                // SetP {mvput{0}g2v{1}i1 1GPR mvdata1 GPR 1ARG  mFRG mvput{0}
                //SetP		mvput1g2v0i1 1GPR mvdata0 GPR 1ARG  mFRG mvput1;										
                dwRetParam = 0xA0000000U;
                dwRetParam |= 0x40000;// G2v{1}
                // A register shifted by 17 fills the destination slot and one shifted by 12 fills
                // the source slot, as MoveRegTo2Reg shows. Register numbers must stay below 32: 32
                // << 12 is 0x20000, which already reaches the bit-17 slot.
                dwRetParam |= (uint)(mvputReg << 12);
                dwRetParam |= 0x2000000; // 1GPR
                dwRetParam |= 0x400; // 1ARG
                mvcExcution.Add(dwRetParam);
                //SetP		mvput0g2v1i1 1GPR mvdata0 GPR 1ARG  mFRG mvput0
                dwRetParam = 0x40000000;
                dwRetParam |= 0x2000000;
                dwRetParam |= 0x40000;
                dwRetParam |= (uint)(mvdataReg << 12);
                dwRetParam |= 0x400;
                mvcExcution.Add(dwRetParam);

                LoadNumberToReg(4, mvdataReg, ref mvcExcution);

                //SetP		mvdata1g2v0i1 1GPR 0GPR 1ARG  mFRG mvdata0;																
                dwRetParam = 0x8000000;
                dwRetParam |= 0x2000000;
                dwRetParam |= 0x40000;
                dwRetParam |= (uint)(mvdataReg << 12);
                dwRetParam |= 0x400;
                mvcExcution.Add(dwRetParam);

                //SetP		LAmvput1s0g2v0ci1   1GPR   1GPR    1ARG        mFRG      mvput1;
                dwRetParam = 0xA4000000U;
                dwRetParam |= 0x2000000;
                // nDstReg sits in the destination slot here. The cast below may move nDstReg
                // through its ref argument, and whatever value results is the one the register map
                // records.
                dwRetParam |= (uint)(nDstReg << 17);
                dwRetParam |= 0x2000;
                dwRetParam |= 0x800;
                mvcExcution.Add(dwRetParam);

                dwParamWidth = dwDstVarID;
                dwParamWidth = ((dwParamWidth & 15728640) >> 20);
                //SetP		Cast{0}.s32->{2}g2v0i1 1GPR 1GPR 1ARG mFRG 1GPR;
                if (dwDetialReg == 2)
                {
                    // Selector 2 casts from the destination's type code to 4, and selector 1 casts
                    // to 3. Selectors 3 and 4 emit no cast.
                    CastWitdth(ref nDstReg, dwParamWidth, 4, ref mvcExcution);
                }
                else if (dwDetialReg == 1)
                {
                    CastWitdth(ref nDstReg, dwParamWidth, 3, ref mvcExcution);
                }


                //SetP dst0g2v0i1 1GPR 1GPR 1ARG mFRG =4;
                dwLoadParam = 0;
                dwRetParam = 0;
                for (int i = 0; i <nCmpCount; i++)
                {
                    dwLoadParam |= (1U << i);
                }
                //Ldr Cnt, 1, 0, 1 REG_1,REG_2,REG_3,REG_4,REG_5,REG_6,REG_7,REG_8,REG_9,REG_10,REG_11,REG_12; 
                dwRetParam = 0xD8000000U;
                dwRetParam |= 0x3A0000U;
                dwRetParam |= dwLoadParam;
                mvcExcution.Add(dwRetParam);
            }
            else
            {
                // Used for mixed or unmatched types. After the shared prefix, this branch adds a
                // word pair around a load of 0xF00000, the same mask that isolates the type-code
                // field, then appends the DoDataTypeCmpInst chain.
                LoadNumberToReg(0xfffff, mvdataReg, ref mvcExcution);

                // SetP {mvput{0}g2v{1}i1 1GPR mvdata1 GPR 1ARG  mFRG mvput{0}
                //SetP		mvput1g2v0i1 1GPR mvdata0 GPR 1ARG  mFRG mvput1;										
                dwRetParam = 0xA0000000U;
                dwRetParam |= 0x40000;// G2v{1}
                dwRetParam |= (uint)(mvputReg << 12);
                dwRetParam |= 0x2000000; // 1GPR
                dwRetParam |= 0x400; // 1ARG
                mvcExcution.Add(dwRetParam);
                //SetP		mvput0g2v1i1 1GPR mvdata0 GPR 1ARG  mFRG mvput0
                dwRetParam = 0x40000000;
                dwRetParam |= 0x2000000;
                dwRetParam |= 0x40000;
                dwRetParam |= (uint)(mvdataReg << 12);
                dwRetParam |= 0x400;
                mvcExcution.Add(dwRetParam);

                LoadNumberToReg(4, mvdataReg, ref mvcExcution);

                //SetP		mvdata1g2v0i1 1GPR 0GPR 1ARG  mFRG mvdata0;																
                dwRetParam = 0x8000000;
                dwRetParam |= 0x2000000;
                dwRetParam |= 0x40000;
                dwRetParam |= (uint)(mvdataReg << 12);
                dwRetParam |= 0x400;
                mvcExcution.Add(dwRetParam);

                dwRetParam = 0xA0000000U;
                dwRetParam |= 0x80000;
                dwRetParam |= (uint)(mvputReg << 12);
                dwRetParam |= 0x2000000;
                dwRetParam |= 0x400;
                mvcExcution.Add(dwRetParam);

                LoadNumberToReg(0xF00000, mvdataReg, ref mvcExcution);

                dwRetParam = 0x40000000;
                dwRetParam |= 0x2000000;
                dwRetParam |= 0x80000;
                dwRetParam |= (uint)(mvdataReg << 12);
                dwRetParam |= 0x400;
                mvcExcution.Add(dwRetParam);

                // In this branch, the destination's type code is computed only for btvalType in
                // the register map; the emitted chain does not use it.
                dwParamWidth = dwDstVarID;
                dwParamWidth = ((dwParamWidth & 15728640) >> 20);
                //SetP		dst0g2v4i1 1GPR 1GPR 1ARG mFRG mVPUT0
                DoDataTypeCmpInst(mvdataReg, 4, 2, nDstReg, ref mvcExcution );

                //SetP dst0g2v0i1 1GPR 1GPR 1ARG mFRG =4;
                dwLoadParam = 0;
                dwRetParam = 0;
                for (int i = 0; i < nCmpCount; i++)
                {
                    dwLoadParam |= (1U << i);
                }
                //Ldr Cnt, 1, 0, 1 REG_1,REG_2,REG_3,REG_4,REG_5,REG_6,REG_7,REG_8,REG_9,REG_10,REG_11,REG_12; 
                dwRetParam = 0xD8000000U;
                dwRetParam |= 0x3A0000U;
                dwRetParam |= dwLoadParam;
                mvcExcution.Add(dwRetParam);
            }
        
            // Records which register now holds the destination. A new entry is added when the ID
            // is untracked; otherwise the existing entry is updated in place. bNeedStm is set for
            // every class byte except 0x05, 0x0B, 0x03 and 0x02.
            VarIDRegID varRegID = null;
            varRegID = varIDRefRegs.GetVarIDRegIDByID(dwDstVarID);
            if (varRegID == null)
            {
                VarIDRegID vIRegID_New = new VarIDRegID(0);
                vIRegID_New.dwVarID = dwDstVarID;
                vIRegID_New.dwRegID = nDstReg;
                // On both branches, dwParamWidth holds the destination ID's type code at this
                // point, not a parameter's.
                vIRegID_New.btvalType = (BTS.TagValueType)((byte)dwParamWidth);
                vIRegID_New.bNeedStm = false;
                uint dwDstClass = dwDstVarID & 0xFF000000;
                if (0x05000000 != (dwDstClass) && 0x0B000000 != (dwDstClass) && 0x03000000 != (dwDstClass) && 0x02000000 != (dwDstClass))
                {                        
                    vIRegID_New.bNeedStm = true;
                }
                varIDRefRegs.AddIDRefReg(vIRegID_New);
            }
            else
            {
                varRegID.dwRegID = nDstReg;
                varRegID.btvalType = (BTS.TagValueType)((byte)dwParamWidth);
                varRegID.bNeedStm = false;
                // Only the class byte is checked here; dwDstVarID keeps the full ID for the
                // bNeedUseLater and ReMoveIDRefRegsByID calls below.
                uint dwDstClass = dwDstVarID & 0xFF000000;
                if (0x05000000 != (dwDstClass) && 0x0B000000 != (dwDstClass) && 0x03000000 != (dwDstClass) && 0x02000000 != (dwDstClass))
                {
                    varRegID.bNeedStm = true;
                }
            }
    
            // Remove mIDRefRegsList By _dwVarID
            if (!bNeedUseLater(mExcuteCodeS, nLoopIndex, dwDstVarID))
            {
                // A destination that bNeedUseLater reports as unused further on loses its map
                // entry immediately. ReMoveIDRefRegsByID receives mvcExcution, so it can append
                // words of its own here.
                ReMoveIDRefRegsByID(dwDstVarID, mExcuteCodeS, nLoopIndex, ref mvcExcution);
            }
     

            return 0 ;
        }
        /// <summary>
        /// Appends nine four-word tests, one per type code 0 through 8 placed at bit 20 (1048576 is
        /// 0x100000), followed by blocks separated by 0xE8000000 words. Jump counts are in words,
        /// and the 0xE8 words hold byte distances (0x3C, 0x2C, 0x20, 0x14, 0x04). Every one of
        /// these constants depends on the exact number of words emitted between them, including
        /// whatever each CastWitdth call appends.
        /// </summary>
        public void DoDataTypeCmpInst(int nSupportReg, int nDataReg, int nAddressReg, int nDstReg, ref List<uint> mvcExcution)
        {
            // The first test compares against type code 0 and carries 32 * 4 = 128 (0x80) in its
            // jump word. The last test compares against 0x800000, code 8, with 10 * 4 = 40.
            CmpValueType(0, 32, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(1048576, 31, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(2097152, 24, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(3145728, 27, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(4194304, 16, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(5242880, 12, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(6291456, 21, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(7340032, 21, nSupportReg, nDataReg, ref mvcExcution);
            CmpValueType(8388608, 10, nSupportReg, nDataReg, ref mvcExcution);

            uint tempCode = 0;
            // Each block reads with nAddressReg in the source slot and nDstReg in the destination
            // slot. Bits 24-25 (0, 0x1000000, 0x2000000, 0x3000000) take the same values
            // StmRegToVarWithNoFreeReg selects by type code.
            tempCode = 0xA4000000U;
            tempCode |= 0x2000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nAddressReg << 12);
            tempCode |= 0x800;
            mvcExcution.Add(tempCode);
            // CastWitdth can change nDstReg through ref, and every word after it uses the updated
            // register.
            CastWitdth(ref nDstReg, 7, 4, ref mvcExcution);


            tempCode = 0xE800003C;
            mvcExcution.Add(tempCode);
            tempCode = 0xA4000000U;
            tempCode |= 0x1000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nAddressReg << 12);
            tempCode |= 0x800;
            mvcExcution.Add(tempCode);
            // Two words follow with nDstReg in both slots and low values 0xb and 0. The 0x3000000
            // block further on repeats this pattern with 6 and 8.
            tempCode = 0x94000000U;
            tempCode |= 0x1000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nDstReg << 12);
            tempCode |= 0xb;
            mvcExcution.Add(tempCode);
            tempCode = 0x94000000U;
            tempCode |= 0x1000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nDstReg << 12);
            tempCode |= 0;
            mvcExcution.Add(tempCode);

            tempCode = 0xE800002C;
            mvcExcution.Add(tempCode);
            tempCode = 0xA4000000U;
            tempCode |= 0x2000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nAddressReg << 12);
            tempCode |= 0x800;
            mvcExcution.Add(tempCode);
            tempCode = 0x94000000U;
            tempCode |= 0x2000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nDstReg << 12);
            tempCode |= 0;
            mvcExcution.Add(tempCode);
            tempCode = 0xE8000020;
            mvcExcution.Add(tempCode);
            tempCode = 0xA4000000U;
            tempCode |= 0x3000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nAddressReg << 12);
            tempCode |= 0x800;
            mvcExcution.Add(tempCode);
            // Another cast, this time to 8, sits inside the span of the earlier jumps, so the
            // words it appends count toward their distances.
            CastWitdth(ref nDstReg, 7, 8, ref mvcExcution);

            tempCode = 0xE8000014;
            mvcExcution.Add(tempCode);
            tempCode = 0xA4000000U;
            tempCode |= 0x3000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nAddressReg << 12);
            tempCode |= 0x800;
            mvcExcution.Add(tempCode);
            tempCode = 0x94000000U;
            tempCode |= 0x3000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nDstReg << 12);
            tempCode |= 6;
            mvcExcution.Add(tempCode);
            tempCode = 0x94000000U;
            tempCode |= 0x3000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nDstReg << 12);
            tempCode |= 8;
            mvcExcution.Add(tempCode);
            tempCode = 0xE8000004;
            mvcExcution.Add(tempCode);
            tempCode = 0xA4000000U;
            tempCode |= 0x2000000U;
            tempCode |= (uint)(nDstReg << 17);
            tempCode |= (uint)(nAddressReg << 12);
            tempCode |= 0x800;
            mvcExcution.Add(tempCode);
        }
        /// <summary>
        /// Each call appends exactly four words: a 0xC0000000 word carrying dwValue, a word with
        /// nDataReg in the source slot and 27 (0x360000) in the destination slot, a word with 26
        /// (0x340000) and 27 (0x1B000) in the two slots, and a 0xEC000000 jump word. Adding a word
        /// here shifts every jump in DoDataTypeCmpInst whose span crosses later tests. nSupportReg
        /// is not read.
        /// </summary>
        public void CmpValueType(uint dwValue, int nJumpSize, int nSupportReg, int nDataReg, ref List<uint> mvcExcution)
        {
            uint tempCode = 0;
            // Only the low 24 bits fit beside the opcode. All values DoDataTypeCmpInst passes, up
            // to 0x800000, fit intact.
            dwValue &= 0x00ffffff;
            tempCode = 0xC0000000U;
            tempCode |= dwValue;
            mvcExcution.Add(tempCode);

            tempCode = 0xA0000000U;
            tempCode |= 0x360000U;
            tempCode |= (uint)(nDataReg << 12);
            tempCode |= 0x2000000U;
            tempCode |= 0x400;
            mvcExcution.Add(tempCode);

            tempCode = 0x10000000U;
            tempCode |= 0x2000000U;
            tempCode |= 0x340000U;
            tempCode |= 0x1B000;
            tempCode |= 0x400;
            mvcExcution.Add(tempCode);

            // Converts a word count to a byte distance: for example, nJumpSize 21 becomes 84
            // (0x54).
            nJumpSize = nJumpSize * 4;
            tempCode = 0xEC000000;
            tempCode |= (uint)nJumpSize;
            mvcExcution.Add(tempCode);

        }
        /// <summary>
        /// Scans registers 0 to 25 in the dwRegStatus bitmask, skipping those below nStartReg. A
        /// single request takes the first clear bit. A pair request takes the first even index
        /// whose bit and the next are both clear, so 24 is the highest pair start. Found bits are
        /// set before returning, and on -1 dwRegStatus is untouched. Example: with bits 0-6 set,
        /// start 5 and a pair request, 6 is taken and 7 is odd, so 8 is returned and bits 8 and 9
        /// are set.
        /// </summary>
        public int GetFreeRegIndexWithStartReg(bool bRegDoubleType, int nStartReg)
        {
            uint dwRet = dwRegStatus;
            int nDstReg = -1;
            for (int i = 0; i < 26; i++)
            {
                if (i >= nStartReg)
                {
                    dwRet = dwRegStatus;
                    dwRet &= (1U << i);
                    if (!bRegDoubleType)
                    {
                        if (dwRet == 0)
                        {
                            nDstReg = i;
                            dwRegStatus |= (1U << i);
                            break;
                        }
                    }
                    else
                    {
                        if (i % 2 == 0 && dwRet == 0)
                        {
                            dwRet = dwRegStatus;
                            if (i <= 24)
                            {
                                dwRet &= (1U << (i + 1));
                                if (dwRet == 0)
                                {
                                    nDstReg = i;
                                    dwRegStatus |= (1U << i);
                                    dwRegStatus |= (1U << (i + 1));
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return nDstReg;
        }
        /// <summary>
        /// Builds one operator word for IDs whose top byte is 0x07. The base opcode is chosen by
        /// the type code in bits 20-23 of dwSrc, in three groups: 0/2/4/6, 1/3 and 7/8. Any other
        /// class or type code leaves the opcode at 0 before 0x400 is added. The word is appended
        /// only when both source registers are non-negative. The result is true only for the six
        /// comparison IDs 0x07000006 through 0x0700000B, which also get the AddCmpBR tail.
        /// </summary>
        public bool GetOptCodeByID(uint dwID, uint dwSrc, int nSrcReg1, int nSrcReg2, ref List<uint> mvcExcution)
        {
            bool br = false;
            uint dwRetParam = 0;
            uint dwRealID = dwID;
            dwRetParam = 0;
            uint dwType = (dwRealID & 0xFF000000);
            uint dwVarType = dwSrc;
            dwVarType = ((dwVarType & 15728640) >> 20);
            if (dwType == 0x07000000)
            {
                // In this group, 0x0E and 0x0C give 0x40000000 and 0x0F and 0x0D give 0x44000000,
                // the same as in the 1/3 group. All six comparison IDs share one base opcode; they
                // differ only in operand order below and in the branch AddCmpBR emits.
                if (dwVarType == 6 || dwVarType == 4 || dwVarType == 2 || dwVarType == 0)
                {
                    if (dwID == 0x07000001)//ADD
                    {
                        dwRetParam = 0;
                    }
                    else if (dwID == 0x07000002) //SUB
                    {
                        dwRetParam = 0x04000000;
                    }
                    else if(dwID == 0x07000003) //MUL
                    {
                        dwRetParam = 0x08000000;
                    }
                    else if(dwID == 0x07000004) //DIV
                    {
                        dwRetParam = 0xC000000;
                    }
                    else if(dwID == 0x07000006 || dwID == 0x07000007 || dwID == 0x07000008 || dwID == 0x0700000B || dwID == 0x0700000A || dwID == 0x07000009)//G,GE,L,LE,AND,OR
                    {
                        dwRetParam = 0x10000000;
                    }
                    else if (dwID == 0X0700000E)//POW
                    {
                        dwRetParam = 0x40000000;
                    }
                    else if(dwID == 0x0700000F)//ADV1
                    {
                        dwRetParam = 0x44000000;
                    }
                    else if (dwID == 0x0700000C)//POW
                    {
                        dwRetParam = 0x40000000;
                    }
                    else if(dwID == 0x0700000D)//ADV1
                    {
                        dwRetParam = 0x44000000;
                    }
                    // Both arms set 0x02000000, so every type code in this group ends with the
                    // same bits 24-25.
                    if (dwVarType == 6)
                    {
                        if (dwID == 0x07000006 || dwID == 0x07000007 || dwID == 0x07000008 || dwID == 0x0700000B || dwID == 0x0700000A || dwID == 0x07000009)//G,GE,L,LE,AND,OR
                        {
                            dwRetParam |= 0x02000000;
                        }
                        else
                        {
                            dwRetParam |= 0x02000000;
                        }
                    }
                    else
                    {
                        dwRetParam |= 0x02000000;
                    }
                }
                else if (dwVarType == 3 || dwVarType == 1)
                {
                    if (dwID == 0x07000001)//ADD
                    {
                        dwRetParam = 0x20000000;
                    }
                    else if (dwID == 0x07000002) //SUB
                    {
                        dwRetParam = 0x24000000;
                    }
                    else if(dwID == 0x07000003) //MUL
                    {
                        dwRetParam = 0x28000000;
                    }
                    else if(dwID == 0x07000004) //DIV
                    {
                        dwRetParam = 0x2C000000;
                    }
                    else if(dwID == 0x07000006 || dwID == 0x07000007 || dwID == 0x07000008 || dwID == 0x0700000B || dwID == 0x0700000A || dwID == 0x07000009)//G,GE,L,LE,AND,OR
                    {
                        dwRetParam = 0x30000000;
                    }
                    else if (dwID == 0X0700000E)//POW
                    {
                        dwRetParam = 0x40000000;
                    }
                    else if(dwID == 0x0700000F)//ADV1
                    {
                        dwRetParam = 0x44000000;
                    }
                    else if (dwID == 0x0700000C)//POW
                    {
                        dwRetParam = 0x40000000;
                    }
                    else if(dwID == 0x0700000D)//ADV1
                    {
                        dwRetParam = 0x44000000;
                    }
                    dwRetParam |= 0x02000000;
                }
                else if(dwVarType == 7 || dwVarType == 8)
                {
                    // This group has opcodes only for 0x01-0x04 and the comparisons; any other ID
                    // keeps 0. Code 7 adds 0x02000000 and code 8 adds 0x03000000, matching
                    // StmRegToVarWithNoFreeReg for those codes.
                    if (dwID == 0x07000001)//ADD
                    {
                        dwRetParam = 0x80000000;
                    }
                    else if (dwID == 0x07000002) //SUB
                    {
                        dwRetParam = 0x84000000;
                    }
                    else if(dwID == 0x07000003) //MUL
                    {
                        dwRetParam = 0x88000000;
                    }
                    else if(dwID == 0x07000004) //DIV
                    {
                        dwRetParam = 0x8C000000;
                    }
                    else if(dwID == 0x07000006 || dwID == 0x07000007 || dwID == 0x07000008 || dwID == 0x0700000B || dwID == 0x0700000A || dwID == 0x07000009)//G,GE,L,LE,AND,OR
                    {
                        dwRetParam = 0x90000000;
                    }
                    if (dwVarType == 7)
                    {
                        dwRetParam |= 0x02000000;
                    }
                    else if (dwVarType == 8)
                    {
                        dwRetParam |= 0x03000000;
                    }
                }
            }
            // 0x400 is set on every word built here, as in the register-to-register move in
            // MoveRegTo2Reg.
            dwRetParam |= 0x400;
            // IDs 0x06 and 0x0A put nSrcReg2 in the destination slot and nSrcReg1 in the source
            // slot; every other ID uses the reverse order. In all six comparison cases, AddCmpBR
            // then targets nSrcReg1.
            if (nSrcReg1 >= 0 && nSrcReg2 >= 0)
            {
                if (dwID == 0x07000006)//GREATER
                {
                    dwRetParam |= (uint)(nSrcReg2 << 17);
                    dwRetParam |= (uint)(nSrcReg1 << 12);

                    mvcExcution.Add(dwRetParam);
                    br = true;
                    AddCmpBR(0x07000006, dwSrc, nSrcReg1, ref mvcExcution);

                }
                else if(dwID == 0x0700000A)//less
                {
                    dwRetParam |= (uint)(nSrcReg2 << 17);
                    dwRetParam |= (uint)(nSrcReg1 << 12);

                    mvcExcution.Add(dwRetParam);
                    br = true;
                    AddCmpBR(0x0700000A, dwSrc, nSrcReg1, ref mvcExcution);	
                }
                else if(dwID == 0x07000009)//le
                {
                    dwRetParam |= (uint)(nSrcReg1 << 17);
                    dwRetParam |= (uint)(nSrcReg2 << 12);

                    mvcExcution.Add(dwRetParam);
                    br = true;
                    AddCmpBR(0x07000009, dwSrc, nSrcReg1, ref mvcExcution);
                }
                else if(dwID == 0x07000007)//ge
                {
                    dwRetParam |= (uint)(nSrcReg1 << 17);
                    dwRetParam |= (uint)(nSrcReg2 << 12);

                    mvcExcution.Add(dwRetParam);
                    br = true;
                    AddCmpBR(0x07000007, dwSrc, nSrcReg1, ref mvcExcution);	
                }
                else if(dwID == 0x0700000B)//and
                {
                    dwRetParam |= (uint)(nSrcReg1 << 17);
                    dwRetParam |= (uint)(nSrcReg2 << 12);

                    mvcExcution.Add(dwRetParam);
                    br = true;
                    AddCmpBR(0x0700000B, dwSrc, nSrcReg1, ref mvcExcution);	
                }
                else if(dwID == 0x07000008)//or
                {
                    dwRetParam |= (uint)(nSrcReg1 << 17);
                    dwRetParam |= (uint)(nSrcReg2 << 12);

                    mvcExcution.Add(dwRetParam);
                    br = true;
                    AddCmpBR(0x07000008, dwSrc, nSrcReg1, ref mvcExcution);	
                }
                else
                {
                    dwRetParam |= (uint)(nSrcReg1 << 17);
                    dwRetParam |= (uint)(nSrcReg2 << 12);
                    // Add dwRetParam
                    mvcExcution.Add(dwRetParam);
                }
            }
            return br;
        }
        /// <summary>
        /// Marks dwSrc1ID as s32 in varIDRefRegs, then appends three words: one targeting nSrcReg1
        /// with low field 0, a branch word carrying 4, and one targeting nSrcReg1 with low field 1.
        /// The 4 is one word counted in bytes, like the distances CmpValueType builds. The branch
        /// opcode is 0xF4000000 for 0x06 and 0x07, 0xF8000000 for 0x09 and 0x0A, 0xF0000000 for
        /// 0x08, and 0xEC000000 for 0x0B.
        /// </summary>
        public void AddCmpBR(uint dwID, uint dwSrc1ID, int nSrcReg1, ref List<uint> mvcExcution)
        {
            uint dwRet = 0;
            varIDRefRegs.SetIDRefValueTypeByID(dwSrc1ID, BTS.TagValueType.eValue_s32);
            dwRet = 0xA0000000U;
            dwRet |= (uint)(nSrcReg1 << 17);
            dwRet |= 0x2000000;
            mvcExcution.Add(dwRet);

            if (dwID == 0x07000006 || dwID == 0x07000007)//G or GE
            {
                dwRet = 0xF4000000U;
                dwRet |= 0x04;
            }
            else if (dwID == 0x07000009 || dwID == 0x0700000A)//L or LE
            {
                dwRet = 0xF8000000U;
                dwRet |= 0x04;
            }
            else if (dwID == 0x07000008)
            {
                dwRet = 0xF0000000U;
                dwRet |= 0x04;
            }
            else if(dwID == 0x0700000B)
            {
                dwRet = 0xEC000000U;
                dwRet |= 0x04;
            }
            // This sets the same 0x04 bit already present, so the distance stays 4.
            dwRet |= 0x4;
            mvcExcution.Add(dwRet);

            dwRet = 0xA0000000U;
            dwRet |= (uint)(nSrcReg1 << 17);
            dwRet |= 0x1;
            dwRet |= 0x2000000;
            mvcExcution.Add(dwRet);
        }

        /// <summary>
        /// Returns false and appends nothing when either register is negative, such as the -1 the
        /// allocators return on failure. Otherwise it emits one move with nDstReg at bit 17 and
        /// nSrcReg at bit 12.
        /// </summary>
        public bool MoveRegTo2Reg(int nSrcReg, int nDstReg, ref List<uint> mvcExcution)
        {
            if (nSrcReg < 0)
            {
                return false;
            }
            if (nDstReg < 0)
            {
                return false;
            }
            //MV rx, rx;
            uint dwTempCode = 0;
            dwTempCode = 0xA0000000U;
            dwTempCode |= 0x2000000U;
            dwTempCode |= (uint)(nDstReg << 17);
            dwTempCode |= (uint)(nSrcReg << 12);
            dwTempCode |= 0x400;
            mvcExcution.Add(dwTempCode);
            return true;
        }

        /// <summary>
        /// Allocates through GetFreeRegIndex: a pair when bDouble is set, otherwise one register.
        /// On failure it calls SetFreeReg with 2 or 1 to match, which can append to mvcExcution,
        /// and retries once. A second failure dumps the list through DecodeInstructions and throws.
        /// The register comes back through nDstReg, and the bool is always true because every
        /// failure throws.
        /// </summary>
        public bool GetReg(bool bDouble, ref int nDstReg, ref List<uint> mvcExcution)
        {
            if(bDouble)
                        {
                            nDstReg = GetFreeRegIndex(true);
                        }
                        else
                        {
                            nDstReg = GetFreeRegIndex(false);
                        }
                        if (nDstReg < 0)
                        {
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
                            if (nDstReg < 0)
                            {
                                DecodeInstructions(mvcExcution, 0);
                                throw new Exception(Resource.AssignmentRegisterFailure);
                            }
                        }
            return true;
        }
        /// <summary>
        /// For each map entry matching dwVarID, stores the register to its variable first when
        /// bNeedStm is set, then removes the entry. The store must precede RemoveAtIDRef because it
        /// reads dwVarID and dwRegID from that entry. bLookFarword is passed as false, so REG_X is
        /// never copied into another register from here.
        /// </summary>
        private void ReMoveIDRefRegsByIDNoFreeReg(uint dwVarID, ExcuteCodeS mExcuteCodeS, int nLoopIndex, ref List<uint> mvcExcution)
        {
            for (int i = 0; i < varIDRefRegs.m_vcIDRefReg.Count; i++)
            {
                if (varIDRefRegs.m_vcIDRefReg[i].dwVarID == dwVarID)
                {
                    if (varIDRefRegs.m_vcIDRefReg[i].bNeedStm)
                    {
                        StmRegToVarWithNoFreeReg(false, mExcuteCodeS, nLoopIndex, varIDRefRegs.m_vcIDRefReg[i].dwVarID, varIDRefRegs.m_vcIDRefReg[i].dwRegID, ref mvcExcution);
                    }
                    varIDRefRegs.RemoveAtIDRef(dwVarID);
                }
            }
        }
        /// <summary>
        /// Converts the ID's low 20 bits to a byte address by multiplying by 4, then looks in
        /// iRegAddr for a register whose known address is within 0x1ff bytes. For example, low bits
        /// 0x50 give address 0x140, and a register holding 0x100 is in range with offset 0x40. The
        /// offset goes through getComplement because it can be negative. With no match, the method
        /// falls back to StmRegNoFree.
        /// </summary>
        public void StmRegToVarWithNoFreeReg(bool bLookFarword, ExcuteCodeS mExcuteCodeS, int nLoopIndex, uint dwID, int nSrcReg1, ref List<uint> mvcExcution)
        {
            uint dwRet = 0;
            uint dwRealID = dwID;
            int dwVarType = getVarTypeByID(dwID);
            uint dwType = dwID;
            dwType = ((dwType & 15728640) >> 20);
            dwRealID = (dwRealID & 0xFFFFF);
            dwRealID = dwRealID * 4;
            int nOkReg = -1;
            for (int i = 0; i < (int)eLowReg.REG_MAX; i++)
            {
                // A negative entry means no address is known for that register. The first entry in
                // range wins, even if a closer one comes later.
                if (iRegAddr[i] >= 0 && Math.Abs(iRegAddr[i] - dwRealID) < 0x1ff)
                {
                    nOkReg = i;
                    break;
                }
            }

            if (nOkReg >= 0)
            {
                // MV.Stm rx R(nOkReg) offset
                dwRet = 0xA8000000U;
                // Register slots are filled only for variable type 0. Bits 24-25 follow the type
                // code: 0 for code 0, 0x1000000 for 1 and 2, 0x2000000 for 3, 4 and 7, and
                // 0x3000000 for 6 and 8. Other codes such as 5 add nothing.
                if (dwVarType == 0)
                { 
                    dwRet |= (uint)(nOkReg << 12);
                    dwRet |= (uint)(nSrcReg1 << 17);
                }
                if (dwType == 0) // uint
                {
                    dwRet |= 0x0;
                }
                else if (dwType == 2 || dwType == 1) //short
                {
                    dwRet |= 0x1000000;
                }
                else if (dwType == 4 || dwType == 3 || dwType == 7)  //byte
                {
                    dwRet |= 0x2000000;
                }
                else if (dwType == 6 || dwType == 8)  
                {
                    dwRet |= 0x3000000;
                }
                int nOffset = 0;
                dwRet |= 0x0800;
                nOffset = (int)dwRealID - iRegAddr[nOkReg];
                uint cont = getComplement(nOffset);
                dwRet |= cont;
                mvcExcution.Add(dwRet);
                return;
            }
            else if (bLookFarword && iRegAddr[(int)eLowReg.REG_X] >= 0 && bAddrUseLater(mExcuteCodeS, nLoopIndex, dwRegx))
            {
                int nFindReg = -1;
                MoveRegToReg((int)eLowReg.REG_X, ref nFindReg, false, ref mvcExcution);
                if (nFindReg >= 0)
                {
                    iRegAddr[nFindReg] = (int)dwRegx;
                }

            }
            StmRegNoFree(dwID, nSrcReg1, ref mvcExcution);
        }
        /// <summary>
        /// Stores nSrcReg1 to the variable's byte address without any base search. For type codes
        /// 0-4 and 7, it emits a move with 26 (0x340000) in the destination slot for variable type
        /// 0 or 27 (0x360000) for type 1. It then emits 0xD0000000 or 0xD4000000 carrying the
        /// address. Every other code loads the address with a 0xC0000000 word and stores with 26
        /// (0x1A000) in the source slot and size 0x3000000. Both 26 and 27 lie above the 0-25 range
        /// the allocator hands out.
        /// </summary>
        public void StmRegNoFree(uint dwID, int nSrcReg1, ref List<uint> mvcExcution)
        {
            uint dwRet = 0;
            uint dwRealID = dwID;
            int dwVarType = getVarTypeByID(dwID);
            uint dwType = dwID;
            dwType = ((dwType & 15728640) >> 20);
            dwRealID = (dwRealID & 0xFFFFF);
            dwRealID = dwRealID * 4;
            if (dwType == 0 || dwType == 1 || dwType == 2 || dwType == 3 || dwType == 4 || dwType == 7 )
            { 
                dwRet = 0xA0000000U;
                if (dwType == 0) // uint
                {
                    dwRet |= 0x0;
                    if (dwVarType == 0)
                    {
                        dwRet |= (0x340000);
                        dwRet |= (uint)(nSrcReg1 << 12);
                    }
                }
                else if (dwType == 2 || dwType == 1) //short
                {
                    dwRet |= 0x1000000;
                    if (dwVarType == 0)
                    {
                        dwRet |= (0x340000);
                        dwRet |= (uint)(nSrcReg1 << 12);
                    }
                }
                else if (dwType == 4 || dwType == 3 || dwType == 7)  //byte
                {
                    dwRet |= 0x2000000;
                    if (dwVarType == 0)
                    {
                        dwRet |= (0x340000);
                        dwRet |= (uint)(nSrcReg1 << 12);
                    }
                }
                if (dwVarType == 1)
                {
                    dwRet |= (0x360000);
                    dwRet |= (uint)(nSrcReg1 << 12);
                }
                dwRet |= 0x400;
                mvcExcution.Add(dwRet);

                dwRet = 0;
                if (dwType == 0 || dwType == 2 || dwType == 1 || dwType == 4 || dwType == 3 || dwType == 7)
                {
                    if (dwVarType == 0)
                    {
                        // Each path resets the iRegAddr entry and the dwRegx or dwRegy value for
                        // the register it addresses through. This keeps the offset search in
                        // StmRegToVarWithNoFreeReg from treating REG_X or REG_Y as still holding
                        // an earlier address.
                        dwRet = 0xD0000000U;
                        iRegAddr[(int)eLowReg.REG_X] = -1;
                        dwRegx = 0;
                    }
                    else if (dwVarType == 1)
                    {
                        dwRet = 0xD4000000U;
                        iRegAddr[(int)eLowReg.REG_Y] = -1;
                        dwRegy = 0;
                    }
                }

                // The largest address, from low bits 0xFFFFF, is 0x3FFFFC, which stays clear of
                // the opcode bits above.
                dwRet |= dwRealID;
                mvcExcution.Add(dwRet);
                return;
            }
        
            //MV.Stm rx rx offset
            dwRet = 0xC0000000U;
            dwRet |=  dwRealID;
            mvcExcution.Add(dwRet);
            iRegAddr[(int)eLowReg.REG_X] = -1;
            dwRegx = 0;
            dwRet = 0xA8000000U;
            dwRet |= 0x3000000;
            dwRet |= (uint)( nSrcReg1 << 17 );
            dwRet |= 0x1A000;
            dwRet |= 0x800;
            mvcExcution.Add(dwRet);
        }

        /// <summary>
        /// Encodes one voltage block at the stream's current position and returns 0x20400000 ORed
        /// with m_dwSpecialID as it was before this block. The block holds three slots of lower,
        /// upper and bias values plus a valid count. A slot is filled only when both the master
        /// flag and its own flag are on and all three values are above 0. A zero or negative value,
        /// or a disabled flag, leaves the slot as the new WavyS_Excode set it.
        /// </summary>
        private uint WriteVoltageWavyProfParam(ref StepInfoT stepT, ref BinaryWriter binStreamA3, ref string strError)
        {
            long dwSeek = binStreamA3.BaseStream.Position;


            WavyS_Excode vucWavyExcode = new WavyS_Excode();
         
            bool bFlag = false;
            if (stepT.mProfPrtParam.bTelletia_CCVolBiasSetting)
            {
                if (stepT.mProfPrtParam.bCCVBiasSetting1)
                {
                    bFlag = true;
                    // bFlag is reset to true for each slot, so one rejected slot does not affect
                    // the others. Setting n goes to mWavy[n-1].
                    for (int i = 0; i < 3; i++)
                    {
                        if (stepT.mProfPrtParam.dTelletia_CCVolBiasSetting1[i] <= 0)
                        {
                            bFlag = false;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        vucWavyExcode.mWavy[0].fCapLower = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting1[0];
                        vucWavyExcode.mWavy[0].fCapUpper = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting1[1];
                        vucWavyExcode.mWavy[0].fBiasValue = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting1[2];
                    }
                }
                if (stepT.mProfPrtParam.bCCVBiasSetting2)
                {
                    bFlag = true;
                    for (int i = 0; i < 3; i++)
                    {
                        if (stepT.mProfPrtParam.dTelletia_CCVolBiasSetting2[i] <= 0)
                        {
                            bFlag = false;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        vucWavyExcode.mWavy[1].fCapLower = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting2[0];
                        vucWavyExcode.mWavy[1].fCapUpper = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting2[1];
                        vucWavyExcode.mWavy[1].fBiasValue = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting2[2];
                    }
                }
                if (stepT.mProfPrtParam.bCCVBiasSetting3)
                {
                    bFlag = true;
                    for (int i = 0; i < 3; i++)
                    {
                        if (stepT.mProfPrtParam.dTelletia_CCVolBiasSetting3[i] <= 0)
                        {
                            bFlag = false;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        vucWavyExcode.mWavy[2].fCapLower = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting3[0];
                        vucWavyExcode.mWavy[2].fCapUpper = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting3[1];
                        vucWavyExcode.mWavy[2].fBiasValue = (float)stepT.mProfPrtParam.dTelletia_CCVolBiasSetting3[2];
                    }
                }
            }
            // The count is written whether or not the master flag is on.
            vucWavyExcode.nValidCnt = stepT.mProfPrtParam.dwTelletia_VoltRiseErrorCount;
            vucWavyExcode.Encode(binStreamA3, ref strError);
           // The written size is the change in stream position and must equal getEncodeSize. A
           // mismatch only raises a Trace assertion, and the method carries on with the measured
           // size.
           uint dwWavySize2 = (uint)(binStreamA3.BaseStream.Position - dwSeek);
            if (dwWavySize2 != vucWavyExcode.getEncodeSize())
            {
                Trace.Assert(false, "VoltWavy缓冲区长度不一致 ");
            }
            uint dwCCBWavyParam = 0x20400000U | m_dwSpecialID;
            // Rounds the size up to whole 4-byte words and pads with zero bytes, keeping the
            // stream word-aligned for the next block. For example, 30 bytes give 7 words and 2 pad
            // bytes.
            uint dwWavyEleCount = dwWavySize2 / 4;

            if (dwWavySize2 % 4 != 0)
            {
                dwWavyEleCount += 1;
                uint dwPad2 = (dwWavyEleCount * 4) - dwWavySize2;
                for (int i = 0; i < dwPad2; i++)
                {
                    binStreamA3.Write((byte)0);
                }
            }
            // Advancing m_dwSpecialID by the word count gives the next block a fresh range. The
            // returned word keeps the value from before the advance.
            m_dwSpecialID += dwWavyEleCount;
            return dwCCBWavyParam;
        }
        /// <summary>
        /// Uses the same layout and rules as the voltage writer, but with the current bias settings
        /// and the current rise error count. Because both writers advance the shared m_dwSpecialID,
        /// the value each returns depends on how many words were written by calls made before it.
        /// </summary>
        private uint WriteCurrentWavyProfParam(ref StepInfoT stepT, ref BinaryWriter binStreamA3, ref string strError)
        {
            long dwSeek = binStreamA3.BaseStream.Position;


            WavyS_Excode vucWavyExcode = new WavyS_Excode();
            bool bFlag = false;
            if (stepT.mProfPrtParam.bTelletia_CurBiasSetting)
            {
                if (stepT.mProfPrtParam.bCurBiasSetting1)
                {
                    bFlag = true;
                    for (int i = 0; i < 3; i++)
                    {
                        if (stepT.mProfPrtParam.dTelletia_PrtCurrBias1[i] <= 0)
                        {
                            bFlag = false;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        vucWavyExcode.mWavy[0].fCapLower = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias1[0];
                        vucWavyExcode.mWavy[0].fCapUpper = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias1[1];
                        vucWavyExcode.mWavy[0].fBiasValue = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias1[2];
                    }
                }

                if (stepT.mProfPrtParam.bCurBiasSetting2)
                {
                    bFlag = true;
                    for (int i = 0; i < 3; i++)
                    {
                        if (stepT.mProfPrtParam.dTelletia_PrtCurrBias2[i] <= 0)
                        {
                            bFlag = false;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        vucWavyExcode.mWavy[1].fCapLower = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias2[0];
                        vucWavyExcode.mWavy[1].fCapUpper = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias2[1];
                        vucWavyExcode.mWavy[1].fBiasValue = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias2[2];
                    }
                }

                if (stepT.mProfPrtParam.bCurBiasSetting3)
                {
                    bFlag = true;
                    for (int i = 0; i < 3; i++)
                    {
                        if (stepT.mProfPrtParam.dTelletia_PrtCurrBias3[i] <= 0)
                        {
                            bFlag = false;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        vucWavyExcode.mWavy[2].fCapLower = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias3[0];
                        vucWavyExcode.mWavy[2].fCapUpper = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias3[1];
                        vucWavyExcode.mWavy[2].fBiasValue = (float)stepT.mProfPrtParam.dTelletia_PrtCurrBias3[2];
                    }
                }
            }


            vucWavyExcode.nValidCnt = stepT.mProfPrtParam.dwTelletia_CurrRiseErrorCount;
            vucWavyExcode.Encode(binStreamA3, ref strError);
            uint dwWavySize2 = (uint)(binStreamA3.BaseStream.Position - dwSeek);
            if(dwWavySize2 != vucWavyExcode.getEncodeSize())
            {
                Trace.Assert(false, "CurrentWavy缓冲区长度不一致 ");
            }
            // The 0x20500000 tag separates current blocks from voltage blocks, which use
            // 0x20400000. The low part is the running m_dwSpecialID they share.
            uint dwCCBWavyParam = 0x20500000U | m_dwSpecialID;
            uint dwWavyEleCount = dwWavySize2 / 4;

            if (dwWavySize2 % 4 != 0)
            {
                dwWavyEleCount += 1;
                uint dwPad2 = (dwWavyEleCount * 4) - dwWavySize2;
                for (int i = 0; i < dwPad2; i++)
                {
                    binStreamA3.Write((byte)0);
                }
            }
            m_dwSpecialID += dwWavyEleCount;
            return dwCCBWavyParam;
        }    
    }
}
