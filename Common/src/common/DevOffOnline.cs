/*
 * Turns a numeric device alarm code into its fixed Chinese message text. The codes form an enum
 * with values 1 to 89, and GetDevOffOnline casts an int to that enum and picks the message in a
 * switch. The strings are hard-coded here rather than read from resources, and nothing is stored
 * between calls. Codes of 0, below 0 or above 89 all yield the text for normal status.
 */
namespace Common
{
    /// <summary>
    /// Holds no state; GetDevOffOnline is static and reads only its argument.
    /// </summary>
    public class DRALARADevOffOnline
    {
        /// <summary>
        /// Each member's value equals the number in its name, so DevAlarmN is code N; the meaning
        /// comes from the message each code maps to, not from the name.
        /// </summary>
        public enum DevOffOnline
        {
            DevAlarm1 = 1,
            DevAlarm2 = 2,
            DevAlarm3 = 3,
            DevAlarm4 = 4,
            DevAlarm5 = 5,
            DevAlarm6 = 6,
            DevAlarm7 = 7,
            DevAlarm8 = 8,
            DevAlarm9 = 9,
            DevAlarm10 = 10,
            DevAlarm11 = 11,
            DevAlarm12 = 12,
            DevAlarm13 = 13,
            DevAlarm14 = 14,
            DevAlarm15 = 15,
            DevAlarm16 = 16,
            DevAlarm17 = 17,
            DevAlarm18 = 18,
            DevAlarm19 = 19,
            DevAlarm20 = 20,
            DevAlarm21 = 21,
            DevAlarm22 = 22,
            DevAlarm23 = 23,
            DevAlarm24 = 24,
            DevAlarm25 = 25,
            DevAlarm26 = 26,
            DevAlarm27 = 27,
            DevAlarm28 = 28,
            DevAlarm29 = 29,
            DevAlarm30 = 30,
            DevAlarm31 = 31,
            DevAlarm32 = 32,
            DevAlarm33 = 33,
            DevAlarm34 = 34,
            DevAlarm35 = 35,
            DevAlarm36 = 36,
            DevAlarm37 = 37,
            DevAlarm38 = 38,
            DevAlarm39 = 39,
            DevAlarm40 = 40,
            DevAlarm41 = 41,
            DevAlarm42 = 42,
            DevAlarm43 = 43,
            DevAlarm44 = 44,
            DevAlarm45 = 45,
            DevAlarm46 = 46,
            DevAlarm47 = 47,
            DevAlarm48 = 48,
            DevAlarm49 = 49,
            DevAlarm50 = 50,
            DevAlarm51 = 51,
            DevAlarm52 = 52,
            DevAlarm53 = 53,
            DevAlarm54 = 54,
            DevAlarm55 = 55,
            DevAlarm56 = 56,
            DevAlarm57 = 57,
            DevAlarm58 = 58,
            DevAlarm59 = 59,
            DevAlarm60 = 60,
            DevAlarm61 = 61,
            DevAlarm62 = 62,
            DevAlarm63 = 63,
            DevAlarm64 = 64,
            DevAlarm65 = 65,
            DevAlarm66 = 66,
            DevAlarm67 = 67,
            DevAlarm68 = 68,
            DevAlarm69 = 69,
            DevAlarm70 = 70,
            DevAlarm71 = 71,
            DevAlarm72 = 72,
            DevAlarm73 = 73,
            DevAlarm74 = 74,
            DevAlarm75 = 75,
            DevAlarm76 = 76,
            DevAlarm77 = 77,
            DevAlarm78 = 78,
            DevAlarm79 = 79,
            DevAlarm80 = 80,
            DevAlarm81 = 81,
            DevAlarm82 = 82,
            DevAlarm83 = 83,
            DevAlarm84 = 84,
            DevAlarm85 = 85,
            DevAlarm86 = 86,
            DevAlarm87 = 87,
            DevAlarm88 = 88,
            DevAlarm89 = 89
        }

        /// <summary>
        /// Returns exactly one message per code. Messages for numbered trays, cylinders, bays and
        /// controllers run in blocks where the number follows from the code by a fixed offset, as
        /// traced at each block below.
        /// </summary>
        public static string GetDevOffOnline(int nTypt)
        {
            // The cast does not check the range, so any int becomes a DevOffOnline value, and
            // values without a case fall to default.
            DevOffOnline typt = (DevOffOnline)nTypt;
            string strMsg = string.Empty;
            switch (typt)
            {
                // Code 1 means remote opening is refused while the fire door is not open.
                case DevOffOnline.DevAlarm1:
                    strMsg = "防火门未打开不允许打开远程";
                    break;
                // Codes 2 to 7 mean pressing is refused because tray N is not in place, with N =
                // code - 1; so 2 is tray 1 and 7 is tray 6.
                case DevOffOnline.DevAlarm2:
                    strMsg = "1#托盘未到位不允许压合";
                    break;
                case DevOffOnline.DevAlarm3:
                    strMsg = "2#托盘未到位不允许压合";
                    break;
                case DevOffOnline.DevAlarm4:
                    strMsg = "3#托盘未到位不允许压合";
                    break;
                case DevOffOnline.DevAlarm5:
                    strMsg = "4#托盘未到位不允许压合";
                    break;
                case DevOffOnline.DevAlarm6:
                    strMsg = "5#托盘未到位不允许压合";
                    break;
                case DevOffOnline.DevAlarm7:
                    strMsg = "6#托盘未到位不允许压合";
                    break;
                // Codes 8 to 13 mean the tray in storage bay N lifted unevenly, with N = code - 7;
                // so 8 is bay 1 and 13 is bay 6.
                case DevOffOnline.DevAlarm8:
                    strMsg = "1#库位托盘抬升不平稳";
                    break;
                case DevOffOnline.DevAlarm9:
                    strMsg = "2#库位托盘抬升不平稳";
                    break;
                case DevOffOnline.DevAlarm10:
                    strMsg = "3#库位托盘抬升不平稳";
                    break;

                case DevOffOnline.DevAlarm11:
                    strMsg = "4#库位托盘抬升不平稳";
                    break;

                case DevOffOnline.DevAlarm12:
                    strMsg = "5#库位托盘抬升不平稳";
                    break;

                case DevOffOnline.DevAlarm13:
                    strMsg = "6#库位托盘抬升不平稳";
                    break;

                // Code 14 is a low air pressure warning and code 15 is an air-pressure-too-low
                // alarm; the I/O point text is part of the message string itself.
                case DevOffOnline.DevAlarm14:
                    strMsg = "气压偏低预警，请注意！I/O=0.03";
                    break;

                case DevOffOnline.DevAlarm15:
                    strMsg = "气压过低报警，请检查！I/O=0.04";
                    break;

                // Codes 16 to 27 pair rise and fall timeouts for cylinders 1 to 6. The cylinder is
                // (code - 14) / 2 with integer division; even codes are rise and odd codes are
                // fall. So 16 is cylinder 1 rise, 17 is cylinder 1 fall and 27 is cylinder 6 fall.
                case DevOffOnline.DevAlarm16:
                    strMsg = "1#气缸上升超时";
                    break;

                case DevOffOnline.DevAlarm17:
                    strMsg = "1#气缸下降超时";
                    break;

                case DevOffOnline.DevAlarm18:
                    strMsg = "2#气缸上升超时";
                    break;

                case DevOffOnline.DevAlarm19:
                    strMsg = "2#气缸下降超时";
                    break;

                case DevOffOnline.DevAlarm20:
                    strMsg = "3#气缸上升超时";
                    break;

                case DevOffOnline.DevAlarm21:
                    strMsg = "3#气缸下降超时";
                    break;

                case DevOffOnline.DevAlarm22:
                    strMsg = "4#气缸上升超时";
                    break;

                case DevOffOnline.DevAlarm23:
                    strMsg = "4#气缸下降超时";
                    break;

                case DevOffOnline.DevAlarm24:
                    strMsg = "5#气缸上升超时";
                    break;

                case DevOffOnline.DevAlarm25:
                    strMsg = "5#气缸下降超时";
                    break;

                case DevOffOnline.DevAlarm26:
                    strMsg = "6#气缸上升超时";
                    break;

                case DevOffOnline.DevAlarm27:
                    strMsg = "6#气缸下降超时";
                    break;

                // Codes 28 to 39 mean a fault in temperature sensor 1 or 2 of a storage bay. The
                // bay is (code - 26) / 2 with integer division, and even codes are sensor 1. So 28
                // is bay 1 sensor 1 and 39 is bay 6 sensor 2, and each string includes its own I/O
                // address.
                case DevOffOnline.DevAlarm28:
                    strMsg = "1#库位温度1工作异常！I/O=W356.08";
                    break;

                case DevOffOnline.DevAlarm29:
                    strMsg = "1#库位温度2工作异常！I/O=W356.09";
                    break;

                case DevOffOnline.DevAlarm30:
                    strMsg = "2#库位温度1工作异常！I/O=W356.10";
                    break;

                case DevOffOnline.DevAlarm31:
                    strMsg = "2#库位温度2工作异常！I/O=W356.11";
                    break;

                case DevOffOnline.DevAlarm32:
                    strMsg = "3#库位温度1工作异常！I/O=W356.12";
                    break;

                case DevOffOnline.DevAlarm33:
                    strMsg = "3#库位温度2工作异常！I/O=W356.13";
                    break;

                case DevOffOnline.DevAlarm34:
                    strMsg = "4#库位温度1工作异常！I/O=W356.14";
                    break;

                case DevOffOnline.DevAlarm35:
                    strMsg = "4#库位温度2工作异常！I/O=W356.15";
                    break;

                case DevOffOnline.DevAlarm36:
                    strMsg = "5#库位温度1工作异常！I/O=W365.00";
                    break;
                case DevOffOnline.DevAlarm37:
                    strMsg = "5#库位温度2工作异常！I/O=W365.01";
                    break;
                case DevOffOnline.DevAlarm38:
                    strMsg = "6#库位温度1工作异常！I/O=W365.01";
                    break;
                case DevOffOnline.DevAlarm39:
                    strMsg = "6#库位温度2工作异常！I/O=W365.02";
                    break;
                // Code 40 means a communication fault with the temperature control module.
                case DevOffOnline.DevAlarm40:
                    strMsg = "温控模块通讯异常";
                    break;
                // Codes 41 to 45 mean a power fault (not powered) or a lower controller alarm for
                // bay N = code - 40, covering bays 1 to 5.
                case DevOffOnline.DevAlarm41:
                    strMsg = "1#库位电源异常（未上电）/下位机报警";
                    break;
                case DevOffOnline.DevAlarm42:
                    strMsg = "2#库位电源异常（未上电）/下位机报警";
                    break;
                case DevOffOnline.DevAlarm43:
                    strMsg = "3#库位电源异常（未上电）/下位机报警";
                    break;
                case DevOffOnline.DevAlarm44:
                    strMsg = "4#库位电源异常（未上电）/下位机报警";
                    break;
                case DevOffOnline.DevAlarm45:
                    strMsg = "5#库位电源异常（未上电）/下位机报警";
                    break;
                // Codes 46 to 50 mean lower controller N has gone offline after a communication
                // fault, with N = code - 45.
                case DevOffOnline.DevAlarm46:
                    strMsg = "1#下位机-通讯异常离线";
                    break;

                case DevOffOnline.DevAlarm47:
                    strMsg = "2#下位机-通讯异常离线";
                    break;
                case DevOffOnline.DevAlarm48:
                    strMsg = "3#下位机-通讯异常离线";
                    break;

                case DevOffOnline.DevAlarm49:
                    strMsg = "4#下位机-通讯异常离线";
                    break;

                case DevOffOnline.DevAlarm50:
                    strMsg = "5#下位机-通讯异常离线";
                    break;

                // Codes 51 to 56 mean a level-one fire response in bay N = code - 50.
                case DevOffOnline.DevAlarm51:
                    strMsg = "1#库位一级消防响应";
                    break;
                case DevOffOnline.DevAlarm52:
                    strMsg = "2#库位一级消防响应";
                    break;
                case DevOffOnline.DevAlarm53:
                    strMsg = "3#库位一级消防响应";
                    break;
                case DevOffOnline.DevAlarm54:
                    strMsg = "4#库位一级消防响应";
                    break;
                case DevOffOnline.DevAlarm55:
                    strMsg = "5#库位一级消防响应";
                    break;
                case DevOffOnline.DevAlarm56:
                    strMsg = "6#库位一级消防响应";
                    break;
                // Codes 57 to 62 mean a level-two fire response in bay N = code - 56; so 57 is bay
                // 1.
                case DevOffOnline.DevAlarm57:
                    strMsg = "1#库位二级消防响应";
                    break;
                case DevOffOnline.DevAlarm58:
                    strMsg = "2#库位二级消防响应";
                    break;
                case DevOffOnline.DevAlarm59:
                    strMsg = "3#库位二级消防响应";
                    break;
                case DevOffOnline.DevAlarm60:
                    strMsg = "4#库位二级消防响应";
                    break;
                case DevOffOnline.DevAlarm61:
                    strMsg = "5#库位二级消防响应";
                    break;
                case DevOffOnline.DevAlarm62:
                    strMsg = "6#库位二级消防响应";
                    break;
                // Codes 63 to 68 mean a level-three fire response in bay N = code - 62.
                case DevOffOnline.DevAlarm63:
                    strMsg = "1#库位三级消防响应";
                    break;
                case DevOffOnline.DevAlarm64:
                    strMsg = "2#库位三级消防响应";
                    break;
                case DevOffOnline.DevAlarm65:
                    strMsg = "3#库位三级消防响应";
                    break;
                case DevOffOnline.DevAlarm66:
                    strMsg = "4#库位三级消防响应";
                    break;
                case DevOffOnline.DevAlarm67:
                    strMsg = "5#库位三级消防响应";
                    break;
                case DevOffOnline.DevAlarm68:
                    strMsg = "6#库位三级消防响应";
                    break;
                // Code 69 is a general fire alarm that is not tied to any bay.
                case DevOffOnline.DevAlarm69:
                    strMsg = "消防报警";
                    break;
                // Codes 70 to 75 mean the sprinkler is running in bay N = code - 69.
                case DevOffOnline.DevAlarm70:
                    strMsg = "1#库位消防喷淋";
                    break;
                case DevOffOnline.DevAlarm71:
                    strMsg = "2#库位消防喷淋";
                    break;
                case DevOffOnline.DevAlarm72:
                    strMsg = "3#库位消防喷淋";
                    break;
                case DevOffOnline.DevAlarm73:
                    strMsg = "4#库位消防喷淋";
                    break;
                case DevOffOnline.DevAlarm74:
                    strMsg = "5#库位消防喷淋";
                    break;
                case DevOffOnline.DevAlarm75:
                    strMsg = "6#库位消防喷淋";
                    break;
                // Codes 76 to 81 mean the sprinkler start timed out in bay N = code - 75; so 81 is
                // bay 6.
                case DevOffOnline.DevAlarm76:
                    strMsg = "1#库位消防喷淋启动超时";
                    break;
                case DevOffOnline.DevAlarm77:
                    strMsg = "2#库位消防喷淋启动超时";
                    break;
                case DevOffOnline.DevAlarm78:
                    strMsg = "3#库位消防喷淋启动超时";
                    break;
                case DevOffOnline.DevAlarm79:
                    strMsg = "4#库位消防喷淋启动超时";
                    break;
                case DevOffOnline.DevAlarm80:
                    strMsg = "5#库位消防喷淋启动超时";
                    break;
                case DevOffOnline.DevAlarm81:
                    strMsg = "6#库位消防喷淋启动超时";
                    break;
                // Code 82 means the smoke exhaust valve timed out while opening. Code 83 below
                // reports the host computer as offline.
                case DevOffOnline.DevAlarm82:
                    strMsg = "排烟阀开启超时";
                    break;
                case DevOffOnline.DevAlarm83:
                    strMsg = "上位机异常离线";
                    break;
                // Codes 84 to 89 mean bay N = code - 83 has a tray that is reversed or not seated.
                case DevOffOnline.DevAlarm84:
                    strMsg = "1#库位有托盘，但托盘放反/未放到位";
                    break;
                case DevOffOnline.DevAlarm85:
                    strMsg = "2#库位有托盘，但托盘放反/未放到位";
                    break;
                case DevOffOnline.DevAlarm86:
                    strMsg = "3#库位有托盘，但托盘放反/未放到位";
                    break;
                case DevOffOnline.DevAlarm87:
                    strMsg = "4#库位有托盘，但托盘放反/未放到位";
                    break;
                case DevOffOnline.DevAlarm88:
                    strMsg = "5#库位有托盘，但托盘放反/未放到位";
                    break;
                case DevOffOnline.DevAlarm89:
                    strMsg = "6#库位有托盘，但托盘放反/未放到位";
                    break;
                // Reached for 0, negative codes and anything above 89. The text means normal, so
                // callers cannot tell an unknown code from a normal status by the string alone.
                default:
                    strMsg = "正常";
                    break;

            }

            // Every branch, including default, assigns strMsg, so the initial empty string is
            // never what is returned.
            return strMsg;
        }
    }
}
