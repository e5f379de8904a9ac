/*
 * Holds one condition for a charge/discharge differential test. It names the cycle and step it
 * refers to, which record of that step to take (first, last, the N-th point, a time in ms, or a
 * current percentage) with its number N, a start and end voltage, and a previous-step flag. The
 * properties marked IniConventionalAttributes are the persisted settings. Clone copies them one by
 * one, and ToString builds a readable description from the cycle, step and record choice.
 */
using System;

namespace Common.SysSet
{
 	///<summary>
 	///    充放电差分测试条件的参数（可序列化）
 	///</summary>
    [Serializable]
 	public class DcrCndParam
 	{
        private int _cycleID = 0;
		/// <summary> 循环Id </summary>
        [IniConventionalAttributes]
		public int CycleID
        {
            get { return _cycleID; }
            set { _cycleID = value; }
        }

        /// <summary>
        /// The defaults differ: CycleID starts at 0, which ToString leaves out, while StepID starts
        /// at 1.
        /// </summary>
        private int _stepID = 1;
         /// <summary> 工步Id </summary>
        [IniConventionalAttributes]
		public int StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }

         ///<summary>
         ///    M_Cnd的成员T的类型
         ///</summary>
         public enum type
         {
             /// <summary> 取工步开始的数据记录条件。</summary>
             FirstRecord,
             /// <summary>取工步结束的数据记录条件。</summary>
             LastRecord,
             /// <summary>取指定数据点数数据记录条件。</summary>
             NoRecord,
             /// <summary>取指定时间数据记录条件。</summary>
             TimeRecord,
             /// <summary>取工步当前电流数据记录条件。</summary>
             Curr,
             /// <summary>
             /// Step has the same value as FirstRecord, so a T of Step compares equal to
             /// FirstRecord and is described as the first record.
             /// </summary>
             Step = FirstRecord,
         }

         private type _t = type.FirstRecord;
         /// <summary>(默认FirstRecord)</summary>
         [IniConventionalAttributes]
         public type T
         {
             get { return _t; }
             set { _t = value; }
         }

         private UInt32 _n = 1;
         /// <summary>数据点数/当前电流（％）(默认1)</summary>
         [IniConventionalAttributes]
         public UInt32 N
         {
             get { return _n; }
             set { _n = value; }
         }

         private double _dcrintputstartV = 0;
         /// <!-- 差分测试放电起始电压值-->
         [IniConventionalAttributes]
         public double DcrIntputStartV
         {
             get { return _dcrintputstartV; }
             set { _dcrintputstartV = value; }
         }

         private double _dcrintputendV = 0;
         /// <!-- 差分测试放电结束电压值-->
         [IniConventionalAttributes]
         public double DcrIntputEndV
         {
             get { return _dcrintputendV; }
             set { _dcrintputendV = value; }
         }

         private bool _PreviousStep = false;
         /// <!-- 一类工步使用上一类工步 -->
         [IniConventionalAttributes]
         public bool PreviousStep
         {
             get { return _PreviousStep; }
             set { _PreviousStep = value; }
         }

         /// <summary> 电流缩放系数 </summary>
         public const double CurrScale = 1000000.0;
 		 
 		/// <summary>
 		/// Copies each persisted property into a new instance. A property added to the class must
 		/// also be listed here, or the clone keeps that property's default. CurrScale is const and
 		/// belongs to no instance.
 		/// </summary>
 		public DcrCndParam Clone()
 		{
 			return new DcrCndParam()
 			{
		    CycleID = this.CycleID,
		    StepID = this.StepID,
		    T = this.T,
		    N = this.N,
		    DcrIntputStartV = DcrIntputStartV,
            DcrIntputEndV = DcrIntputEndV,
            PreviousStep = PreviousStep
			};
 		}

        public override string ToString()
        {
            System.Text.StringBuilder strbld = new System.Text.StringBuilder();
            // The cycle prefix appears only when CycleID is above 0. Example: CycleID 0, StepID 3,
            // T TimeRecord, N 500 give the step text, a comma, then the "The" resource, "500 ms"
            // and the record word.
            if (this.CycleID > 0)
            {
                strbld.Append(string.Format(Resource.Resource1.cycleNo, CycleID));
                strbld.Append(",");
            }
            strbld.Append(string.Format(Resource.Resource1.stepNo, this.StepID));
            strbld.Append(",");
            if (this.T == DcrCndParam.type.FirstRecord)
            {
                strbld.Append(Resource.Resource.FirstRecord);
            }
            else if (this.T == DcrCndParam.type.LastRecord)
            {
                strbld.Append(Resource.Resource.LastRecord);
            }
            else if (this.T == DcrCndParam.type.NoRecord)
            {
                strbld.Append(string.Format("{0} {1} {2}", Resource.Resource.The, N, Resource.Resource.TRec));
            }
            else if (this.T == DcrCndParam.type.TimeRecord)
            {
                strbld.Append(string.Format("{0} {1} ms {2}", Resource.Resource.The, N, Resource.Resource.Rec));
            }
            else if (this.T == DcrCndParam.type.Curr)
            {
                strbld.Append(string.Format("{0} {1}%", Resource.Resource.setCurr, N));
            }
            
            // A T value outside the five handled cases adds nothing after the comma that follows
            // the step.
            return strbld.ToString();
        }
 	}
}
