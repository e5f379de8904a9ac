using System;
using System.Linq;

namespace ObdeTec.Device.PLC.Keyence
{
    /// <summary>
    /// Helpers for the KV upper-link ASCII commands: "RD dev.U", "RDS dev.H n", "WR dev.U v",
    /// "WRS dev.H n v1 v2 ...", "ST dev", "RS dev", each ended by CR; replies end by CR LF, a write
    /// answers "OK" and a refused command "E0", "E1" or "E4".
    /// </summary>
    class Tools
    {
        /// <summary>Relay devices (R, B, MR, LR, CR, VB, T, C, CTH, CTC) hold bits; the others words.</summary>
        public static bool IsBitDevice(Address address)
        {
            var zone = new string(address.AddressAscii.TakeWhile(char.IsLetter).ToArray()).ToUpper();
            return new[] { "R", "B", "MR", "LR", "CR", "VB", "T", "C", "CTH", "CTC" }.Contains(zone);
        }

        /// <summary>Reply text without its CR LF; null with the reason when the PLC refused or did not answer.</summary>
        public static string CheckResponse(string response, out string errorMessage)
        {
            errorMessage = string.Empty;
            if (string.IsNullOrEmpty(response) || !response.EndsWith("\r\n"))
            {
                errorMessage = "接收PLC响应超时";
                return null;
            }
            var text = response.Substring(0, response.Length - 2);
            if (text.Length == 2 && text[0] == 'E' && char.IsDigit(text[1]))
            {
                errorMessage = "PLC错误代码:" + text;
                return null;
            }
            return text;
        }

        /// <summary>Words as hex text, high digit first; bytes go in BitConverter order (low byte first).</summary>
        public static string[] BytesToWordsHex(byte[] data)
        {
            var words = new string[(data.Length + 1) / 2];
            for (int i = 0; i < words.Length; i++)
            {
                int low = data[i * 2];
                int high = i * 2 + 1 < data.Length ? data[i * 2 + 1] : 0;
                words[i] = (high << 8 | low).ToString("X4");
            }
            return words;
        }

        public static byte[] WordsHexToBytes(string[] words)
        {
            var data = new byte[words.Length * 2];
            for (int i = 0; i < words.Length; i++)
            {
                BitConverter.GetBytes(Convert.ToUInt16(words[i], 16)).CopyTo(data, i * 2);
            }
            return data;
        }
    }
}
