/*
 * Parses a step-program XML document into a Step. It reads the global voltage protection and
 * capacity, the barcode and remark, and the user-defined variables, then turns each StepInfoModel
 * into a StepItem with its parameters, end and protection conditions, record intervals and, for
 * simulation steps, a binary data file. Most problems are appended to the static _strErr text
 * rather than thrown, and the two top-level parsers catch exceptions and append them too. Custom
 * variables are read first into two instance dictionaries that the step and expression code later
 * consult, so that order must be kept. Conditions whose name contains END wait in
 * _listConditionStep and are attached to the next step created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Common
{
    /// <summary>
    /// 导入步序文件
    /// </summary>
    public class XmlStepCLab : XmlBts
    {
        /// <summary>
        /// Element names read from the step XML. Where the loops compare node.Name with these
        /// (CustomVariable, StepInfoModel, ConditionModel, StepParaModel), the test is ordinal and
        /// case-sensitive, and children with any other name are ignored.
        /// </summary>
        protected const string VOTALGE_H = "VotalgeH";
        protected const string VOTALGE_L = "VotalgeL";
        protected const string BARCODE = "Barcode";
        protected const string REMARK = "Remark";
        protected const string CAPASTR = "CapaStr";
        protected const string LSTEP_INFO = "LStepInfo";
        protected const string LCUSTOM_VARIABLE = "LCustomVariable";
        protected const string CUSTOM_VARIABLE = "CustomVariable";
        protected const string STEP_INFO_MODEL = "StepInfoModel";
        protected const string STEP_NAME_TYPE = "StepNameType";
        protected const string STEP_PARA = "StepPara";
        protected const string STEP_PARA_MODEL = "StepParaModel";
        protected const string PARA_NAME = "ParaName";
        protected const string PARA_VALUE = "ParaValue";
        protected const string UNIT = "Unit";
        protected const string IS_VAR_PARA = "IsVarPara";
        protected const string VAR_PARA_NAME = "VarParaName";
        protected const string VAR_PARA_VALUE = "VarParaValue";
        protected const string STEP_ID = "StepId";
        protected const string CYCLE_ID = "CycleId";
        protected const string CONDITION_PARA = "ConditionPara";
        protected const string CONDITION_MODEL = "ConditionModel";
        protected const string LOGIC_TYPE = "LogicType";
        protected const string SIGN_TYPE = "SignType";
        protected const string STEP_NEXT = "StepNext";
        protected const string SET_VALUE = "SetValue";
        protected const string TIME_INTERVAL = "TimeInterval";
        protected const string VOLTAGE_INTERVAL = "VoltageInterval";
        protected const string CURRENT_INTERVAL = "CurrentInterval";
        protected const string WORK_STATION_PATH = "WorkStationPath";

        /// <summary>
        /// Maps each custom variable name, exactly as written in VarParaName, to the user slot it
        /// was given. ParaValueToExpression and GetExpresstionStringByGlobal resolve unknown tokens
        /// through it, so it must be filled before any step is parsed.
        /// </summary>
        private Dictionary<string, Expression.ValueType> _dicNameToVarible = new Dictionary<string, Expression.ValueType>();
        /// <summary>
        /// Custom variables grouped by the step id they apply to, after the END shift in
        /// LoadXmlStepForC. LoadLStepInfo turns each group into conditions on the step with that
        /// id, and ids with no matching StepInfoModel are never read.
        /// </summary>
        private Dictionary<int, List<NameAndVarible>> _dicStepIdToNameAndVarible = new Dictionary<int, List<NameAndVarible>>();
        /// <summary>
        /// Conditions whose parameter name contains END, with their time-interval companions,
        /// produced while parsing one step. LoadLStepInfo appends them to the next StepItem it
        /// creates and then clears the list. If no later step is created, they stay here.
        /// </summary>
        private List<ConditionStep> _listConditionStep = new List<ConditionStep>();

        /// <summary>
        /// One custom variable as read from LCustomVariable, held until LoadLStepInfo turns it into
        /// a ConditionStep or a first-cycle-capacity record.
        /// </summary>
        public class NameAndVarible
        {
            /// <summary>
            /// Expression里面的数据
            /// </summary>
            public string ExpressionValue { get; set; }
            
            /// <summary>
            /// User slot from Expression.AllUsers, handed out in the order the CustomVariable
            /// elements appear: the first variable gets index 0, the second index 1, and so on.
            /// </summary>
            public Expression.ValueType GlobalValue { get; set; }

            /// <summary>
            /// True when the variable's CycleId is 255 (0xFF). Such variables become AnalyticThrow
            /// conditions and are also counted in the global throw-parameter table.
            /// </summary>
            public bool IsUploadValue { get; set; }
            /// <summary>
            /// First character of the variable name; VarNumber holds the rest of the name as a
            /// number, or 0xFF when the second character is N. Both are set only for upload
            /// variables that are not the FIRSTCYCCAP marker. For a name V12, VarType is 'V' and
            /// VarNumber is 12.
            /// </summary>
            public char VarType { get; set; }
            public UInt16 VarNumber { get; set; }
        }
       
        /// <summary>
        /// Static, so it is shared by every instance and replaced by each call to Load.
        /// </summary>
        private static List<float> _listStepRange = new List<float>();
        /// <summary>
        /// Static configuration that supplies ExpressionTimeInterval for the time companions in
        /// LoadConditionPara. Load sets it, and LoadXmlStepForC replaces it only when a non-null
        /// config is passed, so a later direct call without one keeps the last value.
        /// </summary>
        private static SysConfigParam _sysConfig = null;
        public enum EnumStepPara
        {
            parameter = 0,  //（电流、电压、功率、时间	）
            time = 0x00000001,      // 时间
            volt = 0x00000002,      // 插值电压
            cur = 0x00000003,       // 插值电流
            cap = 0x00000004,     // 容量
            eng = 0x00000005,     // 能量
            power = 0x00000006,     // 功率限制电压
            InterRes = 0x000000007,//内阻
            VoltNegativeAdd = 10,
            ChargingCapacityTotal = 49,//（充电）容量总计
            DisChargingCapacityTotal = 50,//（放电）容量总计
            ChargingEnergyTotal = 51,//（充电）能量总计
            DisChargingEnergyTotal = 52,//（放电）能量总计
            SingleCycleCapacity = 54,//单次循环容量
            SingleCycleChargingCapacityTotal = 55,//单次循环（充电）容量总计
            SingleCycleDisChargingCapacityTotal = 56,//单次循环（放电）容量总计
            SingleCycleEnergy = 57,//单次循环能量
            SingleCycleChargingEnergy = 58,//单次循环（充电）能量
            SingleCycleDisChargingEnergy = 59,//单次循环（放电）能量
            CapacityTotal = 60,//总容量
            TotalTime = 61,//总时间
            SingleVoltMax = 0x00010003,          // 单体电压最大值
            SingleVoltMin = 0x00010006,          // 单体电压最小值
            SingleVoltDifference = 0x00010009,   // 单体电压极差
            SingleTempMax = 0x0001000B,          // 单体温度最大值
            SingleTempMin = 0x0001000E,          // 单体温度最小值
            SingleTempDifference =0x00010011,   // 单体温度极差
            
            startStepID = 0x00020001,
            cycleCount=0x00020002,
            ThermostatTemp = 0x00020003,       //恒温箱温度
            TempDifference = 0x00020004,       //环境温度极差
            VlotHigh = 0x00003002,     // 充电电压上限
            VoltLow = 0x00003003,     // 放电电压下限
            Temp = 0x00003004,     // 温度
        }
        
        /// <summary>
        /// 逻辑运算符
        /// </summary>
        public enum LogicType
        {
            /// <summary>
            /// In LoadConditionPara only and changes anything, setting JumpLine to and. That value
            /// survives only when StepNext is Continue, because every other StepNext case
            /// overwrites JumpLine afterwards.
            /// </summary>
            undefine = 0,
            or = 1,
            and = 2,
            no = 3,
        }
        
        /// <summary>
        /// 比较类型
        /// </summary>
        public enum SignType
        {
            /// <summary>
            /// LoadConditionPara maps each member to the CompareBase.compareType of the same name,
            /// and any number outside 0 to 5 also becomes undefine.
            /// </summary>
            undefine = 0,
            /// <summary>
            /// 大于
            /// </summary>
            greater = 1,

            /// <summary>
            /// 小于
            /// </summary>
            less = 2,
            
            /// <summary>
            /// 大于等于
            /// </summary>
            greaterOrEqual = 3,
            
            /// <summary>
            /// 小于等于
            /// </summary>
            lessOrEqual = 4,

            /// <summary>
            /// 等于
            /// </summary>
            equal=5,
        }
        
        /// <summary>
        /// Marks a custom variable as a first-cycle end-capacity record rather than an expression.
        /// It is compared with == against VarParaValue, and found with Contains inside the stored
        /// name:value text.
        /// </summary>
        public static readonly string TRPStepFirstEndCapParamName = "FIRSTCYCCAP";
        /// <summary>
        /// 工步名称
        /// </summary>
        public enum StepNameType
        {
            /// <summary>
            /// 恒流充电
            /// </summary>
            cc_chg = 1,

            /// <summary>
            /// 恒压充电
            /// </summary>
            cv_chg = 2,

            /// <summary>
            /// 恒功率充电
            /// </summary>
            cp_chg = 3,

            /// <summary>
            ///  恒流转恒压充电
            /// </summary>
            cccv_chg = 4,

            /// <summary>
            /// 恒电流放电
            /// </summary>
            cc_dchg = 5,

            /// <summary>
            /// 恒压放电
            /// </summary>
            cv_dchg = 6,

            /// <summary>
            /// These are the codes read from the StepNameType element. StepTypeChange maps them to
            /// StepType values: Step_If, Step_else and ThermostatConfig all become custom, and any
            /// code it does not list, pack_cccv_chg among them, maps to 0, so the step is dropped.
            /// </summary>
            cp_dchg = 7,

            cccv_dchg = 8,


            cr_dchg = 9,
            // 脉冲
            pulse = 10,

            // 静置
            rest = 11,

            // 循环
            cycle = 12,

            // 自定义
            custom = 13,

            // 斜升
            slope = 14,

            /// <summary>
            /// 恒电流转恒压充电(PACK)
            /// </summary>
            pack_cccv_chg = 15,

            // 模拟运算
            sim = 16,

            //直流内阻测试
            DC_Ir_test = 17,

            //恒阻充电
            cr_chg = 18,

            //if条件工步
            Step_If = 19,

            //if else条件工步
            Step_else = 20,
            //暂停
            pause = 21,

            //恒温箱温度
            ThermostatConfig = 23,

            // 工步结束标识符
            end = 255,
        }

        /// <summary>
        /// 跳转类型
        /// </summary>
        public enum StepNextType
        {
            /// <summary>
            /// 下一工步
            /// </summary>
            NextStep =0,
            /// <summary>
            /// 结束
            /// </summary>
            End = 1,
            /// <summary>
            /// 保护
            /// </summary>
            Protect = 2,
            /// <summary>
            /// 跳转步
            /// </summary>
            JumpStep = 3,
            /// <summary>
            /// 继续
            /// </summary>
            Continue = 4,
        }


        /// <summary>
        /// Static error text shared by all instances. LoadXmlStepForC clears it at the start of
        /// each parse, and every stage appends newline-terminated messages, so callers read it
        /// after the parse returns.
        /// </summary>
        public static string _strErr = string.Empty;


        /// <summary>
        /// 加载子系列xml
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static Step Load(string strFilePath, List<float> listStepRange, SysConfigParam congfig)
        {
            // A fresh instance per call means the variable dictionaries and the pending-condition
            // list start empty; only the static fields carry over between calls.
            XmlStepCLab loader = new XmlStepCLab();

            Common.LogFile.LogDebug(string.Format("加载文件{0}", strFilePath));

            //下电量单位
            Step step = new Step();
            step.Scale = 10.0;

            // Both statics are overwritten here before parsing, which is how the ranges and the
            // config reach LoadConditionPara and LoadStepPara.
            _listStepRange = listStepRange;

            _sysConfig = congfig;
            // ReadAllText runs outside the try in LoadXmlStepForC, so a missing or unreadable file
            // throws to the caller instead of landing in _strErr.
            string txtFile = System.IO.File.ReadAllText(strFilePath);
            loader.LoadXmlStepForC(txtFile, step);
            return step;
        }
        
        public void LoadXmlStepForC(string xmlContent, Step step, SysConfigParam sysConfig = null)
        {
            try
            {
                // Cleared before anything else so that messages from an earlier parse are not
                // reported again.
                _strErr = string.Empty;
                if (sysConfig != null)
                {
                    _sysConfig = sysConfig;
                }

                var doc = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external DTDs or entities
                // referenced by the text.
                doc.XmlResolver = null;
                doc.LoadXml(xmlContent);

                // Created only when absent, so a WholePrt already on the passed Step is reused and
                // only its prtVoltH and prtVoltL are replaced.
                if (step.WholePrt == null)
                {
                    step.WholePrt = new StepPrtItem();
                }
                
                #region 获取基本信息

                // Root element named by XML_STEP_XML_FILE from the base class; every other lookup
                // in this method is a child of it.
                XmlNode stepProject = FirstChlNode(doc, XML_STEP_XML_FILE);
                if (stepProject == null)
                {
                    _strErr += string.Format("{0} is null\n", XML_STEP_XML_FILE);
                }
                //获取上限电压
                XmlNode votalgeHXmlNode = FirstChlNode(stepProject, VOTALGE_H);
                if (votalgeHXmlNode == null)
                {
                    _strErr += string.Format("{0} is null\n", VOTALGE_H);
                }
                // The text is passed with its unit (V here) to SystemUnit.ToBaseValueStr and the
                // result is stored. The same call, with A, Ah, W, Wh, s, oC or Ohm, fills the
                // limit, protection and interval fields elsewhere in the class.
                step.WholePrt.prtVoltH = SystemUnit.ToBaseValueStr(votalgeHXmlNode.InnerText, Unit.UnitIndex.V); ;

                //获取下限电压
                XmlNode votalgeLXmlNode = FirstChlNode(stepProject, VOTALGE_L);
                if (votalgeLXmlNode == null)
                {
                    _strErr += string.Format("{0} is null\n", VOTALGE_L);
                }
                step.WholePrt.prtVoltL = SystemUnit.ToBaseValueStr(votalgeLXmlNode.InnerText, Unit.UnitIndex.V); ;

                //获取理论容量
                XmlNode capaStrXmlNode = FirstChlNode(stepProject, CAPASTR);
                if (capaStrXmlNode == null)
                {
                    _strErr += string.Format("{0} is null\n", CAPASTR);
                }
                step.MultCap = SystemUnit.ToBaseValueStr(capaStrXmlNode.InnerText, Unit.UnitIndex.Ah);


                //获取SN条码

                XmlNode barcodeXmlNode = FirstChlNode(stepProject, BARCODE);
                // Barcode and Remark are optional: a missing element gives an empty string and
                // adds no error, unlike the voltage and capacity elements above.
                if (barcodeXmlNode == null)
                {
                    step.SN = "";
                }
                else
                {
                    step.SN = barcodeXmlNode.InnerText;
                }

                //备注
                XmlNode remarkXmlNode = FirstChlNode(stepProject, REMARK);
                if (remarkXmlNode == null)
                {
                    step.Remark = "";
                }
                else
                {
                    step.Remark = remarkXmlNode.InnerText;
                }
                #endregion
                #region 获取工步信息

                // Only located here. Its children are parsed by LoadLStepInfo after the custom
                // variables, because step conditions refer to variable names.
                XmlNode lstepInfo = FirstChlNode(stepProject, LSTEP_INFO);
                if (lstepInfo == null)
                {
                    _strErr += string.Format("{0} is null\n", LSTEP_INFO);
                }
                #endregion

                #region 获取自定义变量

                // Optional section. Each CustomVariable child becomes a NameAndVarible, is filed
                // under a step id and is registered by name; children with other names are
                // skipped.
                XmlNode LCustomVariable = FirstChlNode(stepProject, LCUSTOM_VARIABLE);
                if (LCustomVariable != null)
                {
                    XmlNodeList nodeList = LCustomVariable.ChildNodes;
                    // Advances only for CustomVariable elements and picks the next
                    // Expression.AllUsers slot, so slot order follows document order.
                    int iUserVarID = 0;
                    foreach (XmlNode node in nodeList)
                    {
                        if (node.Name == CUSTOM_VARIABLE)
                        {
                            // All four children are read for each variable, and the names are kept
                            // as written, with no trimming or case change.
                            string strVarParaName = FirstChlNode(node, VAR_PARA_NAME).InnerText;
                            string strVarParaValue = FirstChlNode(node, VAR_PARA_VALUE).InnerText;
                            string strStepId = FirstChlNode(node, STEP_ID).InnerText;
                            string uploadType = FirstChlNode(node, CYCLE_ID).InnerText;
                            // A failed parse is recorded in _strErr. TryParse sets the out value
                            // to 0 when it fails, so the variable is filed under step 0, or step 1
                            // after the END shift.
                            int stepId = -1;
                            if (!int.TryParse(strStepId, out stepId))
                            {
                                _strErr += string.Format("自定义变量中工步号:{0} 转换错误\n", strStepId);
                            }
                            // On failure iUploadType becomes 0, so the variable is not 255 and is
                            // treated as a plain set variable.
                            int iUploadType = -1;
                            if (!int.TryParse(uploadType, out iUploadType))
                            {
                                _strErr += string.Format("自定义变量中循环号:{0} 转换错误\n", uploadType);
                            }
                            if (iUserVarID >= Expression.AllUsers.Count())
                            {
                                _strErr += string.Format("自定义变量中UserID:{0} 超出最大值\n", iUserVarID);
                            }

                            NameAndVarible nav = new NameAndVarible();
                            // FIRSTCYCCAP is a marker, not an expression, so it is not parsed.
                            // It is stored as "name:FIRSTCYCCAP" instead.
                            if (strVarParaValue != TRPStepFirstEndCapParamName)
                            {
                                // The expression text is built with no step, so CUR gives Current
                                // without the discharge negation, and CAP and ENER give Ah and Wh.
                                // Tokens naming custom variables resolve through
                                // _dicNameToVarible, which at this point holds only the variables
                                // declared above this one.
                                nav.ExpressionValue = GetExpresstionString(strVarParaValue, null);
                                
                            }
                            else
                            {
                                nav.ExpressionValue = strVarParaName + ":" + strVarParaValue;
                            }
                            // Post-increment hands out consecutive slots, so the third
                            // CustomVariable takes AllUsers[2].
                            nav.GlobalValue = Expression.AllUsers[iUserVarID++];
                            nav.IsUploadValue = (iUploadType == 0xFF);
                            if (nav.IsUploadValue)
                            {
                                if (strVarParaValue == TRPStepFirstEndCapParamName)
                                {
                                    nav.ExpressionValue = strVarParaName + ":" + strVarParaValue;// "FIRSTCYCCAP";
                                    nav.IsUploadValue = true;
                                }
                                else
                                {
                                    // For an upload variable other than the marker, the name
                                    // encodes the upload target. The first character is the type;
                                    // a second character of N gives 0xFF, and otherwise the digits
                                    // after the first character become VarNumber. V12 gives 'V'
                                    // and 12, and VN gives 'V' and 0xFF. A one-character name, or
                                    // non-digits after the first character, throws, and the parse
                                    // ends in the catch below.
                                    string head = strVarParaName.Substring(0, 1);
                                    nav.VarType = head[0];
                                    UInt16 varIdx = 0;
                                    if (strVarParaName.Substring(1, 1) == "N")
                                    {
                                        //不存盘
                                        varIdx = 0xFF;
                                    }
                                    else
                                    {
                                        varIdx = Convert.ToUInt16(strVarParaName.Substring(1));
                                    }
                                    nav.VarNumber = varIdx;
                                }
                            }
                            // A value that refers to an END quantity is filed one step later, so
                            // it is evaluated on the following step: StepId 3 with the value
                            // ENDVOL*2 is stored under 4. The test is case-sensitive and matches
                            // END anywhere in the raw value text.
                            if (strVarParaValue.Contains("END"))
                            {
                                stepId++;
                            }
                            // Entries for the same step id accumulate in document order, and
                            // LoadLStepInfo processes them in that order.
                            if (_dicStepIdToNameAndVarible.ContainsKey(stepId))
                            {
                                _dicStepIdToNameAndVarible[stepId].Add(nav);
                            }
                            else
                            {
                                List<NameAndVarible> navList = new List<NameAndVarible>();
                                navList.Add(nav);
                                _dicStepIdToNameAndVarible.Add(stepId, navList);
                            }
                            // Dictionary.Add throws ArgumentException on a repeated VarParaName.
                            // The catch then records it, and LoadLStepInfo is never reached, so no
                            // steps are loaded.
                            _dicNameToVarible.Add(strVarParaName, nav.GlobalValue);
                            Common.LogFile.GetInstance().WriteLine(Log.Leaver.DEBUG, "VarParaValue:" + strVarParaValue + ",strVarParaName:" + strVarParaName);

                        }

                    }
                }

                #endregion

                // Runs last, after every custom variable is registered, and inside the same try.
                LoadLStepInfo(lstepInfo, step);
            }
            catch (Exception ex)
            {
                // Any exception thrown above is logged and appended to _strErr. Nothing is
                // rethrown, and the Step keeps whatever fields were set before the failure.
                Common.LogFile.LogErr(ex.ToString());
                _strErr += string.Format("解析工步异常:{0}\n", ex.ToString());
            }

        }

        private Expression.ValueType GetAccuracyCurrRangeFromString(string strVarParaValue)
        {
            switch (strVarParaValue.ToUpperInvariant())
            {
                case "ENDVOL":
                    return Expression.ValueType.lsVolt;
                case "ENDCUR":
                    return Expression.ValueType.lsCurr;
                case "ENDTIME":
                    return Expression.ValueType.lsStepTime;
                case "ENDCAP":
                    return Expression.ValueType.lsCap;
                case "ENDENER":
                    return Expression.ValueType.lsEng;
                case "ENDCHARGECAP":
                    return Expression.ValueType.lsChgCap;
                case "ENDDISCHARGECAP":
                    return Expression.ValueType.lsDChgCap;
                case "ENDCHARGEENER":
                    return Expression.ValueType.lsChgEng;
                case "ENDDISCHARGEENER":
                    return Expression.ValueType.lsDChgEng;
                case "MAXVOL":
                    return Expression.ValueType.maxVolt;
                case "MAXAUXV":
                    return Expression.ValueType.auxMaxVolt;
                case "MAXCUR":
                    return Expression.ValueType.maxCurr;
                case "MAXAUXT":
                    return Expression.ValueType.auxMaxTemp;
                case "MINVOL":
                    return Expression.ValueType.minVolt;
                case "MINAUXV":
                    return Expression.ValueType.auxMinVolt;
                case "MINCUR":
                    return Expression.ValueType.minCurr;
                case "MINAUXT":
                    return Expression.ValueType.auxMinTemp;
                case "TIME":
                    return Expression.ValueType.stepTime;
                case "VOL":
                    return Expression.ValueType.volt;
                case "CUR":
                    return Expression.ValueType.curr;
                case "CAP":
                    return Expression.ValueType.cap;
                case "ENER":
                    return Expression.ValueType.eng;
                case "CHARGECAP":
                    return Expression.ValueType.chgCap;
                case "DISCHARGECAP":
                    return Expression.ValueType.dchgCap;
                case "CHARGEENER":
                    return Expression.ValueType.chgEng;
                case "DISCHARGEENER":
                    return Expression.ValueType.dchgCap;
                case "ENDAUXT":
                    return Expression.ValueType.lsAuxMaxTemp;
                case "RESISTANCE":
                    return Expression.ValueType.ACIR;
                case "CYCLEENDTIME":
                    return Expression.ValueType.lcStepTime;
                case "CYCLEENDCAP":
                    return Expression.ValueType.lcCap;
                case "CYCLEENDENER":
                    return Expression.ValueType.lcEng;
                case "CYCLEENDCHARGECAP":
                    return Expression.ValueType.lcChgCap;
                case "CYCLEENDDISCHARGECAP":
                    return Expression.ValueType.lcDChgCap;
                case "CYCLEENDCHARGEENER":
                    return Expression.ValueType.lcChgEng;
                case "CYCLEENDDISCHARGEENER":
                    return Expression.ValueType.lcDChgEng;
                case "CYCLEMAXVOL":
                    return Expression.ValueType.lcMaxVolt;
                case "CYCLEMAXAUXV":
                    return Expression.ValueType.auxMaxVolt;
                case "CYCLEMAXCUR":
                    return Expression.ValueType.lcMaxCurr;
                case "CYCLEMAXAUXT":
                    return Expression.ValueType.lcAuxMaxTemp;
                case "CYCLEMINV":
                    return Expression.ValueType.minVolt;
                case "CYCLEMINAUXV":
                    return Expression.ValueType.lcAuxMinVolt;
                case "CYCLEMINCUR":
                    return Expression.ValueType.minCurr;
                case "CYCLEMINAUXT":
                    return Expression.ValueType.lcAuxMinTemp;
                case "CYCCOUNT":
                    return Expression.ValueType.lcCycleIndex;
                default:
                    throw new Exception(string.Format(Resource.Resource1.CustomVarConvertErr, strVarParaValue));
            }
        }

        #region

        private bool StepTypeisCharge(StepType.type type)
        {
            if (type == StepType.type.cccv_chg
                 || type == StepType.type.cc_chg
                 || type == StepType.type.cp_chg
                 || type == StepType.type.cr_chg
                 || type == StepType.type.cpcv_chg
                 || type == StepType.type.crcv_chg
                 || type == StepType.type.cv_chg
                )
            {
                return true;
            }
            return false;
        }

        private bool StepTypeisDischarge(StepType.type type)
        {
            if ( type == StepType.type.cccv_dchg
                 || type == StepType.type.cc_dchg
                 || type == StepType.type.cp_dchg
                 || type == StepType.type.cr_dchg
                    || type == StepType.type.cpcv_dchg
                    || type == StepType.type.crcv_dchg
                || type == StepType.type.cv_dchg
             )
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 加载工步信息
        private void LoadLStepInfo(XmlNode lstepInfo, Step step)
        {
            try
            {

                // Walks the StepInfoModel children in document order, builds one StepItem per
                // recognised step type and adds it to step.ListStep. Upload variables are
                // collected into a fresh StepGlobalPrt, which replaces step.StepGlobalPrt at the
                // end.
                XmlNodeList nodeList = lstepInfo.ChildNodes;
                // Counts every StepInfoModel, including those dropped for an unknown type, and is
                // used only in the type error message.
                int stepCount = 0;
                // Total of upload variables over all steps. It becomes globalPrt.ParamCount and
                // equals the number of entries added to ListthrowParams.
                UInt16 throwParamCount = 0;
                StepGlobalPrt globalPrt = new StepGlobalPrt();
                globalPrt.ListthrowParams = new List<StepGlobalPrt.ThrowParam>();
                foreach (XmlNode node in nodeList)
                {
                    if (node.Name == STEP_INFO_MODEL)
                    {
                        //步序名称
                        string stepTypeText = FirstChlNode(node, STEP_NAME_TYPE).InnerText;
                        // int.Parse throws on a non-numeric StepId. The catch below then stops the
                        // walk, and the lines that assign StepGlobalPrt are skipped.
                        int iStepId = int.Parse(FirstChlNode(node, STEP_ID).InnerText);
                        byte byStepType = 0;
                        // On failure byStepType is 0, which StepTypeChange maps to 0, so the step
                        // is reported and then skipped.
                        if (!byte.TryParse(stepTypeText, out byStepType))
                        {
                            _strErr += string.Format(Resource.Resource2.LoadStepTypeErr, stepCount, stepTypeText) + System.Environment.NewLine;// 第{0}个工步类型{1}找不到";
                        }
                        byStepType = StepTypeChange(byStepType);
                        // 0 means the code had no mapping. No StepItem is built, and nothing for
                        // this step is loaded, including its parameters, conditions and custom
                        // variables.
                        if (byStepType != 0)
                        {
                            StepItem stepItem = new StepItem((StepType.type)byStepType);

                            // Checked before the pending END conditions are attached. A cycle,
                            // preCycle, pause or end step receiving them is reported, but the
                            // conditions are still attached below.
                            if(_listConditionStep.Count>0)
                            {
                                if ((stepItem.StepTypee == StepType.type.cycle ||
                                stepItem.StepTypee == StepType.type.preCycle ||
                                stepItem.StepTypee == StepType.type.pause ||
                                stepItem.StepTypee == StepType.type.end))
                                {
                                    _strErr += Resource.Resource.EndConditionBeforeStepErr + System.Environment.NewLine;
                                }
                            }
                            stepItem.StepID = iStepId;
                            //加载工步参数列表
                            XmlNode stepParaNode = FirstChlNode(node, STEP_PARA);
                            if (stepParaNode != null)
                            {
                                // Parameters load before the pending conditions are appended and
                                // before this step's own conditions. Conditions carried over from
                                // the previous step therefore come first in ListCondition and are
                                // included in the condCount used for expression names.
                                LoadStepPara(stepParaNode, stepItem);
                            }
                           
                            if (_listConditionStep.Count > 0)
                            {
                                foreach (var endCondition in _listConditionStep)
                                {
                                    stepItem.Limit.ListCondition.Add(endCondition);
                                }
                                // Cleared so each deferred condition is attached to exactly one
                                // step.
                                _listConditionStep.Clear();
                            }
                            // LoadConditionPara may add new END conditions to _listConditionStep,
                            // and they wait for the next StepItem created.
                            XmlNode conditionPara = FirstChlNode(node, CONDITION_PARA);
                            if (conditionPara != null)
                            {
                                LoadConditionPara(conditionPara, stepItem);
                            }       //记录间隔
                            // Optional record intervals: time in s, voltage in V and current in A,
                            // each converted only when its element exists.
                            XmlNode timeIntervelNode = FirstChlNode(node, TIME_INTERVAL);
                            if (timeIntervelNode != null)
                            {
                                stepItem.Prt.recordTime = SystemUnit.ToBaseValueStr(timeIntervelNode.InnerText, Unit.UnitIndex.s);
                            }
                            XmlNode voltIntervelNode = FirstChlNode(node, VOLTAGE_INTERVAL);
                            if (voltIntervelNode != null)
                            {
                                stepItem.Prt.recordVolt = SystemUnit.ToBaseValueStr(voltIntervelNode.InnerText, Unit.UnitIndex.V);
                            }
                            XmlNode currIntervelNode = FirstChlNode(node, CURRENT_INTERVAL);
                            if (currIntervelNode != null)
                            {
                                stepItem.Prt.recordCurr = SystemUnit.ToBaseValueStr(currIntervelNode.InnerText, Unit.UnitIndex.A);
                            }

                            //读取模拟运算数据文件
                            var simPathNode = FirstChlNode(node,WORK_STATION_PATH);
                            // The data file is read only for sim steps, and only when the path
                            // exists on this machine. Otherwise the step keeps no simulation data
                            // and no error is recorded.
                            if (simPathNode != null && stepItem.StepTypee == StepType.type.sim)
                            {
                                string strSimFilePath = simPathNode.InnerText;
                                if (System.IO.File.Exists(strSimFilePath))
                                {
                                    LoadSimForC(stepItem, strSimFilePath);
                                }
                            }
                            
                            // User variables filed under this step id become per-step conditions.
                            // The "name:FIRSTCYCCAP" entries are recorded once per name in
                            // AldetorFirstEndCapStepList instead.
                            if (_dicStepIdToNameAndVarible.ContainsKey(iStepId))
                            {
                                // Each entry filed under this id in LoadXmlStepForC is either a
                                // first-cycle-capacity marker or an expression condition.
                                foreach (NameAndVarible nav in _dicStepIdToNameAndVarible[iStepId])
                                {
                                    if(nav.ExpressionValue.Contains(TRPStepFirstEndCapParamName))
                                    {
                                        // Marker entries hold name:FIRSTCYCCAP, which splits into
                                        // two parts on the single colon. Only upload markers are
                                        // listed, at most one per name across all steps, so the
                                        // first step id seen for a name is kept. Non-upload
                                        // markers are skipped entirely.
                                        string [] strParams = nav.ExpressionValue.Split(':');
                                        if (strParams.Length == 2)
                                        {
                                            var paramName = strParams[0];
                                            if (nav.IsUploadValue)
                                            {
                                                if (!step.AldetorFirstEndCapStepList.Any(endcap=>endcap.ParaName==paramName))
                                                {
                                                    step.AldetorFirstEndCapStepList.Add(new AldetorFirstEndCap() { ParaName = paramName, StepID = iStepId });
                                                }
                                            }
                                        }
                                        continue;
                                    }
                                    // Other variables become a condition carrying the stored
                                    // expression, with the variable's user slot in
                                    // GlobleVarUserID. Upload variables are also added to the
                                    // global throw table.
                                    ConditionStep cndStep = new ConditionStep();
                                    if (nav.IsUploadValue)
                                    {
                                        // Upload variables are also listed in the global throw
                                        // table. throwParamCount counts them across all steps and
                                        // becomes ParamCount.
                                        cndStep.ConditionType = ConditionStep.type.AnalyticThrow;
                                        cndStep.VarType = nav.VarType;
                                        cndStep.VarNumber = nav.VarNumber;
                                        throwParamCount++;
                                        StepGlobalPrt.ThrowParam param = new StepGlobalPrt.ThrowParam();
                                        param.ParamType = nav.VarType;
                                        param.ParamNumber = nav.VarNumber;
                                        param.GlobalValueNum = (UInt16)nav.GlobalValue;
                                        globalPrt.ListthrowParams.Add(param);
                                    }
                                    else
                                    {
                                        cndStep.ConditionType = ConditionStep.type.set;
                                    }
                                    cndStep.GlobleType = ConditionStep.SetType.Expression;
                                    cndStep.GlobleVarUserID = nav.GlobalValue;
                                    cndStep.Expression = nav.ExpressionValue;
                                    // The step id is appended to make the name: for example,
                                    // Voltage*2 on step 4 becomes Voltage*2_4.
                                    cndStep.ExpressionName = cndStep.Expression + "_" + iStepId.ToString();
                                    stepItem.Limit.ListCondition.Add(cndStep);
                                    Common.LogFile.GetInstance().WriteLine(Log.Leaver.DEBUG, string.Format("Expression:{0},GlobleVarUserID:{1}", cndStep.ExpressionName, cndStep.GlobleVarUserID));
                                }
                            }
                            // Steps are appended in document order, not sorted by StepID.
                            step.ListStep.Add(stepItem);
                        }
                        ++stepCount;
                    }
                }
                // Reached only when the whole walk finished without an exception.
                globalPrt.ParamCount = throwParamCount;
                step.StepGlobalPrt = globalPrt;
            }
            catch (Exception ex)
            {
                // Exceptions here are logged and appended to _strErr, and steps added before the
                // failure remain in ListStep.
                Common.LogFile.LogErr(ex.ToString());
                _strErr += string.Format("加载工步参数异常:{0}\n", ex.ToString());
            }
        }

        private void LoadSimForC(StepItem stepItem, string simFilePath)
        {

            // Reads a binary simulation file into the step's SimStepParam. The file holds a
            // header, then pairs of doubles (time, value) until end of stream, and these build
            // ListSimData with cumulative times. The row, column, sheet and multiplier settings
            // are given fixed values.
            stepItem.Limit.simStep = new SimStepParam();
            var simStep = stepItem.Limit.simStep;
            simStep.SimPath = simFilePath;
            // Multiplier applied to every stored value; it stays 1 unless the header's value-unit
            // code is 2.
            int iCur = 1;
            // The stream is closed in the finally whatever happens. An EndOfStreamException is
            // handled only inside the sample loop; one raised while reading the header or the
            // first two pairs propagates to LoadLStepInfo's catch and ends step loading.
            var fs = new FileStream(simFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                var reader = new MyBinaryReader(fs);
                // Header: a discarded Int32 and 40 skipped characters, then the mode, time unit
                // and value unit, one character each.
                reader.ReadInt32();
                reader.ReadChars(40);//skip 40 bytes.
                simStep.SimMode = (SimStepParam.type)reader.ReadChar();
                simStep.SetTimeUnit(reader.ReadChar());
                // A unit code of 2 is passed on as 1, and every value is multiplied by 1000, so a
                // sample of 1.5 is stored as 1500.
                int iValueUnit = reader.ReadChar();
                if (iValueUnit == 2)
                {
                    //判断如果单位是A，则处理成mA
                    iCur = 1000;
                    iValueUnit--;
                }
                simStep.SetValueUnit(iValueUnit);
                // The header row count minus one, later compared with the number of points
                // actually produced.
                simStep.EndRow = reader.ReadInt32() - 1;
                simStep.TimeCol = 0;
                simStep.ValueCol = 1;
                simStep.SimSheet = 1;
                simStep.SimMult = 1;
                simStep.StartRow = 0;
                simStep.ListSimData.Clear();

                int iCount = 0;
                double sumTime = 0;
                // The first pair is read and then overwritten by the second. Only the second
                // pair's value is used, as the point at time 0.
                double dTime = reader.ReadDouble();
                double outValue = reader.ReadDouble();
                dTime = reader.ReadDouble();
                outValue = reader.ReadDouble();

                var newSimItem = new SimDataItem();
                newSimItem.TimeData = 0;
                newSimItem.ValueData = outValue * iCur;
                simStep.ListSimData.Add(newSimItem);
                // Each pass adds the previous time field to the running sum to get the new point's
                // time, then reads the next pair and uses its value. With pairs (a,x), (b,y),
                // (c,z), the list therefore begins (0,y), (b,z).
                while (true)
                {
                    try
                    {
                        var simItem = new SimDataItem();
                        // Read time point
                        // The first time is the absolute time, and the second time is the relative time  
                        sumTime += dTime;
                        simItem.TimeData = sumTime;
                        dTime = reader.ReadDouble();
                        outValue = reader.ReadDouble();
                        simItem.ValueData = outValue * iCur;
                        simStep.ListSimData.Add(simItem);
                        iCount++;
                    }
                    catch (EndOfStreamException)
                    {
                        //恒值情况 
                        var lastTailItem = new SimDataItem();
                        // End of stream closes the series with one more point that repeats the
                        // last value one time step later, giving a constant tail. iCount includes
                        // this point.
                        sumTime += dTime;
                        lastTailItem.TimeData = sumTime;
                        lastTailItem.ValueData = outValue * iCur;
                        simStep.ListSimData.Add(lastTailItem);
                        iCount++;
                        break;
                    }

                }
                // A mismatch between EndRow and the produced points, excluding the time-0 point,
                // is only reported in _strErr, and the data is kept.
                if (simStep.EndRow != iCount)
                {
                    _strErr += string.Format(Resource.Resource2.StepFileStopLineAndReadLineNotMatch, simStep.EndRow, iCount) + System.Environment.NewLine;
                }
            }
            finally
            {
                fs.Dispose();
            }
        }

        

        private void LoadConditionPara(XmlNode conditionPara, StepItem stepItem)
        {
           

            // Reads each ConditionModel of a step. Numeric next-step and protection conditions are
            // folded into the StepItem's limit or protection fields. Expression-style conditions
            // (names containing END or VAR, or a non-numeric SetValue) become ConditionStep
            // entries with a time companion. Other numeric conditions are added as ConditionStep
            // items, and any END-named entry is deferred to _listConditionStep.
            XmlNodeList conditionNodeList = conditionPara.ChildNodes;

            // Alias to the step's own list, so adding to it changes the StepItem directly.
            List<ConditionStep> stepCondition = stepItem.Limit.ListCondition;
            foreach (XmlNode node in conditionNodeList)
            {
                if (node.Name == CONDITION_MODEL)
                {
                    XmlNode paraNode = FirstChlNode(node, CONDITION_PARA);
                    if (paraNode == null)
                    {
                        _strErr += string.Format(Resource.Resource1.LoadStepConditionParaEmpty, stepItem.StepID)+System.Environment.NewLine;
                    }
                    ConditionStep item;
                    item = new ConditionStep();
                    XmlNode chlNodeName = FirstChlNode(paraNode, PARA_NAME);
                    XmlNode chlNodeValue = FirstChlNode(paraNode, PARA_VALUE);
                    XmlNode chlNodeLogicType = FirstChlNode(node, LOGIC_TYPE);
                    XmlNode chlNodeSignType = FirstChlNode(node, SIGN_TYPE);
                    XmlNode chlNodeStepNextType = FirstChlNode(node, STEP_NEXT);
                    XmlNode chlNodeStepID = FirstChlNode(node, STEP_ID);
                    XmlNode chlNodeSetValue = FirstChlNode(node, SET_VALUE);

                    // int.Parse throws on a non-numeric LogicType, SignType or StepNext. Nothing
                    // catches it in this method, so it propagates to LoadLStepInfo and ends step
                    // loading.
                    LogicType logicType = (LogicType)int.Parse(chlNodeLogicType.InnerText);

                    switch (logicType)
                    {
                        case LogicType.and:
                            item.JumpLine = ConditionStep.jumpType.and;
                            break;
                        case LogicType.undefine:
                            break;
                        case LogicType.or:
                            break;
                        case LogicType.no:
                            break;
                    }
                    SignType signType = (SignType)int.Parse(chlNodeSignType.InnerText);

                    switch (signType)
                    {
                        case SignType.undefine:
                            item.CompareType = CompareBase.compareType.undefine;
                            break;
                        case SignType.greater:
                            item.CompareType = CompareBase.compareType.greater;
                            break;
                        case SignType.less:
                            item.CompareType = CompareBase.compareType.less;
                            break;
                        case SignType.greaterOrEqual:
                            item.CompareType = CompareBase.compareType.greaterOrEqual;
                            break;
                        case SignType.lessOrEqual:
                            item.CompareType = CompareBase.compareType.lessOrEqual;
                            break;
                        case SignType.equal:
                            item.CompareType = CompareBase.compareType.equal;
                            break;
                        default:
                            item.CompareType = CompareBase.compareType.undefine;
                            break;
                    }

                    // Sets JumpLine from the StepNext code, overwriting the and set by LogicType
                    // in every case except Continue.
                    StepNextType stepNextType = (StepNextType)int.Parse(chlNodeStepNextType.InnerText);
                    switch (stepNextType)
                    {
                        case StepNextType.NextStep:
                            item.JumpLine = ConditionStep.jumpType.nextStep;
                            break;
                        case StepNextType.End:
                            item.JumpLine = ConditionStep.jumpType.finish;
                            break;
                        case StepNextType.Protect:
                            item.JumpLine = ConditionStep.jumpType.protect;
                            break;
                        case StepNextType.JumpStep:
                            // For JumpStep, the target StepId number itself is cast to jumpType
                            // and stored as JumpLine, so StepId 7 gives (jumpType)7.
                            int jumpId = int.Parse(chlNodeStepID.InnerText);
                            item.JumpLine = (ConditionStep.jumpType)jumpId;
                            break;

                        case StepNextType.Continue:
                            break;
                        default:
                            item.JumpLine = ConditionStep.jumpType.undefine;
                            break;
                    }
                    // Upper-cased once; every name test below, including the END and VAR checks,
                    // uses this form.
                    string paraName = chlNodeName.InnerText.ToUpperInvariant();
                    // Taken before this item is added and appended to the name, which keeps
                    // expression names apart within a step: with two conditions already in the
                    // list, ENDVOL becomes ENDVOL2.
                    int condCount = stepItem.Limit.ListCondition.Count();
                    // Names containing END or VAR are treated as expressions whatever SetValue
                    // holds.
                    if (paraName.Contains("END") || paraName.Contains("VAR"))
                    {
                        item.ConditionType = ConditionStep.type.expression;


                        // Each expression condition gets a companion time condition, joined with
                        // and, requiring a time at least ExpressionTimeInterval times 1000. The
                        // companion goes into the same list as its expression (pending for END
                        // names, the current step otherwise) and is added before the expression.
                        var intervalCond = new ConditionStep();
                        intervalCond.ConditionType = ConditionStep.type.time;
                        intervalCond.JumpLine = ConditionStep.jumpType.and;
                        intervalCond.CompareType = CompareBase.compareType.greaterOrEqual;
                        intervalCond.Value = _sysConfig.sysSet.ExpressionTimeInterval * 1000;
                        if (paraName.Contains("END"))
                        {
                            _listConditionStep.Add(intervalCond);
                        }
                        else
                        {
                            stepCondition.Add(intervalCond);
                        }

                        double tmpVal = 0;
                        // Numeric SetValue: the ParaValue tokens become the expression and the
                        // number is the compare value. For example, ParaValue ENDVOL with SetValue
                        // 3.6 gives the expression LS_Voltage and Value 3.6.
                        bool bIsDouble = Double.TryParse(chlNodeSetValue.InnerText, out tmpVal);
                        if (bIsDouble)
                        {
                            item.Expression = GetExpresstionString(chlNodeValue.InnerText, stepItem);
                            item.ExpressionName = paraName + condCount.ToString();
                            item.Value = tmpVal;
                        }
                        else
                        {
                            // A non-numeric SetValue is a formula over custom variables, and
                            // SetCndFromVarible moves it to the left side so the comparison is
                            // against 0.
                            SetCndFromVarible(item, chlNodeSetValue.InnerText, paraName + condCount.ToString(), chlNodeValue.InnerText, stepItem);
                        }


                    }
                    else
                    {
                        // Names without END or VAR: numeric values are folded into fields, and
                        // non-numeric ones become expressions.
                        double tmpVal = 0;
                        bool bIsDouble = Double.TryParse(chlNodeSetValue.InnerText, out tmpVal);
                        if (!bIsDouble)
                        {
                            //自定义变量使用expression方式处理
                            item.ConditionType = ConditionStep.type.expression;

                            var intervalCond = new ConditionStep();
                            intervalCond.ConditionType = ConditionStep.type.time;
                            intervalCond.JumpLine = ConditionStep.jumpType.and;
                            intervalCond.CompareType = CompareBase.compareType.greaterOrEqual;
                            intervalCond.Value = _sysConfig.sysSet.ExpressionTimeInterval * 1000;
                            stepCondition.Add(intervalCond);

                            SetCndFromVarible(item, chlNodeSetValue.InnerText, paraName + condCount.ToString(), chlNodeValue.InnerText, stepItem);
                        }
                        else
                        {
                            // The continue statements apply to the foreach, so a next-step limit
                            // only sets a field on stepItem.Limit and no ConditionStep is added
                            // for it. The compare sign is not stored here.
                            if (item.JumpLine == ConditionStep.jumpType.nextStep) //下一工步
                            {
                                switch (paraName) //解析工步的参数
                                {
                                    case "VOL":
                                        stepItem.Limit.cutoffVolt = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        continue;
                                    case "AUXV"://辅助电压
                                        stepItem.Limit.auxLimitVolt = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        continue;
                                    case "CUR":
                                        if (_listStepRange.Count > 0)
                                        {
                                            double dLimitCur = Double.Parse(chlNodeSetValue.InnerText);
                                            CurRangeCheckAndChange(dLimitCur, stepItem);
                                        }
                                        stepItem.Limit.cutoffCurr = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.A);
                                        continue;
                                    case "POWER":
                                        stepItem.Limit.limitPow = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.W);
                                        continue;
                                    case "TIME":  //应该是工步上限时间
                                        stepItem.Limit.limitTime = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.s);
                                        continue;
                                    case "CAP":
                                        stepItem.Limit.limitCap = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Ah);
                                        continue;
                                    // CAP, DISCHARGECAP and CHARGECAP all write the same limitCap
                                    // field, so a later one replaces an earlier one.
                                    case "DISCHARGECAP":
                                        stepItem.Limit.limitCap = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Ah);
                                        continue;
                                    case "CHARGECAP":
                                        stepItem.Limit.limitCap = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Ah);
                                        continue;
                                    case "ENER":
                                        stepItem.Limit.limitEng = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Wh);
                                        continue;
                                    case "TEMP":  //温度，对应这个字段进行操作：stepItem.Limit.limitTemp
                                        stepItem.Limit.limitTemp = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.oC);
                                        continue;
                                    case "RESISTANCE":
                                        stepItem.Limit.limitIr = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Ohm);
                                        continue;
                                    case "MAXAUXV":
                                        stepItem.Limit.auxLimitVoltH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        continue;
                                    case "MINAUXV":
                                        stepItem.Limit.auxLimitVoltL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        continue;
                                    case "MAXAUXT":
                                        stepItem.Limit.auxLimitTempH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.oC);
                                        continue;
                                    case "MINAUXT":
                                        stepItem.Limit.auxLimitTempL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.oC);
                                        continue;

                                    default:
                                        // Unrecognised names are only reported, and the continue
                                        // still skips adding the condition.
                                        _strErr += string.Format("下一工步指令里面包含无法识别参数名称:{0}\n", paraName);
                                        continue;
                                }
                            }
                            else if (item.JumpLine == ConditionStep.jumpType.protect)//保护
                            {
                                // Protection values also end with continue. For VOL, CUR, CAP,
                                // ENER and TEMP, a greater or greaterOrEqual sign selects the high
                                // field, and any other sign, undefine included, selects the low
                                // field. The aux limits ignore the sign.
                                switch (paraName)//解析保护条件
                                {
                                    case "VOL":
                                        if (IsHightVarible(item.CompareType))
                                        {
                                            stepItem.Prt.prtVoltH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        }
                                        else
                                        {
                                            stepItem.Prt.prtVoltL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        }
                                        continue;
                                    case "CUR":
                                        if (IsHightVarible(item.CompareType))
                                        {
                                            stepItem.Prt.prtCurrH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.A);
                                        }
                                        else
                                        {
                                            stepItem.Prt.prtCurrL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.A);
                                        }
                                        continue;
                                    case "CAP":
                                        if (IsHightVarible(item.CompareType))
                                        {
                                            stepItem.Prt.prtCapH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Ah);
                                        }
                                        else
                                        {
                                            stepItem.Prt.prtCapL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Ah);
                                        }
                                        continue;
                                    case "ENER":
                                        if (IsHightVarible(item.CompareType))
                                        {
                                            stepItem.Prt.prtEndVoltH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Wh);
                                        }
                                        else
                                        {
                                            stepItem.Prt.prtEndVoltL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.Wh);
                                        }
                                        continue;
                                    case "TEMP":
                                        if (IsHightVarible(item.CompareType))
                                        {
                                            stepItem.Prt.prtTempH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.oC);
                                        }
                                        else
                                        {
                                            stepItem.Prt.prtTempL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.oC);
                                        }
                                        continue;
                                    case "MAXAUXV":
                                        stepItem.Prt.auxPrtVoltH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        continue;
                                    case "MINAUXV":
                                        stepItem.Prt.auxPrtVoltL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.V);
                                        continue;
                                    case "MAXAUXT":
                                        stepItem.Prt.auxPrtTempH = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.oC);
                                        continue;
                                    case "MINAUXT":
                                        stepItem.Prt.auxPrtTempL = SystemUnit.ToBaseValueStr(chlNodeSetValue.InnerText, Unit.UnitIndex.oC);
                                        continue;
                                    default:
                                        _strErr += string.Format("保护工步指令里面包含无法识别参数名称:{0}\n", paraName);
                                        continue;

                                }
                            }
                        }

                    }


                    // Reached by expression conditions and by numeric conditions whose StepNext is
                    // neither NextStep nor Protect. END names wait in _listConditionStep, and the
                    // rest join this step.
                    if (paraName.Contains("END"))
                    {
                        _listConditionStep.Add(item);
                    }
                    else
                    {
                        stepCondition.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a comparison against a variable formula: Expression becomes left-(right) and
        /// Value becomes 0, so the condition's compare sign applies to the difference. With
        /// ParaValue VOL and SetValue V1*2, the expression is Voltage-(key*2), where key is
        /// Expression.Key of V1's slot.
        /// </summary>
        private void SetCndFromVarible(ConditionStep cnd, string strSetValue,string strParaName,string strParaValue,StepItem stepItem)
        {
            //处理类似CCC@3412*2 软件变量到expression的转换的问题

            string strVaribleExpress = GetExpresstionStringByGlobal(strSetValue);
            cnd.ExpressionName = strParaName;
            cnd.Value = 0;
            cnd.Expression = GetExpresstionString(strParaValue, stepItem) + "-(" + strVaribleExpress + ")";
        }

        /// <summary>
        /// 变量参数高于运算
        /// </summary>
        /// <param name="compareType"></param>
        /// <returns></returns>
        private bool IsHightVarible(CompareBase.compareType compareType)
        {
            // Only greater and greaterOrEqual count as upper limits.
            return (compareType == CompareBase.compareType.greater ||
                compareType == CompareBase.compareType.greaterOrEqual);
        }

        /// <summary>
        /// Splits a formula on + - * / ( ) and rebuilds it, keeping numbers as written and
        /// replacing every other token with Expression.Key of the custom variable it names.
        /// Built-in names such as VOL are not in the dictionary, so they are reported and dropped.
        /// </summary>
        private string GetExpresstionStringByGlobal(string paraValue)
        {

            // Split removes the separators, so the first loop recovers them from the original text
            // by moving a position past each token. The second loop then interleaves the tokens
            // with the recovered separators.
            char[] strPara = new char[] { '+', '-', '*', '/', '(', ')' };
            //求出分隔符的数量
            var paraList = paraValue.Split(strPara);

            var optList = new List<char>();
            int op = 0;//分割符位置标记
            int opCount = 0;//已经处理的分割符计数
            foreach (var item in paraList)
            {
                // A split into n tokens has n-1 separators, and this stops once n-1 have been
                // collected, so the position never reads past the end of the text.
                if(paraList.Count() -2 < opCount )
                {
                    //当判断到倒数第二个分割符时，不再处理。
                    //防止（T+(hour-DTmin)*60)+(hour+1)*60)这种类型的表达式出现无法识别的参数类型
                    break;
                }
                // An empty token means two separators were adjacent, so the separator at the
                // current position is taken without skipping any text.
                if (string.IsNullOrWhiteSpace(item))
                {
                    optList.Add(paraValue[op++]);
                    //连续的分割符
                }
                else
                {
                    op += item.Count();
                    optList.Add(paraValue[op++]);
                }
                opCount++;
            }

            var explainStep = "";
            opCount = 0;
            //必须是这种类型的表达式5A*3V+2V*4A
            for (int paraIdx = 0; paraIdx < paraList.Count(); paraIdx++)
            {
                double deResult = 0;
                if (double.TryParse(paraList[paraIdx], out deResult))
                {
                    explainStep += paraList[paraIdx];
                }
                else
                {
                    // Names are matched exactly as written, with no case folding, against the
                    // VarParaName values.
                    if (!_dicNameToVarible.ContainsKey(paraList[paraIdx]))
                    {
                        _strErr += string.Format("工步限制参数出现无法识别的参数类型{0}\n", paraList[paraIdx]);
                    }
                    else
                    {
                        var varType = _dicNameToVarible[paraList[paraIdx]];
                        explainStep += Expression.Key(varType);
                    }

                }

                //为啥要判断这个opCount < optList.Count，最后一个额外的分割符删除，防止第二次解析时，分割符出现连续（不可能有）
                if (opCount < optList.Count)
                {
                    explainStep += optList[opCount++].ToString();
                }
            }

            return explainStep;
        }


        /// <summary>
        /// Uses the same splitting as GetExpresstionStringByGlobal, but non-numeric tokens go
        /// through ParaValueToExpression. That method accepts built-in quantity names as well as
        /// custom variables and can depend on the step type.
        /// </summary>
        private string GetExpresstionString(string paraValue, StepItem stepItem)
        {
            char[] strPara = new char[] { '+', '-', '*', '/', '(', ')' };
            //求出分隔符的数量
            var paraList = paraValue.Split(strPara);

            var optList = new List<char>();
            int op = 0;
            int opCount = 0;
            // Trace for VOL*2+CUR: Split gives VOL, 2 and CUR. The walk collects '*' at position 3
            // and '+' at 5, then stops. The rebuild yields Voltage*2+Current, or
            // Voltage*2+0-Current on a cc_dchg step.
            foreach (var item in paraList)
            {
                if (paraList.Count() - 2 < opCount)
                {
                    //当判断到倒数第二个分割符时，不再处理。
                    //防止（T+(hour-DTmin)*60)+(hour+1)*60)这种类型的表达式出现无法识别的参数类型
                    break;
                }
                if(string.IsNullOrWhiteSpace(item))
                {
                    optList.Add(paraValue[op++]);
                }
                else
                {
                    op += item.Count();
                    optList.Add(paraValue[op++]);
                }
                opCount++;
            }

            var explainStep = "";
            opCount =0;
            //必须是这种类型的表达式5A*3V+2V*4A
            for (int paraIdx = 0; paraIdx < paraList.Count(); paraIdx++)
            {
                double deResult = 0;
                if (double.TryParse(paraList[paraIdx], out deResult))
                {
                    explainStep += paraList[paraIdx];
                }
                else
                {
                    // An unrecognised token adds an empty string, so the operators around it are
                    // kept but nothing stands between them.
                    explainStep += ParaValueToExpression(paraList[paraIdx], stepItem);

                }

                if (opCount < optList.Count)
                {
                    explainStep += optList[opCount++].ToString();
                }
            }

            return explainStep;
        }

        /// <summary>
        /// Maps one token to the expression engine's name, matching built-in names
        /// case-insensitively. END-prefixed names map to LS_ names and CYCLE-prefixed ones to LC_
        /// names. Any other token is looked up as a custom variable in its original case.
        /// </summary>
        private string ParaValueToExpression(string str, StepItem stepItem)
        {
            var newStr = str.ToUpperInvariant();
            var isDisChg = string.Empty;
            // Current is written as 0-Current only for cccv, cc, cp and cv discharge steps.
            if (stepItem != null)
            {
               if (stepItem.StepTypee == StepType.type.cccv_dchg
                    || stepItem.StepTypee == StepType.type.cc_dchg
                    || stepItem.StepTypee == StepType.type.cp_dchg
                    || stepItem.StepTypee == StepType.type.cv_dchg
                    )
               {
                    isDisChg = "0-";
               }
            }
            switch (newStr)
            {
            case "TIME": return "StepTime"; 
            case "VOL": return "Voltage";
            case "MAXVOL": return "VolMax";
            case "MINVOL": return "VolMin";
            case "AUXV": return "AuxVMax";
            case "CUR": return $"{isDisChg}Current";
            case "MAXCUR": return "CurMax";
            case "MINCUR": return "CurMin";
            case "AUXT": return "AuxTMax";
            // CAP and ENER depend on the step: discharge types give DischargeAh or DischargeWh,
            // charge types give ChargeAh or ChargeWh, and any other type, or no step at all, gives
            // the combined Ah or Wh.
            case "CAP": 
                if (stepItem != null)
                {
                    if (stepItem.StepTypee == StepType.type.cccv_dchg
                        || stepItem.StepTypee == StepType.type.cc_dchg
                        || stepItem.StepTypee == StepType.type.cp_dchg
                        || stepItem.StepTypee == StepType.type.cr_dchg
                        || stepItem.StepTypee == StepType.type.cpcv_dchg
                        || stepItem.StepTypee == StepType.type.crcv_dchg
                        || stepItem.StepTypee == StepType.type.cv_dchg)
                    {
                        return "DischargeAh";
                    }
                    else if (stepItem.StepTypee == StepType.type.cccv_chg
                        || stepItem.StepTypee == StepType.type.cc_chg
                        || stepItem.StepTypee == StepType.type.cp_chg
                        || stepItem.StepTypee == StepType.type.cr_chg
                        || stepItem.StepTypee == StepType.type.cpcv_chg
                        || stepItem.StepTypee == StepType.type.crcv_chg
                        || stepItem.StepTypee == StepType.type.cv_chg)
                    {
                        return "ChargeAh";
                    }
                }
                return "Ah";
            case "ENER":
                if (stepItem != null)
                {
                    if (stepItem.StepTypee == StepType.type.cccv_dchg
                        || stepItem.StepTypee == StepType.type.cc_dchg
                        || stepItem.StepTypee == StepType.type.cp_dchg
                        || stepItem.StepTypee == StepType.type.cr_dchg
                        || stepItem.StepTypee == StepType.type.cpcv_dchg
                        || stepItem.StepTypee == StepType.type.crcv_dchg
                        || stepItem.StepTypee == StepType.type.cv_dchg)
                    {
                        return "DischargeWh";
                    }
                    else if (stepItem.StepTypee == StepType.type.cccv_chg
                        || stepItem.StepTypee == StepType.type.cc_chg
                        || stepItem.StepTypee == StepType.type.cp_chg
                        || stepItem.StepTypee == StepType.type.cr_chg
                        || stepItem.StepTypee == StepType.type.cpcv_chg
                        || stepItem.StepTypee == StepType.type.crcv_chg
                        || stepItem.StepTypee == StepType.type.cv_chg)
                    {
                        return "ChargeWh";
                    }
                }
                return "Wh";
            // The explicit charge and discharge names map the same way whatever the step type.
            case "CHARGECAP": return "ChargeAh";
            case "DISCHARGECAP": return "DischargeAh";
            case "CHARGEENER": return "ChargeWh";
            case "DISCHARGEENER": return "DischargeWh"; ;
            case "ENDTIME": return "LS_StepTime";
            case "ENDVOL": return "LS_Voltage";
            case "ENDAUXV": return "LS_AuxVMax";
            case "ENDCUR": return "LS_Current";
            case "ENDTEMP": return "LS_EnvTemp";
            case "ENDAUXT": return "LS_AuxTMax";
            case "ENDCAP": return "LS_Ah";
            case "ENDENER": return "LS_Wh";
            case "ENDCHARGECAP": return "LS_ChargeAh";
            case "ENDDISCHARGECAP": return "LS_DischargeAh";
            case "ENDCHARGEENER": return "LS_ChargeWh";
            case "ENDDISCHARGEENER":return "LS_DischargeWh";
            case "RESISTANCE": return "ACIR";
            case "MAXAUXV": return "AuxVMax";
            case "MINAUXV": return "AuxVMin";
            case "MAXAUXT": return "AuxTMax";
            case "MINAUXT": return "AuxTMin";
            case "CYCLEENDTIME": return "LC_StepTime";
            case "CYCLEENDCAP": return "LC_Ah";
            case "CYCLEENDENER": return "LC_Wh";
            case "CYCLEENDCHARGECAP": return "LC_ChargeAh";
            case "CYCLEENDDISCHARGECAP": return "LC_DischargeAh";
            case "CYCLEENDCHARGEENER": return "LC_ChargeWh";
            case "CYCLEENDDISCHARGEENER":return "LC_DischargeWh";
            case "CYCLEMAXVOL": return "LC_VolMax";
            case "CYCLEMAXAUXV": return "LC_AuxVMax";
            case "CYCLEMAXCUR": return "LC_CurMax";
            case "CYCLEMAXAUXT": return "LC_AuxTMax";
            case "CYCLEMINV": return "LC_VolMin";
            case "CYCLEMINAUXV": return "LC_AuxVMin";
            case "CYCLEMINCUR": return "LC_CurMin";
            case "CYCLEMINAUXT": return "LC_AuxTMin";
            case "CYCCOUNT": return "LC_CycleIndex";
            // A custom variable name resolves to its slot key. Otherwise the token is reported in
            // _strErr and contributes nothing to the expression text.
            default:
                if (!_dicNameToVarible.ContainsKey(str))
                {
                    _strErr += string.Format("条件参数中ParaValue出现无法识别的参数类型:{0}\n", str);
                    return "";
                }
                return Expression.Key(_dicNameToVarible[str]);
            }
        }

        /// <summary>
        /// Reads the StepParaModel children into the step's limits. Numeric values fill limitCurr,
        /// limitVolt, limitPow, limitIr or the cycle fields. A non-numeric value is read as a
        /// formula over custom variables and stored as LimitExpression2.
        /// </summary>
        private void LoadStepPara(XmlNode stepPara, StepItem stepItem)
        {
            foreach (XmlNode node in stepPara.ChildNodes)
            {
                if (node.Name == STEP_PARA_MODEL)
                {
                    XmlNode nameNode = FirstChlNode(node, PARA_NAME);
                    XmlNode chlNodeValue = FirstChlNode(node, PARA_VALUE);
                    XmlNode strVarParaChlNode = FirstChlNode(node, IS_VAR_PARA);
                    string name = nameNode.InnerText.ToUpperInvariant();
                    double tmpVal = 0;
                    // The value decides the branch, so a parameter name can be numeric on one step
                    // and a formula on another.
                    bool bIsDouble = Double.TryParse(chlNodeValue.InnerText, out tmpVal);
                    if (bIsDouble)
                    {
                        switch (name)
                        {
                            case "CUR":
                                if (_listStepRange.Count > 0)
                                {
                                    CurRangeCheckAndChange(tmpVal, stepItem);
                                }
                                stepItem.Limit.limitCurr = SystemUnit.ToBaseValueStr(chlNodeValue.InnerText, Unit.UnitIndex.A);
                                break;
                            case "VOL":
                                stepItem.Limit.limitVolt = SystemUnit.ToBaseValueStr(chlNodeValue.InnerText, Unit.UnitIndex.V);
                                break;
                            case "POWER":
                                stepItem.Limit.limitPow = SystemUnit.ToBaseValueStr(chlNodeValue.InnerText, Unit.UnitIndex.W);
                                break;
                            case "RESISTANCE":
                                stepItem.Limit.limitIr = SystemUnit.ToBaseValueStr(chlNodeValue.InnerText, Unit.UnitIndex.Ohm);
                                break;
                            // CYCCOUNT and STARTSTEP are stored as the raw text, even though the
                            // text must parse as a number to reach this branch.
                            case "CYCCOUNT":
                                stepItem.Limit.cycleCount = chlNodeValue.InnerText;
                                break;
                            case "STARTSTEP":
                                stepItem.Limit.startStepID = chlNodeValue.InnerText;
                                break;
                            default:
                                _strErr += string.Format("ParaName参数名称转换出错:{0}\n", nameNode.InnerText);
                                break;
                        }

                    }
                    else
                    {
                        //设置变量参数
                        ConditionStep setCondition = new ConditionStep();
                        // Only CUR and VOL set a LimitExpressionType. For any other name the error
                        // is recorded, but the condition is still stored below as
                        // LimitExpression2, and a second formula parameter on the same step
                        // replaces the first.
                        setCondition.ConditionType = ConditionStep.type.expression;
                        switch (name)
                        {
                            case "CUR":
                                setCondition.LimitExpressionType = ConditionStep.LimitConditionType.Curr;
                                break;
                            case "VOL":
                                setCondition.LimitExpressionType = ConditionStep.LimitConditionType.Volt;
                                stepItem.Limit.LimitExpression2 = setCondition;
                                break;
                            default:
                                _strErr += string.Format("目前变量参数只支持电流和电压类型,ParaName参数名称转换出错{0}\n", nameNode.InnerText);
                                break;
                        }


                        // The formula goes through GetExpresstionStringByGlobal, so only numbers
                        // and custom variable names survive in it.
                        setCondition.Expression = GetExpresstionStringByGlobal(chlNodeValue.InnerText);
                        // Named with the original-case ParaName plus the step id, so Cur on step 5
                        // gives Cur5.
                        setCondition.ExpressionName = nameNode.InnerText + stepItem.StepID.ToString();
                        stepItem.Limit.LimitExpression2 = setCondition;
                    }
                }
            }
        }

        #region
        private void CurRangeCheckAndChange(double dValue, StepItem stepItem)
        {
        }
        #endregion
        
        /// <summary>
        /// 各种单位根据倍率转为主机里面的
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dScale"></param>
        /// <returns></returns>
        private string UnitValueChange(string value, double dScale)
        {
            if (string.IsNullOrWhiteSpace(value))
                return String.Empty;
            double dValue = 0;
            if (!double.TryParse(value, out dValue))
                return "";
            dValue /= dScale;
            return dValue.ToString();
        }

        #endregion
        #region Parse step type
        /// <summary>
        /// 转换C软件的工步类型为fx工步类型
        /// </summary>
        /// <param name="btStepType"></param>
        /// <returns></returns>
        private byte StepTypeChange(byte btStepType)
        {
            // Translates the file's step code to StepType. A result of 0 tells LoadLStepInfo to
            // skip the step, so supporting a new file code means adding a case here.
            switch (btStepType)
            {
                case (byte)(StepNameType.cc_chg):
                    return (byte)StepType.type.cc_chg;
                // "恒压充电"
                case (byte)(StepNameType.cv_chg):
                    return (byte)StepType.type.cv_chg;
                // "恒功率充电" 
                case (byte)(StepNameType.cp_chg):
                    return (byte)StepType.type.cp_chg;
                case (byte)(StepNameType.cccv_chg):
                    return (byte)StepType.type.cccv_chg;

                // "恒流放电" 
                case (byte)(StepNameType.cc_dchg):
                    return (byte)StepType.type.cc_dchg;
                case (byte)(StepNameType.cv_dchg):
                    return (byte)StepType.type.cv_dchg;
                // "恒功率放电" 
                case (byte)(StepNameType.cp_dchg):
                    return (byte)StepType.type.cp_dchg;
                case (byte)(StepNameType.cccv_dchg):
                    return (byte)StepType.type.cccv_dchg;
                case (byte)(StepNameType.cr_dchg):
                    return (byte)StepType.type.cr_dchg;

                // 脉冲
                case (byte)(StepNameType.pulse):
                    return (byte)StepType.type.pulse;

                // 静置
                case (byte)(StepNameType.rest):
                    return (byte)StepType.type.rest;

                // 循环
                case (byte)(StepNameType.cycle):
                    return (byte)StepType.type.cycle;

                // 自定义
                case (byte)(StepNameType.custom):
                    return (byte)StepType.type.custom;

                // 斜升
                case (byte)(StepNameType.slope):
                    return (byte)StepType.type.slope;

                // 模拟运算
                case (byte)(StepNameType.sim):
                    return (byte)StepType.type.sim;

                //直流内阻测试
                case (byte)(StepNameType.DC_Ir_test):
                    return (byte)StepType.type.DC_Ir_test;

                //恒阻充电
                case (byte)(StepNameType.cr_chg):
                    return (byte)StepType.type.cr_chg;
                //if条件工步
                case (byte)(StepNameType.Step_If):
                    // Conditional steps are loaded as custom steps, as is the thermostat step
                    // below, and the distinction between them is not kept.
                    return (byte)StepType.type.custom;
                //if else条件工步
                case (byte)(StepNameType.Step_else):
                    return (byte)StepType.type.custom;
                //暂停
                case (byte)(StepNameType.pause):
                    return (byte)StepType.type.pause;

                case (byte)(StepNameType.ThermostatConfig):
                    return (byte)StepType.type.custom;
                // "结束"
                case (byte)(StepNameType.end):
                    return (byte)StepType.type.end;
                // Covers the 0 left by a failed parse as well as any code not listed.
                default:
                    return 0;
            }
        }
        #endregion
    }
}
