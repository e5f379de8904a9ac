/*
 * Holds the decoded record blocks of one pool and answers lookups by sequence ID. Init turns a raw
 * byte buffer into an array of block structs and picks the struct layout from the data type in the
 * aux key. Each property setter then passes the new array's length to ResetBlockCount. Each Get
 * method maps a sequence ID to a block and a slot within that block. It returns nothing when the
 * ID is out of range, the block is not loaded, the slot's map bit is clear or the block fails its
 * CRC check. GetData builds a current and voltage pair from the DF array only.
 */
using System;
using System.Linq;
using static Common.Ndc.NdcDefine;


namespace Common.Ndc
{
    internal class NdcPool11 : NdcPool
    {
        /// <summary>
        /// Each Init call fills exactly one of these six arrays and leaves the others as they were.
        /// </summary>
        private NdcLogV9[] _log;
        private NdcDataDBCV9[] _garravex;
        private NdcStep[] _stepData;
        private NdcRunInfo[] _runInfo;
        private NdcData[] _df;
        private NdcData800[] _custom;
        
        /// <summary>
        /// Every setter below follows the same pattern: store the array, then pass its length to
        /// ResetBlockCount. The last non-null array assigned therefore sets the block count, and
        /// assigning null keeps the previous count.
        /// </summary>
        internal NdcLogV9[] Log
        {
            get => _log;
            set {
                _log = value;
                if (value != null)
                {
                    ResetBlockCount(_log.Count());
                }
            }
        }
        internal NdcDataDBCV9[] Garravex
        {
            get => _garravex;
            set {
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
            set {
                _stepData = value;
                if (value != null)
                {
                    ResetBlockCount(_stepData.Count());
                }
            }
        }
        internal NdcRunInfo[] RunInfo
        {
            get => _runInfo;
            set {
                _runInfo = value;
                if (value != null)
                {
                    ResetBlockCount(_runInfo.Count());
                }
            }
        }
        internal NdcData[] DF
        {
            get => _df;
            set {
                _df = value;
                if (value != null)
                {
                    ResetBlockCount(_df.Count());
                }
            }
        }
        internal NdcData800[] Custom
        {
            get => _custom;
            set {
                _custom = value;
                if (value != null)
                {
                    ResetBlockCount(_custom.Count());
                }
            }
        }

        /// <summary>
        /// Returns the wFlag of the block holding nSeqID, taken from the first non-null array in
        /// the order Log, DF, Garravex, RunInfo, StepData, Custom. If several arrays are loaded,
        /// the earlier one in that order wins. An out-of-range ID, or no loaded array, gives 0.
        /// </summary>
        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID) { return 0; }
            // For example, with FirstSeqID 100 and DataCountEachBlock 10, ID 137 falls in block
            // (137-100)/10 = 3.
            var nBlockIndex = (nSeqID - FirstSeqID) / DataCountEachBlock;

            if (Log != null)
            {
                return Log[nBlockIndex].wFlag;
            }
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
            if(StepData != null)
            {
                return StepData[nBlockIndex].wFlag;
            }
            if (Custom != null)
            {
                return Custom[nBlockIndex].wFlag;
            }
            return 0;
        }

        /// <summary>
        /// Decodes nBlockCount structs from value into the array that matches the aux key's data
        /// type. The type checks run before IsMainData, so a key typed Garravex, Log, Free, Step or
        /// RunInfo never reaches the DF branch. Any other key that is not main data falls through
        /// to Custom.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, Int64 nAuxKey)
        {
            var type = AuxKey.GetNdcDataType(nAuxKey);
            if (type == NDC_DATA_TYPE.GARRAVEX)
            {
                Garravex = StructChange.BytesToStruct<NdcDataDBCV9>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Log || type == NDC_DATA_TYPE.Free)
            {
                // Free-typed keys are decoded with the same NdcLogV9 layout as Log and are stored
                // in the Log array.
                Log = StructChange.BytesToStruct<NdcLogV9>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Step)
            {
                StepData = StructChange.BytesToStruct<NdcStep>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.RunInfo)
            {
                RunInfo = StructChange.BytesToStruct<NdcRunInfo>(value, (int)nBlockCount).ToArray();
            }
            else if (AuxKey.IsMainData(nAuxKey))
            {
                DF = StructChange.BytesToStruct<NdcData>(value, (int)nBlockCount).ToArray();
            }
            else
            {
                // NdcData800 blocks hold raw bytes in btData rather than typed records;
                // GetCustomData slices out one record from them.
                Custom = StructChange.BytesToStruct<NdcData800>(value, (int)nBlockCount).ToArray();
            }
        }

        /// <summary>
        /// Returns one log record, or null. The lookup steps here are repeated by every Get method
        /// below, each on its own array.
        /// </summary>
        public DFDATA_V9? GetLog(uint nSeqID)
        {
            // Both bounds are inclusive, so LastSeqID itself is a valid ID.
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID){return null;}

            // For example, with FirstSeqID 100 and DataCountEachBlock 10, ID 137 gives nIndex 37,
            // which is block 3, slot 7.
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;
            // The seq range and the array length are checked separately. An ID inside the range
            // but past the loaded blocks still returns null here.
            if (Log == null || nBlockIndex >= Log.Count())
            {
                return null;
            }
            // A clear bit for nDataIndex in the block's btDataMap marks that slot as empty, so no
            // record is returned for it.
            if (NdcDefine.IsMapValid(Log[nBlockIndex].btDataMap, (int)nDataIndex) == false) { return null; }
            // The block's _crc32 entry is passed by reference, so CheckCrc32 can read and write
            // the value kept there for that block. A failed check returns null.
            if (CheckCrc32(Log[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Log[nBlockIndex]) == false) { return null; }

            return Log[nBlockIndex].df[nDataIndex];
        }

        /// <summary>
        /// Same lookup as GetLog, run over the DF array; GetData depends on this result.
        /// </summary>
        public DFDATA? GetDf(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;
            if (DF == null || nBlockIndex >= DF.Count())
            {
                return null;
            }
            if (NdcDefine.IsMapValid(DF[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(DF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], DF[nBlockIndex]) == false)
                return null;

            return DF[nBlockIndex].df[nDataIndex];
        }
        /// <summary>
        /// Same lookup over the Garravex array, returning a DFDATADBC_V9 record.
        /// </summary>
        public DFDATADBC_V9? GetGarravex(uint nSeqID)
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
        /// Same lookup over the RunInfo array.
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
        /// nStepIndex is treated exactly like a sequence ID: it is offset from FirstSeqID and split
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
        /// Unlike the typed getters, this returns a new byte array holding one record from Custom,
        /// or null when any check fails.
        /// </summary>
        public byte[] GetCustomData(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nIndex / DataCountEachBlock;
            var nDataIndex = nIndex % DataCountEachBlock;
            if (Custom == null || nBlockIndex >= Custom.Count())
            {
                    return null;
            }
            if (NdcDefine.IsMapValid(Custom[nBlockIndex].btDataMap, (int)nDataIndex) == false)
                return null;
            if (CheckCrc32(Custom[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Custom[nBlockIndex]) == false)
                return null;

            // Because the buffer is a fresh copy, a caller that changes it does not change the
            // stored block.
            var buffer = new byte[DataSize];
            // The record starts at DataSize times the slot index. For example, with DataSize 16
            // and slot 3, bytes 48 to 63 are copied.
            Array.Copy(Custom[nBlockIndex].btData, DataSize * nDataIndex, buffer, 0, DataSize);
            return buffer;
        }

        public override NdcAddCapEng.Data GetData(uint nSeqID)
        {
            var df = GetDf(nSeqID);
            if (df == null) { return null; }
            // Voltage is divided by 10000, so a stored fVoltage of 36500 becomes 3.65. Current is
            // passed through unchanged, whereas NdcPool12.GetData applies no scaling to either
            // value.
            return new NdcAddCapEng.Data()
            {
                Curr = df.Value.fCurrent,
                Volt = df.Value.fVoltage / 10000.0f
            };
        }
    }
}
