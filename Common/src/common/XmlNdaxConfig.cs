/*
 * Holds the NDAX settings (cycle mode, attention cycle, battery mass, rate type with its capacity
 * strings, super-capacitor and voltage-plateau ranges, and a reset flag) and round-trips them
 * through an XML file. ToString builds the document with inherited XmlBts helpers: a root node,
 * then a config node carrying type, version and timestamp attributes, then a nested config node
 * whose attributes hold the values. Save writes that text to disk. LoadFile reverses the path,
 * checking the root, the config node, the type marker and version 1 before reading the nested
 * node. The static helpers choose between a loaded config, a step's own values and fixed defaults,
 * and GetNdaxConfig looks for an NdaxConfig.xml beside an opened .ndax file's main file.
 */
using System;
using System.Text;
using System.Xml;

using Common;
using Common.Weltaren;
using Common.Ndc;
using Common.Resource;
using static Common.Weltaren.Curve;

namespace Common
{
    /// <summary>
    /// NDAX 相关配置文件
    /// </summary>
    public class XmlNdaxConfig : XmlBts
    {
        /// <summary>
        /// Written as the version attribute; loading overwrites it with the file's value, and only
        /// 1 is accepted.
        /// </summary>
        private int _version = 1;       // 配置文件版本
        private CycleMode _cycleMode = CycleMode.DC_CC;
        private int _AttCycleID = 1;
        /// <summary>
        /// These three strings are written and read back verbatim as attribute text, with no
        /// parsing or validation here.
        /// </summary>
        private string _batteryMass = string.Empty;
        private Step.RateType _rateType = Step.RateType.MultCapF;
        private string _multCap = string.Empty;
        private string _specificCap = string.Empty;

        /// <summary>
        /// Defaults are converted by SystemUnit.ToBaseValue, so these fields and the values read
        /// from file are in the same base unit rather than plain volts.
        /// </summary>
        private double _supperCapL = SystemUnit.ToBaseValue(2f, Unit.UnitIndex.V);
        private double _supperCapH = SystemUnit.ToBaseValue(5f, Unit.UnitIndex.V);

        /// <summary>
        /// Default plateau centres are 3.6, 3.5, 3.4 and 3.3 V in base units. Only _platVolt is
        /// written by SaveTestInfo and read by LoadTestInfo; the other three keep their defaults or
        /// setter values across a save and load.
        /// </summary>
        private double _platVolt = SystemUnit.ToBaseValue(3.6, Unit.UnitIndex.V);
        private double _platVolt1 = SystemUnit.ToBaseValue(3.5, Unit.UnitIndex.V);
        private double _platVolt2 = SystemUnit.ToBaseValue(3.4, Unit.UnitIndex.V);
        private double _platVolt3 = SystemUnit.ToBaseValue(3.3, Unit.UnitIndex.V);

        /// <summary>
        /// Tolerance around a plateau centre, 50 mV by default, held in base units.
        /// </summary>
        private double _platVoltRange = SystemUnit.ToBaseValue(50f, Unit.UnitIndex.mV);
        private int _platVoltStepID = 1;

        /// <summary>
        /// Stored as "1" or "0"; GetNdaxConfig discards a loaded file whose flag is set.
        /// </summary>
        private bool _isReseted = false;

        #region 配置文件标记
        /// <summary>
        /// Value of the type attribute; LoadTestInfo rejects any file whose type attribute differs
        /// from this text.
        /// </summary>
        private const string XML_TEST_INFO_FILE = "NDAX Config File";

        /// <summary>
        /// Attribute names on the nested config node, used by both save and load, so renaming one
        /// makes existing files lose that value on load.
        /// </summary>
        private const string XML_CYCLE_MODE = "CycleMode";
        private const string XML_ATT_CYCLE_ID = "AttCycleID";
        private const string XML_BATTERY_MASS = "BatteryMass";
        private const string XML_RATE_TYPE = "RateType";
        private const string XML_CAP_MULT = "CapMult";
        private const string XML_SPECIFIC_CAP = "SpecificCap";
        private const string XML_SUPPER_CAP_L = "SupperCapL";
        private const string XML_SUPPER_CAP_H = "SupperCapH";

        private const string XML_PLAT_VOLT = "PlatVolt";
        private const string XML_PLAT_VOLT_RANGE = "PlatVoltRange";
        private const string XML_PLAT_VOLT_STEP_ID = "PlatVoltStepID";

        private const string XML_IS_RESETED = "IsReseted";
        #endregion
        #region 测试信息文件包含字段 - 外部访问

        /// <summary>
        /// 配置文件版本
        /// </summary>
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// 循环方式 类型同报表的便于处理 (CycleMode)_curvecycletype
        /// </summary>
        public CycleMode CycleMode
        {
            get { return _cycleMode; }
            set { _cycleMode = value; }
        }
        /// <summary>
        /// 线长是显示充放电效率还是显示放充电效率
        /// </summary>
        public bool IsChgDchgEff
        {
            get
            {
                // Only CC_DC yields false; every other mode, including the default DC_CC, yields
                // true.
                if (_cycleMode == CycleMode.CC_DC)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// 关注的循环次数 默认 1
        /// </summary>
        public int AttCycleID
        {
            get { return _AttCycleID; }
            set { _AttCycleID = value; }
        }
        /// <summary>
        /// 电池质量 g
        /// </summary>
        public string BatteryMass
        {
            get { return _batteryMass; }
            set { _batteryMass = value; }
        }
        /// <summary>
        /// 电流 推荐比率
        /// </summary>
        public Step.RateType RateType
        {
            get { return _rateType; }
            set { _rateType = value; }
        }
        /// <summary>
        /// 倍率电流 与 自定义 电流和
        /// </summary>
        public string MultCap
        {
            get { return _multCap; }
            set { _multCap = value; }
        }
        /// <summary>
        /// 比容量 对应RateType中的自定义模式
        /// </summary>
        public string SpecificCap
        {
            get { return _specificCap; }
            set { _specificCap = value; }
        }
        /// <summary>
        /// 超级电容检测范围 - 起始值
        /// </summary>
        public double SupperCapL
        {
            get { return _supperCapL; }
            set { _supperCapL = value; }
        }
        /// <summary>
        /// 超级电容检测范围 - 终止值
        /// </summary>
        public double SupperCapH
        {
            get { return _supperCapH; }
            set { _supperCapH = value; }
        }

        /// <summary>
        /// 电压平台检测范围 - 中心值
        /// </summary>
        public double PlatVolt
        {
            get { return _platVolt; }
            set { _platVolt = value; }
        }

        /// <summary>
        /// 电压平台检测范围 - 中心值
        /// </summary>
        public double PlatVolt1
        {
            get { return _platVolt1; }
            set { _platVolt1 = value; }
        }

        /// <summary>
        /// 电压平台检测范围 - 中心值
        /// </summary>
        public double PlatVolt2
        {
            get { return _platVolt2; }
            set { _platVolt2 = value; }
        }

        /// <summary>
        /// 电压平台检测范围 - 中心值
        /// </summary>
        public double PlatVolt3
        {
            get { return _platVolt3; }
            set { _platVolt3 = value; }
        }

        /// <summary>
        /// 电压平台检测范围 - 波动范围
        /// </summary>
        public double PlatVoltRange
        {
            get { return _platVoltRange; }
            set { _platVoltRange = value; }
        }
        /// <summary>
        /// 在电压平台检测之前的工步ID
        /// </summary>
        public int PlatVoltStepID
        {
            get { return _platVoltStepID; }
            set { _platVoltStepID = value; }
        }

        /// <summary>
        /// 是否重置过配置文件
        /// </summary>
        public bool IsReseted
        {
            get { return _isReseted; }
            set { _isReseted = value; }
        }
        #endregion 测试信息文件包含字段 - 外部访问
        #region 测试信息文件包含字段 - 文件访问
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="strFilePath">保存路径</param>
        public void Save(string strFilePath)
        {
            string strXml = this.ToString();

            // Any existing file at the path is removed first, so the result holds only the text
            // produced by ToString.
            if (System.IO.File.Exists(strFilePath))
            {
                System.IO.File.Delete(strFilePath);
            }

            System.IO.File.WriteAllText(strFilePath, strXml);
        }
        /// <summary>
        /// 获取xml文件格式
        /// </summary>
        /// <returns>Xml格式内容</returns>
        public override string ToString()
        {
            XmlDocument xmlDoc = NewXmlDoc();

            // 根节点
            XmlNode nodeRoot = this.GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);
            XmlNode nodeConfig = this.GetChlNode(xmlDoc, nodeRoot, XML_CONFIG, true, true);

            this.SetAttribute(xmlDoc, nodeConfig, XML_TYPE, XML_TEST_INFO_FILE, false);
            this.SetAttribute(xmlDoc, nodeConfig, XML_VERSION, _version.ToString(), false);
            // Local time in yyyyMMddHHmmss form; LoadTestInfo never reads this attribute back.
            this.SetAttribute(xmlDoc, nodeConfig, XML_DATE, DateTime.Now.ToString("yyyyMMddHHmmss"), false);

            // The values go onto a second node with the same XML_CONFIG name nested inside
            // nodeConfig, which is exactly where LoadTestInfo(XmlNode) looks for them.
            SaveTestInfo(xmlDoc, nodeConfig);

            bool bValue = true;
            this.TrimChlid(xmlDoc, 0, ref bValue);

            // The document is saved into memory and decoded with Encoding.Default, the same
            // encoding LoadTestInfo uses to decode the file bytes.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            xmlDoc.Save(stream);
            System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.Default);
            // XmlDocument.Save leaves the stream positioned at its end; without rewinding,
            // ReadToEnd would return an empty string.
            reader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

            return reader.ReadToEnd();
        }

        private void SaveTestInfo(XmlDocument xmlDoc, XmlNode nodeConfig)
        {
            XmlNode nodeTestInfo = this.GetChlNode(xmlDoc, nodeConfig, XML_CONFIG, true, true);

            // The boolean is stored as "1" or "0"; on load only 1 sets it back to true.
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_IS_RESETED, _isReseted ? "1" : "0", false);

            // Enums are stored as their numeric values and cast back on load, so renumbering
            // CycleMode or Step.RateType members changes what existing files mean.
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_CYCLE_MODE, ((int)_cycleMode).ToString(), false);
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_ATT_CYCLE_ID, _AttCycleID.ToString(), false);

            this.SetAttribute(xmlDoc, nodeTestInfo, XML_BATTERY_MASS, _batteryMass, false);
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_RATE_TYPE, ((int)_rateType).ToString(), false);
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_CAP_MULT, _multCap, false);
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_SPECIFIC_CAP, _specificCap, false);

            // Doubles are written with the default ToString, in base units, and read back with
            // InnerTextDouble.
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_SUPPER_CAP_L, _supperCapL.ToString(), false);
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_SUPPER_CAP_H, _supperCapH.ToString(), false);

            this.SetAttribute(xmlDoc, nodeTestInfo, XML_PLAT_VOLT, _platVolt.ToString(), false);
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_PLAT_VOLT_RANGE, _platVoltRange.ToString(), false);
            this.SetAttribute(xmlDoc, nodeTestInfo, XML_PLAT_VOLT_STEP_ID, _platVoltStepID.ToString(), false);
        }
        /// <summary>
        /// 读取路径中的配置文件
        /// </summary>
        /// <param name="strFilePath">文件绝对路径</param>
        /// <returns>是否读取成功</returns>
        public bool LoadFile(string strFilePath)
        {
            try
            {
                // A missing file returns false without logging anything.
                if (!System.IO.File.Exists(strFilePath))
                {
                    return false;
                }

                LoadTestInfo(strFilePath);
            }
            catch (Exception ea)
            {
                // Any exception from reading, parsing or validation is logged and turned into
                // false; fields assigned before the failure keep their new values, so the object
                // can be partly updated.
                LogFile.LogErr(ea.ToString());
                return false;
            }

            return true;
        }

        private void LoadTestInfo(string strFilePath)
        {
            // The private loader repeats the existence check, so it fails with a resource message
            // if the file is gone by the time it runs.
            if (!System.IO.File.Exists(strFilePath))
            {
                throw new Exception(string.Format(Resource1.TargetFileNotExist, strFilePath));
            }

            string xmlPath = string.Empty;
            // The whole file is read into one buffer and decoded with Encoding.Default; despite
            // its name, xmlPath ends up holding the XML text itself.
            using (System.IO.FileStream fs = new System.IO.FileStream(strFilePath, System.IO.FileMode.Open))
            {
                fs.Position = 0;
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                xmlPath = System.Text.Encoding.Default.GetString(buffer);
            }

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver set, the parser does not fetch external DTDs or entities referenced
            // by the file.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlPath);

            // 根节点
            XmlNode nodeRoot = FirstChlNode(xmlDoc, XML_ROOT);
            // The checks run in order (root, config node, type attribute, version), and the first
            // failure throws, so later values are never read.
            if (nodeRoot == null)
            {
                throw new Exception(string.Format("{0} is null", XML_ROOT));
            }

            XmlNode nodeConfig = FirstChlNode(nodeRoot, XML_CONFIG);
            if (nodeConfig == null)
            {
                throw new Exception(string.Format("{0} is null", XML_CONFIG));
            }
            // 文件标识符是否正确
            XmlAttribute attType = this.Attribute(nodeConfig, XML_TYPE);
            if (attType == null)
            {
                throw new Exception(string.Format("{0} is null", XML_TYPE));
            }
            if (attType.InnerText != XML_TEST_INFO_FILE)
            {
                throw new Exception(string.Format(Resource1.fileTypeErr, attType.InnerText));
            }

            // 查看版本
            XmlAttribute attVer = this.Attribute(nodeConfig, XML_VERSION);
            if (attVer == null)
            {
                throw new Exception(string.Format("{0} is null", XML_VERSION));
            }
            // A value that does not parse leaves _version at 0; for example, "abc" gives 0, which
            // is then rejected as an unsupported version.
            int.TryParse(attVer.InnerText, out _version);
            if (_version != 1)
            {
                throw new Exception(string.Format(Resource1.NotSupportFileVer, _version));
            }

            LoadTestInfo(nodeConfig);
        }

        private void LoadTestInfo(XmlNode config)
        {
            // This is the nested node with the same name that SaveTestInfo created inside the
            // outer config node.
            XmlNode nodeTestInfo = this.FirstChlNode(config, XML_CONFIG);
            if (nodeTestInfo == null)
            {
                throw new Exception(string.Format("{0} is null", XML_CONFIG));
            }

            _isReseted = InnerTextInt(nodeTestInfo, XML_IS_RESETED) == 1;

            // The stored number is cast to the enum without a range check, so an unknown number
            // becomes an unnamed enum value instead of an error.
            _cycleMode = (CycleMode)InnerTextInt64(nodeTestInfo, XML_CYCLE_MODE);
            _AttCycleID = InnerTextInt(nodeTestInfo, XML_ATT_CYCLE_ID);

            _batteryMass = InnerTextStr(nodeTestInfo, XML_BATTERY_MASS);
            _rateType = (Step.RateType)InnerTextInt64(nodeTestInfo, XML_RATE_TYPE);
            _multCap = InnerTextStr(nodeTestInfo, XML_CAP_MULT);
            _specificCap = InnerTextStr(nodeTestInfo, XML_SPECIFIC_CAP);

            // Each read replaces the constructor default with the file's value, in base units as
            // written by SaveTestInfo.
            _supperCapL = InnerTextDouble(nodeTestInfo, XML_SUPPER_CAP_L);
            _supperCapH = InnerTextDouble(nodeTestInfo, XML_SUPPER_CAP_H);

            _platVolt = InnerTextDouble(nodeTestInfo, XML_PLAT_VOLT);
            _platVoltRange = InnerTextDouble(nodeTestInfo, XML_PLAT_VOLT_RANGE);
            _platVoltStepID = InnerTextInt(nodeTestInfo, XML_PLAT_VOLT_STEP_ID);
        }
        #endregion 测试信息文件包含字段 - 文件访问

        #region XmlNdaxConfig 处理函数
        /// <summary>
        /// 获取电池质量
        /// </summary>
        /// <param name="config">配置文件</param>
        /// <param name="step">工步(不是第一个工步，加载的测试文件必为NDAX文件)</param>
        /// <returns>电池质量</returns>
        public static string GetBatteryMass(XmlNdaxConfig config, Step step)
        {
            // A loaded config always wins; a step is consulted only when there is no config, and
            // an empty string comes back when both are null.
            if (config == null)
            {
                if (step == null)
                {
                    return string.Empty;
                }
                else
                {
                    return step.BatteryMass;
                }
            }

            return config.BatteryMass;
        }

        /// <summary>
        /// 获取倍率
        /// </summary>
        /// <param name="config">配置文件</param>
        /// <param name="step">工步(不是第一个工步，加载的测试文件必为NDAX文件)</param>
        /// <returns>电流与质量的计算方式</returns>
        public static Step.RateType GetRateType(XmlNdaxConfig config, Step step)
        {
            if (config == null)
            {
                if (step == null)
                {
                    // With neither source available, the default MultCapF matches the field
                    // default used by a new config.
                    return Step.RateType.MultCapF;
                }
                else
                {
                    // The step's property is read under its own name, RateTypee.
                    return step.RateTypee;
                }
            }

            return config.RateType;
        }

        /// <summary>
        /// 获取倍率电流 与 自定义 电流和
        /// </summary>
        /// <param name="config">配置文件</param>
        /// <param name="step">工步(不是第一个工步，加载的测试文件必为NDAX文件)</param>
        /// <returns>根据电池质量计算后的电流</returns>
        public static string GetMultCap(XmlNdaxConfig config, Step step)
        {
            // Same precedence as GetBatteryMass: config first, then the step, then an empty
            // string.
            if (config == null)
            {
                if (step == null)
                {
                    return string.Empty;
                }
                else
                {
                    return step.MultCap;
                }
            }

            return config.MultCap;
        }

        /// <summary>
        /// 获取比容量
        /// </summary>
        /// <param name="config">配置文件</param>
        /// <param name="step">工步(不是第一个工步，加载的测试文件必为NDAX文件)</param>
        /// <returns>比容量</returns>
        public static string GetSpecificCap(XmlNdaxConfig config, Step step)
        {
            // Same precedence again, here for the specific-capacity text.
            if (config == null)
            {
                if (step == null)
                {
                    return string.Empty;
                }
                else
                {
                    return step.SpecificCap;
                }
            }

            return config.SpecificCap;
        }
        /// <summary>
        /// 优先返回传入的配置；否则读取同目录下的 NdaxConfig.xml，不存在或已重置时返回Null
        /// </summary>
        public static XmlNdaxConfig GetNdaxConfig(XmlNdaxConfig config, Channel chl, IBTSFile file, string strPath)
        {
            // A config passed in is returned as is, without checking its IsReseted flag.
            if (config != null) { return config; }

            // When a channel is given, no file search happens and the result is null.
            if (chl != null) { return null; }

            // 也不是新建模式，查找同目录下的NdaxConfig.xml文件
            if (!string.IsNullOrWhiteSpace(strPath)
             && file != null
             && System.IO.Path.GetExtension(strPath).ToLower() == ".ndax"
             && !string.IsNullOrWhiteSpace(((NdcFile)file).FullFilePathMain))
            {
                var strMainDir = System.IO.Path.GetDirectoryName(((NdcFile)file).FullFilePathMain);
                // For example, a main file path of C:\data\run.ndc gives C:\data\NdaxConfig.xml.
                var strFileName = strMainDir + "\\NdaxConfig" + ".xml";
                XmlNdaxConfig configNdax = new XmlNdaxConfig();
                // A missing or invalid file makes LoadFile return false, which falls through to
                // the final null.
                if (configNdax.LoadFile(strFileName))
                {
                    // A config loaded from disk but flagged as reset is treated as absent.
                    if (configNdax.IsReseted)
                    {
                        return null;
                    }
                    return configNdax;
                }
            }
            return null;
        }
        #endregion
    }
}
