/*
 * Holds one kind of block-structured record data for a pool, picked when Init reads a raw byte
 * buffer into one of seven block-struct arrays according to the data type and aux ID in the aux
 * key. Assigning an array through its property resets the base-class block count to its length, so
 * the most recent assignment governs block lookups. Each typed getter maps a sequence ID to a
 * block index and an offset within it. It then rejects records whose data-map bit is clear or
 * whose block fails the CRC check. GetData turns main-data records into the current/voltage pair
 * consumed by the capacity engine.
 */
using System;
using System.Linq;
using static Common.Ndc.NdcDefine;

namespace Common.Ndc
{
    class NdcPool17 : NdcPool
    {
        #region field

        /// <summary>
        /// Only the array matching the type passed to Init is filled per call; arrays from earlier
        /// calls are kept, and a null array makes its getter return null.
        /// </summary>
        NdcDataDBCV12[]     _garravex;
        NdcStep16[]         _stepData;
        NdcLogV17[]         _log;
        NdcRunInfo16[]      _runInfo;
        NdcFreeV12[]        _free;
        NdcAuxV6[]          _auxDf;
        NdcData[]           _df;

        #endregion

        #region property

        /// <summary>
        /// All setters here share this rule: a non-null array resets the block count to its length,
        /// while null leaves the count unchanged.
        /// </summary>
        internal NdcDataDBCV12[] Garravex
        {
            get => _garravex;
            set
            {
                _garravex = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        internal NdcStep16[] StepData
        {
            get => _stepData;
            set
            {
                _stepData = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        internal NdcLogV17[] Log
        {
            get => _log;
            set
            {
                _log = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        internal NdcRunInfo16[] RunInfo
        {
            get => _runInfo;
            set
            {
                _runInfo = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        internal NdcFreeV12[] Free
        {
            get => _free;
            set
            {
                _free = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        internal NdcAuxV6[] AuxDF
        {
            get => _auxDf;
            set
            {
                _auxDf = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        internal NdcData[] DF
        {
            get => _df;
            set
            {
                _df = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        #endregion

        /// <summary>
        /// The flag is taken from the first non-null array in this order, without a bounds check on
        /// the block index. DF is consulted last, so a pool holding only main data returns its
        /// block flag.
        /// </summary>
        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return 0;
            // For instance, with FirstSeqID 1 and 20 records per block, sequence 45 falls in block
            // 2.
            uint nStep = (nSeqID - FirstSeqID) / DataCountEachBlock;

            if (Garravex != null)
                return Garravex[nStep].wFlag;

            if (RunInfo != null)
                return RunInfo[nStep].wFlag;

            if (AuxDF != null)
                return AuxDF[nStep].wFlag;

            if (StepData != null)
                return StepData[nStep].wFlag;

            if (Log != null)
                return Log[nStep].wFlag;

            if (Free != null)
                return Free[nStep].wFlag;

            if (DF != null)
                return DF[nStep].wFlag;

            return 0;
        }

        /// <summary>
        /// The type checks run before IsMainData, so keys typed Garravex, Step, Log, RunInfo or
        /// Free never fill DF. Unlike the Log-and-Free merge elsewhere, Free keys split by aux ID
        /// here, and any other non-main key becomes auxiliary data.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            NDC_DATA_TYPE type = AuxKey.GetNdcDataType(nAuxKey);
            if (type == NDC_DATA_TYPE.GARRAVEX)
            {
                Garravex = StructChange.BytesToStruct<NdcDataDBCV12>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Step)
            {
                StepData = StructChange.BytesToStruct<NdcStep16>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Log)
            {
                Log = StructChange.BytesToStruct<NdcLogV17>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.RunInfo)
            {
                RunInfo = StructChange.BytesToStruct<NdcRunInfo16>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Free)
            {
                // An aux ID of 0 marks the free-format records themselves; any other ID is read as
                // auxiliary-channel blocks into AuxDF.
                if (AuxKey.GetAuxID(nAuxKey) == 0)
                {
                    Free = StructChange.BytesToStruct<NdcFreeV12>(value, (int)nBlockCount).ToArray();
                }
                else
                {
                    AuxDF = StructChange.BytesToStruct<NdcAuxV6>(value, (int)nBlockCount).ToArray();
                }
            }
            else if (AuxKey.IsMainData(nAuxKey))
            {
                DF = StructChange.BytesToStruct<NdcData>(value, (int)nBlockCount).ToArray();
            }
            else
            {
                // Non-main keys of any other type also land in AuxDF, so AuxDF can be filled from
                // either branch, and the later call replaces the earlier array.
                AuxDF = StructChange.BytesToStruct<NdcAuxV6>(value, (int)nBlockCount).ToArray();
            }
        }


        #region major method

        /// <summary>
        /// This is the pattern all getters below follow, returning null on the first failure:
        /// out-of-range ID, missing array or block index past its end, clear map bit, failed CRC.
        /// </summary>
        public DFDATA? GetDf(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            // With FirstSeqID 1 and 20 records per block, sequence 45 gives num 44, so block 2 and
            // offset 4.
            var nOffset = num % DataCountEachBlock;
            if (DF == null || nStep >= DF.Count())
                return null;
            if (!IsMapValid(DF[nStep].btDataMap, (int)nOffset))
                return null;
            // The block's _crc32 slot is passed by reference, so per-block CRC state is shared by
            // every getter that reaches the same block index.
            if (!CheckCrc32(DF[nStep].dwCrcPwd, ref _crc32[nStep], DF[nStep]))
                return null;
            return DF[nStep].df[nOffset];
        }

        public DFDATADBC_V12? GetGarravex(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (Garravex == null || nStep >= Garravex.Count())
                return null;
            if (!IsMapValid(Garravex[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(Garravex[nStep].dwCrcPwd, ref _crc32[nStep], Garravex[nStep]))
                return null;
            return Garravex[nStep].df[nOffset];
        }

        public DFDATARunInfo16? GetRunInfo(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (RunInfo == null || nStep >= RunInfo.Count())
                return null;
            if (!IsMapValid(RunInfo[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(RunInfo[nStep].dwCrcPwd, ref _crc32[nStep], RunInfo[nStep]))
                return null;
            return RunInfo[nStep].df[nOffset];
        }

        /// <summary>
        /// Reads from AuxDF, whichever Init branch filled it: a Free key with a nonzero aux ID, or
        /// another non-main key.
        /// </summary>
        public AuxDFDATA_V6? GetAux(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (AuxDF == null || nStep >= AuxDF.Count())
                return null;
            if (!IsMapValid(AuxDF[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(AuxDF[nStep].dwCrcPwd, ref _crc32[nStep], AuxDF[nStep]))
                return null;
            return AuxDF[nStep].df[nOffset];
        }

        /// <summary>
        /// The parameter is named as a step index but is range-checked and split exactly like a
        /// sequence ID.
        /// </summary>
        public StepDFDATA16? GetStepData(uint nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID)
                return null;
            uint num = nStepIndex - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (StepData == null || nStep >= StepData.Count())
                return null;
            if (!IsMapValid(StepData[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(StepData[nStep].dwCrcPwd, ref _crc32[nStep], StepData[nStep]))
                return null;
            return StepData[nStep].df[nOffset];
        }

        /// <summary>
        /// Same lookup as GetStepData, using the V17 log block layout, which differs from the V16
        /// log type.
        /// </summary>
        public LogDFDATA_V17? GetLog(uint nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID)
                return null;
            uint num = nStepIndex - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (Log == null || nStep >= Log.Count())
                return null;
            if (!IsMapValid(Log[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(Log[nStep].dwCrcPwd, ref _crc32[nStep], Log[nStep]))
                return null;
            return Log[nStep].df[nOffset];
        }

        /// <summary>
        /// Has data only after Init received a Free key with aux ID 0; otherwise Free stays null
        /// and every call returns null.
        /// </summary>
        public FreeDFDATA_V12? GetFree(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (Free == null || nStep >= Free.Count())
                return null;
            if (!IsMapValid(Free[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(Free[nStep].dwCrcPwd, ref _crc32[nStep], Free[nStep]))
                return null;
            return Free[nStep].df[nOffset];
        }

        #endregion

        /// <summary>
        /// Only main data is used, so when this pool holds any other kind, GetDf finds DF null and
        /// this returns null.
        /// </summary>
        public override NdcAddCapEng.Data GetData(uint nSeqID)
        {
            var df = GetDf(nSeqID);
            if (!df.HasValue)
                return null;
            // The voltage is passed through unscaled, whereas the 16-version pool divides it by
            // 10000 first.
            return new NdcAddCapEng.Data { Curr = df.Value.fCurrent, Volt = df.Value.fVoltage };
        }
    }
}
