/*
 * Holds two shared enums and a ComputerName helper that derives station identifiers from the host
 * name. The host name is read once through DNS and cached, and every identifier method starts from
 * it and splits it at its first '-'. GetTelletiaName and GetTelletiaComID build the base
 * identifier, and the device, MAC and factory helpers append a device number to one of them.
 */
namespace Common
{
    /// <summary>
    /// 主要为了定义枚举
    /// </summary>
    public class ComEnumerate
    {
        /// <summary>
        /// Values are explicit, so reordering members keeps their numbers.
        /// </summary>
        public enum Lock_type
        {
            manualLock = 0,
            mesLock = 1,
            resource_layer_chl = 2,
        }
        public enum advProDisaPerm
        {
            safePrt = 0,
            safePrt2 = 1
        }
    }
    public class ComputerName
    {
        /// <summary>
        /// Filled on first use by GetName; a blank host name leaves it empty, so the DNS lookup
        /// repeats on the next call.
        /// </summary>
        static string _comuterName = string.Empty;

        public static string GetName()
        {
            if (string.IsNullOrWhiteSpace(_comuterName))
            {
                _comuterName = System.Net.Dns.GetHostName();
            }
            return _comuterName;
        }
        /// <summary>
        /// Builds an upper-cased first host-name letter, added only when the '-' comes after
        /// position 0, followed by the text after the first '-'. With bNumber that text is parsed
        /// as an int, and 0 is used if parsing fails. For example, "ab-12" gives "A12" either way,
        /// and "ab-x1" gives "Ax1", or "A0" with bNumber. "ab-007" with bNumber gives "A7". A name
        /// without '-' gives "", or "0" with bNumber. A non-blank custom name replaces the whole
        /// result when CustomName is true.
        /// </summary>
        public static string GetTelletiaName(bool bNumber, bool CustomName = false, string strCustoName = "")
        {
            string comName = GetName();
            int dashindex = comName.IndexOf('-');
            string _telletiaName = string.Empty;

            // A dash at index 0 skips the letter, so "-5" gives just "5".
            if (dashindex > 0)
            {
                _telletiaName += comName.Substring(0, 1).ToUpper();
            }

            if (dashindex >= 0)
            {
                if (!bNumber)
                {
                    _telletiaName += comName.Substring(dashindex + 1);
                }
                else
                {
                    int iNum = 0;
                    int.TryParse(comName.Substring(dashindex + 1), out iNum);
                    _telletiaName += iNum.ToString();
                }
            }
            else if (bNumber)
            {
                _telletiaName += "0";
            }

            if (CustomName && !string.IsNullOrWhiteSpace(strCustoName))
            {
                _telletiaName = strCustoName;
            }

            return _telletiaName;
        }

        /// <summary>
        /// Works like GetTelletiaName without the leading letter, and the result, custom name
        /// included, is upper-cased, so "ab-x1" gives "X1".
        /// </summary>
        public static string GetTelletiaComID(bool bNumber, bool CustomName = false, string strCustoName = "")
        {
            string comName = GetName();
            int dashindex = comName.IndexOf('-');
            string _telletiaName = string.Empty;

            if (dashindex >= 0)
            {
                if (!bNumber)
                {
                    _telletiaName += comName.Substring(dashindex + 1);
                }
                else
                {
                    int iNum = 0;
                    int.TryParse(comName.Substring(dashindex + 1), out iNum);
                    _telletiaName += iNum.ToString();
                }
            }
            else if (bNumber)
            {
                _telletiaName += "0";
            }

            if (CustomName && !string.IsNullOrWhiteSpace(strCustoName))
            {
                _telletiaName = strCustoName;
            }
            _telletiaName = _telletiaName.ToUpper();
            return _telletiaName;
        }
        /// <summary>
        /// Drops an 'f' or 'F' prefix. With no '-', "F12" gives "12" and a name not starting with f
        /// gives "". With a '-', "ab-F7" and "ab-7" both give "7", and a name ending at the dash,
        /// or at the dash plus 'f', gives "".
        /// </summary>
        public static string GetTSCComName()
        {
            string comName = GetName();
            int dashindex = comName.IndexOf('-');
            string _telletiaName = string.Empty;
            if (-1 == dashindex)
            {
                if (comName.IndexOf('f') == 0 || comName.IndexOf('F') == 0)
                {
                    _telletiaName = comName.Substring(1, (comName.Length - 1));
                }
            }
            else
            {

                if (dashindex + 1 < comName.Length && (comName[dashindex + 1] == 'f' || comName[dashindex + 1] == 'F'))
                {
                    _telletiaName = comName.Substring(dashindex + 2, (comName.Length - dashindex - 2));
                }
                else
                {
                    _telletiaName = comName.Substring(dashindex + 1, (comName.Length - dashindex - 1));
                }
            }
            return _telletiaName;
        }

        /// <summary>
        /// Uses the upper-cased form without a custom name, so host "ab-12" and device 3 give
        /// "123".
        /// </summary>
        public static string GetTelletiaDevID(ushort sDevID, bool bNumber)
        {
            return GetTelletiaComID(bNumber) + sDevID;
        }

        /// <summary>
        /// Same pattern on GetTelletiaName, so host "ab-12" and device 5 give "A125".
        /// </summary>
        public static string GetMacID(int nDevID, bool bNumber)
        {
            return GetTelletiaName(bNumber) + nDevID;
        }

        /// <summary>
        /// Joins "F", the upper-cased text after the dash, and the device number, so host "ab-x1"
        /// and device 4 give "FX14".
        /// </summary>
        public static string GetIFactoryComputerMacno(byte btDevId)
        {
            var machineName = GetTelletiaComID(false);
            return string.Format("F{0}{1}", machineName, btDevId);
        }
    }
}
