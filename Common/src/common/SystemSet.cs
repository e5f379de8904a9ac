/*
 * Compares every setting of this SystemSet with those of a second SystemSet and reports each
 * change as a SysSet.SysChangeInfo entry. FindDifference runs one comparison method per settings
 * group in a fixed order. Each group method checks its settings one by one and appends an entry
 * through SysSet.SysSetChangeInfo.GetChangeInfoPrt, passing the group item, the setting name, and
 * old and new display text. Values are turned into text according to their kind: Text for enums,
 * GetIsCheck for flags, ToString for numbers, and GetclassTString for strings. List-valued
 * settings are compared with bSameList and rendered with GetAllCustomFileNameTypee.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Common.Log;

namespace Common
{
    public partial class SystemSet
    {
        #region 成员变量
        /// <summary>
        /// Each field here holds one setting of this instance. The comparison methods read these
        /// fields directly on this side, but read the other instance only through its public
        /// properties, so the two sides of a check take different access paths.
        /// </summary>
        private StartMode _startMode;
        private StartMode81 _startMode81;
        private BarcodeFileType _barcodeFileType;
        private bool _checkHisBarcodeRepeate;
        private bool _isExportAux;
        private bool _isMergeMainAux;//是否合并主辅通道
        private bool _renameIfWeltarenExist;
        private bool _isOfficeExcelExist;
        private bool _isCustomWeltarenFileName;
        private bool _isUpLoad; //是否启动上传
        private bool _exportCurrAbs;
        private bool _exportAutoBackup;
        private bool _autoBackupMoreFile;
        private DefaultFileNameType _backupDefaultFileNameType;
        private bool _backupMustSetNetPath;
        private bool _backupClearNetPath;
        private bool _backupClearCustomName;
        private bool _saveAsJmReport;//报告另存为模板
        private TipType _continueTip;
        private TipType _startTip;
        private TipType _stopTip;
        private AdvancedType _prtWhenSingleStart;
        private bool _tipWhenPrt;
        private bool _pwdWhenExist;
        private bool _tipWhetherUploadApple; //是否提示启动或者停止时上传到苹果库
        private bool _chkCustomStatusWhenExist;
        private bool _switchNoPasswd;
        private bool _IsM2DPL;
        private bool _IsSwipe;//保存刷卡记录;
        private bool _isStartUp;
        private bool _mustSetCreator;
        private bool _mustSetSn;
        private bool _mustSetRemark;
        private bool _mustSetBatteryMass;
        /// <summary>
        /// Declared uint, so the count can be zero but never negative.
        /// </summary>
        private uint _rs485Count;
        private bool _isBusIndexMap;
        private bool _isStartSearchBmsID;
        private bool _isCCCVCurr0NotProtect;
        private bool _isCVContinueCutoffDelay;
        private bool _isNominalSpecificCap;
        private bool _allowAltPrtInSingleStep;
        private bool _hideCtrlStepID;
        private string _stepManagerDir;
        private bool _disableChgPTNInStepManager;
        private bool _notCheckStepWhenSave;
        private bool _isSplitCCCV;

        private bool _isCCCVRange;
        private int _voltRange;
        private float _currRange;
        private int _auxVoltRange;
        private int _auxTempRange;

        private TipType _tipWhenNoCapH;
        private bool _is9sDev;
        private bool _allowEidtXWdbc;
        private bool _isAutoLoadAdapterFile;
        private bool _isBackSimStepMode;
        private bool _showDevType;
        private bool _hideRealDevID;
        private bool _showAllChls;
        private bool _hideUnitID;
        private bool _hideGlobalPrtRightMenuNoLocalSvr;
        /// <summary>
        /// Has no initializer, so it stays null until some other code assigns a dictionary.
        /// </summary>
        private Dictionary<SysConfigParam.RightMenuType, SysConfigParam.ShortCutKey> _dicRightMenuShortKey;
        private ChlColor _chlColor;
        private bool _enableBackColorInListView;
        private float _tempeFloat;
        private float _humiFloat;
        /// <summary>
        /// Unlike the neighbouring fields, this map is created at declaration, so a new instance
        /// starts with an empty dictionary rather than null.
        /// </summary>
        Dictionary<int, string> dictDSDev2Location = new Dictionary<int, string>();
        private int _timingPushPort;
        private bool _TimingPushNew;
        private string _strCumputer;
        private string _strHttpAddress;
        private int _PortTCP;
        private int _PortUDP;
        private bool _GetMesUser;
        private bool _sendMailWhenProtect;
        private bool _enableSSL;
        private bool _IndependentBackup;
        private bool _BatteryTypeCheck;
        private string _ThirdLink;

        #endregion

        /// <summary>
        /// An internal constant, so only code in the same assembly can use it, and each use gets
        /// its value at compile time.
        /// </summary>
        internal const string strSystemSetApp = "SystemSet-";










        #region 数据下载

        /// <summary>
        /// Decides whether two lists hold the same elements regardless of order. It first checks
        /// that the lengths match, then checks that each element of the first list occurs somewhere
        /// in the second. Example: [A,B] against [B,A] gives true. Duplicates are only checked for
        /// membership, not counted: [A,A,B] against [A,B,B] has equal counts, and A, A and B are
        /// each found, so it also gives true. A null argument throws NullReferenceException when
        /// Count is read.
        /// </summary>
        private bool bSameList<T>(List<T> listT1, List<T> listT2)
        { 
            // Lists of different length can never match, so this early return also skips the
            // membership scan.
            if(listT1.Count != listT2.Count)
            {
                return false;
            }

            // Contains uses the default equality comparer and scans listT2 linearly for each
            // element, so the cost grows with the product of the two lengths.
            foreach (var t in listT1)
            {
                if(!listT2.Contains(t))
                {
                    return false;
                }
            }
            // Reached only when the counts are equal and no element of listT1 was missing from
            // listT2. Two empty lists arrive here directly and count as equal.
            return  true;
        }













        #endregion
        /// <summary>
        /// Appends entries to the caller's list and never clears or replaces it, so the list must
        /// be non-null and may already hold entries. Entries are added group by group in the order
        /// of the calls below. Within a group they follow the order of the checks, so callers that
        /// display the list see start mode first and upgrade settings last.
        /// </summary>
        public void FindDifference(SystemSet sysConfigNew,ref   List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            // Changing the order of these calls changes the order of the entries in the resulting
            // list.
            FindDifference_StartMode(sysConfigNew, ref listSysChangeInfo);
            FindDifference_BarCode(sysConfigNew, ref listSysChangeInfo);
            FindDifference_DataDownload(sysConfigNew, ref listSysChangeInfo);
            FindDifference_Foolproof(sysConfigNew, ref listSysChangeInfo);
            FindDifference_ProcessEditing(sysConfigNew, ref listSysChangeInfo);
            FindDifference_DisplaySetting(sysConfigNew, ref listSysChangeInfo);
            FindDifference_QuavilorMESConfiguration(sysConfigNew, ref listSysChangeInfo);
            FindDifference_PushConfiguration(sysConfigNew, ref listSysChangeInfo);
            FindDifference_UpgradeConfiguration(sysConfigNew, ref listSysChangeInfo);
        }
        /// <summary>
        /// 启动模式
        /// </summary>
        /// <param name="sysConfigNew"></param>
        /// <param name="listSysChangeInfo"></param>
        public void FindDifference_StartMode(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            // Enum values are compared directly, and only a differing pair is turned into text
            // through Text for the entry.
            if (_startMode != sysConfigNew.StartModee)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.StartMode, SysSet.SysSetChangeInfo.ConfigName.StartMode,
                    Text(_startMode), Text(sysConfigNew.StartModee)));
            }
            // This check reports under the same SetItem and ConfigName as the check above. If both
            // modes change, the list gets two entries with the same label that differ only in
            // their values.
            if (_startMode81 != sysConfigNew.StartModee81)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.StartMode, SysSet.SysSetChangeInfo.ConfigName.StartMode,
                    Text(_startMode81), Text(sysConfigNew.StartModee81)));
            }
            // Both sides go through GetclassTString before comparing. The strings that are
            // compared are therefore the same ones recorded in the entry.
            if (SysSet.SysSetChangeInfo.GetclassTString<string>(_urladdress) !=
                SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.Urladdress))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.StartMode, SysSet.SysSetChangeInfo.ConfigName.DSURL,
                    SysSet.SysSetChangeInfo.GetclassTString<string>(_urladdress), SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.Urladdress)));
            }

        }
        /// <summary>
        /// 条码
        /// </summary>
        /// <param name="sysConfigNew"></param>
        /// <param name="listSysChangeInfo"></param>
        public void FindDifference_BarCode(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            // The enum's ToString gives the member name, or the number when the value matches no
            // defined member. This differs from the Text rendering used for other enums.
            if (_barcodeFileType != sysConfigNew.BarcodeFileTypee)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.BarcodeFileTypee,
                    _barcodeFileType.ToString(), sysConfigNew.BarcodeFileTypee.ToString()));
            }
            // Integer settings are recorded with plain ToString, for example 4 and 8 become "4"
            // and "8".
            if (_barcodeCountEachUnit != sysConfigNew.BarcodeCountEachUnit)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.BarcodeCountEachUnit,
                    _barcodeCountEachUnit.ToString(), sysConfigNew.BarcodeCountEachUnit.ToString()));
            }
            if (_barcodeLength != sysConfigNew.BarcodeLength)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.BarcodeLength,
                    _barcodeLength.ToString(), sysConfigNew.BarcodeLength.ToString()));
            }
            // Read through the DefaultFormPath property on both sides, not through a field. It is
            // converted with GetclassTString like the other strings.
            if (SysSet.SysSetChangeInfo.GetclassTString<string>(DefaultFormPath) !=
                SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.DefaultFormPath))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.DefaultFormPath,
                    SysSet.SysSetChangeInfo.GetclassTString<string>(DefaultFormPath), SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.DefaultFormPath)));
            }
            // Flag settings are rendered through GetIsCheck, so the entry shows that helper's
            // checked or unchecked text rather than True or False.
            if (_allowSmallLetterBarcode != sysConfigNew.AllowSmallLetterBarcode)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.AllowSmallLetterBarcode,
                    SysSet.SysSetChangeInfo.GetIsCheck(_allowSmallLetterBarcode), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.AllowSmallLetterBarcode)));
            }
            // This setting is rendered through Text, so it is treated as an enum-like value rather
            // than a flag.
            if (_noBarcodeWhenStart != sysConfigNew.NoBarcodeWhenStart)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.NoBarcodeWhenStart,
                    Text(_noBarcodeWhenStart), Text(sysConfigNew.NoBarcodeWhenStart)));
            }
            if (_checkHisBarcodeRepeate != sysConfigNew.CheckHisBarcodeRepeate)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.CheckHisBarcodeRepeate,
                    SysSet.SysSetChangeInfo.GetIsCheck(_checkHisBarcodeRepeate), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.CheckHisBarcodeRepeate)));
            }
            if (_RepeatWhenHisBarcode != sysConfigNew.RepeatWhenHisBarcode)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.BarCode, SysSet.SysSetChangeInfo.ConfigName.RepeatWhenHisBarcode,
                    Text(_RepeatWhenHisBarcode), Text(sysConfigNew.RepeatWhenHisBarcode)));
            } 
        }
        /// <summary>
        /// Joins the display text of each element, putting a comma after every item, the last one
        /// included. Example: two items rendered as X and Y give "X,Y,". An empty list gives "". A
        /// null list would throw when the foreach starts.
        /// </summary>
        private string GetAllCustomFileNameTypee(List<CustomFileNameType> allCustomFileNameType)
        {
            string str = "";
            foreach(var x in allCustomFileNameType)
            {
                // Builds the string by repeated concatenation, which makes a new string on each
                // pass. This is fine for short lists.
                str += Text(x) + ",";
            }
            return str;
        }
        /// <summary>
        /// 数据下载
        /// </summary>
        /// <param name="sysConfigNew"></param>
        /// <param name="listSysChangeInfo"></param>
        private void FindDifference_DataDownload(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            // Enum compared directly. A change is recorded using Text on both values.
            if (_saveAsWeltarenType != sysConfigNew.SaveAsWeltarenTypee)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.SaveAsWeltarenTypee,
                    Text(_saveAsWeltarenType), Text(sysConfigNew.SaveAsWeltarenTypee)));
            }
            // bSameList ignores order, so reordering the same file-name parts is not reported.
            // When a real difference is found, the entry shows each full list joined by
            // GetAllCustomFileNameTypee, in its stored order.
            if (!bSameList(_allCustomFileNameType , sysConfigNew.AllCustomFileNameTypee))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.AllCustomFileNameTypee,
                    GetAllCustomFileNameTypee(_allCustomFileNameType), GetAllCustomFileNameTypee(sysConfigNew.AllCustomFileNameTypee)));
            }
            // The selected subset is compared the same way as the full list above. A change to one
            // list does not affect whether the other is reported.
            if (!bSameList(_SelectCustomFileNameType, sysConfigNew.SelectCustomFileNameType))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.SelectCustomFileNameType,
                    GetAllCustomFileNameTypee(_SelectCustomFileNameType), GetAllCustomFileNameTypee(sysConfigNew.SelectCustomFileNameType)));
            }
            if (_SaveFileNameMiddleLine != sysConfigNew.SaveFileNameMiddleLine)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.SaveFileNameMiddleLine,
                SysSet.SysSetChangeInfo.GetIsCheck(_SaveFileNameMiddleLine), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.SaveFileNameMiddleLine)));
            }
            if (_isExportAux != sysConfigNew.IsExportAux)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.IsExportAux,
                    SysSet.SysSetChangeInfo.GetIsCheck(_isExportAux), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsExportAux)));
            }
            if (_isMergeMainAux != sysConfigNew.IsMergeMainAux)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.IsMergeMainAux,
                    SysSet.SysSetChangeInfo.GetIsCheck(_isMergeMainAux), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsMergeMainAux)));
            }
            if (_renameIfWeltarenExist != sysConfigNew.RenameIfWeltarenExist)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.RenameIfWeltarenExist,
                SysSet.SysSetChangeInfo.GetIsCheck(_renameIfWeltarenExist), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.RenameIfWeltarenExist)));
            }
            if (_isOfficeExcelExist != sysConfigNew.IsOfficeExcelExist)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.IsOfficeExcelExist,
                    SysSet.SysSetChangeInfo.GetIsCheck(_isOfficeExcelExist), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsOfficeExcelExist)));
            }
            if (_isCustomWeltarenFileName != sysConfigNew.IsCustomWeltarenFileName)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.IsCustomWeltarenFileName,
                    SysSet.SysSetChangeInfo.GetIsCheck(_isCustomWeltarenFileName), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsCustomWeltarenFileName)));
            }
            // Report types are rendered with SystemDA.Text rather than the Text used for the other
            // enums.
            if (_reportType != sysConfigNew.ReportType)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.ReportType,
                    SystemDA.Text(_reportType), SystemDA.Text(sysConfigNew.ReportType)));
            }
            // String compared after GetclassTString conversion on both sides, and that converted
            // text is recorded in the entry.
            if (SysSet.SysSetChangeInfo.GetclassTString<string> (_lgTestNameRoot) != SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.LgTestNameRoot))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.LgTestNameRoot,
                    SysSet.SysSetChangeInfo.GetclassTString<string>(_lgTestNameRoot), SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.LgTestNameRoot)));
            }
            if (_exportCurrAbs != sysConfigNew.ExportCurrAbs)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.ExportCurrAbs,
                    SysSet.SysSetChangeInfo.GetIsCheck(_exportCurrAbs), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ExportCurrAbs)));
            }
            if (_exportAutoBackup != sysConfigNew.ExportAutoBackup)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.ExportAutoBackup,
                    SysSet.SysSetChangeInfo.GetIsCheck(_exportAutoBackup), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ExportAutoBackup)));
            }
            // The backup file-name type is an enum shown through Text, while the backup flags that
            // follow use GetIsCheck.
            if (_backupDefaultFileNameType != sysConfigNew.BackupDefaultFileNameType)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.BackupDefaultFileNameType,
                    Text(_backupDefaultFileNameType), Text(sysConfigNew.BackupDefaultFileNameType)));
            }
            if (_backupMustSetNetPath != sysConfigNew.BackupMustSetNetPath)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.BackupMustSetNetPath,
                    SysSet.SysSetChangeInfo.GetIsCheck(_backupMustSetNetPath), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.BackupMustSetNetPath)));
            }
            if (_backupClearNetPath != sysConfigNew.BackupClearNetPath)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.BackupClearNetPath,
                    SysSet.SysSetChangeInfo.GetIsCheck(_backupClearNetPath), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.BackupClearNetPath)));
            }
            if (_backupClearCustomName != sysConfigNew.BackupClearCustomName)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.BackupClearCustomName,
                    SysSet.SysSetChangeInfo.GetIsCheck(_backupClearCustomName), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.BackupClearCustomName)));
            }
            // Last check of the data download group. Like the other group methods, this one
            // returns nothing and reports changes only through the appended list entries.
            if (_saveAsJmReport != sysConfigNew.SaveAsJmReport)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(
                    SysSet.SysSetChangeInfo.SetItem.DataDownload, SysSet.SysSetChangeInfo.ConfigName.SaveAsJmReport,
                    SysSet.SysSetChangeInfo.GetIsCheck(_saveAsJmReport), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.SaveAsJmReport)));
            }
        }
    }
}
