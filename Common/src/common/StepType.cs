using System;

namespace Common
{
    /// <summary>
    /// 工序流程模式类
    /// </summary>
    public class StepType
    {
        /// <summary>
        /// 每一步工步的运行状态类型
        /// </summary>
        public enum type
        {
            /// <summary>
            /// Zero is the "no match" result of GetStepType. Text returns an empty string for it,
            /// and IsGarvimexStep returns false for it because that method accepts only values
            /// above zero.
            /// </summary>
            undefine = 0,
            cc_chg = 1,           //CC Charge
            cc_dchg = 2,
            cv_chg = 3,
            rest = 4,
            cycle = 5,
            end = 6,
            cccv_chg = 7,
            cp_dchg = 8,         //CP discharge
            cp_chg = 9,          //CP charge
            cr_dchg = 10,        //CR discharge
            cr_chg = 11,         //CR charge
            ir = 12,             //TEST/IR
            pause = 13,          //Go to Step / pause
            pulse = 16,          //Pulse
            sim = 17,            //simulation
            pcccv_chg = 18,      //CC->PCCCV
            cv_dchg = 19,         //CV->DC  CV discharge
            cccv_dchg = 20,       //CC->CV
            ctrl = 21,            //CTRL  (adjournment)
            OCV = 22,             //check OCV
            SubStep = 23,         //substep
            follow = 24,          //follow step
            Slope = 25,           //Slope
            cpcv_dchg = 26,       //CP-CV CP,CV discharge,
            cpcv_chg = 27,        //CP,CV charge
            crcv_dchg = 28,       //CR-CV  CR,CV discharge
            crcv_chg = 29,        //CR,CV charge
            cv = 30,             //CV
            /// <summary>
            /// Upper boundary of the process types. Text and GetStepType treat every value above 31
            /// as a control step and map it through ControlStep, so a new process type must stay
            /// below this value. There is no member with value 14 or 15.
            /// </summary>
            MAX = 31,

            /// <summary>
            /// Members from wait to CtrlMax take consecutive values 200 to 227. Text maps each one
            /// to ControlStep.CtrlType as value - 200 + 1. For example, vacuum (201) becomes
            /// CtrlType 2, and GetStepType reverses this with wait + ctrl - 1. Inserting a member
            /// in this block shifts every value after it and breaks that pairing.
            /// </summary>
            wait = 200,        //wait      
            vacuum,            //and hold the vaccum
            release,           //release and hold
            press,             //press and hold
            temp,              //constant temperature
            tempPress,         //temperature + pressure
            ModeOpenClose,     //mode ,openclose
            PolarStatus,       //check polar
            Humidity,          //constant humidity
            Thickness,
            CanDataFrame,      //设备与CAN总线通讯和CAN通讯格式设定
            OcvAcr,                                      //order
            PressF,                                      //press follow
            BmsDataFrame,                                //TestExe  Bms工序节点数据
            TempHeatingSwitch,                           //温控工序节点数据
            LiquidCoolingFlow,                           //液体冷却回路
            vacuumF,            //follow and hold the vaccum
            releaseF,           //follow and hold
            tempF,              //follow constant temperature
            tempPressF,          //follow  hold pressure
            HumidityF,          //constant humidity follow
            VOC,
            PressureSensorCtrl,
            VacuumN2Trigger,       //order  only
            Environment ,                                //environment requirements  Step16  EnvironmentParam
            AdapterCustomParam,                                //Step16 customer param信号源扩展字段数据 Step17 Pattern-->扩展model的自定义扩充
            AdapterFunParam,                                //Step16 扩展model的自定义扩充
            /// <summary>
            /// CtrlMax is 227. The values 228 to 252 are unused.
            /// </summary>
            CtrlMax,


            /// <summary>
            /// These are above MAX too, so Text sends them through the same control offset. Cutoff
            /// (253) becomes CtrlType 54.
            /// </summary>
            Cutoff = 253,        //cutoff time
            GloblePrt = 254,    //continue

            /// <summary>
            /// From 255 the values run consecutively: CC_CHG_TIME 256, and so on up to
            /// DCIR_Discharge 262, tagDefine 263 and preCycle 264.
            /// </summary>
            CURR_TIME = 255,    //电流时间
            CC_CHG_TIME,        //恒流充电时间
            STARTUP_CAP,        //起始容量
            ENDED_CAP,          //结束容量
            STARTUP_ENGY,       //起始能量
            ENDED_ENGY,         //结束能量
            DCIR_Charge,        //充电直流内阻
            DCIR_Discharge,     //放电直流内阻
            tagDefine,
            preCycle,
            // Spellings of the process/control boundary (MAX) and of existing types used by callers.
            FutureStepFlag = MAX, rangeSet = MAX, AdapterEnd = MAX, DBCwrite = MAX, zero = MAX, otherStep = MAX,
            cc_chg_back = MAX, customDelayEn = MAX, device_power_on = MAX, valueSettingBegin = MAX,
            slope = Slope, DC_Ir_test = ir, custom = ctrl,
            can_send = CanDataFrame,
            // Spellings the Proto files use for the values above.
            CC_CHARGE = cc_chg, CC = cc_chg, CC_Chg = cc_chg, CCChg = cc_chg, CCCharg = cc_chg,
            CC_DISCHAGE = cc_dchg, CD = cc_dchg, CC_Dchg = cc_dchg, CCDChg = cc_dchg, CCDischarg = cc_dchg,
            CV_CHARGE = cv_chg, CV = cv_chg, CV_Chg = cv_chg, CVChg = cv_chg, CVCharg = cv_chg,
            CCCV_CHARGE = cccv_chg, CCCV = cccv_chg, CCCV_Chg = cccv_chg, CCCVChg = cccv_chg, CCVCharg = cccv_chg, CC_CV = cccv_chg,
            Rest = rest,
            // Guess: types the Proto files test for that no value above holds (next free values).
            StandByUntiAhChange = preCycle + 1, cycletimes_start, V_Nofix, RDC_V,
            /// <summary>
            /// tSubFlow is 23 and tSim is 17, so every helper treats them exactly like SubStep and
            /// sim.
            /// </summary>
            tSubFlow = SubStep, tSim = sim, // 调用处的写法 (别名)
        }
        /// <summary>
        /// The array order is the order in which a caller iterating over the array gets the types.
        /// This set leaves out cr_chg, ir and the CR-CV types, while DisplayStepType9s adds cr_chg
        /// and ir.
        /// </summary>
        public static type[] DisplayStepType = new type[] { type.cc_chg, type.cv_chg, type.cp_chg, type.cpcv_chg, type.cccv_chg, type.pcccv_chg,
                                                            type.cc_dchg, type.cv_dchg, type.cp_dchg, type.cpcv_dchg, type.cccv_dchg, type.cr_dchg, type.crcv_dchg,
                                                            type.rest, type.cycle, type.pulse, type.Slope, type.cv, type.sim, type.ctrl, type.OCV, 
                                                            type.SubStep, type.follow, type.pause, type.end };

        /// <summary>
        /// This set is the only one here that has both cr_chg and ir, and it leaves out cv_chg's
        /// discharge counterpart cv_dchg as well as Slope and ctrl.
        /// </summary>
        public static type[] DisplayStepType9s = new type[] { type.cc_chg, type.cv_chg, type.cccv_chg,type.cp_chg, type.cr_chg,type.cpcv_chg,  
                                                                type.cc_dchg, type.cp_dchg, type.cccv_dchg, type.cr_dchg, type.cpcv_dchg,
                                                                type.rest, type.pulse, type.sim, type.ir, type.pause,type.cycle, type.end };

        /// <summary>
        /// This set matches DisplayStepType without cpcv_chg, cpcv_dchg, crcv_dchg, OCV, SubStep
        /// and follow.
        /// </summary>
        public static type[] DefaultStepType = new type[] { type.cc_chg, type.cv_chg,type.cp_chg,type.cccv_chg,  type.pcccv_chg,
                                                            type.cc_dchg, type.cv_dchg, type.cp_dchg, type.cccv_dchg, type.cr_dchg,
                                                            type.rest, type.cycle, type.pulse, type.Slope,type.cv, type.sim,
                                                            type.ctrl, type.pause, type.end };
        public static type[] DisplayStepTypeMiniCell352 = new type[] { type.cc_chg, type.cv_chg, type.cccv_chg, type.cc_dchg, 
                                                                        type.rest, type.cycle, type.ctrl, type.end };
        public static type[] DisplayStepTypeLg = new type[] { type.cc_chg, type.cv_chg, type.cp_chg, type.cccv_chg, type.cc_dchg, type.cp_dchg, type.cr_dchg,
                                                              type.rest, type.cycle, type.ctrl, type.pause, type.end };
        public static type[] DisplayStepTypeWX = new type[] { type.cc_chg, type.cv_chg, type.cp_chg, type.cccv_chg, type.cc_dchg, type.cv_dchg, type.cp_dchg, type.cccv_dchg, type.cr_dchg, 
                                                              type.rest,  type.cycle,  type.ctrl,  type.OCV, type.pause, type.end} ;
        /// <summary>
        /// This set lists only charge, discharge and rest types. No special, control or end type
        /// appears in it.
        /// </summary>
        public static type[] DcirSteps = new type[] { type.cc_chg, type.cc_dchg, type.cv_chg, type.rest, type.cccv_chg, type.cp_dchg, type.cp_chg, type.cr_chg, type.cr_dchg };


        /// <summary>
        /// This set lacks cr_chg, crcv_chg, ir, OCV, follow and end, even though Text can name all
        /// of them.
        /// </summary>
        public static type[] AllStepTypeColleges = new type[] { type.cc_chg, type.cc_dchg, type.cv_chg, type.cv_dchg, type.cp_chg, type.cp_dchg, type.cccv_chg, type.cccv_dchg, type.cpcv_chg, type.cpcv_dchg, type.pcccv_chg, type.cr_dchg, type.crcv_dchg,
                                                                                                type.rest, type.cycle, type.pulse, type.Slope, type.cv, type.ctrl, type.sim, type.pause, type.SubStep};
        public static type[] NormalStepTypeColleges = new type[] { type.cc_chg, type.cc_dchg, type.cv_chg, type.cv_dchg, type.cp_chg, type.cp_dchg, type.cccv_chg, type.cccv_dchg, type.cr_dchg,
                                                                                                type.rest, type.cycle, type.Slope, type.ctrl, type.pause};
        /// <summary>
        /// This is the smallest of the college sets: the CC, CV and CCCV charge and discharge steps
        /// plus rest, cycle and pause.
        /// </summary>
        public static type[] DefaulStepTypeColleges = new type[] { type.cc_chg, type.cv_chg, type.cccv_chg, type.cc_dchg, type.cv_dchg, type.cccv_dchg, type.rest, type.cycle, type.pause };

        /// <summary>
        /// Converts a type to its localized display name. The result depends on the Resource
        /// strings of the current culture, and OCV is the only process type with a fixed literal.
        /// </summary>
        public static string Text(type t)
        {
            // The result stays empty for undefine, for 31 and its aliases, and for any value from
            // 0 to 31 without a case.
            string strText = string.Empty;
            switch (t)
            {
                case type.cc_chg:
                    strText = Resource.Resource.CCChg;
                    break;
                case type.cc_dchg:
                    strText = Resource.Resource.CCDChg;
                    break;
                case type.cv_chg:
                    strText = Resource.Resource.CVChg;
                    break;
                case type.rest:
                    strText = Resource.Resource.Rest;
                    break;
                case type.cycle:
                    strText = Resource.Resource.Cycle;
                    break;
                case type.end:
                    strText = Resource.Resource.End;
                    break;
                case type.cccv_chg:
                    strText = Resource.Resource.CCCVChg;
                    break;
                case type.cp_dchg:
                    strText = Resource.Resource.CPDChg;
                    break;
                case type.cp_chg:
                    strText = Resource.Resource.CPChg;
                    break;
                case type.cr_dchg:
                    strText = Resource.Resource.CRDChg;
                    break;
                case type.cr_chg:
                    strText = Resource.Resource.CRChg;
                    break;
                case type.ir:
                    strText = Resource.Resource.irTest;
                    break;
                case type.pause:
                    strText = Resource.Resource.pause;
                    break;
                case type.pulse:
                    strText = Resource.Resource.pulse;
                    break;
                case type.sim:
                    strText = Resource.Resource.SIM;
                    break;
                case type.pcccv_chg:
                    strText = Resource.Resource.PCCCVChg;
                    break;
                case type.cv_dchg:
                    strText = Resource.Resource.CVDChg;
                    break;
                case type.cccv_dchg:
                    strText = Resource.Resource.CCCVDChg;
                    break;
                case type.ctrl:
                    strText = Resource.Resource.Ctrl;
                    break;
                case type.OCV:
                    strText = "OCV";
                    break;
                case type.SubStep:
                    strText = Resource.Resource.SubStep;
                    break;
                case type.follow:
                    strText = Resource.Resource.FollowSteps;
                    break;
                case type.Slope:
                    strText = Resource.Resource.slope;
                    break;
                case type.cpcv_chg:
                    strText = Resource.Resource.cpcv_chg;
                    break;
                case type.cpcv_dchg:
                    strText = Resource.Resource.cpcv_dchg;
                    break;
                case type.crcv_chg:
                    strText = Resource.Resource.crcv_chg;
                    break;
                case type.crcv_dchg:
                    strText = Resource.Resource.crcv_dchg;
                    break;
                case type.cv:
                    strText = Resource.Resource.CyclicVoltammetry;
                    break;

                default:
                    // The offset applies to every value above 31, including Cutoff, CURR_TIME and
                    // the other entries after CtrlMax. Values between 32 and 199 would give a
                    // CtrlType of zero or below.
                    if (t > type.MAX)
                    {
                        // wait maps to CtrlType 1. For example, temp (204) gives 204 - 200 + 1 =
                        // 5.
                        strText = ControlStep.Text((ControlStep.CtrlType)(t - type.wait + 1));
                    }
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Reverses Text. The string is compared with each Resource name in turn, and the first
        /// equal one wins, so two resources with the same text always resolve to the earlier
        /// branch. Text that matches nothing gives undefine.
        /// </summary>
        public static type GetStepType(string str)
        {
            type tpRet = type.undefine;
            // String == compares ordinal content, so case and surrounding spaces must match the
            // resource exactly.
            if (str == Resource.Resource.CCChg)
            {
                tpRet = type.cc_chg;
            }
            else if (str == Resource.Resource.CCDChg)
            {
                tpRet = type.cc_dchg;
            }
            else if (str == Resource.Resource.CVChg)
            {
                tpRet = type.cv_chg;
            }
            else if (str == Resource.Resource.Rest)
            {
                tpRet = type.rest;
            }
            else if (str == Resource.Resource.Cycle)
            {
                tpRet = type.cycle;
            }
            else if (str == Resource.Resource.End)
            {
                tpRet = type.end;
            }
            else if (str == Resource.Resource.CCCVChg)
            {
                tpRet = type.cccv_chg;
            }
            else if (str == Resource.Resource.CPDChg)
            {
                tpRet = type.cp_dchg;
            }
            else if (str == Resource.Resource.CPChg)
            {
                tpRet = type.cp_chg;
            }
            else if (str == Resource.Resource.CRDChg)
            {
                tpRet = type.cr_dchg;
            }
            else if (str == Resource.Resource.CRChg)
            {
                tpRet = type.cr_chg;
            }
            else if (str == Resource.Resource.irTest)
            {
                tpRet = type.ir;
            }
            else if (str == Resource.Resource.pause)
            {
                tpRet = type.pause;
            }
            else if (str == Resource.Resource.pulse)
            {
                tpRet = type.pulse;
            }
            else if (str == Resource.Resource.SIM)
            {
                tpRet = type.sim;
            }
            else if (str == Resource.Resource.PCCCVChg)
            {
                tpRet = type.pcccv_chg;
            }
            else if (str == Resource.Resource.CVDChg)
            {
                tpRet = type.cv_dchg;
            }
            else if (str == Resource.Resource.CCCVDChg)
            {
                tpRet = type.cccv_dchg;
            }
            else if (str == Resource.Resource.Ctrl)
            {
                tpRet = type.ctrl;
            }
            else if (str == "OCV")
            {
                tpRet = type.OCV;
            }
            else if (str == Resource.Resource.SubStep)
            {
                tpRet = type.SubStep;
            }
            else if (str == Resource.Resource.FollowSteps)
            {
                tpRet = type.follow;
            }
            else if (str == Resource.Resource.slope)
            {
                tpRet = type.Slope;
            }
            else if (str == Resource.Resource.cpcv_chg)
            {
                tpRet = type.cpcv_chg;
            }
            else if (str == Resource.Resource.cpcv_dchg)
            {
                tpRet = type.cpcv_dchg;
            }
            else if (str == Resource.Resource.crcv_chg)
            {
                tpRet = type.crcv_chg;
            }
            else if (str == Resource.Resource.crcv_dchg)
            {
                tpRet = type.crcv_dchg;
            }
            else if (str == Resource.Resource.CyclicVoltammetry)
            {
                tpRet = type.cv;
            }
            else
            {
                // This path is tried only when no process name matched, so a control step whose
                // text equals a process name can never be returned here.
                ControlStep.CtrlType ctrl = ControlStep.TextToCtrlType(str);
                if (ctrl != ControlStep.CtrlType.undefine)
                    tpRet = type.wait + (int)ctrl - 1;
            }
            return tpRet;
        }

        /// <summary>
        /// Gives a short code for direction-bearing current steps only. Any other type, including
        /// rest, cycle, pulse, sim and control steps, gives "--".
        /// </summary>
        public static string TextShorthand(type stepType)
        {
            // "--" is the result for every type without a case below.
            string strRet = "--";
            switch (stepType)
            {
                case type.cc_chg:
                    strRet = "CC";
                    break;
                case type.cc_dchg:
                    strRet = "DC";
                    break;
                case type.cv_chg:
                    strRet = "CV";
                    break;
                case type.cccv_chg:
                    strRet = "CCCV";
                    break;
                case type.cp_dchg:
                    strRet = "CPD";
                    break;
                case type.cp_chg:
                    strRet = "CPC";
                    break;
                case type.cr_dchg:
                    strRet = "CRD";
                    break;
                case type.cr_chg:
                    strRet = "CRC";
                    break;
                case type.pcccv_chg:
                    strRet = "PCCCV";
                    break;
                case type.cv_dchg:
                    strRet = "DV";
                    break;
                case type.cccv_dchg:
                    strRet = "DCDV";
                    break;
                case type.cpcv_chg:
                    strRet = "CPCV";
                    break;
                case type.cpcv_dchg:
                    strRet = "DPDV";
                    break;
                case type.crcv_chg:
                    strRet = "CRCV";
                    break;
                case type.crcv_dchg:
                    strRet = "DRDV";
                    break;
                default:
                    break;
            }
            return strRet;
        }

        /// <summary>
        /// 是否有容量
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool HaveCap(type t)
        {
            // Only these seven types report no capacity. undefine, the special current steps and
            // every control step return true.
            if (t == type.rest || t == type.cycle || t == type.end || t == type.ir || t == type.pause || t == type.ctrl || t == type.OCV)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 是否是充电类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsCharge(type t)
        {
            // The eight charge types. Their discharge counterparts are in IsDisCharge, and pulse,
            // Slope, sim and cv are in neither.
            if (t == type.cc_chg || t == type.cv_chg || t == type.cccv_chg || t == type.cp_chg || t == type.cr_chg || t == type.cpcv_chg || t == type.crcv_chg || t == type.pcccv_chg)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否是充电类型
        /// </summary>
        /// <param name="t"></param>
        /// <param name="dCurr"></param>
        /// <returns></returns>
        public static bool IsCharge(type t, double dCurr)
        {
            // A type with a fixed direction decides the answer regardless of dCurr. The sign of
            // the current is used only for types that are neither charge nor discharge.
            if (IsCharge(t))
            {
                return true;
            }
            else if (IsDisCharge(t))
            {
                return false;
            }
            else
            {
                // Zero current counts as charge. For example, pulse with dCurr -2.5 gives false,
                // and rest with 0 gives true.
                if (dCurr >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public static bool IsCharge(string t)
        {
            // Compares against Text of each charge type, so the string must come from Text in the
            // same culture. Each comparison makes a fresh Text lookup.
            if (t == Text(type.cc_chg) || t == Text(type.cv_chg) || t == Text(type.cccv_chg)
                || t == Text(type.cp_chg) || t == Text(type.cr_chg) || t == Text(type.cpcv_chg) || t == Text(type.crcv_chg) ||t == Text(type.pcccv_chg)){
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否是放电类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsDisCharge(type t)
        {
            // The seven discharge types. There is no separate CC discharge-and-hold type besides
            // cccv_dchg.
            if (t == type.cc_dchg || t == type.cp_dchg || t == type.cr_dchg || t == type.cv_dchg || t == type.cccv_dchg || t == type.cpcv_dchg || t == type.crcv_dchg)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否是放电类型
        /// </summary>
        /// <param name="t"></param>
        /// <param name="dCurr"></param>
        /// <returns></returns>
        public static bool IsDisCharge(type t, double dCurr)
        {
            // Mirrors IsCharge(type, double). For any type and current the two overloads return
            // opposite values.
            if (IsCharge(t))
            {
                return false;
            }
            else if (IsDisCharge(t))
            {
                return true;
            }
            else
            {
                // Zero current counts as not discharge, which matches IsCharge treating zero as
                // charge.
                if (dCurr >= 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public static bool IsDisCharge(string t)
        {
            // Like IsCharge(string), this matches only text produced by Text in the current
            // culture.
            if (t == Text(type.cc_dchg) || t == Text(type.cv_dchg) || t == Text(type.cccv_dchg)
                || t == Text(type.cp_dchg) || t == Text(type.cr_dchg) || t == Text(type.cpcv_dchg) || t == Text(type.crcv_dchg))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否是充放电类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsChargeOrDisCharge(type t)
        {
            if (IsCharge(t))
            {
                return true;
            }
            if (IsDisCharge(t))
            {
                return true;
            }
            // These four types carry current but have no fixed direction. They are the same set
            // that IsSpecialStep tests.
            if (t == type.sim || t == type.pulse || t == type.Slope || t == type.cv)
            {
                return true;
            }
            return false;
        }

        public static bool IsChargeOrDisCharge(string t)
        {
            if (IsCharge(t))
            {
                return true;
            }
            if (IsDisCharge(t))
            {
                return true;
            }
            // This is the same special set, compared by display text.
            if (t == Text(type.sim) || t == Text(type.pulse) || t == Text(type.Slope) || t == Text(type.cv))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 充放变化
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <returns></returns>
        public static bool IsChargeChange(type t1, type t2)
        {
            // True only for a direct switch between charge and discharge. Rest, special steps and
            // control steps on either side give false, and two charge types in a row also give
            // false.
            if (IsCharge(t1))
            {
                if (IsDisCharge(t2))
                {
                    return true;
                }
            }
            else if (IsDisCharge(t1))
            {
                if (IsCharge(t2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// These are the current-carrying types without a fixed direction, which is why IsCharge
        /// and IsDisCharge fall back to the sign of the current for them.
        /// </summary>
        public static bool IsSpecialStep(type t)
        {
            if (t == type.pulse || t == type.Slope || t == type.sim || t == type.cv)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否是恒功率或恒阻类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static bool IsCPCR(type t)
        {
            // Covers the CP and CR types in both directions, including their CV-hold variants.
            // IsCR is the CR half of this set.
            if (t == type.cp_chg || t == type.cp_dchg || t == type.cpcv_chg || t == type.cpcv_dchg ||
                t == type.cr_chg || t == type.cr_dchg || t == type.crcv_chg || t == type.crcv_dchg)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The four CR types, a subset of IsCPCR.
        /// </summary>
        public static bool IsCR(type t)
        {
            if (t == type.cr_chg || t == type.cr_dchg || t == type.crcv_chg || t == type.crcv_dchg)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True for any value above zero, so every process type, alias and control type counts,
        /// including MAX and its aliases.
        /// </summary>
        public static bool IsGarvimexStep(type t)
        {
            if (t > type.undefine)
            {
                return true;
            }
            return false;
        }

        public static bool IsFreeStep(type t)
        {
            // This differs from the no-capacity set in HaveCap only by leaving out ir and OCV.
            if (t == type.rest || t == type.cycle || t == type.end || t == type.pause || t == type.ctrl)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
