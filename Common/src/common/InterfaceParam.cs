/*
 * Holds one interface setting as a Type tag plus a string value, and supplies copying and
 * comparison for it. Static arrays list which setting types make up each interface profile (CAN,
 * RS485, CAN FD, socket groups, packing) and which option values each setting may take. Callers
 * build an instance per type, fill paramValue, and use Clone and Equals to copy or compare whole
 * settings.
 */
using System;
using Newtonsoft.Json;
namespace Common
{
    /// <summary>
    /// 接口参数
    /// </summary>
    [Serializable]
    public class InterfaceParam
    {
        #region 基础数据成员

        /// <summary>
        /// Set only by the constructor or the paramType setter; there is no parameterless
        /// constructor.
        /// </summary>
        private Type _paramType;
        private const string AT = "AT+";
        public enum Type
        {
            Undefine = 0,
            Baud = 1,
            WorkMode = 2,
            FiterType = 3,
            Low = 4,
            High = 5,
            DataBit = 6,
            StopBit = 7,
            CheckBit = 8,
            FlowCtrl = 9,
            PackTime = 10,
            PackLen = 11,

            SocketA_Protocol = 12,
            SocketA_IP = 13,
            SocketA_Port = 14,

            SocketB_Protocol = 15,
            SocketB_IP = 16,
            SocketB_Port = 17,

            SocketC_Protocol = 18,
            SocketC_IP = 19,
            SocketC_Port = 20,

            SocketD_Protocol = 21,
            SocketD_IP = 22,
            SocketD_Port = 23,


            /// <summary>
            /// Count is one more than the highest real member (SocketD_Port = 23), so an array of
            /// length Count can be indexed by any Type value, Undefine at 0 included.
            /// </summary>
            Count = 24 //定义类型个数用于数组赋初值
        }
        public Type paramType { get => _paramType; set => _paramType = value; }
        public string paramValue { get => _paramValue; set => _paramValue = value; }
        private string _paramValue = string.Empty;

        #endregion

        #region 基础方法
        /// <summary>
        /// Every new instance starts with an empty string value, whatever the type.
        /// </summary>
        public InterfaceParam(Type t)
        {
            this._paramType = t;
            this._paramValue = string.Empty;
        }

        /// <summary>
        /// 复制克隆
        /// </summary>
        /// <returns></returns>
        public InterfaceParam Clone()
        {
            // The copy is made by Serializer.CloneObject from this instance; the class carries
            // [Serializable] for serialization-based copying.
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// 比较
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(InterfaceParam obj)
        {
            // Two instances match when their JSON texts are identical, so type and value must both
            // agree. A null argument serializes to "null", which never equals an object's JSON, so
            // the result is false. This overload takes InterfaceParam, so code that calls
            // object.Equals(object) does not reach it.
            string strRet = JsonConvert.SerializeObject(obj);
            return JsonConvert.SerializeObject(this).Equals(strRet);
        }

        #endregion

        #region 默认配置参数

        /// <summary>
        /// CAN profile of 11 entries: baud, the four CAN mode and filter settings, then the Socket
        /// A and Socket B Protocol/IP/Port triples.
        /// </summary>
        public static Type[] DefaultCan = new Type[] {  Type.Baud,
                                                        Type.WorkMode,  Type.FiterType, Type.Low,   Type.High,
                                                        Type.SocketA_Protocol,  Type.SocketA_IP,  Type.SocketA_Port,
                                                        Type.SocketB_Protocol,  Type.SocketB_IP,  Type.SocketB_Port};

        /// <summary>
        /// RS485 profile of 11 entries: baud and the four serial framing settings, then Socket A
        /// and Socket B, in the same layout as the CAN profile.
        /// </summary>
        public static Type[] DefaultRs485 = new Type[] {Type.Baud, 
                                                        Type.DataBit,   Type.StopBit,   Type.CheckBit,  Type.FlowCtrl,  
                                                        Type.SocketA_Protocol,  Type.SocketA_IP,  Type.SocketA_Port,
                                                        Type.SocketB_Protocol,  Type.SocketB_IP,  Type.SocketB_Port};

        /// <summary>
        /// Same settings as DefaultCan, but bound to Socket C and Socket D instead of A and B.
        /// </summary>
        public static Type[] DefaultCanFD = new Type[] {Type.Baud,
                                                        Type.WorkMode,  Type.FiterType, Type.Low,   Type.High,
                                                        Type.SocketC_Protocol,  Type.SocketC_IP,  Type.SocketC_Port,
                                                        Type.SocketD_Protocol,  Type.SocketD_IP,  Type.SocketD_Port};

        /// <summary>
        /// Same settings as DefaultRs485, but bound to Socket C and Socket D.
        /// </summary>
        public static Type[] DefaultBramedorRs485 = new Type[] {Type.Baud,
                                                        Type.DataBit,   Type.StopBit,   Type.CheckBit,  Type.FlowCtrl,
                                                        Type.SocketC_Protocol,  Type.SocketC_IP,  Type.SocketC_Port,
                                                        Type.SocketD_Protocol,  Type.SocketD_IP,  Type.SocketD_Port};

        //需要配置的类型
        public static Type[] DefaultAtCan = new Type[] { Type.Baud,
                                                        Type.WorkMode,  Type.FiterType, Type.Low,   Type.High,
                                                        };
        //需要配置的类型
        public static Type[] DefaultAtRs485 = new Type[] { Type.Baud,
                                                        Type.DataBit,   Type.StopBit,   Type.CheckBit,  Type.FlowCtrl
                                                        };

        //需要配置的类型
        public static Type[] DefaultAtPack = new Type[] { Type.PackTime,
                                                        Type.PackLen
                                                        };

        /// <summary>
        /// Each socket group is the Protocol, IP, Port triple in the same order the profiles above
        /// use.
        /// </summary>
        public static Type[] DefaultSocketA = new Type[] {Type.SocketA_Protocol, Type.SocketA_IP, Type.SocketA_Port};
        public static Type[] DefaultSocketB = new Type[] {Type.SocketB_Protocol, Type.SocketB_IP, Type.SocketB_Port};
        public static Type[] DefaultSocketC = new Type[] {Type.SocketC_Protocol, Type.SocketC_IP, Type.SocketC_Port};
        public static Type[] DefaultSocketD = new Type[] {Type.SocketD_Protocol, Type.SocketD_IP, Type.SocketD_Port};


        /// <summary>
        /// Ascending list; Rs485DefaultBaudBramedor below picks 9600, 38400 and 115200 from it.
        /// </summary>
        public static uint[] Rs485DefaultBaud = new uint[] { 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };//485接口支持的波特率
        /// <summary>
        /// Values run 0 to 4 with no gaps.
        /// </summary>
        public enum CheckType
        {
            NONE = 0,
            ODD = 1,
            EVEN = 2,
            MARK = 3,
            SPACE = 4
        };
        /// <summary>
        /// Listed in enum order, so index i holds the CheckType whose numeric value is i.
        /// </summary>
        public static CheckType[] Rs485DefaultCheckBit = new CheckType[] {
                CheckType.NONE,
                CheckType.ODD,
                CheckType.EVEN,
                CheckType.MARK,
                CheckType.SPACE};//485接口支持的校验位

        public static uint[] CanDefaultBaud = new uint[] { 10000, 20000, 100000, 200000, 500000, 1000000 };//CAN接口仲裁域支持的波特率
        /// <summary>
        /// Matches the last two CanDefaultBaud entries (500000, 1000000) and adds 125000 and
        /// 250000.
        /// </summary>
        public static uint[] CanFDDefaultBaud = new uint[] { 125000, 250000, 500000, 1000000 };
        /// <summary>
        /// Starts with the four CanFDDefaultBaud rates and adds 2000000, 4000000 and 5000000.
        /// </summary>
        public static uint[] CanFDDefaultBaudData = new uint[] { 125000, 250000, 500000, 1000000, 2000000, 4000000, 5000000 };
        public static uint[] Rs485DefaultBaudBramedor = new uint[] { 9600, 38400, 115200 };//从机485接口支持的波特率
        #endregion
    }
}
