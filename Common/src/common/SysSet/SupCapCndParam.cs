/*
 * SupCapCndParam holds one set of test-condition settings: battery mode and remark text, cycle and
 * step ids, start and end voltages, a selection mode and an on/off flag. Each value is a plain
 * field behind a property marked with IniConventionalAttributes, like the other SysSet parameter
 * classes, and the class is Serializable.
 */
using System;

namespace Common.SysSet
{
 	///<summary>
 	///    充放电差分测试条件的参数（可序列化）
 	///</summary>
 	[Serializable]
 	public class SupCapCndParam
 	{
        /// <summary>
        /// Text fields start empty rather than null, so they can be formatted or compared before
        /// any load.
        /// </summary>
        private string _battmode = "";
        [IniConventionalAttributes]
        public string BattMode
        {
            get { return _battmode; }
            set { _battmode = value; }
        }

        private string _battremark = "";
        [IniConventionalAttributes]
        public string BattreMark
        {
            get { return _battremark; }
            set { _battremark = value; }
        }

        private int _cycleID = 0;
		/// <summary> 循环Id </summary>
        [IniConventionalAttributes]
		public int CycleID
        {
            get { return _cycleID; }
            set { _cycleID = value; }
        }

        /// <summary>
        /// Like DcrCndParam, the step defaults to 1 while the cycle defaults to 0.
        /// </summary>
        private int _stepID = 1;
         /// <summary> 工步Id </summary>
        [IniConventionalAttributes]
		public int StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }

        /// <summary>
        /// Both voltages default to 0, and nothing checks their order or range.
        /// </summary>
        private double _supcapintputstartV = 0;
		/// <summary> 开始电压 </summary>
        [IniConventionalAttributes]
		public double SupCapIntputStartV
        {
            get { return _supcapintputstartV; }
            set { _supcapintputstartV = value; }
        }

        private double _supcapintputendV = 0;
        /// <summary> 结束电压 </summary>
        [IniConventionalAttributes]
        public double SupCapIntputEndV
        {
            get { return _supcapintputendV; }
            set { _supcapintputendV = value; }
        }

        /// <summary>
        /// Stored as a plain int with no range check.
        /// </summary>
        private int _iatselectmode = 0;
        /// <summary> iat选择模式 </summary>
        [IniConventionalAttributes]
        public int IAtSelectMode
        {
            get { return _iatselectmode; }
            set { _iatselectmode = value; }
        }

        /// <summary>
        /// Defaults to false; no setter here checks or links one property to another.
        /// </summary>
        private bool _dcrselecuseing = false;
        /// <summary> 离散读取模式 </summary>
        [IniConventionalAttributes]
        public bool DcrSelecUseing
        {
            get { return _dcrselecuseing; }
            set { _dcrselecuseing = value; }
        }
    }
}
