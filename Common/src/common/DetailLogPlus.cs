/*
 * Holds one detailed log entry (a numeric code, a format string, five double values, optional
 * signal and function names, and a byte list) and renders it as text. ToString picks a layout by
 * matching LogCode against several enum codes, and each layout feeds a different subset of the
 * values into ValueFormat. Codes that match none of them format all five values. A formatting
 * exception is logged and yields an empty string.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [System.Serializable]
    public class DetailLogPlus
    {
        public uint LogCode { get; set; }        
        /// <summary>
        /// These private values are set only through the constructor and read only by ToString.
        /// </summary>
        private string SignalName { set; get; } = string.Empty;
        private string FunName { set; get; } = string.Empty;
        private string ValueFormat { set; get; } = string.Empty;
        private double Value1 { set; get; }
        private double Value2 { set; get; }
        private double Value3 { set; get; }
        private double Value4 { set; get; }
        private double Value5 { set; get; }
        public uint GlobalVariable { set; get; }
        public List<byte> ListReuse { set; get; } = new List<byte>();

        public DetailLogPlus(uint iLog, string strFormat, double dValue1, double dValue2, double dValue3, double dValue4,
                            double dValue5, string strSigname, string strFunName, List<byte> listReuse)
        {            
            this.LogCode = iLog;            
            this.ValueFormat = strFormat;
            this.SignalName = strSigname;
            this.FunName = strFunName;
            this.Value1 = dValue1;
            this.Value2 = dValue2;
            this.Value3 = dValue3;
            this.Value4 = dValue4;
            this.Value5 = dValue5;
            // Stores the caller's list reference, so later changes the caller makes to that list
            // show up in ToString.
            this.ListReuse = listReuse;
        }

        public override string ToString()
        {
            string strRet = string.Empty;    
            try
            {
                // Value1 is skipped here, so placeholders {0} to {3} map to Value2 to Value5. For
                // example, ValueFormat "{0}/{1}" with Value2=1.50 and Value3=2 gives "1.5/2",
                // because "0.######" drops trailing zeros. It is prefixed with "Sig:" when
                // SignalName is "Sig".
                if (LogCode == (uint)EnumLog100372Code.Data || LogCode == (uint)EnumLog100284Code.ReadAndApply)
                {
                    if (!string.IsNullOrWhiteSpace(SignalName))
                    {
                        strRet = string.Format(string.Format("{0}:", SignalName));
                    }                    
                    strRet += string.Format(ValueFormat, Value2.ToString("0.######"), Value3.ToString("0.######"), Value4.ToString("0.######"), Value5.ToString("0.######"));                     
                }
                else if (LogCode == (uint)EnumLog100480Code.Data)
                {
                    // Value1 is truncated to uint and treated as a status code; its text fills
                    // {1}, which shifts Value2 to Value5 into {2} to {5}.
                    string strCond = PlcStatusCond.Text((uint)Value1);

                    strRet = string.Format(ValueFormat, Value1.ToString("0.######"), strCond, Value2.ToString("0.######"), Value3.ToString("0.######"), Value4.ToString("0.######"), Value5.ToString("0.######"));                     
                }
                else if (LogCode == (uint)EnumLog100528Code.Data)
                {
                    if (!string.IsNullOrWhiteSpace(SignalName))
                    {
                        strRet = string.Format(string.Format("{0}:{1},", Resource.Resource.SignalName, SignalName));
                    }
                    strRet += string.Format(ValueFormat, Value2.ToString("0.######"), Value3.ToString("0.######"), Value4.ToString("0.######"), Value5.ToString("0.######"));                    
                }
				else if (LogCode == (uint)EnumLog100534Code.RecipeQuery)
                {
                    // The prefix is written if either name is non-blank, and both labels appear
                    // even when one of the names is empty; only Value3 to Value5 are used, as {0}
                    // to {2}.
                    if (!string.IsNullOrWhiteSpace(FunName) || !string.IsNullOrWhiteSpace(SignalName))
                    {
                        strRet = string.Format(string.Format("{0}:{1},{2}:{3},", Resource.Resource.FunName, FunName, Resource.Resource.SignalName, SignalName));
                    }
                    strRet += string.Format(ValueFormat, Value3.ToString("0.######"), Value4.ToString("0.######"), Value5.ToString("0.######"));
                }
                else if (LogCode == (uint)EnumLog100544Code.Data
                    || LogCode == (uint)EnumLog100545Code.Data)
                {
                    // A null list or one shorter than 16 bytes leaves the result empty; only the
                    // first 16 bytes go into {0}.
                    if (this.ListReuse != null 
                        && this.ListReuse.Count >= 16)
                    {
                        strRet += string.Format(ValueFormat, StrChg.BufToStr16(this.ListReuse.GetRange(0, 16).ToArray(), false));
                    }
                }
                else
                {
                    // Default layout: Value1 to Value5 fill {0} to {4}.
                    strRet = string.Format(ValueFormat, Value1.ToString("0.######"), Value2.ToString("0.######"), Value3.ToString("0.######"), Value4.ToString("0.######"), Value5.ToString("0.######"));                     
                }
                return strRet;
            }
            catch (Exception e)
            {
                // A placeholder index beyond the arguments the chosen branch supplies throws here,
                // so the entry becomes an empty string rather than an exception.
                LogFile.LogErr(e.ToString());
                return string.Empty;
            }
        }
    }
}
