/*
 * Turns a calibration message type enum value into a new packet object through two switch tables,
 * one per protocol family, so callers can fill a request or parse a reply into the matching
 * concrete class. GARVIMEX packets are returned as built. ZALDEMEX packets pass through
 * CreateZALDEMEXPrtclMsg, which calls the private switch and then writes the board and channel
 * address bytes onto the result. No state is kept between calls; both switches start from a null
 * local and only overwrite it in a matching case. An unmatched type, or an exception thrown while
 * constructing, is logged through LogFile.LogErr and becomes a null return, so every caller has to
 * check for null before using the packet.
 */
using System;
using Common.Milavia;
using static Common.Milavia.MilaviaEnum;
using NetworkBase;
using Common;

namespace Network
{
    /// <summary>
    /// Maps a calibration message type to a new, empty packet object. GARVIMEX types come from
    /// CreatePackageInfo and ZALDEMEX types come from CreateZALDEMEXPrtclMsg. Every call builds a fresh
    /// instance, so no packet is shared between callers.
    /// </summary>
    public class CaliPacketFactory
    {
        /// <summary>
        /// 创建CQPacket
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static CaliGARVIMEXPacket CreatePackageInfo(MilaviaEnum.CaliPacketGARVIMEXType type)
        {
            // The try covers the whole switch, so an exception thrown by any packet constructor is
            // caught below and reported as a null result instead of reaching the caller.
            try
            {
                // Starting at null is what makes the default branch return null, because that
                // branch only logs and never assigns.
                CaliGARVIMEXPacket package = null;

                // Matching is on the enum value alone. C# rejects two case labels with the same
                // constant, so each type maps to exactly one class, and a new type needs its own
                // enum member and its own case. A value with no case, including an undefined
                // integer cast to the enum, drops to default.
                switch (type)
                {
                    #region Transmit
                    // Request and response types of one exchange sit side by side in each region,
                    // and the Resp case builds a distinct class. A caller that handles the other
                    // side of an exchange must ask for the Resp member rather than reuse the
                    // request object.
                    case CaliPacketGARVIMEXType.GARVIMEXTransmit:
                        {
                            package = new CaliPacketGARVIMEXMsgTransmit();
                        }
                        // Each break leaves the switch with the new object held in package. C#
                        // forbids falling through to the next case, so a case added without break
                        // or return fails to compile rather than silently building two objects.
                        break;
                    case CaliPacketGARVIMEXType.GARVIMEXTransmitResp:
                        {
                            package = new CaliPacketGARVIMEXMsgTransmitResp();
                        }
                        break;
                    #endregion

                    #region CheckWork
                    // CheckWork is an exchange of its own, separate from Transmit, with its own
                    // request class and Resp class.
                    case CaliPacketGARVIMEXType.GARVIMEXCheckWork:
                        {
                            package = new CaliPacketGARVIMEXCheckWork();
                        }
                        break;
                    case CaliPacketGARVIMEXType.GARVIMEXCheckWorkResp:
                        {
                            package = new CaliPacketGARVIMEXCheckWorkResp();
                        }
                        break;
                    #endregion

                    #region Occupy
                    case CaliPacketGARVIMEXType.GARVIMEXOccupy:
                        {
                            package = new CaliPacketGARVIMEXOccupy();
                        }
                        break;
                    // Occupy and CheckOccupy are separate exchanges, each with its own pair of
                    // classes; asking for one never yields the other.
                    case CaliPacketGARVIMEXType.GARVIMEXOccupyResp:
                        {
                            package = new CaliPacketGARVIMEXOccupyResp();
                        }
                        break;
                    #endregion

                    #region CheckOccupy
                    case CaliPacketGARVIMEXType.GARVIMEXCheckOccupy:
                        {
                            package = new CaliPacketGARVIMEXCheckOccupy();
                        }
                        break;
                    case CaliPacketGARVIMEXType.GARVIMEXCheckOccupyResp:
                        {
                            package = new CaliPacketGARVIMEXCheckOccupyResp();
                        }
                        break;
                    #endregion

                    //others...
                    default:
                        {
                            // type.ToString() prints the member name for a defined value and the
                            // bare number for an undefined one. For example, an enum value 99 with
                            // no member would log as "Unsupported GarvimexType:99".
                            LogFile.LogErr("Unsupported GarvimexType:" + type.ToString());
                        }
                        // After logging, control reaches the return with package still null; an
                        // unsupported type raises no exception.
                        break;
                }

                // The object is returned as the CaliGARVIMEXPacket base type. A caller wanting the
                // fields of a specific message has to cast it: a mismatched (T) cast throws
                // InvalidCastException, and a mismatched as-cast gives null.
                return package;
            }
            catch (Exception ex)
            {
                // ex.ToString() writes the exception type, message, stack trace and any inner
                // exception, which is where the failing constructor shows up.
                LogFile.LogErr("CreatePackage Err:" + ex.ToString());
                // This is the same null result as the unsupported case, so a caller cannot tell
                // the two apart from the return value; only the log line differs.
                return null;
            }
        }

        /// <summary>
        /// 创建XWJPacket并设置板地址和通道地址
        /// </summary>
        /// <param name="type"></param>
        /// <param name="boxIndex"></param>
        /// <param name="ChlIndex"></param>
        public static CaliZALDEMEXPacket CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType type, int boxIndex, int ChlIndex = 0)
        {
            // Delegates the type lookup to the private switch. Any failure there has already been
            // logged and comes back as null.
            CaliZALDEMEXPacket package = CaliPacketFactory.CreateZALDEMEXPackageInfo(type);
            // Without this check an unsupported type would throw NullReferenceException on the
            // property writes below; with it, null passes straight to the caller. The int
            // arguments are narrowed with (byte) casts. In the default unchecked context only the
            // low 8 bits survive, so boxIndex 300 becomes 44 and -1 becomes 255 with no error,
            // while a build compiled as checked would throw OverflowException instead. ChlIndex is
            // 0 when the caller omits it.
            if (package != null)
            {
                package.BoardAddr = (byte)boxIndex;
                package.ChannelAddr = (byte)ChlIndex;
            }
            // Returns the same object the private switch built, now carrying both address bytes.
            return package;
        }

        /// <summary>
        /// 创建XWJPacket
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static CaliZALDEMEXPacket CreateZALDEMEXPackageInfo(MilaviaEnum.CaliZALDEMEXPacketType type)
        {
            // This method is private and reached only through CreateZALDEMEXPrtclMsg, so every
            // ZALDEMEX packet obtained from this class gets its address bytes applied. The try
            // turns any constructor exception into a logged null, as in CreatePackageInfo.
            try
            {
                // Left null unless a case matches, which is how an unsupported type ends up as a
                // null return.
                CaliZALDEMEXPacket package = null;

                // Each region label names a request/response pair with two codes in angle
                // brackets. The switch never reads those codes; it picks a class from the enum
                // member only, so editing a label changes nothing at run time.
                switch (type)
                {
                    #region tcpconn--<0x00,0x80>
                    // Enum member names and class names do not always agree: GetTcpConn builds
                    // CaliZALDEMEXConnect, and SetCartonNo builds CaliSetCartonNo without the
                    // ZALDEMEX prefix. When tracing a type, search by the case label, not by the
                    // class name.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetTcpConn:
                        {
                            package = new CaliZALDEMEXConnect();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetTcpConnResp:
                        {
                            package = new CaliZALDEMEXConnectResp();
                        }
                        break;
                    #endregion

                    #region SetCartonNo--<0x02,0x82>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCartonNo:
                        {
                            package = new CaliSetCartonNo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCartonNoResp:
                        {
                            package = new CaliSetCartonNoResp();
                        }
                        break;
                    #endregion

                    #region BaseInfo--<0x03,0x83>
                    case CaliZALDEMEXPacketType.ZALDEMEXGetBaseInfo:
                        {
                            package = new CaliZALDEMEXGetBaseInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetBaseInfoResp:
                        {
                            package = new CaliZALDEMEXGetBaseInfoResp();
                        }
                        break;
                    #endregion

                    #region VoltBaseInfo--<0x05,0x85>
                    // The GetVoltMaxMinLimit members build the VoltBaseInfo classes, while the Set
                    // members below build classes named after MaxMinLimit. The pairing of member
                    // and class is fixed only by these case labels.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetVoltMaxMinLimit:
                        {
                            package = new CaliZALDEMEXGetVoltBaseInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetVoltMaxMinLimitResp:
                        {
                            package = new CaliZALDEMEXGetVoltBaseInfoResp();
                        }
                        break;
                    #endregion

                    #region MaxMinLimit--<0x06,0x86> 
                    case CaliZALDEMEXPacketType.ZALDEMEXSetVoltMaxMinLimit:
                        {
                            package = new CaliZALDEMEXSetVoltMaxMinLimit();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetVoltMaxMinLimitResp:
                        {
                            package = new CaliZALDEMEXSetVoltMaxMinLimitResp();
                        }
                        break;
                    #endregion

                    #region CurrBaseInfo--<0x07,0x87>
                    // The charge and discharge current pairs follow the same Get/Set split as the
                    // voltage pair above. Each member has its own class, so changing one case
                    // leaves the others untouched.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetChgCurrMaxMinLimit:
                        {
                            package = new CaliZALDEMEXGetChgCurrBaseInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetChgCurrMaxMinLimitResp:
                        {
                            package = new CaliZALDEMEXGetChgCurrBaseInfoResp();
                        }
                        break;
                    #endregion

                    #region MaxMinLimit--<0x08,0x88> 
                    case CaliZALDEMEXPacketType.ZALDEMEXSetChgCurrMaxMinLimit:
                        {
                            package = new CaliZALDEMEXSetChgCurrMaxMinLimit();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetChgCurrMaxMinLimitResp:
                        {
                            package = new CaliZALDEMEXSetChgCurrMaxMinLimitResp();
                        }
                        break;
                    #endregion

                    #region DisCurrBaseInfo--<0x09,0x89> 
                    case CaliZALDEMEXPacketType.ZALDEMEXGetDisChgCurrMaxMinLimit:
                        {
                            package = new CaliZALDEMEXGetDisChgCurrBaseInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetDisChgCurrMaxMinLimitResp:
                        {
                            package = new CaliZALDEMEXGetDisChgCurrBaseInfoResp();
                        }
                        break;
                    #endregion

                    #region MaxMinLimit--<0x0A,0x8A> 
                    case CaliZALDEMEXPacketType.ZALDEMEXSetDisChgCurrMaxMinLimit:
                        {
                            package = new CaliZALDEMEXSetDisChgCurrMaxMinLimit();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetDisChgCurrMaxMinLimitResp:
                        {
                            package = new CaliZALDEMEXSetDisChgCurrMaxMinLimitResp();
                        }
                        break;
                    #endregion

                    #region CaliSegment--<0x0F,0x8F>
                    // Getting and setting the calibration segment are independent cases in
                    // separate regions, and each builds a different class.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetCaliSegment:
                        {
                            package = new CaliZALDEMEXGetCaliSegment();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetCaliSegmentResp:
                        {
                            package = new CaliZALDEMEXGetCaliSegmentResp();
                        }
                        break;
                    #endregion

                    #region VoltAndCurrForward--<0x22,0xA2>
                    // The VoltAndCurrForward members build classes named GetVoltCurr; here, too,
                    // the enum name and class name differ.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetVoltAndCurrForward:
                        {
                            package = new CaliZALDEMEXGetVoltCurr();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetVoltAndCurrForwardResp:
                        {
                            package = new CaliZALDEMEXGetVoltCurrResp();
                        }
                        break;
                    #endregion

                    #region SetCaliSegment--<0x23,0xA3>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCaliSegment:
                        {
                            package = new CaliZALDEMEXSetCaliSegment();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCaliSegmentResp:
                        {
                            package = new CaliZALDEMEXSetCaliSegmentResp();
                        }
                        break;
                    #endregion

                    #region CaliData--<0x10,0x90>
                    // Regions are not kept in label order; this group follows a later-numbered
                    // one. Case order inside a switch has no effect on which case matches, so a
                    // new case can go anywhere in the list.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetCaliData:
                        {
                            package = new CaliZALDEMEXGetCaliData();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetCaliDataResp:
                        {
                            package = new CaliZALDEMEXGetCaliDataResp();
                        }
                        break;
                    #endregion

                    #region SetCaliData--<0x24,0xA4>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCaliData:
                        {
                            package = new CaliZALDEMEXSetCaliData();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCaliDataResp:
                        {
                            package = new CaliZALDEMEXSetCaliDataResp();
                        }
                        break;
                    #endregion

                    #region SetCaliInfo--<0x11,0x91> SetCaliBaseInfo
                    // The region title says SetCaliInfo, while the enum member and class use
                    // SetCaliBaseInfo.
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCaliBaseInfo:
                        {
                            package = new CaliZALDEMEXSetCaliBaseInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetCaliBaseInfoResp:
                        {
                            package = new CaliZALDEMEXSetCaliBaseInfoResp();
                        }
                        break;
                    #endregion

                    #region GetCaliBaseInfo--<0x12,0x92>
                    case CaliZALDEMEXPacketType.ZALDEMEXGetCaliBaseInfo:
                        {
                            package = new CaliZALDEMEXGetCaliBaseInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetCaliBaseInfoResp:
                        {
                            package = new CaliZALDEMEXGetCaliBaseInfoResp();
                        }
                        break;
                    #endregion

                    #region SetStepCV--<0x17,0x97>
                    // The four SetStep pairs (CV, DV, CC, DC) are independent cases, each
                    // constructing its own request and Resp class.
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepCV:
                        {
                            package = new CaliZALDEMEXSetStepCV();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepCVResp:
                        {
                            package = new CaliZALDEMEXSetStepCVResp();
                        }
                        break;
                    #endregion

                    #region SetStepDV--<0x18,0x98>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepDV:
                        {
                            package = new CaliZALDEMEXSetStepDV();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepDVResp:
                        {
                            package = new CaliZALDEMEXSetStepDVResp();
                        }
                        break;
                    #endregion

                    #region SetStepCC--<0x1A,0x9A>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepCC:
                        {
                            package = new CaliZALDEMEXSetStepCC();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepCCResp:
                        {
                            package = new CaliZALDEMEXSetStepCCResp();
                        }
                        break;
                    #endregion

                    #region SetStepDC--<0x1B,0x9B>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepDC:
                        {
                            package = new CaliZALDEMEXSetStepDC();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetStepDCResp:
                        {
                            package = new CaliZALDEMEXSetStepDCResp();
                        }
                        break;
                    #endregion

                    #region GetSampleInfo--<0x1F,0x9F>
                    case CaliZALDEMEXPacketType.ZALDEMEXGetSampleInfo:
                        {
                            package = new CaliZALDEMEXGetSampleInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetSampleInfoResp:
                        {
                            package = new CaliZALDEMEXGetSampleInfoResp();
                        }
                        break;
                    #endregion

                    #region SetChlShut--<0x25,0xA5>
                    // The SetChlShut members map to classes spelled SetChannelShut.
                    case CaliZALDEMEXPacketType.ZALDEMEXSetChlShut:
                        {
                            package = new CaliZALDEMEXSetChannelShut();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetChlShutResp:
                        {
                            package = new CaliZALDEMEXSetChannelShutResp();
                        }
                        break;
                    #endregion

                    #region GetAuxVoltAndTemp--<0x26,0xA6>
                    // The enum member and class both use AucChannelValue, while the region title
                    // says AuxVoltAndTemp, so searching for either spelling alone finds only part
                    // of this entry.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetAucChannelValue:
                        {
                            package = new CaliZALDEMEXGetAucChannelValue();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetAucChannelValueResp:
                        {
                            package = new CaliZALDEMEXGetAucChannelValueResp();
                        }
                        break;
                    #endregion

                    #region GetTempValue--<0x27,0xA7> SetTresistorTable--<0x29,0xA9>
                    // This region holds two pairs at once, listed as both requests and then both
                    // replies. The order does not matter to the switch, but each of the four
                    // members needs its own case for its class to be reachable.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetTemperatureValue:
                        {
                            package = new CaliZALDEMEXGetTemperatureValue();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetTresistorTable:
                        {
                            package = new CaliZALDEMEXSetTresistorTable();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetTemperatureValueResp:
                        {
                            package = new CaliZALDEMEXGetTemperatureValueResp();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetTresistorTableResp:
                        {
                            package = new CaliZALDEMEXSetTresistorTableResp();
                        }
                        break;
                    #endregion

                    #region CheckOpera--<0x2A,0xAA>
                    case CaliZALDEMEXPacketType.ZALDEMEXCheckOperaResult:
                        {
                            package = new CaliZALDEMEXCheckOperaResult();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXCheckOperaResultResp:
                        {
                            package = new CaliZALDEMEXCheckOperaResultResp();
                        }
                        break;
                    #endregion

                    #region BeginCali--<0x2C,0xAC>
                    // BeginCali and EndCali are separate cases. This factory enforces no order
                    // between them: any sequence of calls simply yields a new object each time.
                    case CaliZALDEMEXPacketType.ZALDEMEXBeginCali:
                        {
                            package = new CaliZALDEMEXBeginCali();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXBeginCaliResp:
                        {
                            package = new CaliZALDEMEXBeginCaliResp();
                        }
                        break;
                    #endregion

                    #region EndCali--<0x2D,0xAD>
                    case CaliZALDEMEXPacketType.ZALDEMEXEndCali:
                        {
                            package = new CaliZALDEMEXEndCali();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXEndCaliResp:
                        {
                            package = new CaliZALDEMEXEndCaliResp();
                        }
                        break;
                    #endregion

                    #region 初始化EEPROM--<0x2E,0xAE>
                    case CaliZALDEMEXPacketType.ZALDEMEXInitEEPROM:
                        {
                            package = new CaliZALDEMEXInitEEPROM();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXInitEEPROMResp:
                        {
                            package = new CaliZALDEMEXInitEEPROMResp();
                        }
                        break;
                    #endregion

                    // Unlike its neighbours, this entry is a single case outside any region. It is
                    // built like every other case, so a caller can get an object of this type
                    // through the same call.
                    case CaliZALDEMEXPacketType.ZALDEMEXUnSupResp://2016.03.07--<0xFF,0xFF>
                        {
                            package = new CaliZALDEMEXUnSupResp();
                        }
                        break;

                    #region 设置温度类型 ZALDEMEXSetTempType <0x34,0xB4>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetTempType:
                        {
                            package = new CaliZALDEMEXSetTempType();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetTempTypeResp:
                        {
                            package = new CaliZALDEMEXSetTempTypeResp();
                        }
                        break;
                    #endregion

                    //2016.04.18
                    #region 设置故障七表配置 ZALDEMEXSetValidRangeNum <0x3C,0xBC>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetValidRangeNum:
                        {
                            package = new CaliZALDEMEXSetValidRangeNum();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetValidRangeNumResp:
                        {
                            package = new CaliZALDEMEXSetValidRangeNumResp();
                        }
                        break;
                    #endregion

                    #region 设置设备配置信息 ZALDEMEXSetDevConfig <0x3E,0xBE>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetDevConfig:
                        {
                            package = new CaliZALDEMEXSetDevConfig();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetDevConfigResp:
                        {
                            package = new CaliZALDEMEXSetDevConfigResp();
                        }
                        break;
                    #endregion

                    #region 设置设备序列号信息 ZALDEMEXSetDevPsn <0x3F,0xBF>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetDevPsn:
                        {
                            package = new CaliZALDEMEXSetDevPsn();
                        }
                        break;
                    // SetEffectiveFunc sits inside the SetDevPsn region but is a different enum
                    // member with its own class. Moving it elsewhere in the switch would not
                    // change behaviour.
                    case CaliZALDEMEXPacketType.ZALDEMEXSetEffectiveFunc:
                        {
                            package = new CaliZALDEMEXSetEffectiveFunc();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetDevPsnResp:
                        {
                            package = new CaliZALDEMEXSetDevPsnResp();
                        }
                        break;
                    #endregion

                    #region XWJ获取固件配置信息 ZALDEMEXGetFixInfo <0x46,0xC6>

                    case CaliZALDEMEXPacketType.ZALDEMEXGetFixInfo:
                        {
                            package = new CaliZALDEMEXGetFixInfo();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetFixInfoResp:
                        {
                            package = new CaliZALDEMEXGetFixInfoResp();
                        }
                        break;
                    #endregion

                    #region  XWJ电源控制信息 ZALDEMEXCtrlPower <0x47,0xC7>

                    case CaliZALDEMEXPacketType.ZALDEMEXCtrlPower:
                        {
                            package = new CaliZALDEMEXCtrlPower();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXCtrlPowerResp:
                        {
                            package = new CaliZALDEMEXCtrlPowerResp();
                        }
                        break;
                    #endregion

                    #region XWJ设备特殊功能 ZALDEMEXPeculiarFunction <0x4F,0xCF>

                    case CaliZALDEMEXPacketType.ZALDEMEXPeculiarFunction:
                        {
                            package = new CaliZALDEMEXPeculiarFunction();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXPeculiarFunctionResp:
                        {
                            package = new CaliZALDEMEXPeculiarFunctionResp();
                        }
                        break;
                    #endregion

                    #region XWJ设置工装模式 ZALDEMEXSetToolMode <0x60,0xE0>
                    // The tool-related cases (SetToolMode, SetToolOutPutVoltage, GetMeterValue,
                    // GetResisValue and SetResisValue) follow the same one-member-one-class
                    // pattern as the rest of the table.
                    case CaliZALDEMEXPacketType.ZALDEMEXSetToolMode:
                        {
                            package = new CaliZALDEMEXSetToolMode();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetToolModeResp:
                        {
                            package = new CaliZALDEMEXSetToolModeResp();
                        }
                        break;
                    #endregion

                    #region XWJ设置指定通道输出的电压值 ZALDEMEXSetToolOutPutVoltage <0x61,0xE1>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetToolOutPutVoltage:
                        {
                            package = new CaliZALDEMEXSetToolOutPutVoltage();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetToolOutPutVoltageResp:
                        {
                            package = new CaliZALDEMEXSetToolOutPutVoltageResp();
                        }
                        break;
                    #endregion

                    #region/GetMeterValue <0x63,0xE3>
                    case CaliZALDEMEXPacketType.ZALDEMEXGetMeterValue:
                        {
                            package = new CaliZALDEMEXGetMeterValue();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetMeterValueResp:
                        {
                            package = new CaliZALDEMEXGetMeterValueResp();
                        }
                        break;
                    #endregion

                    #region/GetResisValue <0x64,0xE4>
                    case CaliZALDEMEXPacketType.ZALDEMEXGetResisValue:
                        {
                            package = new CaliZALDEMEXGetResisValue();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXGetResisValueResp:
                        {
                            package = new CaliZALDEMEXGetResisValueResp();
                        }
                        break;
                    #endregion

                    #region ZALDEMEXSetResisValue <0x65,0xE5>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetResisValue:
                        {
                            package = new CaliZALDEMEXSetResisValue();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetResisValueResp:
                        {
                            package = new CaliZALDEMEXSetResisValueResp();
                        }
                        break;
                    #endregion

                    #region XWJ设置压力或温度值(改用单点校准) <0x4E,0xCE>
                    // The enum and class names keep the spelling Presure, so any new case or
                    // lookup must use exactly that spelling to match.
                    case CaliZALDEMEXPacketType.ZALDEMEXPresureOrTempSet:
                        {
                            package = new CaliZALDEMEXPresureOrTempSet();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXPresureOrTempSetResp:
                        {
                            package = new CaliZALDEMEXPresureOrTempSetResp();
                        }
                        break;
                    #endregion

                    #region XWJ工装设置复位值 <0x70,0xF0>
                    case CaliZALDEMEXPacketType.ZALDEMEXSetResetValue:
                        {
                            package = new CaliZALDEMEXSetResetValue();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXSetResetValueResp:
                        {
                            package = new CaliZALDEMEXSetResetValueResp();
                        }
                        break;
                    #endregion
                    // The CheckDevStatus pair has no region of its own. Regions only fold the
                    // editor view and have no effect on matching.
                    case CaliZALDEMEXPacketType.ZALDEMEXCheckDevStatus:
                        {
                            package = new CaliZALDEMEXCheckDevStatus();
                        }
                        break;
                    case CaliZALDEMEXPacketType.ZALDEMEXCheckDevStatusResp:
                        {
                            package = new CaliZALDEMEXCheckDevStatusResp();
                        }
                        break;
                    //--2017.06.03
                    case CaliZALDEMEXPacketType.ZALDEMEXStartZeroPoint:
                        {
                            package = new CaliZALDEMEXStartZeroPoint();
                        }
                        break;
                    //2017.08.29
                    case CaliZALDEMEXPacketType.ZALDEMEXGetStartZeroPointResp:
                        {
                            package = new CaliZALDEMEXGetStartZeroPointResp();
                        }
                        break;
                    // GetToolRTInfo is the last listed type. An enum member added without a case
                    // here falls to default and returns null.
                    case CaliZALDEMEXPacketType.ZALDEMEXGetToolRTInfo:
                        {
                            package = new CaliZALDEMEXGetToolRTInfo();
                        }
                        break;
                    // others...
                    default:
                        {
                            // The log prefix differs from the GARVIMEX default, so the log line
                            // shows which of the two tables rejected the type.
                            LogFile.LogErr("Unsupported ZALDEMEXType:" + type.ToString());
                        }
                        break;
                }

                // The instance is returned typed as the CaliZALDEMEXPacket base, which lets
                // CreateZALDEMEXPrtclMsg set BoardAddr and ChannelAddr without knowing the
                // concrete class.
                return package;
            }
            catch (Exception ex)
            {
                // The prefix names this private method, so a constructor failure here can be told
                // apart in the log from one in CreatePackageInfo.
                LogFile.LogErr("CreateZALDEMEXPackageInfo Err:" + ex.ToString());
                // This null flows back through CreateZALDEMEXPrtclMsg unchanged, because its null
                // check skips the address writes.
                return null;
            }
        }
    }
}
