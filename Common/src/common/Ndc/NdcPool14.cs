/*
 * NdcPool14 turns a byte buffer of fixed-size blocks into a typed block array, choosing the layout
 * from the data type, auxiliary ID and main-data test taken from the key, and then serves single
 * records by sequence number. Init fills one array per call, and each property setter stores that
 * array and calls ResetBlockCount with its element count. Every reader converts a sequence number
 * into a block index and a slot using FirstSeqID and DataCountEachBlock, then checks the block's
 * presence map and checksum and returns null on any failure. Until Init or a setter assigns an
 * array, all arrays are null, so readers return null and GetNdcFlag returns 0.
 */
using System;
using System.Linq;

namespace Common.Ndc
{
    internal partial class NdcPool14 : NdcPool
    {
        /// <summary>
        /// Picks one block layout from the data type in nAuxKey. This version reads logs as V6, GARRAVEX
        /// as V12, and splits Free records by auxiliary ID.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            // The data type alone picks the branch for five types, and any other type falls
            // through to the final else, which splits on whether the key marks main data.
            var type = AuxKey.GetNdcDataType(nAuxKey);
            if(type == NdcDefine.NDC_DATA_TYPE.GARRAVEX)
            {
                Garravex = StructChange.BytesToStruct<NdcDefine.NdcDataDBCV12>(value, (int)nBlockCount).ToArray();
            }
            else if(type == NdcDefine.NDC_DATA_TYPE.Step)
            {
                StepData = StructChange.BytesToStruct<NdcDefine.NdcStep>(value, (int)nBlockCount).ToArray();
            }
            else if(type == NdcDefine.NDC_DATA_TYPE.Log)
            {
                Log = StructChange.BytesToStruct<NdcDefine.NdcLogV6>(value,(int)nBlockCount).ToArray();
            }
            else if(type == NdcDefine.NDC_DATA_TYPE.RunInfo)
            {
                RunInfo = StructChange.BytesToStruct<NdcDefine.NdcRunInfo13>(value, (int)nBlockCount).ToArray();
            }
            else if(type == NdcDefine.NDC_DATA_TYPE.Free)
            {
                // Free data has two layouts: auxiliary ID 0 selects the V12 Free record, and any
                // nonzero ID is read as V6 auxiliary blocks into AuxDF.
                var nAuxID = AuxKey.GetAuxID(nAuxKey);
                if(nAuxID == 0)
                {
                    Free = StructChange.BytesToStruct<NdcDefine.NdcFreeV12>(value, (int)nBlockCount).ToArray();
                }
                else
                {
                    // AuxDF is filled here and from non-main data in the else branch, so GetAux
                    // serves both sources with the same layout.
                    AuxDF = StructChange.BytesToStruct<NdcDefine.NdcAuxV6>(value, (int)nBlockCount).ToArray();
                }
            }
            else
            {
                // A key that is not main data is read as V6 auxiliary blocks, not as NdcData.
                if (AuxKey.IsMainData(nAuxKey))
                {
                    DF = StructChange.BytesToStruct<NdcDefine.NdcData>(value, (int)nBlockCount).ToArray();
                }
                else
                {
                    AuxDF = StructChange.BytesToStruct<NdcDefine.NdcAuxV6>(value, (int)nBlockCount).ToArray();
                }
            } 
        }
    }
    #region Ndc.14
    /// <summary>
    /// V12
    /// </summary>
    internal partial class NdcPool14
    {
        /// <summary>
        /// Backing field for the V12 layout, null until Init or a caller assigns it.
        /// </summary>
        private NdcDefine.NdcDataDBCV12[] _garravex = null;
        internal NdcDefine.NdcDataDBCV12[] Garravex
        {
            get { return _garravex; }
            set
            {
                _garravex = value;
                // Assigning null clears the field but skips ResetBlockCount, so the block count
                // from the last non-null array stays in effect.
                if (value != null)
                {
                    // Count() on an array gives its Length, so the block count equals the number
                    // of decoded blocks.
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
        private NdcDefine.NdcLogV6[] _log = null;
        internal NdcDefine.NdcLogV6[] Log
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
        private NdcDefine.NdcFreeV12[] _free = null;
        internal NdcDefine.NdcFreeV12[] Free
        {
            get { return _free; }
            set
            {
                _free = value;
                if (value != null)
                {
                    ResetBlockCount(value.Count());
                }
            }
        }
        private NdcDefine.NdcAuxV6[] _auxDf = null;
        internal NdcDefine.NdcAuxV6[] AuxDF
        {
            get { return _auxDf; }
            set
            {
                _auxDf = value;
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

        /// <summary>
        /// Returns the wFlag of the block holding nSeqID, taken from the first array that is not
        /// null in the order below. DF is consulted last.
        /// </summary>
        internal override ushort GetNdcFlag(UInt32 nSeqID)
        {
            // An out-of-range sequence number returns 0, the same value returned when no array is
            // set, so callers cannot tell these cases apart by the result.
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return 0;
            }
            // Integer division maps a sequence number to its block. The block index is not checked
            // against the array length.
            var nBlockIndex = (nSeqID - FirstSeqID) / DataCountEachBlock;
            // Arrays are tried in a fixed order: Garravex, RunInfo, AuxDF, StepData, Log, Free,
            // DF. If several arrays are set by repeated Init calls, the earliest in this order
            // supplies the flag. For example, with DataCountEachBlock 100, FirstSeqID + 250 reads
            // block 2.
            if(Garravex != null)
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
            if (StepData != null)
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
            if (DF != null)
            {
                return DF[nBlockIndex].wFlag;
            }
            return 0;
        }

        /// <summary>
        /// Every getter below follows the same steps: range check, split into block and slot, array
        /// presence, presence-map check, then checksum. Any failure returns null.
        /// </summary>
        public NdcDefine.DFDATA? GetDf(UInt32 nSeqID)
        {
            if(nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            // Worked example: FirstSeqID 1000, DataCountEachBlock 64, nSeqID 1130 gives offset
            // 130, block 130 / 64 = 2, slot 130 % 64 = 2.
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            // This guard rejects sequence numbers inside FirstSeqID..LastSeqID whose block lies
            // past the end of the decoded array.
            if (DF == null || nBlockIndex >= DF.Count())
            {
                return null;
            }
            // The slot must be marked in the block's btDataMap, so an unmarked slot returns null
            // even though its bytes exist in the struct.
            if (!NdcDefine.IsMapValid(DF[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            // _crc32 has one entry per block and is passed by ref, so CheckCrc32 can store the
            // checked state for that block.
            if (!CheckCrc32(DF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], DF[nBlockIndex]))
            {
                return null;
            }
            // DFDATA? is a nullable value type, so the caller receives a copy of the record, and
            // changes to it do not reach the stored block.
            return DF[nBlockIndex].df[nDataOffset];
        }

        /// <summary>
        /// The same steps as GetDf are applied to the Garravex array, and the result is a V12
        /// record.
        /// </summary>
        public NdcDefine.DFDATADBC_V12? GetGarravex(UInt32 nSeqID)
        {
            if(nSeqID < FirstSeqID || nSeqID > LastSeqID)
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
            // _crc32 is one per-block array shared by every getter and indexed only by block
            // number, so its stored state is keyed by block position and not by which typed array
            // was checked.
            if (!CheckCrc32(Garravex[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Garravex[nBlockIndex]))
            {
                return null;
            }
            return Garravex[nBlockIndex].df[nDataOffset];
        }

        /// <summary>
        /// The RunInfo reader follows the same range, block, map and checksum steps over the
        /// NdcRunInfo13 blocks.
        /// </summary>
        public NdcDefine.DFDATARunInfo13? GetRunInfo(UInt32 nSeqID)
        {
            if(nSeqID < FirstSeqID || nSeqID > LastSeqID)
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
        /// Reads one auxiliary channel record. AuxDF is filled either from Free data with a nonzero
        /// auxiliary ID or from non-main measurement data.
        /// </summary>
        public NdcDefine.AuxDFDATA_V6? GetAux(UInt32 nSeqID)
        {
            if(nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            // AuxDF is only non-null after Init has seen Free data with a nonzero auxiliary ID or
            // non-main measurement data.
            if (AuxDF == null || nBlockIndex >= AuxDF.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(AuxDF[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            if (!CheckCrc32(AuxDF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], AuxDF[nBlockIndex]))
            {
                return null;
            }
            return AuxDF[nBlockIndex].df[nDataOffset];
        }

        /// <summary>
        /// The step index is treated exactly like a sequence number: it is checked against
        /// FirstSeqID..LastSeqID and split by DataCountEachBlock.
        /// </summary>
        public NdcDefine.StepDFDATA? GetStepData(UInt32 nStepIndex)
        {
            if(nStepIndex < FirstSeqID || nStepIndex > LastSeqID)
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
        /// Although the parameter is named nStepIndex, it is range-checked against
        /// FirstSeqID..LastSeqID like a sequence number.
        /// </summary>
        public NdcDefine.LogDFDATA_V6? GetLog(UInt32 nStepIndex)
        {
            if (nStepIndex < FirstSeqID || nStepIndex > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nStepIndex - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            // Log holds V6 log blocks in this pool, so the record type is LogDFDATA_V6.
            if (Log == null || nBlockIndex >= Log.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(Log[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            if (!CheckCrc32(Log[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Log[nBlockIndex]))
            {
                return null;
            }
            return Log[nBlockIndex].df[nDataOffset];
        }

        /// <summary>
        /// Free is only set when Init saw Free data with auxiliary ID 0, and otherwise this method
        /// returns null.
        /// </summary>
        public NdcDefine.FreeDFDATA_V12? GetFree(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            if (Free == null || nBlockIndex >= Free.Count())
            {
                return null;
            }
            if (!NdcDefine.IsMapValid(Free[nBlockIndex].btDataMap, (int)nDataOffset))
            {
                return null;
            }
            if (!CheckCrc32(Free[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], Free[nBlockIndex]))
            {
                return null;
            }
            return Free[nBlockIndex].df[nDataOffset];
        }

        /// <summary>
        /// Voltage is passed through without scaling, unlike NdcPool13, which divides it by 10000.
        /// </summary>
        public override NdcAddCapEng.Data GetData(UInt32 nSeqID)
        {
            // Only the DF array is read, so a pool filled with any other layout returns null here
            // for every sequence number.
            var df = GetDf(nSeqID);
            if (df == null)
            {
                return null;
            }
            // Current and voltage are copied straight from the record fields, and the other DFDATA
            // fields are not carried into the result.
            return new NdcAddCapEng.Data
            {
                Curr = df.Value.fCurrent,
                Volt = df.Value.fVoltage,
            };
        }
    }
    #endregion
}
