/*
 * Static helpers for a calibration workflow. They build text labels for calibration steps, pick
 * the KB or zero-point lookup that matches a calibration type byte, and turn range values into
 * percentage-based accuracy segments. They also read a range value for a step type, build grid-row
 * objects, and choose a row colour. The tool-allocation overloads pair main and auxiliary units
 * with tools, writing the result into a ref list. The static forms do this by position in the ID
 * lists, the dynamic forms through dictionaries or boxes, and the custom forms give one entry per
 * channel instead of one per unit. Each allocation overload replaces the caller's list before
 * checking anything, so an empty tool list leaves an empty, non-null list. The class holds no
 * state between calls.
 */
using Common.Milavia.Calculate;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;

namespace Common.Milavia
{
    public static class CaliCallMethod
    {
        /// <summary>
        /// Does nothing for a null thread, and config is only read when the thread is non-null.
        /// Otherwise it passes the configured language and the thread to BTS.RefreshLanguage with
        /// the flag set to true.
        /// </summary>
        public static void ThreadUpdateLanguage(Thread thread, CaliSystemConfig config)
        {
            if (thread != null)
                BTS.RefreshLanguage(config.Language, thread, true);
        }

        /// <summary>
        /// Null, empty or whitespace input returns "". Otherwise each dictionary key's
        /// MilaviaEnum.Text is wrapped as #text# and replaced by its value, one key at a time in
        /// enumeration order, so a value that contains another key's placeholder can be replaced
        /// again by a later key. The wrapped text is used as a regular-expression pattern and the
        /// value as a Regex replacement string, so metacharacters and $ tokens keep their Regex
        /// meaning.
        /// </summary>
        public static string CustomVariableReplace(Dictionary<MilaviaEnum.CustomVariableItem, string> dicCustomVariableItem, string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return "";
            }
            string restr = str;
            foreach (var item in dicCustomVariableItem)
            {
                restr = Regex.Replace(restr, string.Format("#{0}#", MilaviaEnum.Text(item.Key)), item.Value);
            }
            return restr;
        }

        public static string EquiCaliPrint(CaliChannel caliChl, byte byCaliType)
        {
            // The channel is rendered through its own ToString, followed by the text of the type
            // decoded from the byte.
            return string.Format("{0} {1}", caliChl, CaliType.Text(CaliType.GetType(byCaliType)));
        }

        public static string EquiCaliPrint(CaliChannel caliChl, byte byCaliType, byte nRangeIndex)
        {
            // Adds the range text that BoxCalc.GetRangeValstr builds from the channel's box, the
            // range index and the type.
            return string.Format("{0} {1} {2}", caliChl, CaliType.Text(CaliType.GetType(byCaliType)), BoxCalc.GetRangeValstr(caliChl.Box, nRangeIndex, byCaliType));
        }

        public static string EquiAdjustPrint(CaliChannel caliChl, byte byCaliType, byte nRangeIndex, byte segIndex)
        {
            // segIndex is zero-based here and shown one-based, so segment 0 prints as 1 after the
            // SegmID resource label.
            return string.Format("{0} {1} {2} {3} {4}", caliChl, CaliType.Text(CaliType.GetType(byCaliType)), BoxCalc.GetRangeValstr(caliChl.Box, nRangeIndex, byCaliType), Resource.Resource.SegmID, segIndex+ 1);
        }

        public static string CaliAccuPrint(CaliChannel caliChl, byte byCaliType, byte nRangeIndex, int precIndex)
        {
            // precIndex is shown one-based after the AccuracyPoint label with no space between
            // them; precIndex 2 prints as the label followed by 3.
            return string.Format("{0} {1} {2}  {3}{4}", caliChl, CaliType.Text(CaliType.GetType(byCaliType)), BoxCalc.GetRangeValstr(caliChl.Box, nRangeIndex, byCaliType), Resource.Resource.AccuracyPoint, precIndex + 1);
        }

        #region 计算 获取方法
        /// <summary>
        /// Chooses the BoxKBCalc getter from the type byte. CV and RC_CV share the CV getter, while
        /// DV, AUX_DV and RC_DV share the DV getter. CC, DC, NCV and NDV each have their own
        /// getter. Every getter gets the channel's box, its channel ID, the range index and the
        /// segment index, and any other type byte returns null.
        /// </summary>
        public static KBValue GetKBValue(CaliChannel caliChl, byte byCaliType, int nRangeIndex, int segIndex)
        {
            KBValue kBValue = null;
            switch (byCaliType)
            {
                case CaliType.MODE_CV:
                case CaliType.MODE_RC_CV:
                    kBValue = BoxKBCalc.GetChlCVKBVal(caliChl.Box, caliChl.ChlID, nRangeIndex, segIndex);
                    break;
                case CaliType.MODE_CC:
                    kBValue = BoxKBCalc.GetChlCCKBVal(caliChl.Box, caliChl.ChlID, nRangeIndex, segIndex);
                    break;
                case CaliType.MODE_DV:
                case CaliType.MODE_AUX_DV:
                case CaliType.MODE_RC_DV:
                    kBValue = BoxKBCalc.GetChlDVKBVal(caliChl.Box, caliChl.ChlID, nRangeIndex, segIndex);
                    break;
                case CaliType.MODE_DC:
                    kBValue = BoxKBCalc.GetChlDCKBVal(caliChl.Box, caliChl.ChlID, nRangeIndex, segIndex);
                    break;
                case CaliType.MODE_NCV:
                    kBValue = BoxKBCalc.GetChlNCVKBVal(caliChl.Box, caliChl.ChlID, nRangeIndex, segIndex);
                    break;
                case CaliType.MODE_NDV:
                    kBValue = BoxKBCalc.GetChlNDVKBVal(caliChl.Box, caliChl.ChlID, nRangeIndex, segIndex);
                    break;
                default:
                    return null;
            }
            return kBValue;
        }
        #endregion

        #region 精度点 设定
        /// <summary>
        /// Collects accuracy segments in a fixed order: CV, DV, NCV and NDV for the main voltage
        /// range, then CC and DC for each main current range, then the auxiliary voltage type.
        /// Dictionary keys are zero-based, so RangeID becomes key + 1. Range values are converted
        /// to display units, V for voltage and mA for current, before they are split.
        /// </summary>
        public static List<CaliSegm> GetlistCaliSegm(int nUseParagraphNumber, BoxRangeValueClass boxRangeValueClass)
        {
            List<CaliSegm> listCaliSegm = new List<CaliSegm>();
            foreach (var caliSegmItem in boxRangeValueClass.mainRangeValueClass.dicVol) //取特定量程
            {
                GetPrecValue(nUseParagraphNumber, SystemUnit.ToDisplayValue(caliSegmItem.Value, Unit.UnitIndex.V), caliSegmItem.Key + 1, MilaviaEnum.CaliStype.MODE_CV, ref listCaliSegm);
                GetPrecValue(nUseParagraphNumber, SystemUnit.ToDisplayValue(caliSegmItem.Value, Unit.UnitIndex.V), caliSegmItem.Key + 1, MilaviaEnum.CaliStype.MODE_DV, ref listCaliSegm);
                GetPrecValue(nUseParagraphNumber, SystemUnit.ToDisplayValue(caliSegmItem.Value, Unit.UnitIndex.V), caliSegmItem.Key + 1, MilaviaEnum.CaliStype.MODE_NCV, ref listCaliSegm);
                GetPrecValue(nUseParagraphNumber, SystemUnit.ToDisplayValue(caliSegmItem.Value, Unit.UnitIndex.V), caliSegmItem.Key + 1, MilaviaEnum.CaliStype.MODE_NDV, ref listCaliSegm);
                // Leaves after the first enumerated main voltage range, so only that one range
                // gets voltage segments.
                break;
            }
            // Unlike the voltage loops, this loop has no break, so every main current range
            // produces CC and DC segments.
            foreach (var caliSegmItem in boxRangeValueClass.mainRangeValueClass.dicCurr)
            {
                GetPrecValue(nUseParagraphNumber, SystemUnit.ToDisplayValue(caliSegmItem.Value, Unit.UnitIndex.mA), caliSegmItem.Key + 1, MilaviaEnum.CaliStype.MODE_CC, ref listCaliSegm);
                GetPrecValue(nUseParagraphNumber, SystemUnit.ToDisplayValue(caliSegmItem.Value, Unit.UnitIndex.mA), caliSegmItem.Key + 1, MilaviaEnum.CaliStype.MODE_DC, ref listCaliSegm);
            }
            foreach (var caliSegmItem in boxRangeValueClass.AuxRangeValueClass.dicVol) //取特定量程
            {
                GetPrecValue(nUseParagraphNumber, SystemUnit.ToDisplayValue(caliSegmItem.Value, Unit.UnitIndex.V), caliSegmItem.Key + 1, MilaviaEnum.CaliStype.auxVolt, ref listCaliSegm);
                // As with main voltage, only the first enumerated auxiliary voltage range is used.
                break;
            }
            return listCaliSegm;
        }

        /// <summary>
        /// Appends one segment per percentage band of rangeValue. With 3 bands the cut points are
        /// 10-35-65-90, with 2 bands 5-50-95, and with 1 band 10-90. Any other count appends
        /// nothing. For a 5 V range with 3 bands the segments are 0.5–1.75, 1.75–3.25 and 3.25–4.5.
        /// </summary>
        private static void GetPrecValue(int nUseParagraphNumber, double rangeValue, int nRangeID, MilaviaEnum.CaliStype stepType, ref List<CaliSegm> listCaliSegm)
        {
            List<Tuple<double, double>> listPrecValue = new List<Tuple<double, double>>();
            if (nUseParagraphNumber == 3)
            {
                listPrecValue.Add(new Tuple<double, double>(10, 35));
                listPrecValue.Add(new Tuple<double, double>(35, 65));
                listPrecValue.Add(new Tuple<double, double>(65, 90));
            }
            else if (nUseParagraphNumber == 2)
            {
                listPrecValue.Add(new Tuple<double, double>(5, 50));
                listPrecValue.Add(new Tuple<double, double>(50, 95));
            }
            else if (nUseParagraphNumber == 1)
            {
                listPrecValue.Add(new Tuple<double, double>(10, 90));
            }
            for (int i = 0; i < listPrecValue.Count; i++)
            {
                CaliSegm item = new CaliSegm();
                item.IsSelect = true;
                item.sType = stepType;
                // Segment IDs restart at 1 for every call, so segments are only unique together
                // with sType and RangeID.
                item.SegmID = i + 1;
                item.RangeID = nRangeID;
                item.lowValueRatio = listPrecValue[i].Item1;
                item.HighValueRatio = listPrecValue[i].Item2;
                // The ratio fields keep the percentages themselves, while the value fields hold
                // the scaled result in display units.
                item.lowValue = rangeValue * listPrecValue[i].Item1 / 100;
                item.HighValue = rangeValue * listPrecValue[i].Item2 / 100;
                // Negative voltage types mirror both ratios and values. For example, NCV with 2
                // bands on 5 V gives -0.25 to -2.5 and -2.5 to -4.75, so low stays closer to zero
                // than high.
                if (stepType == MilaviaEnum.CaliStype.MODE_NDV || stepType == MilaviaEnum.CaliStype.MODE_NCV)
                {
                    item.lowValueRatio = -item.lowValueRatio;
                    item.HighValueRatio = -item.HighValueRatio;
                    item.lowValue = -item.lowValue;
                    item.HighValue = -item.HighValue;
                }
                listCaliSegm.Add(item);
            }
        }
        #endregion

        #region 零点 获取方法
        /// <summary>
        /// Uses the same type grouping as GetKBValue, except that NCV shares the CV zero-point
        /// getter and NDV shares the DV getter. Zero points depend on the range only, not on a
        /// segment, and unknown types return null.
        /// </summary>
        public static ZeroPointValue GetZeroPointValue(CaliChannel caliChl, byte byCaliType, int nRangeIndex)
        {
            ZeroPointValue zeroPointValue = null;
            switch (byCaliType)
            {
                case CaliType.MODE_CV:
                case CaliType.MODE_RC_CV:
                case CaliType.MODE_NCV:
                    zeroPointValue = BoxKBCalc.GetCVZeroPointVal(caliChl.Box, caliChl.ChlID, nRangeIndex);
                    break;
                case CaliType.MODE_CC:
                    zeroPointValue = BoxKBCalc.GetCCZeroPointVal(caliChl.Box, caliChl.ChlID, nRangeIndex);
                    break;
                case CaliType.MODE_DV:
                case CaliType.MODE_AUX_DV:
                case CaliType.MODE_RC_DV:
                case CaliType.MODE_NDV:
                    zeroPointValue = BoxKBCalc.GetDVZeroPointVal(caliChl.Box, caliChl.ChlID, nRangeIndex);
                    break;
                case CaliType.MODE_DC:
                    zeroPointValue = BoxKBCalc.GetDCZeroPointVal(caliChl.Box, caliChl.ChlID, nRangeIndex);
                    break;
                default:
                    return null;
            }
            return zeroPointValue;
        }
        #endregion

        #region 获取量程数值，即校准点数值;通过比较工具量程界面量程点击选择的是那个量程，并取出对应值
        /// <summary>
        /// nRangeID is one-based and is read as key nRangeID - 1, matching the key + 1 used when
        /// segments are built. Charge and discharge current read main dicCurr in mA, and charge and
        /// discharge voltage read main dicVol in V. Auxiliary discharge voltage reads the auxiliary
        /// dicVol in V. A missing key, or any other step type such as negative voltage or auxiliary
        /// temperature, returns 0.
        /// </summary>
        public static double GetRangeValue(BoxRangeValueClass boxRangeValueClass, CaliType.eStepType stepType, int nRangeID)
        {
            if (stepType == CaliType.eStepType.eChgCurr
                || stepType == CaliType.eStepType.eDChgCurr)
            {
                if (!boxRangeValueClass.mainRangeValueClass.dicCurr.ContainsKey(nRangeID - 1))
                {
                    return 0;
                }
                return SystemUnit.ToDisplayValue(boxRangeValueClass.mainRangeValueClass.dicCurr[nRangeID - 1], Unit.UnitIndex.mA);
            }
            else if (stepType == CaliType.eStepType.eChgVolt
                || stepType == CaliType.eStepType.eDChgVolt)
            {
                if (!boxRangeValueClass.mainRangeValueClass.dicVol.ContainsKey(nRangeID - 1))
                {
                    return 0;
                }
                return SystemUnit.ToDisplayValue(boxRangeValueClass.mainRangeValueClass.dicVol[nRangeID - 1], Unit.UnitIndex.V);
            }
            else if (stepType == CaliType.eStepType.eAuxDChgVolt)
            {
                if (!boxRangeValueClass.AuxRangeValueClass.dicVol.ContainsKey(nRangeID - 1))
                {
                    return 0;
                }
                return SystemUnit.ToDisplayValue(boxRangeValueClass.AuxRangeValueClass.dicVol[nRangeID - 1], Unit.UnitIndex.V);
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region 获取精度点精度，根据类型设定 范围

        /// <summary>
        /// Uses the voltage tolerance only when CaliType.GetMultType classifies the type as eVolt;
        /// every other classification falls back to the current tolerance.
        /// </summary>
        public static double GetCaliTypePrecisRange(CaliSystemConfig configCali, byte byCaliType)
        {
            switch (CaliType.GetMultType(byCaliType))
            {
                case MilaviaEnum.MultType.eVolt:
                    return configCali.voltagePrecisRange;
                default:
                    return configCali.currentPrecisRange;
            }
        }

        /// <summary>
        /// Same eVolt-or-current split as GetCaliTypePrecisRange, but for the per-segment tolerance
        /// values.
        /// </summary>
        public static double GetCaliTypePrecisSegRange(CaliSystemConfig configCali , byte byCaliType)
        {
            switch (CaliType.GetMultType(byCaliType))
            {
                case MilaviaEnum.MultType.eVolt:
                    return configCali.voltagePrecisSegRange;
                default:
                    return configCali.currentPrecisSegRange;
            }
        }
        #endregion

        #region 获取列表中点数据

        /// <summary>
        /// Builds a segment row that uses the tool and multimeter boxes and a point location. Every
        /// overload starts ActualReleaseValue equal to SetValue, and members that are not set keep
        /// whatever CaliGridDate gives them.
        /// </summary>
        public static CaliGridDate GetInitCaliDate(CaliChannel caliChl, MilaviaBox toolBox, MilaviaBox multiBox, int nRangeIndex, int segIndex, byte byCaliType, MilaviaEnum.PointLoc loc, double SetValue)
        {
            return new CaliGridDate()
            {
                caliChl = caliChl,
                toolBox = toolBox,
                multiBox = multiBox,
                nRangeIndex = nRangeIndex,
                segIndex = segIndex,
                byCaliType = byCaliType,
                loc = loc,
                SetValue = SetValue,
                ActualReleaseValue = SetValue
            };
        }

        /// <summary>
        /// Builds an accuracy-point row keyed by precIndex instead of segIndex, with no point
        /// location.
        /// </summary>
        public static CaliGridDate GetInitCaliDate(CaliChannel caliChl, MilaviaBox toolBox, MilaviaBox multiBox, int nRangeIndex, int precIndex, byte byCaliType, double SetValue)
        {
            return new CaliGridDate()
            {
                caliChl = caliChl,
                toolBox = toolBox,
                multiBox = multiBox,
                nRangeIndex = nRangeIndex,
                precIndex = precIndex,
                byCaliType = byCaliType,
                SetValue = SetValue,
                ActualReleaseValue = SetValue
            };
        }

        /// <summary>
        /// Builds an accuracy-point row that uses a single temperature box in place of the tool and
        /// multimeter boxes.
        /// </summary>
        public static CaliGridDate GetInitCaliDate(CaliChannel caliChl, MilaviaBox tempBox, int nRangeIndex, int precIndex, byte byCaliType, double SetValue)
        {
            return new CaliGridDate()
            {
                caliChl = caliChl,
                tempBox = tempBox,
                nRangeIndex = nRangeIndex,
                precIndex = precIndex,
                byCaliType = byCaliType,
                SetValue = SetValue,
                ActualReleaseValue = SetValue
            };
        }

        /// <summary>
        /// Builds the same segment row as the first overload, plus an already known ShowValue and
        /// MeterValue.
        /// </summary>
        public static CaliGridDate GetInitCaliDate(CaliChannel caliChl, MilaviaBox toolBox, MilaviaBox multiBox, int nRangeIndex, int segIndex, byte byCaliType, MilaviaEnum.PointLoc loc, double SetValue, double ShowValue, double MeterValue)
        {
            return new CaliGridDate()
            {
                caliChl = caliChl,
                toolBox = toolBox,
                multiBox = multiBox,
                nRangeIndex = nRangeIndex,
                segIndex = segIndex,
                byCaliType = byCaliType,
                loc = loc,
                SetValue = SetValue,
                ActualReleaseValue = SetValue,
                ShowValue = ShowValue,
                MeterValue = MeterValue
            };
        }
        #endregion

        #region 取日志表格颜色
        /// <summary>
        /// Charge current, charge voltage and negative charge voltage share one RGB value.
        /// Discharge voltage and negative discharge voltage share another, and discharge current
        /// has its own. Any step type not listed stays white.
        /// </summary>
        public static Color GetCaliTypeBackgroundColor(CaliType.eStepType RowType)
        {
            Color color = Color.White;
            switch (RowType)
            {
                case CaliType.eStepType.eChgCurr:
                    color = Color.FromArgb(0x25, 0xa9, 0x38);
                    break;
                case CaliType.eStepType.eDChgCurr:
                    color = Color.FromArgb(0x25, 0x9c, 0xb0);
                    break;
                case CaliType.eStepType.eChgVolt:
                    color = Color.FromArgb(0x25, 0xa9, 0x38);
                    break;
                case CaliType.eStepType.eDChgVolt:
                    color = Color.FromArgb(0xa5, 0x3a, 0x30);
                    break;
                case CaliType.eStepType.eNegChgVolt:
                    color = Color.FromArgb(0x25, 0xa9, 0x38);
                    break;
                case CaliType.eStepType.eNegDChgVolt:
                    color = Color.FromArgb(0xa5, 0x3a, 0x30);
                    break;
                case CaliType.eStepType.eAuxDChgVolt:
                    color = Color.Moccasin;
                    break;
                case CaliType.eStepType.eAuxTemp:
                    color = Color.LightPink;
                    break;
            }
            return color;
        }
        #endregion

        #region 默认静态工具分配表
        /// <summary>
        /// Makes one entry per unit with no channel IDs. The i-th main ID gets the i-th tool,
        /// clamped to the last tool, so 3 main IDs with tools [7, 9] map to 7, 9 and 9. Auxiliary
        /// IDs start again from the first tool.
        /// </summary>
        public static void DevToolRestDefault(ref List<ZALDEMEXTool> listZALDEMEXTool, List<int> listTool, List<int> listMainID, List<int> listAuxID)
        {
            listZALDEMEXTool = new List<ZALDEMEXTool>();
            if (listTool.Count < 1)
            {
                return;
            }

            for (int i = 0; i < listMainID.Count; i++)
            {
                int nToolID = i;
                if (nToolID >= listTool.Count)
                {
                    nToolID = listTool.Count - 1;
                }
                ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool();
                zaldeMexTool.XWJID = listMainID[i];
                zaldeMexTool.ToolID = listTool[nToolID];
                listZALDEMEXTool.Add(zaldeMexTool);
            }
            for (int i = 0; i < listAuxID.Count; i++)
            {
               
                    int nToolID = i;
                    if (nToolID >= listTool.Count)
                    {
                        nToolID = listTool.Count - 1;
                    }
                    ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool();
                    zaldeMexTool.XWJID = listAuxID[i];
                    zaldeMexTool.ToolID = listTool[nToolID];
                    listZALDEMEXTool.Add(zaldeMexTool);
               
            }
        }


        /// <summary>
        /// Makes 8 entries per unit, mapping unit channel j to channel j of a tool chosen by the
        /// unit's position in its list. With 2 main IDs and a single tool, that tool receives 16
        /// entries, and both units use its channels 1 to 8.
        /// </summary>
        public static void DevToolRestCustomDefault(ref List<ZALDEMEXTool> listZALDEMEXTool, List<int> listTool, List<int> listMainID, List<int> listAuxID)
        {
            listZALDEMEXTool = new List<ZALDEMEXTool>();
            if (listTool.Count < 1)
            {
                return;
            }

            for (int i = 0; i < listMainID.Count; i++)
            {
                for (int j = 1; j <= 8; j++)    //设备下位机默认8路
                {
                    int nToolID = i;
                    if (nToolID >= listTool.Count)
                    {
                        nToolID = listTool.Count - 1;
                    }
                    ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool();
                    zaldeMexTool.XWJID = listMainID[i];
                    zaldeMexTool.ToolID = listTool[nToolID];
                    zaldeMexTool.ZALDEMEXChlID = j;
                    zaldeMexTool.ToolChlID = j;
                    listZALDEMEXTool.Add(zaldeMexTool);
                }
            }

            for (int i = 0; i < listAuxID.Count; i++)
            {
               
                    for (int j = 1; j <= 8; j++)    //设备下位机默认8路
                    {
                        int nToolID = i;
                        if (nToolID >= listTool.Count)
                        {
                            nToolID = listTool.Count - 1;
                        }
                        ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool();
                        zaldeMexTool.XWJID = listAuxID[i];
                        zaldeMexTool.ToolID = listTool[nToolID];
                        zaldeMexTool.ZALDEMEXChlID = j;
                        zaldeMexTool.ToolChlID = j;
                        listZALDEMEXTool.Add(zaldeMexTool);
                    }
              
            }
        }
        #endregion

        #region 默认动态工具分配表
        /// <summary>
        /// Each dictionary key is a unit ID. Units are matched to tools by their position in
        /// enumeration order, clamped to the last tool, and the tool position restarts at 0 for
        /// auxiliary units.
        /// </summary>
        public static void DevToolRestDefault(ref List<ZALDEMEXTool> listZALDEMEXTool, Dictionary<int, int> dicToolChl, List<int> listTool, Dictionary<int, int> dicMainZALDEMEXChl, Dictionary<int, int> dicAuxZALDEMEXChl)
        {
            listZALDEMEXTool = new List<ZALDEMEXTool>();
            if (listTool.Count < 1)
            {
                return;
            }
            int ToolIndex = 0;
            foreach (var item in dicMainZALDEMEXChl)
            {
                if (ToolIndex >= listTool.Count)
                {
                    ToolIndex = listTool.Count - 1;
                }
                ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                {
                    XWJID = item.Key,
                    ToolID = listTool[ToolIndex],
                };
                listZALDEMEXTool.Add(zaldeMexTool);
                ToolIndex++;
            }
            ToolIndex = 0;
            foreach (var item in dicAuxZALDEMEXChl)
            {
                if (ToolIndex >= listTool.Count)
                {
                    ToolIndex = listTool.Count - 1;
                }
                ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                {
                    XWJID = item.Key,
                    ToolID = listTool[ToolIndex],
                };
                listZALDEMEXTool.Add(zaldeMexTool);
                ToolIndex++;
            }
        }


        /// <summary>
        /// Packs unit channels into tool channels one after another, and the tool-channel counter
        /// carries across unit boundaries. With tools A and B of 8 channels each and main units of
        /// 4 and 6 channels, the first unit uses A1–A4. The second unit uses A5–A8 for its channels
        /// 1–4 and B1–B2 for channels 5–6. Each dictionary value is the channel count of that unit.
        /// </summary>
        public static void DevToolRestCustomDefault(ref List<ZALDEMEXTool> listZALDEMEXTool, Dictionary<int, int> dicToolChl, List<int> listTool, Dictionary<int, int> dicMainZALDEMEXChl, Dictionary<int, int> dicAuxZALDEMEXChl)
        {
            listZALDEMEXTool = new List<ZALDEMEXTool>();
            if (listTool.Count < 1)
            {
                return;
            }
            
            int ToolIndex = 0;
            int nMainToolChl = 0;
            foreach (var mainItem in dicMainZALDEMEXChl)
            {
                for (int i = 1; i <= mainItem.Value; i++)
                {
                    nMainToolChl++;
                    // ToolIndex is always valid here because the clamp ran on the previous pass. A
                    // tool ID that is not a key of dicToolChl throws KeyNotFoundException.
                    if (nMainToolChl > dicToolChl[listTool[ToolIndex]])
                    {
                        ToolIndex++;
                        nMainToolChl = 1;
                    }
                    // Once all tools are used up, the remaining channels go to the last tool,
                    // whose channel numbering starts over at 1 each time it fills.
                    if (ToolIndex >= listTool.Count)
                    {
                        ToolIndex = listTool.Count - 1;
                    }
                    ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                    {
                        XWJID = mainItem.Key,
                        ToolID = listTool[ToolIndex],
                        ZALDEMEXChlID = i,
                        ToolChlID = nMainToolChl,
                    };
                    listZALDEMEXTool.Add(zaldeMexTool);
                }
            }

            // Auxiliary units restart at the first tool and tool channel 1, so their tool channels
            // overlap those given to main units.
            ToolIndex = 0;
            nMainToolChl = 0;
            foreach (var auxItem in dicAuxZALDEMEXChl)
            {
                for (int i = 1; i <= auxItem.Value; i++)
                {
                    nMainToolChl++;
                    if (nMainToolChl > dicToolChl[listTool[ToolIndex]])
                    {
                        ToolIndex++;
                        nMainToolChl = 1;
                    }
                    if (ToolIndex >= listTool.Count)
                    {
                        ToolIndex = listTool.Count - 1;
                    }
                    ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                    {
                        XWJID = auxItem.Key,
                        ToolID = listTool[ToolIndex],
                        ZALDEMEXChlID = i,
                        ToolChlID = nMainToolChl,
                    };
                    listZALDEMEXTool.Add(zaldeMexTool);
                }
            }
        }
        #endregion

        #region 动态工具分配表
        /// <summary>
        /// Same positional pairing as the dictionary overload, but IDs come from each box's
        /// zaldemexID and every entry also carries the unit box's DevID.
        /// </summary>
        public static void DevToolRestDefault(ref List<ZALDEMEXTool> listZALDEMEXTool, List<MilaviaBox> ListToolBox, List<MilaviaBox> ListMainBox, List<MilaviaBox> ListAuxBox)
        {
            listZALDEMEXTool = new List<ZALDEMEXTool>();
            if (ListToolBox.Count < 1)
            {
                return;
            }
            int ToolIndex = 0;
            foreach (var item in ListMainBox)
            {
                if (ToolIndex >= ListToolBox.Count)
                {
                    ToolIndex = ListToolBox.Count - 1;
                }
                ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                {
                    XWJID = item.zaldemexID,
                    ToolID = ListToolBox[ToolIndex].zaldemexID,
                    DevID = item.DevID,
                };
                listZALDEMEXTool.Add(zaldeMexTool);
                ToolIndex++;
            }
            ToolIndex = 0;
            foreach (var item in ListAuxBox)
            {
                if (ToolIndex >= ListToolBox.Count)
                {
                    ToolIndex = ListToolBox.Count - 1;
                }
                ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                {
                    XWJID = item.zaldemexID,
                    ToolID = ListToolBox[ToolIndex].zaldemexID,
                    DevID = item.DevID,
                };
                listZALDEMEXTool.Add(zaldeMexTool);
                ToolIndex++;
            }
        }


        /// <summary>
        /// Same channel packing as the dictionary custom overload. Unit channel counts come from
        /// LogicChannelNum and each tool's capacity from ToolLogicChlNum; entries also carry the
        /// unit's DevID.
        /// </summary>
        public static void DevToolRestCustomDefault(ref List<ZALDEMEXTool> listZALDEMEXTool, List<MilaviaBox> ListToolBox, List<MilaviaBox> ListMainBox, List<MilaviaBox> ListAuxBox)
        {
            listZALDEMEXTool = new List<ZALDEMEXTool>();
            if (ListToolBox.Count < 1)
            {
                return;
            }
            int ToolIndex = 0;
            int nMainToolChl = 0;
            int nToolLogicChlNum = 0;

            foreach (var mainItem in ListMainBox)
            {
                for (int i = 1; i <= mainItem.LogicChannelNum; i++)
                {
                    nMainToolChl++;
                    nToolLogicChlNum = ListToolBox[ToolIndex].ToolLogicChlNum;
                    // A tool that reports 0 logical channels is treated as having 8, so the tool
                    // capacity used here is never 0.
                    if (nToolLogicChlNum == 0)
                    {
                        nToolLogicChlNum = 8;
                    }
                    if (nMainToolChl > nToolLogicChlNum)
                    {
                        ToolIndex++;
                        nMainToolChl = 1;
                    }
                    if (ToolIndex >= ListToolBox.Count)
                    {
                        ToolIndex = ListToolBox.Count - 1;
                    }
                    ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                    {
                        XWJID = mainItem.zaldemexID,
                        ToolID = ListToolBox[ToolIndex].zaldemexID,
                        ZALDEMEXChlID = i,
                        DevID = mainItem.DevID,
                        ToolChlID = nMainToolChl,
                    };
                    listZALDEMEXTool.Add(zaldeMexTool);
                }
            }

            // All counters reset so that auxiliary packing starts again at the first tool, channel
            // 1.
            ToolIndex = 0;
            nMainToolChl = 0;
            nToolLogicChlNum = 0;
            foreach (var auxItem in ListAuxBox)
            {
                for (int i = 1; i <= auxItem.LogicChannelNum; i++)
                {
                    nMainToolChl++;
                    nToolLogicChlNum = ListToolBox[ToolIndex].ToolLogicChlNum;
                    if (nToolLogicChlNum == 0)
                    {
                        nToolLogicChlNum = 8;
                    }
                    if (nMainToolChl > nToolLogicChlNum)
                    {
                        ToolIndex++;
                        nMainToolChl = 1;
                    }
                    if (ToolIndex >= ListToolBox.Count)
                    {
                        ToolIndex = ListToolBox.Count - 1;
                    }
                    ZALDEMEXTool zaldeMexTool = new ZALDEMEXTool()
                    {
                        XWJID = auxItem.zaldemexID,
                        ToolID = ListToolBox[ToolIndex].zaldemexID,
                        ZALDEMEXChlID = i,
                        DevID = auxItem.DevID,
                        ToolChlID = nMainToolChl,
                    };
                    listZALDEMEXTool.Add(zaldeMexTool);
                }
            }
        }
        #endregion

    }
}
