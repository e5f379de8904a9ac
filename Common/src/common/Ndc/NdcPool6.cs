/*
 * Holds version-6 data split across four block arrays: main data, auxiliary data, step data and
 * log. Init decodes a byte buffer into one of them, chosen by the key. Every setter passes its
 * array's length to ResetBlockCount, and Init fills one array per call, so several arrays can be
 * loaded at once while the block count follows the latest load. GetNdcFlag reads the flag from the
 * first loaded array. The four getters share one pattern: range check, then block and slot from
 * the offset, then presence via IsMapValid, then CheckCrc32, then the slot's item. They return
 * null on any failure.
 */
using System.Linq;

namespace Common.Ndc
{
    internal class NdcPool6 : NdcPool
    {
        private NdcDefine.NdcStep[] _stepData;

        internal NdcDefine.NdcStep[] StepData
        {
            get { return _stepData; }
            set
            {
                // A null value is stored without touching the block count.
                _stepData = value;
                if (value != null)
                {
                    this.ResetBlockCount(value.Count());
                }
            }
        }

        private NdcDefine.NdcAuxV6[] _auxDf;

        internal NdcDefine.NdcAuxV6[] AuxDF
        {
            get { return _auxDf; }
            set
            {
                _auxDf = value;
                if (value != null)
                {
                    this.ResetBlockCount(value.Count());
                }
            }
        }

        private NdcDefine.NdcLogV6[] _log;

        internal NdcDefine.NdcLogV6[] Log
        {
            get { return _log; }
            set
            {
                _log = value;
                if (value != null)
                {
                    this.ResetBlockCount(value.Count());
                }
            }
        }

        private NdcDefine.NdcDataV6[] _df;

        internal NdcDefine.NdcDataV6[] DF
        {
            get { return _df; }
            set
            {
                _df = value;
                if (value != null)
                {
                    this.ResetBlockCount(value.Count());
                }
            }
        }

        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return 0;
            }

            // All four arrays are indexed with the same block number, derived from FirstSeqID and
            // DataCountEachBlock.
            var nDataIndex = (int) ((nSeqID - FirstSeqID)/DataCountEachBlock);
            // The priority is main data, auxiliary, step, then log. When main data is loaded, its
            // flags hide the flags of the other arrays, even if those are loaded too.
            if (this.DF != null)
            {
                return this.DF[nDataIndex].wFlag;
            }

            if (AuxDF != null)
            {
                return AuxDF[nDataIndex].wFlag;
            }

            if (StepData != null)
            {
                return StepData[nDataIndex].wFlag;
            }

            if (this.Log != null)
            {
                return this.Log[nDataIndex].wFlag;
            }

            return 0;
        }

        public NdcDefine.DFDATA_V6? GetDf(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nSeqID - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            // For example, FirstSeqID 0, DataCountEachBlock 4 and nSeqID 10 give offset 10, block
            // 2 and slot 2.
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            if (this.DF == null || nDataIndex >= this.DF.Count())
            {
                return null;
            }

            if (!NdcDefine.IsMapValid(this.DF[nDataIndex].btDataMap, nMapIndex))
            {
                return null;
            }

            // Every getter in this class passes the same _crc32 array by reference, indexed by
            // block, whichever data array it reads.
            if (!CheckCrc32(this.DF[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], this.DF[nDataIndex]))
            {
                return null;
            }

            return this.DF[nDataIndex].df[nMapIndex];
        }

        public NdcDefine.AuxDFDATA_V6? GetAux(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nSeqID - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            // Auxiliary blocks come only from AuxDF, which Init fills for keys that match none of
            // the other tests.
            if (AuxDF == null || nDataIndex >= AuxDF.Count())
            {
                return null;
            }

            if (!NdcDefine.IsMapValid(AuxDF[nDataIndex].btDataMap, nMapIndex))
            {
                return null;
            }

            if (!CheckCrc32(AuxDF[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], AuxDF[nDataIndex]))
            {
                return null;
            }

            return AuxDF[nDataIndex].df[nMapIndex];
        }

        /// <summary>
        /// Step data uses the same FirstSeqID and LastSeqID range and the same block layout as the
        /// sequence-ID lookups, so nStepIndex is handled exactly like a sequence ID.
        /// </summary>
        public NdcDefine.StepDFDATA? GetStepData(uint nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nStepIndex - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            // Returns null when step data was never loaded or when the block index is beyond the
            // decoded count.
            if (StepData == null || nDataIndex >= StepData.Count())
            {
                return null;
            }

            if (!NdcDefine.IsMapValid(StepData[nDataIndex].btDataMap, nMapIndex))
            {
                return null;
            }

            if (!CheckCrc32(StepData[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], StepData[nDataIndex]))
            {
                return null;
            }

            return StepData[nDataIndex].df[nMapIndex];
        }

        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            // The key tests run in the order step layer, log, main data, so a key that passes
            // several goes to the first. A key that passes none is decoded as auxiliary blocks.
            if (AuxKey.IsStepLayer(nAuxKey))
            {
                StepData = StructChange.BytesToStruct<NdcDefine.NdcStep>(value, (int) nBlockCount).ToArray();
            }
            else if (AuxKey.IsLogType(nAuxKey))
            {
                this.Log = StructChange.BytesToStruct<NdcDefine.NdcLogV6>(value, (int) nBlockCount).ToArray();
            }
            else if (AuxKey.IsMainData(nAuxKey))
            {
                this.DF = StructChange.BytesToStruct<NdcDefine.NdcDataV6>(value, (int) nBlockCount).ToArray();
            }
            else
            {
                AuxDF = StructChange.BytesToStruct<NdcDefine.NdcAuxV6>(value, (int) nBlockCount).ToArray();
            }
        }

        /// <summary>
        /// Log lookups follow GetStepData: the index is checked against the same sequence range and
        /// split into block and slot in the same way.
        /// </summary>
        public NdcDefine.LogDFDATA_V6? GetLog(uint nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nStepIndex - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            if (this.Log == null || nDataIndex >= this.Log.Count())
            {
                return null;
            }

            if (!NdcDefine.IsMapValid(this.Log[nDataIndex].btDataMap, nMapIndex))
            {
                return null;
            }

            if (!CheckCrc32(this.Log[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], this.Log[nDataIndex]))
            {
                return null;
            }

            return this.Log[nDataIndex].df[nMapIndex];
        }
    }
}
