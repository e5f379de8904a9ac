/*
 * Holds three kinds of blocks: version-5 main data, version-5 GARRAVEX data and fixed-size custom
 * records. Init decodes each from a byte buffer, chosen by the key. Setters pass the new array's
 * length to ResetBlockCount, and one Init call replaces one array, so earlier loads of the others
 * remain. GetDf and GetGarravex return the typed item for a sequence ID, while GetCustomData
 * returns a raw byte slice. All three check range, loaded block, slot presence and CRC in that
 * order, and they return null on the first failure.
 */
using System;
using System.Linq;

namespace Common.Ndc
{
    internal class NdcPool7 : NdcPool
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
            set
            {
                // A null value is stored but does not change the block count.
                _df = value;
                if (value != null)
                {
                    this.ResetBlockCount(value.Count());
                }
            }
        }

        private NdcDefine.NdcData800[] _custom;

        internal NdcDefine.NdcData800[] Custom
        {
            get { return _custom; }
            set
            {
                _custom = value;
                if (value != null)
                {
                    this.ResetBlockCount(value.Count());
                }
            }
        }

        /// <summary>
        /// Arrays are tried in the order main data, GARRAVEX, custom; the first non-null one supplies
        /// the flag.
        /// </summary>
        internal override ushort GetNdcFlag(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return 0;
            }

            // Only the block number is needed, because wFlag belongs to the whole block rather
            // than to a slot.
            var nDataIndex = (int) ((nSeqID - FirstSeqID)/DataCountEachBlock);
            if (this.DF != null)
            {
                return this.DF[nDataIndex].wFlag;
            }

            if (Garravex != null)
            {
                return Garravex[nDataIndex].wFlag;
            }

            if (Custom != null)
            {
                return Custom[nDataIndex].wFlag;
            }

            return 0;
        }

        /// <summary>
        /// Main data is loaded only for a log-type key; any key that is neither GARRAVEX nor log is read
        /// as custom blocks.
        /// </summary>
        public override void Init(byte[] value, uint nBlockCount, long nAuxKey)
        {
            if (AuxKey.IsGARRAVEXType(nAuxKey))
            {
                Garravex = StructChange.BytesToStruct<NdcDefine.NdcDataDBCV5>(value, (int) nBlockCount).ToArray();
            }
            else if (AuxKey.IsLogType(nAuxKey))
            {
                this.DF = StructChange.BytesToStruct<NdcDefine.NdcDataV5>(value, (int) nBlockCount).ToArray();
            }
            else
            {
                Custom = StructChange.BytesToStruct<NdcDefine.NdcData800>(value, (int) nBlockCount).ToArray();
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
            // Returns null when no main data has been loaded or when the block lies past the
            // decoded array.
            if (this.DF == null || nDataIndex >= this.DF.Count())
            {
                return null;
            }

            if (!NdcDefine.IsMapValid(this.DF[nDataIndex].btDataMap, nMapIndex))
            {
                return null;
            }

            // CheckCrc32 receives, by reference, the block's entry in _crc32, which all three
            // arrays share, along with the block's stored CRC field.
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

        /// <summary>
        /// Unlike the typed getters, this returns a new byte array of DataSize bytes cut from the
        /// block's btData, or null on any failed check.
        /// </summary>
        public byte[] GetCustomData(uint nSeqID)
        {
            if (nSeqID < FirstSeqID || nSeqID > LastSeqID)
            {
                return null;
            }

            var nOffSetValue = nSeqID - FirstSeqID;

            var nDataIndex = (int) (nOffSetValue/DataCountEachBlock);
            var nMapIndex = (int) (nOffSetValue%DataCountEachBlock);
            // Custom is filled only by Init, for keys that are neither GARRAVEX nor log type.
            if (Custom == null || nDataIndex >= Custom.Count())
            {
                return null;
            }

            // Custom blocks use IsMapValid on btDataMap, just as the other two arrays do.
            if (!NdcDefine.IsMapValid(Custom[nDataIndex].btDataMap, nMapIndex))
            {
                return null;
            }

            if (!CheckCrc32(Custom[nDataIndex].dwCrcPwd, ref _crc32[nDataIndex], Custom[nDataIndex]))
            {
                return null;
            }

            var btValue = new byte[DataSize];
            // Slot n begins n times DataSize bytes into btData. With DataSize 16, slot 3 is copied
            // from bytes 48 to 63.
            Array.Copy(Custom[nDataIndex].btData, DataSize*nMapIndex, btValue, 0, DataSize);
            // The caller gets a separate array, so writing to it leaves the decoded block
            // unchanged.
            return btValue;
        }
    }
}
