/*
 * Computes two per-record quantities from a battery test data file. The first is the differential
 * capacity dQ/dV between the current record and the record before it, optionally divided by a
 * mass, length, area or volume taken from the step's configuration. The second is the contact
 * resistance, found from the gap between the main-channel voltage and an auxiliary voltage,
 * divided by the current. Both calculations move the file's read position, so each one saves the
 * aux key and sequence first and seeks back to them in a finally block. Each failed guard, and any
 * exception, yields zero instead of throwing.
 */
using Common.Ndc;
using System;

namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 计算微分容量dQ/dV
        /// </summary>
        public static double GetDQDV(IBTSFile fileCurr, IBTSFile fileLast, XmlNdaxConfig config, Step step)
        {
            // The position is saved before any seek so the finally block can return the caller's
            // file to the record and channel it was on.
            long curAux = fileCurr.CurrAuxKey();
            uint seq = fileCurr.SeqID(true);

            try
            {
                // Reads below must come from the main channel, so a file positioned on an aux key
                // is moved to key 0 at the same sequence.
                if (fileCurr.CurrAuxKey() != 0 && fileCurr.IsOpened)
                {
                    fileCurr.Seek(0, fileCurr.SeqID(true)); //跳到主通道
                }

                if (fileCurr.IsOK() == false)
                {
                    return 0.0;
                }

                // These values are taken now because, when no previous file is given, this same
                // object is moved back one record below, and the getters would then return the
                // older record.
                double capCurr = fileCurr.Cap(Unit.UnitIndex.mAh);
                double voltCurr = fileCurr.Volt(Unit.UnitIndex.V);
                uint cyclCurr = fileCurr.CycleID();
                uint stepCurr = fileCurr.StepID();


                if (fileLast == null && fileCurr.IsOpened)
                {
                    // From here fileLast aliases fileCurr, and the finally block undoes this move.
                    fileCurr.Seek(0, fileCurr.SeqID(true) - 1); //上一次的数据
                    fileLast = fileCurr;
                }
                if (fileLast == null || fileLast.IsOK() == false)
                {
                    return 0.0;
                }
                // A difference across a cycle or step boundary would mix unrelated segments, so it
                // reports zero.
                if (cyclCurr != fileLast.CycleID() || stepCurr != fileLast.StepID()) //导出记录未跨步骤
                {
                    return 0.0;
                }

                double capLast = fileLast.Cap(Unit.UnitIndex.mAh);
                double voltLast = fileLast.Volt(Unit.UnitIndex.V);

                double dq = capCurr - capLast;
                double dv = voltCurr - voltLast;

                // A near-flat voltage would make the quotient explode, so a change under 1e-7 V
                // gives zero.
                if (Math.Abs(dv) < 1e-7)
                {
                    return 0.0;
                }

                // Example: capacity rising from 2.0 to 2.5 mAh while voltage goes from 3.65 to
                // 3.70 V gives 0.5 / 0.05 = 10 mAh/V.
                double dQdV = dq / dv;

                if (step != null)
                {
                    Step.RateType rateType = XmlNdaxConfig.GetRateType(config, step);
                    string strBatteryMass = XmlNdaxConfig.GetBatteryMass(config, step);

                    // This default stays when the rate type falls past every branch, so a dQdV of
                    // 10 would be returned as 10000.
                    double dBatteryMass = 1E-3;

                    // These checks depend on the RateType order: mass kinds up to MultCapRateModeF, then
                    // length, area and volume. A type past SpecificCapCubeRateMode keeps the 1E-3 divisor.
                    if (rateType <= Step.RateType.MultCapRateModeF)
                    {
                        dBatteryMass = 1E-3;
                        if (!string.IsNullOrWhiteSpace(strBatteryMass))
                        {
                            // A configured mass string replaces the default; if it converts to 5,
                            // the example 10 mAh/V becomes 2.
                            dBatteryMass = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.g);
                        }
                    }
                    else if (rateType <= Step.RateType.SpecificCapLengthRateMode)
                    {
                        // For length, area and volume types the default divisor is one cm, cm2 or
                        // cm3 converted to base units, instead of 1E-3.
                        dBatteryMass = SystemUnit.ToBaseValue(1, Unit.UnitIndex.cm);
                        if (!string.IsNullOrWhiteSpace(strBatteryMass))
                        {
                            dBatteryMass = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm);
                        }
                    }
                    else if (rateType <= Step.RateType.SpecificCapSquareRateMode)
                    {
                        dBatteryMass = SystemUnit.ToBaseValue(1, Unit.UnitIndex.cm2);
                        if (!string.IsNullOrWhiteSpace(strBatteryMass))
                        {
                            dBatteryMass = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm2);
                        }
                    }
                    else if (rateType <= Step.RateType.SpecificCapCubeRateMode)
                    {
                        dBatteryMass = SystemUnit.ToBaseValue(1, Unit.UnitIndex.cm3);
                        if (!string.IsNullOrWhiteSpace(strBatteryMass))
                        {
                            dBatteryMass = SystemUnit.ToDisplayValue(strBatteryMass, Unit.UnitIndex.cm3);
                        }
                    }

                    return dQdV / dBatteryMass;
                }
                else
                {
                    return dQdV;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and reported as zero, the same as the guard cases, so
                // callers cannot tell the two apart.
                LogFile.LogDebug(ex.ToString());
                return 0;
            }
            finally
            {
                // This runs on every return path, including the early zeros, and is skipped only
                // when the saved sequence is 0 or the file is closed.
                if (seq != 0 && fileCurr.IsOpened)
                {
                    fileCurr.Seek(curAux, seq);
                }
            }
        }

        /// <summary>
        /// 计算微分容量dQ/dV
        /// </summary>
        public static string GetDQDVStr(IBTSFile fileCurr, IBTSFile fileLast, XmlNdaxConfig config, Step step)
        {
            // Formats with four fixed decimals in the current culture, so 12.345678 becomes
            // 12.3457 and every zero result prints as 0.0000.
            return GetDQDV(fileCurr, fileLast, config, step).ToString("f4");
        }

        /// <summary>
        /// 计算接触阻抗
        /// </summary>
        public static double GetContactIR(IBTSFile fileCurr)
        {
            // As in GetDQDV, the position is saved so that the aux seeks below can be undone in
            // the finally block.
            long curAux = fileCurr.CurrAuxKey();
            uint seq = fileCurr.SeqID(true);

            try
            {
                if (fileCurr.CurrAuxKey() != 0 && fileCurr.IsOpened)
                {
                    fileCurr.Seek(0, fileCurr.SeqID(true)); //跳到主通道
                }

                if (fileCurr.IsOK() == false)
                {
                    return 0.0;
                }

                double iVm = fileCurr.Volt(Unit.UnitIndex.V);
                double iCm = fileCurr.Curr(Unit.UnitIndex.A);

                // The result divides by current, so a current below 1e-10 A returns zero.
                if (Math.Abs(iCm) < 1e-10)
                {
                    return 0.0;
                }

                double iVa = 0.0;   //辅助通道记录的电压
                // The auxiliary voltage is read by a different route depending on IsPlus, and the
                // IsPlus route needs the file to be an NdcFile.
                if (fileCurr.IsPlus())
                {
                    long keyMax = 0;
                    NdcFile fileNdc = fileCurr as NdcFile;
                    if (fileNdc == null)
                    {
                        return 0.0;
                    }
                    // Takes the first key, in the dictionary's enumeration order, whose aux type
                    // is 1 or 2; if none matches, iVa stays 0.0.
                    foreach (System.Collections.Generic.KeyValuePair<long, string> key in fileNdc.DicFullPathAux)
                    {
                        int auxType = AuxKey.GetAuxType(key.Key);
                        if (auxType == 2 || auxType == 1)
                        {
                            keyMax = key.Key;
                            break;
                        }
                    }

                    if (keyMax != 0)
                    {
                        // fileNdc is the same object as fileCurr, so this move is also undone by
                        // the finally block.
                        fileNdc.Seek(keyMax, fileNdc.SeqID(true));
                        if (fileNdc.IsOK() == false)
                        {
                            return 0.0;
                        }
                        iVa = fileNdc.AuxValue();
                    }
                }
                else
                {
                    // Key 1 at the same sequence is read through Volt.
                    fileCurr.Seek(1, fileCurr.SeqID(true));    //辅助通道的value就是电压
                    if (fileCurr.IsOK() == false)
                    {
                        return 0.0;
                    }
                    iVa = fileCurr.Volt(Unit.UnitIndex.V);
                }

                // Example: aux 3.62 V, main 3.60 V and current 0.5 A give |0.02 / 0.5| = 0.04,
                // which is passed to ToBaseValue as Ohm; the absolute value drops the sign of both
                // the current and the voltage gap.
                return SystemUnit.ToBaseValue(Math.Abs((iVa - iVm) / iCm), Unit.UnitIndex.Ohm);
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return 0;
            }
            finally
            {
                if (seq != 0 && fileCurr.IsOpened)
                {
                    fileCurr.Seek(curAux, seq);
                }
            }
        }
    }
}
