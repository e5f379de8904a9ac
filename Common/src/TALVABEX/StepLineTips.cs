/*
 * Writes and reads a fixed 32-byte step record in the same order both ways: step ID, type and two
 * reserved bytes, then seven UInt32 fields. Decode returns the bytes consumed, which is 32.
 */
using System;
using System.IO;
using static TALVABEX.BTS;

namespace TALVABEX
{
    public class StepLineTips
    {
        public byte btStepID;
        public EnumStepType btStepType;
        public byte[] btReserved;
        public UInt32 dwStepStartPos;
        public UInt32 dwStepSize;
        public UInt32 dwInitEntry;
        public UInt32 dwRunningEntry;
        public UInt32 dwEndingEntry;
        public UInt32 dwReserved;
        public UInt32 dwCRC;

        public StepLineTips()
        {
            btStepID = 0;
            btStepType = EnumStepType.stUndefined;
            // Encode and Decode index btReserved[0] and [1] directly, so the array must keep at
            // least two elements.
            btReserved = new byte[2];
            dwStepStartPos = 0;
            dwStepSize = 0;
            dwCRC = 0;
        }

        public void Encode(BinaryWriter binStream, ref string strError)
        {
            binStream.Write(btStepID);
            // The type goes out as one byte and Decode casts that byte back, so only enum values 0
            // to 255 round-trip.
            binStream.Write((Byte)btStepType);
            binStream.Write(btReserved[0]);
            binStream.Write(btReserved[1]);
            binStream.Write(dwStepStartPos);
            binStream.Write(dwStepSize);
            binStream.Write(dwInitEntry);
            binStream.Write(dwRunningEntry);
            binStream.Write(dwEndingEntry);
            binStream.Write(dwReserved);
            binStream.Write(dwCRC);
        }
        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            long dwStartPos = binStream.BaseStream.Position;
            btStepID = binStream.ReadByte();
            btStepType = (EnumStepType)binStream.ReadByte();
            btReserved[0] = binStream.ReadByte();
            btReserved[1] = binStream.ReadByte();
            dwStepStartPos = binStream.ReadUInt32();
            dwStepSize = binStream.ReadUInt32();
            dwInitEntry = binStream.ReadUInt32();
            dwRunningEntry = binStream.ReadUInt32();
            dwEndingEntry = binStream.ReadUInt32();
            dwReserved = binStream.ReadUInt32();
            dwCRC = binStream.ReadUInt32();

            return (UInt32)(binStream.BaseStream.Position - dwStartPos);
        }
    }
}
