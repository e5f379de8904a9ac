/*
 * Compares this settings object with a newer SystemSet and records each changed display, MES and
 * push setting, and also exposes the stored settings as properties. Each FindDifference_ method
 * treats this instance's private fields as the old values and the other instance's public
 * properties as the new values. For every setting that differs, it appends one change record to
 * the caller's list, in the fixed order of its checks. Scalars are compared directly or as
 * formatted strings, while lists, dictionaries and channel colours go through the Get/bSame
 * helpers, which flatten them into comma-terminated text for the record. Every property carries an
 * Ini attribute, and most simply wrap a field; DefaultFormPath and ExistLgTestNameRoot adjust the
 * value they return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using static Common.ValueType;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using Newtonsoft.Json;

#pragma warning disable 0618
namespace Common
{
    [Serializable]
    public partial class SystemSet
    {
        #region 变更比较
        /// <summary>
        /// Flattens the view types into one string by appending SysConfigParam.Text of each item
        /// followed by a comma. Two items give "A,B," with a trailing comma, and an empty list
        /// gives an empty string. This text is only for showing old and new values in a change
        /// record; equality is decided separately by bSameList.
        /// </summary>
        private string GetlistViewType(List<SysConfigParam.View_Type> listViewType)
        {
            string text = "";
            foreach (SysConfigParam.View_Type viewType in listViewType)
            {
                text += string.Format("{0},", SysConfigParam.Text(viewType));
            }
            return text;
        }

        /// <summary>
        /// Same flattening as GetlistViewType, applied to right-click menu entries: each item's
        /// display text plus a comma, and an empty string for an empty list.
        /// </summary>
        private string GetlistDisplayRightMenu(List<SysConfigParam.RightMenuType> listDisplayRightMenu)
        {
            string text = "";
            foreach (SysConfigParam.RightMenuType menuType in listDisplayRightMenu)
            {
                text += string.Format("{0},", SysConfigParam.Text(menuType));
            }
            return text;
        }

        /// <summary>
        /// Renders each shortcut entry as the menu text, an underscore and the key's ToString, each
        /// followed by a comma. For example, a menu whose text is "Copy", bound to a key that
        /// prints as "CtrlC", becomes "Copy_CtrlC,". The order of the pairs follows the
        /// dictionary's enumeration.
        /// </summary>
        private string GetDicRightMenuShortKey(Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey> dicRightMenuShortKey)
        {
            string text = "";
            foreach (KeyValuePair<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey> item in dicRightMenuShortKey)
            {
                text += string.Format("{0}_{1},", SysConfigParam.Text(item.Key), item.Value.ToString());
            }
            return text;
        }

        /// <summary>
        /// Returns true when both dictionaries hold the same menu keys and each key maps to a
        /// shortcut with the same ToString text. Both arguments must be non-null, because Count is
        /// read on each before anything else.
        /// </summary>
        private bool bSameDicRightMenuShortKey(Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey> dicRightMenuShortKey1, Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey> dicRightMenuShortKey2)
        {
            // Equal counts plus every key of the second dictionary being found in the first mean
            // the key sets match, so looping in one direction is enough. Example: {A→x} against
            // {A→x, B→y} returns false here, on 1 versus 2.
            if (dicRightMenuShortKey1.Count != dicRightMenuShortKey2.Count)
            {
                return false;
            }
            foreach (KeyValuePair<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey> item in dicRightMenuShortKey2)
            {
                if (!dicRightMenuShortKey1.ContainsKey(item.Key))
                {
                    return false;
                }
                // Shortcuts are compared by their text form rather than by reference, so two
                // distinct objects that print the same count as equal.
                if (item.Value.ToString() != dicRightMenuShortKey1[item.Key].ToString())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Joins only the colour item values, each as ToString plus a comma; the channel type keys
        /// are not written into the text. An empty colour dictionary yields an empty string.
        /// </summary>
        private string GetChlColorInfo(ChlColor chlColorInfo)
        {
            string text = "";
            foreach (KeyValuePair<ChlColor.type, ChlColor.ChlColorItem> item in chlColorInfo.DicChlColor)
            {
                text += string.Format("{0},", item.Value.ToString());
            }
            return text;
        }

        /// <summary>
        /// Mirrors bSameDicRightMenuShortKey for channel colours: same count, every type of the
        /// first present in the second, and equal ToString for each item. Here the loop runs over
        /// the first argument; with equal counts the direction does not change the result.
        /// </summary>
        private bool bSameChlColorInfo(ChlColor chlColorInfo1, ChlColor chlColorInfo2)
        {
            if (chlColorInfo1.DicChlColor.Count != chlColorInfo2.DicChlColor.Count)
            {
                return false;
            }
            foreach (KeyValuePair<ChlColor.type, ChlColor.ChlColorItem> item in chlColorInfo1.DicChlColor)
            {
                if (!chlColorInfo2.DicChlColor.ContainsKey(item.Key))
                {
                    return false;
                }
                if (item.Value.ToString() != chlColorInfo2.DicChlColor[item.Key].ToString())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Appends one DisplaySetting change record for each display option that differs between
        /// this instance and sysConfigNew, passing the config name and the old and new values as
        /// text. Nothing in the list is removed or reset, so records already added by other
        /// FindDifference_ calls stay in place and these follow them.
        /// </summary>
        private void FindDifference_DisplaySetting(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            // Boolean options are compared directly; when they differ, both sides are rendered
            // through GetIsCheck so the record holds comparable text for old and new.
            if (_showDevType != sysConfigNew.ShowDevType)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.ShowDevType,
                    SysSet.SysSetChangeInfo.GetIsCheck(_showDevType), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ShowDevType)));
            }
            if (_hideRealDevID != sysConfigNew.HideRealDevID)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.HideRealDevID,
                    SysSet.SysSetChangeInfo.GetIsCheck(_hideRealDevID), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.HideRealDevID)));
            }
            if (_showAllChls != sysConfigNew.ShowAllChls)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.ShowAllChls,
                    SysSet.SysSetChangeInfo.GetIsCheck(_showAllChls), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ShowAllChls)));
            }
            if (_showInTaskBarWhenMin != sysConfigNew.ShowInTaskBarWhenMin)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.ShowInTaskBarWhenMin,
                    SysSet.SysSetChangeInfo.GetIsCheck(_showInTaskBarWhenMin), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ShowInTaskBarWhenMin)));
            }
            // Numeric settings are turned into strings first and compared as strings. The same two
            // strings then go into the record, so what is compared is exactly what is shown.
            string oldCurveTime = SysSet.SysSetChangeInfo.GetclassTString<uint>(_curveTime);
            string newCurveTime = SysSet.SysSetChangeInfo.GetclassTString<uint>(sysConfigNew.CurveTime);
            if (oldCurveTime != newCurveTime)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.CurveTime,
                    oldCurveTime, newCurveTime));
            }
            // Lists are compared with bSameList, and both sides are flattened for display only
            // when it reports a difference.
            if (!bSameList<SysConfigParam.View_Type>(_listViewType, sysConfigNew.ListViewType))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.ListViewType,
                    GetlistViewType(_listViewType), GetlistViewType(sysConfigNew.ListViewType)));
            }
            // Channel count per row and split channel count follow the same int-to-string path as
            // CurveTime.
            string oldChlCountEachRow = SysSet.SysSetChangeInfo.GetclassTString<int>(_chlCountEachRow);
            string newChlCountEachRow = SysSet.SysSetChangeInfo.GetclassTString<int>(sysConfigNew.ChlCountEachRow);
            if (oldChlCountEachRow != newChlCountEachRow)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.ChlCountEachRow,
                    oldChlCountEachRow, newChlCountEachRow));
            }
            string oldSplitChlCount = SysSet.SysSetChangeInfo.GetclassTString<int>(_splitChlCount);
            string newSplitChlCount = SysSet.SysSetChangeInfo.GetclassTString<int>(sysConfigNew.SplitChlCount);
            if (oldSplitChlCount != newSplitChlCount)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.SplitChlCount,
                    oldSplitChlCount, newSplitChlCount));
            }
            if (!bSameList<SysConfigParam.RightMenuType>(_listDisplayRightMenu, sysConfigNew.ListDisplayRightMenu))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.ListDisplayRightMenu,
                    GetlistDisplayRightMenu(_listDisplayRightMenu), GetlistDisplayRightMenu(sysConfigNew.ListDisplayRightMenu)));
            }
            // Shortcut maps and channel colours use the dedicated bSame helpers above, which
            // compare the items' text key by key before anything is flattened.
            if (!bSameDicRightMenuShortKey(_dicRightMenuShortKey, sysConfigNew.DicRightMenuShortKey))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.DicRightMenuShortKey,
                    GetDicRightMenuShortKey(_dicRightMenuShortKey), GetDicRightMenuShortKey(sysConfigNew.DicRightMenuShortKey)));
            }
            if (!bSameChlColorInfo(_chlColor, sysConfigNew.ChlColorInfo))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.ChlColorInfo,
                    GetChlColorInfo(_chlColor), GetChlColorInfo(sysConfigNew.ChlColorInfo)));
            }
            // The last two flags follow the same boolean pattern as the checks at the start of the
            // method.
            if (_allowChangeChlBlackColor != sysConfigNew.AllowChangeChlBlackColor)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.AllowChangeChlBlackColor,
                    SysSet.SysSetChangeInfo.GetIsCheck(_allowChangeChlBlackColor), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.AllowChangeChlBlackColor)));
            }
            if (_enableBackColorInListView != sysConfigNew.EnableBackColorInListView)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.DisplaySetting, SysSet.SysSetChangeInfo.ConfigName.EnableBackColorInListView,
                    SysSet.SysSetChangeInfo.GetIsCheck(_enableBackColorInListView), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.EnableBackColorInListView)));
            }
        }

        /// <summary>
        /// Flattens the MES settings as key_value pairs, each followed by a comma, with the key
        /// formatted by string.Format's default conversion. An empty dictionary yields an empty
        /// string.
        /// </summary>
        private string GetDicMesConfigInfo(Dictionary<MesConfigInfo, string> dicMesConfigInfo)
        {
            string text = "";
            foreach (KeyValuePair<MesConfigInfo, string> item in dicMesConfigInfo)
            {
                text += string.Format("{0}_{1},", item.Key, item.Value);
            }
            return text;
        }

        /// <summary>
        /// Appends QuavilorMESConfiguration change records for the client flag, the MES key/value
        /// map and the StartNoMesInfo option, in that order.
        /// </summary>
        private void FindDifference_QuavilorMESConfiguration(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            if (_MesIsClient != sysConfigNew.MesIsClient)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.QuavilorMESConfiguration, SysSet.SysSetChangeInfo.ConfigName.MesIsClient,
                    SysSet.SysSetChangeInfo.GetIsCheck(_MesIsClient), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MesIsClient)));
            }
            // Unlike the display helpers, the MES map is compared by its flattened text. Two maps
            // therefore count as equal exactly when they produce the same key_value string in
            // their enumeration order.
            string oldMesConfigInfo = GetDicMesConfigInfo(_dicMesConfigInfo);
            string newMesConfigInfo = GetDicMesConfigInfo(sysConfigNew.DicMesConfigInfo);
            if (oldMesConfigInfo != newMesConfigInfo)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.QuavilorMESConfiguration, SysSet.SysSetChangeInfo.ConfigName.DicMesConfigInfo,
                    oldMesConfigInfo, newMesConfigInfo));
            }
            // StartNoMesInfo is compared directly and shown through the Text overload for its
            // type.
            if (_startNoMesInfo != sysConfigNew.StartNoMesInfo)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.QuavilorMESConfiguration, SysSet.SysSetChangeInfo.ConfigName.StartNoMesInfo,
                    Text(_startNoMesInfo), Text(sysConfigNew.StartNoMesInfo)));
            }
        }

        /// <summary>
        /// Appends PushConfiguration change records for the push address, port, IsTimingPushNew
        /// flag, interval and computer string. Every value except the flag is compared as text.
        /// </summary>
        private void FindDifference_PushConfiguration(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            string oldPushIP = SysSet.SysSetChangeInfo.GetclassTString<string>(_timingPushIP);
            string newPushIP = SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.TimingPushIP);
            if (oldPushIP != newPushIP)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.PushConfiguration, SysSet.SysSetChangeInfo.ConfigName.TimingPushIP,
                    oldPushIP, newPushIP));
            }
            // The port is an int and the address a string, but both go through GetclassTString, so
            // every compared value here is text.
            string oldPushPort = SysSet.SysSetChangeInfo.GetclassTString<int>(_timingPushPort);
            string newPushPort = SysSet.SysSetChangeInfo.GetclassTString<int>(sysConfigNew.TimingPushPort);
            if (oldPushPort != newPushPort)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.PushConfiguration, SysSet.SysSetChangeInfo.ConfigName.TimingPushPort,
                    oldPushPort, newPushPort));
            }
            // The only flag among the push settings; it is compared as a bool and shown via
            // GetIsCheck.
            if (_TimingPushNew != sysConfigNew.IsTimingPushNew)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.PushConfiguration, SysSet.SysSetChangeInfo.ConfigName.IsTimingPushNew,
                    SysSet.SysSetChangeInfo.GetIsCheck(_TimingPushNew), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsTimingPushNew)));
            }
            // The old interval is read through this instance's PushInterval property rather than a
            // backing field, unlike the other old values. Whatever that getter does therefore
            // applies to both sides of the comparison.
            string oldPushInterval = SysSet.SysSetChangeInfo.GetclassTString<int>(PushInterval);
            string newPushInterval = SysSet.SysSetChangeInfo.GetclassTString<int>(sysConfigNew.PushInterval);
            if (oldPushInterval != newPushInterval)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.PushConfiguration, SysSet.SysSetChangeInfo.ConfigName.PushInterval,
                    oldPushInterval, newPushInterval));
            }
            // The computer string is compared like the address, by its text form.
            string oldComputer = SysSet.SysSetChangeInfo.GetclassTString<string>(_strCumputer);
            string newComputer = SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.StrCumputer);
            if (oldComputer != newComputer)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.PushConfiguration, SysSet.SysSetChangeInfo.ConfigName.StrCumputer,
                    oldComputer, newComputer));
            }
        }

        private void FindDifference_UpgradeConfiguration(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
        }
        #endregion

        #region 取值或赋值
        /// <summary>
        /// From here on, each setting is a public property tagged with an Ini attribute. Most are
        /// plain get/set wrappers over private fields of this partial class.
        /// </summary>
        [IniConventionalAttributes]
        public StartMode StartModee
        {
            get { return _startMode; }
            set { _startMode = value; }
        }

        [IniConventionalAttributes]
        public StartMode81 StartModee81
        {
            get { return _startMode81; }
            set { _startMode81 = value; }
        }
        [IniConventionalAttributes]
        public string Urladdress
        {
            get { return _urladdress; }
            set { _urladdress = value; }
        }
        [IniConventionalAttributes]
        public BarcodeFileType BarcodeFileTypee
        {
            get { return _barcodeFileType; }
            set 
            { 
                _barcodeFileType = value;             
            }
        }

        [IniConventionalAttributes]
        public uint BarcodeCountEachUnit
        {
            get { return _barcodeCountEachUnit; }
            set { _barcodeCountEachUnit = value; }
        }

        [IniConventionalAttributes]
        public uint BarcodeLength
        {
            get { return _barcodeLength; }
            set { _barcodeLength = value; }
        }

        /// <summary>
        /// Returns the stored folder path with a backslash appended when the path is non-blank and
        /// does not already end in one. For example, C:\Forms becomes C:\Forms\, while C:\Forms\ is
        /// returned unchanged. Null, empty or whitespace values come back as stored. The setter
        /// does not add the backslash, so the field keeps the raw value.
        /// </summary>
        [IniConventionalAttributes]
        public string DefaultFormPath
        {
            get
            {
                // The whitespace check comes first so that Substring is not reached for a null or
                // empty string, where Length - 1 would be -1.
                if (!string.IsNullOrWhiteSpace(_defaultFormPath) &&
                    _defaultFormPath.Substring(_defaultFormPath.Length - 1) != "\\")
                {
                    return _defaultFormPath + "\\";
                }
                return _defaultFormPath;
            }
            set { _defaultFormPath = value; }
        }

        [IniConventionalAttributes]
        public bool AllowSmallLetterBarcode
        {
            get { return _allowSmallLetterBarcode; }
            set { _allowSmallLetterBarcode = value; }
        }

        [IniConventionalAttributes]
        public TipType NoBarcodeWhenStart
        {
            get { return _noBarcodeWhenStart; }
            set { _noBarcodeWhenStart = value; }
        }

        [IniConventionalAttributes]
        public bool CheckHisBarcodeRepeate
        {
            get { return _checkHisBarcodeRepeate; }
            set { _checkHisBarcodeRepeate = value; }
        }

        [IniConventionalAttributes] public TipType RepeatWhenHisBarcode
        {
            get { return _RepeatWhenHisBarcode; }
            set { _RepeatWhenHisBarcode = value; }
        }

        [IniConventionalAttributes]
        public SaveAsWeltarenType SaveAsWeltarenTypee
        {
            get { return _saveAsWeltarenType; }
            set 
            { 
                _saveAsWeltarenType = value; 
            }
        }
        [IniConventionalAttributes]//所有可选的自定义文件名
        public List<CustomFileNameType> AllCustomFileNameTypee
        {
            get { return _allCustomFileNameType; }
            set { _allCustomFileNameType = value; }
        }
        [IniConventionalAttributes]//所以选择的自定义文件名
        public List<CustomFileNameType> SelectCustomFileNameType
        {
            get { return _SelectCustomFileNameType; }
            set {_SelectCustomFileNameType= value; }
        }
        [IniConventionalAttributes]//所以选择的自定义文件名之间是否加-
        public bool SaveFileNameMiddleLine
        {
            
            get { return _SaveFileNameMiddleLine; }
            set {_SaveFileNameMiddleLine= value; }
        }
        [IniConventionalAttributes]
        public bool IsExportAux
        {
            get { return _isExportAux; }
            set 
            { 
                _isExportAux = value; 
            }
        }
        [IniConventionalAttributes]
        public bool IsMergeMainAux
        {
            get { return _isMergeMainAux; }
            set
            {
                _isMergeMainAux = value;
            }
        }
        [IniConventionalAttributes]
        public bool RenameIfWeltarenExist
        {
            get { return _renameIfWeltarenExist; }
            set { _renameIfWeltarenExist = value; }
        }
        [IniConventionalAttributes]
        public bool IsOfficeExcelExist
        {
            get { return _isOfficeExcelExist; }
            set { _isOfficeExcelExist = value; }
        }
        [IniConventionalAttributes]
        public bool IsCustomWeltarenFileName
        {
            get { return _isCustomWeltarenFileName; }
            set { _isCustomWeltarenFileName = value; }
        }

        [IniConventionalAttributes]
        public SystemDA.ExportType ReportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }
        [IniConventionalAttributes]
        public string LgTestNameRoot
        {
            get { return _lgTestNameRoot; }
            set { _lgTestNameRoot = value; }
        }

        [IniConventionalAttributes]
        public bool isUpLoad
        {
            get { return _isUpLoad; }
            set { _isUpLoad = value; }
        }
        [IniConventionalAttributes]
        public string UpLoadServerIP
        {
            get { return _UpLoadServerIP; }
            set { _UpLoadServerIP = value; }
        }        

        /// <summary>
        /// Resolves a folder for LG test names: the configured LgTestNameRoot if it is set and the
        /// directory exists or can be created, otherwise the folder from BTS.GetLGTestNameDir. It
        /// has no setter and no backing field, and each read may create the directory on disk.
        /// </summary>
        [IniNotProcessedAttributes]
        public string ExistLgTestNameRoot
        {
            get
            {
                try
                {
                    // A blank setting falls back to the BTS folder without touching the file
                    // system.
                    if (string.IsNullOrWhiteSpace(LgTestNameRoot))
                    {
                        return BTS.GetLGTestNameDir();
                    }
                    var dir = new DirectoryInfo(LgTestNameRoot);
                    // Create does nothing if the folder already exists, so reading this property
                    // makes sure the configured folder is present. If creation fails, for example
                    // on an invalid path or missing permission, it throws and control passes to
                    // the catch.
                    dir.Create();
                    if (!dir.Exists)
                    {
                        return BTS.GetLGTestNameDir();
                    }
                    return LgTestNameRoot;
                }
                catch (Exception ex)
                {
                    // Errors are logged by message only and then swallowed, so callers get the
                    // fallback folder instead of an exception.
                    LogFile.LogErr(ex.Message);
                    return BTS.GetLGTestNameDir();
                }

            }
        }

        [IniConventionalAttributes]
        public bool ExportCurrAbs
        {
            get { return _exportCurrAbs; }
            set { _exportCurrAbs = value; }
        }

        [IniConventionalAttributes]
        public bool ExportAutoBackup
        {
            get
            {
                return _exportAutoBackup;
            }
            set
            {
                _exportAutoBackup =value;
            }
        }

        [IniConventionalAttributes]
        public bool AutoBackupMoreFile
        {
            get { return _autoBackupMoreFile; }
            set { _autoBackupMoreFile = value; }
        }

        [IniConventionalAttributes]
        public DefaultFileNameType BackupDefaultFileNameType
        {
            get { return _backupDefaultFileNameType; }
            set { _backupDefaultFileNameType = value; }
        }

        [IniConventionalAttributes]
        public bool BackupMustSetNetPath
        {
            get
            {
                return _backupMustSetNetPath;
            }
            set { _backupMustSetNetPath = value; }
        }

        [IniConventionalAttributes]
        public bool BackupClearNetPath
        {
            get { return _backupClearNetPath; }
            set { _backupClearNetPath = value; }
        }

        [IniConventionalAttributes]
        public bool BackupClearCustomName
        {
            get { return _backupClearCustomName; }
            set { _backupClearCustomName = value; }
        }

        [IniConventionalAttributes]
        public bool SaveAsJmReport
        {
            get { return _saveAsJmReport; }
            set { _saveAsJmReport = value; }
        }

        [IniConventionalAttributes]
        public TipType StartIfProtected
        {
            get { return _startIfProtected; }
            set { _startIfProtected = value; }
        }

        [IniConventionalAttributes]
        public TipType ContinueIfProtected
        {
            get { return _continueIfProteced; }
            set { _continueIfProteced = value; }
        }

        ///继续时提示
        [IniConventionalAttributes]
        public TipType ContinueTip
        {
            get { return _continueTip; }
            set { _continueTip = value; }
        }
        ///继续提示内容
        [IniConventionalAttributes]
        public string ContinueTipMsg
        {
            get { return _continueTipMsg; }
            set { _continueTipMsg = value; }
        }
        [IniConventionalAttributes]
        public TipType StartTip
        {
            get { return _startTip; }
            set { _startTip = value; }
        }
        [IniConventionalAttributes]
        public string StartTipMsg
        {
            get { return _startTipMsg; }
            set { _startTipMsg = value; }
        }
        [IniConventionalAttributes]
        public TipType StopTip
        {
            get { return _stopTip; }
            set { _stopTip = value; }
        }
        [IniConventionalAttributes]
        public string StopTipMsg
        {
            get { return _stopTipMsg; }
            set { _stopTipMsg = value; }
        }

        [IniConventionalAttributes]
        public bool IsNeedPwdCheckWhenSavePrt
        {
            get { return _isNeedPwdCheckWhenSavePrt; }
            set { _isNeedPwdCheckWhenSavePrt = value; }

        }

        [IniConventionalAttributes]
        public AdvancedType PrtWhenSingleStartt
        {
            get { return _prtWhenSingleStart; }
            set { _prtWhenSingleStart = value; }
        }

        [IniConventionalAttributes]
        public bool TipWhenPrt
        {
            get { return _tipWhenPrt; }
            set { _tipWhenPrt = value; }
        }
        [IniConventionalAttributes]
        public bool PwdWhenExit
        {
            get { return _pwdWhenExist; }
            set { _pwdWhenExist = value; }
        }
        [IniConventionalAttributes]
        public bool TipWhetherUploadApple
        {
            get { return _tipWhetherUploadApple; }
            set { _tipWhetherUploadApple = value; }
        }
        [IniConventionalAttributes]
        public bool ChkCustomStatusWhenExit
        {
            get { return _chkCustomStatusWhenExist; }
            set { _chkCustomStatusWhenExist = value; }
        }

        /// <summary>
        /// IsLogOff and the other log-off settings are auto-properties with no named field. Until
        /// assigned, they hold the type defaults: false, 0 or null.
        /// </summary>
        [IniConventionalAttributes]
        public bool IsLogOff { get; set; }

        [IniConventionalAttributes]
        public int LogOffSetTime { get; set; }

        [IniConventionalAttributes]
        public Logoff LogoffType { get; set; }

        [IniConventionalAttributes]
        public string LogOffUser { get; set; }

        [IniConventionalAttributes]
        public string LogOffPasswd { get; set; }

        [IniConventionalAttributes]
        public bool SaveBarcodeUnAuto { get; set; }

        [IniConventionalAttributes]
        public bool SaveSingleRemarkUnAuto { get; set; }

        ///强制终止不需要输入密码
        [IniConventionalAttributes]
        public bool SwitchNoPasswd
        {
            get { return _switchNoPasswd; }
            set { _switchNoPasswd = value; }
        }

        [IniConventionalAttributes]
        public bool ImprotantCtrlNoNeedPwd { get; set; }

        [IniConventionalAttributes]
        public bool ChlCopyDisablePrt { get; set; }
        
        [IniConventionalAttributes]
        public bool ChlCopyDisableStop { get; set; }
        
        [IniConventionalAttributes]
        public bool ChlCopyDisablePause { get; set; }
        
        [IniConventionalAttributes]
        public bool AllowRemberLastPwd { get; set; }
        
        /// <summary>
        /// DicLastPwd is tagged IniSpecialAttributes instead of the IniConventionalAttributes used
        /// by its neighbours. It maps a string key to a pair of strings.
        /// </summary>
        [IniSpecialAttributes]
        public Dictionary<string, Tuple<string, string>> DicLastPwd
        {
            get { return _dicLastPwd; }
            set { _dicLastPwd = value; }
        }

        [IniConventionalAttributes]
        public bool StopAutoNoTip { get; set; }

        [IniConventionalAttributes]
        public bool IsM2DPL
        {
            get { return _IsM2DPL; }
            set { _IsM2DPL = value; }
        }
        [IniConventionalAttributes]
        public bool IsSwipe
        {
            get { return _IsSwipe; }
            set { _IsSwipe = value; }
        }
        [IniConventionalAttributes]
        public string StrSwipe
        {
            get { return _StrSwipe; }
            set { _StrSwipe = value; }
        }
        [IniConventionalAttributes]
        public bool IsResetContinue
        {
            get { return _IsResetContinue; }
            set { _IsResetContinue = value; }
        }
        [IniConventionalAttributes]
        public bool IsMoveContinue
        {
            get { return _IsMoveContinue; }
            set { _IsMoveContinue = value; }
        }
        [IniConventionalAttributes]
        public bool IsHisContinueWorking
        {
            get { return _isHisContinueWorking; }
            set { _isHisContinueWorking = value; }
        }
        [IniConventionalAttributes]
        public bool AllowStopWhenPause
        {
            get { return _allowStopWhenPause; }
            set { _allowStopWhenPause = value; }
        }
        [IniConventionalAttributes]
        public bool AllowStartWhenFree
        {
            get { return _allowStartWhenFree; }
            set { _allowStartWhenFree = value; }
        }
        [IniConventionalAttributes]
        public int BarcodeValidTime
        {
            get { return _barcodeValidTime; }
            set { _barcodeValidTime = value; }
        }
        [IniConventionalAttributes]
        public bool IsStartUp
        {
            get { return _isStartUp; }
            set { _isStartUp = value; }
        }
        /// <summary>
        /// The getter and setter pass the dictionary reference itself, so changes made through the
        /// returned object alter this instance's settings directly.
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<string, string> DicCustomValueName 
        {
            get { return _dicCustomValueName; } 
            set { _dicCustomValueName = value; }
        }
        /// <summary>
        /// ListSysBarcodeManagerType and the step lists and dictionaries below use the same
        /// reference-passing pattern as DicCustomValueName.
        /// </summary>
        [IniConventionalAttributes]
        public List<BarcodeManagerParamType> ListSysBarcodeManagerType 
        {
            get { return _listSysBarcodeManagerType; }
            set { _listSysBarcodeManagerType = value; }
        }
        [IniConventionalAttributes]
        public List<SysStepLimit.type> ListSysStepLimit 
        {
            get { return _listSysStepLimit; }
            set { _listSysStepLimit = value; }
        }
        [IniConventionalAttributes]
        public List<StepType.type> ListStepType 
        {
            get { return _listStepType; }
            set { _listStepType = value; }
        }
        [IniConventionalAttributes]
        public Dictionary<StepType.type, string> DicStepStepTypeCustom
        {
            get { return _dicStepTypeCustom; }
            set { _dicStepTypeCustom = value; }
        }
        /// <summary>
        /// DicStepColor and DicStepBlackColor each map a step type to a System.Drawing.Color. They
        /// are separate dictionaries, so updating one leaves the other unchanged.
        /// </summary>
        [IniConventionalAttributes]
        public Dictionary<StepType.type, Color> DicStepColor 
        {
            get { return _dicStepColor; }
            set { _dicStepColor = value; }
        }
        [IniConventionalAttributes]
        public Dictionary<StepType.type, Color> DicStepBlackColor 
        {
            get { return _dicStepBlackColor; }
            set { _dicStepBlackColor = value; }
        }
        //上下站卡控-单机-必须设置
        [IniConventionalAttributes]
        public List<SysStepLimit.type> ListMustSetSingleStep
        {
            get { return _listMustSetSingleStep; }
            set { _listMustSetSingleStep = value; }
        }
        //上下站卡控-整体-必须设置
        [IniConventionalAttributes]
        public List<SysStepLimit.type> ListMustSetGloble
        {
            get { return _listMustSetGloble; }
            set { _listMustSetGloble = value; }
        }
        //上下站卡控-仅提示-必须设置
        [IniConventionalAttributes]
        public List<SysStepLimit.type> ListMustSetTipOnly
        {
            get { return _listMustSetTipOnly; }
            set { _listMustSetTipOnly = value; }
        }
        [IniConventionalAttributes]
        public bool MustSetCreator
        {
            get { return _mustSetCreator; }
            set { _mustSetCreator = value; }
        }
        [IniConventionalAttributes]
        public bool MustSetSn
        {
            get { return _mustSetSn; }
            set { _mustSetSn = value; }
        }

        #endregion
    }
}
#pragma warning restore 0618
