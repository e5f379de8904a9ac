/*
 * Persists and restores the SystemSet properties that the attribute-driven INI routines hand off
 * because they need custom layouts: dictionaries, nested setting objects and JSON-encoded values.
 * SaveSpecial and LoadSpecial are mirror images. Both pick a branch by comparing the property name
 * with names taken from lambda expressions, and each branch must build the same section and key
 * names in both directions, or saved data will not be found on load. The Text overloads turn
 * setting enums into display labels; some come from resource strings and others are fixed Chinese
 * text.
 */
using Common;
using Common.Resource;
using Common.SysSet;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Common.ChlColor;

namespace Common
{
    /// <summary>
    /// 系统设置配置参数  使用特性形式保存到配置文件
    /// </summary>
    public partial class SystemSet
    {
        #region 保存加载配置
        /// <summary>
        /// Writes one special-case property of sysConfig to the INI file at AppPath, based only on
        /// pinfo.Name. Property names are compared through GetPropName on lambdas, so a rename that
        /// updates the property keeps the branch matched. Each branch replaces a null collection or
        /// object with an empty one first, which also changes the in-memory configuration.
        /// </summary>
        internal void SaveSpecial(SystemSet sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
            if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicRightMenuShortKey))
            {
                if (sysConfig.DicRightMenuShortKey == null)
                    sysConfig.DicRightMenuShortKey = new Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey>();
                List<string> list = new List<string>();
                foreach (var item in sysConfig.DicRightMenuShortKey)
                {
                    // One section is written per dictionary entry, named after the prefixed
                    // property name plus the enum key as an integer. For example, with a prefixed
                    // name of "P" and a key whose value is 3, the section is "P_3"; LoadSpecial
                    // turns that name back into the key.
                    var section = string.Format("{0}_{1}", strSystemSetApp + pinfo.Name, (int)item.Key);
                    IniAttribute.SaveIniConfig(item.Value, AppPath, section);
                    list.Add(section);
                }
                // The section names are joined with "<<#<" and stored under the "ListDic" section,
                // keyed by the prefixed property name, so loading can list exactly the sections
                // that belong to this dictionary.
                ComSaveIni.WriteIniToDic(AppPath, "ListDic", strSystemSetApp + pinfo.Name, string.Join("<<#<", list));
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.ChlColorInfo))
            {
                if (sysConfig.ChlColorInfo == null)
                    sysConfig.ChlColorInfo = new ChlColor();
                // A callback handed to the nested save of ChlColor. It only acts for the
                // DicChlColor member and writes that dictionary in the same per-entry section
                // layout. It reads the dictionary from sysConfig.ChlColorInfo and uses the outer
                // pinfo, so its names contain the outer property name, not the inner one.
                Action<ChlColor, PropertyInfo, object, string> action = (ccolor, prinfo, objf, AppPath2) =>
                {
                    if (prinfo.Name == IniAttribute.GetPropName<ChlColor>(a => a.DicChlColor))
                    {
                        if (sysConfig.ChlColorInfo.DicChlColor == null)
                            sysConfig.ChlColorInfo.DicChlColor = new Dictionary<ChlColor.type, ChlColorItem>();
                        List<string> list = new List<string>();
                        foreach (var item in sysConfig.ChlColorInfo.DicChlColor)
                        {
                            // Section name pattern: prefix + "DicChlColor-" + outer property name
                            // + "_" + integer key. For example, with a prefix "P", property
                            // "ChlColorInfo" and key 2, the result is
                            // "PDicChlColor-ChlColorInfo_2". Load strips everything before the
                            // number using the same pattern.
                            var section = string.Format("{0}DicChlColor-{1}_{2}", strSystemSetApp, pinfo.Name, (int)item.Key);
                            IniAttribute.SaveIniConfig(item.Value, AppPath, section);
                            list.Add(section);
                        }
                        // The list key here drops the "_key" suffix but uses the same
                        // "DicChlColor-" pattern, which LoadSpecial reads back through
                        // GetListDicSection.
                        ComSaveIni.WriteIniToDic(AppPath, "ListDic", string.Format("{0}DicChlColor-{1}", strSystemSetApp, pinfo.Name), string.Join("<<#<", list));
                    }
                };
                // ChlColor's ordinary members are saved under the prefixed property name, and the
                // callback handles the dictionary member.
                IniAttribute.SaveIniConfig(sysConfig.ChlColorInfo, AppPath, strSystemSetApp + pinfo.Name, action);
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.Mailinfo))
            {
                // Mailinfo is saved under the bare property name with no strSystemSetApp prefix.
                // LoadSpecial reads it the same way, so the two must stay in step.
                IniAttribute.SaveIniConfig(sysConfig.Mailinfo, AppPath, pinfo.Name);
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicLastPwd))
            {
                if (sysConfig.DicLastPwd == null)
                    sysConfig.DicLastPwd = new Dictionary<string, Tuple<string, string>>();
                // The section is cleared before the entries are rewritten, so a key removed from
                // the dictionary does not survive from an earlier save. Each value is then stored
                // as a JSON string under its dictionary key.
                ComSaveIni.Clear(AppPath, strSystemSetApp + pinfo.Name);
                foreach (var v in sysConfig.DicLastPwd)
                {
                    ComSaveIni.WriteIniToDic(AppPath, strSystemSetApp + pinfo.Name, v.Key, JsonConvert.SerializeObject(v.Value));
                }
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.PopUp))
            {
                // PopUp's own SaveSpecial is passed as the callback for its special members. It is
                // bound to the current PopUp instance, so PopUp must be non-null when this branch
                // runs.
                IniAttribute.SaveIniConfig(sysConfig.PopUp, AppPath, pinfo.Name, sysConfig.PopUp.SaveSpecial);
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicProcessV1_DCIR))
            {
                if (sysConfig.DicProcessV1_DCIR == null)
                    sysConfig.DicProcessV1_DCIR = new Dictionary<string, DcrCndParam>();
                // Same clear-then-write layout as DicLastPwd: each DcrCndParam is stored as JSON
                // under its string key in a section named after the prefixed property.
                ComSaveIni.Clear(AppPath, strSystemSetApp + pinfo.Name);
                foreach (var v in sysConfig.DicProcessV1_DCIR)
                {
                    ComSaveIni.WriteIniToDic(AppPath, strSystemSetApp + pinfo.Name, v.Key, JsonConvert.SerializeObject(v.Value));
                }
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicProcessV2_DCIR))
            {
                if (sysConfig.DicProcessV2_DCIR == null)
                    sysConfig.DicProcessV2_DCIR = new Dictionary<string, DcrCndParam>();
                // Identical to the V1 branch but under its own section, so the two dictionaries
                // never share keys in the file.
                ComSaveIni.Clear(AppPath, strSystemSetApp + pinfo.Name);
                foreach (var v in sysConfig.DicProcessV2_DCIR)
                {
                    ComSaveIni.WriteIniToDic(AppPath, strSystemSetApp + pinfo.Name, v.Key, JsonConvert.SerializeObject(v.Value));
                }
            }
            else
            {
                // An unknown property name is logged with a resource message. It throws only when
                // TestSimuIni reports client debug mode; otherwise the property is silently left
                // unsaved.
                var str = string.Format(Common.Resource.Resource1.SysConfSaveIniSysSetProcExcept, pinfo.Name);
                LogFile.LogErr(str);
                if (TestSimuIni.IsBTSClientDebug())
                    throw new Exception(str);
            }
        }

        /// <summary>
        /// Reads one special-case property back from the INI file into sysConfig, using the same
        /// branch selection and section names as SaveSpecial. Dictionary branches merge into the
        /// existing dictionary: keys found in the file overwrite or add entries, and entries that
        /// are in memory but not in the file are kept.
        /// </summary>
        internal void LoadSpecial(SystemSet sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
            if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicRightMenuShortKey))
            {
                if (sysConfig.DicRightMenuShortKey == null)
                    sysConfig.DicRightMenuShortKey = new Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey>();
                // Section names come from the "ListDic" list that SaveSpecial wrote. A dictionary
                // that was never saved yields no sections, so the dictionary stays as it is.
                var listSection = IniAttribute.GetListDicSection(AppPath, strSystemSetApp + pinfo.Name);
                foreach (var item in listSection)
                {
                    SysConfigParam.ShortCutKey key = new SysConfigParam.ShortCutKey();
                    // Each entry starts from a fresh ShortCutKey, and the values read from its own
                    // section are loaded into it.
                    key = IniAttribute.LoadIniConfig(key, AppPath, item);
                    // The key is recovered by removing the "prefix_" text from the section name
                    // and parsing what is left. For example, "P_3" becomes "3", then 3. A section
                    // name with a non-numeric remainder makes Convert.ToInt32 throw.
                    int kvalue = Convert.ToInt32(item.Replace(string.Format("{0}_", strSystemSetApp + pinfo.Name), ""));
                    // The integer is cast to RightMenuType without checking it against defined
                    // values, so a number saved from an enum value unknown to this build is still
                    // stored as a key.
                    if (sysConfig.DicRightMenuShortKey.ContainsKey((SysConfigParam.RightMenuType)kvalue))
                        sysConfig.DicRightMenuShortKey[(SysConfigParam.RightMenuType)kvalue] = key;
                    else
                        sysConfig.DicRightMenuShortKey.Add((SysConfigParam.RightMenuType)kvalue, key);
                }
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.ChlColorInfo))
            {
                if (sysConfig.ChlColorInfo == null)
                    sysConfig.ChlColorInfo = new ChlColor();
                // Load-side twin of the save callback. It only handles DicChlColor and rebuilds it
                // from the sections listed under the "DicChlColor-" list key for the outer
                // property.
                Action<ChlColor, PropertyInfo, string, string> action = (ccolor, prinfo, str2, AppPath2) =>
                {
                    if (prinfo.Name == IniAttribute.GetPropName<ChlColor>(a => a.DicChlColor))
                    {
                        if (sysConfig.ChlColorInfo.DicChlColor == null)
                            sysConfig.ChlColorInfo.DicChlColor = new Dictionary<ChlColor.type, ChlColor.ChlColorItem>();
                        var listSection = IniAttribute.GetListDicSection(AppPath, string.Format("{0}DicChlColor-{1}", strSystemSetApp, pinfo.Name));
                        foreach (var item in listSection)
                        {
                            ChlColor.ChlColorItem key = new ChlColor.ChlColorItem();
                            key = IniAttribute.LoadIniConfig(key, AppPath, item);
                            // The prefix removed here must match the save pattern exactly,
                            // including the trailing underscore. For example,
                            // "PDicChlColor-ChlColorInfo_2" becomes "2", and that is cast to
                            // ChlColor.type.
                            int kvalue = Convert.ToInt32(item.Replace(string.Format("{0}DicChlColor-{1}_", strSystemSetApp, pinfo.Name), ""));
                            if (sysConfig.ChlColorInfo.DicChlColor.ContainsKey((ChlColor.type)kvalue))
                                sysConfig.ChlColorInfo.DicChlColor[(ChlColor.type)kvalue] = key;
                            else
                                sysConfig.ChlColorInfo.DicChlColor.Add((ChlColor.type)kvalue, key);
                        }
                    }
                };
                // The returned object replaces ChlColorInfo. The callback writes into
                // sysConfig.ChlColorInfo during the load, so it works on the instance that existed
                // before this assignment.
                sysConfig.ChlColorInfo = IniAttribute.LoadIniConfig(sysConfig.ChlColorInfo, AppPath, strSystemSetApp + pinfo.Name, action);
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.Mailinfo))
            {
                // Read from the unprefixed section that SaveSpecial writes for Mailinfo.
                sysConfig.Mailinfo = IniAttribute.LoadIniConfig(sysConfig.Mailinfo, AppPath, pinfo.Name);
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicLastPwd))
            {
                if (sysConfig.DicLastPwd == null)
                    sysConfig.DicLastPwd = new Dictionary<string, Tuple<string, string>>();
                // Every key in the prefixed section becomes a dictionary key, and its value is
                // read with a buffer size of 1024.
                var listKey = IniFile.ReadAllKeys(AppPath, strSystemSetApp + pinfo.Name);
                foreach (var k in listKey)
                {
                    var sect = IniFile.Read(AppPath, strSystemSetApp + pinfo.Name, k, "", 1024);
                    // Blank or whitespace values are skipped, so those keys are neither added nor
                    // overwritten. Any other value must be valid JSON for the target type, or
                    // JsonConvert throws.
                    if (!string.IsNullOrWhiteSpace(sect))
                    {
                        // Overwrite or add, so loading into a dictionary that already has a key
                        // never throws a duplicate-key error.
                        if (sysConfig.DicLastPwd.ContainsKey(k))
                            sysConfig.DicLastPwd[k] = JsonConvert.DeserializeObject<Tuple<string, string>>(sect);
                        else
                            sysConfig.DicLastPwd.Add(k, JsonConvert.DeserializeObject<Tuple<string, string>>(sect));
                    }
                }
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.PopUp))
            {
                // PopUp's own LoadSpecial handles its special members. The method is bound before
                // the call, so PopUp must already be non-null here.
                sysConfig.PopUp = IniAttribute.LoadIniConfig(sysConfig.PopUp, AppPath, pinfo.Name, sysConfig.PopUp.LoadSpecial);
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicProcessV1_DCIR))
            {
                if (sysConfig.DicProcessV1_DCIR == null)
                    sysConfig.DicProcessV1_DCIR = new Dictionary<string, DcrCndParam>();
                // Same read-all-keys and JSON decode as DicLastPwd, with DcrCndParam as the value
                // type.
                var listKey = IniFile.ReadAllKeys(AppPath, strSystemSetApp + pinfo.Name);
                foreach (var k in listKey)
                {
                    var sect = IniFile.Read(AppPath, strSystemSetApp + pinfo.Name, k, "", 1024);
                    if (!string.IsNullOrWhiteSpace(sect))
                    {
                        if (sysConfig.DicProcessV1_DCIR.ContainsKey(k))
                            sysConfig.DicProcessV1_DCIR[k] = JsonConvert.DeserializeObject<DcrCndParam>(sect);
                        else
                            sysConfig.DicProcessV1_DCIR.Add(k, JsonConvert.DeserializeObject<DcrCndParam>(sect));
                    }
                }
            }
            else if (pinfo.Name == IniAttribute.GetPropName<SystemSet>(a => a.DicProcessV2_DCIR))
            {
                if (sysConfig.DicProcessV2_DCIR == null)
                    sysConfig.DicProcessV2_DCIR = new Dictionary<string, DcrCndParam>();
                // Mirrors the V1 branch and reads from the V2 section only.
                var listKey = IniFile.ReadAllKeys(AppPath, strSystemSetApp + pinfo.Name);
                foreach (var k in listKey)
                {
                    var sect = IniFile.Read(AppPath, strSystemSetApp + pinfo.Name, k, "", 1024);
                    if (!string.IsNullOrWhiteSpace(sect))
                    {
                        if (sysConfig.DicProcessV2_DCIR.ContainsKey(k))
                            sysConfig.DicProcessV2_DCIR[k] = JsonConvert.DeserializeObject<DcrCndParam>(sect);
                        else
                            sysConfig.DicProcessV2_DCIR.Add(k, JsonConvert.DeserializeObject<DcrCndParam>(sect));
                    }
                }
            }
            else
            {
                // As on save, an unhandled property name is logged and throws only in client debug
                // mode, leaving the property at its current value.
                var strErrMsg = string.Format(Common.Resource.Resource1.SysConfLoadIniSysSetProcExcept, pinfo.Name);
                LogFile.LogErr(strErrMsg);
                if (TestSimuIni.IsBTSClientDebug())
                    throw new Exception(strErrMsg);
            }
        }
        #endregion

        #region
        /// <summary>
        /// 起步显示的类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.StepDisplayType t)
        {
            // Unmatched enum values fall through the switch and return the empty starting value.
            // These three labels come from resources, so they follow the resource culture.
            var m = "";
            switch (t) {
                case SystemSet.StepDisplayType.NONE:
                    m = Common.Resource.Resource.singleStartShowNone;
                    break;
                case SystemSet.StepDisplayType.LastTestIDInChl:
                    m = Common.Resource.Resource.singleStartShowCurrChl;
                    break;
                case SystemSet.StepDisplayType.LastTestAllChl:
                    m = Common.Resource.Resource.singleStartShowCurrComputer;
                    break;
            }
            return m;
        }
        /// <summary>
        /// 必要通道范围提示的类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.TipType t)
        {
            // Labels here are fixed text, not resources, so they do not change with the UI
            // culture; any other value gives an empty string.
            string m = "";
            switch (t) {
                case SystemSet.TipType.NoTip:
                    m = "不提示";
                    break;
                case SystemSet.TipType.Tip:
                    m = "提示";
                    break;
                case SystemSet.TipType.Forbit:
                    m = "禁止操作";
                    break;
                case SystemSet.TipType.Pwd:
                    m = "密码确认";
                    break;
            }
            return m;
        }

        /// <summary>
        /// SaveAs时默认的文件名
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.SaveAsWeltarenType t)
        {
            // Each label describes a file-name pattern for Save As. The Barcode option falls back
            // to the TestID pattern when there is no barcode, as its text says.
            string m = "";
            switch (t) {
                case SystemSet.SaveAsWeltarenType.TestID:
                    m = "按设备号-单元号-通道号-测试ID命名";
                    break;
                case SystemSet.SaveAsWeltarenType.Barcode:
                    m = "按条码命名，如果没有条码则按设备号-单元号-通道号-测试ID命名";
                    break;
                case SystemSet.SaveAsWeltarenType.Remark:
                    m = "按备注-设备号-单元号-通道号-测试ID命名";
                    break;
                case SystemSet.SaveAsWeltarenType.StepFileName:
                    m = "按工步文件名-设备号-单元号-通道号-测试ID命名";
                    break;
                case SystemSet.SaveAsWeltarenType.Custom:
                    m = "自定义";
                    break;
            }
            return m;
        }
        /// <summary>
        /// 高级权限中各个功能当前的加载状态
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.AdvancedType t)
        {
            // Returns the loading-state label for an advanced permission option, or an empty
            // string for values not listed.
            string m = "";
            switch (t) {
                case SystemSet.AdvancedType.none:
                    m = "不加载";
                    break;
                case SystemSet.AdvancedType.Formation:
                    m = "加载化成保护参数";
                    break;
                case SystemSet.AdvancedType.Cap:
                    m = "加载容量保护参数";
                    break;
            }
            return m;
        }
        /// <summary>
        /// 权限设置中注销用户的处理类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.Logoff t)
        {
            // Only two logoff behaviours have labels; any other value yields an empty string.
            string m = "";
            switch (t) {
                case SystemSet.Logoff.Cancellation:
                    m = "注销用户";
                    break;
                case SystemSet.Logoff.switching:
                    m = "切换用户";
                    break;
            }
            return m;
        }
        /// <summary>
        /// 工步文件出错时的文件保存类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.AutoSaveFile t)
        {
            // Tip and TipSave have different labels even though both prompt. Unlisted values
            // return an empty string.
            string m = "";
            switch (t) {
                case SystemSet.AutoSaveFile.none:
                    m = "不处理";
                    break;
                case SystemSet.AutoSaveFile.Tip:
                    m = "提示是否保存";
                    break;
                case SystemSet.AutoSaveFile.TipSave:
                    m = "提示";
                    break;
                case SystemSet.AutoSaveFile.AutoSave:
                    m = "自动保存";
                    break;
            }
            return m;
        }
        /// <summary>
        /// 默认文件名规则
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.DefaultFileNameType t)
        {
            // The labels show the order of the parts in the default file name, joined with
            // underscores.
            string m = "";
            switch (t) {
                case SystemSet.DefaultFileNameType.SvrIPTestID:
                    m = "服务器IP_设备号_单元号_通道号_测试ID";
                    break;
                case SystemSet.DefaultFileNameType.DevIDTestID:
                    m = "设备号_单元号_通道号_测试ID";
                    break;
            }
            return m;
        }
        /// <summary>
        /// 自定义文件名参数
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(SystemSet.CustomFileNameType t)
        {
            // Unlike the other overloads, this one returns directly from each case and uses
            // resource strings for every label.
            switch (t) {
                case SystemSet.CustomFileNameType.SvrIP:
                    return Common.Resource.Resource.svrIP;
                case SystemSet.CustomFileNameType.DevType:
                    return Common.Resource.Resource.devType;
                case SystemSet.CustomFileNameType.DevID:
                    return Common.Resource.Resource.devID;
                case SystemSet.CustomFileNameType.UnitID:
                    return Common.Resource.Resource.unitID;
                case SystemSet.CustomFileNameType.ChlID:
                    return Common.Resource.Resource.chlID;
                case SystemSet.CustomFileNameType.TestID:
                    return Common.Resource.Resource.testID;
                case SystemSet.CustomFileNameType.Remark:
                    return Common.Resource.Resource.remark;
                case SystemSet.CustomFileNameType.Creator:
                    return Common.Resource.Resource.creator;
                case SystemSet.CustomFileNameType.Barcode:
                    return Common.Resource.Resource.batteryBarcode;
                case SystemSet.CustomFileNameType.Sn:
                    return Common.Resource.Resource.batterySn;
                case SystemSet.CustomFileNameType.StartTime:
                    return Common.Resource.Resource.StartTime;
                case SystemSet.CustomFileNameType.CreateTime:
                    return Common.Resource.Resource.fileCreateTime;
                case SystemSet.CustomFileNameType.StepFileName:
                    return Common.Resource.Resource.stepFileName;
                // Values with no case, including values cast from integers, produce an empty
                // string rather than an exception.
                default:
                    return string.Empty;
            }
        } 
        #endregion
    }
}
