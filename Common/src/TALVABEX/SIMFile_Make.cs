/*
 * Holds a start index, record count, checksum and a 256-byte file-name buffer, with no
 * serialization of its own.
 */
using System;
namespace TALVABEX
{
    public class SIMFile_Make
    {
        public UInt32 nBeginIndex;
        public UInt32 nRecordCount;
        public UInt32 nSIMCRC;
        public byte[] vcSimFileName;
        public SIMFile_Make()
        {
            nBeginIndex = 0;
            nRecordCount = 0;
            nSIMCRC = 0;
            vcSimFileName = new byte[256];
        }
    }
}
