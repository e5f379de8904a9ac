/*
 * Converts a flw step-chart into a Step in three chained stages. ReadStepFromFlwFile loads the
 * file text, FlwJsonToStep deserializes it into FlwStep, and FlwStepToStep maps each item onto a
 * StepItem, using StepTypeFromFlw to recognise the type label. Each stage catches any exception,
 * logs it and returns null, so a null result can come from a missing file, unreadable JSON or a
 * failure while mapping. Values are converted from their flw units (hhmmss, mA, mV, mAh, kPa) into
 * base-unit strings by SystemUnit.ToBaseValueStr.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Common
{
    #region FLW转换
    public class FlwStepConvert
    {
        /// <summary>
        /// 从flw文件解析Step工步
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static Step ReadStepFromFlwFile(string strFilePath)
        {
            try
            {
                // A missing file returns null without logging anything.
                if (File.Exists(strFilePath))
                {
                    string strFlwJson = File.ReadAllText(strFilePath);
                    LogFile.LogHit(string.Format("加载文件{0}", strFilePath));
                    return FlwJsonToStep(strFlwJson);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Exceptions raised while reading the file are logged and turn into a null result.
                LogFile.LogErr(e.ToString());
            }
            return null;
        }

        /// <summary>
        /// 从flw的JSON解析Step工步
        /// </summary>
        /// <param name="strFlwJson"></param>
        /// <returns></returns>
        public static Step FlwJsonToStep(string strFlwJson)
        {
            try
            {
                // A null result is logged with the raw JSON; malformed JSON throws instead and
                // lands in the catch below.
                FlwStep flw = JsonConvert.DeserializeObject<FlwStep>(strFlwJson);
                if (flw == null)
                {
                    LogFile.LogErr("解析flw工步json失败！json:" + strFlwJson);
                    return null;
                }

                return FlwStepToStep(flw);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
            return null;
        }

        /// <summary>
        /// flw工步图对象转Step
        /// </summary>
        /// <param name="flwStep"></param>
        /// <returns></returns>
        public static Step FlwStepToStep(FlwStep flwStep)
        {
            try
            {
                if(flwStep == null)
                    return null;
                Step stepRet = new Step();
                stepRet.StepFileName = flwStep.StepFlowName;
                // With a null StepList no steps are added, and ListStep is left as the new Step
                // holds it.
                if (flwStep.StepList != null)
                {
                    stepRet.ListStep = new List<StepItem>();
                    // IDs count only accepted items, so skipped types leave no gaps. For example,
                    // items rest, an unknown label and end get IDs 1 and 2.
                    int iStepID = 1;
                    //解析工步
                    for (int i = 0; i < flwStep.StepList.Count; i++)
                    {
                        FlwStepItem item = flwStep.StepList[i];
                        StepType.type type = StepTypeFromFlw(item.StepType);
                        if (type == StepType.type.undefine)
                        {
                            LogFile.LogErr("未能解析FLW工步类型：" + item.StepType);
                            continue;
                        }

                        StepItem stepItem = new StepItem();
                        stepItem.StepTypee = type;
                        stepItem.StepID = iStepID;

                        // End steps get no limits or protections, but they still pick up the
                        // negative pressure value below.
                        if (stepItem.StepTypee != StepType.type.end)
                        {
                            if (stepItem.StepTypee == StepType.type.cycle)
                            {
                                // Cycle items reuse the Voltage field as the loop count and
                                // StopCurrent as the start step ID, stored as raw text with no
                                // unit conversion.
                                string strLoopCount = item.Voltage;
                                string strLoopStartId = item.StopCurrent;
                                stepItem.Limit.cycleCount = strLoopCount;
                                stepItem.Limit.startStepID = strLoopStartId;
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(item.Duration))
                                {
                                    // Duration is read as hhmmss; when it is blank, limitTime
                                    // keeps whatever the new StepItem holds.
                                    stepItem.Limit.limitTime = SystemUnit.ToBaseValueStr(item.Duration, Unit.UnitIndex.hhmmss);
                                }
                                // A duration that converts to "0" is stored as an empty string
                                // instead.
                                if (stepItem.Limit.limitTime == "0")
                                {
                                    stepItem.Limit.limitTime = string.Empty;
                                }
                                // Current and cutoff current are read as mA, voltages as mV, and
                                // StopCapacity as mAh.
                                stepItem.Limit.limitCurr = SystemUnit.ToBaseValueStr(item.Current, Unit.UnitIndex.mA);
                                stepItem.Limit.limitVolt = SystemUnit.ToBaseValueStr(item.Voltage, Unit.UnitIndex.mV);
                                stepItem.Limit.cutoffCurr = SystemUnit.ToBaseValueStr(item.StopCurrent, Unit.UnitIndex.mA);
                                stepItem.Prt.prtVoltH = SystemUnit.ToBaseValueStr(item.VoltageUpper, Unit.UnitIndex.mV);
                                stepItem.Prt.prtVoltL = SystemUnit.ToBaseValueStr(item.VoltageLower, Unit.UnitIndex.mV);
                                stepItem.Prt.prtCapH = SystemUnit.ToBaseValueStr(item.StopCapacity, Unit.UnitIndex.mAh);

                                //记录间隔 设单位为 秒
                                if (item.ProtectItemlist != null)
                                {
                                    foreach (var protectItem in item.ProtectItemlist)
                                    {
                                        // Only the protect item with this ID is used, as the
                                        // record interval; if several match, the last valid one
                                        // wins.
                                        if (protectItem.ID == "caiyangjiange")
                                        {
                                            double v1 = protectItem.DefaultValue;
                                            Unit.UnitIndex iIndx1 = Unit.GetIndex(protectItem.ParamUnit);
                                            var iInxType1 = Unit.GetUnitType(iIndx1);
                                            // The unit text must resolve to an hhmmss-type unit.
                                            // Otherwise the item is logged and skipped, and the
                                            // next protect item is checked.
                                            if (iInxType1 != Unit.type.hhmmss)
                                            {
                                                LogFile.LogErr("解析FLW工步保护参数 “" + protectItem.ID + "” 参数单位 “" + protectItem.ParamUnit + "” 未识别为时间单位");
                                                continue;
                                            }
                                            // 记录间隔保存成s
                                            stepItem.Prt.recordTime = SystemUnit.ToBaseValueStr(v1, iIndx1);
                                        }
                                    }
                                }
                            }
                        }


                        // Applied to every accepted step type, including cycle and end; the value
                        // is read in kPa and stored in Telletia.Whole.prtPressureHSigned.
                        if (!string.IsNullOrWhiteSpace(item.NegativePressureValue))
                        {
                            var pressure = SystemUnit.ToBaseValueStr(item.NegativePressureValue, Unit.UnitIndex.kPa);                            
                            stepItem.Telletia.Whole.prtPressureHSigned = pressure;                           
                        }

                        // The ID advances only after an item is accepted, just before it is
                        // appended.
                        iStepID++;
                        stepRet.ListStep.Add(stepItem);
                    }
                }
                
                //flw工步没有 基础数据配置 的概念
                if(stepRet.WholePrt == null || string.IsNullOrWhiteSpace(stepRet.WholePrt.recordTime))
                {
                    if(stepRet.WholePrt == null)
                    {
                        stepRet.WholePrt = new StepPrtItem();
                    }
                    // When the whole-step protection is missing or has no record time, it is
                    // created if needed and given a record time of 1 s.
                    stepRet.WholePrt.recordTime = SystemUnit.ToBaseValueStr(1, Unit.UnitIndex.s);
                }
                return stepRet;
            }
            catch (Exception e)
            {
                // Any exception during mapping discards the partly built Step and returns null.
                LogFile.LogErr(e.ToString());
            }
            return null;
        }


        /// <summary>
        /// flw工步类型转为本工步类型
        /// </summary>
        /// <param name="flwStepType"></param>
        /// <returns></returns>
        public static StepType.type StepTypeFromFlw(string flwStepType)
        {
            // Any label not matched exactly, including null, stays undefine, and FlwStepToStep
            // then skips that item.
            StepType.type ret = StepType.type.undefine;
            switch (flwStepType)
            {
                case "搁置":
                    ret = StepType.type.rest;
                    break;
                case "恒流充电":
                    ret = StepType.type.cc_chg;
                    break;
                case "恒流放电":
                    ret = StepType.type.cc_dchg;
                    break;
                case "恒压充电":
                    ret = StepType.type.cv_chg;
                    break;
                case "恒流恒压充电":
                    ret = StepType.type.cccv_chg;
                    break;
                case "恒压放电":
                    ret = StepType.type.cv_dchg;
                    break;
                case "恒流恒压放电":
                    ret = StepType.type.cccv_dchg;
                    break;
                case "循环":
                    ret = StepType.type.cycle;
                    break;
                case "结束":
                    ret = StepType.type.end;
                    break;

                default:
                    break;
            }
            return ret;
        }
    }
    #endregion
}
