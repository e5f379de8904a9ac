/*
 * Serializes a list of fixed-size records to and from a binary stream. The set writes an Int32
 * count and then a 4-byte marker for each slot: 0xffffffff for a null slot, or 0xaaaaaaaa followed
 * by the record's 24 bytes. Each record writes its fields in one fixed order, and Decode reads
 * them back in that same order. Every Encode and Decode returns how far it moved the stream, and
 * the set's methods return 0 when a record reports 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TALVABEX
{
    public class RecordDetailSetStSaveS
    {
        public List<RecordDetailStSave> m_vcRecordDetailSetStSaves;
        public RecordDetailSetStSaveS()
        {
            m_vcRecordDetailSetStSaves = new List<RecordDetailStSave>();
        }

        /// <summary>
        /// Output is written as it goes, so if a record fails, the bytes already written stay in
        /// the stream and the method returns 0.
        /// </summary>
        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            long dwStart = binStream.BaseStream.Position;

            Int32 nSize = m_vcRecordDetailSetStSaves.Count;

            binStream.Write(nSize);
            for (int i = 0; i < nSize; i++)
            {
                if (m_vcRecordDetailSetStSaves[i] == null)
                {
                    // A null slot gets only this marker and no record body, so slot positions
                    // still line up on decode.
                    binStream.Write(0xffffffff);
                    continue;
                }

                binStream.Write(0xaaaaaaaa);

                if (m_vcRecordDetailSetStSaves[i].Encode(binStream, ref strError) <= 0)
                {
                    return 0;
                }
            }

            // Counts every byte, including the leading count; for example, two slots with one of
            // them null give 4 + 4 + (4 + 24) = 36.
            return (UInt32)(binStream.BaseStream.Position - dwStart);
        }
        /// <summary>
        /// Reads the layout Encode writes. Existing list slots are overwritten in place and extra
        /// ones appended; slots beyond nSize are removed.
        /// </summary>
        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            long dwStart = binStream.BaseStream.Position;

            Int32 nSize = binStream.ReadInt32();
            byte[] btTags = new byte[4];

            for (int i = 0; i < nSize; i++)
            {
                // Only an all-0xff tag means null, so any other four bytes are taken to mean that
                // a record body follows.
                btTags = binStream.ReadBytes(4);
                RecordDetailStSave StSave = null;
                if (!(btTags[0] == 0xff && btTags[1] == 0xff && btTags[2] == 0xff && btTags[3] == 0xff))
                {
                    StSave = new RecordDetailStSave();
                    // A failure returns at once, so slots before i have already been replaced and
                    // later slots keep their old contents.
                    if (StSave.Decode(binStream, ref strError) <= 0)
                    {
                        return 0;
                    }
                }

                if (i < m_vcRecordDetailSetStSaves.Count)
                {
                    m_vcRecordDetailSetStSaves[i] = StSave;
                }
                else
                {
                    m_vcRecordDetailSetStSaves.Add(StSave);
                }
            }

            // A negative count skips the loop and clears the list; with 5 existing slots and nSize
            // 3, slots 0 to 2 are overwritten and RemoveRange(3, 2) drops the rest.
            int nKeep = Math.Max(nSize, 0);
            if (m_vcRecordDetailSetStSaves.Count > nKeep)
            {
                m_vcRecordDetailSetStSaves.RemoveRange(nKeep, m_vcRecordDetailSetStSaves.Count - nKeep);
            }

            return (UInt32)(binStream.BaseStream.Position - dwStart);
        }
    }
    public class RecordDetailStSave
    {
        ///数据类型，0：int;1:float;2:char;3:int64;4:uint64
        public byte btDFDataType;
        /// <summary>
        /// Three bytes are copied verbatim between the type byte and the IDs; Encode and Decode
        /// index all three, so a shorter array throws.
        /// </summary>
        public byte[] btReserved;

        public UInt32 dwSpeZoneVarID;
        public UInt32 dwSpeZoneUpperVarID;
        public UInt32 dwSpeZoneLowerVarID;
        public UInt32 dwFrequentVarID;
        public UInt32 dwFrequentValueID;
        public RecordDetailStSave()
        {
            this.btDFDataType = 0;
            this.btReserved = new byte[3];

            this.dwSpeZoneVarID = 0;
            this.dwSpeZoneUpperVarID = 0;
            this.dwSpeZoneLowerVarID = 0;
            this.dwFrequentVarID = 0;
            this.dwFrequentValueID = 0;
        }

        /// <summary>
        /// Fixed at 1 + 3 + 5 × 4 = 24 bytes, which matches what Encode writes and what Decode
        /// reads.
        /// </summary>
        public UInt32 getEncodeSize()
        {
            UInt32 dwSize = 0;
            {
                dwSize += sizeof(byte);
                dwSize += 3 * sizeof(byte);

                dwSize += sizeof(UInt32) + sizeof(UInt32) + sizeof(UInt32)
                    + sizeof(UInt32) + sizeof(UInt32);
            }
            return dwSize;
        }

        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            UInt32 dwStart = (UInt32)(binStream.BaseStream.Position);
            {
                binStream.Write(this.btDFDataType);
                for (int i = 0; i < 3; i++)
                {
                    binStream.Write(this.btReserved[i]);
                }
                binStream.Write(this.dwSpeZoneVarID);
                binStream.Write(this.dwSpeZoneUpperVarID);
                binStream.Write(this.dwSpeZoneLowerVarID);
                binStream.Write(this.dwFrequentVarID);
                binStream.Write(this.dwFrequentValueID);
            }
            return (UInt32)binStream.BaseStream.Position - dwStart;
        }

        /// <summary>
        /// Fields are read in exactly the order Encode writes them; reordering either side shifts
        /// every later value.
        /// </summary>
        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            UInt32 dwStart = (UInt32)(binStream.BaseStream.Position);
            {
                this.btDFDataType = binStream.ReadByte();
                for (int i = 0; i < 3; i++)
                {
                    this.btReserved[i] = binStream.ReadByte();
                }
                this.dwSpeZoneVarID = binStream.ReadUInt32();
                this.dwSpeZoneUpperVarID = binStream.ReadUInt32();
                this.dwSpeZoneLowerVarID = binStream.ReadUInt32();
                this.dwFrequentVarID = binStream.ReadUInt32();
                this.dwFrequentValueID = binStream.ReadUInt32();
            }
            return (UInt32)binStream.BaseStream.Position - dwStart;
        }
    }
}
