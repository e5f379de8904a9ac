/*
 * Records which process settings were changed for a device and turns setting identifiers into
 * display labels, formatted values and outgoing parameter keys. GetChangeInfoPrt builds a change
 * entry from a step kind, a setting kind and the old and new value strings. An instance carries
 * two such lists, one for changes made in the form and one for changes made from the capacity
 * curve, plus a device id and two flags. The two Text overloads look labels up in
 * Resource.Resource, and the PrtType overload also takes the start mode, because some settings get
 * different wording when SystemSet.IsALDETOR reports true for it. GetPrtPercent, TextValue and
 * GetclassTString render values and fall back to the Resource.Resource.Air text for empty or null
 * input, while GetToTOMData pairs a value with the key chosen by GetToTomPrtName; none of these
 * static helpers reads or writes the instance properties, and inside this file the alias
 * StepChange names the PrtType enum.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using static Common.KafkaHelper;
using StepChange = Common.StepChangeInfo.PrtType;
using static Common.StepChangeInfo;

namespace Common
{
    /// <summary>
    /// Serializable makes a formatter write the compiler-generated backing fields of the
    /// auto-properties, so renaming or retyping a property changes the stored shape of the object.
    /// Both change lists start out as empty lists, so a new instance can be iterated without a null
    /// check unless a caller assigns null to one of them.
    /// </summary>
    [Serializable]
   public class StepChangeInfo
    {
        /// <summary>
        /// 重测工艺标志位
        /// </summary>
        public bool bRetestPrt {get;set;}

        /// <summary>
        ///表示只读应用所有列 true:只读应用所有列
        /// </summary>
        public bool bApplyAll { get; set; }

        /// <summary>
        /// 设备ID bApplyAll =true 应用所有通道 
        /// 设备ID bApplyAll =false 应用当前日志对应的通道
        /// </summary>
        public string devID { get; set; }

        /// <summary>
        /// 从表单修改的工艺项
        /// </summary>
        public List<ChangeInfoPrt> listChangeInfoPrtForm { get; set; } = new List<ChangeInfoPrt>();
        /// <summary>
        /// 从容量曲线（表单，GC模式无）修改的工艺项
        /// </summary>
        public List<ChangeInfoPrt> listChangeInfoPrtCap { get; set; } = new List<ChangeInfoPrt>();

        /// <summary>
        /// 修改项的类型
        /// </summary>
        public enum PrtType
        {
            /// <summary>
            /// Members take implicit values from 0 upward in declaration order, and the trailing
            /// numbers in these comments record those values; inserting, removing or reordering a
            /// member shifts the value of every member after it and leaves those numbers out of
            /// step.
            /// </summary>
            ListFlow,//0 工步选择
            chg_time,//1 充电时间
            prtTelletiaVoltH,//2 主电压上限
            prtTelletiaVoltL,//3 主电压下限
            prtCurrAbs,//4 主电流偏差绝对值
            prtCurrPercent,//5 主电流偏差百分比
            chgVoltRiseSpeed1,//6 充电电压速度1
            chgVoltRiseSpeed2,//7 充电电压速度2
            chgVoltRiseSpeed3,//8 充电电压速度3
            voltWaveBias1,//9 电压跌落值1
            voltWaveBias2,//10 电压跌落值2
            voltWaveBias3,//11 电压跌落值3
            prtVoltDrop,//12 电压跌落
            VoltChange,//13 电压偏变
            OpenNeedleBedWhenVoltChange,//14 发生电压偏变开夹具
            T4Temp,//15 T4温度偏差[作业区设定]
            P2Press,//16 P2气压偏差[作业区设定]
            PrtCurrSafe,//17 主电流保护
            prtVoltAbs,//18 主电压偏差绝对值[保护设定]
            prtVoltPercent,//19 主电压偏差百分比[保护设定]
            currWaveBias1,//20 电流变化值1
            currWaveBias2,//21 电流变化值2
            currWaveBias3,//22 电流变化值3[变化=忽大忽小]
            ListCurrRiseSpeed,//23 主电流异常(速度变化)设定-变化速度
            prtCurrRise,//24 主电流异常(速度变化)设定-主电流值变化+-
            dchgVoltDescend1,//25 电压下降速度1
            dchgVoltDescend2,//26 电压下降速度2
            dchgVoltDescend3,//27 电压下降速度3
            voltWaveriseBias1,//28 电压变化值1
            voltWaveriseBias2,//29 电压变化值2
            voltWaveriseBias3,//30 电压变化值3[变化=忽大忽小]
            prtVoltRise,//31 电压上升
            prtVoltL,//32 放电下限
            voltInspect,//33 补电条件偏差设定[补电条件电压设定]
            voltInspectCnd,//34 补电条件电压持续时间设定
            voltJumpValue,//35 电压跳动值
            fristRestUnEnable,//36 第一静置-不启用
            restCurrH,//37 静置步骤-漏電流上限設定-电流跳动的上限值
            restCurrL,//38 静置步骤-漏電流下限設定-电流跳动的下限值
            firstRestVoltH,//39 第三回路电压值倒吊条负与主回路氮气炸包判定值
            firstRestVoltL,//40 电阻回路电压值低了军备只用电流底部判定值
            firstRestVoltHRetest,//41 [重测]第三回路电压值倒吊条负与主回路氮气炸包判定值
            firstRestVoltLRetest,//42 [重测]电阻回路电压值低了军备只用电流底部判定值
            RestVoltRise,//43 静置电压与出炉电压差值-电压差值
            RestVoltDrop,//44 静置电压与出炉电压差值-电压变化值
            RestVoltRiseDropTime,//45 静置电压与出炉电压差值-计时时间
            /// <summary>
            /// UsingTempRange, delayTime, prtVoltH, prtCurrH and prtCurrL (46 to 50) are among the
            /// members that GetToTomPrtName gives a parameter key; most members get no key there.
            /// </summary>
            UsingTempRange,//46 启用温度范围
            delayTime,//47 启用温度范围-计时时限
            prtVoltH,//48 保护参数-电压上限保护值
            prtCurrH,//49 电流上限
            prtCurrL,//50 电流下限
            poVoltH,//51 电压上限
            poVoltL,//52 电压值
            capMult,//53 容量倍率上下限有效条件-容量倍率[停用2019/5/20]
            capMultH,//54 容量倍率上下限有效条件-容量倍率上限值[停用2019/5/20]
            capMultL,//55 容量倍率上下限有效条件-容量倍率下限值[停用2019/5/20]
            auxPrtVoltH,//56 辅助通道-电压上限
            auxPrtVoltL,//57 辅助通道-电压下限
            auxPrtTempH,//58 辅助通道-温度上限
            auxPrtTempL,//59 辅助通道-温度下限
            auxTempRise,//60 辅助通道-温度上升
            prtPressureH,//61 真空度下限
            prtPressureL,//62 真空度上限
            delayPressure,//63 真空度判定延时
            pressureContimueTime,//64 持续时间
            pressureLeakageRate,//65 泄漏率绝对值
            pressureLeakageRateTime,//66 泄露率统计间隔
            vacuumValue,//67 一次判定真空度绝对值
            vacuumTime,//68 持续时间
            releasePressureLeakageRate,//69 泄漏率绝对值-释放判定
            releasePressureLeakageRateTime,//70  泄露率统计间隔-释放判定
            releaseValue,//71 一次判定真空度绝对值-释放判定
            releaseTime,//72 持续时间-释放判定
            beginHoldAfterATime,//73 开始保压延时时间
            PressStayTime,//74 气压稳定时间
            recordWhenStop,//75 自由记录-停止时写入历史记录
            recordWhenPrt,//76 自由记录-步骤间隔时写入历史记录
            SecondVoltPrt,//77 第二层电压保护
            prtVoltUpperBeginStep,//78 步骤转化标准-电压上限值
            prtVoltLowerBeginStep,//79 步骤转化标准-电压下限值
            cutoffVoltBeginStep,//80 步骤转化标准-截止电压
            recordTime,//81 [副]记录间隔-时间
            recordVolt,//82 [副]记录间隔-电压
            recordCurr,//83 [副]记录间隔-电流
            auxRecordTime,//84 [副]记录间隔(辅助通道侧)-时间
            auxRecordVolt,//85 [副]记录间隔(辅助通道侧)-电压
            auxRecordTemp,//86 [副]记录间隔(辅助通道侧)-温度
            asMainChl,//87 当辅助通道当做主通道使用
            prtVoltUpperFree,//88 二级保护-主侧电压上限值
            prtVoltLowerFree,//89 二级保护-主侧电压下限值
            auxPrtVoltUpperFree,//90 辅助通道-电压上限
            auxPrtVoltLowerFree,//91 辅助通道-电压下限
            auxPrtTempUpperFree,//92 辅助通道-温度上限
            auxPrtTempLowerFree,//93 辅助通道-温度下限
            prtVoltDropValue,//94 电压跌落判定值 t2
            PrtVoltDropTime,//95 上升和下降 -持续时间
            TempChangeTime,//96 温度异常-持续时间
            TempChangeChlCount,//97 温度异常-通道数量
            OpenNeedleBedWhenTempChange,//98 发生温度异常开夹具
            FreeVoltRise,//99 自由电压上升
            FreeVoltDrop,//100 自由电压下降
            FreeTempRise,//101 自由温度上升
            FreeTempDrop,//102 自由温度下降
            /// <summary>
            /// SecondProtect has no branch in Text, so its label is its own name, "SecondProtect".
            /// </summary>
            SecondProtect,//103 二级保护-使用条件下开启
            SecondPrtAuxTempH,//104 二级保护-辅助侧T3超值判定
            /// <summary>
            /// V1 to V7, T1 to T4, P1, P2 and S1 likewise have no branch in Text; V3_1, for
            /// example, is shown as the literal text "V3_1".
            /// </summary>
            V1,//105  静置电压判定值
            V2,//106 静置电压判定值(第二次判定)
            V3_1,//107 放电末期电压异常时,电压差判定
            V3_2,//108 放电末期电压异常时,电压差判定(第二次判定)
            V3_3,//109 放电末期电压异常时,电压差判定(第三次判定)
            V4,//110 电压变化(上升/下降)判定
            V5,//111 电压基准值(上升/下降
            V6,//112 24V气室电压值
            V7,//113 电压偏变判定值
            T1,//114 温度上限值
            T2,//115 温度下限值
            T3,//116 温度描画上升值
            T4,//117 工作区 温度上升值
            P1,//118 真空判定值
            P2,//119 气压异常 工作区 气压跳动值
            S1,//120 静置持续时间
            /// <summary>
            /// The FTL, FTR, FTU, FTD and FP groups (121 to 145) also reach the final else in Text
            /// and are labelled with their enum names, such as "FTR3".
            /// </summary>
            FTL1,//121 静置电压判定值 判定值1
            FTL2,//122 静置电压判定值 判定值2
            FTL3,//123 静置电压判定值 判定值3
            FTL4,//124 静置电压判定值 判定值4
            FTL5,//125 静置电压判定值 判定值5
            FTR1,//126 电压上升 判定值1
            FTR2,//127 电压上升 判定值2
            FTR3,//128 电压上升 判定值3
            FTR4,//129 电压上升 判定值4
            FTR5,//130 电压上升 判定值5
            FTU1,//131 单相过压设置 判定值1
            FTU2,//132 单相过压设置 判定值2
            FTU3,//133 单相过压设置 判定值3
            FTU4,//134 单相过压设置 判定值4
            FTU5,//135 单相过压设置 判定值5
            FTD1,//136 电压下降 判定值1
            FTD2,//137 电压下降 判定值2
            FTD3,//138 电压下降 判定值3
            FTD4,//139 电压下降 判定值4
            FTD5,//140 电压下降 判定值5
            FP1,//141 一次判定真空度<百KPa
            FP2,//142 漏气率统计间隔-时间>秒
            FP3,//143 一次判定真空度>禁止插入
            FP4,//144 漏气率统计间隔>禁止插入
            FP5,//145 漏气率绝对值>禁止插入
            ListN2Group,//146 组合保护判定 列依序
            prtCCDCDVInterval,//147 充电-电压偏差保护设定-时间间隔
            prtCCDCDVValue,//148 充电-电压偏差保护设定-电压偏差值
            fireTempH,//149 炸料温度上限值设定
            fireTempL,//150 炸料温度异常下限值设定
            fireTempH2,//151 炸料温度上限值设定2
            fireTempL2,//152 炸料温度异常下限值设定2
            prtLeadTempH1,//153 极耳温度上限值设定1
            prtLeadTempL1,//154 极耳温度异常下限值设定1
            prtLeadTempH2,//155 极耳温度上限值设定2
            prtLeadTempL2,//156 极耳温度异常下限值设定2
            prtLeadTempH3,//157 极耳温度上限值设定3
            prtLeadTempL3,//158 极耳温度异常下限值设定3
            prtOtherVoltH,//159 第三方电压上限值设定
            prtOtherVoltL,//160 第三方电压下限值设定
            prtVoltL2,//161 放电电压下限值
            fristStepEnable,//162 第一静置启用
            delayStep,//163 步间延时
            delayMainAux,//164 主辅通道延时
            TailBattery,//165 尾电池判定
            TailBatteryRetest,//166 尾电池判定(第二次判定)
            prtCurrRisePer,//167 主电流异常(速度变化)设定-主电流百分比变化
            recordWhenPause,//168 自由记录-暂停时写入历史记录
            recordWhenFinish,//169 自由记录-步骤完成时写入历史记录
            recordIntervalWhenStop,//170 自由记录-停止时间隔Min
            recordIntervalWhenPrt,//171 自由记录-步骤间隔时间隔Min
            recordIntervalWhenPause,//172 自由记录-暂停时间隔Min
            recordIntervalWhenFinish,//173 自由记录-步骤完成时间隔Min
            WholePrtAndStop,//174 敏感参数-启用保护停止
            cycleIR,//175 循环内阻值
            auxDiffVolt,//176 辅助通道电压偏差值
            mainAuxDiffVolt,//177 主副通道电压偏差值
            ErrCountValue,//178 异常个数
            ErrRange,//179 误差范围
            /// <summary>
            /// V8, V9, V10 and I1 have no branch in Text either and are shown as their enum names.
            /// </summary>
            V8,//180 负极入口温度异常下限
            V9,//181 负极入口温度异常上限
            V10,//182 负极入口温度异常偏移值
            I1,//183 电流变化值
            diffCurr,//184 静置过程电流变化判定

            /// <summary>
            /// Numbering continues from diffCurr at 184; the blank lines here and below do not
            /// reset it, so ChgVoltRiseSpeed is 185 and PressPrtSecondJudgTime ends the list at
            /// 211.
            /// </summary>
            ChgVoltRiseSpeed,//185 充电电压速度
            SetVoltTime,//186 电压未达变更判定 设定时长
            SetVoltVoltL,//187 电压未达变更判定 电压下限
            MoreThanSetVoltTime,//188 超电压变更判定 设定时长
            MoreThanSetVoltH,//189 超电压变更判定 可工作最大上限
            VoltDip,//190 电压跌落 跌落电压
            StartCap,//191 电压跌落 开始容量
            EndCap,//192 电压跌落 结束容量
            CurrJumpStartCap,//193 电压上升 开始容量
            CurrJumpEndCap,//194 电压上升 结束容量
            CurrJump,//195 电流跳动 电流跳动值
            TempH,//196 温度上下限设定 温度上限值
            TempL,//197 温度上下限设定 温度下限值
            ScramVoltH, //198 炸料(过电压偏移值) 高电压上限
            ScramVoltL, //199 炸料(过电压偏移值) 低电压下限
            VoltRiseVolt,//200 电压上升 上升电压
            VoltRiseStartCap,//201 电压上升 开始容量
            VoltRiseEndCap,//202 电压上升 结束容量

            /// <summary>
            /// TempEarlyWatning and TempWatning have no branch in Text, so they are shown as their
            /// enum names.
            /// </summary>
            TempEarlyWatning,//203 提前预警
            TempWatning,//204 预警延时

            /// <summary>
            /// FreeCurrH and FreeCurrL fall through to the enum name in Text as well, while the
            /// neighbouring TempH and TempL do have composed labels.
            /// </summary>
            FreeCurrH,//205 电流上下限设定 电流上限值
            FreeCurrL,//206 电流上下限设定 电流下限值

            CycleIRDelay,//207 循环恒功率内阻判定-断电等待时间

            CCDCPortDiffVolt,//208 CC-DC端口电压差值

            PressPrtSecondJudg,//209 二次判定保护启用
            PressPrtSecondJudgVacuumBreakTime,//210 二次判定工艺步骤-破真空时间
            PressPrtSecondJudgTime,//211 二次判定工艺步骤-二次判定时间
        }

        /// <summary>
        /// Kind of step or protection group a change belongs to; Text(StepChangeType) turns it into
        /// a label and GetChangeInfoPrt stores it on each change entry.
        /// </summary>
        public enum StepChangeType
        {
            /// <summary>
            /// undefine has no case in Text(StepChangeType), so it yields an empty label.
            /// </summary>
            undefine,//0 未定义
            cc_chg,//1 充电步骤
            cc_dchg,//2 放电步骤
            cv_chg,//3 恒压充电步骤
            rest,//4 静置步骤 
            /// <summary>
            /// cccv_chg, cv_dchg and cccv_dchg take the values 5, 6 and 7 implicitly, which is why
            /// whole is 8 as its comment states; each of the three still has a case in
            /// Text(StepChangeType).
            /// </summary>
            cccv_chg,
            cv_dchg,
            cccv_dchg,
            whole,//8  整体保护
            record,//9 自由记录
            safe,//10 THT炸包模式保护设置-2020/6/17 no use
            PrtLead,//11 极耳温度异常保护设置
            other,//12 第三方电压保护设置
            PressProtection,//13 气压异常保护设置
        }

        /// <summary>
        /// Builds the display label for one setting. Several settings change their label when
        /// SystemSet.IsALDETOR(startMode) is true, and any setting not matched falls back to its
        /// enum name.
        /// </summary>
        public static String Text(StepChange t, SystemSet.StartMode startMode)
        {
            // Every branch below, including the final else, assigns txt, so this empty start value
            // is never what the method returns.
            string txt = "";
            if(StepChange.ListFlow== t)
            {
                txt = Resource.Resource.flowType;
            }
            else if(StepChange.chg_time== t)
            {
                txt = Resource.Resource.chgTime;
            } 
            else if(StepChange.prtTelletiaVoltH== t)
            {
                txt = Resource.Resource.VoltH;
            }
            else if(StepChange.prtTelletiaVoltL == t)
            {
                txt = Resource.Resource.VoltL;
            }
            else if(StepChange.prtCurrAbs==t)
            {
                // In ALDETOR start mode some settings use a different label. Only the branches
                // that check startMode change with it; every other label is the same in all modes.
                if (SystemSet.IsALDETOR(startMode))
                {
                    // The ALDETOR label is two resource strings joined by a hyphen: if currBiasPrt
                    // reads A and currValue reads B, the label is "A-B"; the other mode uses the
                    // single currBiasPrtAbs string.
                    txt = Resource.Resource.currBiasPrt + "-" + Resource.Resource.currValue;
                }
                else
                {
                    txt = Resource.Resource.currBiasPrtAbs;
                }
            }
            else if(StepChange.prtCurrPercent == t)
            {
                txt = Resource.Resource.currBiasPrtPercent;
            }
            else if (StepChange.ErrCountValue == t)
            {
                // ErrCountValue and ErrRange (178 and 179) are tested here, next to members
                // numbered 5 and 6, because the chain does not follow enum order; search the whole
                // chain before adding a branch for any member.
                txt = Resource.Resource.errCountValue;
            }
            else if (StepChange.ErrRange == t)
            {
                txt = Resource.Resource.errRange;
            }
            else if (StepChange.chgVoltRiseSpeed1 == t)
            {
                // The chgVoltRiseSpeed1 to 3 labels are the chgVoltRiseRate text plus a digit,
                // while ChgVoltRiseSpeed (185) gets the bare chgVoltRiseRate text, so only the
                // suffix tells them apart.
                txt = Resource.Resource.chgVoltRiseRate + "1";
            }
            else if (StepChange.chgVoltRiseSpeed2 == t)
            {
                txt = Resource.Resource.chgVoltRiseRate + "2";
            }
            else if (StepChange.chgVoltRiseSpeed3 == t)
            {
                txt = Resource.Resource.chgVoltRiseRate + "3";
            }
            else if (StepChange.voltWaveBias1 == t)
            {
                // The literal "(V3)" sits between voltDrop and the digit with no separator, so
                // voltWaveBias2 reads as the voltDrop text followed directly by "(V3)2".
                txt = Resource.Resource.voltDrop + "(V3)1";
            }
            else if (StepChange.voltWaveBias2 == t)
            {
                txt = Resource.Resource.voltDrop + "(V3)2";
            }
            else if (StepChange.voltWaveBias3 == t)
            {
                txt = Resource.Resource.voltDrop + "(V3)3";
            }
            else if (StepChange.prtVoltDrop == t)
            {
                txt = Resource.Resource.voltageDrop;
            }
            else if (StepChange.VoltChange == t)
            {
                txt = Resource.Resource.VoltBiasPrtWholeFloor;
            }
            else if (StepChange.OpenNeedleBedWhenVoltChange == t)
            {
                // OpenNeedleBedWhenVoltChange joins voltageDrop and openBed; the same voltageDrop
                // text is the whole label of prtVoltDrop and the prefix of VoltDip, StartCap and
                // EndCap.
                txt = Resource.Resource.voltageDrop + "-" + Resource.Resource.openBed;
            }
            else if (StepChange.T4Temp == t)
            {
                // In ALDETOR mode T4Temp shows tempRise, the same text auxTempRise places after
                // its auxPrt prefix; in any other mode it shows tempWorkRise.
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.tempRise;
                }
                else
                {
                    txt = Resource.Resource.tempWorkRise;
                }
            }
            else if (StepChange.P2Press == t)
            {
                // P2Press follows the same pattern, with AirPressureJump in ALDETOR mode and
                // pressWorkRise otherwise.
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.AirPressureJump;
                }
                else
                {
                    txt = Resource.Resource.pressWorkRise;
                }
            }
            else if (StepChange.PrtCurrSafe == t)
            {
                txt = Resource.Resource.currSavePrt;
            }
            else if (StepChange.prtVoltAbs == t)
            {
                txt = Resource.Resource.voltBIasProtect + "-" + Resource.Resource.absSetting;
            }
            else if (StepChange.prtVoltPercent == t)
            {
                txt = Resource.Resource.voltBIasProtect + "-" + Resource.Resource.percentSetting;
            }
            else if (StepChange.currWaveBias1 == t)
            {
                // currWaveBias1 to 3 use currRise plus a digit, which keeps them apart from
                // prtCurrRise, labelled with currJump.
                txt = Resource.Resource.currRise + "1";
            }
            else if (StepChange.currWaveBias2 == t)
            {
                txt = Resource.Resource.currRise + "2";
            }
            else if (StepChange.currWaveBias3 == t)
            {
                txt = Resource.Resource.currRise + "3";
            }
            else if (StepChange.ListCurrRiseSpeed == t)
            {
                txt = Resource.Resource.currRiseSpeed;
            }
            else if (StepChange.prtCurrRise == t)
            {
                // prtCurrRise shares the currJump text with CurrJumpStartCap, CurrJumpEndCap and
                // CurrJump, whose labels add a hyphen and a suffix after it.
                txt = Resource.Resource.currJump;
            }
            else if (StepChange.prtCurrRisePer == t)
            {
                txt = Resource.Resource.currJumpPer;
            }
            else if (StepChange.dchgVoltDescend1 == t)
            {
                txt = Resource.Resource.dchgVoltDropRate+"1";
            }
            else if (StepChange.dchgVoltDescend2 == t)
            {
                txt = Resource.Resource.dchgVoltDropRate + "2";
            }
            else if (StepChange.dchgVoltDescend3 == t)
            {
                txt = Resource.Resource.dchgVoltDropRate + "3";
            }
            else if (StepChange.voltWaveriseBias1 == t)
            {
                txt = Resource.Resource.voltRise+"1";
            }
            else if (StepChange.voltWaveriseBias2 == t)
            {
                txt = Resource.Resource.voltRise + "2";
            }
            else if (StepChange.voltWaveriseBias3 == t)
            {
                txt = Resource.Resource.voltRise + "3";
            }
            else if (StepChange.prtVoltRise == t)
            {
                txt = Resource.Resource.voltageRise;
            }
            else if (StepChange.prtVoltL == t)
            {
                // prtVoltL shows DchgPrtVolt in ALDETOR mode and overDChgPrt otherwise; it never
                // uses the plain VoltL text, unlike prtVoltL2.
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.DchgPrtVolt;
                }
                else
                {
                    txt = Resource.Resource.overDChgPrt;
                }
            }
            else if (StepChange.voltInspect == t)
            {
                txt = Resource.Resource.voltInspectBias;
            }
            else if (StepChange.voltInspectCnd == t)
            {
                txt = Resource.Resource.voltInspectBias+"-"+Resource.Resource.voltInspectCnd;
            }
            else if (StepChange.voltJumpValue == t)
            {
                // voltJumpValue shows VoltWave in ALDETOR mode and voltDropValue in any other
                // mode.
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.VoltWave;
                }
                else
                {
                    txt = Resource.Resource.voltDropValue;
                }
            }
            else if (StepChange.fristRestUnEnable == t)
            {
                txt = Resource.Resource.RestFirstStepUnEnableTip;
            }
            else if (StepChange.restCurrH == t)
            {
                // Both rest-current limits share the leakageCurr prefix and differ only in the
                // currH or currL suffix, the same texts prtCurrH and prtCurrL show on their own
                // outside ALDETOR mode.
                txt = Resource.Resource.leakageCurr+"-" + Resource.Resource.currH;
            }
            else if (StepChange.restCurrL == t)
            {
                txt = Resource.Resource.leakageCurr + "-" + Resource.Resource.currL;
            }
            else if (StepChange.firstRestVoltH == t)
            {
                txt = Resource.Resource.firstRestVoltH;
            }
            else if (StepChange.firstRestVoltL == t)
            {
                txt = Resource.Resource.firstRestVoltL; 
            }
            else if (StepChange.firstRestVoltHRetest == t)
            {
                txt = Resource.Resource.firstRetestRestVoltH;
            }
            else if (StepChange.firstRestVoltLRetest == t)
            {
                txt = Resource.Resource.firstRetestRestVoltL;
            }
            else if (StepChange.RestVoltRise == t)
            {
                // RestVoltRise, RestVoltDrop and RestVoltRiseDropTime all start with voltJumpV5
                // and a hyphen, followed by voltageRise, voltageDrop or delayPrt.
                txt = Resource.Resource.voltJumpV5 + "-" + Resource.Resource.voltageRise;
            }
            else if (StepChange.RestVoltDrop == t)
            {
                txt = Resource.Resource.voltJumpV5 + "-" + Resource.Resource.voltageDrop;
            }
            else if (StepChange.RestVoltRiseDropTime == t)
            {
                txt = Resource.Resource.voltJumpV5 + "-" + Resource.Resource.delayPrt;
            }
            else if (StepChange.UsingTempRange == t)
            {
                txt = Resource.Resource.useTempRange;
            }
            else if (StepChange.delayTime == t)
            {
                txt = Resource.Resource.prtDelayTime;
            }
            else if (StepChange.prtVoltH == t)
            {
                // Outside ALDETOR mode prtVoltH gets VoltH, the same label as prtTelletiaVoltH, so
                // in that mode the two settings read alike.
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.ChgPrtVolt;
                }
                else
                {
                    txt = Resource.Resource.VoltH;
                }
            }  
            else if (StepChange.prtCurrH == t)
            {
                // prtCurrH and prtCurrL take ChgUpperCurrent and DchgPrtCurr in ALDETOR mode and
                // the plain currH and currL texts otherwise.
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.ChgUpperCurrent;
                }
                else
                {
                    txt = Resource.Resource.currH;
                }
            }
            else if (StepChange.prtCurrL == t)
            {
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.DchgPrtCurr;
                }
                else
                {
                    txt = Resource.Resource.currL;
                }
            }
            else if (StepChange.poVoltH== t)
            {
                txt = Resource.Resource.PowerOnVoltageUpperLimitSetting;
            }
            else if (StepChange.poVoltL== t)
            {
                txt = Resource.Resource.PowerOnVoltageLowerLimitSetting;
            }
            else if (StepChange.capMult == t)
            {
                // capMult, capMultH and capMultL change form with the mode: in ALDETOR mode each
                // uses one resource string (ChgDChgTotalCap, ChgPrtCap, DChgPrtCap); otherwise
                // each is a hyphenated pair starting with CapGradingPrt or endFormationCap.
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.ChgDChgTotalCap;
                }
                else
                {
                    txt = Resource.Resource.CapGradingPrt + "-" + Resource.Resource.capRatio;
                }
            }
            else if (StepChange.capMultH == t)
            {
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.ChgPrtCap;
                }
                else
                {
                    txt = Resource.Resource.endFormationCap + "-" + Resource.Resource.capRatioH;
                }
            }
            else if (StepChange.capMultL == t)
            {
                if (SystemSet.IsALDETOR(startMode))
                {
                    txt = Resource.Resource.DChgPrtCap;
                }
                else
                {
                    txt = Resource.Resource.endFormationCap + "-" + Resource.Resource.capRatioL;
                }
            }
            else if (StepChange.auxPrtVoltH == t)
            {
                // The aux limits put auxPrt and a hyphen before the shared VoltH, VoltL, tempH,
                // tempL and tempRise texts, so each reads as the plain limit label with the auxPrt
                // prefix.
                txt = Resource.Resource.auxPrt + "-" + Resource.Resource.VoltH;
            }
            else if (StepChange.auxPrtVoltL == t)
            {
                txt = Resource.Resource.auxPrt + "-" + Resource.Resource.VoltL;
            }
            else if (StepChange.auxPrtTempH == t)
            {
                txt = Resource.Resource.auxPrt + "-" + Resource.Resource.tempH;
            }
            else if (StepChange.auxPrtTempL == t)
            {
                txt = Resource.Resource.auxPrt + "-" + Resource.Resource.tempL;
            }
            else if (StepChange.auxTempRise == t)
            {
                txt = Resource.Resource.auxPrt + "-" + Resource.Resource.tempRise;
            }
            else if (StepChange.prtPressureH == t)
            {
                // prtPressureH is labelled vacuumL and prtPressureL below is labelled vacuumH;
                // this crossing matches the lower and upper wording in the enum comments on these
                // two members.
                txt = Resource.Resource.vacuumL;
            }
            else if (StepChange.prtPressureL == t)
            {
                txt = Resource.Resource.vacuumH;
            }
            else if (StepChange.delayPressure == t)
            {
                txt = Resource.Resource.pressDelay;
            }
            else if (StepChange.pressureContimueTime == t)
            {
                txt = Resource.Resource.pressContinueDelay;
            }
            else if (StepChange.pressureLeakageRate == t)
            {
                txt = Resource.Resource.pressLeakageRate;
            }
            else if (StepChange.pressureLeakageRateTime == t)
            {
                txt = Resource.Resource.pressLeakageRateTime;
            }
            else if (StepChange.vacuumValue == t)
            {
                txt = Resource.Resource.vacuumAbs;
            }
            else if (StepChange.vacuumTime == t)
            {
                txt = Resource.Resource.vacuumTime;
            }
            else if (StepChange.releasePressureLeakageRate == t)
            {
                txt = Resource.Resource.prtType_releasePressureLeakageRate;
            }
            else if (StepChange.releasePressureLeakageRateTime== t)
            {
                txt = Resource.Resource.prtType_releasePressureLeakageRateTime;
            }
            else if (StepChange.releaseValue == t)
            {
                txt = Resource.Resource.releaseAbs;
            }
            else if (StepChange.releaseTime == t)
            {
                txt = Resource.Resource.prtType_releaseTime;
            }
            else if (StepChange.beginHoldAfterATime == t)
            {
                txt = Resource.Resource.keepPStartDelayTime;
            }
            else if (StepChange.PressStayTime== t)
            {
                txt = Resource.Resource.StablePressureTime;
            }
            else if (StepChange.recordWhenStop == t)
            {
                // The record settings from here through recordIntervalWhenFinish all take
                // freeRecord, a hyphen and a resource text of the same name, for example
                // freeRecord + "-" + recordWhenPause.
                txt = Resource.Resource.freeRecord+"-"+Resource.Resource.recordWhenStop;
            }
            else if (StepChange.recordWhenPrt == t)
            {
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.recordWhenPrt;
            }
            else if (StepChange.recordWhenPause == t)
            {
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.recordWhenPause;
            }
            else if (StepChange.recordWhenFinish == t)
            {
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.recordWhenFinish;
            }
            else if (StepChange.recordIntervalWhenStop == t)
            {
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.recordIntervalWhenStop;
            }
            else if (StepChange.recordIntervalWhenPrt == t)
            {
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.recordIntervalWhenPrt;
            }
            else if (StepChange.recordIntervalWhenPause == t)
            {
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.recordIntervalWhenPause;
            }
            else if (StepChange.recordIntervalWhenFinish == t)
            {
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.recordIntervalWhenFinish;
            }
            else if (StepChange.WholePrtAndStop == t)
            {
                // WholePrtAndStop is grouped under the same freeRecord prefix, followed by
                // wholeStopAndPrt.
                txt = Resource.Resource.freeRecord + "-" + Resource.Resource.wholeStopAndPrt;
            }
            else if (StepChange.SecondVoltPrt == t)
            {
                txt = Resource.Resource.sencondVoltProtection;
            }
            else if (StepChange.prtVoltUpperBeginStep == t)
            {
                // The three step-start checks share the stepRunningJudge prefix and end in VoltH,
                // VoltL or voltCutoff.
                txt = Resource.Resource.stepRunningJudge + "-" + Resource.Resource.VoltH;
            }

            else if (StepChange.prtVoltLowerBeginStep == t)
            {
                txt = Resource.Resource.stepRunningJudge + "-" + Resource.Resource.VoltL;
            }

            else if (StepChange.cutoffVoltBeginStep == t)
            {
                txt = Resource.Resource.stepRunningJudge + "-" + Resource.Resource.voltCutoff;
            }

            else if (StepChange.recordTime == t)
            {
                txt = Resource.Resource.prtType_recordTime;
            }

            else if (StepChange.recordVolt == t)
            {
                txt = Resource.Resource.prtType_recordVolt;
            }

            else if (StepChange.recordCurr == t)
            {
                txt = Resource.Resource.prtType_recordCurr;
            }

            else if (StepChange.auxRecordTime == t)
            {
                txt = Resource.Resource.auxRecordTime;
            }

            else if (StepChange.auxRecordVolt == t)
            {
                txt = Resource.Resource.auxRecordVolt;
            }

            else if (StepChange.auxRecordTemp == t)
            {
                txt = Resource.Resource.auxRecordTemp;
            }

            else if (StepChange.asMainChl == t)
            {
                txt = Resource.Resource.prtType_asMainChl;
            }

            else if (StepChange.prtVoltUpperFree == t)
            {
                // Three resource texts are joined here with two hyphens: secondPrt,
                // voltPrtMainAux, then VoltH; prtVoltLowerFree differs only in ending with VoltL.
                txt = Resource.Resource.secondPrt + "-" + Resource.Resource.voltPrtMainAux + "-" + Resource.Resource.VoltH;
            }

            else if (StepChange.prtVoltLowerFree == t)
            {
                txt = Resource.Resource.secondPrt + "-" + Resource.Resource.voltPrtMainAux + "-" + Resource.Resource.VoltL;
            }

            else if (StepChange.auxPrtVoltUpperFree == t)
            {
                txt = Resource.Resource.prtType_auxPrtVoltUpperFree;
            }

            else if (StepChange.auxPrtVoltLowerFree == t)
            {
                txt = Resource.Resource.prtType_auxPrtVoltLowerFree;
            }

            else if (StepChange.auxPrtTempUpperFree == t)
            {
                // auxPrtTempUpperFree, TempChangeTime and TempChangeChlCount all use tempErrTime
                // followed by a parenthesised ManualSpray pair, and only the last part (auxTempH,
                // timeInterval or errChlCount) differs; if the parts read A, B and C the label is
                // "A(B-C)".
                txt = Resource.Resource.tempErrTime + "(" + Resource.Resource.ManualSpray + "-" + Resource.Resource.auxTempH + ")";
            }

            else if (StepChange.auxPrtTempLowerFree == t)
            {
                txt = Resource.Resource.prtType_auxPrtTempLowerFree;
            }

            else if (StepChange.prtVoltDropValue == t)
            {
                txt = Resource.Resource.prtType_prtVoltDropValue;
            }

            else if (StepChange.PrtVoltDropTime == t)
            {
                txt = Resource.Resource.prtType_PrtVoltDropTime;
            }

            else if (StepChange.TempChangeTime == t)
            {
                txt = Resource.Resource.tempErrTime + "(" + Resource.Resource.ManualSpray + "-" + Resource.Resource.timeInterval + ")";
            }
            else if (StepChange.TempChangeChlCount == t)
            {
                txt = Resource.Resource.tempErrTime + "(" + Resource.Resource.ManualSpray + "-" + Resource.Resource.errChlCount + ")";
            }

            else if (StepChange.OpenNeedleBedWhenTempChange == t)
            {
                txt = Resource.Resource.prtType_OpenNeedleBedWhenTempChange;
            }

            else if (StepChange.FreeVoltRise == t)
            {
                txt = Resource.Resource.prtType_FreeVoltRise;
            }

            else if (StepChange.FreeVoltDrop == t)
            {
                txt = Resource.Resource.prtType_FreeVoltDrop;
            }

            else if (StepChange.FreeTempRise == t)
            {
                txt = Resource.Resource.prtType_FreeTempRise;
            }
            else if (StepChange.FreeTempDrop == t)
            {
                txt = Resource.Resource.prtType_FreeTempDrop;
            }
            else if (StepChange.SecondPrtAuxTempH == t)
            {
                // SecondPrtAuxTempH reuses the secondPrt prefix of the second-level voltage
                // limits, followed by auto1230.
                txt = Resource.Resource.secondPrt + "-" + Resource.Resource.auto1230;
            }
            else if (StepChange.ListN2Group == t)
            {
                txt = Resource.Resource.CombinationProtection;
            }
            else if (StepChange.prtCCDCDVInterval == t)
            {
                // prtCCDCDVInterval and prtCCDCDVValue share the ccdcdvprt prefix; timeInterval is
                // the same suffix TempChangeTime places inside its parentheses.
                txt = Resource.Resource.ccdcdvprt+"-" + Resource.Resource.timeInterval;
            }
            else if (StepChange.prtCCDCDVValue == t)
            {
                txt = Resource.Resource.ccdcdvprt + "-" + Resource.Resource.voltOffset;
            }
            else if (StepChange.fireTempH == t)
            {
                // The fire, lead-temperature and other-voltage limits each map to one prtType_
                // resource of matching name, with no composition.
                txt = Resource.Resource.prtType_fireTempH;
            }
            else if (StepChange.fireTempL == t)
            {
                txt = Resource.Resource.prtType_fireTempL;
            }
            else if (StepChange.fireTempH2 == t)
            {
                txt = Resource.Resource.prtType_fireTempH2;
            }
            else if (StepChange.fireTempL2 == t)
            {
                txt = Resource.Resource.prtType_fireTempL2;
            }
            else if (StepChange.prtLeadTempH1 == t)
            {
                txt = Resource.Resource.prtType_prtLeadTempH1;
            }
            else if (StepChange.prtLeadTempL1 == t)
            {
                txt = Resource.Resource.prtType_prtLeadTempL1;
            }
            else if (StepChange.prtLeadTempH2 == t)
            {
                txt = Resource.Resource.prtType_prtLeadTempH2;
            }
            else if (StepChange.prtLeadTempL2 == t)
            {
                txt = Resource.Resource.prtType_prtLeadTempL2;
            }
            else if (StepChange.prtLeadTempH3 == t)
            {
                txt = Resource.Resource.prtType_prtLeadTempH3;
            }
            else if (StepChange.prtLeadTempL3 == t)
            {
                txt = Resource.Resource.prtType_prtLeadTempL3;
            }
            else if (StepChange.prtOtherVoltH == t)
            {
                txt = Resource.Resource.prtType_prtOtherVoltH;
            }
            else if (StepChange.prtOtherVoltL == t)
            {
                txt = Resource.Resource.prtType_prtOtherVoltL;
            }
            else if (StepChange.prtVoltL2 == t)
            {
                // prtVoltL2 reuses the plain lower-voltage label, so it cannot be told apart from
                // prtTelletiaVoltL by its text alone.
                txt = Resource.Resource.VoltL;
            }
            else if (StepChange.fristStepEnable == t)
            {
                // fristStepEnable uses validInFirstStep, while the similarly named
                // fristRestUnEnable uses RestFirstStepUnEnableTip.
                txt = Resource.Resource.validInFirstStep;
            }
            else if (StepChange.delayStep == t)
            {
                txt = Resource.Resource.delayStep;
            }
            else if (StepChange.delayMainAux == t)
            {
                txt = Resource.Resource.delayMainAux;
            }
            else if (StepChange.TailBattery == t)
            {
                txt = Resource.Resource.TailBattery;
            }
            else if (StepChange.TailBatteryRetest == t)
            {
                txt = Resource.Resource.TailBatteryRetest;
            }
            else if (StepChange.cycleIR == t)
            {
                txt = Resource.Resource.cycleIRValue;
            }
            else if (StepChange.auxDiffVolt == t)
            {
                txt = Resource.Resource.auxDiffVolt;
            }
            else if (StepChange.mainAuxDiffVolt == t)
            {
                txt = Resource.Resource.mainAuxDiffVolt;
            }
            else if (StepChange.diffCurr == t)
            {
                txt = Resource.Resource.diffCurr;
            }
            else if (StepChange.ChgVoltRiseSpeed == t)//185
            {
                txt = Resource.Resource.chgVoltRiseRate;
            }
            else if (StepChange.SetVoltTime == t)//186
            {
                // SetVoltTime and MoreThanSetVoltTime reuse chgTime, the text chg_time shows on
                // its own, after their SetTimeChgVolt or SetTimeChgVoltMoreThan prefixes.
                txt = Resource.Resource.SetTimeChgVolt + "-" + Resource.Resource.chgTime;
            }
            else if (StepChange.SetVoltVoltL == t)//187
            {
                txt = Resource.Resource.SetTimeChgVolt + "-" + Resource.Resource.VoltL;
            }
            else if (StepChange.MoreThanSetVoltTime == t)//188
            {
                txt = Resource.Resource.SetTimeChgVoltMoreThan + "-" + Resource.Resource.chgTime;
            }
            else if (StepChange.MoreThanSetVoltH == t)//189
            {
                txt = Resource.Resource.SetTimeChgVoltMoreThan + "-" + Resource.Resource.VoltH;
            }
            else if (StepChange.VoltDip == t)//190
            {
                // VoltDip and VoltRiseVolt both end in DipVolt, and only the voltageDrop or
                // voltageRise prefix separates them; the StartCap and endCap pairs below are split
                // the same way.
                txt = Resource.Resource.voltageDrop + "-" + Resource.Resource.DipVolt;
            }
            else if (StepChange.StartCap == t)//191
            {
                txt = Resource.Resource.voltageDrop + "-" + Resource.Resource.StartCap;
            }
            else if (StepChange.EndCap == t)//192
            {
                txt = Resource.Resource.voltageDrop + "-" + Resource.Resource.endCap;
            }   
            else if (StepChange.VoltRiseVolt == t)//200
            {
                txt = Resource.Resource.voltageRise + "-" + Resource.Resource.DipVolt;
            }
            else if (StepChange.VoltRiseStartCap == t)//201
            {
                txt = Resource.Resource.voltageRise + "-" + Resource.Resource.StartCap;
            }
            else if (StepChange.VoltRiseEndCap == t)//202
            {
                txt = Resource.Resource.voltageRise + "-" + Resource.Resource.endCap;
            }
            else if (StepChange.CurrJumpStartCap == t)//193
            {
                txt = Resource.Resource.currJump + "-" + Resource.Resource.StartCap;
            }
            else if (StepChange.CurrJumpEndCap == t)//194
            {
                txt = Resource.Resource.currJump + "-" + Resource.Resource.endCap;
            }
            else if (StepChange.CurrJump == t)//195
            {
                txt = Resource.Resource.currJump + "-" + Resource.Resource.JumpCurr;
            }
            else if (StepChange.TempH == t)//196
            {
                // TempH and TempL both use the TempUpperLimit prefix; the tempH or tempL suffix is
                // what distinguishes them.
                txt = Resource.Resource.TempUpperLimit + "-" + Resource.Resource.tempH;
            }
            else if (StepChange.TempL == t)//197
            {
                txt = Resource.Resource.TempUpperLimit + "-" + Resource.Resource.tempL;
            }
            else if (StepChange.ScramVoltH == t)
            {
                txt = Resource.Resource.ScramVolt + "-" + Resource.Resource.VoltH;
            }
            else if (StepChange.ScramVoltL == t)
            {
                txt = Resource.Resource.ScramVolt + "-" + Resource.Resource.VoltL;
            }
            else if (StepChange.CycleIRDelay == t)
            {
                txt = Resource.Resource.JudgeDelay;
            }
            else if (StepChange.CCDCPortDiffVolt== t)
            {
                txt = Resource.Resource.CC_DCPortDiffVolt;
            }
            else if (StepChange.PressPrtSecondJudg == t)
            {
                // The three second-judgement settings build on one another: pressPrt-secondReJudg
                // alone, then the same text with vacuumBreakTime or judgmentTime appended after
                // another hyphen.
                txt = Resource.Resource.pressPrt + "-" + Resource.Resource.secondReJudg;
            }
            else if (StepChange.PressPrtSecondJudgVacuumBreakTime == t)
            {
                txt = Resource.Resource.pressPrt + "-" + Resource.Resource.secondReJudg + "-" + Resource.Resource.vacuumBreakTime;
            }
            else if (StepChange.PressPrtSecondJudgTime == t)
            {
                txt = Resource.Resource.pressPrt + "-" + Resource.Resource.secondReJudg + "-" + Resource.Resource.judgmentTime;
            }
            else
            {
                // Members with no branch, such as V1, FTL1, TempWatning and FreeCurrH, land here
                // and are shown by their enum name; a value outside the enum, such as
                // (PrtType)500, is shown as "500".
                txt = t.ToString();
            }
          
            return txt;
        }

        /// <summary>
        /// Maps a step kind to its resource label; there is no default case, so undefine and any
        /// value not named here give string.Empty instead of the enum name, unlike the PrtType
        /// overload.
        /// </summary>
        public static String Text(StepChangeType t)
        {
            string txt = string.Empty;
            switch(t)
            {
                case StepChangeType.cc_chg: txt = Resource.Resource.CCChg; break;
                case StepChangeType.cc_dchg: txt = Resource.Resource.CCDChg; break;
                case StepChangeType.cv_chg: txt = Resource.Resource.CVChg; break;
                case StepChangeType.rest: txt = Resource.Resource.Rest; break;
                case StepChangeType.cccv_chg: txt = Resource.Resource.CCCVChg; break;
                case StepChangeType.cv_dchg: txt = Resource.Resource.CVDChg; break;
                case StepChangeType.cccv_dchg: txt = Resource.Resource.CCCVDChg; break;
                case StepChangeType.whole: txt = Resource.Resource.wholePrt; break;
                case StepChangeType.record: txt = Resource.Resource.record; break;
                case StepChangeType.safe: txt = Resource.Resource.safePrt; break;
                case StepChangeType.PrtLead: txt = Resource.Resource.TabEarTemperatureProtection; break;
                case StepChangeType.other: txt = Resource.Resource.ThirdPartyVoltageProtection; break;
                case StepChangeType.PressProtection: txt = Resource.Resource.PressProtection; break;
            }
            return txt;
        }

        /// <summary>
        /// 获取日志中的数据
        /// </summary>
        /// <param name="stepType"></param>
        /// <param name="prtType"></param>
        /// <param name="originalValue"></param>
        /// <param name="modifyValue"></param>
        /// <returns></returns>
        public static ChangeInfoPrt GetChangeInfoPrt(StepChangeType stepType, PrtType prtType, string originalValue, string modifyValue)
        {
            // The four values go into a new ChangeInfoPrt through an object initializer without
            // any checks, so null or empty strings are kept as given; which change list receives
            // the entry is up to the caller.
            return new ChangeInfoPrt()
            {

                stepType = stepType,

                prtType = prtType,

                OriginalValue = originalValue,

                ModifyValue = modifyValue
            };
        }

        /// <summary>
        /// prtpercent 顯示格式是:100% or 空> prtpercent は空箱写全，非空箱写全/100
        /// </summary>
        /// <param name="prtCurrPercent"></param>
        public static string GetPrtPercent(string prtCurrPercent)
        {
            //如果空箱写全
            if (string.IsNullOrWhiteSpace(prtCurrPercent))
            {
                // Air is the placeholder text returned for blank input, the same placeholder
                // TextValue and GetclassTString use.
                return Resource.Resource.Air;
            }

            //非空箱写全/100
            double d = 0;
            // The TryParse result is ignored; on failure d is set to 0, so text such as "abc" is
            // shown as "0％". Parsing follows the current culture.
            double.TryParse(prtCurrPercent, out d);
            // The value is divided by 100 before the sign is added: "150" becomes 1.5 and is
            // returned as "1.5％".
            d /= 100;
            // d.ToString() uses the current culture, so the decimal separator follows the
            // machine's settings; the appended sign is the full-width ％ character, not the ASCII
            // %.
            return d.ToString() + "％";
        }


        /// <summary>
        /// Scales a numeric string for display: blank or unparseable text returns the Air
        /// placeholder, otherwise the parsed value times dScale is formatted, so "2.5" with dScale
        /// 1000 gives "2500".
        /// </summary>
        public static string TextValue(string str, double dScale)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return Resource.Resource.Air;
            }
            double d = 0;
            // Unlike GetPrtPercent, a parse failure here is checked and returns Air instead of
            // formatting 0.
            if (!double.TryParse(str, out d))
            {
                return Resource.Resource.Air;
            }
            // The product is formatted with the current culture, as in GetPrtPercent.
            d *= dScale;
            return d.ToString();
        }
        //getter原始文本 通用
        public static string GetclassTString<T>(T classT)
        {
            // Only a null reference is caught; for a non-nullable value type T the check is always
            // false, so 0 or false is formatted normally.
            if (null == classT)
            {
                return Resource.Resource.Air;
            }
            // Any non-null value is shown through its own ToString, so an empty string input comes
            // back as an empty string, not as Air.
            return classT.ToString();
        }


        #region sendToTom
        /// <summary>
        /// 将工艺修改项转换成与plc通讯时传入的paramKey属性 
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string GetToTomPrtName(StepChange t)
        {
            // Settings without a case keep this empty key, which GetToTOMData then places in
            // paramKey unchanged.
            string paramKey = string.Empty;
            // Only the 22 members listed have keys; each literal, including any spaces inside its
            // quotes, is passed on exactly as written, so any edit to a literal changes the key
            // that is sent.
            switch (t)
            {
                case StepChange.UsingTempRange: paramKey = "UsingTempRange"; break;//46
                case StepChange.delayTime: paramKey = "Delay_Time"; break;//47
                case StepChange.prtVoltH: paramKey = "Volt_Upper"; break;//48
                // prtVoltL2 (161), not prtVoltL (32), supplies Volt_Lower, so the lower voltage
                // limit sent alongside Volt_Upper comes from member 161.
                case StepChange.prtVoltL2: paramKey = "Volt_Lower"; break;//161
                case StepChange.voltInspect: paramKey = "Volt_Inspect"; break;//33
                case StepChange.prtCurrH: paramKey = "Curr_Upper"; break;//49
                case StepChange.prtCurrL: paramKey = "Curr_Lower"; break;//50
                // capMult, capMultH and capMultL keep the same keys in every start mode, even
                // though Text labels them differently in ALDETOR mode.
                case StepChange.capMult: paramKey = "Cap_Mult "; break;//53
                case StepChange.capMultH: paramKey = "Upper "; break;//54
                case StepChange.capMultL: paramKey = "Lower "; break;//55
                case StepChange.auxPrtVoltH: paramKey = "Aux_Volt_Upper "; break;//56
                case StepChange.auxPrtVoltL: paramKey = "Aux_Volt_Lower "; break;//57
                case StepChange.auxPrtTempH: paramKey = "Temp_Upper "; break;//58
                case StepChange.auxPrtTempL: paramKey = "Temp_Lower "; break;//59
                case StepChange.auxTempRise: paramKey = "Temp_Rise "; break;//60
                // recordWhenStop and recordWhenPrt have keys here, but the later record and
                // interval members (168 to 173) do not and produce an empty key.
                case StepChange.recordWhenStop: paramKey = "DF_StopRecode_Time "; break;//75
                case StepChange.recordWhenPrt: paramKey = "DF_ProtectRecode_Time "; break;//76
                case StepChange.prtVoltUpperBeginStep: paramKey = "SF_Volt_Upper "; break;//78
                case StepChange.prtVoltLowerBeginStep: paramKey = "SF_Volt_Lower "; break;//79
                case StepChange.cutoffVoltBeginStep: paramKey = "End_Volt "; break;//80
                case StepChange.prtCCDCDVInterval: paramKey = "Time_Interval "; break;//147
                case StepChange.prtCCDCDVValue: paramKey = "Volt_Offset "; break;//148
            }

            return paramKey;
        }

        /// <summary>
        /// 创建发送条对象
        /// </summary>
        /// <param name="t"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ToTOMData GetToTOMData(StepChange t, string str)
        {
            // Pairs the key from GetToTomPrtName with the value text in balance; str is stored
            // unchanged, and a member without a key still produces an object, with an empty
            // paramKey.
            return new ToTOMData()
            {
                paramKey = GetToTomPrtName(t),
                balance = str
            };
        }
        #endregion


    }
}
