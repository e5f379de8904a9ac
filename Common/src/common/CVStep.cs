/*
 * Describes a CV step as four voltage points: start, E1, E2 and end. Each point is a CVStepItem
 * that pairs a type tag with a value string. The class also holds text fields the UI edits for
 * speed, cycle count, record interval and current range. The constructor fixes start and end to
 * OCV with value "0", while E1 and E2 start with the enum's first member, Ref, and an empty value.
 * ToolTip and ToString turn the stored values into display text through
 * SystemUnit.ToDisplayValueStr, and Clone hands the whole object to Serializer.CloneObject.
 */
using System;
using Common;
using Common.Resource;

namespace Common
{
    #region CV工步
    [Serializable]
    public class CVStep
    {
        private CVStepItem _startVolt = new CVStepItem();
        /// <summary>
        /// 起始电压，永远取为ocv
        /// </summary>
        public CVStepItem StartVolt
        {
            get { return _startVolt; }
            set { _startVolt = value; }
        }
        private CVStepItem _E1 = new CVStepItem();
        /// <summary>
        /// 初始电压E1
        /// </summary>
        public CVStepItem E1
        {
            get { return _E1; }
            set { _E1 = value; }
        }
        private CVStepItem _E2 = new CVStepItem();
        /// <summary>
        /// 转折电压E2
        /// </summary>
        public CVStepItem E2
        {
            get { return _E2; }
            set { _E2 = value; }
        }
        private CVStepItem _endVolt = new CVStepItem();
        /// <summary>
        /// 截止电压，永远是ocv
        /// </summary>
        public CVStepItem EndVolt
        {
            get { return _endVolt; }
            set { _endVolt = value; }
        }

        #region 与UI相关的属性，暂先放在这里
        private string _speed = string.Empty;
        public string Speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        private string _cycleCount = "1";
        public string CycleCount
        {
            get { return _cycleCount; }
            set { _cycleCount = value; }
        }
        /// <summary>
        /// Defaults to 3 mV converted into its base-unit string by SystemUnit; ToolTip converts it
        /// back for display in mV.
        /// </summary>
        private string _record = SystemUnit.ToBaseValueStr(3.0, Unit.UnitIndex.mV);
        public string Record
        {
            get { return _record; }
            set { _record = value; }
        }
        private string _currRange = string.Empty;
        public string CurrRange
        {
            get { return _currRange; }
            set { _currRange = value; }
        }
        #endregion

        /// <summary>
        /// Only the start and end points are set here; E1 and E2 keep the Ref type and an empty
        /// value until assigned.
        /// </summary>
        public CVStep()
        {
            _startVolt.T = CVStepItem.type.OCV;
            _startVolt.Value = "0";
            _endVolt.T = CVStepItem.type.OCV;
            _endVolt.Value = "0";
        }

        public string ToolTip()
        {
            // Each voltage line shows the value converted to V followed by its type name. A blank
            // or whitespace CurrRange prints "Auto"; otherwise the text gets "mA" appended, so
            // "10" becomes "10mA".
            string tip = string.Format("{0} {1}V {2}\n", Resource.Resource.cvEi, SystemUnit.ToDisplayValueStr(StartVolt.Value, Unit.UnitIndex.V, 1000f, true, 0), StartVolt.T)
                + string.Format("{0} {1} mV/s\n", Resource.Resource.cvSpeed, Speed)
                + string.Format("{0} {1}V {2}\n", Resource.Resource.cvE1, SystemUnit.ToDisplayValueStr(E1.Value, Unit.UnitIndex.V, 1000f, true, 0), E1.T)
                + string.Format("{0} {1}V {2}\n", Resource.Resource.cvE2, SystemUnit.ToDisplayValueStr(E2.Value, Unit.UnitIndex.V, 1000f, true, 0), E2.T)
                + string.Format("{0} {1}\n", Resource.Resource.cvCycleCount, CycleCount)
                + string.Format("{0} {1} mV\n", Resource.Resource.cvRecord, SystemUnit.ToDisplayValueStr(Record, Unit.UnitIndex.mV, 1000f, true, 0))
                + string.Format("{0} {1}\n", Resource.Resource.cvRange, string.IsNullOrWhiteSpace(CurrRange) ? "Auto" : CurrRange + "mA");
            // The end-voltage line is added only when EndVolt is non-null, since its setter
            // accepts null.
            if (EndVolt != null)
            {
                tip += string.Format("{0} {1}V {2}\n", Resource.Resource.cvEndVolt, SystemUnit.ToDisplayValueStr(EndVolt.Value, Unit.UnitIndex.V, 1000f, true, 0), EndVolt.T);
            }
            return tip;
        }

        /// <summary>
        /// 重载ToString()方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Shows only the E1 to E2 sweep, as "<E1>V  ->  <E2>V", leaving out the start and end
            // points and the UI fields.
            return string.Format("{0}V  ->  {1}V", SystemUnit.ToDisplayValueStr(E1.Value, Unit.UnitIndex.V, 1000f, true, 0),SystemUnit.ToDisplayValueStr(E2.Value, Unit.UnitIndex.V, 1000f, true, 0));
        }

        public CVStep Clone()
        {
            return Serializer.CloneObject(this);
        }
    }
    #endregion

    [Serializable]
    public class CVStepItem
    {
        //电压值类型
        public enum type
        {
            Ref,         //参比电压
            OCV,         //开路电压
            Count,
        }

        /// <summary>
        /// Left unset, the type is Ref, the enum's first member.
        /// </summary>
        private type _t;
        public type T
        {
            get { return _t; }
            set { _t = value; }
        }

        private string _value = string.Empty;
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
