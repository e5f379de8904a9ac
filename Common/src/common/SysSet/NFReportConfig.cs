/*
 * Saves and loads the user's NF report settings in NFReport.iconf under the current user's config
 * directory. CurIndex is an ordinary key in the NFConfigUnit section. The list of
 * NFReportConfigUnit entries is marked special, so IniAttribute hands it to SaveSpecial and
 * LoadSpecial. Those store each unit in its own numbered section and keep the joined section names
 * under a ListDic section. Save and Load catch every exception, log it, and show it in a message
 * box only in client debug mode, so the exception does not reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;

namespace Common.SysSet
{
    public class NFReportConfig
    {
        #region 其他INI节
        private List<NFReportConfigUnit> _listNFConfigUnit = new List<NFReportConfigUnit>();
        [IniSpecialAttributes]
        public List<NFReportConfigUnit> ListNFConfigUnit
        {
            set { _listNFConfigUnit = value; }
            get { return _listNFConfigUnit; }
        }

        #endregion
        #region ConfigUnit INI节
        private int _curIndex = 0;
        [IniConventionalAttributes]
        public int CurIndex
        {
            set { _curIndex = value; }
            get { return _curIndex; }
        }
        #endregion


        /// <summary>
        /// Section that holds this object's conventional properties, such as CurIndex.
        /// </summary>
        private const string AutoConfigApp = "NFConfigUnit";
        /// <summary>
        /// Separator that joins the unit section names into the single ListDic value.
        /// </summary>
        private const string strInterval = "<<#<";


        public void Save()
        {
            try
            {
                var path = Path.Combine(BTS.CurrUserConfigDir(), "NFReport.iconf");
                // The ?. skips the clear when the shared dictionary is null. SaveIni runs last,
                // after SaveIniConfig and its SaveSpecial callback have produced every section.
                ComSaveIni.dicPathAndContent?.Clear();
                IniAttribute.SaveIniConfig(this, path, AutoConfigApp, SaveSpecial);
                ComSaveIni.SaveIni(path, null);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                if (TestSimuIni.IsBTSClientDebug())
                {
                    System.Windows.Forms.MessageBox.Show(e.ToString());
                }
            }
        }
        private void SaveSpecial(NFReportConfig sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
            // Only ListNFConfigUnit is handled here. Its name is taken from the lambda, so the
            // check keeps matching if the property is renamed.
            if (pinfo.Name == IniAttribute.GetPropName((Expression<Func<NFReportConfig, object>>)(a => a.ListNFConfigUnit)))
            {
                if (_listNFConfigUnit == null)
                {
                    _listNFConfigUnit = new List<NFReportConfigUnit>();
                }
                var lstName = new List<string>();
                for (int i = 0; i < _listNFConfigUnit.Count; i++)
                {
                    // Each unit gets a section named after the property and its index, written
                    // with no special handler. Two units give ListNFConfigUnit_0 and
                    // ListNFConfigUnit_1, stored under ListDic as
                    // "ListNFConfigUnit_0<<#<ListNFConfigUnit_1". A null or empty list stores an
                    // empty string.
                    var AppName = string.Format("{0}_{1}", pinfo.Name, i);
                    IniAttribute.SaveIniConfig(_listNFConfigUnit[i], AppPath, AppName, null);
                    lstName.Add(AppName);
                }
                ComSaveIni.WriteIniToDic(AppPath, "ListDic", pinfo.Name, string.Join(strInterval, lstName));
            }
            else
            {
                // Any other special property is only logged in a normal run. In client debug mode
                // it throws, so the unhandled property surfaces while debugging.
                string except = string.Format(Resource.Resource1.SysConfSaveIniProcExcept, pinfo.Name);
                LogFile.LogErr(except);
                if (TestSimuIni.IsBTSClientDebug())
                {
                    throw new Exception(except);
                }
            }
        }
        public void Load()
        {
            try
            {

                var path = Path.Combine(BTS.CurrUserConfigDir(), "NFReport.iconf");
                // A missing file leaves every property at its current value and raises no error.
                if (File.Exists(path))
                {
                    // LoadAllConfigParams runs on the path first, then LoadIniConfig reads this
                    // object's section and calls LoadSpecial for the list.
                    IniAttribute.LoadAllConfigParams(path);
                    IniAttribute.LoadIniConfig(this, path, AutoConfigApp, LoadSpecial);
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                if (TestSimuIni.IsBTSClientDebug())
                {
                    System.Windows.Forms.MessageBox.Show(e.ToString());
                }
            }
        }
        private void LoadSpecial(NFReportConfig sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
            if (pinfo.Name == IniAttribute.GetPropName((Expression<Func<NFReportConfig, object>>)(a => a.ListNFConfigUnit)))
            {
                if (_listNFConfigUnit == null)
                {
                    _listNFConfigUnit = new List<NFReportConfigUnit>();
                }
                // Each section name read from ListDic becomes a new unit, loaded from that section
                // and appended. Existing entries are kept, so loading into an instance that
                // already holds units adds to them.
                var Sections = IniAttribute.GetListDicSection(AppPath, pinfo.Name);
                foreach (var item in Sections)
                {
                    NFReportConfigUnit unit = new NFReportConfigUnit();
                    // The unit returned by LoadIniConfig is the one stored.
                    unit = IniAttribute.LoadIniConfig(unit, AppPath, item, null);
                    ListNFConfigUnit.Add(unit);
                }
            }
            else
            {
                string except = string.Format(Resource.Resource1.SysConfLoadIniProcExcept, pinfo.Name);
                LogFile.LogErr(except);
                if (TestSimuIni.IsBTSClientDebug())
                {
                    throw new Exception(except);
                }
            }
        }
    }
    /// <summary>
    /// One report scheme: its name, voltage list, statistical method, curve type, curve merging,
    /// battery and voltage-type text, capacity and time units, output path and open-when-finished
    /// flag. Every property is marked for IniAttribute, which reads and writes it in the unit's own
    /// numbered section. String fields other than Name start as null, and the enums start at
    /// defaultStep, cap_Volt, mAh and h.
    /// </summary>
    public class NFReportConfigUnit
    {
        /// <summary>
        /// 统计方法
        /// </summary>
        public enum StatisticalMethods
        {
            defaultStep,
            CChgDChg,
            DChgChg,
        };
        /// <summary>
        /// 曲线表类型
        /// </summary>
        public enum CurveTypes
        {
            time_Volt,
            cap_Volt,
            Circle_Volt,
        };
        #region 基础属性
        private string _name = "方案1";////名称
        [IniConventionalAttributes]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        private List<double> _listVolt = new List<double>();////电压
        [IniConventionalAttributes]
        public List<double> ListVolt
        {
            set { _listVolt = value; }
            get { return _listVolt; }
        }
        private StatisticalMethods _statisticalMethods = StatisticalMethods.defaultStep;
        [IniConventionalAttributes]
        public StatisticalMethods StatisticalMethod
        {
            set { _statisticalMethods = value; }
            get { return _statisticalMethods; }
        }
        private CurveTypes _curveType = CurveTypes.cap_Volt;
        [IniConventionalAttributes]
        public CurveTypes CurveType
        {
            set { _curveType = value; }
            get { return _curveType; }
        }
        private bool _combineCurve = false;
        [IniConventionalAttributes]
        public bool CombineCurve
        {
            set { _combineCurve = value; }
            get { return _combineCurve; }
        }
        private string _batteryName ;
        [IniConventionalAttributes]
        public string BatteryName
        {
            set { _batteryName = value; }
            get { return _batteryName; }
        }
        private string _batteryModel ;
        [IniConventionalAttributes]
        public string BatteryModel
        {
            set { _batteryModel = value; }
            get { return _batteryModel; }
        }
        private string _VoltType;
        [IniConventionalAttributes]
        public string VoltType
        {
            set { _VoltType = value; }
            get { return _VoltType; }
        }
        private Common.Unit.UnitIndex _nfUnitCap = Common.Unit.UnitIndex.mAh;
        [IniConventionalAttributes]
        public Common.Unit.UnitIndex NfUnitCap
        {
            set { _nfUnitCap = value; }
            get { return _nfUnitCap; }
        }
        private Common.Unit.UnitIndex _nfUnitTime = Common.Unit.UnitIndex.h;
        [IniConventionalAttributes]
        public Common.Unit.UnitIndex NfUnitTime
        {
            set { _nfUnitTime = value; }
            get { return _nfUnitTime; }
        }

        private string _pathName;
        [IniConventionalAttributes]
        public string PathName
        {
            set { _pathName = value; }
            get { return _pathName; }
        }
        private bool _openWhenFinished = false;
        [IniConventionalAttributes]
        public bool OpenWhenFinished
        {
            set { _openWhenFinished = value; }
            get { return _openWhenFinished; }
        }


        #endregion
    }
}
