using System;
using System.Collections.Generic;
using System.IO;

namespace TALVABEX
{
    /// <summary>
    /// ID引用值对: a step parameter or special-data ID (dwValID) and the ID of the value it takes
    /// (dwValueID). Written as two 32-bit values, 8 bytes.
    /// </summary>
    public class IDRefValueID
    {
        public UInt32 dwValID;
        public UInt32 dwValueID;

        public UInt32 Encode(BinaryWriter binStream)
        {
            long nStart = binStream.BaseStream.Position;
            binStream.Write(dwValID);
            binStream.Write(dwValueID);
            return (UInt32)(binStream.BaseStream.Position - nStart);
        }

        public UInt32 Decode(BinaryReader binStream)
        {
            long nStart = binStream.BaseStream.Position;
            dwValID = binStream.ReadUInt32();
            dwValueID = binStream.ReadUInt32();
            return (UInt32)(binStream.BaseStream.Position - nStart);
        }
    }

    /// <summary>
    /// ID引用值对映射集合 of one step.
    /// </summary>
    public class IDRefValueIDS
    {
        public List<IDRefValueID> m_vcIDRefValueID;

        public IDRefValueIDS()
        {
            m_vcIDRefValueID = new List<IDRefValueID>();
        }
    }
}
