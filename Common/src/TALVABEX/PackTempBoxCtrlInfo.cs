/*
 * Converts a nested structure to and from bytes: an online flag, a PackTagGarvimexInfo, a build
 * time and a variable-length list of box records. Encode writes the flag, calls each nested
 * object's own Encode, then writes the list count followed by every entry. Decode mirrors that
 * order and advances its offset by whatever each nested Decode reports.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 老化温箱序列化结构
    /// -----【V1.0.8.1832】-----
    /// </summary>
    public class PackTempBoxCtrlInfo : EncodeDecodeBase
    {
        private uint _isOnline;
        private PackTagGarvimexInfo _garvimexInfo = new PackTagGarvimexInfo();
        private PackTime _bulidTime = new PackTime();
        private List<PackTempBoxInfo> _listTempBoxInfo = new List<PackTempBoxInfo>();

        public uint IsOnline { get => _isOnline; set => _isOnline = value; }
        public PackTagGarvimexInfo GarvimexInfo { get => _garvimexInfo; set => _garvimexInfo = value; }
        public PackTime BulidTime { get => _bulidTime; set => _bulidTime = value; }
        public List<PackTempBoxInfo> ListTempBoxInfo { get => _listTempBoxInfo; set => _listTempBoxInfo = value; }

        public void Encode(List<byte> data)
        {
            EncodeValue(data, _isOnline);
            _garvimexInfo.Encode(data);
            this._bulidTime.Encode(data);

            int iCount = _listTempBoxInfo.Count;
            // The count is written as an int, and Decode reads it back as an int. An empty list
            // gives a count of zero and no entries after it.
            EncodeValue(data, iCount);
            for (int i = 0; i < _listTempBoxInfo.Count; i++)
            {
                _listTempBoxInfo[i].Encode(data);
            }
        }


        public int Decode(byte[] data, int iPosStart)
        {
            int offset = iPosStart;
            offset += DecodeValue(data, offset, ref _isOnline);
            // New instances are created before each nested Decode, so no data from an earlier
            // decode survives in the nested objects or in the list.
            _garvimexInfo = new PackTagGarvimexInfo();
            offset += _garvimexInfo.Decode(data, offset);
            this._bulidTime = new PackTime();
            offset += this._bulidTime.Decode(data, offset);

            int iCount = 0;
            offset += DecodeValue(data, offset, ref iCount);
            _listTempBoxInfo = new List<PackTempBoxInfo>();
            for (int i = 0; i < iCount; i++)
            {
                var tempBoxInfo = new PackTempBoxInfo();
                offset += tempBoxInfo.Decode(data, offset);
                _listTempBoxInfo.Add(tempBoxInfo);
            }
            return offset - iPosStart;
        }

    }
}
