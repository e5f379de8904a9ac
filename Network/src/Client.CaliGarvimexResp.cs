/*
 * Decodes the tool-box replies carried inside a transmit response and applies each reply to
 * client-side state. Every handler follows the same path: it creates the reply type for its
 * command, decodes the inner buffer from GetZaldemexMsgBuffer(), and sets respMain.milaviaResult
 * from the decoded Result code. Some commands also count eRT_BoxZERO, or another specific code, as
 * success. Most handlers then check that flag before writing anything. On success they copy
 * decoded fields into the MilaviaBox that GetMilaviaBox finds by device type, device id and board
 * address. Some write instead to the MilaviaMessage for the request, or to per-channel entries in
 * KBCaliInfo.Dic_KBchlMilaviaInfos, so later calibration steps read what these handlers store.
 */
#define XIAOWEIJIAO
using System;
using System.Collections.Generic;
using System.Text;

using Common;
using Common.Milavia;
using Common.Milavia.Calculate;
using static Common.DevType;
using static Common.Unit;

using NetworkBase;

using static Common.Log;
using Proto;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.CSharp.RuntimeBinder;
using System.Data;
using System.ComponentModel.Design;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        // 81 03 E3 {3'V} 自编工装盒设置箱号
        private void OnSetCartonNoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            // The inner buffer must be decoded before Result is read, because the reply object
            // starts with default field values.
            CaliSetCartonNoResp respZaldemex = new CaliSetCartonNoResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Both ERT_OK and eRT_BoxZERO count as success here, so a box that answers with its
            // zero-data code still lets the carton-number step go on.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }

        // 81 03 E7 {3'V} 自编工装盒设置地阻值
        private void OnSetResisValueResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetResisValueResp respZaldemex = new CaliZALDEMEXSetResisValueResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // The same two-code rule as the carton-number reply; no box state is touched, so the
            // caller only sees the flag.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);

        }

        // 81 03 E8 {3'V} 自编工装盒重新校准（失去校准系数）
        private void OnSetResetValueResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetResetValueResp respZaldemex = new CaliZALDEMEXSetResetValueResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Unlike the set commands above, a reset is accepted only on ERT_OK; eRT_BoxZERO
            // leaves milaviaResult false.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
        }

        // 81 03 EA {3'V} Check自编工装盒开机情况
        private void OnCheckDevStatusResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXCheckDevStatusResp respZaldemex = new CaliZALDEMEXCheckDevStatusResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // The flag is set, but the status bits below are unpacked whatever Result holds.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);

            // The box is found by device type, device id and the board address echoed in the
            // reply, so replies from different boards on one device update different boxes.
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);

            // A new array replaces the old one on each reply, so no bit from an earlier status
            // check remains. The assignments below fill indices 0 through 31, one per bit of
            // DevStatusErrCode, so ZALDEMEX_DEV_MAXNUM has to be at least 32.
            t_MilaviaBox.DevStatusErrCode = new byte[(int)MilaviaEnum.ZALDEMEX_DEVICE_ERROR.ZALDEMEX_DEV_MAXNUM];
            // 低4bit器件错误编码
            t_MilaviaBox.DevStatusErrCode[0] = (byte)((respZaldemex.DevStatusErrCode & 0x00000001) >> 0);
            // Each entry is masked and shifted down to 0 or 1. For example, a code of 0x00000105
            // sets entries 0, 2 and 8 to 1 and leaves all others at 0.
            t_MilaviaBox.DevStatusErrCode[1] = (byte)((respZaldemex.DevStatusErrCode & 0x00000002) >> 1);
            t_MilaviaBox.DevStatusErrCode[2] = (byte)((respZaldemex.DevStatusErrCode & 0x00000004) >> 2);
            t_MilaviaBox.DevStatusErrCode[3] = (byte)((respZaldemex.DevStatusErrCode & 0x00000008) >> 3);
            t_MilaviaBox.DevStatusErrCode[4] = (byte)((respZaldemex.DevStatusErrCode & 0x00000010) >> 4);
            t_MilaviaBox.DevStatusErrCode[5] = (byte)((respZaldemex.DevStatusErrCode & 0x00000020) >> 5);
            t_MilaviaBox.DevStatusErrCode[6] = (byte)((respZaldemex.DevStatusErrCode & 0x00000040) >> 6);
            t_MilaviaBox.DevStatusErrCode[7] = (byte)((respZaldemex.DevStatusErrCode & 0x00000080) >> 7);
            // 高4bit断言错误编码
            t_MilaviaBox.DevStatusErrCode[8] = (byte)((respZaldemex.DevStatusErrCode & 0x00000100) >> 8);
            // Bits 8 to 15 follow the same mask-and-shift pattern, each landing at the index equal
            // to its bit position.
            t_MilaviaBox.DevStatusErrCode[9] = (byte)((respZaldemex.DevStatusErrCode & 0x00000200) >> 9);
            t_MilaviaBox.DevStatusErrCode[10] = (byte)((respZaldemex.DevStatusErrCode & 0x00000400) >> 10);
            t_MilaviaBox.DevStatusErrCode[11] = (byte)((respZaldemex.DevStatusErrCode & 0x00000800) >> 11);
            t_MilaviaBox.DevStatusErrCode[12] = (byte)((respZaldemex.DevStatusErrCode & 0x00001000) >> 12);
            t_MilaviaBox.DevStatusErrCode[13] = (byte)((respZaldemex.DevStatusErrCode & 0x00002000) >> 13);
            t_MilaviaBox.DevStatusErrCode[14] = (byte)((respZaldemex.DevStatusErrCode & 0x00004000) >> 14);
            t_MilaviaBox.DevStatusErrCode[15] = (byte)((respZaldemex.DevStatusErrCode & 0x00008000) >> 15);
            // 其他错误编码
            t_MilaviaBox.DevStatusErrCode[16] = (byte)((respZaldemex.DevStatusErrCode & 0x00010000) >> 16);
            // Bits 16 to 31 finish the unpacking. The top mask 0x80000000 shifted by 31 yields 1
            // in entry 31 when the highest bit is set.
            t_MilaviaBox.DevStatusErrCode[17] = (byte)((respZaldemex.DevStatusErrCode & 0x00020000) >> 17);
            t_MilaviaBox.DevStatusErrCode[18] = (byte)((respZaldemex.DevStatusErrCode & 0x00040000) >> 18);
            t_MilaviaBox.DevStatusErrCode[19] = (byte)((respZaldemex.DevStatusErrCode & 0x00080000) >> 19);
            t_MilaviaBox.DevStatusErrCode[20] = (byte)((respZaldemex.DevStatusErrCode & 0x00100000) >> 20);
            t_MilaviaBox.DevStatusErrCode[21] = (byte)((respZaldemex.DevStatusErrCode & 0x00200000) >> 21);
            t_MilaviaBox.DevStatusErrCode[22] = (byte)((respZaldemex.DevStatusErrCode & 0x00400000) >> 22);
            t_MilaviaBox.DevStatusErrCode[23] = (byte)((respZaldemex.DevStatusErrCode & 0x00800000) >> 23);
            t_MilaviaBox.DevStatusErrCode[24] = (byte)((respZaldemex.DevStatusErrCode & 0x01000000) >> 24);
            t_MilaviaBox.DevStatusErrCode[25] = (byte)((respZaldemex.DevStatusErrCode & 0x02000000) >> 25);
            t_MilaviaBox.DevStatusErrCode[26] = (byte)((respZaldemex.DevStatusErrCode & 0x04000000) >> 26);
            t_MilaviaBox.DevStatusErrCode[27] = (byte)((respZaldemex.DevStatusErrCode & 0x08000000) >> 27);
            t_MilaviaBox.DevStatusErrCode[28] = (byte)((respZaldemex.DevStatusErrCode & 0x10000000) >> 28);
            t_MilaviaBox.DevStatusErrCode[29] = (byte)((respZaldemex.DevStatusErrCode & 0x20000000) >> 29);
            t_MilaviaBox.DevStatusErrCode[30] = (byte)((respZaldemex.DevStatusErrCode & 0x40000000) >> 30);
            t_MilaviaBox.DevStatusErrCode[31] = (byte)((respZaldemex.DevStatusErrCode & 0x80000000) >> 31);
        }

        // 81 03 F6 {} SET 小卫校设置压力偏置、温度偏置
        private void OnSetGetPresureOrTemp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXPresureOrTempSetResp respZaldemex = new CaliZALDEMEXPresureOrTempSetResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Offsets are stored only on ERT_OK or eRT_BoxZERO. On any other code the return below
            // leaves the box's previous offsets in place.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
            if (!respMain.milaviaResult)
                return;
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);

            // The eight decoded temperature offsets go into indices 0 to 7 of ArrayTempOffet in
            // order, so the array must hold at least eight entries.
            t_MilaviaBox.ArrayTempOffet[0] = respZaldemex.tempOffset1;
            t_MilaviaBox.ArrayTempOffet[1] = respZaldemex.tempOffset2;
            t_MilaviaBox.ArrayTempOffet[2] = respZaldemex.tempOffset3;
            t_MilaviaBox.ArrayTempOffet[3] = respZaldemex.tempOffset4;
            t_MilaviaBox.ArrayTempOffet[4] = respZaldemex.tempOffset5;
            t_MilaviaBox.ArrayTempOffet[5] = respZaldemex.tempOffset6;
            t_MilaviaBox.ArrayTempOffet[6] = respZaldemex.tempOffset7;
            t_MilaviaBox.ArrayTempOffet[7] = respZaldemex.tempOffset8;
        }

        // 81 03 F7 {4'V} GET 测量地阻值
        private void OnGetResisValueResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetResisValueResp respZaldemex = new CaliZALDEMEXGetResisValueResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Only ERT_OK lets a resistance reading be stored. Every branch below returns or
            // writes nothing when its lookups fail.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            if (!respMain.milaviaResult)
                return;

            // The message holds nRangeIndex, which picks the slot that the check-tool and
            // multi-range branches fill.
            MilaviaMessage t_MilaviaMessage = GetMilaviaMessage(respMain);
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);

            // The default value takes the bytes of ResisValue and reads the first four of them
            // back as a float, then converts the result with the split-flow unit. Only the final
            // else branch keeps this value unchanged. The KB branches recompute from the same
            // float, and the first two branches overwrite it.
            double value = SystemUnit.ToBaseValue((float)(BitConverter.ToSingle(BitConverter.GetBytes(respZaldemex.ResisValue), 0)), UnitIndex.SplitFlow);
            //新的分流机制
            if (BoxCalc.IsCheckTool(t_MilaviaBox))
            {
                // The branches are tried in order and the first classification that matches wins,
                // so a check tool never reaches the multi-range or KB handling. Here ResisValue is
                // converted directly, without reading its bytes as a float.
                value = SystemUnit.ToBaseValue(respZaldemex.ResisValue, UnitIndex.SplitFlow);
                if (t_MilaviaMessage == null)
                    return;
                // Only range indexes 0 to 5 are stored. Anything outside that range is dropped
                // quietly, and milaviaResult stays true.
                if (t_MilaviaMessage.nRangeIndex < 0 || t_MilaviaMessage.nRangeIndex > 5)
                    return;
                // SplitFlowList is indexed directly by range, so it must already have at least six
                // slots.
                t_MilaviaBox.SplitFlowList[t_MilaviaMessage.nRangeIndex] = value;
            }
            else if (BoxCalc.IsDCChargModel(t_MilaviaBox) && BoxCalc.IsMultRangeTool(t_MilaviaBox))
            {
                // For a box that is both a DC charge model and a multi-range tool, the raw value
                // is scaled by 10^5 and narrowed to float before the DVMulti unit conversion. For
                // example, a ResisValue of 3 becomes 300000 before conversion.
                value =SystemUnit.ToBaseValue((float)(respZaldemex.ResisValue *(double)(Math.Pow(10, 5))), UnitIndex.DVMulti);
                if (t_MilaviaMessage == null)
                                    return;
                                if (t_MilaviaMessage.nRangeIndex < 0 || t_MilaviaMessage.nRangeIndex > 5)
                                    return;
                                // Values are kept per channel address and then per range index. An
                                // existing entry is overwritten, so a repeated reading for the
                                // same channel and range replaces the earlier one.
                                if (t_MilaviaBox.DicChlSplitFlowList.ContainsKey(respZaldemex.ChannelAddr))
                                {
                                    if  (t_MilaviaBox.DicChlSplitFlowList[respZaldemex.ChannelAddr].ContainsKey(t_MilaviaMessage.nRangeIndex))
                                        t_MilaviaBox.DicChlSplitFlowList[respZaldemex.ChannelAddr][t_MilaviaMessage.nRangeIndex] = value;
                                    else
                                        t_MilaviaBox.DicChlSplitFlowList[respZaldemex.ChannelAddr].Add(t_MilaviaMessage.nRangeIndex, value);
                                }
                                else
                                {
                                    // The first reading for a channel creates that channel's range
                                    // dictionary with this single entry.
                                    Dictionary<int, double> listPara = new Dictionary<int, double>();
                                    listPara[t_MilaviaMessage.nRangeIndex] = value;
                                    t_MilaviaBox.DicChlSplitFlowList.Add(respZaldemex.ChannelAddr, listPara);
                                }

            }
            else if (BoxCalc.IsKBPN(t_MilaviaBox))
            {
                // This branch acts only when the box's channel number has an entry and that entry
                // is a KBPNPChlMilaviaInfo. Otherwise neither the channel info nor SplitFlow
                // changes.
                if (KBCaliInfo.Dic_KBchlMilaviaInfos.ContainsKey(t_MilaviaBox.byChlNo)
                            && KBCaliInfo.Dic_KBchlMilaviaInfos[t_MilaviaBox.byChlNo] is KBPNPChlMilaviaInfo val)
                {
                    // The stored value is 10^8 divided by the reading taken as a float. For
                    // example, a reading of 50 gives 2,000,000.
                    val.cchanstdgprocResis = Math.Pow(10, 8) / (BitConverter.ToSingle(BitConverter.GetBytes(respZaldemex.ResisValue), 0));

                    // When the box has the electronic-load tool, the global ZAC flag is set, or
                    // the box is a LIM variant, the divisor changes to 10^5. The same reading of
                    // 50 then gives 2000, and this replaces the value just computed.
                    if (t_MilaviaBox.HaveKBEleLoadToolRBX || KBCaliInfo.IsKBPNZAC
                        || (BoxCalc.IsKBPNLIM(t_MilaviaBox))
                        )
                        val.cchanstdgprocResis = Math.Pow(10, 5) / (BitConverter.ToSingle(BitConverter.GetBytes(respZaldemex.ResisValue), 0));
                    // The box keeps its own copy of the per-channel value, so code that reads
                    // SplitFlow sees the KB result.
                    t_MilaviaBox.SplitFlow = val.cchanstdgprocResis;

                }
            }
			else if (BoxCalc.Is_Kb_Dc(t_MilaviaBox))
            {
                // This is the same lookup pattern as the KBPN branch, but it requires a KB_Dc
                // entry.
                if (KBCaliInfo.Dic_KBchlMilaviaInfos.ContainsKey(t_MilaviaBox.byChlNo)
                            && KBCaliInfo.Dic_KBchlMilaviaInfos[t_MilaviaBox.byChlNo] is KB_Dc kb_dc )
                {
                    // The KB DC path always uses 10^8 with no divisor override. A float reading of
                    // 40 gives 2,500,000.
                    kb_dc .cchanstdgprocResis = Math.Pow(10, 8) / ((BitConverter.ToSingle(BitConverter.GetBytes(respZaldemex.ResisValue), 0)));

                    t_MilaviaBox.SplitFlow = kb_dc.cchanstdgprocResis;

                }
            }
            else
            {
                // 兼容旧程序，byChlNo较旧，用旧方法
                value = value / (100000);
                // The fallback divides the converted value from the first conversion by 100000. A
                // converted value of 2,500,000 is stored as 25.
                t_MilaviaBox.SplitFlow = value;
            }

        }

        // 81 03 F8 {X'V} GET 工装盒测量值
        private void OnGetMeterValueResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetMeterValueResp respZaldemex = new CaliZALDEMEXGetMeterValueResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // This reply uses no enum codes. Any Result other than 0xFE or 0xFF counts as success,
            // including ERT_OK and eRT_BoxZERO.
            respMain.milaviaResult = (respZaldemex.Result != 0xFE && respZaldemex.Result != 0xFF);
            if (!respMain.milaviaResult)
                return;

            MilaviaMessage t_MilaviaMessage = GetMilaviaMessage(respMain);
            // Without a pending message there is nowhere to put the reading, so the handler
            // returns with milaviaResult still true.
            if (t_MilaviaMessage == null)
                return;
            // The same RealValue is written to both VolValue and CurrValue, each converted with
            // its own unit. The reply carries no field saying which quantity was measured.
            t_MilaviaMessage.VolValue = SystemUnit.ToBaseValue(respZaldemex.RealValue, UnitIndex.BatteryVol);
            t_MilaviaMessage.CurrValue = SystemUnit.ToBaseValue(respZaldemex.RealValue, UnitIndex.BatteryCurr);

        }

        // 81 03 F9 {1'V} SET 设置工装盒输出电压
        private void OnSetToolOutPutVoltageResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetToolOutPutVoltageResp respZaldemex = new CaliZALDEMEXSetToolOutPutVoltageResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Setting the output voltage accepts ERT_OK or eRT_BoxZERO and changes no stored
            // state.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }

        // 81 03 FA {2'V} SET 设置工装盒工作模式
        private void OnSetToolModeResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetToolModeResp respZaldemex = new CaliZALDEMEXSetToolModeResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // The work-mode acknowledgement uses the same two-code success rule and stores
            // nothing.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }

        // 81 03 FC {5'v} 特色功能（kBox）
        private void OnPeculiarFunctionResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            /// Byte0~1   帧长度：16
            /// Byte2     命令：FCH，特色功能
            /// Byte3     主机日期     1‘f
            /// Byte4     器件类型     1‘h
            /// Byte5     器件地址     1’h
            /// Byte6     协议结果     1'h
            /// Byte7~11  特色功能     5'X，
            ///             Byte7：高精度小版精度
            ///             Byte8：多路工装；位0-3表示校准通道后两位，位4-5代表工装类型（0自编，1小卫校，2 A000，3 A000P，4 A000P- Pro）
            ///             Byte9：高精度大版本
            ///             Byte10: 工装是否支持特定电源（支持特定电源的不支持分流波形输出）0支持，1不支持
            /// Byte12~13 校验和
            CaliZALDEMEXPeculiarFunctionResp respZaldemex = new CaliZALDEMEXPeculiarFunctionResp();
            // The fields copied below come from the feature bytes laid out in the note above. How
            // those bytes are split into fields is left to the reply's Decode.
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            if (!respMain.milaviaResult)
                return;
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);
            // For a BOX_A_688 only the 24-bit compatibility precision is taken. The early return
            // leaves every other feature field of that box as it was.
            if (t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_A_688)
            {
                t_MilaviaBox.HighPrecision_24_Compatibility = respZaldemex.HighPrecision_24_CompatibilityPrecision;
                return;
            }

            // For every other box type all decoded feature flags overwrite the box's values, so
            // one reply refreshes the whole feature set at once.
            t_MilaviaBox.HighPrecVer = respZaldemex.HighPrecision;
            t_MilaviaBox.MutiChlTool = respZaldemex.MutiChlTool;
            t_MilaviaBox.ToolSupportSpecPower = respZaldemex.SpecVoltSource;
            t_MilaviaBox.HighPrecision_24 = respZaldemex.HighPrecision_24;
            t_MilaviaBox.DVCopyCV = respZaldemex.DVCopyCV;
            t_MilaviaBox.DCCopyCC = respZaldemex.DCCopyCC;
            t_MilaviaBox.ReducedZaldemexDateContent = respZaldemex.ReducedZaldemexDateContent;
            // The compatibility precision is written on this path too, so both paths keep that
            // field current.
            t_MilaviaBox.HighPrecision_24_Compatibility = respZaldemex.HighPrecision_24_CompatibilityPrecision;
            t_MilaviaBox.SupportReverseCalibration = respZaldemex.SupportReverseCalibration;
            t_MilaviaBox.ReverseCalibrationStatus = respZaldemex.ReverseCalibrationStatus;
            t_MilaviaBox.EEStatus = respZaldemex.EEStatus;
            t_MilaviaBox.SupportEECheck = respZaldemex.SupportEECheck;
            t_MilaviaBox.SupportZeroPointCali = respZaldemex.SupportZeroPointCali;

        }
        // 81 03 FD {X'V} SET 工装盒充放电控制
        private void OnCtrlPowerResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXCtrlPowerResp respZaldemex = new CaliZALDEMEXCtrlPowerResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);

        }

        // 81 03 FE {1'F} 获取小卫校固定信息
        private void OnGetFixInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetFixInfoResp respZaldemex = new CaliZALDEMEXGetFixInfoResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Fixed info is stored only on ERT_OK. eRT_BoxZERO is not accepted for this command.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            if (!respMain.milaviaResult)
                return;
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);

            // The decoded infoType picks which group of box fields this reply fills. A type with
            // no matching case leaves the box unchanged and still reports success.
            switch ((MilaviaEnum.eGetFixInfo)(int)(respZaldemex.infoType))
            {
                case MilaviaEnum.eGetFixInfo.eGFI_TYPE_GUID:
                    // For a GUID reply only the GUID code and its date change, and the PSN, CPN
                    // and bind fields keep their old values. Each case updates only its own group.
                    t_MilaviaBox.UniqueGUID = respZaldemex.GuidCode;
                    t_MilaviaBox.GUIDDate = respZaldemex.GUIDDate;
                    break;

                case MilaviaEnum.eGetFixInfo.eGFI_TYPE_PSN:
                    // A PSN reply also carries the effective date, the Never field and the
                    // function set, and all of them are stored together.
                    t_MilaviaBox.PSN = respZaldemex.PSN;
                    t_MilaviaBox.PSNDate = respZaldemex.PSNDate;
                    t_MilaviaBox.EfectiveDate = respZaldemex.efectiveDate;
                    t_MilaviaBox.Never = respZaldemex.Never;
                    t_MilaviaBox.FuncSet = respZaldemex.funcSet;
                    break;

                case MilaviaEnum.eGetFixInfo.eGFI_TYPE_CPN:
                    t_MilaviaBox.CPN = respZaldemex.CPN;
                    // The CPN date comes from the reply field named CPN_PSN_Date.
                    t_MilaviaBox.CPNDate = respZaldemex.CPN_PSN_Date;
                    t_MilaviaBox.FirstCaliTime = respZaldemex.firstCaliTime;
                    break;

                case MilaviaEnum.eGetFixInfo.eGFI_TYPE_BINDINFO:
                    // Bind info stores the bound multimeter serial and the bind time as decoded.
                    t_MilaviaBox.BindMutiMeterSn = respZaldemex.BindMutiMeterSn;
                    t_MilaviaBox.BindTime = respZaldemex.BindTime;
                    break;

                case MilaviaEnum.eGetFixInfo.eGFI_TYPE_BORROWINFO:
                    // The borrower field is a fixed-size byte array. It is decoded with the
                    // platform default encoding, and every NUL character is removed so the padding
                    // does not end up in the string.
                    t_MilaviaBox.BorrowPerson = Encoding.Default.GetString(respZaldemex.BorrowPerson).Replace("\0", "");
                    t_MilaviaBox.BorrowTime = respZaldemex.BorrowTime;
                    break;
            }

        }


        // 81 03 0A {X'V} SET 设置小卫校设备配置信息（ 读 X=1，设X=4）
        private void OnSetDevConfigResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetDevConfigResp respZaldemex = new CaliZALDEMEXSetDevConfigResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());
            // ERT_OK always succeeds. eRT_BoxZERO succeeds only when readOrSet equals 1, so a
            // BoxZERO reply with any other readOrSet value leaves milaviaResult false.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK ||
                (respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO && respZaldemex.readOrSet == 1));
            if (!respMain.milaviaResult)
                return;
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);
            // Multimeter settings are copied only on a read reply, so a set acknowledgement never
            // overwrites the box's meter ranges or precisions.
            if (respZaldemex.readOrSet == (byte)MilaviaEnum.eDevConfig.eDC_Get)
            {
                if (t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_MULTIMETER)
                {
                    // Each raw byte is cast through its enum and back to byte, which stores the
                    // same numeric value.
                    t_MilaviaBox.MeterVoltRange = (byte)(MilaviaEnum.eMeterRange)respZaldemex.MultimeterVoltRange;
                    t_MilaviaBox.MeterVoltPrecision = (byte)(MilaviaEnum.eMeterPrecision)respZaldemex.MultimeterVoltPrecision;
                    t_MilaviaBox.MeterCurrRange = (byte)(MilaviaEnum.eMeterRange)respZaldemex.MultimeterCurrRange;
                    t_MilaviaBox.MeterCurrPrecision = (byte)(MilaviaEnum.eMeterPrecision)respZaldemex.MultimeterCurrPrecision;
                    // For a multimeter box the configured resistance becomes the box's SplitFlow
                    // after split-flow unit conversion. The resistance branches of the
                    // measure-resistance handler write this same field.
                    t_MilaviaBox.SplitFlow = SystemUnit.ToBaseValue(respZaldemex.ResistanceValue, UnitIndex.SplitFlow);
                    t_MilaviaBox.MeterSampleType = (byte)(MilaviaEnum.eZALDEMEXSampleType)respZaldemex.ZALDEMEXSampleType;
                }
            }
            // The logic-box fields sit outside the read check, so they are copied from both read
            // and set replies.
            if (t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_LOGIC)
            {
                t_MilaviaBox.SampleRate = (MilaviaEnum.eSampRType)respZaldemex.SampleRate;
                t_MilaviaBox.ByteDVSupport = respZaldemex.CVDSupport;
                t_MilaviaBox.LogicStart = respZaldemex.LogicStart;
                t_MilaviaBox.btLogicChlNum = respZaldemex.LogicChlNum;
                t_MilaviaBox.DesignChlNum = respZaldemex.DesignChlNum;
            }
            else if (t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_KB_Logic)
            {
                t_MilaviaBox.SampleRate = (MilaviaEnum.eSampRType)respZaldemex.SampleRate;
                t_MilaviaBox.ByteDVSupport = respZaldemex.CVDSupport;
                t_MilaviaBox.LogicStart = respZaldemex.LogicStart;
                // A KB logic box stores its channel counts in the tool-specific fields. A plain
                // logic box uses btLogicChlNum and DesignChlNum instead.
                t_MilaviaBox.ToolLogicChlNum = respZaldemex.ToolLogicChlNum;
                t_MilaviaBox.ToolDesignChlNum = respZaldemex.ToolDesignChlNum;
            }

        }

        // 81 03 1A {1'V} SET 开始校准，正常0（ERT_OK），若盒子校准数据为空3（ERT_BoxZero）
        private void OnStartOrEndCaliResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXBeginCaliResp respZaldemex = new CaliZALDEMEXBeginCaliResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Start or end of calibration succeeds on ERT_OK or eRT_BoxZERO, the two codes named
            // in the note above.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }

        // 81 03 1C {} GET 查询当前操作结果
        private void OnCheckOperaResultResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXCheckOperaResultResp respZaldemex = new CaliZALDEMEXCheckOperaResultResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Only ERT_OK marks the queried operation as successful. The decoded Result itself is
            // not kept anywhere.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
        }

        // 81 03 1D {5'V} GET 温度配置值，PCB_ZALDEMEX_TEMP_CFG
        private void OnGetTemperatureValueResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetTemperatureValueResp respZaldemex = new CaliZALDEMEXGetTemperatureValueResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            if (!respMain.milaviaResult)
                return;
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);

            // The message's nRangeIndex chooses which slot of the three temperature arrays this
            // reply fills.
            MilaviaMessage t_Message = GetMilaviaMessage(respMain);
            if (t_Message == null)
                return;
            // High and low limits are converted with the temperature unit, while the precision is
            // stored as decoded. The temperature type is shared by all ranges, so the latest reply
            // sets it.
            t_MilaviaBox.TempRangeHigh[t_Message.nRangeIndex] = SystemUnit.ToBaseValue(respZaldemex.MaxTemperatureLimit, UnitIndex.Temp);
            t_MilaviaBox.TempRangeLow[t_Message.nRangeIndex] = SystemUnit.ToBaseValue(respZaldemex.MinTemperatureLimit, UnitIndex.Temp);
            t_MilaviaBox.TempPrecision[t_Message.nRangeIndex] = respZaldemex.TemperaturePrecision;
            t_MilaviaBox.TempType = (MilaviaEnum.AuxTempType)respZaldemex.TemperatureType;
        }

        // 81 03 1E {3'V} GET 获取辅道温度和辅道电压
        private void OnGetAucChannelValueResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetAucChannelValueResp respZaldemex = new CaliZALDEMEXGetAucChannelValueResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            if (respMain.milaviaResult)
            {
                // On success the auxiliary voltage goes through the battery-voltage unit
                // conversion, while the temperature is stored without conversion.
                MilaviaMessage t_MilaviaMessage = GetMilaviaMessage(respMain);
                t_MilaviaMessage.VolValue = SystemUnit.ToBaseValue(respZaldemex.VolValue, UnitIndex.BatteryVol);
                t_MilaviaMessage.TempValue = respZaldemex.TempValue;
            }
        }

        // 81 03 20 {5'V} SET 设置通道关断
        private void OnSetChannelShutResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetChannelShutResp respZaldemex = new CaliZALDEMEXSetChannelShutResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // The channel-shut acknowledgement accepts only ERT_OK.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
        }
        
        // 81 03 24 {1'V} 电子负载零点校准
        private void OnGetStartZeroPointResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetStartZeroPointResp respZaldemex = new CaliZALDEMEXGetStartZeroPointResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Zero-point calibration of the electronic load accepts ERT_OK or eRT_BoxZERO.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }

        // 81 03 2A {4'V} GET 小卫脚校获取电压电流
        private void OnGetVoltCurrResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetVoltCurrResp respZaldemex = new CaliZALDEMEXGetVoltCurrResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            if (respMain.milaviaResult)
            {
                MilaviaMessage t_MilaviaMessage = GetMilaviaMessage(respMain);
                // Voltage and current are converted with the battery voltage and current units
                // before they reach the message.
                t_MilaviaMessage.VolValue = SystemUnit.ToBaseValue(respZaldemex.VolValue, UnitIndex.BatteryVol);
                t_MilaviaMessage.CurrValue = SystemUnit.ToBaseValue(respZaldemex.CurrValue, UnitIndex.BatteryCurr);
            }
        }

        // 81 03 2C {6'V} GET 获取小卫校采样信息
        private void OnGetSampleInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetSampleInfoResp respZaldemex = new CaliZALDEMEXGetSampleInfoResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // ERT_Overtime counts as success here, so a sample flagged as timed out still delivers
            // its values.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_Overtime);

            // Result is copied into the message before the success check, so the caller can tell
            // an OK sample from an overtime one, or see a failure code.
            MilaviaMessage t_MilaviaMessage = GetMilaviaMessage(respMain);
            if (t_MilaviaMessage != null)
                t_MilaviaMessage.Result = respZaldemex.Result;

            if (respMain.milaviaResult && t_MilaviaMessage != null)
            {
                // Values are written only when the reply counted as success and a message exists.
                // On failure the message keeps its old voltage and current.
                t_MilaviaMessage.VolValue = SystemUnit.ToBaseValue(respZaldemex.VolValue, UnitIndex.BatteryVol);
                t_MilaviaMessage.CurrValue = SystemUnit.ToBaseValue(respZaldemex.CurValue, UnitIndex.BatteryCurr);
            }
        }

        // 81 03 2F {1'V} SET 台阶信号发送指令应答
        private void OnSetStepResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetStepCVResp respZaldemex = new CaliZALDEMEXSetStepCVResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // The step-signal acknowledgement accepts only ERT_OK.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
        }

        // 81 03 31 {n'V} GET 小卫较校准基础信息
        private unsafe void OnGetCaliBaseInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetCaliBaseInfoResp respZaldemex = new CaliZALDEMEXGetCaliBaseInfoResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            if (!respMain.milaviaResult)
                return;
            // Base info is applied only after ERT_OK. The box is chosen by the board address in
            // the reply.
            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);

            t_MilaviaBox.CaliTime = respZaldemex.CaliDateTime;
            t_MilaviaBox.CaliSoftVer = respZaldemex.CaliSoftVer;
            t_MilaviaBox.ToolSoftVer = respZaldemex.CaliToolSoftVer;
            // The calibrator name is a fixed byte field, so it is decoded with the default
            // encoding and its NUL padding is removed.
            t_MilaviaBox.CaliPerson = System.Text.Encoding.Default.GetString(respZaldemex.CaliPersion).Replace("\0", "");

            // The inner buffer is fetched again and its byte at index 5 is tested directly, not a
            // decoded field. When that byte is zero, the name decoded just above is replaced with
            // "UNKNOWN".
            if (respGarvimex.GetZaldemexMsgBuffer()[5] == 0)
            {
                t_MilaviaBox.CaliPerson = "UNKNOWN";
            }
            // The KB change time is narrowed to int before it is stored.
            t_MilaviaBox.KBChangeTime = (int)respZaldemex.kbChangeTime;

        }

        // 81 03 5C {n'V} GET 获取工装盒实时信息
        private void OnGetToolRTInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetToolRTInfoResp respZaldemex = new CaliZALDEMEXGetToolRTInfoResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK);
            // The message lookup comes before the success check, so its Result is recorded even
            // when the reply failed.
            MilaviaMessage t_MilaviaMessage = GetMilaviaMessage(respMain);
            if (t_MilaviaMessage != null)
                t_MilaviaMessage.Result = respZaldemex.Result;

            if (respMain.milaviaResult && t_MilaviaMessage != null)
            {
                // The green and red status and the power status are copied only on ERT_OK.
                t_MilaviaMessage.GreenStatus = respZaldemex.GreenStatus;
                t_MilaviaMessage.RedStatus = respZaldemex.RedStatus;
                t_MilaviaMessage.pwrStatus = respZaldemex.pwrStatus;
            }
        }

        // 81 03 32 {1'V} Set 设置工装盒较准基础信息
        private unsafe void OnSetCaliBaseInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetCaliBaseInfoResp respZaldemex = new CaliZALDEMEXSetCaliBaseInfoResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Writing calibration base info is acknowledged as success on ERT_OK or eRT_BoxZERO.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }

        // 81 03 33 {1'V} Set 设置工装盒较准数据
        private unsafe void OnSetCaliDataResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetCaliDataResp respZaldemex = new CaliZALDEMEXSetCaliDataResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // Writing calibration data uses the same two-code success rule and changes no local
            // state.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }

        // 81 03 38 {3'V} GET 获取工装盒较准数据
        private unsafe void OnGetCaliSegmentResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetCaliSegmentResp respZaldemex = new CaliZALDEMEXGetCaliSegmentResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // A segment read counts as success on ERT_OK or eRT_BoxZERO. On any other code the box
            // segments stay untouched.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
            if (!respMain.milaviaResult)
                return;

            MilaviaBox t_MilaviaBox = GetMilaviaBox((DevType.type)respMain.DevType, respMain.DevID, respZaldemex.BoardAddr);

            MilaviaMessage t_MilaviaMessage = GetMilaviaMessage(respMain);
            if (t_MilaviaMessage == null)
                return;
            // The step type saved on the pending message decides where the returned segment goes.
            // The reply itself does not say which quantity it belongs to.
            MilaviaEnum.StepADType stepADType = t_MilaviaMessage.stepADType;

            if (t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_LOGIC || t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_High_Precision)
            {
                // For logic and high-precision boxes the same CaliSegment is written to every
                // channel, with addresses running 1 to LogicChannelNum. A LogicChannelNum of 0
                // writes nothing.
                for (int i = 0; i < t_MilaviaBox.LogicChannelNum; i++)
                {
                    int t_ChlAddr = i + 1;
                    switch (stepADType)
                    {
                        case MilaviaEnum.StepADType.STP_ADV:
                        case MilaviaEnum.StepADType.STP_DAV:
                        case MilaviaEnum.StepADType.STP_DAV_LOW:
                        case MilaviaEnum.StepADType.STP_DAV_HIGH:
                            {
                                // The ADV and DAV step types, including the low and high DAV
                                // variants, update the current segment of each channel at the
                                // message's range index.
                                BoxKBCalc.SetChlCurrSeg(t_MilaviaBox, t_ChlAddr, t_MilaviaMessage.nRangeIndex, respZaldemex.CaliSegment);
                            }
                            break;

                        case MilaviaEnum.StepADType.STP_DCV:
                        case MilaviaEnum.StepADType.STP_DCCV:
                        case MilaviaEnum.StepADType.STP_DCV_LOW:
                        case MilaviaEnum.StepADType.STP_DCV_HIGH:
                            {
                                // The DCV and DCCV step types, with their low and high variants,
                                // update the voltage segment.
                                BoxKBCalc.SetChlVoltSeg(t_MilaviaBox, t_ChlAddr, t_MilaviaMessage.nRangeIndex, respZaldemex.CaliSegment);
                            }
                            break;

                        case MilaviaEnum.StepADType.STP_DAT_PRESSURE:
                        case MilaviaEnum.StepADType.STP_DAT_TEMPERATURE:
                        case MilaviaEnum.StepADType.STP_DCT_PRESSURE:
                        case MilaviaEnum.StepADType.STP_DCT_TEMPERATURE:
                            {
                                // Pressure and temperature steps, both DAT and DCT, also go to the
                                // voltage segment setter.
                                BoxKBCalc.SetChlVoltSeg(t_MilaviaBox, t_ChlAddr, t_MilaviaMessage.nRangeIndex, respZaldemex.CaliSegment);
                            }
                            break;

                        default:
                            // Any other step type leaves every channel's segments unchanged.
                            break;
                    }
                }

            }
            else if (t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_KB_Logic)
            {
                // KB logic boxes use their own step codes, again writing one segment to channels 1
                // to LogicChannelNum.
                for (int i = 0; i < t_MilaviaBox.LogicChannelNum; i++)
                {
                    int t_ChlAddr = i + 1;
                    switch (stepADType)
                    {
                        
                        case MilaviaEnum.StepADType.STP_KB_DALOG_CV:
                        case MilaviaEnum.StepADType.STP_KB_DCLOG_CC:
                            {
                                // DALOG_CV and DCLOG_CC steps update the current segment.
                                BoxKBCalc.SetChlCurrSeg(t_MilaviaBox, t_ChlAddr, t_MilaviaMessage.nRangeIndex, respZaldemex.CaliSegment);
                            }
                            break;
                        case MilaviaEnum.StepADType.STP_KB_DALOG_CC:
                        case MilaviaEnum.StepADType.STP_KB_DCLOG_CV:
                            {
                                // DALOG_CC and DCLOG_CV steps update the voltage segment.
                                BoxKBCalc.SetChlVoltSeg(t_MilaviaBox, t_ChlAddr, t_MilaviaMessage.nRangeIndex, respZaldemex.CaliSegment);
                            }
                            break;
                        
                        default:
                            break;
                    }
                }
            }
            else if (t_MilaviaBox.boxType == MilaviaEnum.BoxType.BOX_KB_LCR_LIM)
            {
                // For a KB LCR LIM box the segment is stored in the channel's KB_LCR_LIM entry,
                // not per channel address. Nothing is stored when the channel has no such entry.
                if (KBCaliInfo.Dic_KBchlMilaviaInfos.ContainsKey(t_MilaviaBox.byChlNo)
                    && KBCaliInfo.Dic_KBchlMilaviaInfos[t_MilaviaBox.byChlNo] is KB_LCR_LIM kb_LCR_LIM)
                {
                    switch (stepADType)
                    {

                        case MilaviaEnum.StepADType.STP_KB_CV_CUR_LOW:
                            {
                                // Only the STP_KB_CV_CUR_LOW step keeps the segment, as that
                                // entry's offset.
                                kb_LCR_LIM.offsetSegment = respZaldemex.CaliSegment;
                            }
                            break;
                        case MilaviaEnum.StepADType.STP_KB_DALOG_CC:
                        case MilaviaEnum.StepADType.STP_KB_DCLOG_CV:
                            {
                                // The DALOG_CC and DCLOG_CV steps fall through to break without
                                // storing anything, the same as any other step type.
                                break;
                            }

                        default:
                            break;
                    }
                }
            }
        }

        // 81 03 2B {2'V} SET 后续ADV校准，设置电压值
        private unsafe void OnSetMaxMinAck(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetVoltMaxMinLimitResp respZaldemex = new CaliZALDEMEXSetVoltMaxMinLimitResp();
            respZaldemex.Decode(respGarvimex.GetZaldemexMsgBuffer());

            // The voltage max/min limit acknowledgement accepts ERT_OK or eRT_BoxZERO and stores
            // nothing.
            respMain.milaviaResult = (respZaldemex.Result == (byte)MilaviaEnum.eResultType.ERT_OK || respZaldemex.Result == (byte)MilaviaEnum.eResultType.eRT_BoxZERO);
        }
        
    }
}
