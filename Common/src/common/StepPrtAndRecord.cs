/*
 * Holds a step's record intervals and protection limits as plain strings, all null by default,
 * where null or blank means unset. Clone copies every field; because strings are immutable, the
 * copy is independent of the original. StepItem9's checks read all of these fields except
 * PrtSingleVoltL and PrtSingleVoltH, which are carried and copied here but not validated there.
 */
using Common.Resource;

namespace Common
{
    //A|rest|time|00:00:05:00 | |Not set  |
    //B|cc_chg|time|00:10:00:00 | |3 A
    //V|>=|05.500000
    //R|rest|time|00:00:05:00 | | |
    //B|cc_dchg|time|00:10:00:00  | | |
    //V|<=|03.000000
    //R|end|

    public class StepPrtAndRecord
    {
        /// <summary>
        /// 记录参数
        /// </summary>
        public string RecordTime = null;
        public string RecordVolt = null;
        public string RecordCurr = null;

        /// <summary>
        /// PRT参数
        /// </summary>
        public string PrtVoltL = null;
        public string PrtVoltH = null;
        public string PrtCurrL = null;
        public string PrtCurrH = null;
        public string PrtCapH = null;
        public string PrtEngH = null;
        public string PrtTempL = null;
        public string PrtTempH = null;
    /// <summary>
    /// Clone copies these two fields, but StepItem9 never reads them in its checks.
    /// </summary>
    public string PrtSingleVoltL = null;
    public string PrtSingleVoltH = null;

    public StepPrtAndRecord Clone()
    {
      return new StepPrtAndRecord()
      {
        RecordTime = RecordTime,
        RecordVolt = RecordVolt,
        RecordCurr = RecordCurr,

        PrtVoltL = PrtVoltL,
        PrtVoltH = PrtVoltH,
        PrtCurrL = PrtCurrL,
        PrtCurrH = PrtCurrH,
        PrtCapH = PrtCapH,
        PrtEngH = PrtEngH,
        PrtTempL = PrtTempL,
        PrtTempH = PrtTempH,
        PrtSingleVoltL = PrtSingleVoltL,
        PrtSingleVoltH = PrtSingleVoltH,
      };
    }
  }
}
