using System;

namespace Network
{
    public class PacketDefine
    {
        /// <summary>
        /// Size in bytes of the receive and send buffers.
        /// </summary>
        public const Int32 LEN_BUF = 4096;//接收、发送缓冲字节数
        public const Int32 LEN_START_FLAG = 0x08; //起始标志长度
        public const Byte FLAG_PACK_START = 0xFF; //起始标志
        public const Byte FLAG_PACK_END = 0x5A; //结束标志
        /// <summary>
        /// The 13-byte header ends with a one-byte command at offset 12, after the length field at
        /// offset 10.
        /// </summary>
        public const Int32 LEN_CMD_HEAD = 13;//命令Head，包长度+cmd,对标BTS定义的 PACKET_HEAD
        /// <summary>
        /// An extended command adds a two-byte command code after the plain header, so its type is
        /// read at offset 14 (LOC_CMD_EX).
        /// </summary>
        public const Int32 LEN_CMD_EX_HEAD = 15;//扩展命令的头长度=普通命令的头长度(13)+cmd(2)
        //应答命令的头长度
        public const Int32 LEN_RESP_HEAD = 14;
        //扩展应答命令的头长度
        public const Int32 LEN_RESP_EX_HEAD = 16;
        //尾信息
        public const Int32 LEN_TAIL = 2;//2字节校验


        public const Int32 LOC_CMD_LEN = 10;//命令长度的索引值,在命令包中表示整个包长度
        public const Int32 LOC_CMD = 12;//命令类型索引值
        public const Int32 LOC_CMD_EX = LOC_CMD + 2;//扩展命令的类型索引值
        /// <summary>
        /// PLUS extended commands put their type at offset 13, straight after the plain command
        /// byte, not at 14.
        /// </summary>
        public const Int32 LOC_CMD_PLUS_EX = 13;//PLUS扩展命令的类型索引值
        public const Int32 LEN_COPYRIGHT = 6;//protobuf中LEN_COPYRIGHT的长度
        public const Int32 LEN_GUID = 16;//用户GUID的长度
        public const Byte RESULT_FAILED = 250;
        public const Byte RESULT_EX = 255;
        public const Byte RESULT_NO_ERR = 0;
        /// <summary>
        /// CMD_EX and RESP_EX share the value 254, so the packet direction decides which one
        /// applies.
        /// </summary>
        public const Byte CMD_EX = 254;//0xfe扩展命令
        public const Byte RESP_EX = 254;//0xfe扩展命令的应答
        /// <summary>
        /// 0x7f consignify that expand command
        /// </summary>
        public const Byte CMD_PLUS_EX = 0x7f;
        public const Byte RESP_PLUS_EX = 0xFF;
        public const Byte CMD_CONNECT = 0;//连接请求命令
        public const Byte RESP_CONNECT = 128;//连接响应命令
        public const Byte START_FLAG = 0xEF;
        public const Byte END_PACK_FLAG = 0xEE;
        public const Int32 DETECT_SYNC_CMD = 0;
        public const Int32 CONTROL_COMMAND_CMD = 3;
        public const Int32 PROTOCOL_VER = 0;//协议版本
        /// <summary>
        /// cmd=0没有实际意义，只是用来发送包头（长度和包序号）
        /// </summary>
        public const UInt16 LIFE_FRAME = 0; 
        /// <summary>
        /// 同步设备时钟
        /// </summary>
        public const UInt16 TIME_SYNC = 1;
        /// <summary>
        /// 查询设备信息
        /// </summary>
        public const UInt16 DEV_INFO = 2049; //0x0801
        /// <summary>
        /// 设备启动检测
        /// </summary>
        public const UInt16 DEV_START = 769;//0x301
        /// <summary>
        /// 设备停止检测
        /// </summary>
        public const UInt16 DEV_STOP = 770; //0x302
        /// <summary>
        /// 设备暂停检测
        /// </summary>
        public const UInt16 DEV_PAUSE = 771;//0x303
        /// <summary>
        /// 设备继续检测
        /// </summary>
        public const UInt16 DEV_CONTINUE = 772;//0x304
        /// <summary>
        /// 设备进估计方式(该命令已经无效)
        /// </summary>
        public const UInt16 DEV_JUMP = 773;//0x305
        /// <summary>
        /// 清除报警灯
        /// </summary>
        public const UInt16 ERR_CLEAR = 784;//0x310
    }
}
