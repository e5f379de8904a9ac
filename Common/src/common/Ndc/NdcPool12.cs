/*
 * Holds the decoded record blocks of one pool and answers lookups by sequence ID. Init decodes a
 * raw byte buffer into one of seven block arrays, choosing the layout from the aux key's data type
 * and, for Free data, from its aux ID. Each property setter then passes that array's length to
 * ResetBlockCount. Each Get method maps an ID to a block and a slot within it and returns that
 * slot's record. It returns null when the ID is out of range, the block is missing, the slot's map
 * bit is clear or the block's CRC check fails. GetData returns current and voltage from the DF
 * array without scaling them.
 */
using System;
using System.Linq;
using static Common.Ndc.NdcDefine;


namespace Common.Ndc
{
    internal class NdcPool12 : NdcPool
    {
        /// <summary>
        /// Seven block arrays, each with its own struct layout. An Init call fills only the one
        /// that matches the key.
        /// </summary>
        private NdcDataDBCV12[] _garravex;
        private NdcStep[] _stepData;
        private NdcLogV6[] _log;
        private NdcRunInfo[] _runInfo;
        private NdcFreeV12[] _free;
        private NdcAuxV6[] _auxDf;
        private NdcData[] _df;
        
        /// <summary>
        /// Every setter below stores the array, then passes its length to ResetBlockCount. The last
        /// non-null array assigned sets the block count, and assigning null leaves the count alone.
        /// </summary>
        internal NdcDataDBCV12[] Garravex
        {
            get => _garravex;
            set
            {
                _garravex = value;
                if (value != null)
                {
                    ResetBlockCount(_garravex.Count());
                }
            }
        }
        internal NdcStep[] StepData
        {
            get => _stepData;
            set
            {
                _stepData = value;
                if (value != null)
                {
                    ResetBlockCount(_stepData.Count());
                }
            }
        }
        internal NdcLogV6[] Log
        {
            get => _log;
            set
            {
                _log = value;
                if (value != null)
                {
                    ResetBlockCount(_log.Count());
                }
            }
        }
        internal NdcRunInfo[] RunInfo
        {
            get => _runInfo;
            set
            {
                _runInfo = value;
                if (value != null)
                {
                    ResetBlockCount(_runInfo.Count());
                }
            }
        }
        internal NdcFreeV12[] Free
        {
            get => _free;
            set
            {
                _free = value;
                if (value != null)
                {
                    ResetBlockCount(_free.Count());
                }
            }
        }
        internal NdcAuxV6[] AuxDF
        {
            get => _auxDf;
            set
            {
                _auxDf = value;
                if (value != null)
                {
                    ResetBlockCount(_auxDf.Count());
                }
            }
        }
        internal NdcData[] DF
        {
            get => _df;
            set
            {
                _df = value;
                if (value != null)
                {
                    ResetBlockCount(_df.Count());
                }
            }
        }

        /// <summary>
        /// Returns the wFlag of the block holding nSeqID from the first non-null array in the order
        /// DF, Garravex, RunInfo, AuxDF, StepData, Log, Free. This order differs from NdcPool11's,
        /// where Log comes first. An out-of-range ID, or no loaded array, gives 0.
        /// </summary>
        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return 0; }
            // For example, with FirstSeqID 100 and DataCountEachBlock 10, ID 125 lands in block 2.
            var nBlockIndex = (nSeqID - FirstSeqID) / DataCountEachBlock;

            if (DF != null)
            {
                return DF[nBlockIndex].wFlag;
            }
            if (Garravex != null)
            {
                return Garravex[nBlockIndex].wFlag;
            }
            if (RunInfo != null)
            {
                return RunInfo[nBlockIndex].wFlag;
            }
            if (AuxDF != null)
            {
                return AuxDF[nBlockIndex].wFlag;
            }
            if(StepData != null)
            {
                return StepData[nBlockIndex].wFlag;
            }
            if (Log != null)
            {
                return Log[nBlockIndex].wFlag;
            }
            if (Free != null)
            {
                return Free[nBlockIndex].wFlag;
            }
            return 0;
        }

        /// <summary>
        /// Decodes nBlockCount structs from value into the array for the key's data type. All the
        /// type checks come before IsMainData, so only keys of other types are tested for main
        /// data. AuxDF can be filled from two branches, the Free branch and the final else.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, Int64 nAuxKey)
        {
            var type = AuxKey.GetNdcDataType(nAuxKey);
            if (type == NDC_DATA_TYPE.GARRAVEX)
            {
                Garravex = StructChange.BytesToStruct<NdcDataDBCV12>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Step)
            {
                StepData = StructChange.BytesToStruct<NdcStep>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Log)
            {
                Log = StructChange.BytesToStruct<NdcLogV6>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.RunInfo)
            {
                RunInfo = StructChange.BytesToStruct<NdcRunInfo>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Free)
            {
                // An aux ID of 0 means the data is stored as NdcFreeV12 blocks in Free. Any
                // non-zero aux ID uses the NdcAuxV6 layout and fills AuxDF instead.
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
                // Non-main keys of any other type are also decoded as NdcAuxV6 blocks, so GetAux
                // serves them too.
                AuxDF = StructChange.BytesToStruct<NdcAuxV6>(value, (int)nBlockCount).ToArray();
            }
        }
                
        /// <summary>
        /// Returns one DF record or null. The lookup steps here are repeated by every Get method
        /// below, each on its own array.
        /// </summary>
        public DFDATA? GetDf(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            // For example, with FirstSeqID 100 and DataCountEachBlock 10, ID 125 gives nIndex 25,
            // which is block 2, slot 5.
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;
            // The seq range and the loaded array length are checked separately, so an in-range ID
            // past the last block still returns null.
            if (DF == null || nBlockIndex >= DF.Count())
            {
                return null;
            }
            // A clear bit for the slot in btDataMap means the slot holds no record.
            if (NdcDefine.IsMapValid(DF[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            // The block's _crc32 entry is passed by reference, so CheckCrc32 can read and update
            // the value kept there for that block. A failed check returns null.
            if (CheckCrc32(DF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], DF[nBlockIndex]) == false)
                return null;

            return DF[nBlockIndex].df[nDataIndex];
        }
        /// <summary>
        /// Same lookup over the Garravex array, returning a DFDATADBC_V12 record rather than
        /// NdcPool11's V9 record.
        /// </summary>
        public DFDATADBC_V12? GetGarravex(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;

            if (Garravex == null || nBlockIndex >= Garravex.Count())
            {
                return null;
            }
            if (NdcDefine.IsMapValid(Garravex[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(Garravex[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Garravex[nBlockIndex]) == false)
                return null;

            return Garravex[nBlockIndex].df[nDataIndex];
        }
        /// <summary>
        /// Same lookup over the RunInfo array, which shares the NdcRunInfo layout with NdcPool11.
        /// </summary>
        public DFDATARunInfo? GetRunInfo(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;

            if (RunInfo == null || nBlockIndex >= RunInfo.Count())
            {
                return null;
            }
            if (NdcDefine.IsMapValid(RunInfo[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(RunInfo[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], RunInfo[nBlockIndex]) == false)
                return null;

            return RunInfo[nBlockIndex].df[nDataIndex];
        }
        /// <summary>
        /// Reads AuxDF, which holds Free-typed data with a non-zero aux ID or non-main data of an
        /// unlisted type, whichever Init loaded.
        /// </summary>
        public AuxDFDATA_V6? GetAux(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;

            if (AuxDF == null || nBlockIndex >= AuxDF.Count())
            {
                return null;
            }
            if (NdcDefine.IsMapValid(AuxDF[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(AuxDF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], AuxDF[nBlockIndex]) == false)
                return null;

            return AuxDF[nBlockIndex].df[nDataIndex];
        }
        /// <summary>
        /// nStepIndex is handled exactly like a sequence ID: it is offset from FirstSeqID and split
        /// into a block and a slot.
        /// </summary>
        public StepDFDATA? GetStepData(uint nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID) { return null; }
            var nIndex = nStepIndex - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;

            if (StepData == null || nBlockIndex >= StepData.Count())
            {
                return null;
            }
            if (NdcDefine.IsMapValid(StepData[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(StepData[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], StepData[nBlockIndex]) == false)
                return null;

            return StepData[nBlockIndex].df[nDataIndex];
        }
        /// <summary>
        /// Reads NdcLogV6 blocks and returns LogDFDATA_V6 records. Free-typed data never lands in
        /// Log here, unlike in NdcPool11.
        /// </summary>
        public LogDFDATA_V6? GetLog(uint nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID) { return null; }
            var nIndex = nStepIndex - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;

            if (Log == null || nBlockIndex >= Log.Count())
            {
                return null;
            }
            if (NdcDefine.IsMapValid(Log[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(Log[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Log[nBlockIndex]) == false)
                return null;

            return Log[nBlockIndex].df[nDataIndex];
        }

        /// <summary>
        /// Returns a record only when Init loaded Free-typed data with aux ID 0; otherwise Free
        /// stays null and this returns null.
        /// </summary>
        public FreeDFDATA_V12? GetFree(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return null; }
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;

            if (Free == null || nBlockIndex >= Free.Count())
            {
                return null;
            }
            if (NdcDefine.IsMapValid(Free[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(Free[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Free[nBlockIndex]) == false)
                return null;

            return Free[nBlockIndex].df[nDataIndex];
        }

        /// <summary>
        /// Current and voltage are copied from the DF record as stored, with no division applied to
        /// voltage.
        /// </summary>
        public override NdcAddCapEng.Data GetData(uint nSeqID)
        {
            var df = GetDf(nSeqID);
            if (df == null) { return null; }
            return new NdcAddCapEng.Data()
            {
                Curr = df.Value.fCurrent,
                Volt = df.Value.fVoltage
            };
        }
    }
}
