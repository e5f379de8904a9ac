/*
 * Decodes a byte buffer into version-2 blocks and answers lookups by sequence ID. Init fills one
 * of two arrays, chosen by the key, and each array's setter passes its length to ResetBlockCount,
 * so the latest load sets the block count. An Init call replaces only one array and leaves the
 * other as it was. GetDf and GetGarravex both map an ID to a block and a slot. They return the
 * slot's item only when the slot's presence bit is set and CheckCrc32 passes, and null otherwise.
 */
using System.Linq;

namespace Common.Ndc
{
    /// <summary>
    /// Version-2 pool holding either main data or GARRAVEX blocks, chosen by the key passed to Init.
    /// </summary>
    internal class NdcPool2 : NdcPool
    {
        private NdcDefine.NdcDataDBCV2[] _garravex;

        internal NdcDefine.NdcDataDBCV2[] Garravex
        {
            get { return _garravex; }
            set
            {
                _garravex = value;
                if (value != null)
                {
                    this.ResetBlockCount(value.Count());
                }
            }
        }

        private NdcDefine.NdcDataV2[] _df;

        internal NdcDefine.NdcDataV2[] DF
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

        /// <summary>
        /// Main data is checked before GARRAVEX; with neither loaded the flag is 0.
        /// </summary>
        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return 0;
            }

            // Integer division picks the block, since each block covers DataCountEachBlock
            // consecutive IDs starting at FirstSeqID.
            var nDataIndex = (int) ((nSeqID - FirstSeqID)/DataCountEachBlock);
            if (this.DF != null)
            {
                return this.DF[nDataIndex].wFlag;
            }

            if (Garravex != null)
            {
                return Garravex[nDataIndex].wFlag;
            }

            return 0;
        }

        /// <summary>
        /// Any key that is not a GARRAVEX type is read as main data.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            if (AuxKey.IsGARRAVEXType(nAuxKey))
            {
                Garravex = StructChange.BytesToStruct<NdcDefine.NdcDataDBCV2>(value, (int) nBlockCount).ToArray();
            }
            else
            {
                this.DF = StructChange.BytesToStruct<NdcDefine.NdcDataV2>(value, (int) nBlockCount).ToArray();
            }
        }

        public NdcDefine.DFDATA_V2? GetDf(uint nSeqID)
        {
            // rfu is widened to int before the shift, so this mask matches the 1 << nMapIndex used
            // in GetGarravex.
            const byte rfu = 1;
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nSeqID - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            // For example, FirstSeqID 100, DataCountEachBlock 8 and nSeqID 117 give offset 17,
            // block 2 and slot 1.
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            if (this.DF == null || nDataIndex >= this.DF.Count())
            {
                return null;
            }

            // A slot counts as present only when bit nMapIndex of btDataMap is set.
            if ((this.DF[nDataIndex].btDataMap & (rfu << nMapIndex)) == 0)
            {
                return null;
            }

            // CheckCrc32 gets the block's own CRC field and that block's entry in the shared
            // _crc32 array. The entry is passed by reference, so the check can update it. Both
            // arrays in this class index _crc32 by block number.
            if (!CheckCrc32(this.DF[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], this.DF[nDataIndex]))
            {
                return null;
            }

            return this.DF[nDataIndex].df[nMapIndex];
        }

        /// <summary>
        /// Same checks as GetDf, applied to GARRAVEX blocks.
        /// </summary>
        public NdcDefine.DFDATADBC_V2? GetGarravex(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nSeqID - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            if (Garravex == null || nDataIndex >= Garravex.Count())
            {
                return null;
            }

            if ((Garravex[nDataIndex].btDataMap & (1 << nMapIndex)) == 0)
            {
                return null;
            }

            if (!CheckCrc32(Garravex[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], Garravex[nDataIndex]))
            {
                return null;
            }

            return Garravex[nDataIndex].df[nMapIndex];
        }
    }
}
