/*
 * Decodes a step's optional settings from the tenth map word of a received byte list, and encodes
 * a step's settings into a chain of map words plus payload bytes. Each map is a 32-bit word whose
 * set bits say which fields follow in the payload, in ascending bit order, so decoding reads
 * fields one after another through a shared position. DecodeMapF10 fills the _prt, _limit and
 * _telletia sections in place. EncodeF calls twelve map encoders in a fixed order, trims unused
 * trailing maps and marks every map but the last with NEXT_MAP. EncodeMapF1 first copies
 * follow-step values into the limit fields, so encoding changes _limit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Common
{
	public partial class StepItem : StepBase
	{
		/// <summary>
		/// Reads each field whose bit is set in iMap from listBuf, starting at iPos. iPos is
		/// advanced past every byte consumed, so the caller can go on to the next map. Fields are
		/// read strictly in ascending bit order. Reading a field the sender did not write, or
		/// skipping one it did write, shifts every later field out of place.
		/// </summary>
		protected void DecodeMapF10(List<byte> listBuf, uint iMap, ref int iPos)
		{
			// BitConverter gives the word's bytes in machine byte order, and BitArray numbers bits
			// from the low bit of the first byte. On a little-endian machine bitMap[n] is
			// therefore bit n of iMap. For example, iMap = 0x5 decodes the voltage-drop pair and
			// then StepStartVoltDelay.
			BitArray bitMap = new BitArray(BitConverter.GetBytes(iMap));
			if (bitMap[0])
			{
				_telletia.Safe.prtVoltDropValue = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
				_telletia.Safe.PrtVoltDropTime = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
			}
			if (bitMap[1])
			{
				// A fresh object is made each time, so earlier values in VoltIntervalDiff are
				// replaced rather than merged.
				_prt.VoltIntervalDiff = new VoltIntervalDiffParam();
				_prt.VoltIntervalDiff.RecordTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
				_prt.VoltIntervalDiff.IntervalTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
				_prt.VoltIntervalDiff.DiffVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
			}
			if (bitMap[2])
			{
				_prt.StepStartVoltDelay = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
			}
			if (bitMap[3])
			{
				_prt.ChgDchgTimePrt = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
			}
			if (bitMap[4])
			{
				_prt.ChgDchgStartVoltRate = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
				_prt.ChgDchgStartVoltRateVolt = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
			}
			if (bitMap[5])
			{
				byte type = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				_prt.CycleCCapChange = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
			}
			if (bitMap[6])
			{
				byte type = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				_prt.CycleDCapChange = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
			}
			if (bitMap[7])
			{
				byte type = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				_prt.CycleEndCCap = EncodeDecodeBase.DecodeDouble(listBuf, ref iPos, false).ToString();
			}
			// 工步起始电流延时打印
			if (bitMap[8])
			{
				// Like the start-voltage delay under bit 2, this value is read as a 32-bit integer
				// and kept as text.
				_prt.StepStartCurrDelay = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
			}
			// 跟随工步
			if (bitMap[9])
			{
				// The follow type byte picks the item layout that DecodeFollowStepItem reads. The
				// limit time, voltage and current are then taken from _limit. This is the reverse
				// of EncodeMapF1, which copies them from followValue into _limit.
				_limit.followValue = new FollowStep();
				_limit.followValue.FolType = (FollowStep.FollowType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				DecodeFollowStepItem(_limit.followValue.FolType, listBuf, ref iPos);
				_limit.followValue.LimitTime = _limit.limitTime;
				_limit.followValue.LimitVolt = _limit.cutoffVolt;
				_limit.followValue.LimitCurr = _limit.cutoffCurr;
			}
			// BMS容量校准条件
			if (bitMap[10])
			{
				// A count byte comes first, then that many fixed-layout entries. A count of zero
				// leaves ListSigLimit empty but still replaces any previous BmsLimit.
				_limit.BmsLimit = new BmsLimitParam();
				int iCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				for (int i = 0; i < iCount; ++i)
				{
					SignalLimit item = new SignalLimit();
					item.LimitType = (FollowStep.FollowType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
					item.SigGlobal = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
					// The unit index is one-based on the wire and kept zero-based, so a received 1
					// is stored as 0.
					item.UnitIndex = EncodeDecodeBase.DecodeByte(listBuf, ref iPos) - 1;		// mark-V4.0.0
					item.AbsCmp = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
					item.CmpType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
					_limit.BmsLimit.ListSigLimit.Add(item);
				}
			}
			// 循环限制电容
			if (bitMap[11])
			{
				byte cycCapType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				_prt.CycleCapEnable = new CycleCapEnableType() { T = (CycleCapEnableType.Type)cycCapType };
			}
			if (bitMap[12])
			{
				byte enType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				_prt.CapCountEnable = new CapCountEnableType() { T = (CapCountEnableType.Type)enType };
			}
			if (bitMap[13])
			{
				// Remark is a fixed 50-byte field decoded with the platform default encoding.
				// Trim('\0') removes NUL padding from both ends, so a short remark packed with
				// zeros comes back at its own length.
				_prt.Remark = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref iPos, 50)).Trim('\0');
			}
			// 爬坡步进功能协议信息
			if (bitMap[14])
			{

				// After the header fields comes a segment count byte. Each segment is five values:
				// start, end, time, time grain and slope.
				_limit.SlopeValue = new SlopeStep();
				int startCycle = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);			// 起始循环次数*
				_limit.SlopeValue.Cycle = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);	// 生效循环次数*
				_limit.SlopeValue.SlopeType = (SlopeStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);	// 步进类型*
				byte segmentCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);					// 个数*
				for (int i = 0; i < segmentCount; ++i)
				{
					SlopeStepItem segment = new SlopeStepItem();
					// Only the unit for start and end differs by slope type: amps for Current and
					// volts for any other type. Time and time grain are always converted from
					// milliseconds.
					if (_limit.SlopeValue.SlopeType == SlopeStep.type.Current)
					{
						segment.StartValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.A);
						segment.EndValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.A);
						segment.Time = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));
						segment.TimeGrain = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));
						segment.SlopeValue = BTS.ToDouble(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false));
					}
					else
					{
						segment.StartValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.V);
						segment.EndValue = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.V);
						segment.Time = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));
						segment.TimeGrain = BTS.ToUInt32(SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false), Unit.UnitIndex.ms));
						segment.SlopeValue = BTS.ToDouble(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false));
					}
					_limit.SlopeValue.ListSlopeItem.Add(segment);
				}
			}
			// 尾端电芯数量
			if (bitMap[15])
			{
				_telletia.Whole.TailBatteryCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
				_telletia.Whole.TailBatteryTimeOut = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			// BMS设置参数
			if (bitMap[16])
			{
				_limit.BmsPrtValue = new BmsPrtSetValue();
				_limit.BmsPrtValue.ParaValue = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
				_limit.BmsPrtValue.Decode();
			}
			// 相邻两电芯打印或限制电压差
			if (bitMap[17])
			{
				// Each section is capacity low and upper bounds in Ah, a voltage value, an error
				// count and a time interval. All the bytes are read whatever the step type, which
				// keeps iPos aligned.
				byte count = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				List<TelletiaWaveSectionPrt> list = new List<TelletiaWaveSectionPrt>();
				for (int i = 0; i < count; ++i)
				{
					var section = new TelletiaWaveSectionPrt();
					section.Low = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.Ah);
					section.Upper = SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.Ah);
					section.Value = (float)SystemUnit.ToBaseValue(EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false), Unit.UnitIndex.V);
					section.ErrCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
					var tInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
					// An interval of zero leaves TimeInterval at its default, so zero is treated
					// as not set.
					if (tInterval != 0)
					{
						section.TimeInterval = tInterval.ToString();
					}
					list.Add(section);
				}
				// The decoded list is kept only for cc_chg steps. For other step types it is
				// dropped after its bytes have been consumed.
				if (_stepType == StepType.type.cc_chg)
				{
					_telletia.CCChg.ListAdjacentVoltDrop = list;
				}
			}
			// 涓流充电判断电流百分比
			if (bitMap[18])
			{
				float fCurValue = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false);
				// The float is always consumed, but it is stored only for cv_chg steps. It is
				// converted through the humidity unit index.
				if (_stepType == StepType.type.cv_chg)
				{
					_telletia.CVChg.prtCurrRisePer = SystemUnit.ToBaseValueStr(fCurValue.ToString(), Unit.UnitIndex.humidity);
				}
			}
			// 上位机设置此工步停止、完成、暂停时数据记录策略
			// 静置停止
			if (bitMap[19])
			{
				_telletia.Whole.recordWhenPause = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			// 静置完成
			if (bitMap[20])
			{
				_telletia.Whole.recordWhenFinish = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			// 通道停止
			if (bitMap[21])
			{
				_telletia.Whole.RecordIntervalWhenStop = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			// 通道暂停
			if (bitMap[22])
			{
				_telletia.Whole.RecordIntervalWhenPrt = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			// 静置暂停
			if (bitMap[23])
			{
				_telletia.Whole.RecordIntervalWhenPause =
					EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			// 静置完成
			if (bitMap[24])
			{
				_telletia.Whole.RecordIntervalWhenFinish =
					EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			// 发生停止、暂停、完成下位机内置策略
			if (bitMap[25])
			{
				// This bit has no payload. Its presence alone sets the flag to "1", and iPos is
				// not moved.
				_telletia.Whole.WholeStopAndPrt = "1";
			}

			// 步进BMS通讯超时解析,由于检测通讯超时和设置通讯超时功能相同一起解析
			if (bitMap[26])
			{
				// The layout is a count byte and then, for each bus, the bus index, single
				// timeout, receive count and 485 resend count, read in that order.
				_limit.BmsCommTime = new BmsCommTimeParam();
				int iCount = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				for (int i = 0; i < iCount; ++i)
				{
					BusCommTime item = new BusCommTime();
					// 总线编号
					item.BusIndex = (BusCommTime.BusType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
					// 单次通讯等待时间
					item.SingleTimeOut = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
					//多包总接收次数
					item.Num = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
					// 485重发次数
					item.Rs485RereadNum = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();

					_limit.BmsCommTime.ListBusCommTime.Add(item);
				}
			}

			// 跟随工步协议信息
			if (bitMap[27])
			{
				_limit.followValue = new FollowStep();
				EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
				_limit.followValue.FolType = (FollowStep.FollowType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);

				// Only the first follow item decoded is followed by a signal-type byte. For
				// CurrentVolt the order is the current item, the signal byte, then the volt item
				// with no second signal byte. For Power alone it is the power item and then the
				// signal byte.
				bool bFirstSignalType = true;
				if (_limit.followValue.FolType == FollowStep.FollowType.Current ||
					_limit.followValue.FolType == FollowStep.FollowType.CurrentVolt)
				{
					DecodeFollowStepItem(FollowStep.FollowType.Current, listBuf, ref iPos);
					if (bFirstSignalType)
					{
						byte tSignalType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
						_limit.followValue.SigType = (FollowStep.SignalType)tSignalType;
						bFirstSignalType = false;
					}

				}

				if (_limit.followValue.FolType == FollowStep.FollowType.Power)
				{
					DecodeFollowStepItem(FollowStep.FollowType.Power, listBuf, ref iPos);
					if (bFirstSignalType)
					{
						byte tSignalType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
						_limit.followValue.SigType = (FollowStep.SignalType)tSignalType;
						bFirstSignalType = false;
					}
				}
				// The current-only, power and volt branches are ordered so that CurrentVolt
				// decodes current before voltage, matching the sender's layout.
				if (_limit.followValue.FolType == FollowStep.FollowType.Volt ||
					_limit.followValue.FolType == FollowStep.FollowType.CurrentVolt)
				{

					DecodeFollowStepItem(FollowStep.FollowType.Volt, listBuf, ref iPos);
					if (bFirstSignalType)
					{
						byte tSignalType = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
						_limit.followValue.SigType = (FollowStep.SignalType)tSignalType;
						bFirstSignalType = false;
					}
				}
				// Like bit 9, this group also restores LimitCurr from cutoffCurr.
				_limit.followValue.LimitTime = _limit.limitTime;
				_limit.followValue.LimitVolt = _limit.cutoffVolt;
				_limit.followValue.LimitCurr = _limit.cutoffCurr;
			}
			// AC打印电压最大偏稳定
			if (bitMap[28])
			{
				// Both values are always read. They are stored only for cc_chg or cc_dchg steps
				// and are dropped for any other type.
				string vol = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false).ToString();
				string range = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
				if (this._stepType == StepType.type.cc_chg)
				{
					_telletia.CCChg.prtErrCountValue = vol;
					_telletia.CCChg.prtErrRange = range;
				}
				else if (this._stepType == StepType.type.cc_dchg)
				{
					_telletia.CCDChg.prtErrCountValue = vol;
					_telletia.CCDChg.prtErrRange = range;
				}
			}
			// 2次分组
			if (bitMap[29])
			{
				// Each value of this group is read in order: interval, free and run voltage
				// differences, then time. All are kept as strings.
				_telletia.Safe.V8 = new SecondGroupV8();
				_telletia.Safe.V8.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
				_telletia.Safe.V8.FreeVoltDiff = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
				_telletia.Safe.V8.RunVoltDiff = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
				_telletia.Safe.V8.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
			if (bitMap[30])
			{
				// The last bit this method handles. Bit 31 is never checked here.
				_telletia.Safe.I1 = new SecondGroupI1();
				_telletia.Safe.I1.FreeCurr = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
				_telletia.Safe.I1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
			}
        }


		/// <summary>
		/// 发送新方案，依次编码各MAP字段
		/// </summary>
		/// <param name="listBuf"></param>
		/// <param name="listMap"></param>
		/// <param name="fCurrRange"></param>
		/// <param name="nStandardCap"></param>
		/// <param name="dev"></param>
		/// <param name="sysSet"></param>
		public void EncodeF(List<byte> listBuf, List<uint> listMap, float fCurrRange, int nStandardCap, Device dev, SystemSet sysSet)
		{
            // Each EncodeMap call appends its fields to listBuf and returns the map word
            // describing them. listMap therefore holds twelve words, in the same order as their
            // payload in listBuf.
            uint iMap = 0;

            // F1
            this.EncodeMapF1(listBuf, out iMap, dev);
            listMap.Add(iMap);
            // F2
            this.EncodeMapF2(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F3
            this.EncodeMapF3(listBuf, out iMap, nStandardCap, dev.DevType, dev, sysSet);
            listMap.Add(iMap);
            // F4
            this.EncodeMapF4(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F5
            this.EncodeMapF5(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F6
            this.EncodeMapF6(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F7
            this.EncodeMapF7(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F8
            this.EncodeMapF8(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F9
            this.EncodeMapF9(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F10
            this.EncodeMapF10(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F11
            this.EncodeMap11(listBuf, out iMap, dev.DevType, dev);
            listMap.Add(iMap);
            // F12
            this.EncodeMap12(listBuf, out iMap, dev.DevType, dev, sysSet);
            listMap.Add(iMap);


            //根据规约要求，去掉后面没有使用的MAP字域
            while (listMap.Count > 2)
            {
                if (listMap[listMap.Count - 1] != 0)
                {
                    break;
                }
                listMap.RemoveAt(listMap.Count - 1);
            }

            //根据协议，非最后一个MAP都应该或上NEXT_MAP标致
            for (int i = 0; i < listMap.Count - 1; ++i)
            {
                // After trimming, [a, b, 0, c] becomes [a|NEXT, b|NEXT, 0|NEXT, c]. Only the last
                // word stays without the flag, so the receiver knows where the chain ends.
                listMap[i] |= StepMap.NEXT_MAP;
            }
        }

        /// <summary>
        /// 编码第一个字段
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="iMap"></param>
        protected void EncodeMapF1(List<byte> listBuf, out uint iMap, Device dev)
		{
			// A single zeroed int gives 32 bits, all clear. Only bits 0 to 30 are set below.
			BitArray bitMap = new BitArray(new int[1]);
			// With a follow step, its initial values override the plain limit fields, and its
			// limit voltage, current and time are written back into _limit. Encoding therefore
			// changes _limit as a side effect, and DecodeMapF10 restores followValue from these
			// same fields.
			if (_limit.followValue != null)
			{
                if (_limit.followValue.HasCurrFollow)
                {
                    // 跟随工步下发只下发截止条件部分
                    _limit.limitCurr = _limit.followValue.CurrFollow.InitialValue;
                }

                if (_limit.followValue.HasVoltFollow)
                {
                    _limit.limitVolt = _limit.followValue.VoltFollow.InitialValue;
                }

                if (_limit.followValue.HasPowerFollow)
                {
                    _limit.limitPow = _limit.followValue.PowerFollow.InitialValue;
                }

				_limit.cutoffVolt = _limit.followValue.LimitVolt;
				_limit.cutoffCurr = _limit.followValue.LimitCurr;
				_limit.limitTime = _limit.followValue.LimitTime;
			}
			// Each present condition sets its bit, writes an operator, and then writes the value.
			// Blank or whitespace strings are skipped entirely. float.Parse throws FormatException
			// on text that is not numeric, and it uses the current culture.
			if (!string.IsNullOrWhiteSpace(_limit.limitCurr))
			{
				bitMap[0] = true;
				// The direction depends on step type. For cr_dchg and for charge steps the current
				// limit is met at or below the value. For any other step it is met at or above.
				if (_stepType == StepType.type.cr_dchg || (StepType.IsCharge(_stepType)))
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
				}
				else
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				}
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitCurr), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.limitVolt))
			{
				bitMap[1] = true;
				// Voltage works the opposite way: a charge step ends at or above the limit, any
				// other step at or below it.
				if (StepType.IsCharge(_stepType))
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				}
				else
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
				}
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitVolt), false);
			}
			else if (_limit.pulseValue != null && !string.IsNullOrWhiteSpace(_limit.pulseValue.VoltH))
			{
				bitMap[1] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.pulseValue.VoltH), false);
			}

			if (!string.IsNullOrWhiteSpace(_limit.limitTime))
			{
				bitMap[2] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				// The time is parsed as a double and then converted to an unsigned 64-bit value,
				// unlike the 32-bit ids and counts below.
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt64(double.Parse(_limit.limitTime)), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.limitCap))
			{
				bitMap[3] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitCap), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.limitTemp))
			{
				bitMap[4] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitTemp), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.limitPow))
			{
				bitMap[5] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitPow), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.limitIr))
			{
				bitMap[6] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.limitIr), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.cutoffCurr))
			{
				bitMap[7] = true;
				// Only cp_dchg uses at-or-above for the cut-off current. Every other step type
				// uses at-or-below.
				if (_stepType == StepType.type.cp_dchg)
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				}
				else
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
				}
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.cutoffCurr), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.cutoffVolt))
			{
				bitMap[8] = true;
				// Discharge steps cut off when voltage falls to the value. Any other step cuts off
				// when it rises to the value.
				if (StepType.IsDisCharge(_stepType))
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
				}
				else
				{
					this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				}
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.cutoffVolt), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.cutoffDV))
			{
				bitMap[9] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_limit.cutoffDV), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.startStepID))
			{
				bitMap[10] = true;
				// The step id, cycle count and jump id are sent as equality tests on 32-bit
				// integers. The text is parsed as a double first, so "3.0" is accepted.
				this.EncodeOperator(listBuf, CompareBase.compareType.equal);
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.startStepID)), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.cycleCount))
			{
				bitMap[11] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.equal);
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.cycleCount)), false);
			}
			if (!string.IsNullOrWhiteSpace(_limit.jumpStepID))
			{
				bitMap[12] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.equal);
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_limit.jumpStepID)), false);
			}
			if (!string.IsNullOrWhiteSpace(_other.param1))
			{
				bitMap[13] = true;
				// Unlike the other fields, param1 and param2 carry no operator, only the integer
				// value.
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.param1)), false);
			}
			if (!string.IsNullOrWhiteSpace(_other.param2))
			{
				bitMap[14] = true;
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_other.param2)), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtVoltH))
			{
				bitMap[15] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtVoltH), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtVoltL))
			{
				bitMap[16] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtVoltL), false);
			}
			else if (_stepType == StepType.type.cc_dchg && _telletia != null &&
				!string.IsNullOrWhiteSpace(_telletia.CCDChg.prtVoltL))
			{
				bitMap[16] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_telletia.CCDChg.prtVoltL), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtCurrH))
			{
				bitMap[17] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtCurrH), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtCurrL))
			{
				bitMap[18] = true;
				// The low-current protection uses strict less-than, while the other low bounds use
				// at-or-below.
				this.EncodeOperator(listBuf, CompareBase.compareType.less);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtCurrL), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtTempH))
			{
				bitMap[19] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtTempH), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtTempL))
			{
				bitMap[20] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.lessOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtTempL), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.delayTime))
			{
				bitMap[21] = true;
				// The delay uses strict greater-than and is sent as a 32-bit integer.
				this.EncodeOperator(listBuf, CompareBase.compareType.greater);
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.delayTime)), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtBfgsTime))
			{
				bitMap[22] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(double.Parse(_prt.prtBfgsTime)), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.prtBfgsVolt))
			{
				bitMap[23] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.prtBfgsVolt), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.recordTime))
			{
				bitMap[24] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				// The record time is converted to a signed 64-bit value, while the other record
				// thresholds are floats.
				EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(double.Parse(_prt.recordTime)), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.recordCurr))
			{
				bitMap[25] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.recordCurr), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.recordVolt))
			{
				bitMap[26] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.recordVolt), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.recordTemp))
			{
				bitMap[27] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.recordTemp), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.platVolt1))
			{
				bitMap[28] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.platVolt1), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.platVolt2))
			{
				bitMap[29] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.platVolt2), false);
			}
			if (!string.IsNullOrWhiteSpace(_prt.platVolt3))
			{
				bitMap[30] = true;
				this.EncodeOperator(listBuf, CompareBase.compareType.greaterOrEqual);
				EncodeDecodeBase.EncodeValue(listBuf, float.Parse(_prt.platVolt3), false);
			}
			// 完成MAP内容的封装
			this.SetMap(bitMap, out iMap);
		}
    }
}
