/*
 * Holds a 32-byte record of eight 4-byte fields, six unsigned integers and two floats, written and
 * read in declaration order. getEncodeSize reports that size without touching a stream. CopyClone
 * gives an independent copy because every field is a value type.
 */
using System;
using System.IO;

namespace TALVABEX
{
    public class SIMFile
    {
        public UInt32 nMode;
        public UInt32 nPeriod;
        public UInt32 nBeginIndex;
        public UInt32 nRecordCount;
        public UInt32 nCycCnt;
        public float fFactor;
        public float fOffset;
        public UInt32 nReserved;
        public SIMFile()
        {
            nMode = 0;
            nPeriod = 0;
            nBeginIndex = 0;
            nRecordCount = 0;
            nCycCnt = 0;
            fFactor = 0;
            fOffset = 0;
            nReserved = 0;
        }
        public uint getEncodeSize()
        {
            uint size = 0;
            // Counts eight 4-byte slots; the two floats are 4 bytes as well, so this matches what
            // Encode writes.
            size += sizeof(UInt32) * 8;
            return size;
        }
        public SIMFile CopyClone()
        {
            return (SIMFile)this.MemberwiseClone();
        }
        public void Encode(BinaryWriter binStream, ref string strError)
        {
            binStream.Write(this.nMode);
            binStream.Write(this.nPeriod);
            binStream.Write(this.nBeginIndex);
            binStream.Write(this.nRecordCount);
            binStream.Write(this.nCycCnt);
            binStream.Write(this.fFactor);
            binStream.Write(this.fOffset);
            binStream.Write(this.nReserved);
        }
        /// <summary>
        /// Reads in the same order Encode writes. Neither method returns a byte count, so callers
        /// needing the size use getEncodeSize.
        /// </summary>
        public void Decode(BinaryReader binStream, ref string strError)
        {
            this.nMode = binStream.ReadUInt32();
            this.nPeriod = binStream.ReadUInt32();
            this.nBeginIndex = binStream.ReadUInt32();
            this.nRecordCount = binStream.ReadUInt32();
            this.nCycCnt = binStream.ReadUInt32();
            this.fFactor = binStream.ReadSingle();
            this.fOffset = binStream.ReadSingle();
            this.nReserved = binStream.ReadUInt32();
        }
    }
}
