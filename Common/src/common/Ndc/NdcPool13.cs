/*
 * Turns a raw byte buffer of fixed-layout blocks into one typed block array and answers lookups by
 * sequence number against it. The array is chosen by the data type and main-data test read from
 * the aux key. Each array setter passes the array's length to ResetBlockCount. A reader maps a
 * sequence number to a block and a slot inside it. It rejects slots whose bit in the block's data
 * map is clear and blocks that fail CheckCrc32, then returns the slot's record, and GetData builds
 * on GetDf to expose current and a scaled voltage.
 */
using System;
using System.Linq;

namespace Common.Ndc
{
    internal partial class NdcPool13 : NdcPool
    {
        /// <summary>
        /// Each branch assigns one of the six arrays, reading nBlockCount structs from value. Log
        /// and Free types share the NdcLogV9 layout. Any type not named here goes to DF when the
        /// aux key marks main data, and otherwise to Custom with the NdcData800 layout.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            var type = AuxKey.GetNdcDataType(nAuxKey);
            if (type == NdcDefine.NDC_DATA_TYPE.GARRAVEX)
            {
                // The cast to int is the number of structs BytesToStruct reads from value.
                Garravex = StructChange.BytesToStruct<NdcDefine.NdcDataDBCV9>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NdcDefine.NDC_DATA_TYPE.Log || type == NdcDefine.NDC_DATA_TYPE.Free)
            {
                Log = StructChange.BytesToStruct<NdcDefine.NdcLogV9>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NdcDefine.NDC_DATA_TYPE.Step)
            {
                StepData = StructChange.BytesToStruct<NdcDefine.NdcStep>(value, (int)nBlockCount).ToArray();
            }
            else if (type == NdcDefine.NDC_DATA_TYPE.RunInfo)
            {
                RunInfo = StructChange.BytesToStruct<NdcDefine.NdcRunInfo13>(value, (int)nBlockCount).ToArray();
            }
            else
            {
                // The main-data test only decides between the two remaining layouts; types matched
                // above never reach it.
                if(AuxKey.IsMainData(nAuxKey))
                {
                    DF = StructChange.BytesToStruct<NdcDefine.NdcData>(value, (int)nBlockCount).ToArray();
                }
                else
                {
                    Custom = StructChange.BytesToStruct<NdcDefine.NdcData800>(value, (int)nBlockCount).ToArray();
                }
            }
        }
    }

    #region Ndc.13
    /// <summary>
    /// V9
    /// </summary>
    internal partial class NdcPool13
    {
        private NdcDefine.NdcLogV9[] _log = null;
        /// <summary>
        /// Every array setter here follows the same pattern: store the value, then, if it is
        /// non-null, pass its length to ResetBlockCount. Assigning null leaves the block count as
        /// it was.
        /// </summary>
        internal NdcDefine.NdcLogV9[] Log
        {
            get { return _log; }
            set
            {
                _log = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        private NdcDefine.NdcDataDBCV9[] _garravex = null;
        internal NdcDefine.NdcDataDBCV9[] Garravex
        {
            get { return _garravex; }
            set
            {
                _garravex = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        private NdcDefine.NdcStep[] _stepData = null;
        internal NdcDefine.NdcStep[] StepData
        {
            get { return _stepData; }
            set
            {
                _stepData = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        private NdcDefine.NdcRunInfo13[] _runInfo = null;
        internal NdcDefine.NdcRunInfo13[] RunInfo
        {
            get { return _runInfo; }
            set
            {
                _runInfo = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        private NdcDefine.NdcData[] _df = null;
        internal NdcDefine.NdcData[] DF
        {
            get { return _df; }
            set
            {
                _df = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        private NdcDefine.NdcData800[] _custom = null;
        internal NdcDefine.NdcData800[] Custom
        {
            get { return _custom; }
            set
            {
                _custom = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }

        /// <summary>
        /// Returns 0 for sequence numbers outside FirstSeqID..LastSeqID. Otherwise it reads wFlag
        /// from the block holding the number, taken from the first non-null array in the order Log,
        /// DF, Garravex, RunInfo, StepData, Custom.
        /// </summary>
        internal override ushort GetNdcFlag(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return 0;
            }
            // Integer division gives the block: with FirstSeqID 100 and DataCountEachBlock 8,
            // sequence 117 falls in block (117 - 100) / 8 = 2.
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
            if (StepData != null)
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
        /// The typed readers below share these steps, and each step returns null on failure. They
        /// check the range, split the offset into block and slot, and confirm the array exists and
        /// holds that block. They then test the slot's bit in btDataMap and run CheckCrc32 over the
        /// whole block, passing that block's _crc32 entry by ref.
        /// </summary>
        public NdcDefine.DFDATA_V9? GetLog(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            // The remainder picks the slot inside the block: with the numbers above, offset 17
            // gives slot 17 % 8 = 1.
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            if (Log == null || nBlockIndex >= Log.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(Log[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            // The map test runs first, so a slot whose bit is clear returns null without the
            // block's CRC being checked.
            if (!CheckCrc32(Log[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Log[nBlockIndex]))
            {
                return null;
            }
            // The result is the typed record at the slot in the block's df array, returned as a
            // nullable value.
            return Log[nBlockIndex].df[nDataOffset];
        }

        public NdcDefine.DFDATA? GetDf(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            if (DF == null || nBlockIndex >= DF.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(DF[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            if (!CheckCrc32(DF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], DF[nBlockIndex]))
            {
                return null;
            }
            return DF[nBlockIndex].df[nDataOffset];
        }

        public NdcDefine.DFDATADBC_V9? GetGarravex(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            if (Garravex == null || nBlockIndex >= Garravex.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(Garravex[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            if (!CheckCrc32(Garravex[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Garravex[nBlockIndex]))
            {
                return null;
            }
            return Garravex[nBlockIndex].df[nDataOffset];
        }

        public NdcDefine.DFDATARunInfo13? GetRunInfo(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            if (RunInfo == null || nBlockIndex >= RunInfo.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(RunInfo[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            if (!CheckCrc32(RunInfo[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], RunInfo[nBlockIndex]))
            {
                return null;
            }
            return RunInfo[nBlockIndex].df[nDataOffset];
        }

        /// <summary>
        /// Works like the other readers, but the step index is checked against the same
        /// FirstSeqID..LastSeqID range and split by DataCountEachBlock in the same way.
        /// </summary>
        public NdcDefine.StepDFDATA? GetStepData(UInt32 nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nStepIndex - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            if (StepData == null || nBlockIndex >= StepData.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(StepData[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            if (!CheckCrc32(StepData[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], StepData[nBlockIndex]))
            {
                return null;
            }
            return StepData[nBlockIndex].df[nDataOffset];
        }

        /// <summary>
        /// Custom blocks hold raw bytes rather than typed records. Slot k is therefore the DataSize
        /// bytes starting at DataSize * k in btData.
        /// </summary>
        public byte[] GetCustomData(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nOffset / DataCountEachBlock;
            var nDataIndex = nOffset % DataCountEachBlock;
            if (Custom == null || nBlockIndex >= Custom.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(Custom[nBlockIndex].btDataMap, (int)nDataIndex))
            {
                return null;
            }
            if (!CheckCrc32(Custom[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Custom[nBlockIndex]))
            {
                return null;
            }
            var value = new byte[DataSize];
            // The bytes are copied into a fresh array, so the caller gets its own buffer. With
            // DataSize 20, slot 3 copies bytes 60 to 79.
            Array.Copy(Custom[nBlockIndex].btData, DataSize * nDataIndex, value, 0, DataSize);
            return value;
        }

        /// <summary>
        /// Returns null whenever GetDf does. Otherwise current passes through unchanged and voltage
        /// is divided by 10000, so a stored 36000 becomes 3.6.
        /// </summary>
        public override NdcAddCapEng.Data GetData(UInt32 nSeqID)
        {
            var df = GetDf(nSeqID);
            if(df == null)
            {
                return null;
            }
            return new NdcAddCapEng.Data
            {
                Curr = df.Value.fCurrent,
                Volt = df.Value.fVoltage / 10000f,
            };
        }
    }
    #endregion
}
