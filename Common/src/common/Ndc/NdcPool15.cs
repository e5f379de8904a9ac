/*
 * Holds one block array decoded from a raw buffer and serves lookups by sequence number against
 * it. The array holds V15 log blocks when the aux key is a log type and NdcData800 blocks
 * otherwise. A lookup maps the sequence number to a block and a slot, and requires the slot's bit
 * in btDataMap and a passing CheckCrc32 for the block. It then returns either a log record or a
 * WeltarenDATA_9022 parsed from the slot's bytes.
 */
using static Common.Weltaren.WeltarenFile;
using System;
using System.Linq;

namespace Common.Ndc
{
    internal partial class NdcPool15 : NdcPool
    {
        /// <summary>
        /// Any aux key that is not a log type is read as NdcData800 blocks into DF. nBlockCount
        /// sets how many blocks are taken from value.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            if (AuxKey.IsLogType(nAuxKey))
            {
                Log = StructChange.BytesToStruct<NdcDefine.NdcLogV15>(value, (int)nBlockCount).ToArray();
            }
            else
            {
                DF = StructChange.BytesToStruct<NdcDefine.NdcData800>(value, (int)nBlockCount).ToArray();
            }
        }
    }

    #region Ndc.15
    /// <summary>
    /// V15
    /// </summary>
    internal partial class NdcPool15
    {
        private NdcDefine.NdcData800[] _df = null;
        /// <summary>
        /// As with Log, a non-null array passes its length to ResetBlockCount, and assigning null
        /// leaves the count unchanged.
        /// </summary>
        internal NdcDefine.NdcData800[] DF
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
        private NdcDefine.NdcLogV15[] _log = null;
        internal NdcDefine.NdcLogV15[] Log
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


        /// <summary>
        /// Numbers out of range give 0. Otherwise the flag comes from DF when it is set, else from
        /// Log, at block (nSeqID - FirstSeqID) / DataCountEachBlock.
        /// </summary>
        internal override ushort GetNdcFlag(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return 0;
            }
            var nBlockIndex = (nSeqID - FirstSeqID) / DataCountEachBlock;
            if(DF != null)
            {
                return DF[nBlockIndex].wFlag;
            }
            if(Log != null)
            {
                return Log[nBlockIndex].wFlag;
            }
            return 0;
        }

        /// <summary>
        /// Returns null when the record cannot be read; otherwise it copies slot k's DataSize
        /// bytes, starting at k * DataSize, and parses them into a new WeltarenDATA_9022.
        /// </summary>
        public WeltarenDATA_9022 GetDf(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            // With FirstSeqID 50 and DataCountEachBlock 4, sequence 61 maps to offset 11, which is
            // block 2, slot 3.
            var nDataOffset = nBlockOffset % DataCountEachBlock;
            if(DF == null || nBlockIndex >= DF.Count())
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
            var na = new WeltarenDATA_9022();
            var value = new byte[DataSize];
            // Continuing that example with DataSize 32, slot 3 copies bytes 96 to 127 of the
            // block's btData.
            Array.Copy(DF[nBlockIndex].btData, DataSize * nDataOffset, value, 0, DataSize);
            na.Reset(value.ToList());
            return na;
        }

        /// <summary>
        /// Runs the same checks as GetDf, but returns the slot's record straight from logData as a
        /// nullable value, without a byte copy.
        /// </summary>
        public WeltarenLog9? GetLog(UInt32 nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }
            var nBlockOffset = nSeqID - FirstSeqID;
            var nBlockIndex = nBlockOffset / DataCountEachBlock;
            var nDataOffset = nBlockOffset % DataCountEachBlock;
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
            return Log[nBlockIndex].logData[nDataOffset];
        }
    }
    #endregion
}
