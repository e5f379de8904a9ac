using System;
using System.Collections.Generic;
using System.Linq;
using Common.Ndc;

namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 工步统计: 一个工步层记录(NdcDefine.StepInfo)及循环统计时累加的值
        /// </summary>
        public class StepParam
        {
            private readonly NdcDefine.StepInfo _step;

            public StepParam(NdcDefine.StepInfo step, int nStepIndex)
            {
                _step = step;
                StepIndex = nStepIndex;
                CycleID = step.nCycleID;
            }

            /// <summary>工步层原始记录</summary>
            public NdcDefine.StepInfo StepStruct { get { return _step; } }
            /// <summary>工步序号(在测试中从1起)</summary>
            public int StepIndex { get; set; }
            /// <summary>统计后的循环号</summary>
            public uint CycleID { get; set; }
            /// <summary>记录中的循环号</summary>
            public uint RealCycleID { get { return _step.nCycleID; } }
            public uint StepID { get { return _step.nStepID; } }
            public StepType.type StepTypee { get { return (StepType.type)_step.btStepType; } }
            public uint StartSeqID { get { return _step.nStartSeqID; } }
            public uint EndSeqID { get { return _step.nEndSeqID; } }

            /// <summary>工步时间</summary>
            public double TestTime { get { return NdcDefine.ToUnit64(_step.TestTime); } }
            /// <summary>总时间: 之前各工步的总时间加本工步时间</summary>
            public double TotalTime { get { return NdcDefine.ToUnit64(_step.LastStepTotalTime) + TestTime; } }
            /// <summary>之前各工步的总时间</summary>
            public double LastStepTotalTime { get { return NdcDefine.ToUnit64(_step.LastStepTotalTime); } }
            public double ChgTime { get { return NdcDefine.ToUnit64(_step.nChgTime); } }
            public double DChgTime { get { return NdcDefine.ToUnit64(_step.nDChgTime); } }

            public double StartVolt { get { return _step.dStartVolt; } }
            public double EndVolt { get { return _step.dEndVolt; } }
            public double MaxVolt { get { return _step.dMaxVolt; } }
            public double StartCurr { get { return _step.dStartCurr; } }
            public double EndCurr { get { return _step.dEndCurr; } }
            public double MaxChgCurr { get { return _step.dMaxChgCurr; } }
            public double MinChgCurr { get { return _step.dMinChgCurr; } }
            public double MaxDchgCurr { get { return _step.dMaxDChgCurr; } }
            public double MinDchgCurr { get { return _step.dMinDChgCurr; } }
            public double MaxChgPow { get { return _step.dMaxChgPow; } }
            public double MinChgPow { get { return _step.dMinChgPow; } }
            public double MaxDchgPow { get { return _step.dMaxDChgPow; } }
            public double MinDchgPow { get { return _step.dMinDChgPow; } }

            public double CCap { get { return _step.dCCap; } }
            public double DCap { get { return _step.dDCap; } }
            public double CEng { get { return _step.dCEng; } }
            public double DEng { get { return _step.dDEng; } }
            /// <summary>工步容量: 放电工步为放电容量, 其余为充电容量</summary>
            public double Cap { get { return StepType.IsDisCharge(StepTypee) ? DCap : CCap; } }

            /// <summary>开始绝对时间</summary>
            public DateTime StartATime
            {
                get { return ToDateTime(_step.wStartYear, _step.btStartMonth, _step.btStartDay, _step.btStartHour, _step.btStartMin, _step.btStartSec); }
            }

            /// <summary>结束绝对时间</summary>
            public DateTime EndATime
            {
                get { return ToDateTime(_step.wYear, _step.btMonth, _step.btDay, _step.btHour, _step.btMin, _step.btSec); }
            }

            /// <summary>各温度通道(辅助通道key)的结束温度</summary>
            public Dictionary<Int64, double> DicEndTemp { get; set; }

            /// <summary>结束温度: 第一个温度通道的结束温度</summary>
            public double EndTemp
            {
                get { return DicEndTemp != null && DicEndTemp.Count > 0 ? DicEndTemp.Values.First() : 0; }
            }

            /// <summary>累计的充放电容量能量(整个测试或本循环内)</summary>
            public double TotalCCap { get; set; }
            public double TotalDCap { get; set; }
            public double TotalCEng { get; set; }
            public double TotalDEng { get; set; }

            /// <summary>同方向的前面工步累计的容量能量</summary>
            public double LastStepCap { get; set; }
            public double LastStepEng { get; set; }
            /// <summary>搁置等工步所在处的循环累计容量</summary>
            public double AccumulationCapInCycle { get; set; }
            /// <summary>自动线跨循环的同方向累计容量能量</summary>
            public double AutolineAccStepCap { get; set; }
            public double AutolineAccStepEng { get; set; }

            private static DateTime ToDateTime(short wYear, byte btMonth, byte btDay, byte btHour, byte btMin, byte btSec)
            {
                try
                {
                    return new DateTime(wYear, btMonth, btDay, btHour, btMin, btSec);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return DateTime.MinValue;
                }
            }
        }
    }
}
