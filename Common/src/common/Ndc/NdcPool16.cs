/*
 * Holds one kind of block-structured record data for a pool, chosen when Init deserializes a raw
 * byte buffer into one of six block-struct arrays based on the data type encoded in the aux key.
 * Assigning an array through its property resets the base-class block count to that array's
 * length. Each getter turns a sequence ID into a block index and an offset inside that block. It
 * then checks that block's data map and CRC, and returns the single record or null. GetData adapts
 * main-data records into the current/voltage pair used by the capacity engine.
 */
using System;
using System.Linq;
using static Common.Ndc.NdcDefine;

namespace Common.Ndc
{
    class NdcPool16 : NdcPool
    {
        #region field
        
        /// <summary>
        /// Each Init call fills exactly one of these arrays; the others keep whatever an earlier
        /// call set, or stay null, and null means "no data of this kind" to every getter.
        /// </summary>
        NdcLogV16[]       _log;
        NdcDataDBCV16[]   _garravex;
        NdcStep16[]       _stepData;
        NdcRunInfo16[]    _runInfo;
        NdcData[]         _df;
        NdcData800[]      _custom;

		#endregion

		#region property

		/// <summary>
		/// Every setter in this class follows this pattern: a non-null array resets the block count
		/// to its length, so the array assigned last defines the block count for all later lookups,
		/// while assigning null leaves the count untouched.
		/// </summary>
		internal NdcLogV16[] Log
        {
            get => _log;
            set
            {
                _log = value;
                if (value != null)
                    ResetBlockCount(value.Count());
            }
        }

        internal NdcDataDBCV16[] Garravex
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

        internal NdcData800[] Custom
        {
            get => _custom;
            set
            {
                _custom = value;
                if (value != null)
                    ResetBlockCount(value.Count()); 
            }
        }

        #endregion

        /// <summary>
        /// Returns 0 for sequence IDs outside the pool's range. Otherwise the flag comes from the
        /// first non-null array in the order Log, DF, Garravex, RunInfo, StepData, Custom, so when
        /// several are filled Log wins.
        /// </summary>
        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return 0;
            uint nStep = (nSeqID - FirstSeqID) / DataCountEachBlock;
            if (Log != null)
                return Log[nStep].wFlag;
            if (DF != null)
                return DF[nStep].wFlag;
            if (Garravex != null)
                return Garravex[nStep].wFlag;
            if (RunInfo != null)
                return RunInfo[nStep].wFlag;
            if (StepData != null)
                return StepData[nStep].wFlag;
            if (Custom != null)
                return Custom[nStep].wFlag;
            return 0;
        }

        /// <summary>
        /// The type checks run before IsMainData, so a key whose type is Garravex, Log, Free, Step
        /// or RunInfo never reaches DF. Log and Free keys both fill the Log array. Any remaining
        /// non-main key is read as raw 800-style custom blocks.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            var type = AuxKey.GetNdcDataType(nAuxKey);
            if (type == NDC_DATA_TYPE.GARRAVEX)
            {
                Garravex = StructChange.BytesToStruct<NdcDataDBCV16>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.Log || type == NDC_DATA_TYPE.Free)
            {
                Log = StructChange.BytesToStruct<NdcLogV16>(value, (int)nBlockCount).ToArray();
			}
            else if (type == NDC_DATA_TYPE.Step)
            {
                StepData = StructChange.BytesToStruct<NdcStep16>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NDC_DATA_TYPE.RunInfo)
            {
                RunInfo = StructChange.BytesToStruct<NdcRunInfo16>(value, (int)nBlockCount).ToArray();
            }
            else if (AuxKey.IsMainData(nAuxKey))
            {
                DF = StructChange.BytesToStruct<NdcData>(value, (int)nBlockCount).ToArray();
            }
            else
            {
                Custom = StructChange.BytesToStruct<NdcData800>(value, (int)nBlockCount).ToArray();
            }
        }


        #region major method

        /// <summary>
        /// Every getter below shares these steps and returns null at the first one that fails:
        /// range check, block lookup, data-map bit, CRC.
        /// </summary>
        public DFDATA_V16? GetLog(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            // For example, with FirstSeqID 101 and 50 records per block, sequence 230 gives num
            // 129, so block 2 and offset 29.
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (Log == null || nStep >= Log.Count())
                return null;
            // A record whose bit is clear in the block's map was never written, so it is reported
            // as absent rather than returned as zeroed data.
            if (!IsMapValid(Log[nStep].btDataMap, (int)nOffset))
                return null;
            // The block's slot in _crc32 is passed by reference, so CheckCrc32 can read or update
            // per-block state shared by all getters for the same block index.
            if (!CheckCrc32(Log[nStep].dwCrcPwd, ref _crc32[nStep], Log[nStep]))
                return null;
            return Log[nStep].df[nOffset];
        }

		public DFDATA? GetDf(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (DF == null || nStep >= DF.Count())
                return null;
            if (!IsMapValid(DF[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(DF[nStep].dwCrcPwd, ref _crc32[nStep], DF[nStep]))
                return null;
            return DF[nStep].df[nOffset];
        }

        public DFDATADBC_V16? GetGarravex(uint nSeqID)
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
        /// Despite its name, nStepIndex is treated exactly like a sequence ID and checked against
        /// the same range.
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
        /// Custom blocks hold packed bytes rather than typed records, so a fresh DataSize-byte
        /// array is returned for each call.
        /// </summary>
        public byte[] GetCustomData(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
                return null;
            uint num = nSeqID - FirstSeqID;
            var nStep = num / DataCountEachBlock;
            var nOffset = num % DataCountEachBlock;
            if (Custom == null || nStep >= Custom.Count())
                return null;
            if (!IsMapValid(Custom[nStep].btDataMap, (int)nOffset))
                return null;
            if (!CheckCrc32(Custom[nStep].dwCrcPwd, ref _crc32[nStep], Custom[nStep]))
                return null;

            byte[] _byte = new byte[DataSize];
            // With a DataSize of 16 and an offset of 3, this copies bytes 48 through 63 of the
            // block.
            Array.Copy(Custom[nStep].btData, DataSize * nOffset, _byte, 0, DataSize);

            return _byte;
        }

        #endregion

        public override NdcAddCapEng.Data GetData(uint nSeqID)
        {
            var df = GetDf(nSeqID);
            if (!df.HasValue)
                return null;
            // The stored voltage is divided by 10000, so a raw value of 37000 becomes 3.7; current
            // is passed through unchanged.
            return new NdcAddCapEng.Data { Curr = df.Value.fCurrent, Volt = df.Value.fVoltage / 10000f };
        }
    }
}
