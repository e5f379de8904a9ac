/*
 * Holds version-5 blocks and looks items up by sequence ID. Init decodes a byte buffer into either
 * the main-data array or the GARRAVEX array. Each setter hands the new array's length to
 * ResetBlockCount, and Init replaces only one array, so the other keeps any earlier load. A lookup
 * turns an ID into a block index and a slot index, and it returns the slot's item only when
 * IsMapValid and CheckCrc32 both pass. Any failed step returns null.
 */
using System.Linq;

namespace Common.Ndc
{
    /// <summary>
    /// Version-5 pool holding either main data or GARRAVEX blocks; slot validity is tested through
    /// NdcDefine.IsMapValid rather than an inline mask.
    /// </summary>
    internal class NdcPool5 : NdcPool
    {
        private NdcDefine.NdcDataDBCV5[] _garravex;

        internal NdcDefine.NdcDataDBCV5[] Garravex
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

        private NdcDefine.NdcDataV5[] _df;

        internal NdcDefine.NdcDataV5[] DF
        {
            get { return _df; }
            // A null assignment leaves the block count untouched, so the count reflects whichever
            // array was last set to a non-null value.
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
        /// Main data is checked before GARRAVEX; with neither loaded, or an out-of-range ID, the flag is
        /// 0.
        /// </summary>
        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return 0;
            }

            // With 8 IDs per block and FirstSeqID 100, ID 117 gives block 2. The slot within the
            // block does not matter for the flag.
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
                Garravex = StructChange.BytesToStruct<NdcDefine.NdcDataDBCV5>(value, (int) nBlockCount).ToArray();
            }
            else
            {
                this.DF = StructChange.BytesToStruct<NdcDefine.NdcDataV5>(value, (int) nBlockCount).ToArray();
            }
        }

        public NdcDefine.DFDATA_V5? GetDf(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nSeqID - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            // An unloaded array, or a block index past the array's end, returns null before any
            // slot or CRC check.
            if (this.DF == null || nDataIndex >= this.DF.Count())
            {
                return null;
            }

            // IsMapValid receives the block's btDataMap and the slot index, and it decides whether
            // that slot holds data.
            if (!NdcDefine.IsMapValid(this.DF[nDataIndex].btDataMap, nMapIndex))
            {
                return null;
            }

            // _crc32 is a single array indexed by block and passed by reference, so CheckCrc32 can
            // keep state for each block. Both arrays in this class share it.
            if (!CheckCrc32(this.DF[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], this.DF[nDataIndex]))
            {
                return null;
            }

            return this.DF[nDataIndex].df[nMapIndex];
        }

        /// <summary>
        /// Same checks as GetDf, applied to GARRAVEX blocks.
        /// </summary>
        public NdcDefine.DFDATADBC_V5? GetGarravex(uint nSeqID)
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

            // GARRAVEX slots go through the same IsMapValid test as main data, using the GARRAVEX
            // block's own map.
            if (!NdcDefine.IsMapValid(Garravex[nDataIndex].btDataMap, nMapIndex))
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
