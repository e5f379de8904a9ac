/*
 * Decodes a byte buffer into version-1 blocks and answers lookups by sequence ID. Init fills DF,
 * whose setter passes the array length to ResetBlockCount. GetNdcFlag returns a whole block's
 * flag. GetDf splits an ID into a block and a slot, then checks the slot's presence bit and the
 * block's CRC before it returns the item.
 */
using System.Linq;

namespace Common.Ndc
{
    internal class NdcPool1 : NdcPool
    {
        private NdcDefine.NdcDataV1[] _df;

        private NdcDefine.NdcDataV1[] DF
        {
            get { return _df; }
            // Assigning null stores it but skips ResetBlockCount, so the earlier block count
            // stays.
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

            var nDataSrc = (int) ((nSeqID - FirstSeqID)/DataCountEachBlock);
            if (this.DF != null)
            {
                return this.DF[nDataSrc].wFlag;
            }

            return 0;
        }

        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            this.DF = StructChange.BytesToStruct<NdcDefine.NdcDataV1>(value, (int) nBlockCount).ToArray();
        }

        public NdcDefine.DFDATA_V1? GetDf(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }

            var nDataIndex = nSeqID - FirstSeqID;
            var nBlockIndex = nDataIndex/DataCountEachBlock;
            var nItemIndex = nDataIndex%DataCountEachBlock;
            // Bit n of btDataMap marks slot n as filled. With 8 IDs per block, offset 17 gives
            // block 2 and slot 1, tested with mask 2.
            if ((this.DF[nBlockIndex].btDataMap & (1 << (int) nItemIndex)) == 0)
            {
                return null;
            }

            if (!CheckCrc32(this.DF[nBlockIndex].dwCrcPwd, ref _crc32[nBlockIndex], this.DF[nBlockIndex]))
            {
                return null;
            }

            return this.DF[nBlockIndex].df[nItemIndex];
        }
    }
}
