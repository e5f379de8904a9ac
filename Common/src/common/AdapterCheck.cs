using System;
using System.Collections.Generic;
using Common.ExternalAdapter;

namespace Common
{
    /// <summary>
    /// 请求帧的校验: which bytes of the frame (request head + data content + request tail) are
    /// checked, with which checksum or CRC (AdapterEnum.CheckTypes and its CRC parameters), and where
    /// the result is inserted. A position is a pos type plus, for the ...Seq and SpecifyPos types, a
    /// byte number. The range ends at End when EndEnabled, else it is Len bytes long.
    /// </summary>
    [Serializable]
    public class AdapterCheck
    {
        public bool IsCheck { get; set; } = false;
        public AdapterEnum.CheckTypes CheckType { get; set; } = AdapterEnum.CheckTypes.CheckSum8;
        public AdapterEnum.CheckPosTypes StartPosType { get; set; } = AdapterEnum.CheckPosTypes.SpecifyPos;
        public string Start { get; set; } = string.Empty;
        public bool EndEnabled { get; set; } = false;
        public AdapterEnum.CheckPosTypes EndPosType { get; set; } = AdapterEnum.CheckPosTypes.SpecifyPos;
        public string End { get; set; } = string.Empty;
        public string Len { get; set; } = string.Empty;
        public AdapterEnum.CheckPosTypes ResultInsertPosType { get; set; } = AdapterEnum.CheckPosTypes.SpecifyPos;
        public string ResultInsertPos { get; set; } = string.Empty;

        public AdapterCheck Clone() { return Serializer.CloneObject<AdapterCheck>(this); }

        /// <summary>
        /// 位置的显示文字: the pos type, and its byte number where the type takes one.
        /// </summary>
        public string GetPosText(AdapterEnum.CheckPosTypes t, string strPos)
        {
            if (AdapterEnum.IsNeedInputCheckPosTypes(t))
            {
                return AdapterEnum.Text(t) + ":" + strPos;
            }
            return AdapterEnum.Text(t);
        }

        /// <summary>
        /// 帧中的字节位置 of a pos type, for a frame of head, data and tail of the given lengths.
        /// </summary>
        public static int GetPos(AdapterEnum.CheckPosTypes t, string strPos, int nHead, int nData, int nTail)
        {
            int n = 0;
            int.TryParse(strPos, out n);
            switch (t)
            {
                case AdapterEnum.CheckPosTypes.ReqHeadSeq: return n;
                case AdapterEnum.CheckPosTypes.ReqHeadEnd: return nHead - 1;
                case AdapterEnum.CheckPosTypes.ReqHeadEndAdd1: return nHead;
                case AdapterEnum.CheckPosTypes.DataContentSeq: return nHead + n;
                case AdapterEnum.CheckPosTypes.DataContentEnd: return nHead + nData - 1;
                case AdapterEnum.CheckPosTypes.DataContentEndAdd1: return nHead + nData;
                case AdapterEnum.CheckPosTypes.ReqTailSeq: return nHead + nData + n;
                case AdapterEnum.CheckPosTypes.ReqTailEnd: return nHead + nData + nTail - 1;
                case AdapterEnum.CheckPosTypes.ReqTailEndAdd1: return nHead + nData + nTail;
                default: return n;
            }
        }

        /// <summary>
        /// 计算校验并插入到帧中: ret holds head + data + tail; the result bytes are inserted at the
        /// result position. False (and ret unchanged) when a position lies outside the frame.
        /// </summary>
        public bool CalcCheck(List<byte> ret, List<byte> listReqHead, List<byte> listData, List<byte> listReqTail, string strForCheck)
        {
            try
            {
                int nHead = listReqHead.Count, nData = listData.Count, nTail = listReqTail.Count;
                int nStart = GetPos(StartPosType, Start, nHead, nData, nTail);
                int nEnd;
                if (EndEnabled)
                {
                    nEnd = GetPos(EndPosType, End, nHead, nData, nTail);
                }
                else
                {
                    int nLen = 0;
                    int.TryParse(Len, out nLen);
                    nEnd = nStart + nLen - 1;
                }
                int nInsert = GetPos(ResultInsertPosType, ResultInsertPos, nHead, nData, nTail);
                if (nStart < 0 || nEnd < nStart || nEnd >= ret.Count || nInsert < 0 || nInsert > ret.Count)
                {
                    LogFile.LogErr(string.Format("{0},校验范围{1}-{2}或结果位置{3}超出帧长度{4}", strForCheck, nStart, nEnd, nInsert, ret.Count));
                    return false;
                }
                List<byte> result = Calc(CheckType, ret.GetRange(nStart, nEnd - nStart + 1));
                ret.InsertRange(nInsert, result);
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 校验结果: sums are sent high byte first; a CRC by its parameters (AdapterEnum.GetPoly …),
        /// high byte first, except CRC16_Modbus, which goes low byte first as on the Modbus line.
        /// </summary>
        public static List<byte> Calc(AdapterEnum.CheckTypes t, List<byte> listData)
        {
            ulong value = 0;
            int nWidth;
            if (AdapterEnum.IsCrc(t))
            {
                nWidth = AdapterEnum.GetWidth(t);
                ulong mask = nWidth == 64 ? ulong.MaxValue : (1UL << nWidth) - 1;
                ulong top = 1UL << (nWidth - 1);
                ulong poly = AdapterEnum.GetPoly(t);
                value = AdapterEnum.GetInit(t);
                foreach (byte b in listData)
                {
                    ulong item = AdapterEnum.GetRefin(t) ? Reflect(b, 8) : b;
                    value ^= item << (nWidth - 8);
                    for (int i = 0; i < 8; i++)
                    {
                        value = (value & top) != 0 ? (value << 1) ^ poly : value << 1;
                        value &= mask;
                    }
                }
                if (AdapterEnum.GetRefout(t))
                {
                    value = Reflect(value, nWidth);
                }
                value = (value ^ AdapterEnum.GetXorOut(t)) & mask;
            }
            else
            {
                nWidth = t == AdapterEnum.CheckTypes.CheckSum32 ? 32 : (t == AdapterEnum.CheckTypes.CheckSum16 ? 16 : 8);
                foreach (byte b in listData)
                {
                    value += b;
                }
                value &= nWidth == 32 ? 0xFFFFFFFFUL : (1UL << nWidth) - 1;
            }
            List<byte> result = new List<byte>();
            for (int i = nWidth / 8 - 1; i >= 0; i--)
            {
                result.Add((byte)(value >> (i * 8)));
            }
            if (t == AdapterEnum.CheckTypes.CRC16_Modbus)
            {
                result.Reverse();
            }
            return result;
        }

        private static ulong Reflect(ulong value, int nWidth)
        {
            ulong ret = 0;
            for (int i = 0; i < nWidth; i++)
            {
                if ((value & (1UL << i)) != 0)
                {
                    ret |= 1UL << (nWidth - 1 - i);
                }
            }
            return ret;
        }

        /// <summary>
        /// 从转发代理服务的结构转换过来: the CRC there is a start, a length and a result
        /// position in the whole frame.
        /// </summary>
        public bool OtherConvertThis(DataInsertFormatInfo dataInsertFormat)
        {
            try
            {
                if (dataInsertFormat == null)
                {
                    return false;
                }
                IsCheck = dataInsertFormat.CrcFlag == 1;
                CheckType = (AdapterEnum.CheckTypes)dataInsertFormat.CrcType;
                StartPosType = AdapterEnum.CheckPosTypes.SpecifyPos;
                Start = dataInsertFormat.CrcStart.ToString();
                EndEnabled = false;
                Len = dataInsertFormat.CrcLen.ToString();
                ResultInsertPosType = AdapterEnum.CheckPosTypes.SpecifyPos;
                ResultInsertPos = dataInsertFormat.CrcResultInsertPos.ToString();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public bool ThisConvertOther(DataInsertFormatInfo dataInsertFormat)
        {
            try
            {
                int tmp;
                dataInsertFormat.CrcFlag = IsCheck ? 1 : 0;
                dataInsertFormat.CrcType = (byte)CheckType;
                int.TryParse(Start, out tmp);
                dataInsertFormat.CrcStart = tmp;
                int.TryParse(Len, out tmp);
                dataInsertFormat.CrcLen = tmp;
                int.TryParse(ResultInsertPos, out tmp);
                dataInsertFormat.CrcResultInsertPos = tmp;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
