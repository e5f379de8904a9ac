/*
 * Writes and reads a 16-byte section index entry: a type byte and three reserved bytes, then the
 * start position, size and a reserved word as 32-bit values. Both methods return the byte count
 * moved, measured from the stream position on entry.
 */
using System;
using System.IO;

namespace TALVABEX
{
    public class SectionIndexData
    {
        public byte btSectionType;
        public byte[] btReserved;
        public UInt32 dwSectionStartPos;
        public UInt32 dwSectionSize;
        public UInt32 dwReserved;

        public SectionIndexData()
        {
            btSectionType = 0;   //eSectionInvalid = 0
            // Encode and Decode index this array 0 to 2, so it must keep at least three elements.
            btReserved = new byte[3];
            dwSectionStartPos = 0;
            dwSectionSize = 0;
            dwReserved = 0;
        }

        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            Int64 nLen = (UInt32)binStream.BaseStream.Position;
            binStream.Write(btSectionType);
            for (int i = 0; i < 3; ++i)
            {
                binStream.Write(btReserved[i]);
            }
            binStream.Write(dwSectionStartPos);
            binStream.Write(dwSectionSize);
            binStream.Write(dwReserved);
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }

        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            Int64 nLen = binStream.BaseStream.Position;
            btSectionType = binStream.ReadByte();
            for (int i = 0; i < 3; ++i)
            {
                btReserved[i] = binStream.ReadByte();
            }
            dwSectionStartPos = binStream.ReadUInt32();
            dwSectionSize = binStream.ReadUInt32();
            dwReserved = binStream.ReadUInt32();
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }
    }
}
