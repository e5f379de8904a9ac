/*
 * Describes one log code: its level, its protection reason, and its prompt text in simplified
 * Chinese, traditional Chinese and English. The English and traditional Chinese getters fall back
 * to the simplified text when theirs is blank. The Text overloads turn an item into a display
 * string for a given language, and use AldetorPrtTip instead when IsALDETOR(startMode) is true and
 * that tip is set; only the first overload then appends code-specific values unpacked from two
 * 64-bit fields. DetailText and DetailTextPlus choose a per-language format string through
 * GetDetailLogStringFormat and pass it, with the raw values, to DetailLog or DetailLogPlus.
 * DetailLogValue pairs a name, a unit and a value for display.
 */
using Common.Resource;
using static Common.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static Common.SystemSet;

namespace Common
{
    public class DevLogItem
    {
        private uint _logCode;
        /// <summary>
        /// Enum fields start at zero, so a new item reports LogLeaver.tip (value 0) and
        /// PrtReason.other until set, not LogLeaver.undefine.
        /// </summary>
        private LogLeaver _logLeaver;
        private PrtReason _prtReason;

        /// <summary>
        /// The text fields start empty rather than null, so on a fresh item the fallback checks in
        /// PrtEn and PrtChTW see blank text and return the simplified Chinese value.
        /// </summary>
        private string _logDescribe = string.Empty;
        private string _prtCode = string.Empty;
        private string _prtProjectCh = string.Empty;
        private string _prtValueCh = string.Empty;
        private string _prtProjectEn = string.Empty;
        private string _prtValueEn = string.Empty;
        private string _prtProjectChTW = string.Empty;
        private string _prtValueChTW = string.Empty;

        /// <summary>
        /// The numeric levels are Record = -1, tip = 0, warning = 1, error = 2, error2 = 3 and
        /// error3 = 4, with undefine set apart at -100.
        /// </summary>
        public enum LogLeaver
        {
            undefine = -100,
            Record = -1,
            tip,
            warning,
            error,
            error2 = 3,
            error3 = 4,
            /// <summary>
            /// These upper-case names are aliases that share values with warning and error, so
            /// ERR_NORMAL and ERR_UNKNOWN cannot be told apart from error at runtime or in
            /// LogLeaverStr.
            /// </summary>
            WARNING = warning, ERR_NORMAL = error, ERR_UNKNOWN = error
        }
        public enum PrtReason
        {
            other,
            NegativePressure,
        }
        /// <summary>
        /// The log code is set only here because LogCode has no setter; everything else about the
        /// item is filled in through properties afterwards.
        /// </summary>
        public DevLogItem(uint nLogCode)
        {
            _logCode = nLogCode;
        }

        public uint LogCode { get { return _logCode; } }

        public string LogDescribe
        {
            get
            {
                return _logDescribe;
            }
            set
            {
                _logDescribe = value;
            }
        }
        public string PrtCode
        {
            get
            {
                return _prtCode;
            }
            set
            {
                _prtCode = value;
            }
        }
        public string PrtProjectCh
        {
            get
            {
                return _prtProjectCh;
            }
            set
            {
                _prtProjectCh = value;
            }
        }
        public string PrtCh
        {
            get
            {
                return _prtValueCh;
            }
            set
            {
                _prtValueCh = value;
            }
        }
        public string PrtProjectEn
        {
            get
            {
                return _prtProjectEn;
            }
            set
            {
                _prtProjectEn = value;
            }
        }
        /// <summary>
        /// Falls back to the simplified Chinese value when the English one is null, empty or
        /// whitespace, so an item with only PrtCh set still shows text in English mode;
        /// PrtProjectEn has no such fallback.
        /// </summary>
        public string PrtEn
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_prtValueEn))
                {
                    return _prtValueCh;
                }
                return _prtValueEn;
            }
            set
            {
                _prtValueEn = value;
            }
        }
        /// <summary>
        /// Unlike the Text overloads, which take the language as an argument, this reads
        /// BTS.Language on every access; any language other than the two Chinese ones gets PrtEn.
        /// </summary>
        public string Prt
        {
            get
            {
                if (BTS.Language == SysConfigParam.Language_Tpye.chinese)
                    return PrtCh;
                else if (BTS.Language == SysConfigParam.Language_Tpye.chineseTraditional)
                    return PrtChTW;
                return PrtEn;
            }
        }
        public string PrtProjectChTW
        {
            get
            {
                return _prtProjectChTW;
            }
            set
            {
                _prtProjectChTW = value;
            }
        }
        /// <summary>
        /// Uses the same fallback rule as PrtEn: blank traditional Chinese text yields PrtCh.
        /// </summary>
        public string PrtChTW
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_prtValueChTW))
                {
                    return _prtValueCh;
                }
                return _prtValueChTW;
            }
            set
            {
                _prtValueChTW = value;
            }
        }
        public string N2NcCode { get; set; }
        public string N2WebJSHNumber { get; set; }
        public string LY3PTAbnormalNo { get; set; }
        public string WXPrtCode { get; set; }
        public string WXErrorCode { get; set; }

        public string HCErrorCode { get; set; }
        public int FireRating { get; set; }

        public string AldetorPrtTip { get; set; }

        /// <summary>
        /// GetDetailLogStringFormat picks one of these three by language; the TW and EN formats may
        /// be left blank to reuse the simplified Chinese one.
        /// </summary>
        public string DetailLogStringFormat { get; set; }
        public string DetailLogStringFormatTW { get; set; }
        public string DetailLogStringFormatEN { get; set; }

        /// <summary>
        /// LogContentText reads these with the same per-language choice and the same fallback to
        /// DetailLogContent.
        /// </summary>
        public string DetailLogContent { get; set; }
        public string DetailLogContentTW { get; set; }
        public string DetailLogContentEN { get; set; }
        public LogLeaver LogLeaverr
        {
            get
            {
                return _logLeaver;
            }
            set
            {
                _logLeaver = value;
            }
        }

        /// <summary>
        /// Maps the current level to a resource label; error, error2 and error3 share one label,
        /// and undefine or any value outside the enum falls through to an empty string.
        /// </summary>
        public string LogLeaverStr()
        {
            string str = string.Empty;
            switch (_logLeaver)
            {
                case LogLeaver.Record:
                    str = Resource.Resource.Rec;
                    break;
                case LogLeaver.tip:
                    str = Resource.Resource.tip;
                    break;
                case LogLeaver.warning:
                    str = Resource.Resource.warning;
                    break;
                case LogLeaver.error:
                    str = Resource.Resource.error;
                    break;
                case LogLeaver.error2:
                    str = Resource.Resource.error;
                    break;
                case LogLeaver.error3:
                    str = Resource.Resource.error;
                    break;
            }
            return str;
        }

        /// <summary>
        /// Builds the detail line by handing the chosen format string and the raw values to
        /// DetailLog and returning its ToString. There is no exception handling here, so a failure
        /// inside DetailLog reaches the caller, unlike in DetailTextPlus.
        /// </summary>
        public string DetailText(uint iLog, SysConfigParam.Language_Tpye language, uint nLogWorkType, ulong CCap, ulong DCap, ulong CEng, ulong DEng, string strSigname, string strFunName, List<byte> listReuse)
        {
            bool bDisIf = false;
            // Codes 755 and 756 are let through even when no format string exists for the
            // language.
            if (iLog == 755 || iLog == 756)
            {
                bDisIf = true;
            }

            // Any work type other than 255 yields an empty string before the format lookup, and
            // this includes codes 755 and 756.
            if (nLogWorkType != 255)
            {
                return string.Empty;
            }
            string strStringFormat = GetDetailLogStringFormat(language);
            // A format that is still blank after the fallback in GetDetailLogStringFormat leaves
            // nothing to fill in, so codes other than 755 and 756 return empty here.
            if (string.IsNullOrWhiteSpace(strStringFormat)&&!bDisIf)
            {
                return string.Empty;
            }
            DetailLog DL = new DetailLog(iLog, strStringFormat, CCap, DCap, CEng, DEng, strSigname, strFunName, language, listReuse);
            return DL.ToString();
        }
        /// <summary>
        /// Works like DetailText for double values, but without the work-type filter or the exempt
        /// codes. Any exception is written with LogFile.LogErr and an empty string is returned,
        /// because strResult is assigned only after ToString succeeds.
        /// </summary>
        public string DetailTextPlus(uint iLog, SysConfigParam.Language_Tpye language,double dValue1, double dValue2, double dValue3, double dValue4, double dValue5, string strSigname, string strFunName, List<byte> listReuse)
        {
            string strResult = string.Empty;
            try
            {
                string strStringFormat = GetDetailLogStringFormat(language);
                if (string.IsNullOrWhiteSpace(strStringFormat))
                {
                    return string.Empty;
                }
                DetailLogPlus DL = new DetailLogPlus(iLog, strStringFormat, dValue1, dValue2, dValue3, dValue4, dValue5, strSigname, strFunName,  listReuse);
                strResult = DL.ToString();
                return strResult;
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }
        #region ------------ Text return by language type 按语言返回消息文本 -------------
        /// <summary>
        /// Starts from the language text, or from AldetorPrtTip, and for the codes in the switch
        /// appends measurements decoded from CEng and DEng; other codes return the text unchanged.
        /// Volt, Curr, bRt and t matter only for the cases that read them.
        /// </summary>
        public string Text(uint iLog, SysConfigParam.Language_Tpye language, ulong CEng, ulong DEng, double Volt, double Curr, bool bRt,WorkType.type t = WorkType.type.undefine, StartMode startMode = StartMode.normal)
        {
            string strPrt;

            if (language == SysConfigParam.Language_Tpye.chinese)
                strPrt = string.Format("{0}", PrtCh);
            else if (language == SysConfigParam.Language_Tpye.chineseTraditional)
                strPrt = string.Format("{0}", PrtChTW);
            else
                strPrt = string.Format("{0}", PrtEn);

            // AldetorPrtTip, when present, replaces the language text for that start mode, and the
            // code-specific details for codes like 207 are then appended to it.
            if (IsALDETOR(startMode) && !string.IsNullOrWhiteSpace(AldetorPrtTip))
            {
                strPrt = string.Format("{0}", AldetorPrtTip);
            }

            switch (iLog)
            {
                // CEng packs two signed 32-bit pressures in units of 1/10000 KPa, the start
                // pressure in the high half and the end pressure in the low half, and DEng holds
                // the leakage rate in the same unit. Example: CEng = (150000 << 32) | 120000 with
                // DEng = 5000 gives 15.0 KPa, 12.0 KPa and 0.5 KPa/min.
                case 207:
                    strPrt += string.Format("\n\n{0}:{1:F1}KPa, \n\n{2}:{3:F1}KPa,", Resource.Resource.startPress, (int)(CEng >> 32) / 10000.0, Resource.Resource.endPress, (int)(CEng & 0xFFFFFFFF) / 10000.0);
                    strPrt += string.Format("\n\n{0}: {1:F1}KPa/min.", Resource.Resource.pressLeakageRate, DEng / 10000.0);
                    break;
                // The bytes of DEng, from low to high, are Max, Min, TempMin and Tempmax. Example:
                // DEng = 0x05030104 gives Max 4, Min 1, TempMin 3 and Tempmax 5, so the text gains
                // "1-4" with the voltage label, then ",5-3" with the temperature label. The label
                // before the colon is appended even when both ranges are zero.
                case 252:
                    {
                        byte Min = (byte)(DEng >> 8);
                        byte Max = (byte)(DEng);
                        byte TempMin = (byte)(DEng >> 16);
                        byte Tempmax = (byte)(DEng >> 24);

                        strPrt += "," + Resource.Resource.otherChl + ":";
                        if (Min > 0 && Max > 0)
                        {
                            strPrt += string.Format("{0}-{1}", Min, Max);
                            strPrt += " " + Resource.Resource.sencondVoltProtection;
                        }
                        // A range is printed only when both of its bytes are nonzero. The
                        // temperature range is printed high value first, and the comma before it
                        // appears only if the voltage range was printed.
                        if (Tempmax > 0 && TempMin > 0)
                        {
                            if (Min > 0 && Max > 0)
                                strPrt += ",";
                            strPrt += string.Format("{0}-{1}", Tempmax, TempMin);
                            strPrt += " " + Resource.Resource.sencondTempPrt;
                        }
                    }
                    break;
                // These codes show only the voltage channel range from the two low bytes of DEng,
                // under the same nonzero rule as code 252.
                case 250:
                case 251:
                case 533:
                case 558:
                case 597:
                    {
                        byte Min = (byte)(DEng >> 8);
                        byte Max = (byte)(DEng);
                        strPrt += "," + Resource.Resource.otherChl + ":";
                        if (Min > 0 && Max > 0)
                            strPrt += string.Format("{0}-{1}", Min, Max);
                    }
                    break;
                // Uses the same packing as code 207 but keeps everything on one line, with the end
                // pressure at two decimals and the rate at three.
                case 208:
                    strPrt += string.Format("{0}: {1:F1} KPa,{2}: {3:F2} KPa", Resource.Resource.startPress, (int)(CEng >> 32) / 10000.0, Resource.Resource.endPress, (int)(CEng & 0xFFFFFFFF) / 10000.0);
                    strPrt += string.Format(",{0}: {1:F3} KPa/min", Resource.Resource.pressLeakageRate, DEng / 10000.0);
                    break;
                // The detail is skipped when bRt is true. Volt is divided by 10 before it is shown
                // in mV, so 36500 displays as 3650.0mV; codes 69 and 70 follow the same rule but
                // show Curr unchanged.
                case 67:
                case 68:
                    if (!bRt)
                        strPrt += string.Format("，{0}: {1:F1}mV", Resource.Resource.voltValue, Volt / 10.0);

                    break;
                case 69:
                case 70:
                    if (!bRt)
                        strPrt += string.Format("，{0}: {1:F1}mA", Resource.Resource.currValue, Curr);

                    break;
                // For these protection codes the high half of CEng is a Unix time in seconds and
                // its low half is the bit pattern of the float sample value; the high half of DEng
                // is the bit pattern of the float actual value and its low half is the channel
                // number.
                case 693:
                case 694:
                case 695:
                case 696:
                case 712:
                case 713:
                    {
                        uint nTimeStamp = (uint)(CEng >> 32);
                        // GetBytes and ToSingle both use the machine byte order, so the bits of
                        // the uint are reinterpreted unchanged as an IEEE float; for example,
                        // 0x42C80000 becomes 100.0.
                        double dSampleValue = BitConverter.ToSingle(BitConverter.GetBytes((uint)(CEng & 0xFFFFFFFF)), 0);
                        double dActualValue = BitConverter.ToSingle(BitConverter.GetBytes((uint)(DEng >> 32)), 0);
                        uint nNumber = (uint)(DEng & 0xFFFFFFFF);

                        // Seconds are added to 1970-01-01 with no time-zone conversion, so a
                        // timestamp of 86400 shows as 1970-01-02 00:00:00.
                        DateTime startTime = new DateTime(1970, 1, 1);
                        DateTime DealTime = startTime.AddSeconds(nTimeStamp);
                        string strTime = DealTime.ToString("yyyy-MM-dd HH:mm:ss");

                        StringBuilder sbTextPlus = new StringBuilder();
                        // The heading reads FinshProtect only when the work type is FinshProtect;
                        // every other type, including the undefine default, gets the general
                        // protect label.
                        if (t == WorkType.type.FinshProtect)
                            sbTextPlus.Append(string.Format("\n{0}", Resource.Resource.FinshProtect));
                        else
                            sbTextPlus.Append(string.Format("\n{0}", Resource.Resource.protect));
                        sbTextPlus.Append(string.Format("\n{0}: {1}", Resource.Resource.time, strTime));

                        // Each code in this case list has exactly one branch, which appends its
                        // labelled actual value, then the sample value in the same unit (℃ for
                        // temperature codes, mV for voltage codes), then the channel number.
                        if (iLog == 693)//温度过高
                        {
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.tempH, SystemUnit.ToDisplayValueStr(dActualValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.SampleValue, SystemUnit.ToDisplayValueStr(dSampleValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1}", Resource.Resource.chlID, nNumber.ToString()));
                        }
                        else if (iLog == 694)//温度过低
                        {
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.tempL, SystemUnit.ToDisplayValueStr(dActualValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.SampleValue, SystemUnit.ToDisplayValueStr(dSampleValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1}", Resource.Resource.chlID, nNumber.ToString()));
                        }
                        else if (iLog == 695)//电压过高
                        {
                            sbTextPlus.Append(string.Format("\n{0}: {1} mV", Resource.Resource.VoltH, SystemUnit.ToDisplayValueStr(dActualValue, Unit.UnitIndex.mV, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1} mV", Resource.Resource.SampleValue, SystemUnit.ToDisplayValueStr(dSampleValue, Unit.UnitIndex.mV, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1}", Resource.Resource.chlID, nNumber.ToString()));
                        }
                        else if (iLog == 696)//电压过低
                        {
                            sbTextPlus.Append(string.Format("\n{0}: {1} mV", Resource.Resource.VoltL, SystemUnit.ToDisplayValueStr(dActualValue, Unit.UnitIndex.mV, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1} mV", Resource.Resource.SampleValue, SystemUnit.ToDisplayValueStr(dSampleValue, Unit.UnitIndex.mV, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1}", Resource.Resource.chlID, nNumber.ToString()));
                        }
                        else if (iLog == 712)//温度预警
                        {
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.TempEarlyWarning, SystemUnit.ToDisplayValueStr(dActualValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.SampleValue, SystemUnit.ToDisplayValueStr(dSampleValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1}", Resource.Resource.chlID, nNumber.ToString()));
                        }
                        else if (iLog == 713)//温度报警
                        {
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.TemAlarm, SystemUnit.ToDisplayValueStr(dActualValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1} ℃", Resource.Resource.SampleValue, SystemUnit.ToDisplayValueStr(dSampleValue, Unit.UnitIndex.oC, 1000, true, 0)));
                            sbTextPlus.Append(string.Format("\n{0}: {1}", Resource.Resource.chlID, nNumber.ToString()));
                        }
                        strPrt += sbTextPlus.ToString();
                    }
                    break;
            }
            return strPrt;
        }
        /// <summary>
        /// This overload and the next ignore iLog and the values: they return only the localized or
        /// ALDETOR text, without code-specific details.
        /// </summary>
        public string Text(uint iLog, SysConfigParam.Language_Tpye language, float[] values = null, StartMode startMode = StartMode.normal)
        {
            string  strPrt;

            if (language == SysConfigParam.Language_Tpye.chinese)
                strPrt = string.Format("{0}", PrtCh);
            else if (language == SysConfigParam.Language_Tpye.chineseTraditional)
                strPrt = string.Format("{0}", PrtChTW);
            else
                strPrt = string.Format("{0}", PrtEn);

            if (IsALDETOR(startMode) && !string.IsNullOrWhiteSpace(AldetorPrtTip))
            {
                strPrt = string.Format("{0}", AldetorPrtTip);
            }

            return strPrt;
        }

        public string Text(uint iLog, SysConfigParam.Language_Tpye language, float value1, float value2, float value3, float value4, float value5, StartMode startMode = StartMode.normal)
        {
            string strPrt;

            if (language == SysConfigParam.Language_Tpye.chinese)
                strPrt = string.Format("{0}", PrtCh);
            else if (language == SysConfigParam.Language_Tpye.chineseTraditional)
                strPrt = string.Format("{0}", PrtChTW);
            else
                strPrt = string.Format("{0}", PrtEn);

            if (IsALDETOR(startMode) && !string.IsNullOrWhiteSpace(AldetorPrtTip))
            {
                strPrt = string.Format("{0}", AldetorPrtTip);
            }

            return strPrt;
        }

        /// <summary>
        /// Ignores start mode, so AldetorPrtTip is never applied here.
        /// </summary>
        public string Text(SysConfigParam.Language_Tpye t)
        {
            string   strPrt;
            if (t == SysConfigParam.Language_Tpye.chinese)
                strPrt = PrtCh;
            else if (t == SysConfigParam.Language_Tpye.chineseTraditional)
                strPrt = PrtChTW;
            else
                strPrt = PrtEn;
            return strPrt;
        }
        #endregion

        /// <summary>
        /// Picks the detail content for the language and falls back to DetailLogContent when that
        /// is blank; the result is still null when DetailLogContent was never set.
        /// </summary>
        public string LogContentText(SysConfigParam.Language_Tpye t)
        {
            string  strLogContent;
            if (t == SysConfigParam.Language_Tpye.chinese)
                strLogContent = DetailLogContent;
            else if(t == SysConfigParam.Language_Tpye.chineseTraditional)
                strLogContent = DetailLogContentTW;
            else
                strLogContent = DetailLogContentEN;
            if (string.IsNullOrWhiteSpace(strLogContent))
            {
                strLogContent = DetailLogContent;
            }
            return strLogContent;
        }

        /// <summary>
        /// Uses the same selection and fallback as LogContentText, for the format strings that both
        /// DetailText methods use; a null or blank result makes them return empty.
        /// </summary>
        private string GetDetailLogStringFormat(SysConfigParam.Language_Tpye t)
        {
            string strStringFormat;
            if (t == SysConfigParam.Language_Tpye.chinese)
                strStringFormat = DetailLogStringFormat;
            else if (t == SysConfigParam.Language_Tpye.chineseTraditional)
                strStringFormat = DetailLogStringFormatTW;
            else
                strStringFormat = DetailLogStringFormatEN;
            if (string.IsNullOrWhiteSpace(strStringFormat))
            {
                strStringFormat = DetailLogStringFormat;
            }
            return strStringFormat;
        }

        public PrtReason PrtReasonn
        {
            get
            {
                return _prtReason;
            }
            set
            {
                _prtReason = value;
            }
        }
    }
    /// <summary>
    /// A named measurement with its unit, used to build detail text.
    /// </summary>
    public class DetailLogValue
    {
        public string Name { get; set; } = string.Empty;
        public Unit.UnitIndex ValueUnitIndex { get; set; }
        public double ActualValue { get; set; }
        public DetailLogValue(string str, Unit.UnitIndex t, double dValue)
        {
            Name = str;
            ValueUnitIndex = t;
            ActualValue = dValue;
        }
        /// <summary>
        /// Produces the name, a colon, the value in default double formatting, and then the text
        /// from Unit.GetUnit with no space, so a name of "T" with the value 25.5 gives "T:25.5"
        /// followed by the unit text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}:{1}{2}", Name, ActualValue, Unit.GetUnit(ValueUnitIndex));
        }
    }
}
