/*
 * Defines the result codes of the BTS judgement, several preset subsets of them, and the
 * conversions between a code and its localized label. The enum values are fixed explicitly from 0
 * to 27. Each subset is a static array created once and handed out by a getter, so every caller
 * receives the same instance; XjtnSortingType alone builds a fresh array per call. DicCapGrade
 * turns a grade number from 1 to 10 into the matching Capgrade code. Text and TextToType translate
 * codes through Common.Resource.Resource strings in both directions.
 */
using System;
using System.Collections.Generic;
using Common.Resource;
namespace Common.BTSJudgOKNG
{
    /// <summary>
    /// BTS民用电池测试(某方型)结果判断和结果类
    /// <para>1.结果类型基础设置</para>
    /// <para>2.获取结果相关函数</para>
    /// </summary>
    public class BTSJudgOKNGResult
    {
        /// <summary>
        /// undefine (0) has no label in Text and is what TextToType returns for text it does not
        /// recognise; the grade codes run contiguously, Capgrade1 = 8 up to Capgrade10 = 17.
        /// </summary>
        public enum type
        {
            undefine = 0,
            NoData = 1,
            OK = 2,
            VoltNG = 3,
            CapNG = 4,
            StepNG = 5,
            DcrNG = 6,
            NG = 7,
            Capgrade1 = 8,
            Capgrade2 = 9,
            Capgrade3 = 10,
            Capgrade4 = 11,
            Capgrade5 = 12,
            Capgrade6 = 13,
            Capgrade7 = 14,
            Capgrade8 = 15,
            Capgrade9 = 16,
            Capgrade10 = 17,
            CapNoStart = 18,
            FormNoStart = 19,
            FormVoltNG = 20,
            FormCapNG = 21,
            FormStepNG = 22,
            CapStepNG = 23,
            CapVoltNG = 24,
            CapCapNG = 25,
            EndCapNG = 26,
            EndEnergyNG = 27,
        }



        /// <summary>
        /// Entries keep the order written here, so DefaultType[0] is NoData and DefaultType[4] is
        /// StepNG.
        /// </summary>
        private static type[] _defaultType = new type[]
        {type.NoData,type.OK,type.VoltNG,type.CapNG,type.StepNG };

        /// <summary>
        /// Returns the stored array itself, not a copy, so writing into it changes what every later
        /// caller sees.
        /// </summary>
        public static type[] DefaultType
        {
            get { return _defaultType; }
        }


        /// <summary>
        /// DCR
        /// </summary>
        private static type[] _dcrType = new type[]
        {type.NoData,type.OK,type.NG};

        /// <summary>
        /// Uses the generic NG rather than DcrNG for a failed DCR.
        /// </summary>
        public static type[] DcrType
        {
            get { return _dcrType; }
        }


        /// <summary>
        /// JQDCR
        /// </summary>
        private static type[] _jqdcrType = new type[]
        {type.NoData,type.OK,type.NG,type.VoltNG};

        /// <summary>
        /// The three DcrType entries in the same order, followed by VoltNG.
        /// </summary>
        public static type[] JQdcrType
        {
            get { return _jqdcrType; }
        }


        /// <summary>
        /// DFDDCR
        /// </summary>
        private static type[] _DFDdcrType = new type[]
        {type.OK,type.NG};

        /// <summary>
        /// Only OK and NG, with no NoData entry.
        /// </summary>
        public static type[] DFDdcrType
        {
            get { return _DFDdcrType; }
        }


        /// <summary>
        /// DFD112JQX
        /// </summary>
        private static type[] _DFD112Type=new type[]
        {type.CapNoStart,type.FormNoStart,type.FormVoltNG,type.FormCapNG,type.OK,type.FormStepNG,type.CapStepNG,type.CapVoltNG,type.CapCapNG,type.NoData};

        /// <summary>
        /// Ten entries that mix the Form* and Cap* stage codes with OK and NoData; OK sits at index
        /// 4, not first.
        /// </summary>
        public static type[] DFD112Type
        {
            get { return _DFD112Type; }
        }


        /// <summary>
        /// DFD112 流水线
        /// </summary>
        private static type[] _DFDLW112Type = new type[]
        {type.OK,type.NoData,type.VoltNG,type.CapNG,type.FormStepNG};

        /// <summary>
        /// Reports a step failure as FormStepNG rather than StepNG.
        /// </summary>
        public static type[] DFDLW112Type
        {
            get { return _DFDLW112Type; }
        }


        /// <summary>
        /// KbCapDcr
        /// </summary>
        private static type[] _kbcapdcrType = new type[]
        {type.OK,type.CapNG,type.DcrNG,type.NG};

        /// <summary>
        /// The specific CapNG and DcrNG appear here alongside the generic NG.
        /// </summary>
        public static type[] KbCapDcrType
        {
            get { return _kbcapdcrType; }
        }


        /// <summary>
        /// DFDXJTN(冒烟筛选和化成筛选)
        /// </summary>
        private static type[] _xjtnType = new type[]
        {type.Capgrade1,type.Capgrade2,type.Capgrade3,type.Capgrade4,type.Capgrade5,type.VoltNG,type.DcrNG,type.CapNG,type.NoData};

        /// <summary>
        /// Only grades 1 to 5 appear, and there is no OK entry.
        /// </summary>
        public static type[] XjtnType
        {
            get { return _xjtnType; }
        }


        /// <summary>
        /// DFDXJTN(除冒烟筛选和化成筛选外的分容筛选)
        /// </summary>
        public static type[] XjtnSortingType
        {
            // Builds a new array on every read, so changes a caller makes to it are not kept; its
            // contents equal those of DFDLW112Type.
            get { return new type[] { type.OK, type.NoData, type.VoltNG, type.CapNG, type.FormStepNG }; }
        }


        /// <summary>
        /// DFDAHLS
        /// </summary>
        private static type[] _ahlsType = new type[]
        {type.NoData,type.Capgrade1,type.Capgrade2,type.Capgrade3,type.Capgrade4,type.Capgrade5,type.Capgrade6,type.Capgrade7,type.Capgrade8,type.Capgrade9,type.Capgrade10,type.OK,type.VoltNG,type.StepNG,type.CapNG };

        /// <summary>
        /// Fifteen entries: NoData, all ten grades, then OK and three failure codes.
        /// </summary>
        public static type[] AhlsType
        {
            get { return _ahlsType; }
        }


        /// <summary>
        /// 按BTS标准，不等级容量档取工步显示对应的切换等级档为容量档结果
        /// </summary>
        private static Dictionary<int, type> _dicCapGrade = new Dictionary<int, BTSJudgOKNGResult.type>
        {{1,type.Capgrade1},{2,type.Capgrade2},{3,type.Capgrade3},{4,type.Capgrade4},{5,type.Capgrade5},{6,type.Capgrade6},{7,type.Capgrade7},{8,type.Capgrade8},{9,type.Capgrade9},{10,type.Capgrade10} };

        /// <summary>
        /// Key n maps to Capgrade n, for example key 3 to Capgrade3 (enum value 10). Only keys 1 to
        /// 10 exist, so the indexer throws KeyNotFoundException for 0 or 11, while TryGetValue
        /// returns false. The same dictionary instance is handed to every caller, like the arrays.
        /// </summary>
        public static Dictionary<int, type> DicCapGrade
        {
            get { return _dicCapGrade; }
        }


        /// <summary>
        /// TypeStr
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(type t)
        {
            // Every enum member except undefine has a case; undefine and any out-of-range cast
            // value return the empty string.
            string str = "";
            switch (t)
            {
                case type.NoData:
                    str = Resource.Resource.noDataa;
                    break;
                case type.OK:
                    str = Resource.Resource.OKNGvalue7;
                    break;
                case type.VoltNG:
                    str = Resource.Resource.OKNGvalue8;
                    break;
                case type.CapNG:
                    str = Resource.Resource.OKNGvalue9;
                    break;
                case type.StepNG:
                    str = Resource.Resource.OKNGvalue10;
                    break;
                case type.DcrNG:
                    str = Resource.Resource.OKNGvalue11;
                    break;
                case type.NG:
                    str = Resource.Resource.OKNGvalue12;
                    break;
                // Each grade has its own resource key, so grade labels are localized like the
                // other results.
                case type.Capgrade1:
                    str = Resource.Resource.capGrade1;
                    break;
                case type.Capgrade2:
                    str = Resource.Resource.capGrade2;
                    break;
                case type.Capgrade3:
                    str = Resource.Resource.capGrade3;
                    break;
                case type.Capgrade4:
                    str = Resource.Resource.capGrade4;
                    break;
                case type.Capgrade5:
                    str = Resource.Resource.capGrade5;
                    break;
                case type.Capgrade6:
                    str = Resource.Resource.capGrade6;
                    break;
                case type.Capgrade7:
                    str = Resource.Resource.capGrade7;
                    break;
                case type.Capgrade8:
                    str = Resource.Resource.capGrade8;
                    break;
                case type.Capgrade9:
                    str = Resource.Resource.capGrade9;
                    break;
                case type.Capgrade10:
                    str = Resource.Resource.capGrade10;
                    break;
                // The stage-specific codes from here on each have their own resource key, so, for
                // example, FormVoltNG and CapVoltNG get different labels.
                case type.CapNoStart:
                    str = Resource.Resource.CapNoStart;
                    break;
                case type.FormNoStart:
                    str = Resource.Resource.FormNoStart;
                    break;
                case type.FormVoltNG:
                    str = Resource.Resource.FormVoltNG;
                    break;
                case type.FormCapNG:
                    str = Resource.Resource.FormCapNG;
                    break;
                case type.FormStepNG:
                    str = Resource.Resource.FormStepNG;
                    break;
                case type.CapStepNG:
                    str = Resource.Resource.CapStepNG;
                    break;
                case type.CapVoltNG:
                    str = Resource.Resource.CapVoltNG;
                    break;
                case type.CapCapNG:
                    str = Resource.Resource.CapCapNG;
                    break;
                case type.EndCapNG:
                    str = Resource.Resource.EndCapNG;
                    break;
                case type.EndEnergyNG:
                    str = Resource.Resource.EndEnergyNG;
                    break;
                default: break;
            }
            return str;
        }


        /// <summary>
        /// TextConToType
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static type TextToType(string str)
        {
            // Starting from undefine means any text not equal to one of the labels below comes
            // back as undefine.
            type t=type.undefine;
            // The chain runs in enum order and stops at the first equal label, so
            // TextToType(Text(t)) gives back t for every member except undefine as long as the 27
            // labels are distinct; the comparison is ordinal and case-sensitive.
            if (str == Resource.Resource.noDataa)
                t = type.NoData;
            else if (str == Resource.Resource.OKNGvalue7)
                t = type.OK;
            else if (str == Resource.Resource.OKNGvalue8)
                t = type.VoltNG;
            else if (str == Resource.Resource.OKNGvalue9)
                t = type.CapNG;
            else if (str == Resource.Resource.OKNGvalue10)
                t = type.StepNG;
            else if (str == Resource.Resource.OKNGvalue11)
                t = type.DcrNG;
            else if (str == Resource.Resource.OKNGvalue12)
                t = type.NG;
            else if (str == Resource.Resource.capGrade1)
                t = type.Capgrade1;
            else if (str == Resource.Resource.capGrade2)
                t = type.Capgrade2;
            else if (str == Resource.Resource.capGrade3)
                t = type.Capgrade3;
            else if (str == Resource.Resource.capGrade4)
                t = type.Capgrade4;
            else if (str == Resource.Resource.capGrade5)
                t = type.Capgrade5;
            else if (str == Resource.Resource.capGrade6)
                t = type.Capgrade6;
            else if (str == Resource.Resource.capGrade7)
                t = type.Capgrade7;
            else if (str == Resource.Resource.capGrade8)
                t = type.Capgrade8;
            else if (str == Resource.Resource.capGrade9)
                t = type.Capgrade9;
            else if (str == Resource.Resource.capGrade10)
                t = type.Capgrade10;
            else if (str == Resource.Resource.CapNoStart)
                t = type.CapNoStart;
            else if (str == Resource.Resource.FormNoStart)
                t = type.FormNoStart;
            else if (str == Resource.Resource.FormVoltNG)
                t = type.FormVoltNG;
            else if (str == Resource.Resource.FormCapNG)
                t = type.FormCapNG;
            else if (str == Resource.Resource.FormStepNG)
                t = type.FormStepNG;
            else if (str == Resource.Resource.CapStepNG)
                t = type.CapStepNG;
            else if (str == Resource.Resource.CapVoltNG)
                t = type.CapVoltNG;
            else if (str == Resource.Resource.CapCapNG)
                t = type.CapCapNG;
            else if (str == Resource.Resource.EndCapNG)
                t = type.EndCapNG;
            else if (str == Resource.Resource.EndEnergyNG)
                t = type.EndEnergyNG;
            return t;
        }


        /// <summary>
        /// Type
        /// </summary>
        private static type[] _CTEDefaultType = new type[]
        {type.OK,type.NoData,type.EndCapNG,type.EndEnergyNG };

        /// <summary>
        /// The CTE and PRIVATOR_Auto lists follow the same shared-array rule as the lists above.
        /// </summary>
        public static type[] CTEDefaultType
        {
            // The only preset that holds the End* codes, EndCapNG and EndEnergyNG.
            get { return _CTEDefaultType; }
        }

        /// <summary>
        /// PRIVATOR_Auto
        /// 自动化判断枚举
        /// </summary>
        private static type[] _PRIVATOR_AutoType = new type[]
        {type.OK,type.NG };

        /// <summary>
        /// Same members as DFDdcrType but a separate array, so changing one does not affect the
        /// other.
        /// </summary>
        public static type[] PRIVATOR_AutoType
        {
            get { return _PRIVATOR_AutoType; }
        }
    }
}
