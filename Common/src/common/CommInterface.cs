/*
 * Models one CAN or RS485 port of a gateway box as a kind, an ID and a list of InterfaceParam
 * slots. The constructor fills the slots once, picking the parameter set by box type and port
 * kind, and SetParam and GetParam then look a slot up by its parameter type. The socket helpers
 * read the protocol, IP and port slots of sockets A to D to list the addresses the port connects
 * to as a client. CommBoxParam uses those lists to match a network peer back to its port.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class CommInterface
    {
        public enum Type
        {
            Undefine = 0,
            CAN = 1,
            RS485 = 2,
            Count = 3,
        }
        private Type _protoType;
        /// <summary>
        /// Port number within its kind, starting at 1. CommBoxParam adds it to a command family
        /// base to form the command, so CAN port 2 becomes AT_CAN2.
        /// </summary>
        private byte _ID;

        public Type protoType
        {
            get
            {
                return _protoType;
            }
            set
            {
                _protoType = value;
            }
        }
        public byte ID
        {
            get
            {
                return _ID;

            }
            set
            {
                _ID = value;
            }
        }
        /// <summary>
        /// Parameter slots, in the order of the InterfaceParam type array that InitParam used.
        /// Lookups return the first slot of a given type.
        /// </summary>
        private List<InterfaceParam> _listParam = new List<InterfaceParam>();
        public List<InterfaceParam> listParam
        {
            get
            {
                return _listParam;
            }
            set
            {
                _listParam = value;
            }
        }
        /// <summary>
        /// The list is replaced before InitParam runs, because InitParam only appends. Exceptions
        /// are logged, which can leave the port with fewer slots.
        /// </summary>
        public CommInterface(CommInterface.Type t, byte nId, CommBoxParam.BoxType boxType)
        {
            try
            {
                protoType = t;
                ID = nId;
                listParam = new List<InterfaceParam>();
                InitParam(boxType);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        public CommInterface Clone()
        {
            return Serializer.CloneObject<CommInterface>(this);
        }
        public bool Equals(CommInterface obj)
        {
            string objStr = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            return Newtonsoft.Json.JsonConvert.SerializeObject(this).Equals(objStr);
        }
        /// <summary>
        /// Picks the parameter set by box and port kind. A CANET200 CAN port gets DefaultCan and
        /// its RS485 port gets DefaultRs485. A BRAMEDOR CAN port gets DefaultCanFD and its RS485
        /// port gets DefaultBramedorRs485. Any other combination leaves the port with no slots.
        /// </summary>
        public void InitParam(CommBoxParam.BoxType boxType)
        {
            try
            {
                if (boxType == CommBoxParam.BoxType.CANET200)
                {
                    switch (protoType)
                    {
                        case Common.CommInterface.Type.CAN:
                            {
                                InitParam(InterfaceParam.DefaultCan);
                            }
                            break;
                        case Common.CommInterface.Type.RS485:
                            {
                                InitParam(InterfaceParam.DefaultRs485);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (boxType == CommBoxParam.BoxType.BRAMEDOR_CANET200)
                {
                    switch (protoType)
                    {
                        case Common.CommInterface.Type.CAN:
                            {
                                InitParam(InterfaceParam.DefaultCanFD);
                            }
                            break;
                        case Common.CommInterface.Type.RS485:
                            {
                                InitParam(InterfaceParam.DefaultBramedorRs485);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

        }
        /// <summary>
        /// Appends one new InterfaceParam for each type in the array, keeping the array's order.
        /// Calling it again adds duplicate slots.
        /// </summary>
        public void InitParam(InterfaceParam.Type[] arrayType)
        {
            try
            {
                foreach (var item in arrayType)
                {
                    listParam.Add(new InterfaceParam(item));
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Returns false when this port has no slot of that type, for example a type that belongs
        /// to a different parameter set. Only the first matching slot is updated.
        /// </summary>
        public bool SetParam(InterfaceParam.Type t, string strValue)
        {
            try
            {
                InterfaceParam item = listParam.Find(p => p.paramType == t);
                if (item == null)
                {
                    return false;
                }

                item.paramValue = strValue;
                return true;
            }
            catch (Exception ex)
            {

                LogFile.LogErr(ex.ToString());
                return false;
            }
           
        }
        /// <summary>
        /// Returns an empty string for a missing slot, so callers cannot tell a missing slot from
        /// an empty value.
        /// </summary>
        public string GetParam(InterfaceParam.Type t)
        {
            try
            {
                InterfaceParam item = listParam.Find(p => p.paramType == t);
                if (item == null)
                {
                    return string.Empty;
                }

                return item.paramValue;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// Reads the values in the array's order, with an empty string for each missing slot, so
        /// the list always has one entry for each type. CommBoxParam joins these lists into set
        /// commands.
        /// </summary>
        public List<string> GetListParamValue(InterfaceParam.Type[] arrayType)
        {
            List<string> listRet = new List<string>();
            try
            {
                foreach (var item in arrayType)
                {
                    listRet.Add(GetParam(item));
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
        /// Lists the IP of each socket, A to D in that order, whose protocol text is exactly TCPC
        /// or UDPC. Sockets in any other mode, or with no protocol set, add nothing.
        /// </summary>
        public List<string> GetSocketClientIP()
        {
            List<string> listRet = new List<string>();
            try
            {
                string strProtocol = GetParam(InterfaceParam.Type.SocketA_Protocol);
                if (strProtocol.Equals("TCPC") || strProtocol.Equals("UDPC"))
                {
                    listRet.Add(GetParam(InterfaceParam.Type.SocketA_IP));
                }
                strProtocol = GetParam(InterfaceParam.Type.SocketB_Protocol);
                if (strProtocol.Equals("TCPC") || strProtocol.Equals("UDPC"))
                {
                    listRet.Add(GetParam(InterfaceParam.Type.SocketB_IP));
                }
                strProtocol = GetParam(InterfaceParam.Type.SocketC_Protocol);
                if (strProtocol.Equals("TCPC") || strProtocol.Equals("UDPC"))
                {
                    listRet.Add(GetParam(InterfaceParam.Type.SocketC_IP));
                }

                strProtocol = GetParam(InterfaceParam.Type.SocketD_Protocol);
                if (strProtocol.Equals("TCPC") || strProtocol.Equals("UDPC"))
                {
                    listRet.Add(GetParam(InterfaceParam.Type.SocketD_IP));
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
        /// Returns (IP, port) pairs as text. Sockets A and B are included when their protocol is
        /// TCPC or UDPC. Example: with socket A in TCPC and type Can, the list holds socket A's
        /// pair, and then socket C's pair.
        /// </summary>
        public List<Tuple<string, string>> GetSocketClientIPAndPort(GARRAVEX.Type type)
        {
            List<Tuple<string, string>> listRet = new List<Tuple<string, string>>();
            try
            {
                string strProtocol = GetParam(InterfaceParam.Type.SocketA_Protocol);
                if (strProtocol.Equals("TCPC") || strProtocol.Equals("UDPC"))
                {
                    listRet.Add(new Tuple<string, string>(GetParam(InterfaceParam.Type.SocketA_IP), GetParam(InterfaceParam.Type.SocketA_Port)));
                }
                strProtocol = GetParam(InterfaceParam.Type.SocketB_Protocol);
                if (strProtocol.Equals("TCPC") || strProtocol.Equals("UDPC"))
                {
                    listRet.Add(new Tuple<string, string>(GetParam(InterfaceParam.Type.SocketB_IP), GetParam(InterfaceParam.Type.SocketB_Port)));
                }
                strProtocol = GetParam(InterfaceParam.Type.SocketC_Protocol);
                // Socket C and socket D are chosen by the GARRAVEX type alone, whatever their protocol.
                // Socket C is used for Can, and socket D for Rs485 or Rs485Bin.
                if (type == GARRAVEX.Type.Can)
                {
                    listRet.Add(new Tuple<string, string>(GetParam(InterfaceParam.Type.SocketC_IP), GetParam(InterfaceParam.Type.SocketC_Port)));
                }

                strProtocol = GetParam(InterfaceParam.Type.SocketD_Protocol);
                if (type==GARRAVEX.Type.Rs485||type==GARRAVEX.Type.Rs485Bin)
                {
                    listRet.Add(new Tuple<string, string>(GetParam(InterfaceParam.Type.SocketD_IP), GetParam(InterfaceParam.Type.SocketD_Port)));
                }
                return listRet;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listRet;
            }
        }
    }
}
