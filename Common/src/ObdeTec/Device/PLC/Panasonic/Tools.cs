using System;
using System.Text;

namespace ObdeTec.Device.PLC.Panasonic
{
    /// <summary>
    /// Helpers for the Mewtocol COM protocol: command frames "%" + unit number + "#" + command + BCC + CR,
    /// and the replies "%" + unit + "$" (ok) or "!" + error code. Word data travels as four hex digits
    /// per word, low byte first, so the bytes of BitConverter go out in their own order.
    /// </summary>
    public static class Tools
    {
        /// <summary>读单触点 RCS: zone + 3-digit word + 1 hex bit</summary>
        public static string CreateRCSCmd(Address addr, byte deviceId)
        {
            return Frame(deviceId, "RCS" + addr.AddressAscii);
        }

        /// <summary>写单触点 WCS</summary>
        public static string CreateWCSCmd(Address addr, bool data, byte deviceId)
        {
            return Frame(deviceId, "WCS" + addr.AddressAscii + (data ? "1" : "0"));
        }

        /// <summary>读字单位触点 RCC: zone + start word + end word (4 digits each)</summary>
        public static string CreateRCCCmd(Address addr, int length, byte deviceId)
        {
            return Frame(deviceId, "RCC" + addr.AddressAscii[0] + WordRange(addr, length, 4));
        }

        /// <summary>写字单位触点 WCC</summary>
        public static string CreateWCCCmd(Address addr, byte[] data, byte deviceId)
        {
            return Frame(deviceId, "WCC" + addr.AddressAscii[0] + WordRange(addr, (data.Length + 1) / 2, 4) + DataHex(data));
        }

        /// <summary>读数据寄存器 RD: D + start + end (5 digits each)</summary>
        public static string CreateRDCmd(Address addr, int length, byte deviceId)
        {
            return Frame(deviceId, "RD" + addr.AddressAscii[0] + WordRange(addr, length, 5));
        }

        /// <summary>写数据寄存器 WD</summary>
        public static string CreateWDCmd(Address addr, byte[] data, byte deviceId)
        {
            return Frame(deviceId, "WD" + addr.AddressAscii[0] + WordRange(addr, (data.Length + 1) / 2, 5) + DataHex(data));
        }

        public static bool GetRCSValues(string resp, out bool value, out string error)
        {
            value = false;
            string data;
            if (!GetData(resp, "RC", out data, out error))
                return false;
            if (data.Length < 1)
            {
                error = "响应数据长度不足:" + resp;
                return false;
            }
            value = data[0] == '1';
            return true;
        }

        public static bool GetRCCValues(string resp, out byte[] data, out string error)
        {
            return GetWords(resp, "RC", out data, out error);
        }

        public static bool GetRDValues(string resp, out byte[] data, out string error)
        {
            return GetWords(resp, "RD", out data, out error);
        }

        /// <summary>写命令的应答: "$" 为成功, "!" 后为错误代码</summary>
        public static bool CheckRespon(string resp, out string error)
        {
            string data;
            return GetData(resp, null, out data, out error);
        }

        /// <summary>BCC: the XOR of every character before it, as two hex digits.</summary>
        public static string Bcc(string text)
        {
            byte bcc = 0;
            foreach (var b in Encoding.ASCII.GetBytes(text))
                bcc ^= b;
            return bcc.ToString("X2");
        }

        private static string Frame(byte deviceId, string command)
        {
            var text = "%" + deviceId.ToString("D2") + "#" + command;
            return text + Bcc(text) + "\r";
        }

        private static string WordRange(Address addr, int length, int digits)
        {
            int start = addr.NumberBcd ?? 0;
            string format = "D" + digits;
            return start.ToString(format) + (start + Math.Max(length, 1) - 1).ToString(format);
        }

        private static string DataHex(byte[] data)
        {
            var sb = new StringBuilder();
            foreach (var b in data)
                sb.Append(b.ToString("X2"));
            if (data.Length % 2 == 1)
                sb.Append("00");
            return sb.ToString();
        }

        private static bool GetWords(string resp, string command, out byte[] data, out string error)
        {
            data = null;
            string hex;
            if (!GetData(resp, command, out hex, out error))
                return false;
            data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return true;
        }

        /// <summary>
        /// Checks the frame of a reply ("%" + unit + "$" + command + data + BCC + CR) and hands back its data.
        /// </summary>
        private static bool GetData(string resp, string command, out string data, out string error)
        {
            data = null;
            error = null;
            var text = (resp ?? "").TrimEnd('\r', '\n');
            if (text.Length < 6 || text[0] != '%')
            {
                error = "响应格式错误:" + resp;
                return false;
            }
            var body = text.Substring(0, text.Length - 2);
            var bcc = text.Substring(text.Length - 2);
            if (bcc != "**" && bcc != Bcc(body))
            {
                error = "响应校验错误:" + resp;
                return false;
            }
            if (body[3] == '!')
            {
                error = "PLC错误代码:" + body.Substring(4);
                return false;
            }
            if (body[3] != '$' || (command != null && !body.Substring(4).StartsWith(command)))
            {
                error = "响应格式错误:" + resp;
                return false;
            }
            data = body.Substring(6);
            return true;
        }
    }
}
