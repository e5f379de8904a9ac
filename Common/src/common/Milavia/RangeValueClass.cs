/*
 * Holds the voltage and current range limits for a box's main channel and its auxiliary
 * lower-level unit, and builds the text that displays them. BoxRangeValueClass joins the two
 * RangeValueClass texts with a semicolon. Each RangeValueClass converts its stored base values to
 * V and mA for display, and the flag passed to its constructor decides whether the main or the
 * auxiliary resource format is used.
 */
using Common.Resource;
using System.Collections.Generic;
using System.Linq;

namespace Common.Milavia
{
    /// <summary>
    /// 量程上下限
    /// </summary>
    public class BoxRangeValueClass
    {
        /// <summary>
        /// 电压电流从硬件状态表查询,构造ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return $"{mainRangeValueClass.ToString()};{AuxRangeValueClass.ToString()}";
        }

        /// <summary>
        /// 主通道量程对象
        /// </summary>
        public RangeValueClass mainRangeValueClass { get; set; } = new RangeValueClass(true);
        /// <summary>
        /// 附加下位机量程及显示文字
        /// </summary>
        public RangeValueClass AuxRangeValueClass { get; set; } = new RangeValueClass(false);
    }

    public class RangeValueClass
    {
        public RangeValueClass(bool IsMain)
        {
            _IsMain = IsMain;
        }

        /// <summary>
        /// 量程上下限key 为量程档位index（下标从0开始主通道1档位，下标从1开始其余量程，以保持与驱动一致）
        /// </summary>
        public Dictionary<int, double> dicVol { get; set; } = new Dictionary<int, double>() { { 0, SystemUnit.ToBaseValue(5, Unit.UnitIndex.V) } };  //电压(V)
        /// <summary>
        /// Until the dictionaries are replaced, the defaults are one voltage range of 5 V and two
        /// current ranges of 100 mA and 6000 mA, all stored as base values.
        /// </summary>
        public Dictionary<int, double> dicCurr { get; set; } = new Dictionary<int, double>() { { 0, SystemUnit.ToBaseValue(100, Unit.UnitIndex.mA) }, { 1, SystemUnit.ToBaseValue(6000, Unit.UnitIndex.mA) } };  //电流(mA)

        /// <summary>
        /// 用于提示的文字
        /// </summary>
        private string _strTip = Resource.Resource.Simulation;
        public string strTip
        {
            get => _strTip;
            set => _strTip = value;
        }
        /// <summary>
        /// 构造显示文字
        /// </summary>
        private bool _IsMain = true;
        public override string ToString()
        {
            List<string> sl_Vol = dicVol.Select(q => $"{SystemUnit.ToDisplayValue(q.Value, Unit.UnitIndex.V).ToString()}V").ToList();
            List<string> sl_Curr = dicCurr.Select(q => $"{SystemUnit.ToDisplayValue(q.Value, Unit.UnitIndex.mA).ToString()}mA").ToList();
            // The auxiliary format lists only the voltage ranges; dicCurr appears only in the
            // main-channel text.
            if (_IsMain)
            {
                return string.Format(ResourceN.MainAndLowerComputerNumberRange, _strTip, string.Join(" ", sl_Vol), string.Join(" ", sl_Curr));
            }
            else
            {
                return string.Format(Resource2.AuxiliaryLowerComputerNumberRange, _strTip, string.Join(" ", sl_Vol));
            }
        }
    }
}
