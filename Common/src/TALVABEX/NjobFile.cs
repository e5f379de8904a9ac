/*
 * Reads and writes NJOB step files. On load, readStepTFile checks the first Int32 to decide
 * whether a test-info header comes before the code image, then hands the rest of the file to
 * readCodeFile. readCodeFile verifies the image's CRC and walks its sections by seeking to their
 * recorded start offsets, reading the step data last. That last read fills _stepInfoTs, the
 * GARRAVEX settings and the SIM dictionary. DecodeStep runs a length-prefixed buffer through the
 * same readCodeFile. On save, saveStepFile moves any existing file aside, WriteTToNjob writes the
 * header through WriteTestInfo followed by the generated code buffer, and the backup is restored
 * if writing fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using static TALVABEX.BTS;
using Common;

namespace TALVABEX
{
    /******************************************************************
  * NAME:  NjobFile
  *
  * FUNCTION:
  *      解NJOB文件，包括加载和加密两部分。
  *
  * NOTES:
  *        1. 主要功能函数
  *            a. 外部函数
  *                (1). LoadStep - 加载NJOB文件
  *                (2). saveStepFile - 加密NJOB文件
  *                (3). DecodeStep - 从指正缓冲区解码数据
  *            b. 内部函数
  *                i.加载
  *                (1). readStepTFile - 加载NJOB文件步骤的主控函数
  *                (2).ReadTestInfo  - 加载NJOB文件测试条件数据
  *                (3).readCodeFile - 读取TOS 编码数据
  *
  *                ii.加密
  *                (1). WriteTToNjob - 加密NJOB文件的主控
  *                (2). WriteTestInfo - 写入测试条件数据
  ******************************************************************/
    public partial class NjobFile
    {
                        /// <summary>
                        /// Size of the byte buffer WriteTToNjob allocates for WriteMidCodeData:
                        /// 0x800000 is 8,388,608 bytes.
                        /// </summary>
                        private const int nMaxStepBufLen = 0X800000;
                        /// <summary>
                        /// Upper bound on SIM floats kept in m_fSIMData, and the length cleared
                        /// there and in each SIMDesSt buffer; Array.Clear throws if an array is
                        /// shorter than this count.
                        /// </summary>
                        private const int nMaxPointCnt = 1997287;
                        /// <summary>
                        /// Set to true by ReadStepFileData once step data has decoded and passed
                        /// the ID check.
                        /// </summary>
                        public bool bHasLoadGARRAVEXFile; //是否加载过DBC文件
                        //步骤的DBC文件是否支持CAN/MODBUS通信 :CAN_NO:0，CAN_SPCI_GARRAVEX:1,MODBUS:2，CAN_OEM_GARRAVEX:3)
                        public TagBusType m_btGARRAVEXTransMode = TagBusType.CAN_NO;

                        /// <summary>
                        /// Packs 0xF000 into the top 16 bits, the RecItemValueIndex value into bits
                        /// 8 to 15 and the pot type into the low byte; in C# &lt;&lt; binds tighter
                        /// than |, so 0xF000 &lt;&lt; 16 gives 0xF0000000 before the OR.
                        /// </summary>
                        private uint dwRegx = (uint)0xF000 << 16 | (uint)RecordUnionIndexType.RecItemValueIndex << 8 |
                                              (uint)PotType.PotX;
                        /// <summary>
                        /// Same layout as dwRegx, with PotY in the low byte.
                        /// </summary>
                        private uint dwRegy = (uint)0xF000 << 16 | (uint)RecordUnionIndexType.RecItemValueIndex << 8 |
                                              (uint)PotType.PotY;

                        /// <summary>
                        /// Same layout as dwRegx, with PotXStatus in the low byte.
                        /// </summary>
                        private uint dwRegStatus = (uint)0xF000 << 16 | (uint)RecordUnionIndexType.RecItemValueIndex << 8 |
                                                   (uint)PotType.PotXStatus;
        /// <summary>
        /// Filled from stepInfos.m_DBTestInfoExpand.fChgMaxValue in ReadStepFileData after a
        /// successful load.
        /// </summary>
        public float fChgMaxVolt; //用于选量程电压
        public float fStepChgMaxVolt; //用于加载步骤时每步骤的电压值
        /// <summary>
        /// Count of floats ReadSIMFileData placed in m_fSIMData; reset to 0 at the start of each
        /// SIM section read.
        /// </summary>
        private int m_nSimPotsCnt = 0;
                        public int m_nSimRealLen = 0;
        private bool m_bResetStep; //是否重新初始化

        public uint m_dwGlbalID;
                        public uint m_dwSpecialID;
        public uint m_dwGlbalIDNoMem;

        public uint m_dwCustomValueID;

        public uint m_dwCustomVarInitID; //初始code 开始
        public uint m_dwCustomVarInitEndID; //初始code 结束
        
        // Id of Different Parameter Type
        public uint m_dwGARRAVEXVarCntID;
        public uint m_dwCustomVarCntID;
        public uint m_dwInterMediateVarCntID;
        public uint m_dwRunStackCntID;
        
        public uint m_dwGARRAVEXVarBeginID;
        public uint m_dwCustomVarBeginID;
        public uint m_dwInterMediateVarBeginID;
        public uint m_dwRunStackBeginID;

        public uint m_dwClearBeginID;
        public uint m_dwClearEndID;

        #region Properties

        /// <summary>
        /// Exposes the record, real-time, step and test data held by this instance; LoadStep and
        /// DecodeStep refill the step data in place.
        /// </summary>
        public RecordDataStS DfDataStSM { get { return mRecordDataStSM; } }
        public RTDataStS RtDataStSM { get { return mRTDataStSM; } }
        public StepInfoTS StepInfoo { get { return _stepInfoTs; } }
        public TestInfo TestInfoo { get { return _testInfo; } }
        /// <summary>
        /// SIM point sets built by CreateBuildTestFromData, keyed by the CRC computed over each
        /// set's points.
        /// </summary>
        public Dictionary<uint, SIMDesSt> DicSIMDatas { get { return dictSIMDatas; } }

        #endregion

        /// <summary>
        /// Fills _stepInfoTs and _testInfo from the file. readStepTFile catches every exception, so
        /// any failure comes back as false rather than a throw.
        /// </summary>
        public bool LoadStep(string strPath)
        {
            return readStepTFile(strPath, ref _stepInfoTs, ref _testInfo);
        }


                        /// <summary>
                        /// Throws if the name does not end in ".njob". An existing file is renamed
                        /// to a timestamped backup first. On success the backup is deleted; on
                        /// failure the new file is removed, the backup is moved back and an
                        /// exception is thrown.
                        /// </summary>
                        public bool saveStepFile(string fileName, bool bNoteFlg = true)
        {
            string strOldPath = "";
            if (!fileName.EndsWith(".njob"))
            {
                throw new Exception(Common.Resource.Resource.FileFormatErr);
            }
            // WriteTToNjob opens with FileMode.CreateNew, which throws if the target exists, so
            // any existing file must be moved out of the way first.
            if (File.Exists(fileName))
            {
                // The backup name is the original path plus "_" and the whole number of UTC
                // seconds since 1970-01-01, for example "a.njob_<seconds>".
                TimeSpan tsSinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0); //使用世界标准时计算从1970年1月1日0点0分0秒到现在的秒数
                string filecode = Convert.ToInt64(tsSinceEpoch.TotalSeconds).ToString();
                strOldPath = fileName + "_" + filecode;
                System.IO.File.Move(fileName, strOldPath);
                System.IO.File.Delete(fileName);
            }
            if (WriteTToNjob(fileName, _stepInfoTs, _testInfo))
            {
                // strOldPath is non-empty only when a backup was made above.
                if ("" != strOldPath)
                {
                    System.IO.File.Delete(strOldPath);
                }

                return true;
            }
            else
            {
                if ("" != strOldPath)
                {
                    // File.Delete does not throw for a missing file, so this works whether or not
                    // WriteTToNjob already removed its partial output.
                    System.IO.File.Delete(fileName);
                    System.IO.File.Move(strOldPath, fileName);
                }
                throw new Exception(Common.Resource.Resource.GetStepInfoFail);
            }
        }

        /// <summary>
        /// FileShare.ReadWrite lets the file be opened while other handles are reading or writing
        /// it. The reader and stream are closed in finally on every path.
        /// </summary>
        private bool readStepTFile(string strStepFilePath, ref StepInfoTS stepInfos, ref TestInfo testInfo)
        {
            FileStream dataFile = null;
            BinaryReader binStream = null;
            try
            {
                bool bResult = false;

                string strError = "";
                dataFile = new FileStream(strStepFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                binStream = new BinaryReader(dataFile, Encoding.UTF8);

                

                uint nFileLen = (uint)dataFile.Length;
                bool bNjob = false;

                binStream.BaseStream.Seek(0, SeekOrigin.Begin);
                // Peeks the first Int32; a value of 7 matches the mask WriteTestInfo writes first,
                // marking a file that starts with a test-info header.
                int nMask = binStream.ReadInt32();

                if (7 == nMask)
                {
                    bNjob = true;

                }
                // Rewinds so ReadTestInfo reads the mask again as part of its own layout. Without
                // the header, the code image starts at offset 0.
                binStream.BaseStream.Seek(0, SeekOrigin.Begin);
                if (bNjob)
                {
                    bResult = ReadTestInfo(ref testInfo, binStream, ref strError);

                    
                    if (!bResult)
                    {
                        return bResult;
                    }
                }
                // Whatever follows the current position is the code image. With a header, that is
                // 4 + 4 + 128 bytes plus the encoded TestInfo; without one, it is the whole file.
                uint dwPosition = (uint)binStream.BaseStream.Position;

                int dwToReadLen = (int)(nFileLen - dwPosition);

                byte[] vcData = binStream.ReadBytes(dwToReadLen);

                // vcData goes in by ref because readCodeFile overwrites its CRC field with zero.
                bResult = readCodeFile(ref vcData, ref stepInfos);

                return bResult;
            }
            catch (Exception ex)
            {
                // Exceptions are traced, trigger a failed Trace.Assert and are reported to the
                // caller as false.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                System.Diagnostics.Trace.Assert(false);
                return false;
            }
            finally
            {
                if (binStream != null)
                {
                    binStream.Close();
                }

                if (dataFile != null)
                {
                    dataFile.Close();
                }
            }

        }

        /// <summary>
        /// Expects a 4-byte length prefix followed by a code image in the readCodeFile format. Only
        /// _stepInfoTs is updated; test info is left untouched. A null buffer, a zero length or any
        /// exception gives false.
        /// </summary>
        public bool DecodeStep(byte[] buf)
        {
            try
            {
                if (buf == null)
                {
                    return false;
                }
                int nPos = 0;

                uint cntPackBodyLen = EncodeDecodeBase.DecodeUInt32(buf, ref nPos, false);
                if (cntPackBodyLen == 0)
                {
                    LogFile.LogErr(string.Format("数据包长度错误{0} > {1}-4", cntPackBodyLen, buf.Count()));
                    return false;
                }

                // The read length is clamped to the bytes after the prefix: a 100-byte buffer
                // whose prefix says 200 yields 96 bytes.
                byte[] vcData = EncodeDecodeBase.DecodeBuff(buf, ref nPos,
                                                            (int)Math.Min(cntPackBodyLen, buf.Length - 4)); //预防数组下标出错
                var bResult = readCodeFile(ref vcData, ref _stepInfoTs);

                return bResult;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                System.Diagnostics.Trace.Assert(false);
                return false;
            }
        }

                        /// <summary>
                        /// Layout is Int32 mask 7, UInt32 version (read but not checked), 128
                        /// reserved bytes, then TestInfo. A different mask, a zero-length TestInfo
                        /// decode or an exception gives false.
                        /// </summary>
                        private bool ReadTestInfo(ref TestInfo testInfo, BinaryReader binStream, ref string strError)
        {
            try
            {
                int nMask = binStream.ReadInt32();

                if (7 == nMask)
                {
                    UInt32 dwVersion = binStream.ReadUInt32();
                }
                else
                {
                    return false;
                }


                int nLen = 0;
                // 128 matches nReserverLen written by WriteTestInfo, so the reader and writer stay
                // aligned.
                int nReserveLen = 128;
                byte[] vcReserve = binStream.ReadBytes(nReserveLen);

                nLen = testInfo.Decode(binStream, ref strError);
                if (nLen == 0)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

                        /// <summary>
                        /// Parses a code image held in memory. It reads the file properties and
                        /// section index, checks the CRC, then reads sections 0, 3, 4, optional 10,
                        /// 5 (per-step ID lists), 7, and finally the NG parameters and step data.
                        /// Layout errors throw; only the late position checks return false.
                        /// </summary>
                        private bool readCodeFile(ref byte[] pData, ref StepInfoTS stepInfos)
        {
            Stream sm = new MemoryStream(pData);
            BinaryReader binStream = new BinaryReader(sm);
            var eTrueVersion = EnumVerSWJ.eVerSWJ_9_0_1;

            string strError = "";
            // Eleven slots cover section numbers 0 through 10; a header declaring more sections is
            // rejected below.
            long[] nSectionStartPos = new long[11];

            long[] nSectionSize = new long[11];
            mFileProsAndIndex.Decode(binStream, ref strError);

            #region CRC Check

            // The length check includes 16 bytes because the stored CRC sits in bytes 12 to 15 of
            // the image.
            if (mFileProsAndIndex.dwSectionCnt > nSectionStartPos.Length ||
                mFileProsAndIndex.dwFileLen > pData.Length || pData.Length < 16)
            {
                throw new Exception(Common.Resource.Resource.DataPosAndIndexInconsistency);
            }

            // The stored CRC was computed with its own 4-byte field set to zero, so that field is
            // zeroed in pData before recomputing over the first dwFileLen bytes.
            int dwCrc = 0;
            UInt32 dwSrcCRC = mFileProsAndIndex.dwCRC32;
            //计算crc32时不包含该值,计算时把该值先填0. 
            byte[] bDataCRC = BitConverter.GetBytes((UInt32)dwCrc);
            bDataCRC.CopyTo(pData, 12);

            Crc32 crcObj = new Crc32();
            crcObj.CalcCrc32(pData, (int)mFileProsAndIndex.dwFileLen);
            UInt32 dwDstCRC = crcObj.Get();
            if (dwSrcCRC != dwDstCRC)
            {
                throw new Exception("CRC Error!");
            }

            #endregion

            // Header versions below 9_0_1 are mapped from the section count: 10 or more sections
            // become 9_1_4_1, fewer become 9_1_3_3. The result drives stop-condition decoding and
            // the choice of sections 8/9 below.
            eTrueVersion = (EnumVerSWJ)mFileProsAndIndex.dwVersion;
            if (eTrueVersion < EnumVerSWJ.eVerSWJ_9_0_1)
            {
                if (mFileProsAndIndex.dwSectionCnt >= 10)
                {
                    eTrueVersion = EnumVerSWJ.eVerSWJ_9_1_4_1;
                }
                else
                {
                    eTrueVersion = EnumVerSWJ.eVerSWJ_9_1_3_3;
                }
            }

            /**********************************
             PreMask   section0
             **********************************/
            for (int i = 0; i < mFileProsAndIndex.dwSectionCnt; i++)
            {
                // Section index entries follow the header in order; each entry's start offset and
                // size are copied out for the seeks below.
                mFileProsAndIndex.sectionIndex[i].Decode(binStream, ref strError);
                nSectionStartPos[i] = mFileProsAndIndex.sectionIndex[i].dwSectionStartPos;
                nSectionSize[i] = mFileProsAndIndex.sectionIndex[i].dwSectionSize;
            }

            // Section 0 holds the data decoded into mStepComAssistData.
            binStream.BaseStream.Seek(nSectionStartPos[0], SeekOrigin.Begin);
            mStepComAssistData.Decode(binStream, ref strError);

            /**********************************
             Mask  end =1 , conti = 2, rest = 3(暂时没有功能)
             **********************************/
            binStream.BaseStream.Seek(nSectionStartPos[3], SeekOrigin.Begin);
            // Sections 3 and 4 are ID lists; each reader first confirms the stream is exactly at
            // its section start.
            if (!ReadRecordFileData(nSectionStartPos, binStream, ref strError))
            {
                throw new Exception(strError);
            }

            /**********************************
             Real Time   section4
             **********************************/
            binStream.BaseStream.Seek(nSectionStartPos[4], SeekOrigin.Begin);
            if (!ReadRTFileData(nSectionStartPos, binStream, ref strError))
            {
                throw new Exception(strError);
            }

            // Section 10, the SIM float data, exists only when the header declares more than 10
            // sections.
            if (mFileProsAndIndex.dwSectionCnt > 10)
            {
                binStream.BaseStream.Seek(nSectionStartPos[10], SeekOrigin.Begin);
                if (!ReadSIMFileData(nSectionStartPos, nSectionSize, binStream, ref strError))
                {
                    throw new Exception(strError);
                }
            }


            /************************************
              步骤 IDRefValueID 步骤的所有ID
             ***********************************/
            long dwPreSteptPos = binStream.BaseStream.Position;

            // Section 5 starts with a step count and three further UInt32 values that are skipped.
            // Next come one StepLineTips per step, then each step's IDRefValueID records.
            binStream.BaseStream.Seek(nSectionStartPos[5], SeekOrigin.Begin);
            // Guards against a section offset that does not match where the stream ends up after
            // the seek.
            if (binStream.BaseStream.Position != nSectionStartPos[5])
            {
                throw new Exception(Common.Resource.Resource.DataPosAndIndexInconsistency);
            }

            uint dwbdIDRefValueIDCnt = 0;
            dwbdIDRefValueIDCnt = binStream.ReadUInt32();            
            binStream.ReadUInt32();
            binStream.ReadUInt32();
            binStream.ReadUInt32();

            List<StepLineTips> vcStepLineTips = new List<StepLineTips>();
            // Both loops use the count read from the file; vcStepLineTips[i] describes step i's
            // start and byte size.
            for (int stepIndex = 0; stepIndex < dwbdIDRefValueIDCnt; stepIndex++)
            {
                StepLineTips dwbStepLineTips = new StepLineTips();
                dwbStepLineTips.Decode(binStream, ref strError);
                vcStepLineTips.Add(dwbStepLineTips);
            }

            long dwbStepPos = 0;
            long dwbidRefvalDataPos = 0;
            uint dwbStepSize = 0;

            for (int i = 0; i < dwbdIDRefValueIDCnt; i++)
            {
                StepInfoExcute stepDemo = new StepInfoExcute();

                dwbStepPos = binStream.BaseStream.Position;

                // Each step's records must begin exactly at the offset recorded in its
                // StepLineTips, otherwise the index and data disagree.
                if (vcStepLineTips[i].dwStepStartPos != dwbStepPos)
                {
                    throw new Exception(Common.Resource.Resource.DataPosAndIndexInconsistency);
                }

                dwbStepSize = 0;
                dwbStepSize = vcStepLineTips[i].dwStepSize;

                // Reads 8-byte IDRefValueID records until exactly dwStepSize bytes are consumed: a
                // size of 24 gives three records. A record that does not decode to 8 bytes throws.
                while (dwbStepSize != binStream.BaseStream.Position - dwbStepPos)
                {
                    IDRefValueID idRefValueIDTemp = new IDRefValueID();
                    if (idRefValueIDTemp.Decode(binStream) != 8)
                    {
                        throw new Exception("Read-IDRefValueID-Error!!!");
                    }

                    stepDemo.m_hIDRefValueIDs.m_vcIDRefValueID.Add(idRefValueIDTemp);
                }


                // Saved because the region handlers below seek elsewhere in the image; the next
                // step starts here.
                dwbidRefvalDataPos = binStream.BaseStream.Position;

                int nStepPos = 0;
                //跳转到真正的数据区后 根据步骤的段表信息 识别数据
                uint dwID = 0;
                uint iIDoffset = 0;
                uint dwHightID = 0;
                uint dwRegion = 0;

                for (int dwIndex = 0; dwIndex < stepDemo.m_hIDRefValueIDs.m_vcIDRefValueID.Count; dwIndex++)
                {
                    IDRefValueID id = stepDemo.m_hIDRefValueIDs.m_vcIDRefValueID[dwIndex];

                    // Splits the ID: region is the top 12 bits, the high part the top 8 bits, and
                    // the low 20 bits times 4 minus nImageOffset is a byte offset in the image.
                    // Example: 0x20200010 gives region 0x20200000, high 0x20000000 and offset 64 -
                    // nImageOffset.
                    dwRegion = id.dwValID;

                    dwID = id.dwValID;
                    dwHightID = id.dwValID;

                    dwRegion &= 0xFFF00000;
                    dwHightID &= 0xFF000000;
                    iIDoffset = (dwID & 0xFFFFF);
                    iIDoffset *= 4;

                    iIDoffset -= mFileProsAndIndex.nImageOffset;

                    // Each known region seeks to the computed offset and decodes the matching
                    // structure there; region 0x0C000000 is skipped without reading.
                    switch (dwRegion)
                    {
                        case 0x0C000000:
                            continue;
                        case 0x20200000:
                            binStream.BaseStream.Seek(iIDoffset, SeekOrigin.Begin);
                            st_DCRPrm_ExCode dcrPrm = new st_DCRPrm_ExCode(0);
                            dcrPrm.Decode(129, binStream, ref strError);

                            continue;
                        case 0x20100000:
                            binStream.BaseStream.Seek(iIDoffset, SeekOrigin.Begin);
                            st_PulsePrmExCode pulsePrm = new st_PulsePrmExCode(16);
                            pulsePrm.Decode(binStream);

                            continue;
                        case 0x20300000:
                            binStream.BaseStream.Seek(iIDoffset, SeekOrigin.Begin);

                            uint dwCnt = 0;
                            dwCnt = binStream.ReadUInt32();

                            RecordDetailSetStSaveS vcRecordDetailSetStSaves = new RecordDetailSetStSaveS();

                            for (int nn = 0; nn < dwCnt; nn++)
                            {
                                RecordDetailStSave recordDetailStSave = new RecordDetailStSave();
                                recordDetailStSave.Decode(binStream, ref strError);
                                vcRecordDetailSetStSaves.m_vcRecordDetailSetStSaves.Add(recordDetailStSave);
                            }
                            continue;
                        case 0x20400000:
                            binStream.BaseStream.Seek(iIDoffset, SeekOrigin.Begin);
                            WavyS_Excode _WavyS_Excode = new WavyS_Excode();
                            _WavyS_Excode.Decode(binStream, ref strError);
                            continue;
                        case 0x20500000:
                            binStream.BaseStream.Seek(iIDoffset, SeekOrigin.Begin);
                            WavyS_Excode _WavyS_Excode130 = new WavyS_Excode();
                            _WavyS_Excode130.Decode(binStream, ref strError);
                            continue;
                        case 0x20700000:
                            binStream.BaseStream.Seek(iIDoffset, SeekOrigin.Begin);
                            SIMFile _Sim  = new SIMFile();
                            _Sim.Decode(binStream, ref strError);
                            continue;
                        case 0x20000000:
                            binStream.BaseStream.Seek(iIDoffset, SeekOrigin.Begin);
                            // Each ID in region 0x20000000 yields one StopCondParamDemo, stored in
                            // the next free slot of the step's stop-condition array.
                            for (int i2 = 0; i2 < 1; i2++)
                            {
                                StopCondParamDemo stopCondParam = new StopCondParamDemo();
                                stopCondParam.Decode(binStream, eTrueVersion, ref strError);
                                stepDemo.m_hStopCondParamsDemo.m_vcStopCondParamDemo[nStepPos++] = stopCondParam;
                            }
                            continue;
                        default:
                            break;
                    }

                    // IDs in any other region must have a high byte of 0x01 or 0x06; anything else
                    // fails a Trace.Assert.
                    if (0x01000000 != dwHightID && 0x06000000 != dwHightID)
                    {
                        System.Diagnostics.Trace.Assert(false, "Error Type!! ");
                    }
                }

                // Returns to the end of this step's ID list so the next step's start-position
                // check lines up.
                binStream.BaseStream.Seek(dwbidRefvalDataPos, SeekOrigin.Begin);
            }

            
            // Section 7 holds the GARRAVEX properties and message packs.
            binStream.BaseStream.Seek(nSectionStartPos[7], SeekOrigin.Begin);
            if (!ReadGARRAVEXData(nSectionStartPos, binStream, ref strError, false))
            {
                throw new Exception(strError);
            }

            // From 9_1_5_1 on, section 8 holds NG parameters and section 9 holds step data; older
            // images keep step data in section 8. Step data is read only after all IDs have been
            // read.
            if (eTrueVersion >= EnumVerSWJ.eVerSWJ_9_1_5_1)
            {
                binStream.BaseStream.Seek(nSectionStartPos[8], SeekOrigin.Begin);
                if (!ReadNGParamData(nSectionStartPos, binStream, ref strError, false))
                {
                    throw new Exception(strError);
                }

                binStream.BaseStream.Seek(nSectionStartPos[9], SeekOrigin.Begin);
                if (binStream.BaseStream.Position != nSectionStartPos[9])
                {
                    strError = Common.Resource.Resource.DataPosAndIndexInconsistency;
                    return false;
                }
                //步骤文件数据 必须放在 所有ID读完之后再读取，怕DBC文件ID冲突到内部ID,使数据丢失
                if (!ReadStepFileData(nSectionStartPos, ref stepInfos, binStream, ref strError))
                {
                    throw new Exception(strError);
                }
            }
            else
            {
                binStream.BaseStream.Seek(nSectionStartPos[8], SeekOrigin.Begin);

                if (binStream.BaseStream.Position != nSectionStartPos[8])
                {
                    strError = Common.Resource.Resource.DataPosAndIndexInconsistency;
                    return false;
                }
                //步骤文件数据 必须放在 所有ID读完之后再读取，怕DBC文件ID冲突到内部ID,使数据丢失
                if (!ReadStepFileData(nSectionStartPos, ref stepInfos, binStream, ref strError))
                {
                    throw new Exception(strError);
                }
            }

            // Closes the stream and reader on the success path; exceptions above leave them to the
            // caller's handler.
            sm.Close();
            binStream.Close();
            return true;
        }

        /// <summary>
        /// Section 3 layout is an Int32 count followed by that many UInt32 IDs; a count of 0 or
        /// less reads nothing.
        /// </summary>
        private bool ReadRecordFileData(long[] nSectionStartPos, BinaryReader binStream, ref string strError)
        {
            int cnt = 0;
            long dwPos = binStream.BaseStream.Position;
            if (binStream.BaseStream.Position != nSectionStartPos[3])
            {
                strError = Common.Resource.Resource.DataPosAndIndexInconsistency;
                return false;
            }
            cnt = binStream.ReadInt32();

            List<uint> vecRec = new List<uint>();
            for (int i = 0; i < cnt; i++)
            {
                uint nRedDataID = binStream.ReadUInt32();
                vecRec.Add(nRedDataID);
            }
            return true;
        }

        /// <summary>
        /// Section 4 uses the same layout as section 3: an Int32 count and then UInt32 set IDs.
        /// </summary>
        private bool ReadRTFileData(long[] nSectionStartPos, BinaryReader binStream, ref string strError)
        {
            int cnt = 0;
            long dwPos = binStream.BaseStream.Position;
            if (binStream.BaseStream.Position != nSectionStartPos[4])
            {
                strError = Common.Resource.Resource.DataPosAndIndexInconsistency;
                return false;
            }

            List<uint> vRTDataSets = new List<uint>();

            cnt = binStream.ReadInt32();
            for (int i = 0; i < cnt; i++)
            {
                uint dwRTDataSetID = binStream.ReadUInt32();
                vRTDataSets.Add(dwRTDataSetID);
            }
            return true;
        }

                        /// <summary>
                        /// Reads the SIM section as raw floats: the size divided by 4 gives the
                        /// count, so 40 bytes gives 10 floats and any leftover 1 to 3 bytes are
                        /// ignored. The count is capped at nMaxPointCnt, and the buffer is cleared
                        /// first so values from an earlier load do not remain.
                        /// </summary>
                        private bool ReadSIMFileData(long[] nSectionStartPos, long[] nSectionSize, BinaryReader binStream, ref string strError)
        {
            m_nSimPotsCnt = 0;
            int nCout = 0;
            long dwPos = binStream.BaseStream.Position;
            if (binStream.BaseStream.Position != nSectionStartPos[10])
            {
                strError = Common.Resource.Resource.DataPosAndIndexInconsistency;
                return false;
            }

            nCout = (int) (nSectionSize[10]/4);

                            Array.Clear(m_fSIMData, 0, nMaxPointCnt);
                            if (nCout > nMaxPointCnt)
                            {
                                nCout = nMaxPointCnt;
                            }
                            m_nSimPotsCnt = nCout;
                            for (int i = 0; i < nCout; i++)
                            {
                                float s = binStream.ReadSingle();
                                m_fSIMData[i] = s;
                            }

          
            return true;
        }

                        /// <summary>
                        /// Builds dictSIMDatas from every step of type stSim. Steps whose stored
                        /// dwSIMCRC matches an entry already present are skipped. Otherwise the
                        /// step's slice of m_fSIMData is copied, its CRC is recomputed, and the
                        /// entry is stored under the computed CRC.
                        /// </summary>
                        private void CreateBuildTestFromData(StepInfoTS stepInfos)
        {
            dictSIMDatas.Clear();
            bool bExist = false;
            for (int i = 0; i < stepInfos.m_vcStep.Count; i++)
            {
                if (stepInfos.m_vcStep[i].btStepType == EnumStepType.stSim)
                {
                    bExist = false;
                    foreach (uint key in dictSIMDatas.Keys)
                    {
                        if (dictSIMDatas[key].m_nSIMCRC == stepInfos.m_vcStep[i].dwSIMCRC)
                        {
                            bExist = true;
                            break;
                        }
                    }
                    if (!bExist)
                    {
                        SIMDesSt Debug = new SIMDesSt();
                        long nSimBegin = stepInfos.m_vcStep[i].stSIMFile.nBeginIndex;
                        long nSimCount = stepInfos.m_vcStep[i].stSIMFile.nRecordCount;
                        // Example: begin 10 and count 5 need m_fSIMData to hold at least 15 floats
                        // and the new buffer at least 5; otherwise the load fails with an
                        // exception.
                        if (nSimBegin < 0 || nSimCount < 0 || nSimCount > Debug.m_fSIMData.Length ||
                            nSimBegin + nSimCount > m_fSIMData.Length)
                        {
                            throw new Exception(Common.Resource.Resource.DataPosAndIndexInconsistency);
                        }
                        Array.Clear(Debug.m_fSIMData, 0, nMaxPointCnt);
                        for (uint n = 0; n < stepInfos.m_vcStep[i].stSIMFile.nRecordCount; n++)
                        {
                            Debug.m_fSIMData[n] = m_fSIMData[stepInfos.m_vcStep[i].stSIMFile.nBeginIndex + n];
                        }
                        Debug.m_nTransCnt = (int)(stepInfos.m_vcStep[i].stSIMFile.nRecordCount);
                        uint nCrc = 0;

                        nCrc = CalcSIM_CRC(ref Debug.m_fSIMData, Debug.m_nTransCnt);
                        // A CRC mismatch is logged and shown in a message box, but loading
                        // continues and the entry is keyed by the recomputed value; Dictionary.Add
                        // throws if that key is already present.
                        if (nCrc != stepInfos.m_vcStep[i].dwSIMCRC)
                        {
                            Common.LogFile.LogErr("SIM文件校验失败");
                            System.Windows.Forms.MessageBox.Show(Common.Resource.Resource.simCheckFailed);
                        }
                        Debug.m_nSIMCRC = nCrc;
                        dictSIMDatas.Add(nCrc, Debug);
                    }
                }
            }
            // The shared staging buffer is cleared once all SIM steps have copied their slices out
            // of it.
            Array.Clear(m_fSIMData, 0, nMaxPointCnt);
        }

        /// <summary>
        /// Section 7 layout is a GARRAVEX properties block, an Int32 count, then that many
        /// MsgSubPackT. Each pack is decoded with the transfer mode just read and a fixed version
        /// of 9_1_5_2.
        /// </summary>
        private bool ReadGARRAVEXData(long[] nSectionStartPos, BinaryReader binStream, ref string strError, bool bForName)
        {
            GARRAVEXFilePros stPros = m_StGARRAVEXPros;
            int nCout = 0;

            if (binStream.BaseStream.Position != nSectionStartPos[7])
            {
                strError = Common.Resource.Resource.DataPosAndIndexInconsistency;
                return false;
            }
            long dwPos = binStream.BaseStream.Position;
            stPros.Decode(binStream, ref strError);


            nCout = binStream.ReadInt32();
            dwPos = binStream.BaseStream.Position;
            if (nCout > 0)
            {
                for (int i = 0; i < nCout; i++)
                {
                    MsgSubPackT vcGARRAVEXPackSubs = new MsgSubPackT();
                    vcGARRAVEXPackSubs.Decode(binStream, stPros.m_StGARRAVEXPros.m_btTrafMode, EnumVerSWJ.eVerSWJ_9_1_5_2, ref strError, bForName);
                }
            }
            return true;
        }

        /// <summary>
        /// Section 8 holds an Int32 count followed by 16-byte records of four UInt32 values:
        /// variable ID, max ID, min ID and result.
        /// </summary>
        private bool ReadNGParamData(long[] nSectionStartPos, BinaryReader binStream, ref string strError,
                                     bool bForName)
        {
            int nCout = 0;
            if (binStream.BaseStream.Position != nSectionStartPos[8])
            {
                strError = Common.Resource.Resource.DataPosAndIndexInconsistency;
                return false;
            }

            nCout = binStream.ReadInt32();

            long dwPos = binStream.BaseStream.Position;
            long dwMovePos = dwPos;
            List<NGParam> vcParams = new List<NGParam>();
            if (nCout > 0)
            {
                for (int i = 0; i < nCout; i++)
                {
                    NGParam tmpParam = new NGParam();

                    binStream.BaseStream.Seek(dwMovePos, SeekOrigin.Begin);

                    tmpParam.dwVarID = binStream.ReadUInt32();
                    tmpParam.dwValueMaxID = binStream.ReadUInt32();
                    tmpParam.dwValueMinID = binStream.ReadUInt32();
                    tmpParam.dwResult = binStream.ReadUInt32();

                    dwMovePos = binStream.BaseStream.Position;

                    vcParams.Add(tmpParam);
                }
            }

            return true;
        }

                        /// <summary>
                        /// Decodes the step data and runs CheckLoadStepIDDataIsValid on it. A zero
                        /// decode length gives false, while a failed ID check throws and
                        /// propagates. On success it copies the GARRAVEX path and properties into
                        /// this instance, sets the transfer mode and fChgMaxVolt, and builds the
                        /// SIM dictionary.
                        /// </summary>
                        private bool ReadStepFileData(long[] nSectionStartPos, ref StepInfoTS stepInfos,
                                                      BinaryReader binStream, ref string strError)
        {
            bool bValidData = false;


            int dwLen = stepInfos.Decode(binStream, ref strError);

            if (dwLen != 0)
            {
                if (CheckLoadStepIDDataIsValid(stepInfos))
                {
                    bValidData = true;
                }
            }
            if (!bValidData)
            {
                //错误
                return false;
            }
                            // new string(char[]) keeps every character of the array, including any
                            // trailing '\0' padding.
                            strGARRAVEXFileFullPath = new string(stepInfos.chGARRAVEXFileFullPath);
                            bHasLoadGARRAVEXFile = true;
                            strGARRAVEXPath = new string(stepInfos.m_StGARRAVEXFilePros.chGARRAVEXFilePath);
                            m_StGARRAVEXPros.m_StGARRAVEXPros = stepInfos.m_StGARRAVEXFilePros.m_StGARRAVEXPros;
                            m_StGARRAVEXPros.chGARRAVEXFilePath = stepInfos.m_StGARRAVEXFilePros.chGARRAVEXFilePath;
                            m_btGARRAVEXTransMode = m_StGARRAVEXPros.m_StGARRAVEXPros.m_btTrafMode;
                            fChgMaxVolt = stepInfos.m_DBTestInfoExpand.fChgMaxValue;
                            CreateBuildTestFromData(stepInfos);
            return bValidData;
        }


                        /// <summary>
                        /// Every field marked as holding an ID rather than a literal value must be
                        /// at least 0x10000. Example: boCtlParamValType true with dwCtlParam 0x200
                        /// throws with the field name. The method returns true when nothing fails.
                        /// </summary>
                        private bool CheckLoadStepIDDataIsValid(StepInfoTS stepInfos)
        {
            bool bRet = true;
            int stepCount = 0;

            stepCount = stepInfos.m_vcStep.Count();

            for (int i = 0; i < stepCount; i++)
            {
                StepInfoT stepInfo = stepInfos.m_vcStep[i];

                if (stepInfo.boCtlParamValType && stepInfo.dwCtlParam < 0x10000)
                {
                    bRet = false;

                    throw new Exception("stepInfo.dwCtlParam " + Common.Resource.Resource.IDMismatch);
                }

                if (stepInfo.boCtlVoltValType && stepInfo.dwCtlVolt < 0x10000)
                {
                    bRet = false;
                    throw new Exception("stepInfo.dwCtlVolt " + Common.Resource.Resource.IDMismatch);
                }

                if (stepInfo.boInitStep && stepInfo.dwInitStepID < 0x10000)
                {
                    bRet = false;
                    throw new Exception("stepInfo.dwInitStepID " + Common.Resource.Resource.IDMismatch);
                }

                for (int j = 0; j < stepInfo.m_vcStopParamS.m_vcStopCondParam.Length; j++)
                {
                    // Only stop conditions that are both enabled in the step's bit mask and
                    // non-null are checked.
                    if (stepInfo.IsEnableStopCondPrmBit(j) && stepInfo.m_vcStopParamS.m_vcStopCondParam[j] != null)
                    {
                        if (stepInfo.m_vcStopParamS.m_vcStopCondParam[j].m_bEndCondValueType &&
                            stepInfo.m_vcStopParamS.m_vcStopCondParam[j].endCondValID < 0x10000)
                        {
                            bRet = false;
                            throw new Exception("stepInfo.endCondValID " + Common.Resource.Resource.IDMismatch);
                        }

                        if (stepInfo.m_vcStopParamS.m_vcStopCondParam[j].endCond == (uint)EndCondType.stop_garravex &&
                            stepInfo.m_vcStopParamS.m_vcStopCondParam[j].endCondOtherID < 0x10000)
                        {
                            bRet = false;
                            throw new Exception("stepInfo.endCondOtherID " + Common.Resource.Resource.IDMismatch);
                        }

                        if (stepInfo.m_vcStopParamS.m_vcStopCondParam[j].m_bCallPrm &&
                            stepInfo.m_vcStopParamS.m_vcStopCondParam[j].dwCallPrm < 0x10000)
                        {
                            bRet = false;

                            throw new Exception("stepInfo.dwCallPrm " + Common.Resource.Resource.IDMismatch);
                        }
                    }
                }
            }

            return bRet;
        }

                        /// <summary>
                        /// Creates the file with CreateNew, so it throws into the catch if the path
                        /// exists. It writes the test-info header and then the generated code
                        /// buffer. Any failure or exception sets bRet false, and finally deletes
                        /// the partial file after closing the streams.
                        /// </summary>
                        private bool WriteTToNjob(string strStepFilePath, StepInfoTS m_StepInfos, TestInfo m_TestInfo)
        {
            bool bRet = true;
            FileStream fs = null;
            BinaryWriter btStreamT = null;

            try
            {
                byte[] byStepCodeBuffer = new byte[nMaxStepBufLen];
                fs = new FileStream(strStepFilePath, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.Read);
                btStreamT = new BinaryWriter(fs, System.Text.Encoding.UTF8);

                // The custom-variable list in the passed StepInfoTS is emptied before code
                // generation.
                m_StepInfos.m_ConstomVarS.m_vcConstomVar.Clear();

                string strError = "";
                int nLen = 0;

                string strPath;
                if (strStepFilePath.EndsWith(".njob"))
                //保存步骤时测试条件中的文件名称以后缀为njob的strStepFilePath文件名为准
                {
                    String[] strArr;
                    strPath = strStepFilePath;
                    // Splits on backslashes and takes the last segment as the file name:
                    // "C:\\d\\run.njob" gives "run.njob", then "run" once ".njob" is replaced.
                    strArr = strPath.Split(new string[] {"\\"}, StringSplitOptions.RemoveEmptyEntries);
                    int len = strArr.Length;
                    String strTemp = strArr[len - 1];
                    if (strTemp.EndsWith(".njob"))
                    {
                        byte[] byTemp = new byte[1];
                        strPath = strTemp.Replace(".njob", "");
                        byTemp = System.Text.Encoding.Default.GetBytes(strPath);
                        // Clears szFileName first so a shorter name leaves no bytes from an
                        // earlier one. Array.Copy throws if the encoded name is longer than the
                        // array, and the catch then returns false.
                        Array.Clear(m_TestInfo.szFileName, 0, m_TestInfo.szFileName.Length);
                        Array.Copy(byTemp, m_TestInfo.szFileName, byTemp.Length);
                    }


                }

                // The header must be written before the code bytes; readStepTFile expects it at
                // offset 0 when the mask is 7.
                if (!WriteTestInfo(m_TestInfo, btStreamT))
                {
                    bRet = false;
                    return bRet;
                }

                // Resets m_AddConstomVarS before PreSpecialCodeData and WriteMidCodeData run for
                // this save.
                m_AddConstomVarS.InitDefault();

                //Special Prosess
                if (!PreSpecialCodeData(ref m_StepInfos, m_TestInfo, ref strError))
                {
                    bRet = false;
                    return bRet;
                }

                // A returned length of 0 means code generation failed; otherwise the first nLen
                // bytes of the 8 MiB buffer are written.
                nLen = WriteMidCodeData(ref byStepCodeBuffer, ref m_StepInfos, m_TestInfo, ref strError);

                if (nLen == 0)
                {
                    bRet = false;
                    return bRet;
                }

                btStreamT.Write(byStepCodeBuffer, 0, nLen);

                return bRet;
            }
            catch (Exception ex)
            {
                bRet = false;
                Console.WriteLine(ex.ToString());
                return bRet;
            }
            finally
            {
                if (null != btStreamT)
                {
                    btStreamT.Flush();
                    btStreamT.Close();
                }

                if (null != fs)
                {
                    fs.Close();
                }

                // Removing the partial file lets saveStepFile move its backup back to the same
                // name.
                if (!bRet)
                {
                    File.Delete(strStepFilePath);
                }
            }
        }


                        /// <summary>
                        /// Writes the Int32 mask 7, a UInt32 version and 128 zero bytes, then the
                        /// encoded TestInfo. It then seeks back to write the length as a UInt16 2
                        /// bytes into that block, and returns to the end. Example: the block starts
                        /// at 136, so the length goes to bytes 138 and 139.
                        /// </summary>
                        private bool WriteTestInfo(TestInfo testInfo, BinaryWriter binStreamT)
        {
            bool bValidData = true;
            string strError = "";
            int nLen = 0;

            UInt32 dwMask = 0x00000007;
            UInt32 dwVersion = 0x00000064;


            uint nReserverLen = 128;
            byte[] vcReserve = new byte[nReserverLen];

            binStreamT.Write(dwMask);
            binStreamT.Write(dwVersion);
            binStreamT.Write(vcReserve);

            long nNowDataPos = binStreamT.BaseStream.Position;
            nLen = testInfo.Encode(binStreamT, ref strError);

            if (nLen == 0)
            {
                bValidData = false;
            }

            long nLastDataPos = binStreamT.BaseStream.Position;

            // The length is cast to UInt16, so a value above 65535 keeps only its low 16 bits:
            // 70000 is stored as 4464. A zero length still writes the header but returns false.
            binStreamT.Seek((int)nNowDataPos + 2, SeekOrigin.Begin);

            binStreamT.Write((UInt16)nLen);
            binStreamT.Seek((int)nLastDataPos, SeekOrigin.Begin);
            return bValidData;
        }
    }
}
