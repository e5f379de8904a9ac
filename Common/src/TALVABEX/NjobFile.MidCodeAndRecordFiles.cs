/*
 * Builds a sectioned binary image of a step program inside the caller's byte array and returns its
 * length. WriteMidCodeData writes a header and 11 section index entries first. It then writes the
 * sections in a fixed order and, after each one, seeks back to patch that section's index entry
 * with a type byte, three padding bytes, a start offset and a length. Step code, step detail and
 * special data are first built in three side buffers and copied in later. The record-detail,
 * stop-condition and SetSMB writers append to the special buffer, pad each block to 4 bytes, and
 * advance m_dwSpecialID, a word counter shared by those writers. Each returns an address made of a
 * tag in the high bits and the block's starting word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using Common;

namespace TALVABEX
{
    public partial class NjobFile
    {
        /// <summary>
        /// 写记录详细设置
        /// </summary>
        /// <returns>返回 文件数据块地址</returns>
        uint WriteStepRecordDetail(ref StepInfoT stepT, ref BinaryWriter binStreamA3, ref string strError)
        {
            // Becomes true as soon as one non-null entry is seen. If none is found, nothing is
            // written, m_dwSpecialID is left unchanged and the method returns 0.
            bool bFindRecordDetail = false;
            uint uRet = 0;
            // The parameter name table. An ID stored in an entry is treated as an index into this
            // table when the table is non-empty and the ID is below its count.
            List<ParamName> vcParamNameS = m_vcParamNameS;
            RecordDetailSetStSaveS tmpRecordDetailSetStSaveS = new RecordDetailSetStSaveS();
            //遍历所有的记录详细项，将上下限参数、变量名和有效位数备份到临时表
            //方便记录详细设置参数的修改
            for (int Index = 0; Index < stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS.Count(); Index++)
            {
                // Null entries are skipped, so the saved count can be smaller than the count of
                // the source list.
                if (stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index] != null)
                {
                    bFindRecordDetail = true;
                    uint uValue = 0;
                    RecordDetailStSave tmpRecordDetailStSave = new RecordDetailStSave();
                    tmpRecordDetailStSave.btDFDataType = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].btDFDataType;
                    {
                        //获取参数ID替换记录详细项目参数值
                        uValue = 0;
                        // Resolution rule used for each of the ID fields below. With a table of 5
                        // names, a stored ID of 2 is replaced by the variable ID of name 2, while
                        // a stored ID of 7 is kept as 7.
                        int iIndexTmp = 0;
                        if (vcParamNameS.Count > 0)
                        {
                            
                            iIndexTmp = (int)stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneVarID;
                            if (iIndexTmp < vcParamNameS.Count())
                            {
                               
                                uValue = gGetVarIDByParamName(vcParamNameS[iIndexTmp]);
                            }
                            else
                            {
                                uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneVarID;
                            }
                            
                        }
                        else
                        {
                            
                            uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneVarID;
                        }
                      
                        // The resolved ID goes into both the saved copy and the step entry itself,
                        // so the step later carries variable IDs instead of table indices.
                        tmpRecordDetailStSave.dwSpeZoneVarID = uValue;
                        stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneVarID = uValue;
                        //获取特殊区上限参数ID替换记录详细项目上限值
                        uValue = 0;
                        // When the upper bound comes from a parameter it is resolved like the zone
                        // variable. Otherwise the fixed float value is mapped to an ID in
                        // m_FConstVarS.
                        if (stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].bValTypeSpeZoneUpper == true)
                        {
                            if (vcParamNameS.Count > 0)
                            {
                                iIndexTmp = (int)stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneUpperVarID;
                                if (iIndexTmp < vcParamNameS.Count())
                                {
                                    uValue = gGetVarIDByParamName(vcParamNameS[iIndexTmp]);
                                }
                                else
                                {
                                    uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneUpperVarID;
                                }
                            }
                            else
                            {
                                uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneUpperVarID;
                            }
                        }
                        else
                        {
                            //若没有上限参数则上限值变量指向固定值，并添加到临时可变常量表
                            uValue = m_FConstVarS.gGetIDByValue(stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].fSpeZoneUpperValue);
                        }
                        tmpRecordDetailStSave.dwSpeZoneUpperVarID = uValue;
                        stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneUpperVarID = uValue;
                        //获取特殊区下限参数ID替换记录详细项目下限值
                        uValue = 0;
                        // Same rule as the upper bound: a parameter is resolved through the name
                        // table, and a fixed value is mapped through m_FConstVarS.
                        if (stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].bValTypeSpeZoneLower == true)
                        {
                            if (vcParamNameS.Count > 0)
                            {
                                iIndexTmp = (int)stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneLowerVarID;
                                if (iIndexTmp < vcParamNameS.Count())
                                {
                                    uValue = gGetVarIDByParamName(vcParamNameS[iIndexTmp]);
                                }
                                else
                                {
                                    uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneLowerVarID;
                                }
                            }
                            else
                            {
                                uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneLowerVarID;
                            }
                        }
                        else
                        {
                            //若没有下限参数则下限值变量指向固定值，并添加到临时可变常量表
                            uValue = m_FConstVarS.gGetIDByValue(stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].fSpeZoneLowerValue);
                        }
                        tmpRecordDetailStSave.dwSpeZoneLowerVarID = uValue;
                        stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwSpeZoneLowerVarID = uValue;
                        //获取变频数据参数ID替换记录详细项目业务数据变频参数值
                        uValue = 0;
                        // The frequency variable has no fixed-value branch: it is always resolved
                        // through the name table rule.
                        if (vcParamNameS.Count > 0)
                        {
                            iIndexTmp = (int)stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentVarID;
                            if (iIndexTmp < vcParamNameS.Count())
                            {
                                uValue = gGetVarIDByParamName(vcParamNameS[iIndexTmp]);
                            }
                            else
                            {
                                uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentVarID;
                            }
                        }
                        else
                        {
                            uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentVarID;
                        }
                        tmpRecordDetailStSave.dwFrequentVarID = uValue;
                        stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentVarID = uValue;
                        //获取变频数据效姿参数ID替换记录详细项目变频有效值
                        uValue=0;
                        // A flag-true value is resolved as a parameter. When the flag is false,
                        // the current dwFrequentValueID is passed to m_FConstVarS.gGetIDByValue.
                        if (stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].bValTypeFrequent == true)
                        {
                            if (vcParamNameS.Count>0)
                            {
                                iIndexTmp = (int)stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentValueID;
                                if (iIndexTmp < vcParamNameS.Count())
                                {
                                    uValue = gGetVarIDByParamName(vcParamNameS[iIndexTmp]);
                                }
                                else
                                {
                                    uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentValueID;
                                }
                            }
                            else
                            {
                                uValue = stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentValueID;
                            }
                        }
                        else
                        {
                            uValue = m_FConstVarS.gGetIDByValue(stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentValueID);
                        }

                        tmpRecordDetailStSave.dwFrequentValueID = uValue;
                        stepT.setRecordDetailSetStS.m_vcRecordDetailSetStS[Index].dwFrequentValueID=uValue;
                    }
                    // Each saved entry carries the data type plus the five resolved IDs, in the
                    // order Encode writes them.
                    tmpRecordDetailSetStSaveS.m_vcRecordDetailSetStSaves.Add(tmpRecordDetailStSave);
                }
            }
            //用临时表进行写操作
            if (bFindRecordDetail == true)
            {
                int nRecrodSaveCount = 0;
                uint uCodeLenFile = 0;
                // Start position, used to measure the actual bytes written for the length check
                // and the padding.
                long nStreamPos = binStreamA3.BaseStream.Position;
                //记录详细数目写入
                nRecrodSaveCount = tmpRecordDetailSetStSaveS.m_vcRecordDetailSetStSaves.Count();
                // The block starts with a uint count of saved entries, followed by each entry's
                // encoding.
                binStreamA3.Write((uint)nRecrodSaveCount);
                uCodeLenFile += sizeof(uint);
                //写入指定数目的记录详细点
                for (int Index = 0; Index < nRecrodSaveCount; Index++)
                {
                    tmpRecordDetailSetStSaveS.m_vcRecordDetailSetStSaves[Index].Encode(binStreamA3, ref strError);
                    uCodeLenFile += tmpRecordDetailSetStSaveS.m_vcRecordDetailSetStSaves[Index].getEncodeSize();
                }

                // Compares the real byte count with the sum of getEncodeSize. A mismatch raises an
                // assertion, but writing continues.
                uint uTmpLeng = (uint)(binStreamA3.BaseStream.Position - nStreamPos);
                if (uTmpLeng != uCodeLenFile)
                {
                    Trace.Assert(false, "记录详细设置缓冲区长度不一致 ");
                }

                // The address is tag 0x20300000 OR'd with the current word ID, taken before it is
                // advanced. For example, with m_dwSpecialID 0x40 the result is 0x20300040.
                uRet = 0x20300000u | m_dwSpecialID;
                //补齐区块长度
                uint nSpecialBlockLen = uTmpLeng / 4;
                if ((uTmpLeng % 4) != 0)
                {
                    nSpecialBlockLen += 1;
                    uint NLeft = nSpecialBlockLen * 4 - uTmpLeng;
                    for (int Index = 0; Index < NLeft; Index++)
                    {
                        binStreamA3.Write((byte)0x0);
                    }
                }

                //更新特殊 区ID
                m_dwSpecialID += nSpecialBlockLen;

            }

            return uRet;
        }
        /// <summary>
        /// 写停止条件表达式
        /// </summary>
        /// <returns>返回 文件数据块地址</returns>
        uint WriteStepCndExpr(ref StepInfoExcute stepInfoExcuteTmp, StepInfoT stepT, int nIndex, ref BinaryWriter binStreamA1,
            ref BinaryWriter binStreamA3, ref string strError)
        {
            uint uRet = 0;
            // Indexes outside 0..32 return 0 without writing anything or touching m_dwSpecialID.
            if (nIndex < 0 || nIndex > 32)
            {
                return uRet;
            }
            long nStreamPos = binStreamA3.BaseStream.Position;

            uint uCodeLenFile = 0;
            // Writes only when a demo entry exists and the step's enable bit for this index is
            // set. Otherwise zero bytes are written, the length check compares 0 with 0, and the
            // returned address carries the unadvanced m_dwSpecialID.
            if (stepInfoExcuteTmp.m_hStopCondParamsDemo.m_vcStopCondParamDemo[nIndex] != null
                && stepT.IsEnableStopCondPrmBit(nIndex) == true)
            {
                StopCondParamDemo stepExpr = stepInfoExcuteTmp.m_hStopCondParamsDemo.m_vcStopCondParamDemo[nIndex];
                // An nActPrm of 1 asks for an action. It is cleared first and then replaced by an
                // instruction address, a SetSMB block address or a bus-ex ID. It stays 0 when no
                // branch applies.
                if (stepExpr.nActPrm == 1 )
                {
                    stepExpr.nActPrm = 0;

                    //尝试写入指令数据
                    if (stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].m_bCallPrm == true)
                    {
                        if (stepInfoExcuteTmp.m_hExcuteCodesStopCondDemo.m_vcExcuteCodeSDemo[nIndex] != null)
                        {
                            ExcuteCodeS excuteCodeSTemp = stepInfoExcuteTmp.m_hExcuteCodesStopCondDemo.m_vcExcuteCodeSDemo[nIndex];
                            int nExecError = excuteCodeSTemp.m_vcExcuteCodes.Count;
                            uint uICWriteAddr = 0;
                            // Holds the number of execution codes; instructions are written only
                            // when at least one code exists.
                            if (nExecError > 0)
                            {
                                // Instructions go into the code stream binStreamA1, not the
                                // special stream.
                                uICWriteAddr = WriteExcutionsToInsts(excuteCodeSTemp, ref binStreamA1, false, stepT.dwStepID);
                                // Addresses at or above 0xFFF00000 throw. The rest keep their low
                                // 20 bits under tag 0x0C000000, so 0x00012345 becomes 0x0C012345.
                                if (uICWriteAddr  >= (0xFFFFFFFF - 0x100000+1))
                                {
                                    throw new Exception(Common.Resource.Resource.ExecCodeAddrOverLow20Range);
                                }
                                uICWriteAddr &= 0xfffff;	//留存下20位
                                uICWriteAddr |= 0x0C000000u;	//补高八位

                                stepExpr.nActPrm = uICWriteAddr;
                            }
                        }
                    }
                    //尝试写入SetSMB数据
                    else if (stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].m_bSetSMB == true)
                    {
                        // A SetSMB ID outside m_SetSMBsts leaves nActPrm at 0 and writes no SetSMB
                        // block.
                        if (stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].dwSetSMBID >= 0
                            && stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].dwSetSMBID < m_SetSMBsts.m_vcSetSMBStS.Count())
                        {
                            uint uSetSMBAddr = 0;
                            SetSMBSt smbSetTmp = m_SetSMBsts.m_vcSetSMBStS[(int)stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].dwSetSMBID];
                            // WriteSetSMBAsInst writes into the same special stream and advances
                            // m_dwSpecialID by itself. That is why the start position is re-read
                            // below.
                            uSetSMBAddr = WriteSetSMBAsInst(ref smbSetTmp, ref binStreamA3);
                            stepExpr.nActPrm = uSetSMBAddr;
                        }
                    }
                    else if (stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].m_bSetBusEx == true)
                    {
                        // A bus-ex action stores its ID directly and writes nothing to any stream.
                        stepExpr.nActPrm =  stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].dwSetBusExID;
                    }
                }
                else
                {
                    stepExpr.nActPrm = 0;
                }
                // Re-reading the position here makes the length check and the padding cover only
                // the expression. Any SetSMB block written just before has already padded itself.
                nStreamPos = binStreamA3.BaseStream.Position;
                stepExpr.nDelayTime = stepT.m_vcStopParamS.m_vcStopCondParam[nIndex].nDelayTime;
                stepExpr.Encode(binStreamA3, ref strError);

                uCodeLenFile += stepExpr.getEncodeSize();
            }

            uint uTmpLeng1 = (uint)(binStreamA3.BaseStream.Position - nStreamPos);
            if (uTmpLeng1 != uCodeLenFile)
            {
                Trace.Assert(false, "条件表达式与缓冲区长度不一致 ");
            }
           
            // Taken after any SetSMB block was written, so the expression's address points past
            // that block. The tag is 0x20000000.
            uRet = 0x20000000u | m_dwSpecialID;

            //补齐区块长度
            uint nSpecialBlockLen = uTmpLeng1 / 4;
            if ((uTmpLeng1 % 4) != 0)
            {
                nSpecialBlockLen += 1;
                uint NLeft = nSpecialBlockLen * 4 - uTmpLeng1;
                for (int Index = 0; Index < NLeft; Index++)
                {
                    binStreamA3.Write((byte)0x0);
                }
            }

           //更新特殊区ID
            m_dwSpecialID += nSpecialBlockLen;
            return uRet;
        }
        /// <summary>
        /// 写SetSMB数据，写入特殊区
        /// </summary>
        /// <returns>返回 文件数据块地址</returns>
        uint WriteSetSMBAsInst(ref SetSMBSt SMBst, ref BinaryWriter binStreamA)
        {
            long nStreamPos = binStreamA.BaseStream.Position;

            // Converts the stored setting into its encodable form, then encodes it at the current
            // special-stream position.
            SetSMB tmpSetSMB = new SetSMB();
            tmpSetSMB.TransToSMB(ref SMBst);
            string strError = "";
            tmpSetSMB.Encode(binStreamA, ref strError);
            
            uint uTmpLeng1 = (uint)(binStreamA.BaseStream.Position - nStreamPos);
            
            //用特殊区指向此ID
            uint uSrcAddr = (m_dwSpecialID) * 4 ;
            if (uSrcAddr >= 0x3FFFFC)
            {
                throw new Exception(Common.Resource.Resource.ExecCodeAddrOverLowRange);
            }
           
            uint uRet = m_dwSpecialID;
            // Tag 0x20600000 over the starting word. Padding and the m_dwSpecialID advance follow
            // the same rounding as the other special-area writers.
            uRet = 0x20600000u | uRet;
            //补齐区块长度
            uint nSpecialBlockLen = uTmpLeng1 / 4;
            if ((uTmpLeng1 % 4) != 0)
            {
                nSpecialBlockLen += 1;
                uint NLeft = nSpecialBlockLen * 4 - uTmpLeng1;
                for (int Index = 0; Index < NLeft; Index++)
                {
                    binStreamA.Write((byte)0x0);
                }
            }

            //更新特殊区ID
            m_dwSpecialID += nSpecialBlockLen;
            return uRet;
        }
        /// <summary>
        /// 转成中间码方式
        /// </summary>
        /// <returns></returns>
        public int WriteMidCodeData(ref byte[] pData, ref StepInfoTS m_StepInfos,TestInfo m_TestInfo,ref string strError)
        {
            //步骤bin区流
            Stream FileBinStream = new MemoryStream(pData);
            // Wraps the caller's array in a MemoryStream, which cannot grow. Writing past pData's
            // length throws instead of resizing.
            BinaryWriter binStreamA=new BinaryWriter(FileBinStream, Encoding.UTF8);

            //步骤执行代码区流
            byte[] btStepCode = new byte[m_nExeStepLen];
            // Side buffers of m_nExeStepLen bytes each for step code, step detail and special
            // data. Only their used lengths are copied into the image.
            BinaryWriter binStreamA1 = new BinaryWriter(new MemoryStream(btStepCode));
            //步骤执行详细区流
            byte[] btStepDetail = new byte[m_nExeStepLen];
            BinaryWriter binStreamA2=new BinaryWriter(new MemoryStream(btStepDetail));
            //步骤特殊区流
            byte[] btStepSpecial= new byte[m_nExeStepLen];
            BinaryWriter binStreamA3=new BinaryWriter(new MemoryStream(btStepSpecial));
            //填充物
            byte[] padding = new byte[3];
            
            m_StepInfos.m_DBTestInfoExpand.fChgMaxValue = fChgMaxVolt;
           
            //定位无内存起始，初始化无内存ID起始值
            m_dwGlbalIDNoMem = 16384u;
            //数据表准备
            if (!TransStepVarToList(m_StepInfos))
            {
                // Returns 0 as the failure result before anything has been written.
                return 0;
            }
            //拷贝全局变量到常量和临时变量
            uint uUpdateValue = 0;
            SetNoMemoryVarID(ref mFileProsAndIndex, ref m_dwGlbalIDNoMem, ref uUpdateValue);
            AddNGParamsConstValueToList();
            
            //写	bin文件1KB文件头
            m_StepInfos.m_dwBarcodeID=UpdateBarcodeDBCID();
            long nStreamPos = binStreamA.BaseStream.Position;
            // The CRC starts at 0 here and is only filled in after the whole image exists.
            mFileProsAndIndex.dwSectionCnt = 11u;
            mFileProsAndIndex.dwCRC32 = 0;
            mFileProsAndIndex.dwVersion = 14u;
            mFileProsAndIndex.Encode(binStreamA, ref strError);
            //记录11个段起始位置索引,11个索引都在第一个1kb块里面
            long[] nSectionStartPos = new long[11];
            // Each index entry gets type i+1 and is written as a placeholder. Its stream position
            // is kept so it can be patched once its section is written.
            for (int i = 0; i < 11; i++)
            {
                mFileProsAndIndex.sectionIndex[i].btSectionType = (byte)(i + 1);
                nSectionStartPos[i] = binStreamA.BaseStream.Position;
                mFileProsAndIndex.sectionIndex[i].Encode(binStreamA, ref strError);
            }
            //A.3.4.1	结构体1：步骤公共辅助数据结构体
            mStepComAssistData.fSpecCap = m_TestInfo.fSpecCap;
            mStepComAssistData.fMaterialQuality = m_TestInfo.fMaterialQuality;
            // The time is stored as a short year plus one char per field from month to second.
            System.DateTime dateTime=new System.DateTime();
            dateTime=System.DateTime.Now;
            mStepComAssistData.i64Time.year = (short)(dateTime.Year);
            mStepComAssistData.i64Time.month = (char)(dateTime.Month);
            mStepComAssistData.i64Time.day = (char)(dateTime.Day);
            mStepComAssistData.i64Time.hour = (char)(dateTime.Hour);
            mStepComAssistData.i64Time.minute = (char)(dateTime.Minute);
            mStepComAssistData.i64Time.second = (char)(dateTime.Second);

            mStepComAssistData.szBatch = m_TestInfo.szBatch;
            mStepComAssistData.szTestName = m_TestInfo.szStepName;
            mStepComAssistData.szBatteryModel = m_TestInfo.szBatteryModel;

            long nStreamPos1 = 0;
            long nStreamPos2 = binStreamA.BaseStream.Position;
            mStepComAssistData.Encode(binStreamA,ref strError);
            nStreamPos1 = binStreamA.BaseStream.Position;
            uint ndwTemp = (uint)(nStreamPos1 - nStreamPos2);
            // Pads the section through nAddSpaceTo16, then measures it again so the recorded
            // length includes the padding.
            nAddSpaceTo16(binStreamA, ndwTemp);

            nStreamPos1 = binStreamA.BaseStream.Position;
            ndwTemp = (uint)(nStreamPos1 - nStreamPos2);
            // Back-patch pattern used for every section: seek to the entry, write type, padding,
            // start offset and length, then return to the end of the data.
            binStreamA.Seek((int)nSectionStartPos[0], SeekOrigin.Begin);
            binStreamA.Write((byte)1);
            binStreamA.Write(padding, 0, padding.Length);
            binStreamA.Write((uint)nStreamPos2);
            binStreamA.Write(ndwTemp);
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);
            
            //写步骤	------常量节
            m_vcSysVar.Clear();
            StepInfoExcuteS stepcExSTmp = new StepInfoExcuteS();
            long nWriteLen = binStreamA.BaseStream.Position - nStreamPos;
            // Global IDs continue from the no-memory base plus the words written so far. For
            // example, 1040 bytes gives 16384 + 260 = 16644.
            m_dwGlbalID = m_dwGlbalIDNoMem + (uint)(nWriteLen / 4);
            SetConstValue(ref m_dwGlbalID, ref m_vcSysVar);

            // Builds the execution form of the steps in stepcExSTmp, which the execution section
            // uses later.
            TransStepTToExcute(ref m_StepInfos, ref stepcExSTmp,true);
            

            nStreamPos2 = binStreamA.BaseStream.Position;
            // Section 2 holds, in this order, system constants, user variable initial values and
            // system temporaries. Each writer advances m_dwGlbalID.
            WriteConstVarID(ref m_vcSysVar, ref binStreamA, ref strError);  //写入系统常量表区

            // The start and end IDs saved around this call bracket the user variable initial
            // values.
            m_dwCustomVarInitID = m_dwGlbalID;
            m_AddConstomVarS.WriteCustomVarInitValue(ref m_dwGlbalID, ref binStreamA, false,ref strError);	//写入用户可变常量区
	        m_dwCustomVarInitEndID = m_dwGlbalID;
            
            WriteByteList(ref m_dwGlbalID, ref binStreamA, ref strError);//写入系统临时变量区
            nStreamPos1 = binStreamA.BaseStream.Position;
            ndwTemp = (uint)(nStreamPos1 - nStreamPos2);

            // Runs only after all global IDs have been assigned above.
            UpdateNGParametersID();
            UpdateSetSMBVarID();

            // A true result ends the method with 0 before section 2's index entry is patched.
            if (Trans2SIMFile(ref m_StepInfos))   //转2SIM文件
            {
                return 0;
            }
            binStreamA.Seek((int)nSectionStartPos[1], SeekOrigin.Begin);
            binStreamA.Write((byte)2);
            binStreamA.Write(padding, 0, padding.Length);
            binStreamA.Write((uint)nStreamPos2);
            binStreamA.Write(ndwTemp);
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);
            
            
            //写步骤	------执行节
            int lStepLength = 0;
            int nDataCnt = 0;
            uint uSpecialID = 0;
            nStreamPos2 = binStreamA.BaseStream.Position;
            int nStepCount = stepcExSTmp.m_vcStep.Count();
            long[] slStepStreamPos = new long[nStepCount];
            // Fills the three side buffers. It reports each step's detail position, the special
            // ID, the code length, the special byte count, and returns the detail length.
            int nWriteStepLen = WriteStepTDemo(ref m_StepInfos, ref slStepStreamPos, ref uSpecialID,
                stepcExSTmp, mFileProsAndIndex.nRunStackOffset, ref binStreamA1, ref binStreamA2, ref binStreamA3,
                ref lStepLength, ref nDataCnt,ref strError);
            // Copies only lStepLength bytes of the code buffer into the image.
            binStreamA.Write(btStepCode, 0, lStepLength);
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPos2);
            nAddSpaceTo16(binStreamA, ndwTemp);
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPos2);
            nStreamPos1 = binStreamA.BaseStream.Position;
            binStreamA.Seek((int)nSectionStartPos[2], SeekOrigin.Begin);
            binStreamA.Write((byte)3);
            binStreamA.Write(padding, 0, padding.Length);
            binStreamA.Write((uint)nStreamPos2);
            binStreamA.Write(ndwTemp);
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);

            // The execution section's start plus nImageOffset must equal the special ID reported
            // by WriteStepTDemo; otherwise the method throws.
            if (((nStreamPos2 + mFileProsAndIndex.nImageOffset) != uSpecialID))
            {
                throw new Exception(Common.Resource.Resource.ExecCodePosAndIndexInconsistency);
            }
            //写步骤	------记录数据节
            if (!WriteRecordFileData(ref nSectionStartPos, binStreamA, ref strError))
            {
                return 0;
            }

            //写步骤	------实时数据节
            WriteRTFileData(ref nSectionStartPos, binStreamA, ref strError);

            //写步骤	------执行堆栈节
            long nStreamPosTemp;
            nStreamPosTemp = binStreamA.BaseStream.Position;
            binStreamA.Write(btStepDetail, 0, nWriteStepLen);
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPosTemp);
            nAddSpaceTo16(binStreamA, ndwTemp);
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPosTemp);
            nStreamPos1 = binStreamA.BaseStream.Position;

            binStreamA.Seek((int)nSectionStartPos[5], SeekOrigin.Begin);
            binStreamA.Write((byte)6);
            binStreamA.Write(padding, 0, padding.Length);
            binStreamA.Write((uint)nStreamPosTemp);
            binStreamA.Write(ndwTemp);
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);
             //更新步骤执行过程块指令包起始地址
            for (int i = 0; i < nStepCount; i++)
            {
                slStepStreamPos[i] += nStreamPosTemp;
                binStreamA.Seek((int)nStreamPosTemp + (16 + 4) + 32 * i, SeekOrigin.Begin);
                binStreamA.Write((uint)slStepStreamPos[i]);
            }
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);
            
            //写步骤	------特殊数据节
            nStreamPos2 = binStreamA.BaseStream.Position;
            // Copies the nDataCnt bytes of special data as index 6, type 7.
            binStreamA.Write(btStepSpecial, 0, nDataCnt);
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPos2);
            nAddSpaceTo16(binStreamA, ndwTemp);
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPos2);
            nStreamPos1 = binStreamA.BaseStream.Position;
            binStreamA.Seek((int)nSectionStartPos[6], SeekOrigin.Begin);
            binStreamA.Write((byte)7);
            binStreamA.Write(padding, 0, padding.Length);
            binStreamA.Write((uint)nStreamPos2);
            binStreamA.Write(ndwTemp);
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);
            
            //写步骤	------DBC数据节
            WriteGARRAVEXFileData(ref nSectionStartPos, binStreamA, ref strError,false);
            //写步骤	------无法放置标签数据节
            WriteNGParamData(ref nSectionStartPos, binStreamA, ref strError);
            //写步骤	------客户端数据节
            MsgSubPackTS BusSubPackTS = m_BusSubPackTS;
            m_StepInfos.m_MsgPackTS = BusSubPackTS;
            m_StepInfos.m_StGARRAVEXFilePros = m_StGARRAVEXPros;
            m_StepInfos.m_RecordDataStS.m_vcRecordDataSt = mvcRecordField;
            m_StepInfos.m_RTDataStS.m_vcRTDataSt = mvcRTField;
            //客户端还原测试数据临时备份测试信息
            m_StepInfos.m_DBTestInfoExpand.fMaterialQuality = m_TestInfo.fMaterialQuality;
            m_StepInfos.m_DBTestInfoExpand.fSpecCap= m_TestInfo.fSpecCap;
            m_StepInfos.chGARRAVEXFileFullPath = strGARRAVEXFileFullPath.ToArray();//使客户端知道DBC路径
            m_StepInfos.m_DBTestInfoExpand.btStepInfoUpdate = 0;//指示文件可写

            CalacDFCRC(ref m_StepInfos);

            nStreamPos2 = binStreamA.BaseStream.Position;
            // The start of the client section, later stored in the header at byte 36.
            long nFremenLimOff = nStreamPos2;

            UpdateConstomStepVarID(ref m_StepInfos);
    
            // When the check fails, nothing is encoded, but the entry is still patched with a
            // length of 0. An encode length of 0 returns 0.
            if(CheckLoadStepIDDataIsValid(m_StepInfos))
            {
                int nLen = m_StepInfos.Encode(binStreamA, false, ref strError);
                if(nLen == 0)
                {
                    return 0;
                }
            }
            
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPos2);
            nStreamPos1 = binStreamA.BaseStream.Position;
            binStreamA.Seek((int)nSectionStartPos[9], SeekOrigin.Begin);
            binStreamA.Write((byte)10);
            binStreamA.Write(padding, 0, padding.Length);
            binStreamA.Write((uint)nStreamPos2);
            binStreamA.Write(ndwTemp);
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);
            //写步骤	------2sim数据节
            nStreamPos2 = binStreamA.BaseStream.Position;
            // The SIM bytes are written as index 10, type 11, without padding.
            binStreamA.Write(m_btSIMFile, 0, m_nSimRealLen);
            ndwTemp = (uint)(binStreamA.BaseStream.Position - nStreamPos2);
            nStreamPos1 = binStreamA.BaseStream.Position;
            binStreamA.Seek((int)nSectionStartPos[10], SeekOrigin.Begin);
            binStreamA.Write((byte)11);
            binStreamA.Write(padding, 0, padding.Length);
            binStreamA.Write((uint)nStreamPos2);
            binStreamA.Write(ndwTemp);
            binStreamA.Seek((int)nStreamPos1, SeekOrigin.Begin);
            //更新第一块中文件长度数据及后面的数据
            long nStreamEndPos = binStreamA.BaseStream.Position - nStreamPos;
            // Rewrites the header: version at byte 0, length at 4, section count at 8, and 0 at
            // 12, which is the CRC slot.
            binStreamA.Seek(0, SeekOrigin.Begin);
            binStreamA.Write(mFileProsAndIndex.dwVersion);
            binStreamA.Write((uint)nStreamEndPos);
            binStreamA.Write(mFileProsAndIndex.dwSectionCnt);
            binStreamA.Write((uint)0);
            binStreamA.Seek(36, SeekOrigin.Begin);
            binStreamA.Write((uint)nFremenLimOff);
                        
            // Flushes every writer so pData holds all bytes before the CRC is taken.
            binStreamA1.Flush();
            binStreamA2.Flush();
            binStreamA3.Flush();
            binStreamA.Flush();

            int nWriteToFileLen = (int)(nStreamEndPos + nStreamPos);

            //CRC校验
            Common.Crc32 CrcVerify = new Common.Crc32();	
	        // The CRC covers the image while bytes 12..15 are still 0. A checker must zero that
	        // slot before recomputing.
	        CrcVerify.CalcCrc32(pData,nWriteToFileLen);
            uint uCrc32 = CrcVerify.Get();

            //upDate CRC
            mFileProsAndIndex.dwCRC32 = uCrc32;
            
            //更新第一块中文件长度数据及后面的数据
            mFileProsAndIndex.dwFileLen = (uint)nStreamEndPos;

            binStreamA.Seek(12, SeekOrigin.Begin);
            binStreamA.Write(mFileProsAndIndex.dwCRC32);

            ((IDisposable)binStreamA1).Dispose();
            ((IDisposable)binStreamA2).Dispose();
            ((IDisposable)binStreamA3).Dispose();
            ((IDisposable)binStreamA).Dispose();
            FileBinStream.Close();

            // Returns the image length; the early exits return 0.
            return (int)nStreamEndPos;
        }

        bool WriteRecordFileData(ref long[] nSectionStartPos,BinaryWriter binStream,ref string strError)
        {
            long nBeginPos = 0;
            long nEndPos = 0;
            long nLenPos = 0;
            int nDataLen = 0;
            byte[] stPad = new byte[3];
            nBeginPos = binStream.BaseStream.Position;

            //不为清除时
            if (m_bResetStep == false)
            {
               
                //如果为追加记录时将追加的( 用户自定义虚拟485端口接收自定义数据 )添加
                bool bExisit = false;
               
                // If the custom variable is not found, no match is possible. An entry with that ID
                // is then appended without a name.
                for (int i = 0; i < mRecordDataStSM.m_vcRecordDataSt.Count(); i++)
                {
                    ConstomVar ConstTmp = m_AddConstomVarS.gGetConstomVarByID(22020116u);
                    if (ConstTmp != null)
                    {
                        string strConstTmpName = new string(ConstTmp.m_vcchName);
                        RecordDataSt tmpRecordDataSt = mRecordDataStSM.m_vcRecordDataSt[i];
                        if (tmpRecordDataSt.btDataSrc == 1)
                        {
                            string strRecordName = new string(tmpRecordDataSt.m_vcchName);
                            if (strConstTmpName.Equals(strRecordName))
                            {
                                bExisit = true;
                                break;
                            }
                            
                        }

                    }
                }

                if (bExisit == false)
                {
                    RecordDataSt mRecordDataStSMTemp = new RecordDataSt();
                    mRecordDataStSMTemp.dwVarID = 22020116u;
                    mRecordDataStSMTemp.btDataSrc = 1;
                    ConstomVar ConstTmp = m_AddConstomVarS.gGetConstomVarByID(22020116u);
                    if (ConstTmp != null)
                    {
                        mRecordDataStSMTemp.m_vcchName = ConstTmp.m_vcchName;
                    }
                    mRecordDataStSM.m_vcRecordDataSt.Add(mRecordDataStSMTemp);
                }
                
            }
            
            List<uint> vcFieldVarID = new List<uint>();
            vcFieldVarID.Clear();
            mvcRecordField.Clear();
            // Resolves record IDs by name first, so the IDs collected below are current.
            UpdateRecordFileID();
            int nDataSize = 0;
            BTS.TagValueType eValue;
            for (int i = 0; i < mRecordDataStSM.m_vcRecordDataSt.Count(); i++)
            {
                mvcRecordField.Add(mRecordDataStSM.m_vcRecordDataSt[i]);
                vcFieldVarID.Add(mRecordDataStSM.m_vcRecordDataSt[i].dwVarID);
                // Bits 20..23 of a variable ID select its value type. For 0x00312345 that is type
                // 3, and BTS.GetSize(3) is added.
                eValue = (BTS.TagValueType)((mRecordDataStSM.m_vcRecordDataSt[i].dwVarID & 0x00f00000) >> 20);
                nDataSize += BTS.GetSize(eValue);
            }
            // The summed size must stay below nMaxRecordDFData; otherwise the method throws.
            if (nDataSize >= nMaxRecordDFData)
            {
                throw new Exception(Common.Resource.Resource.RecordFieldPlethora);
            }
            nDataLen = vcFieldVarID.Count;
            // The section is a uint count followed by one uint ID per record field, then padding.
            binStream.Write((uint)nDataLen);
            for (int i = 0; i < vcFieldVarID.Count; i++)
            {
                binStream.Write(vcFieldVarID[i]);
            }

            nEndPos = binStream.BaseStream.Position;
            nLenPos = nEndPos - nBeginPos;
            nAddSpaceTo16(binStream, (uint)nLenPos);

            //回写包信息
            nEndPos = binStream.BaseStream.Position;
            nLenPos = nEndPos - nBeginPos;
            // Index 3, type 4.
            binStream.Seek((int)nSectionStartPos[3], SeekOrigin.Begin);
            binStream.Write((byte)4);
            binStream.Write(stPad, 0, stPad.Length);
            binStream.Write((uint)nBeginPos);
            binStream.Write((uint)nLenPos);
            binStream.Seek((int)nEndPos, SeekOrigin.Begin);

            return true;
        }
        /// <summary>
        /// 更新记录符
        /// </summary>
        void UpdateRecordFileID()
        {
            int nSize = 0;
            nSize = mRecordDataStSM.m_vcRecordDataSt.Count();
            string tmpStr = "";
            for (int j = 0; j < nSize; j++)
            {
                for (int i = 0; i < mRecordDataStSM.m_vcRecordDataSt.Count; i++)
                {
                    // Source 1 resolves the name through the user custom variables and source 2
                    // through the bus sub-packs. Other sources keep their stored ID.
                    tmpStr = new string(mRecordDataStSM.m_vcRecordDataSt[j].m_vcchName);
                    if (mRecordDataStSM.m_vcRecordDataSt[j].btDataSrc == 1)     //客户自定义虚拟485端口接收自定义数据数据
                    {
                        {
                            mRecordDataStSM.m_vcRecordDataSt[j].dwVarID = m_AddConstomVarS.gGetVarID(tmpStr);
                        }
                    }
                    else if (mRecordDataStSM.m_vcRecordDataSt[j].btDataSrc == 2)
                    {
                        mRecordDataStSM.m_vcRecordDataSt[j].dwVarID = m_BusSubPackTS.gGetIDByName(tmpStr);
                    }
                }

            }
        }
        /// <summary>
        /// 写步骤实时数据
        /// </summary>
        void WriteRTFileData(ref long[] nSectionStartPos, BinaryWriter binStream,ref string strError)
        {
            long nBeginPos = 0;
            long nEndPos = 0;
            long nLenPos = 0;
            int nDataLen = 0;
            byte[] stPad = new byte[3];
            nBeginPos = binStream.BaseStream.Position;
            List<uint> vcFieldVarID = new List<uint>();
            mvcRTField.Clear();

            vcFieldVarID.Clear();
            // Resolves names first, then starts the list with the real-time field IDs.
            UpdateRTFileID();
            for (int i = 0; i < mRTDataStSM.m_vcRTDataSt.Count(); i++)
            {
                    mvcRTField.Add(mRTDataStSM.m_vcRTDataSt[i]);
                vcFieldVarID.Add(mRTDataStSM.m_vcRTDataSt[i].dwVarID);
            }

            bool bExisit = false;
            MsgSubPackTS tmpBusServiceSubPackTS = m_BusSubPackTS;
            int nCountMsgSubPackT = tmpBusServiceSubPackTS.m_vcMsgSubPackT.Count();
            // Appends bus sub-pack IDs missing from the list. Fields [A,B] with packs [B,C] give
            // [A,B,C]. mvcRTField keeps only the real-time entries.
            for (int i = 0; i < nCountMsgSubPackT; i++)
            {
                bExisit = false;
                uint uVarID = tmpBusServiceSubPackTS.m_vcMsgSubPackT[i].m_dwVarID;
                for (int j = 0; j < vcFieldVarID.Count; j++)
                {
                    if (uVarID == vcFieldVarID[j])
                    {
                        bExisit = true;
                        break;
                    }
                }
                if (bExisit == false)
                {
                    vcFieldVarID.Add(uVarID);
                }
            }

            nDataLen = vcFieldVarID.Count;
            // Same layout as the record section: a uint count, the IDs and padding, written as
            // index 4, type 5.
            binStream.Write((uint)nDataLen);
            for (int i = 0; i < vcFieldVarID.Count; i++)
            {
                binStream.Write(vcFieldVarID[i]);
            }

            nEndPos = binStream.BaseStream.Position;
            nLenPos = nEndPos - nBeginPos;
            nAddSpaceTo16(binStream, (uint)nLenPos);

            nEndPos = binStream.BaseStream.Position;
            nLenPos = nEndPos - nBeginPos;
            binStream.Seek((int)nSectionStartPos[4], SeekOrigin.Begin);
            binStream.Write((byte)5);
            binStream.Write(stPad, 0, stPad.Length);
            binStream.Write((uint)nBeginPos);
            binStream.Write((uint)nLenPos);
            binStream.Seek((int)nEndPos, SeekOrigin.Begin);
        }
        /// <summary>
        /// 更新实时数据ID
        /// </summary>
        void UpdateRTFileID()
        {
            int nSize = 0;
            nSize = mRTDataStSM.m_vcRTDataSt.Count();
            string tmpStr = "";
            for (int i = 0; i < nSize; i++)
            {
                tmpStr = new string(mRTDataStSM.m_vcRTDataSt[i].m_vcchName);
                // Same resolution as the record IDs: source 1 through the user custom variables,
                // source 2 through bus sub-packs, and any other source keeps its ID.
                if (mRTDataStSM.m_vcRTDataSt[i].btDataSrc == 1)     //客户自定义虚拟485端口接收自定义数据数据
                {
                    {
                        mRTDataStSM.m_vcRTDataSt[i].dwVarID = m_AddConstomVarS.gGetVarID(tmpStr);
                    }
                }
                else if (mRTDataStSM.m_vcRTDataSt[i].btDataSrc == 2)
                {
                    mRTDataStSM.m_vcRTDataSt[i].dwVarID = m_BusSubPackTS.gGetIDByName(tmpStr);
                }
            }
        }        
    }
}
