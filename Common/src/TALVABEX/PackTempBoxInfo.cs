/*
 * Describes one box and its bound channels: index, area count, status, a 16-byte description
 * buffer that IP reads as an IPv4 address, a 32-byte protocol name and a list of channel bindings.
 * The string properties convert between text and the fixed buffers. Encode and Decode share a wire
 * order that differs from the declaration order: the two reserved integers come before the two
 * buffers, and a channel count followed by the channels comes last.
 */
using System;
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 温箱通道绑定信息
    /// -----【V1.0.8.1832】-----
    /// </summary>
    public class PackTempBoxInfo : EncodeDecodeBase
    {

        private byte _tempBoxIndex;
        private byte _tempBoxAreaCount;
        /// <summary>
        /// This field has no property. Encode writes whatever it holds, which stays zero unless
        /// Decode filled it.
        /// </summary>
        private UInt16 _reserved;
        private uint _status;
        private byte[] _tempBoxDes = new byte[16];	///<温箱IP
        private byte[] _tempBoxProtocalName = new byte[32]; ///<温箱协议类型

        private uint[] _reservedArray = new uint[2];
        private List<PackTempBoxBindChl> _listBindChl = new List<PackTempBoxBindChl>();

        public byte TempBoxIndex { get => _tempBoxIndex; set => _tempBoxIndex = value; }
        public byte TempBoxAreaCount { get => _tempBoxAreaCount; set => _tempBoxAreaCount = value; }
        public uint Status { get => _status; set => _status = value; }
        public string TempBoxDes
        {
            get { return StrChg.ByteToStr(_tempBoxDes, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _tempBoxDes, 16);
            }
        }
        public string TempBoxProtocalName
        {
            get { return StrChg.ByteToStr(_tempBoxProtocalName, true); }
            set
            {
                var byteArray = StrChg.StrToByte(value);
                Copy(byteArray, ref _tempBoxProtocalName, 32);
            }
        }

        /// <summary>
        /// 在协议中，温箱IP以类型字段开始，共4字节
        /// </summary>
        public string IP
        {
            get
            {
                if (this._tempBoxDes.Length >= 4)
                {
                    byte[] byteIp = new byte[4];
                    Copy(this._tempBoxDes, ref byteIp, 4);
                    var ip = new System.Net.IPAddress(byteIp);
                    return ip.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public List<PackTempBoxBindChl> ListBindChl { get => _listBindChl; set => _listBindChl = value; }

        public void Encode(List<byte> data)
        {
            EncodeValue(data, _tempBoxIndex);
            EncodeValue(data, _tempBoxAreaCount);
            EncodeValue(data, _reserved);
            EncodeValue(data, _status);

            EncodeValue(data, _reservedArray[0]);
            EncodeValue(data, _reservedArray[1]);
            EncodeValue(data, _tempBoxDes);
            EncodeValue(data, _tempBoxProtocalName);

            int iCount = _listBindChl.Count;
            // The channel count is written as a uint, while PackTempBoxCtrlInfo writes its box
            // count as an int. Decode here reads a uint to match.
            EncodeValue(data, (uint)iCount);
            for (int i = 0; i < iCount; i++)
            {
                _listBindChl[i].Encode(data);
            }
        }

        public int Decode(byte[] data, int iPosStart)
        {
            int offset = iPosStart;

            offset += DecodeValue(data, offset, ref _tempBoxIndex);
            offset += DecodeValue(data, offset, ref _tempBoxAreaCount);
            offset += DecodeValue(data, offset, ref _reserved);
            offset += DecodeValue(data, offset, ref _status);

            this._reservedArray = new uint[2];
            offset += DecodeValue(data, offset, ref this._reservedArray[0]);
            offset += DecodeValue(data, offset, ref this._reservedArray[1]);
            offset += DecodeValue(data, offset, ref this._tempBoxDes);
            offset += DecodeValue(data, offset, ref this._tempBoxProtocalName);


            uint iCount = 0;
            offset += DecodeValue(data, offset, ref iCount);

            _listBindChl = new List<PackTempBoxBindChl>();
            // Comparing the int index with the uint count promotes both to long, so the loop is
            // correct for any count. A count of zero leaves the list empty.
            for (int i = 0; i < iCount; i++)
            {
                var bindChl = new PackTempBoxBindChl();
                offset += bindChl.Decode(data, offset);
                _listBindChl.Add(bindChl);
            }

            return offset - iPosStart;
        }
    }
}
