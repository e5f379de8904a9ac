/*
 * Serializes a step's optional protection, limit and recording settings into a flat byte list for
 * a device, with a 32-bit presence map for each of two blocks. EncodeMapF9 and EncodeMapF10 each
 * start from an empty BitArray and walk their settings in a fixed order. Each configured setting
 * sets its bit and appends its values to listBuf through EncodeDecodeBase. SetMap then turns the
 * bits into the uint map the caller receives. The bytes for one block follow the order in which
 * its sections run, so that order and the bit numbers must change together. The rest of the class
 * holds the step's limit, protection, other and display settings behind properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Google.ProtocolBuffers;
using System.Windows;

namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Created at construction, so the encoders read _limit members without a null check; only
        /// the Limit setter can replace it.
        /// </summary>
        private StepLimitItem _limit = new StepLimitItem();

        /// <summary>
        /// Fills the F9 block: appends each configured setting's bytes to listBuf and returns the
        /// presence map in iMap. Most values come from strings in _prt, _limit or _telletia.
        /// float.Parse and double.Parse throw on text that is not a number, which aborts encoding
        /// and leaves the values already appended in listBuf.
        /// </summary>
        protected void EncodeMapF9(List<byte> listBuf, out uint iMap, DevType.type devType, Device dev)
        {
            // A one-int array gives 32 bits, all false, so valid indexes are 0 to 31 and only bits
            // set below are reported.
            BitArray bitArrayMap = new BitArray(new int[] { 0 });

            #region 保护
            if (_telletia != null && _telletia.Safe.FTD4 != null)
            {
                // Each FTD/FP block is gated only on its object being non-null; the fields inside
                // are written as they are, with no per-field check.
                bitArrayMap[0] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD4.TempF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD4.Time);
            }

            if (_telletia != null && _telletia.Safe.FTD5 != null)
            {
                bitArrayMap[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD5.TempF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FTD5.Time);
            }

            // FP1 and FP2 write high limit, low limit and time; FP3 writes a value, an error count
            // and time; FP4 and FP5 write a single value and time.
            if (_telletia != null && _telletia.Safe.FP1 != null)
            {
                bitArrayMap[2] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP1.PressHF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP1.PressLF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP1.Time);
            }

            if (_telletia != null && _telletia.Safe.FP2 != null)
            {
                bitArrayMap[3] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP2.PressHF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP2.PressLF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP2.Time);
            }

            if (_telletia != null && _telletia.Safe.FP3 != null)
            {
                bitArrayMap[4] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP3.DPF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP3.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP3.Time);
            }

            if (_telletia != null && _telletia.Safe.FP4 != null)
            {
                bitArrayMap[5] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP4.PressF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP4.Time);
            }
            if (_telletia != null && _telletia.Safe.FP5 != null)
            {
                bitArrayMap[6] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP5.PressF);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.FP5.Time);
            }
            #endregion
            #region 任工步计数法
            // Both strings must be present; with only one of them set, bit 7 stays off and neither
            // value is written.
            if (!string.IsNullOrWhiteSpace(_prt.DTemp) && !string.IsNullOrWhiteSpace(_prt.DTime))
            {
                bitArrayMap[7] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.DTemp));
                // The time string is parsed as double and then narrowed through BTS.ToInt32, so
                // fractional input such as "2.5" depends on that helper's rounding.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.DTime)));
            }
            #endregion

            #region 截止SOC

            if (!string.IsNullOrWhiteSpace(_limit.cutoffSOC))
            {
                bitArrayMap[8] = true;
                // The cutoff is sent scaled by 100, e.g. "0.8" is written as the float 80.
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.cutoffSOC) * 100);
            }

            #endregion
            #region 单工步自由保持时间,FL199.00302新增与GB相反
            if (string.IsNullOrWhiteSpace(_prt.prtVoltLContinueDelayTime) == false)
            {
                bitArrayMap[9] = true;
                // The delay is parsed as double and sent as an unsigned 32-bit value via
                // BTS.ToUInt32.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_prt.prtVoltLContinueDelayTime)));
            }
            #endregion

            #region 充放电压电流快速波动控制保护20160726
            //目前只在恒流充电和恒流放电模式下允许设置电压电流快速波动控制保护
            if (StepTypee == StepType.type.cc_chg || StepTypee == StepType.type.cc_dchg)
            {
                // Applies only inside the constant-current charge/discharge branch, and both the
                // interval and the value must be set; the interval goes as Int32 and the value as
                // float.
                if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.prtCCDCDVInterval) &&
                    !string.IsNullOrWhiteSpace(_telletia.Safe.prtCCDCDVValue))
                {
                    bitArrayMap[10] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Safe.prtCCDCDVInterval)));
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.prtCCDCDVValue));
                }
            }
            #endregion
            #region 模块间相对电压差
            // The upper and lower limits have separate bits, so either one can be sent without the
            // other.
            if (!string.IsNullOrWhiteSpace(_prt.DeltaVUpper))
            {
                bitArrayMap[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.DeltaVUpper));
            }
            if (!string.IsNullOrWhiteSpace(_prt.DeltaVLower))
            {
                bitArrayMap[12] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.DeltaVLower));
            }
            #endregion
            #region 模块间相对电流差
            if (!string.IsNullOrWhiteSpace(_prt.DeltaIUpper))
            {
                bitArrayMap[13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.DeltaIUpper));
            }

            if (!string.IsNullOrWhiteSpace(_prt.DeltaILower))
            {
                bitArrayMap[14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.DeltaILower));
            }
            #endregion
            #region 电压检测参数
            // Voltage inspection is encoded only for rest, ctrl, or any step type whose numeric
            // value is above 31; for every other type the setting is dropped.
            if (StepTypee == StepType.type.rest || StepTypee == StepType.type.ctrl || (int)StepTypee > 31)
            {
                if (string.IsNullOrWhiteSpace(_prt.voltInspectCnd) == false)
                {
                    bitArrayMap[15] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.voltInspectCnd));
                }
            }
            #endregion

            #region 电芯板温保护,//添加防火墙保护设置
            // Four independent temperature limits take bits 16 to 19; each is sent as a float when
            // its string is non-blank.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.fireTempH))
            {
                bitArrayMap[16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.fireTempH));
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.fireTempL))
            {
                bitArrayMap[17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.fireTempL));
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.fireTempH2))
            {
                bitArrayMap[18] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.fireTempH2));
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.fireTempL2))
            {
                bitArrayMap[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.fireTempL2));
            }
            #endregion
            #region 充电上升速率保护
            // The list is taken from the CV charge settings whatever the current step type is; its
            // count is written as one byte, so the layout allows at most 255 sections.
            if (_telletia != null && _telletia.CVChg.ListCurrRiseSpeed.Count > 0)
            {
                bitArrayMap[20] = true;
                byte btLen = (byte)_telletia.CVChg.ListCurrRiseSpeed.Count;
                EncodeDecodeBase.EncodeValue(listBuf, btLen);
                // Each section writes low, upper, interval, compare type as int, and value, in
                // that order.
                foreach (TelletiaCurrSectionPrt ur in _telletia.CVChg.ListCurrRiseSpeed)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(ur.Low));//Low
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(ur.Upper));//Upper
                    EncodeDecodeBase.EncodeValue(listBuf, ur.Interval);//Interval
                    EncodeDecodeBase.EncodeValue(listBuf, (int)ur.Compare);//RiseType 比较形式
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(ur.Value));//Value
                }
            }
            #endregion
            #region 使用绝对时间参数
            // Only a flag byte is written here; the range values themselves are not part of this
            // block.
            if (_telletia != null && _telletia.Whole.UsingTempRange)
            {
                bitArrayMap[21] = true;
                byte btIsBug = 0x01;//20170503 新增绝对恒温时间参数 字节数组中的值第一位为非0(目前用1)则判断为使用绝对时间为零的参数,否则不使用(默认为0-false)
                EncodeDecodeBase.EncodeValue(listBuf, btIsBug);
            }
            #endregion

            #region 小电流测试
            // Only the four charge/discharge types choose a source string; for any other type
            // prtCurrSafe stays empty and bit 22 is not set.
            if (_telletia != null)
            {
                string prtCurrSafe = string.Empty;
                if (StepTypee == StepType.type.cc_chg)
                {
                    prtCurrSafe = _telletia.CCChg.PrtCurrSafe;
                }
                else if (StepTypee == StepType.type.cc_dchg)
                {
                    prtCurrSafe = _telletia.CCDChg.PrtCurrSafe;
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    prtCurrSafe = _telletia.CCCVChg.PrtCurrSafe;
                }
                else if (StepTypee == StepType.type.cv_chg)
                {
                    prtCurrSafe = _telletia.CVChg.PrtCurrSafe;
                }

                if (!string.IsNullOrWhiteSpace(prtCurrSafe))
                {
                    // The configured text is not sent; its presence becomes a single byte of 1.
                    bitArrayMap[22] = true;
                    byte btIsBug = 0x01;
                    EncodeDecodeBase.EncodeValue(listBuf, btIsBug);
                }
            }

            #endregion

            #region 恒流充电阶段和恒流恒压充电阶段分开记录  FL199.00335
            // A pure flag: bit 23 carries no payload bytes and needs both SplitCCCV and a CCCV
            // step type.
            if (_other.SplitCCCV)
            {
                if (StepTypee == StepType.type.cccv_chg || StepTypee == StepType.type.cccv_dchg)
                {
                    bitArrayMap[23] = true;
                }
            }
            #endregion

            #region 电压波动
            /*
          在每个工步的波动保护设置里面增加一个波动保护记录数据点时间间隔的设置。
          数据点时间间隔分充电、放电、搁置分开设置参考：
          波动检测（100ms定时器数据判断比较）
          如果大于（电压波动参数/100），则检测到有效波动。
          波动的时间间隔记录数的值是连续检测到有效波动（100ms定时器数据判断比较）的最大个数。
          然后，波动的时间范围是波动的时间间隔记录数乘以（数据点时间间隔/100）的累加值。
           */
            if (_telletia != null)
            {

                // The bit indexes come from StepMap.Map9 constants instead of literals, and
                // EncodeWaveTimeInterval receives the map so it can set them itself.
                if (StepTypee == StepType.type.cc_chg)
                {
                    EncodeWaveTimeInterval(bitArrayMap, listBuf, StepMap.Map9.VoltDropTimeInterval,
                        _telletia.CCChg.voltWaveBias1, _telletia.CCChg.voltWaveBias2, _telletia.CCChg.voltWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    EncodeWaveTimeInterval(bitArrayMap, listBuf, StepMap.Map9.VoltDropTimeInterval,
                        _telletia.CCCVChg.voltWaveBias1, _telletia.CCCVChg.voltWaveBias2, _telletia.CCCVChg.voltWaveBias3);
                }

                // Separate if chains mean a cccv_chg step reaches both the voltage-drop branch
                // above and the current-rise branch below, so it writes two interval groups.
                if (StepTypee == StepType.type.cc_dchg)
                {
                    EncodeWaveTimeInterval(bitArrayMap, listBuf, StepMap.Map9.VoltRiseTimeInterval,
                        _telletia.CCDChg.voltWaveBias1, _telletia.CCDChg.voltWaveBias2, _telletia.CCDChg.voltWaveBias3);
                }

                if (StepTypee == StepType.type.cv_chg)
                {
                    EncodeWaveTimeInterval(bitArrayMap, listBuf, StepMap.Map9.CurrRiseTimeInterval,
                        _telletia.CVChg.currWaveBias1, _telletia.CVChg.currWaveBias2, _telletia.CVChg.currWaveBias3);
                }
                else if (StepTypee == StepType.type.cccv_chg)
                {
                    EncodeWaveTimeInterval(bitArrayMap, listBuf, StepMap.Map9.CurrRiseTimeInterval,
                       _telletia.CCCVChg.currWaveBias1, _telletia.CCCVChg.currWaveBias2, _telletia.CCCVChg.currWaveBias3);
                }
            }

            #endregion

            #region 恒充到恒压充电时，电流变化值满足与恒压充电时间延时与搁置修改参数为CV充电截止延时
            if (!string.IsNullOrWhiteSpace(_prt.prtCVDeltaIDelay))
            {
                bitArrayMap[27] = true;
                // Parsed as double and sent as UInt32 through BTS.ToUInt32.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_prt.prtCVDeltaIDelay)));
            }
            #endregion

            #region 恒压转截止工步的搁置时间
            if (!string.IsNullOrWhiteSpace(_prt.PresetReserveTimePause))
            {
                bitArrayMap[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_prt.PresetReserveTimePause)));
            }
            #endregion
            #region 治具切换功能

            if (!string.IsNullOrWhiteSpace(_prt.SwitchAuxElectrode))
            {
                bitArrayMap[29] = true;
                // The value goes through UInt32 and is then cast to one byte, so only its low 8
                // bits reach the buffer.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)BTS.ToUInt32(double.Parse(_prt.SwitchAuxElectrode)));
            }
            #endregion

            #region 冷却机控制
            // The cooler is gated on the object only; temperature and flow are both sent as
            // floats.
            if (_limit.WaterCooler != null)
            {
                bitArrayMap[30] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_limit.WaterCooler.Temp));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_limit.WaterCooler.Flow));
            }
            #endregion

            // Must run last so the map reflects every bit set above; iMap is assigned only here.
            SetMap(bitArrayMap, out iMap);
        }
        /// <summary>
        /// Fills the F10 block the same way as F9. Several sections also check a capability flag on
        /// dev, so dev must be non-null whenever those sections are reached. When a flag is off,
        /// the setting is skipped with no bytes written, and for capacity enable and remark an
        /// error is logged.
        /// </summary>
        protected void EncodeMapF10(List<byte> listBuf, out uint iMap, DevType.type devType, Device dev)
        {
            BitArray bitArrayMap = new BitArray(new int[] { 0 });
            #region 恒流充电阶段，压降保护设置
            // Both the drop value and its time must be present; the value is sent as float and the
            // time as Int32.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.prtVoltDropValue) &&
                !string.IsNullOrWhiteSpace(_telletia.Safe.PrtVoltDropTime))
            {
                bitArrayMap[0] = true;
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.Safe.prtVoltDropValue));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_telletia.Safe.PrtVoltDropTime)));
            }
            #endregion
            #region 单工步间隔时间相关保护，单位不管什么设备全部为毫秒
            // Record time and interval are sent as Int32 and the voltage difference as float, all
            // through BTS helpers.
            if (_prt.VoltIntervalDiff != null)
            {
                bitArrayMap[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_prt.VoltIntervalDiff.RecordTime));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_prt.VoltIntervalDiff.IntervalTime));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(_prt.VoltIntervalDiff.DiffVolt));
            }

            if (!string.IsNullOrWhiteSpace(_prt.StepStartVoltDelay))
            {
                bitArrayMap[2] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.StepStartVoltDelay)));
            }
            #endregion

            #region 充放电时间百分比
            if (!string.IsNullOrWhiteSpace(_prt.ChgDchgTimePrt))
            {
                bitArrayMap[3] = true;
                // This value is widened to a 64-bit integer, unlike the 32-bit times around it.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.ChgDchgTimePrt)));
            }
            #endregion
            #region 充放电电压控制
            if (!string.IsNullOrWhiteSpace(_prt.ChgDchgStartVoltRate))
            {
                bitArrayMap[4] = true;
                // The rate is sent first and the contact voltage second; the voltage is always
                // written when bit 4 is set, so the receiver sees a fixed pair.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.ChgDchgStartVoltRate)));

                //若未配置接触电压，则设置为1mV
                float fRateVolt;
                if (!string.IsNullOrWhiteSpace(_prt.ChgDchgStartVoltRateVolt))
                {
                    fRateVolt = float.Parse(_prt.ChgDchgStartVoltRateVolt);
                }
                else
                {
                    // Without a configured voltage, 1 mV is converted to the base unit and sent as
                    // a float.
                    fRateVolt = BTS.ToFloat(SystemUnit.ToBaseValue(1f, Unit.UnitIndex.mV));
                }

                EncodeDecodeBase.EncodeValue(listBuf, fRateVolt);
            }
            #endregion
            #region 单工步容量调整
            // Each capacity entry writes a length byte of 2 before its value.
            if (!string.IsNullOrWhiteSpace(_prt.CycleCCapChange))
            {
                bitArrayMap[5] = true;
                byte btLen = 2;
                EncodeDecodeBase.EncodeValue(listBuf, btLen);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(_prt.CycleCCapChange)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.CycleDCapChange))
            {
                bitArrayMap[6] = true;
                byte btLen = 2;
                EncodeDecodeBase.EncodeValue(listBuf, btLen);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(_prt.CycleDCapChange)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.CycleEndCCap))
            {
                bitArrayMap[7] = true;
                byte btLen = 2;
                EncodeDecodeBase.EncodeValue(listBuf, btLen);
                EncodeDecodeBase.EncodeValue(listBuf, double.Parse(_prt.CycleEndCCap));
            }
            #endregion

            #region 单工步工步起始电流延时//20170125,FL199.00330
            if (!string.IsNullOrWhiteSpace(_prt.StepStartCurrDelay))
            {
                bitArrayMap[8] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.StepStartCurrDelay)));
            }

            #endregion
            #region BMS数值限制
            // The entry count is one byte; each entry writes limit type, signal id as ushort, unit
            // code, absolute comparison value and compare type.
            if (_limit.BmsLimit != null && _limit.BmsLimit.ListSigLimit.Count > 0)
            {
                bitArrayMap[10] = true;
                byte btTotal = (byte)_limit.BmsLimit.ListSigLimit.Count;
                EncodeDecodeBase.EncodeValue(listBuf, btTotal);
                foreach (SignalLimit sl in _limit.BmsLimit.ListSigLimit)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)sl.LimitType);
                    EncodeDecodeBase.EncodeValue(listBuf, (ushort)sl.SigGlobal);
                    // Unit codes start at 1 on the wire, so a zero-based UnitIndex of 0 is sent as
                    // 1.
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)(sl.UnitIndex + 1));//单位编码需要顺序排列下来
                    EncodeDecodeBase.EncodeValue(listBuf, sl.AbsCmp);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)sl.CmpType);
                }
            }
            #endregion
            #region 容量使能
            // Only the T member of the enable object is sent, cast to one byte.
            if (_prt.CycleCapEnable != null)
            {
                bitArrayMap[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_prt.CycleCapEnable.T);
            }
            if (_prt.CapCountEnable != null)
            {
                //采集不支持多路07,08命令,后续协议需要扩展,和这个保持一致
                if (dev.EnableCapEnable == true)
                {
                    bitArrayMap[12] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)_prt.CapCountEnable.T);
                }
                else
                {
                    LogFile.LogErr(string.Format("设备{0}过滤打包工步{1}参数，暂不支持容量使能", dev.ToString(), StepID));
                }
            }
            #endregion
            #region 工步备注
            if (!string.IsNullOrWhiteSpace(_prt.Remark))
            {
                //采集不支持多路09命令,后续协议需要扩展,和这个保持一致
                if (dev.EnableCapEnable == true)
                {
                    bitArrayMap[13] = true;
                    // Encoding.Default turns the remark into bytes, so the 50-byte limit counts
                    // bytes, not characters.
                    byte[] bufInfo = System.Text.Encoding.Default.GetBytes(_prt.Remark);
                    // The remark field is fixed at 50 bytes; longer text is cut to its first 50
                    // bytes.
                    if (bufInfo.Count() >= 50)
                    {
                        //只转前50供
                        bufInfo = bufInfo.Skip(0).Take(50).ToArray();
                        EncodeDecodeBase.EncodeValue(listBuf, bufInfo);
                    }
                    else
                    {
                        //不足50补空字符
                        List<byte> listBufTemp = new List<byte>();
                        listBufTemp.AddRange(bufInfo);
                        // Shorter text is padded with zero bytes, e.g. a 3-byte remark gets 47
                        // zeros to reach 50.
                        while (listBufTemp.Count < 50)
                        {
                            listBufTemp.Add(0);
                        }
                        EncodeDecodeBase.EncodeValue(listBuf, listBufTemp.ToArray());
                    }
                }
                else
                {
                    LogFile.LogErr(string.Format("设备{0}过滤打包工步{1}参数，暂不支持单工步备注信息", dev.ToString(), StepID));
                }
            }
            #endregion

            #region 斜率数值D1x
            // Slope data needs both a value object and device support; without support it is
            // skipped silently, with no log.
            if (_limit.SlopeValue != null && dev.EnableSlope == true)
            {
                bitArrayMap[14] = true;
                EncodeDecodeBase.EncodeValue(listBuf, _limit.SlopeValue.Length);
                EncodeDecodeBase.EncodeValue(listBuf, _limit.SlopeValue.Cycle);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.SlopeValue.SlopeType);

                // The item count is written as one byte before the items, so at most 255 items fit
                // this layout.
                byte btCount = (byte)_limit.SlopeValue.ListSlopeItem.Count();
                EncodeDecodeBase.EncodeValue(listBuf, btCount);
                foreach (SlopeStepItem ssi in _limit.SlopeValue.ListSlopeItem)
                {
                    // Current slopes convert start and end through the A unit, other slopes
                    // through V; time and time grain are converted through ms in both cases, and
                    // the slope value is written as a raw float.
                    if (_limit.SlopeValue.SlopeType == SlopeStep.type.Curr)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(ssi.StartValue, Unit.UnitIndex.A));
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(ssi.EndValue, Unit.UnitIndex.A));
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(ssi.Time, Unit.UnitIndex.ms)));
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(ssi.TimeGrain, Unit.UnitIndex.ms)));
                        EncodeDecodeBase.EncodeValue(listBuf, (float)ssi.SlopeValue);
                    }
                    else
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(ssi.StartValue, Unit.UnitIndex.V));
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(ssi.EndValue, Unit.UnitIndex.V));
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(ssi.Time, Unit.UnitIndex.ms)));
                        EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(SystemUnit.ToDisplayValue(ssi.TimeGrain, Unit.UnitIndex.ms)));
                        EncodeDecodeBase.EncodeValue(listBuf, (float)ssi.SlopeValue);
                    }
                }
            }
            #endregion
            #region 电池尾随
            // Count and timeout must both be set, and the device must support tail battery;
            // otherwise nothing is written and no log is made.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.TailBatteryCount)
                && !string.IsNullOrWhiteSpace(_telletia.Whole.TailBatteryTimeOut))
            {
                if (dev.EnableTailBattery == true)
                {
                    bitArrayMap[15] = true;
                    // The count goes as UInt16 and the timeout as UInt32.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(_telletia.Whole.TailBatteryCount)));//"电池尾随次数"
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.TailBatteryTimeOut)));//"尾随超时参数(S)"
                }
            }

            #endregion

            #region 数值保护20190514

            // The list being non-empty is only the gate; what is written is ParaValue, whose
            // encoding depends on its type's EncodeValue overload.
            if (_limit.BmsPrtValue != null && _limit.BmsPrtValue.ListPrtSet.Count > 0)
            {
                bitArrayMap[16] = true;

                EncodeDecodeBase.EncodeValue(listBuf, _limit.BmsPrtValue.ParaValue);
            }

            #endregion

            #region 多级压降保护
            //FL199.00338 新增多级压降保护-充电工步
            if (_telletia != null && StepTypee == StepType.type.cc_chg)
            {
                if (_telletia.CCChg.ListAdjacentVoltDrop.Count > 0)
                {
                    if (dev.EnableAdjacentVoltDrop == true)
                    {
                        bitArrayMap[17] = true;
                        // Count byte first, then for each section: low and upper through Ah, value
                        // through V, error count as a byte, and the time interval.
                        byte btTotal = (byte)_telletia.CCChg.ListAdjacentVoltDrop.Count;
                        EncodeDecodeBase.EncodeValue(listBuf, btTotal);
                        foreach (TelletiaWaveSectionPrt awsp in _telletia.CCChg.ListAdjacentVoltDrop)
                        {
                            EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(awsp.Low, Unit.UnitIndex.Ah));
                            EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(awsp.Upper, Unit.UnitIndex.Ah));
                            EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(awsp.Value, Unit.UnitIndex.V));
                            EncodeDecodeBase.EncodeValue(listBuf, (byte)awsp.ErrCount);
                            // A blank interval is written as 0 so each section keeps a fixed size.
                            if (!string.IsNullOrWhiteSpace(awsp.TimeInterval))
                            {
                                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(awsp.TimeInterval)));
                            }
                            else
                            {
                                EncodeDecodeBase.EncodeValue(listBuf, (uint)0);
                            }
                        }
                    }
                }
            }
            #endregion
            #region//恒压充电段电流上升速率过低保护
            if (_telletia != null)
            {
                string strRisePer = string.Empty;
                // Only cv_chg supplies the rise percentage; for other types strRisePer stays empty
                // and bit 18 is never set.
                if (StepTypee == StepType.type.cv_chg)
                {
                    strRisePer = _telletia.CVChg.prtCurrRisePer;
                }

                if (!string.IsNullOrWhiteSpace(strRisePer))
                {
                    if (dev.EnableCVCurrRisePer == true)
                    {
                        bitArrayMap[18] = true;
                        // The string is converted through the humidity unit index before being
                        // sent as a float.
                        EncodeDecodeBase.EncodeValue(listBuf, (float)SystemUnit.ToDisplayValue(strRisePer, Unit.UnitIndex.humidity));
                    }
                }
            }

            #endregion
            #region#190状态下，暂停时强制发出 Report_FailureInfo 记录一条数据，其中的故障代码设置为 FEH，并在【时间】数据块中记录设备当前时间。
            // Pause and finish recording values each take their own bit and are sent as UInt32.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenPause))
            {
                bitArrayMap[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.recordWhenPause)));
            }
            #endregion

            #region
            //策略0，将底层生成的数据直接送给应用软件
            //        策略1，在应用软件收到的数据中插入此信息，组装成报告文件。//试验完成时开始记录10条数据，结束后恢复预设的记录间隔
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenFinish))
            {
                bitArrayMap[20] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.recordWhenFinish)));
            }

            #endregion

            #region
            // Stop, protection, pause and finish intervals take bits 21 to 24 independently, each
            // as UInt32.
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenStop))
            {
                bitArrayMap[21] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenStop)));
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenPrt))
            {
                bitArrayMap[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenPrt)));
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenPause))
            {
                bitArrayMap[23] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenPause)));
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.RecordIntervalWhenFinish))
            {
                bitArrayMap[24] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(_telletia.Whole.RecordIntervalWhenFinish)));
            }

            // Only the exact string "1" sets the flag, which has no payload.
            if (_telletia != null && _telletia.Whole.WholeStopAndPrt == "1")
            {
                bitArrayMap[25] = true;
            }
            #endregion

            #region BMS通讯超时时间
            // Count byte first; each bus writes index, single timeout, number as ushort, and
            // reread count as ushort.
            if (_limit.BmsCommTime != null && _limit.BmsCommTime.ListBusCommTime.Count > 0)
            {
                bitArrayMap[26] = true;
                byte btTotal = (byte)_limit.BmsCommTime.ListBusCommTime.Count;
                EncodeDecodeBase.EncodeValue(listBuf, btTotal);
                foreach (BusCommTime bct in _limit.BmsCommTime.ListBusCommTime)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)bct.BusIndex);
                    EncodeDecodeBase.EncodeValue(listBuf, bct.SingleTimeOut);
                    EncodeDecodeBase.EncodeValue(listBuf, (ushort)bct.Num);
                    // If the reread text does not parse, TryParse leaves rs485D at 0.
                    uint.TryParse(bct.Rs485RereadNum, out uint rs485D);
                    // Buses whose index is below CAN1 always send a reread count of 1, e.g. a
                    // parsed "3" becomes 1.
                    if ((int)bct.BusIndex < (int)BusCommTime.BusType.CAN1)
                    {
                        rs485D = 1;
                    }
                    EncodeDecodeBase.EncodeValue(listBuf, (ushort)rs485D);
                }
            }
            #endregion
            #region 跟随工步

            // Follow data is encoded only for follow steps with a non-null follow value.
            if (StepTypee == StepType.type.follow && _limit.followValue != null)
            {
                bitArrayMap[27] = true;
                int iCount = 0;
                if (_limit.followValue.HasCurrFollow)
                {
                    iCount += 1;
                }

                if (_limit.followValue.HasPowerFollow)
                {
                    iCount += 1;
                }

                if (_limit.followValue.HasVoltFollow)
                {
                    iCount += 1;
                }

                // The length byte counts 3 bytes plus 19 per present follow item, e.g. current and
                // voltage follow gives 3 + 2 × 19 = 41.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)(3 + (iCount * 19)));
                EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.FolType));

                // SigType is written once, right after the first present follow item, whichever of
                // current, power or voltage that is.
                bool bSigType = true;
                if (_limit.followValue.HasCurrFollow)
                {
                    EncodeFollowStepItem(listBuf, _limit.followValue.CurrFollow);
                    if (bSigType)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.SigType));
                        bSigType = false;
                    }
                }

                if (_limit.followValue.HasPowerFollow)
                {
                    EncodeFollowStepItem(listBuf, _limit.followValue.PowerFollow);
                    if (bSigType)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.SigType));
                        bSigType = false;
                    }
                }

                if (_limit.followValue.HasVoltFollow)
                {
                    EncodeFollowStepItem(listBuf, _limit.followValue.VoltFollow);
                    if (bSigType)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)(_limit.followValue.SigType));
                        bSigType = false;
                    }
                }
            }
            #endregion
            #region 恒流充电电压异常值跳出
            if (_telletia != null)
            {
                string strAbErrCount = string.Empty;
                string strAbErrRang = string.Empty;
                // Only constant-current charge and discharge supply these strings; count and range
                // must both be set for bit 28.
                if (StepTypee == StepType.type.cc_chg)
                {
                    strAbErrCount = _telletia.CCChg.prtErrCountValue;
                    strAbErrRang = _telletia.CCChg.prtErrRange;
                }
                else if (StepTypee == StepType.type.cc_dchg)
                {
                    strAbErrCount = _telletia.CCDChg.prtErrCountValue;
                    strAbErrRang = _telletia.CCDChg.prtErrRange;
                }

                if (!string.IsNullOrWhiteSpace(strAbErrCount) && !string.IsNullOrWhiteSpace(strAbErrRang))
                {
                    bitArrayMap[28] = true;
                    // The count goes as UInt16 and the range as UInt32.
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt16(double.Parse(strAbErrCount)));
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(double.Parse(strAbErrRang)));
                }
            }
            #endregion
            #region V8电压变化率 FL199.00378
            if (_telletia != null && _telletia.Safe.V8 != null)
            {
                bitArrayMap[29] = true;
                // V8 and I1 use the string-taking encoders, so these strings are passed without
                // parsing here.
                EncodeDecodeBase.EncodeValueStrUInt32(listBuf, _telletia.Safe.V8.Interval);
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.V8.FreeVoltDiff);
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.V8.RunVoltDiff);
                EncodeDecodeBase.EncodeValueStrUInt32(listBuf, _telletia.Safe.V8.Time);
            }
            #endregion
            #region I1电流变化率 FL199.00378
            if (_telletia != null && _telletia.Safe.I1 != null)
            {
                bitArrayMap[30] = true;
                EncodeDecodeBase.EncodeValueStrFloat(listBuf, _telletia.Safe.I1.FreeCurr);
                EncodeDecodeBase.EncodeValueStrUInt32(listBuf, _telletia.Safe.I1.Time);
            }
            #endregion
            // Finishes the F10 block, so it must follow every section above.
            SetMap(bitArrayMap, out iMap);
        }
        #region Public
        /// <summary>
        /// _other and _prt are created up front, so the encoders dereference them without null
        /// checks; Other has no setter.
        /// </summary>
        private StepOtherItem _other = new StepOtherItem();
        private StepPrtItem _prt = new StepPrtItem();
        //设备UI模块输入的复容倍率,电压电流控制中的电流使用
        private string _multCap = string.Empty;
        //设备UI模块输入的额定容量
        private string _nominalCapacity = string.Empty;

        //应用设置,方便调用
        private SystemUnit _sysUnit = new SystemUnit();
        //加入Adapter部分SetCnd数据的显示加解析
        private Dictionary<int, AdapterCtrlWriteFunParam> _dicAdapterParamSetCnd = new Dictionary<int, AdapterCtrlWriteFunParam>();
        /// <summary>
        /// Filled and read by check code elsewhere; exposed read-only through ListCheckErr and
        /// ListCheckWarning.
        /// </summary>
        private List<string> _listCheckErr = new List<string>(); //检查错误数据
        private List<string> _listCheckWarning = new List<string>(); //检查警告数据
        private List<byte> _listEncodeCndBuf = new List<byte>();
        /// <summary>
        /// Five flags, initially all false.
        /// </summary>
        public bool[] AllEncodeCndMap = new bool[5];
        #endregion

        #region Constructor
        public StepItem()
            : base()
        {
        }

        /// <summary>
        /// Stores the given type; the other settings keep their initial defaults.
        /// </summary>
        public StepItem(StepType.type t)
            : base()
        {
            _stepType = t;
        }


        #region get set
        /// <summary>
        /// Reads and writes the same _stepType that the encoders compare against to pick
        /// step-specific sections.
        /// </summary>
        public override StepType.type StepTypee
        {
            get { return _stepType; }
            set { _stepType = value; }
        }

        public StepLimitItem Limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        public StepPrtItem Prt
        {
            get { return _prt; }
            set { _prt = value; }
        }

        public StepOtherItem Other
        {
            get { return _other; }
        }

        /// <summary>
        /// Creates an empty protection item on first read, so callers never get null from this
        /// getter, while the encoders still check _telletia directly.
        /// </summary>
        public StepTelletiaPrtItem Telletia
        {
            get
            {
                if (_telletia == null)
                    _telletia = new StepTelletiaPrtItem();
                return _telletia;
            }
            set { _telletia = value; }
        }

        public string MultCap
        {
            get { return _multCap; }
            set { _multCap = value; }
        }

        public string NominalCapacity
        {
            get { return _nominalCapacity; }
            set { _nominalCapacity = value; }
        }

        public Step SubStep
        {
            get { return _subStep; }
            set { _subStep = value; }
        }

        public SystemUnit SysUnit
        {
            get { return _sysUnit; }
            set { _sysUnit = value; }
        }

        public Dictionary<int, AdapterCtrlWriteFunParam> DicAdapterParamSetCnd
        {
            get { return _dicAdapterParamSetCnd; }
            set { _dicAdapterParamSetCnd = value; }
        }
        /// <summary>
        /// 报错信息
        /// </summary>
        public List<string> ListCheckErr
        {
            get { return _listCheckErr; }
        }
        /// <summary>
        /// 警告信息
        /// </summary>
        public List<string> ListCheckWarning
        {
            get { return _listCheckWarning; }
        }
        #endregion

        /// <summary>
        /// Delegates the copy to Serializer.CloneObject on this whole item.
        /// </summary>
        public StepItem Clone()
        {
            //所有数据拷贝一份,每个部分都一致
            return Serializer.CloneObject(this);
        }
        /// <summary>
        /// Returns the display text for the step type via StepType.Text.
        /// </summary>
        public override string ToString()
        {
            return StepType.Text(_stepType);
        }

        #endregion
    }
}
