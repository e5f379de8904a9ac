/*
 * Holds two serializable settings objects for calibration work. CaliPrecType is a set of on/off
 * switches that choose which charge, discharge and auxiliary quantities take part in a precision
 * check. ExperTemplInfo_C gathers a report template's identity fields, its reference instrument
 * records and its tolerance values. Every public property carries IniConventionalAttributes, and
 * neither type contains logic beyond default values. CaliPrecType sets its defaults in SetDefalut,
 * which its constructor calls, while ExperTemplInfo_C relies on property initializers that run
 * when an instance is created.
 */
using System;

namespace Common.Milavia
{
    /// <summary>
    /// 精度类型
    /// </summary>
    [Serializable]
    public class CaliPrecType
    {
        /// <summary>
        /// 充电电压（V）
        /// </summary>
        [IniConventionalAttributes]
        public bool bCV
        {
            get;
            set;
        }
        /// <summary>
        /// 充电电流（A）
        /// </summary>
        [IniConventionalAttributes]
        public bool bCC
        {
            get;
            set;
        }
        /// <summary>
        /// 放电电压（V）
        /// </summary>
        [IniConventionalAttributes]
        public bool bDV
        {
            get;
            set;
        }
        /// <summary>
        /// 放电电流（A）
        /// </summary>
        [IniConventionalAttributes]
        public bool bDC
        {
            get;
            set;
        }
        /// <summary>
        /// AUX电压（V）
        /// </summary>
        [IniConventionalAttributes]
        public bool bAuxDV
        {
            get;
            set;
        }
        /// <summary>
        /// AUX温度（℃）
        /// </summary>
        [IniConventionalAttributes]
        public bool bAuxTemp
        {
            get;
            set;
        }

        /// <summary>
        /// 不合格充电电压（V）
        /// </summary>
        [IniConventionalAttributes]
        public bool bNCV
        {
            get;
            set;
        }
        /// <summary>
        /// 不合格放电电压（V）
        /// </summary>
        [IniConventionalAttributes]
        public bool bNDV
        {
            get;
            set;
        }

        /// <summary>
        /// Calling SetDefalut here means a new instance starts with each switch already decided
        /// rather than all false; deserializers that skip constructors, such as BinaryFormatter,
        /// keep the stored values instead.
        /// </summary>
        public CaliPrecType() {
            SetDefalut();
        }

        /// <summary>
        /// Overwrites all eight switches in place, so calling it again discards any choices loaded
        /// or set since construction.
        /// </summary>
        public void SetDefalut()
        {
            bCV = true;
            bCC = true;
            bDV = true;
            bDC = true;
            //不合格电压默认关闭
            bNCV = false;
            bNDV = false;
            bAuxDV = true;
            // Besides the two non-conforming voltages, bAuxTemp is the only switch that defaults
            // off, so after SetDefalut five of the eight switches read true.
            bAuxTemp = false;
        }
    }

    /// <summary>
    /// Has no explicit constructor, so only properties with an initializer get a default; the other
    /// strings start as null and the two DateTime properties start as DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class ExperTemplInfo_C
    {
        #region 基本信息

        /// <summary>
        /// 编号0001
        /// </summary>
        [IniConventionalAttributes]
        public string strReportNo
        {
            get; set;
        }
        /// <summary>
        /// 所属设备
        /// </summary>
        [IniConventionalAttributes]
        public string strEquipmentNo
        {
            get; set;
        }
        /// <summary>
        /// 设备型号
        /// </summary>
        [IniConventionalAttributes]
        public string strModelType
        {
            get; set;
        }
        /// <summary>
        /// 通道号1
        /// </summary>
        [IniConventionalAttributes]
        public string strPosition
        {
            get; set;
        }
        /// <summary>
        /// 校测日期
        /// </summary>
        [IniConventionalAttributes]
        public DateTime strCaliDate
        {
            // Despite the str prefix this is a DateTime, not text, so it is read and written as a
            // date value rather than through string formatting.
            get; set;
        }
        /// <summary>
        /// 有效期
        /// </summary>
        [IniConventionalAttributes]
        public DateTime strExpiryDate
        {
            get; set;
        }
        /// <summary>
        /// 校准人员
        /// </summary>
        [IniConventionalAttributes]
        public string strCaliPerson
        {
            get; set;
        } = "王明";
        /// <summary>
        /// 核验人
        /// </summary>
        [IniConventionalAttributes]
        public string strCheckPerson
        {
            get; set;
        } = "李华";
        #endregion

        #region 传感器信息
        /// <summary>
        /// 电流传感器名称
        /// </summary>
        [IniConventionalAttributes]
        public string CurrSensorName
        {
            get; set;
        } = "电流传感器";
        /// <summary>
        /// 电流传感器编号
        /// </summary>
        [IniConventionalAttributes]
        public string CurrSensorNo
        {
            get; set;
        }
        /// <summary>
        /// 电流传感器证书编号
        /// </summary>
        [IniConventionalAttributes]
        public string CurrSensorCertNo
        {
            get; set;
        }
        /// <summary>
        /// 电流传感器有效期
        /// </summary>
        [IniConventionalAttributes]
        public string CurrSensorExpiryDate
        {
            // The initializer turns today's date into text when the object is constructed, using
            // ToString() under the current culture. The stored string therefore includes a
            // midnight time part, and its layout follows the machine's regional settings, so code
            // that reads it back must parse it with a matching culture.
            get; set;
        } = DateTime.Today.ToString();
        #endregion

        #region 台式万用表
        /// <summary>
        /// 台式万用表名称
        /// </summary>
        [IniConventionalAttributes]
        public string MultiMeterName
        {
            get; set;
        } = "安捷伦台式万用表";
        /// <summary>
        /// 台式万用表编号
        /// </summary>
        [IniConventionalAttributes]
        public string MultiMeterNo
        {
            get; set;
        }
        /// <summary>
        /// 台式万用表证书编号
        /// </summary>
        [IniConventionalAttributes]
        public string MultiMeterCertNo
        {
            get; set;
        }
        /// <summary>
        /// 台式万用表有效期
        /// </summary>
        [IniConventionalAttributes]
        public string MultiMeterExpiryDate
        {
            // Built the same way as the current sensor's expiry text: it is fixed at construction
            // time and formatted according to the current culture.
            get; set;
        } = DateTime.Today.ToString();
        #endregion

        #region 精度
        /// <summary>
        /// 电流最大允许误差
        /// </summary>
        [IniConventionalAttributes]
        public double CurrMPEV_A
        {
            // The current and voltage tolerances both start at 0.03 and are plain doubles. Nothing
            // here keeps them positive or ties them to the 0.05 range fields below.
            get; set;
        } = 0.03;

        /// <summary>
        /// 电压最大允许误差
        /// </summary>
        [IniConventionalAttributes]
        public double VoltMPEV_V
        {
            get; set;
        } = 0.03;


        /// <summary>
        /// 表准值（A）
        /// </summary>
        [IniConventionalAttributes]
        public double CurrStandards_A
        {
            // CurrStandards_A and CurrRange_A both default to 100 but are independent values, so
            // changing one does not update the other.
            get; set;
        } = 100;
        /// <summary>
        /// 表量程（A）
        /// </summary>
        [IniConventionalAttributes]
        public double CurrRange_A
        {
            get; set;
        } = 100;
        /// <summary>
        /// 电流精度范围
        /// </summary>
        [IniConventionalAttributes]
        public double currentPrecisRange
        {
            get; set;
        } = 0.05;
        /// <summary>
        /// 电压精度范围
        /// </summary>
        [IniConventionalAttributes]
        public double voltagePrecisRange
        {
            get; set;
        }=0.05;
        #endregion
    }
}
