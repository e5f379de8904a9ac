using System;
using System.IO;

namespace TALVABEX
{
    /// <summary>
    /// Header of the compiled step image: version, file length, section count and CRC32 (at offset
    /// 12, computed with the field zeroed), the byte offsets of the memory regions, and the client
    /// data offset at 36; the section index entries (SectionIndexData) follow it.
    /// </summary>
    public class FileProsAndIndex
    {
        public UInt32 dwVersion;                //文件版本
        public UInt32 dwFileLen;                //文件长度
        public UInt32 dwSectionCnt;             //段数
        public UInt32 dwCRC32;                  //CRC32
        public UInt32 nImageOffset;             //映像区偏移
        public UInt32 nRunStackOffset;          //运行栈偏移
        public UInt32 nInMediateOffset;         //中间变量区偏移
        public UInt32 nGARRAVEXValueOffset;     //总线变量区偏移
        public UInt32 nCustomOffset;            //自定义变量区偏移
        public UInt32 nFremenLimOff;            //客户数据区偏移
        public SectionIndexData[] sectionIndex;

        public FileProsAndIndex()
        {
            // Eleven index entries are always allocated, whatever dwSectionCnt says.
            sectionIndex = new SectionIndexData[11];
            for (int i = 0; i < sectionIndex.Length; i++)
            {
                sectionIndex[i] = new SectionIndexData();
            }
        }

        /// <summary>
        /// Writes only the ten header words (40 bytes, little-endian) and not sectionIndex. The
        /// field order fixes the CRC at offset 12 and nFremenLimOff at 36, so Decode must stay in
        /// step with it.
        /// </summary>
        public UInt32 Encode(BinaryWriter binStream, ref string strError)
        {
            // The return value is the byte count measured from where the header starts, not from
            // the start of the stream.
            long nLen = binStream.BaseStream.Position;
            binStream.Write(dwVersion);
            binStream.Write(dwFileLen);
            binStream.Write(dwSectionCnt);
            binStream.Write(dwCRC32);
            binStream.Write(nImageOffset);
            binStream.Write(nRunStackOffset);
            binStream.Write(nInMediateOffset);
            binStream.Write(nGARRAVEXValueOffset);
            binStream.Write(nCustomOffset);
            binStream.Write(nFremenLimOff);
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }

        /// <summary>
        /// Reads the same ten words in Encode's order and returns 40. A stream shorter than that
        /// throws from BinaryReader.
        /// </summary>
        public UInt32 Decode(BinaryReader binStream, ref string strError)
        {
            long nLen = binStream.BaseStream.Position;
            dwVersion = binStream.ReadUInt32();
            dwFileLen = binStream.ReadUInt32();
            dwSectionCnt = binStream.ReadUInt32();
            dwCRC32 = binStream.ReadUInt32();
            nImageOffset = binStream.ReadUInt32();
            nRunStackOffset = binStream.ReadUInt32();
            nInMediateOffset = binStream.ReadUInt32();
            nGARRAVEXValueOffset = binStream.ReadUInt32();
            nCustomOffset = binStream.ReadUInt32();
            nFremenLimOff = binStream.ReadUInt32();
            return (UInt32)(binStream.BaseStream.Position - nLen);
        }
    }
}
