/*
 * Defines a request packet that carries a list of export tasks, together with the per-task record
 * that list holds. PacketGetExportList places the list between the header and tail from its Packet
 * base, writing an int count followed by each record's own encoding. PackExportList writes the
 * export type, two length-prefixed strings, an insert time and a status. Its Decode reads the same
 * sequence and reports how many bytes it used, which the outer Decode adds to its running offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static TALVABEX.BTS;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 客户端请求获取导出列表
    /// </summary>
    public class PacketGetExportList : Packet
    {
        private List<PackExportList> _listExportTask = new List<PackExportList>();
        public List<PackExportList> ListExportTask
        {
            get { return _listExportTask; }
            set { _listExportTask = value; }
        }

        public PacketGetExportList()
        {
            Cmd = Cmds.GetExportList;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            // Records are encoded in list order right after the count, so Decode can rebuild the
            // list by reading that many records back to back.
            int nCount = _listExportTask.Count;
            EncodeDecodeBase.EncodeValue(data, nCount, false);
            for (int n = 0; n < nCount; ++n)
            {
                _listExportTask[n].Encode(data);
            }

            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            // The value DecodeHead returns is the starting offset for the body. This method
            // returns the offset after the tail, not the length of the body.
            int nOffset = DecodeHead(data);
            int nCount = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nCount, false);
            for (int n = 0; n < nCount; ++n)
            {
                PackExportList pack = new PackExportList();
                nOffset += pack.Decode(data, nOffset);
                // Decoded records are appended, so decoding into an instance that already holds
                // tasks keeps the old ones in front.
                _listExportTask.Add(pack);
            }
            nOffset += DecodeTail(data, nOffset);

            return nOffset;
        }
    }

    #region 获取导出任务文件列表
    /// <summary>
    /// 导出任务列表 服务器回复封包
    /// </summary>
    public class PackExportList : PacketBase
    {
        private string _taskInfo = string.Empty;
        private string _exportPath = string.Empty;

        private byte _exportType = 0;
        public ExportType ExportType
        {
            get { return (ExportType)_exportType; }
            set { _exportType = (byte)value; }
        }
        public string TaskInfo
        {
            // The setters trim whitespace, so assigning null throws from Trim. Decode writes the
            // backing fields directly and skips this trimming.
            set { _taskInfo = value.Trim(); }
            get { return _taskInfo; }
        }
        public string ExportPath
        {
            set { _exportPath = value.Trim(); }
            get { return _exportPath; }
        }
        private UInt64 _insertTime = 0;
        public UInt64 InsertTime
        {
            set { _insertTime = value; }
            get { return _insertTime; }
        }
        private byte _status = 0;
        public ExportStatus Status
        {
            get { return (ExportStatus)_status; }
            set { _status = (byte)value; }
        }
        /// <summary>
        /// ExportType and Status are each written as one byte holding the enum value cast to byte.
        /// InsertTime goes between the path and the status.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeDecodeBase.EncodeValue(data, _exportType);
            // Each string is converted to bytes and preceded by the byte count of that array as an
            // int.
            byte[] bt = StrChg.StrToByte(_taskInfo);
            int nCount = bt.Count();
            EncodeDecodeBase.EncodeValue(data, nCount, false);
            EncodeDecodeBase.EncodeValue(data, bt, 0);

            bt = StrChg.StrToByte(_exportPath);
            nCount = bt.Count();
            EncodeDecodeBase.EncodeValue(data, nCount, false);
            EncodeDecodeBase.EncodeValue(data, bt, 0);

            EncodeDecodeBase.EncodeValue(data, _insertTime, false);
            EncodeDecodeBase.EncodeValue(data, _status);
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="data">要解包的数据</param>
        /// <param name="nPosStart">起始位置</param>
        /// <returns>解包成功后返回解包消耗了多少字节，失败则会抛出异常</returns>
        public int Decode(byte[] data, int nPosStart)
        {
            int nOffset = nPosStart;

            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _exportType);
            int nLen = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nLen, false);
            // A zero or negative length reads nothing and leaves TaskInfo as it was, which is
            // string.Empty on a new instance.
            if (nLen > 0)
            {
                // Throws when the length is larger than what is left in data, before the buffer is
                // allocated.
                if (nLen > data.Length - nOffset)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                byte[] b = new byte[nLen];
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref b);
                _taskInfo = StrChg.ByteToStr(b, true);
            }
            nLen = 0;
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref nLen, false);
            if (nLen > 0)
            {
                if (nLen > data.Length - nOffset)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                byte[] b = new byte[nLen];
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref b);
                _exportPath = StrChg.ByteToStr(b, true);
            }
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _insertTime, false);
            // The result counts the bytes consumed from nPosStart, which lets the loop in
            // PacketGetExportList.Decode step past this record.
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _status);

            return nOffset - nPosStart;
        }
    }
    #endregion
}
