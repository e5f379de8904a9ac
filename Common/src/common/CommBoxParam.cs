/*
 * Holds the settings of one gateway box that bridges CAN and RS485 ports to the network, and turns
 * them into text AT commands that query or set the box over UDP. The constructor builds a fixed
 * list of CommInterface ports for the box type, and each port is preloaded with parameter slots.
 * Every read and write finds its port in that list by port kind and ID. SendBoxQueryParam and
 * SendBoxSetParam aim the UdpComm at BoxIP, send SEARCH_KEYWORDS through SendOpenAT, and then run
 * each command through ExecuteCmd with retries. A query reply is parsed back into an ATCmdType and
 * stored through the string overload of SetParam, so a query pass fills the values that a later
 * set pass reads out.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class CommBoxParam
    {
        /// <summary>
        /// Box model. It decides which ports the constructor creates, which parameter set each port
        /// gets, which keyword opens AT mode, and which commands are queried or sent. Undefine and
        /// Count get no ports.
        /// </summary>
        public enum BoxType
        {
            Undefine = 0,
            CANET200 = 1,
            BRAMEDOR_CANET200 = 2,
            Count = 3
        }
        private BoxType _boxType;
        /// <summary>
        /// Maps a box type to its display text. Undefine, Count and any other value give an empty
        /// string.
        /// </summary>
        public static string BoxTypeText(CommBoxParam.BoxType t)
        {
            string retString = string.Empty;
            switch (t)
            {
                case CommBoxParam.BoxType.CANET200:
                    {
                        retString = "有人";
                    }
                    break;
                case CommBoxParam.BoxType.BRAMEDOR_CANET200:
                    {
                        retString = "恒通";
                    }
                    break;
            }

            return retString;
        }

        /// <summary>
        /// Reverse of BoxTypeText, matched by exact, case-sensitive text. A null str throws
        /// NullReferenceException here, because Equals is called on it.
        /// </summary>
        public  static BoxType TextBoxType(string str)
        {
            // Any text that is not recognised maps to BRAMEDOR_CANET200.
            BoxType t = BoxType.BRAMEDOR_CANET200;
            if (str.Equals("恒通"))
            {
                t = BoxType.BRAMEDOR_CANET200;
            }
            else if (str.Equals("有人"))
            {
                t = BoxType.CANET200;
            }

            return t;

        }

        /// <summary>
        /// The text that SendOpenAT sends to make the box enter AT mode. Only BRAMEDOR_CANET200
        /// gets its own keyword. CANET200, Undefine and Count all get the other one.
        /// </summary>
        public string SEARCH_KEYWORDS
        {
            get
            {
                if (boxType == BoxType.BRAMEDOR_CANET200)
                {
                    return "www.bramedor.com.cn";
                }
                else
                {
                    return "www.usr.cn";
                }
            }
        }
        public BoxType boxType
        {
            get
            {
                return _boxType;
            }
            set
            {
                _boxType = value;
            }
        }

        private string _name = string.Empty;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        private string _boxIP = string.Empty;
        public string BoxIP
        {
            get
            {
                return _boxIP;
            }
            set
            {
                _boxIP = value;
            }
        }
        /// <summary>
        /// Ports of the box, in the order the constructor adds them. Lookups return the first port
        /// that matches on protoType and ID, and GetQueryAtCmd emits commands in this order.
        /// </summary>
        private List<CommInterface> _listInterface = new List<CommInterface>();
        public List<CommInterface> listInterface
        {
            get
            {
                return _listInterface;
            }
            set
            {
                _listInterface = value;
            }
        }
        private List<Device> _listGarvimex = new List<Device>();
        public List<Device> ListGarvimex
        {
            get
            {
                return _listGarvimex;
            }
            set
            {
                _listGarvimex = value;
            }
        }
        private List<Channel> _listChl = new List<Channel>();
        public List<Channel> ListChl
        {
            get
            {
                return _listChl;
            }
            set
            {
                _listChl = value;
            }
        }

        private List<int> _listCAN = new List<int>();
        public List<int> ListCAN
        {
            get
            {
                return _listCAN;
            }
            set
            {
                _listCAN = value;
            }
        }
        private List<int> _list485 = new List<int>();
        public List<int> List485
        {
            get
            {
                return _list485;
            }
            set
            {
                _list485 = value;
            }
        }

        private string _boxMac = string.Empty;
        public string BoxMac
        {
            get
            {
                return _boxMac;
            }
            set
            {
                _boxMac = value;
            }
        }

        // ====== 参数序列化指令 ======
        public static string AT_E = "AT+E"; //    查询USR-CANET200 设备AT指令是否开启
        public static string AT_Z = "AT+Z"; //    保存当前配置，设备重启
        public static string AT_UART = "AT+UART"; // 查询起始指令UART+1-2
        public static string AT_CAN = "AT+CAN"; //      查询起始指令CAN+1-2
        public static string AT_CANPKT = "AT+CANPKT"; // 查询起始指令
        public static string AT_UARTTL = "AT+UARTTL"; // 查询起始指令
        public static string AT_SOCKA = "AT+SOCKA"; // 查询起始指令
        public static string AT_SOCKB = "AT+SOCKB"; // 查询起始指令
        public static string AT_SOCKC = "AT+SOCKC"; // 查询起始指令
        public static string AT_SOCKD = "AT+SOCKD"; // 查询起始指令
        public static string AT_ON = "ON"; //   表示出厂默认设置
        public static string AT_OFF = "OFF"; //  表示老设置

        #region
        public static string SEARCH_KEYWORDS_USR = "www.usr.cn";
        public static string SEARCH_KEYWORDS_BRAMEDOR = "www.bramedor.com.cn";
        public static int SEARCH_PORT = 48899;

        #endregion

        /// <summary>
        /// Command ids. Each command family has a base value, such as AT_CAN = 100, and numbered
        /// members at base + n. The family's Max member is one past its last numbered member. Range
        /// checks elsewhere test base &lt; x &lt; Max, so the base and Max members themselves never
        /// produce a command. Example: AT_CAN3 is 103, which lies between 100 and 105, and gives
        /// port number 3.
        /// </summary>
        public enum ATCmdType
        {
            Undefine = 0,
            AT_E = 1,
            AT_Z = 2,
            AT_CAN = 100,
            AT_CAN1 = 101,
            AT_CAN2 = 102,
            AT_CAN3 = 103,
            AT_CAN4 = 104,
            AT_CANMax = 105,
            AT_CANPKT = 200,
            AT_CANPKT1 = 201,
            AT_CANPKT2 = 202,
            AT_CANPKTMax = 203,
            AT_UART = 300,
            AT_UART1 = 301,
            AT_UART2 = 302,
            AT_UART3 = 303,
            AT_UART4 = 304,
            AT_UARTMax = 305,
            AT_UARTTL = 400,
            AT_UARTTL1 = 401,
            AT_UARTTLMax = 402,
            AT_SOCKA = 500,
            AT_SOCKA1 = 501,
            AT_SOCKA2 = 502,
            AT_SOCKA3 = 503,
            AT_SOCKAMax = 504,
            AT_SOCKB = 600,
            AT_SOCKB1 = 601,
            AT_SOCKB2 = 602,
            AT_SOCKB3 = 603,
            AT_SOCKBMax = 604,
            AT_SOCKC = 700,
            AT_SOCKC1 = 701,
            AT_SOCKC2 = 702,
            AT_SOCKC3 = 703,
            AT_SOCKC4 = 704,
            AT_SOCKCMax = 705,
            AT_SOCKD = 800,
            AT_SOCKD1 = 801,
            AT_SOCKD2 = 802,
            AT_SOCKD3 = 803,
            AT_SOCKD4 = 804,
            AT_SOCKDMax = 805
        }
        /// <summary>
        /// Builds the port list for a box type. Any exception is logged and swallowed, so the
        /// object can come back with only part of its port list.
        /// </summary>
        public CommBoxParam(BoxType t)
        {
            try
            {
                boxType = t;
                // A fresh list, so every CommBoxParam owns its own ports, each built by
                // CommInterface with the parameter set that fits this box type.
                listInterface = new List<CommInterface>();
                if (t == BoxType.CANET200)
                {
                    // The CANET200 box has CAN 1 and CAN 2 plus RS485 1. The BRAMEDOR box has CAN
                    // 1-4 and RS485 1-4, added in pairs.
                    for (byte i = 1; i <= 2; i++)
                    {
                        listInterface.Add(new CommInterface(CommInterface.Type.CAN, i, t));
                    }
                    listInterface.Add(new CommInterface(CommInterface.Type.RS485, 1, t));
                }
                else if (t == BoxType.BRAMEDOR_CANET200)
                {
                    for (byte i = 1; i <= 4; i++)
                    {
                        listInterface.Add(new CommInterface(CommInterface.Type.CAN, i, t));
                        listInterface.Add(new CommInterface(CommInterface.Type.RS485, i, t));
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Copy made by the project's Serializer helper. The class is marked Serializable, which
        /// that helper may rely on.
        /// </summary>
        public CommBoxParam Clone()
        {
            return Serializer.CloneObject<CommBoxParam>(this);
        }
        /// <summary>
        /// Two boxes count as equal when their Newtonsoft JSON texts match exactly, so port order
        /// and parameter order in the lists both matter. This overload does not override
        /// object.Equals.
        /// </summary>
        public bool Equals(CommBoxParam obj)
        {
            string objStr = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            return Newtonsoft.Json.JsonConvert.SerializeObject(this).Equals(objStr);
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="t">接口类型:CAN-RS485</param>
        /// <param name="nID">接口ID 对于CAN:1-2 对于RS485:1</param>
        /// <param name="paramType">参数类型:见InterfaceParam.Type</param>
        /// <param name="strValue">参数值</param>
        /// <returns>成功返回true 否则返回false</returns>
        public bool SetParam(CommInterface.Type t, byte nID, InterfaceParam.Type paramType, string strValue)
        {
            try
            {
                // Returns false when no port has this kind and ID. Example: asking a CANET200 box
                // for CAN port 3 finds nothing.
                CommInterface commIt = listInterface.Find(p => p.protoType == t && p.ID == nID);
                if (commIt == null)
                {
                    return false;
                }
                return commIt.SetParam(paramType, strValue);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 重载SetParam
        /// </summary>
        /// <param name="t">接口类型:CAN-RS485</param>
        /// <param name="nID">接口ID 对于CAN:1-2 对于RS485:1</param>
        /// <param name="arrayType">设置参数类型数组</param>
        /// <param name="listValue">设置值字符串列表</param>
        /// <returns></returns>
        public bool SetParam(CommInterface.Type t, byte nID, InterfaceParam.Type[] arrayType, List<string> listValue)
        {
            try
            {
                // Pairs arrayType[i] with listValue[i]. Parameters past the end of listValue are
                // set to an empty string, and extra values are ignored.
                for (int i = 0; i < arrayType.Length; i++)
                {
                    if (listValue.Count > i)
                    {
                        // The per-parameter result is ignored, so the overload returns true even
                        // when the port or a parameter is missing. It returns false only on an
                        // exception.
                        SetParam(t, nID, arrayType[i], listValue[i]);
                    }
                    else
                    {
                        SetParam(t, nID, arrayType[i], string.Empty);
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Stores the values from one query reply. strAtType is a command name taken from the
        /// reply, and listParam holds its comma-separated values in order.
        /// </summary>
        public bool SetParam(string strIP, string strAtType, List<string> listParam)
        {
            try
            {
                // Replies whose IP differs from BoxIP are rejected, so one box never takes another
                // box's values.
                if (!strIP.Equals(_boxIP))
                {
                    return false;
                }
                ATCmdType AtType = ATCmdType.Undefine;
                // Converts the command name to an enum name by turning '+' into '_'. Example:
                // "AT+CAN2" becomes AT_CAN2. Names that do not match an enum member return false.
                if (!Enum.TryParse<ATCmdType>(strAtType.Replace('+', '_'), out AtType))
                {
                    return false;
                }

                // AT_CAN1 to AT_CAN4 map to CAN ports 1 to 4. The port number is the offset from
                // the family base, so AT_CAN2 (102 - 100) fills CAN port 2.
                if ((int)AtType > (int)ATCmdType.AT_CAN && (int)AtType < (int)ATCmdType.AT_CANMax)
                {
                    int index = (int)AtType - (int)ATCmdType.AT_CAN;
                    SetParam(Common.CommInterface.Type.CAN, (byte)index, Common.InterfaceParam.DefaultAtCan, listParam);
                }
                else if ((int)AtType > (int)ATCmdType.AT_CANPKT && (int)AtType < (int)ATCmdType.AT_CANPKTMax)
                {
                    int index = (int)AtType - (int)ATCmdType.AT_CANPKT;
                    SetParam(Common.CommInterface.Type.CAN, (byte)index, Common.InterfaceParam.DefaultAtPack, listParam);
                }
                else if ((int)AtType > (int)ATCmdType.AT_UART && (int)AtType < (int)ATCmdType.AT_UARTMax)
                {
                    int index = (int)AtType - (int)ATCmdType.AT_UART;
                    SetParam(Common.CommInterface.Type.RS485, (byte)index, Common.InterfaceParam.DefaultAtRs485, listParam);
                }
                else if ((int)AtType > (int)ATCmdType.AT_UARTTL && (int)AtType < (int)ATCmdType.AT_UARTTLMax)
                {
                    int index = (int)AtType - (int)ATCmdType.AT_UARTTL;
                    SetParam(Common.CommInterface.Type.RS485, (byte)index, Common.InterfaceParam.DefaultAtPack, listParam);
                }
                else if ((int)AtType > (int)ATCmdType.AT_SOCKA && (int)AtType < (int)ATCmdType.AT_SOCKAMax)
                {
                    // For socket A, AT_SOCKA1 belongs to RS485 port 1, and the higher members
                    // belong to CAN ports counted from AT_SOCKA1. So AT_SOCKA2 maps to CAN port 1
                    // and AT_SOCKA3 to CAN port 2. This matches the commands GetQueryAtCmd builds
                    // for a CANET200 box.
                    int index = 1;
                    if (ATCmdType.AT_SOCKA1 == AtType)
                    {
                        SetParam(Common.CommInterface.Type.RS485, (byte)index, Common.InterfaceParam.DefaultSocketA, listParam);
                    }
                    else
                    {
                        index = (int)AtType - (int)ATCmdType.AT_SOCKA1;
                        SetParam(Common.CommInterface.Type.CAN, (byte)index, Common.InterfaceParam.DefaultSocketA, listParam);
                    }

                }
                else if ((int)AtType > (int)ATCmdType.AT_SOCKB && (int)AtType < (int)ATCmdType.AT_SOCKBMax)
                {
                    int index = 1;
                    if (ATCmdType.AT_SOCKB1 == AtType)
                    {
                        SetParam(Common.CommInterface.Type.RS485, (byte)index, Common.InterfaceParam.DefaultSocketB, listParam);
                    }
                    else
                    {
                        index = (int)AtType - (int)ATCmdType.AT_SOCKB1;
                        SetParam(Common.CommInterface.Type.CAN, (byte)index, Common.InterfaceParam.DefaultSocketB, listParam);
                    }

                }
                else if ((int)AtType > (int)ATCmdType.AT_SOCKC && (int)AtType < (int)ATCmdType.AT_SOCKCMax)
                {
                    int index = (int)AtType - (int)ATCmdType.AT_SOCKC;
                    SetParam(Common.CommInterface.Type.CAN, (byte)index, Common.InterfaceParam.DefaultSocketC, listParam);
                }
                else if ((int)AtType > (int)ATCmdType.AT_SOCKD && (int)AtType < (int)ATCmdType.AT_SOCKDMax)
                {
                    int index = (int)AtType - (int)ATCmdType.AT_SOCKD;
                    SetParam(Common.CommInterface.Type.RS485, (byte)index, Common.InterfaceParam.DefaultSocketD, listParam);
                }
                // AT_E, AT_Z and the base or Max members fall through every branch and still
                // return true, with nothing stored.
                return true;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="t">接口类型:CAN-RS485</param>
        /// <param name="nID">接口ID 对于CAN:1-2 对于RS485:1</param>
        /// <param name="paramType">参数类型:见InterfaceParam.Type</param>
        /// <returns></returns>
        public string GetParam(CommInterface.Type t, byte nID, InterfaceParam.Type paramType)
        {
            try
            {
                // Returns an empty string when the port is missing, the same result as a parameter
                // that was found but never set.
                CommInterface commIt = listInterface.Find(p => p.protoType == t && p.ID == nID);
                if (commIt == null)
                {
                    return string.Empty;
                }
                return commIt.GetParam(paramType);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the command text from its enum value. AT_E and AT_Z give fixed strings. Numbered
        /// members give the family prefix plus the offset from the base. Example: AT_SOCKB3 is 603
        /// - 600 = 3, so it gives AT_SOCKB followed by 3. Base, Max and Undefine members give an
        /// empty string.
        /// </summary>
        public static string ATCmdTypeToStr(ATCmdType t)
        {
            string strRet = string.Empty;
            if (t == ATCmdType.AT_E)
            {
                strRet = AT_E;
            }
            else if (t == ATCmdType.AT_Z)
            {
                strRet = AT_Z;
            }
            // CAN
            else if ((int)t > (int)ATCmdType.AT_CAN && (int)t < (int)ATCmdType.AT_CANMax)
            {
                strRet = string.Format("{0}{1}", AT_CAN, (int)t - (int)ATCmdType.AT_CAN);
            }
            // CAN打包
            else if ((int)t > (int)ATCmdType.AT_CANPKT && (int)t < (int)ATCmdType.AT_CANPKTMax)
            {
                strRet = string.Format("{0}{1}", AT_CANPKT, (int)t - (int)ATCmdType.AT_CANPKT);
            }
            // RS485
            else if ((int)t > (int)ATCmdType.AT_UART && (int)t < (int)ATCmdType.AT_UARTMax)
            {
                strRet = string.Format("{0}{1}", AT_UART, (int)t - (int)ATCmdType.AT_UART);
            }
            // RS485打包
            else if ((int)t > (int)ATCmdType.AT_UARTTL && (int)t < (int)ATCmdType.AT_UARTTLMax)
            {
                strRet = string.Format("{0}{1}", AT_UARTTL, (int)t - (int)ATCmdType.AT_UARTTL);
            }
            // 网口A
            else if ((int)t > (int)ATCmdType.AT_SOCKA && (int)t < (int)ATCmdType.AT_SOCKAMax)
            {
                strRet = string.Format("{0}{1}", AT_SOCKA, (int)t - (int)ATCmdType.AT_SOCKA);
            }
            //网口B
            else if ((int)t > (int)ATCmdType.AT_SOCKB && (int)t < (int)ATCmdType.AT_SOCKBMax)
            {
                strRet = string.Format("{0}{1}", AT_SOCKB, (int)t - (int)ATCmdType.AT_SOCKB);
            }
            // 网口C
            else if ((int)t > (int)ATCmdType.AT_SOCKC && (int)t < (int)ATCmdType.AT_SOCKCMax)
            {
                strRet = string.Format("{0}{1}", AT_SOCKC, (int)t - (int)ATCmdType.AT_SOCKC);
            }
            // 网口D
            else if ((int)t > (int)ATCmdType.AT_SOCKD && (int)t < (int)ATCmdType.AT_SOCKDMax)
            {
                strRet = string.Format("{0}{1}", AT_SOCKD, (int)t - (int)ATCmdType.AT_SOCKD);
            }
            return strRet;
        }

        /// <summary>
        /// Builds the query commands for every port in listInterface order, each ending in a
        /// platform newline. On an exception the commands built so far are still returned.
        /// </summary>
        public List<string> GetQueryAtCmd()
        {
            List<string> listRet = new List<string>();
            try
            {
                if (boxType == BoxType.BRAMEDOR_CANET200)
                {
                    foreach (CommInterface item in listInterface)
                    {
                        if (item.protoType == CommInterface.Type.CAN)
                        {
                            // On the BRAMEDOR box, CAN port n uses SOCKC(n) and RS485 port n uses
                            // SOCKD(n). There is no AT+E probe and no A/B sockets on this box.
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_CAN + item.ID)));
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_SOCKC + item.ID)));
                        }
                        else if (item.protoType == CommInterface.Type.RS485)
                        {
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_UART + item.ID)));
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_SOCKD + item.ID)));
                        }
                    }
                }
                else
                {
                    // On a CANET200 box, the AT+E probe comes first. After it, each CAN port n is
                    // queried for its CAN settings and for sockets A and B at n + 1. The single
                    // RS485 port takes socket index 1. Example: CAN port 2 gives AT+CAN2,
                    // AT+SOCKA3 and AT+SOCKB3.
                    listRet.Add(GetQueryAtCmd(ATCmdType.AT_E));
                    foreach (CommInterface item in listInterface)
                    {
                        if (item.protoType == CommInterface.Type.CAN)
                        {
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_CAN + item.ID)));
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_SOCKA1 + item.ID)));
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_SOCKB1 + item.ID)));
                        }
                        else if (item.protoType == CommInterface.Type.RS485)
                        {
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_UART + item.ID)));
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_SOCKA + item.ID)));
                            listRet.Add(GetQueryAtCmd((ATCmdType)((int)ATCmdType.AT_SOCKB + item.ID)));
                        }
                    }
                }

                return listRet;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listRet;
            }

        }

        /// <summary>
        /// Query form of a command: just its text plus a newline, with no arguments.
        /// SendBoxSetParam also uses this form for AT_Z.
        /// </summary>
        public string GetQueryAtCmd(ATCmdType t)
        {
            return ATCmdTypeToStr(t) + Environment.NewLine;
        }
        /// <summary>
        /// Returns true as soon as any parameter of any port is null, empty or whitespace. This
        /// happens right after construction, until a query pass has filled every value.
        /// </summary>
        public bool IsParamEmpty()
        {
            try
            {
                foreach (var item in listInterface)
                {

                    if (item.listParam.FindIndex(p => string.IsNullOrWhiteSpace(p.paramValue)) != -1)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // An exception reports the parameters as not empty.
                return false;
            }
        }
        /// <summary>
        /// Builds one set command for each port that at least one channel uses. Only CAN and UART
        /// settings are written. Socket and packing parameters are never sent from here.
        /// </summary>
        public List<string> GetSetAtCmd(List<Channel> listChl)
        {
            List<string> listRet = new List<string>();
            List<int> listCAN = new List<int>();
            List<int> list485 = new List<int>();
            try
            {
                // Merges the CAN and RS485 port numbers of all channels. Duplicates are harmless
                // because only Contains is used on the result. Example: channels listing CAN 2 and
                // RS485 1 yield set commands for CAN port 2 and RS485 port 1 only.
                foreach (var item in listChl)
                {
                    listCAN.AddRange(item.ListCan);
                    list485.AddRange(item.ListRs485);
                }

                foreach (CommInterface item in listInterface)
                {
                    if (item.protoType == CommInterface.Type.CAN)
                    {
                        if (!listCAN.Contains(item.ID))
                        {
                            continue;
                        }
                        // Values are read in the order of InterfaceParam.DefaultAtCan, the same
                        // order SetParam(string...) uses when it stores a query reply, so a
                        // queried value goes back in the position it came from.
                        listRet.Add(GetSetAtCmd((ATCmdType)((int)ATCmdType.AT_CAN + item.ID), item.GetListParamValue(Common.InterfaceParam.DefaultAtCan)));

                    }
                    else if (item.protoType == CommInterface.Type.RS485)
                    {
                        if (!list485.Contains(item.ID))
                        {
                            continue;
                        }
                        listRet.Add(GetSetAtCmd((ATCmdType)((int)ATCmdType.AT_UART + item.ID), item.GetListParamValue(Common.InterfaceParam.DefaultAtRs485)));

                    }
                }
                return listRet;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listRet;
            }

        }
        /// <summary>
        /// Formats a set command as the command text, '=', the values joined by commas, and a
        /// newline. Example: AT_CAN1 with values a and b gives "AT+CAN1=a,b" plus a newline.
        /// </summary>
        public string GetSetAtCmd(ATCmdType t, List<string> listParam)
        {
            string strRet = string.Empty;
            try
            {
                strRet = string.Format("{0}={1}{2}", ATCmdTypeToStr(t), string.Join(",", listParam), Environment.NewLine);
                return strRet;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strRet;
            }
        }

        /// <summary>
        /// Collects the client-mode socket IPs of all ports, in port order. Duplicates are kept.
        /// </summary>
        public List<string> GetSocketClientIP()
        {
            List<string> listRet = new List<string>();
            try
            {
                foreach (var item in listInterface)
                {
                    listRet.AddRange(item.GetSocketClientIP());
                }
                return listRet;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listRet;
            }
        }
        /// <summary>
        /// Finds the first port whose client sockets for this GARRAVEX type include exactly this IP
        /// and port text. Returns null when nothing matches, when there are no ports, or on an
        /// exception.
        /// </summary>
        public CommInterface GetCommInterface(string strIP, string strPort, GARRAVEX.Type dbctype)
        {
            try
            {
                if (listInterface == null || listInterface.Count == 0)
                {
                    return null;
                }
                foreach (var item in listInterface)
                {
                    // Ports with no parameters are skipped, since they have no socket settings to
                    // match.
                    if (item != null && item.listParam.Count != 0)
                    {
                        if (item.GetSocketClientIPAndPort(dbctype).FindIndex(p => p.Item1.Equals(strIP) && p.Item2.Equals(strPort)) != -1)
                        {
                            return item;
                        }
                    }
                }
                return null;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// Returns the Baud value of the given port, or an empty string when the port is null.
        /// </summary>
        public string GetBaud(CommInterface item)
        {
            string strRet = string.Empty;
            try
            {
                if (item != null)
                {
                    strRet = item.GetParam(InterfaceParam.Type.Baud);
                }
                return strRet;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strRet;
            }
        }
        /// <summary>
        /// 发送查询网关当前参数指令
        /// </summary>
        /// <param name="udpComm">UDP通讯对象</param>
        /// <returns>失败返回false 成功返回true</returns>
        public bool SendBoxQueryParam(UdpComm udpComm)
        {
            // Order matters here. The endpoint must be set before SendOpenAT, and AT mode must be
            // opened before any query is sent. Each successful query stores its reply through
            // ExecuteCmd.
            try
            {
                udpComm.SetIPEndPoint(BoxIP);
                List<string> listAtCmd = new List<string>();
                listAtCmd.AddRange(GetQueryAtCmd());
                SendOpenAT(udpComm);
                for (int i = 0; i < listAtCmd.Count; ++i)
                {
                    bool bRet = false;
                    // Each command gets up to 10 tries. The first command that fails all 10 ends
                    // the pass with false, and the commands after it are not sent.
                    for (int j = 0; j < 10; j++)
                    {
                        bRet = ExecuteCmd(udpComm, listAtCmd[i]);
                        if (bRet)
                        {
                            break;
                        }
                    }
                    if (!bRet)
                    {
                        LogFile.LogErr(string.Format("执行命令{0}失败", listAtCmd[i]));
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// Checks that the box answers after a restart by sending one AT+E query, with no retries.
        /// The boxType parameter is used here, not the boxType property.
        /// </summary>
        public bool QueryRebootSuccess(UdpComm udpComm, BoxType boxType)
        {
            try
            {
                // The BRAMEDOR box is treated as rebooted at once, since it is never sent AT+Z.
                if (boxType == BoxType.BRAMEDOR_CANET200)
                {
                    return true;
                }
                udpComm.SetIPEndPoint(BoxIP);
                // AT+E is sent as a query, so a good reply is also passed to SetParam(string...).
                // There it does not map to any port and is stored nowhere.
                string atCmd = GetQueryAtCmd(ATCmdType.AT_E);
                SendOpenAT(udpComm);
                var ret = ExecuteCmd(udpComm, atCmd);
                if (ret)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// 设置配置参数
        /// </summary>
        /// <param name="udpComm"></param>
        /// <param name="listChl"></param>
        /// <returns></returns>
        public bool SendBoxSetParam(UdpComm udpComm, List<Channel> listChl)
        {
            // Same open-and-retry sequence as SendBoxQueryParam, but it sends set commands built
            // from the channels' ports.
            try
            {
                udpComm.SetIPEndPoint(BoxIP);
                List<string> listAtCmd = new List<string>();
                listAtCmd.AddRange(GetSetAtCmd(listChl));
                // Only a CANET200 box gets AT+Z. It is added last, after all settings, because the
                // existing note on AT_Z says it saves the configuration and restarts the device.
                if (boxType == BoxType.CANET200)
                {
                    listAtCmd.Add(GetQueryAtCmd(ATCmdType.AT_Z));
                }
                SendOpenAT(udpComm);
                for (int i = 0; i < listAtCmd.Count; ++i)
                {
                    bool bRet = false;
                    for (int j = 0; j < 10; j++)
                    {
                        LogFile.LogHit(string.Format("IP地址:{0}, AT指令:{1}", BoxIP, listAtCmd[i]));

                        // Sent as a set command, so only the reply's +OK is checked, and no values
                        // are written back into the parameters.
                        bRet = ExecuteCmd(udpComm, listAtCmd[i], false);
                        if (bRet)
                        {
                            break;
                        }
                    }

                    if (!bRet)
                    {
                        LogFile.LogErr(string.Format("执行命令{0}失败", listAtCmd[i]));
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        //进入中断模式
        public void SendOpenAT(UdpComm udpComm)
        {
            // Failures are only logged. The caller carries on and sends its commands even when AT
            // mode may not have opened.
            try
            {
                // Sends the box-type keyword and waits, passing 2000 to SendAwait. A reply is only
                // logged, with newlines stripped.
                string atRet = udpComm.SendAwait(SEARCH_KEYWORDS, 2000);
                if (!string.IsNullOrWhiteSpace(atRet))
                {
                    LogFile.LogHit(string.Format("发送进入AT指令返回数据为:{0}, ", atRet.Replace(Environment.NewLine, "")));
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(string.Format("执行发送进入AT指令异常,{0}", ex.ToString()));
            }


        }
        /// <summary>
        ///  返回:+{CMD}={value},{value},{value},...,{value} 设置和查询命令的返回这种标准格式
        /// </summary>
        /// <param name="udpComm">UDP通讯对象</param>
        /// <param name="strCmd">指令 如"AT_E\r\n"</param>
        /// <param name="bQueryCmd">true-查询命令 false-设置命令</param>
        /// <returns>查询或设置成功返回true，否则返回false</returns>
        public bool ExecuteCmd(UdpComm udpComm, string strCmd, bool bQueryCmd = true)
        {
            try
            {
                // The reply must contain the exact command that was sent, newline included.
                // Otherwise the try fails, so a reply to a different command is never accepted.
                string atRet = udpComm.SynchronousSend(strCmd, 2000);
                if (!atRet.Contains(strCmd))
                {
                    return false;
                }

                //N+OK=<value>,0,0,0,255.255.255.255,8899<CR><LF>+OK
                List<string> listStr = atRet.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (listStr == null || listStr.Count <= 0)
                {
                    return false;
                }
                List<string> listValue = listStr.Last().TrimEnd().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();//0,0,0,255.255.255.255,8899   速度,串口信息和IP段信息
                if (listValue == null || listValue.Count == 0)
                {
                    return false;
                }
                if (bQueryCmd)
                {
                    // A query reply must split into exactly two parts, and the first part must
                    // contain +OK. The text before +OK, trimmed, is taken as the command name.
                    // SetParam then stores the values only if that name parses and the reply came
                    // from BoxIP. SetParam's own result is not checked.
                    if (listStr.Count != 2)
                    {
                        return false;//非标准格式返回 
                    }
                    int nIndex = listStr[0].IndexOf("+OK");
                    if (nIndex == -1)
                    {
                        return false;
                    }
                    SetParam(BoxIP, listStr[0].Substring(0, nIndex).Trim(), listValue);//保存设置的查询参数
                    return true;
                }
                else
                {
                    // A set reply counts as success when it has no '=' and contains +OK, or when
                    // it has a single '=' and +OK follows it. Any other shape fails that try.
                    if (listStr.Count == 1)
                    {
                        if (listStr[0].IndexOf("+OK") != -1)
                        {
                            return true;
                        }
                        return false;
                    }
                    if (listStr.Count == 2)
                    {
                        if (listStr[1].IndexOf("+OK") != -1)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;//非标准格式返回
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(string.Format("执行命令{0}异常,{1}", strCmd,ex.ToString()));
                return false;
            }
        }
    }
}
