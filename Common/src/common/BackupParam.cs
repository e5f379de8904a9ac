/*
 * Holds one backup task's settings and runtime state for a single device channel and test, and
 * turns them into file paths, schedule countdowns and display text. Path builds the local target
 * path without an extension. Through its ref argument it also returns the remote folder, and it
 * creates date or remark subfolders as it goes. GetNextBackupTime combines the BackupType flag
 * bits with the interval, the fixed hour, and the creation and last-backup times to show the time
 * left until the next scheduled backup. Clone and CloneBackupFileInfos give copies with their own
 * lists. Once TaskStatuss reaches Delete or Finish it stays there until ResetTaskStatus sets it
 * back to Wait.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    [System.Serializable]
    public class BackupParam
    {
        public string SvrIP
        {
            get { return _svrIP; }
            set { _svrIP = value; }
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        public DevType.type DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        public int DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        /// <summary>
        /// 8路对应单元环道/MUX;16/32路对应SCU单元
        /// </summary>
        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        /// <summary>
        /// 通道号
        /// </summary>
        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        /// <summary>
        /// 8路对应单元环道/MUX;16/32路对应SCU单元
        /// </summary>
        public int UnitIDDisplay
        {
            // For devices where DevType.IsPlus is true, the stored UnitID is ignored and the unit
            // is derived from the 1-based ChlID in blocks of eight. For example, ChlID 13 gives
            // 12/8+1 = 2. Other devices show UnitID unchanged.
            get
            {
                if (DevType.IsPlus(_devType))
                {
                    return (ChlID - 1) / 8 + 1;
                }
                return UnitID;
            }
        }

        /// <summary>
        /// This pairs with UnitIDDisplay: on plus devices the channel is renumbered 1–8 within its
        /// block, so ChlID 13 gives 12%8+1 = 5, that is, unit 2 channel 5. ChlID 0 would give unit
        /// 1 channel 0, because C# truncates -1/8 to 0 and -1%8 is -1. Other devices show ChlID as
        /// stored.
        /// </summary>
        public int ChlIDDisplay
        {
            get
            {
                if (DevType.IsPlus(_devType))
                {
                    return (ChlID - 1) % 8 + 1;
                }
                return ChlID;
            }
        }

        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public bool Manual
        {
            get { return _manual; }
            set { _manual = value; }
        }

        public string BackupDir
        {
            get { return _backupDir; }
            set { _backupDir = value; }
        }

        public FileNameType FileNameTypee
        {
            get { return _fileNameType; }
            set { _fileNameType = value; }
        }

        public string CustomFileName
        {
            get { return _customFileName; }
            set { _customFileName = value; }
        }

        public bool AddTimeWhenRepeat
        {
            get { return _addTimeWhenRepeat; }
            set { _addTimeWhenRepeat = value; }
        }

        /// <summary>
        /// The public field and the BackupFileInfos property refer to the same list, so assigning
        /// either one replaces it for both. It may be set to null, and CloneBackupFileInfos handles
        /// that case.
        /// </summary>
        public List<BackupFileInfo> _backupFileInfos = new List<BackupFileInfo>();
        public List<BackupFileInfo> BackupFileInfos
        {
            get { return _backupFileInfos; }
            set { _backupFileInfos = value; }
        }

        public FileType FileTypee
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        public BackupExportType BackupExportTypee
        {
            get { return _backupExportType; }
            set { _backupExportType = value; }
        }

        public BackupType BackupTypee
        {
            get { return _backupType; }
            set { _backupType = value; }
        }

        public int OnTimeInterval
        {
            get { return _OnTimeInterval; }
            set { _OnTimeInterval = value; }
        }

        /// <summary>
        /// 指定时间备份
        /// </summary>
        public uint FixedTime
        {
            get { return _fixedTime; }
            set { _fixedTime = value; }
        }

        public int FreeTime
        {
            get { return _freeTime; }
            set { _freeTime = value; }
        }

        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        public DateTime LastBackupTime
        {
            get { return _lastBackupTime; }
            set { _lastBackupTime = value; }
        }

        public DateTime LastFreeTime
        {
            get { return _lastFreeTime; }
            set { _lastFreeTime = value; }
        }

        public bool FreeBackupAlready
        {
            get { return _freeBackupAlready; }
            set { _freeBackupAlready = value; }
        }

        public bool LastBackupResult
        {
            get { return _lastBackupResult; }
            set { _lastBackupResult = value; }
        }

        public string RemoteDir
        {
            get { return _RemoteDir; }
            set { _RemoteDir = value; }
        }

        public bool CreateDirByDate
        {
            get { return _createDirByDate; }
            set { _createDirByDate = value; }
        }

        public bool CreateDirByRemark
        {
            get { return _createDirByRemark; }
            set { _createDirByRemark = value; }
        }


        /// <summary>
        /// Delete and Finish are final for this setter: once the field holds either one, every
        /// later assignment is silently dropped, including Wait. Only ResetTaskStatus writes the
        /// field directly to leave those states.
        /// </summary>
        public TaskStatus TaskStatuss
        {
            get { return _taskStatus; }
            set
            {
                if (_taskStatus == TaskStatus.Delete || _taskStatus == TaskStatus.Finish)
                {
                    return;
                }
                _taskStatus = value;
            }
        }

        public uint LastSeqID
        {
            get { return _lastSeqID; }
            set { _lastSeqID = value; }
        }

        public string LastBackupFilePath
        {
            get { return _lastBackupFilePath; }
            set { _lastBackupFilePath = value; }
        }

        /// <summary>
        /// 测试数据导出类型
        /// </summary>
        public SystemDA.ExportType ExportTypee
        {
            get { return _exportType; }
            set { _exportType = value; }
        }

        public bool ExportAux
        {
            get { return _exportAux; }
            set { _exportAux = value; }
        }

        public bool ExportMainAuxMerge
        {
            get { return _exportMainAuxMerge; }
            set { _exportMainAuxMerge = value; }
        }

        /// <summary>
        /// 条件暂时Label_TestFinish=BTSTestFinish，Label_StepFinish=BTSStepFInish,Label_CycleFinish=BTSCycleFInish
        /// </summary>
        public CustomReportParam CustomReport
        {
            get { return _customReport; }
            set { _customReport = value; }
        }

        /// <summary>
        /// 所有的备份配置内可修改的备份内容名(文件名命名规则 时间将其去掉) @备份文件名-备份文件名命名规则
        /// </summary>
        public List<SystemSet.CustomFileNameType> AllCustomFileNameTypee
        {
            get { return _allCustomFileNameType; }
            set { _allCustomFileNameType = value; }
        }

        /// <summary>
        /// 选择的备份内容名(与用户是否选中备份文件和备份文件夹弐层文件夹名有关)
        /// </summary>
        public List<SystemSet.CustomFileNameType> SelectCustomFileNameType
        {
            get { return _SelectCustomFileNameType; }
            set { _SelectCustomFileNameType = value; }
        }

        /// <summary>
        /// 保留文件名中间的分割线"_"
        /// </summary>
        public bool SaveFileNameMiddleLine
        {
            get { return _SaveFileNameMiddleLine; }
            set { _SaveFileNameMiddleLine = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public bool IsPaused
        {
            get { return _isPaused; }
            set { _isPaused = value; }
        }

        public uint Nuid
        {
            get { return _nuid; }
            set { _nuid = value; }
        }

        /// <summary>
        /// Recomputed on every read from Nuid through TALVABEX.BTS.ChangeNuid; it has no setter and
        /// no storage of its own.
        /// </summary>
        public uint UnitNuid
        {
            get { return TALVABEX.BTS.ChangeNuid(_nuid); }
        }

        public ushort MidType9
        {
            get { return _midType9; }
            set { _midType9 = value; }
        }

        public int RealChlID
        {
            get { return _realChlID; }
            set { _realChlID = value; }
        }

        public string NextAPIBackUpTime
        {
            get { return _nextAPIBackUpTime; }
            set { _nextAPIBackUpTime = value; }
        }

        /// <summary>
        /// 判断是否是9s包
        /// </summary>
        public bool Is9s
        {
            // The result simply mirrors DevType.Is9S for the stored device type.
            get
            {
                if (DevType.Is9S(this._devType))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Maps the export kind to its localized resource text. A value outside the enum yields an
        /// empty string instead of an exception.
        /// </summary>
        public static string Text(BackupExportType t)
        {
            switch (t)
            {
                case BackupExportType.File:
                    return Resource.Resource.file;

                case BackupExportType.Interface:
                    return Resource.Resource.Interface;

                default:
                    return string.Empty;
            }
        }

        public enum BackupExportType
        {
            File,
            Interface
        }

        /// <summary>
        /// 重置为等待状态
        /// </summary>
        public void ResetTaskStatus()
        {
            // Assigns the field rather than TaskStatuss, so it bypasses the setter's lock on
            // Delete and Finish.
            _taskStatus = TaskStatus.Wait;
        }

        /// <summary>
        /// Gives the localized label for each task status, with the same empty-string fallback as
        /// the other Text overloads.
        /// </summary>
        public static string Text(TaskStatus t)
        {
            switch (t)
            {
                case TaskStatus.Finish:
                    return Resource.Resource.finish;

                case TaskStatus.Wait:
                    return Resource.Resource.wait;

                case TaskStatus.Running:
                    return Resource.Resource.running;

                case TaskStatus.Delete:
                    return Resource.Resource.delete;

                case TaskStatus.Failed:
                    return Resource.Resource.failed;

                default:
                    return string.Empty;
            }
        }

        public enum TaskStatus
        {
            Wait,
            Running,
            Finish,
            Delete,
            Failed
        }

        /// <summary>
        /// Gives the same labels for APITaskStatus. Its members are ordered differently from
        /// TaskStatus: Failed is 3 and Delete is 4 here, the reverse of TaskStatus. Their numeric
        /// values therefore don't match, and the two enums cannot be cast into each other.
        /// </summary>
        public static string Text(APITaskStatus t)
        {
            switch (t)
            {
                case APITaskStatus.Finish:
                    return Resource.Resource.finish;

                case APITaskStatus.Wait:
                    return Resource.Resource.wait;

                case APITaskStatus.Running:
                    return Resource.Resource.running;

                case APITaskStatus.Failed:
                    return Resource.Resource.failed;

                case APITaskStatus.Delete:
                    return Resource.Resource.delete;

                default:
                    return string.Empty;
            }
        }

        public enum APITaskStatus
        {
            Wait,
            Running,
            Finish,
            Failed,
            Delete
        }

        /// <summary>
        /// The values are bit flags tested with &amp;, so one task can combine modes. FreeFinish is
        /// 6, the OR of Free (2) and Finish (4), and it is the default in _backupType.
        /// </summary>
        public enum BackupType
        {
            Undefine = 0,
            OnTime = 1,
            Free = 2,
            Finish = 4,
            FixedTime = 8,
            FreeFinish = 6,//Free | Finish
        }

        /// <summary>
        /// Builds the full local path, without an extension, for one backup file. The name part
        /// comes from FileNameTypee, the folder is WeltarenData\tmp under the startup path, and a
        /// date or remark subfolder may be added. The matching remote folder comes back through
        /// strRemotePath. Folders are created on disk along the way.
        /// </summary>
        public string Path(string strBarcode, string strBatch, string strCustomName, SystemSet.DefaultFileNameType defaultFileType, ref string strRemotePath, bool bNdax, DateTime dtStartTime, string strRemark)
        {
            string str;
            if (defaultFileType == Common.SystemSet.DefaultFileNameType.SvrIPTestID)
            {
                str = string.Format("{0}_{1}_{2}_{3}_{4}",
                    SvrIP, DevID, UnitIDDisplay, ChlIDDisplay, TestID);
            }
            else
            {
                str = string.Format("{0}_{1}_{2}_{3}",
                   DevID, UnitIDDisplay, ChlIDDisplay, TestID);
            }
            string strFileName = string.Empty;
            // Default leaves strFileName empty, so the base name is used further down. Custom puts
            // CustomFileName in front when it is set, Barcode uses only the barcode, and Batch
            // joins the batch to the base name. Only the parts passed through BTS.ResetPath are
            // sanitized; CustomFileName and strBatch are inserted as given.
            if (FileNameTypee == FileNameType.Custom)
            {
                if (string.IsNullOrWhiteSpace(CustomFileName))
                {
                    strFileName = Common.BTS.ResetPath(strCustomName);
                }
                else
                {
                    strFileName = string.Format("{0}_{1}", CustomFileName, Common.BTS.ResetPath(strCustomName));
                }
            }
            else if (FileNameTypee == FileNameType.Barcode)
            {
                strFileName = Common.BTS.ResetPath(strBarcode);
            }
            else if (FileNameTypee == FileNameType.Batch)
            {
                strFileName = string.Format("{0}_{1}", strBatch, Common.BTS.ResetPath(str));
            }
            //本地备份路径
            string dir = Application.StartupPath + "\\WeltarenData\\tmp";//20171117该备份默认文件不可修改

            //第一层文件夹
            string remoteDir = RemoteDir;

            // Date folders take precedence: the remark folder is used only when CreateDirByDate is
            // off and strRemark is not blank. The local folder is named with dtStartTime as
            // yyyyMMdd. Create does nothing if the folder already exists, and its exceptions are
            // not caught here.
            if (this.CreateDirByDate == true)
            {
                dir = string.Format(@"{0}\{1}", dir, dtStartTime.ToString("yyyyMMdd"));//使用备份时间
                System.IO.DirectoryInfo di_d = new System.IO.DirectoryInfo(dir);
                di_d.Create();

                // The remote subfolder is made only when RemoteDir already exists. If it doesn't,
                // or if creation throws, the error is logged, remoteDir stays the plain RemoteDir,
                // and the method still returns normally.
                if (false == string.IsNullOrWhiteSpace(RemoteDir))
                {
                    try
                    {
                        //判断文件夹是否存在
                        if (System.IO.Directory.Exists(RemoteDir))
                        {
                            remoteDir = string.Format(@"{0}\{1}", RemoteDir, dtStartTime.ToString("yyyyMMdd"));//远程日期要创建
                            System.IO.DirectoryInfo di_rd = new System.IO.DirectoryInfo(remoteDir);
                            di_rd.Create();
                        }
                        else
                        {
                            LogFile.LogErr("远程路径无法创建文件夹");
                        }
                    }
                    catch (Exception er)
                    {
                        LogFile.LogErr($"远程路径无法创建文件夹.{er.Message}");
                    }
                }
            }
            else if (this.CreateDirByRemark == true && false == string.IsNullOrWhiteSpace(strRemark))
            {
                // Uses the same layout as the date branch, with the remark text itself as the
                // folder name.
                dir = string.Format(@"{0}\{1}", dir, strRemark);//使用备注
                System.IO.DirectoryInfo di_d = new System.IO.DirectoryInfo(dir);
                di_d.Create();//创建备注文件夹

                if (false == string.IsNullOrWhiteSpace(RemoteDir))
                {
                    try
                    {
                        //判断文件夹是否存在
                        if (System.IO.Directory.Exists(RemoteDir))
                        {
                            remoteDir = string.Format(@"{0}\{1}", RemoteDir, strRemark);//远程备注文件夹要创建
                            System.IO.DirectoryInfo di_rd = new System.IO.DirectoryInfo(remoteDir);
                            di_rd.Create();
                        }
                        else
                        {
                            LogFile.LogErr("远程路径无法创建文件夹");
                        }
                    }
                    catch (Exception er)
                    {
                        LogFile.LogErr($"远程路径无法创建文件夹.{er.Message}");
                    }
                }
            }

            // The ref output is set on every call. It holds the dated or remark subfolder when one
            // was built, and otherwise RemoteDir unchanged, which may be blank.
            strRemotePath = remoteDir;

            //第二层文件夹
            if (string.IsNullOrWhiteSpace(strFileName))
            {
                // A name part that came out blank falls back to the base identity name, which is
                // always the case for Default.
                strFileName = string.Format(@"{0}\{1}", dir, str);
            }
            else
            {
                strFileName = dir + "\\" + strFileName;
            }

            // The extension is added here only to test whether the file already exists; the
            // returned path never has one. Example: FileTypee EXCEL with an existing name.xlsx
            // returns name followed by _yyyyMMddHHmmss of the current time. The timestamped name
            // is not checked again.
            if (AddTimeWhenRepeat)
            {
                string path = strFileName;
                if (FileTypee == FileType.WELTAREN)
                {
                    // For the WELTAREN type, bNdax chooses between the .ndax and the .weltaren
                    // extension.
                    if (bNdax)
                    { path += ".ndax"; }
                    else
                    { path += ".weltaren"; }
                }
                else if (FileTypee == FileType.EXCEL)
                {
                    path += ".xlsx";
                }
                else if (FileTypee == FileType.CSV)
                {
                    path += ".csv";
                }

                if (System.IO.File.Exists(path))
                {
                    strFileName += System.DateTime.Now.ToString("_yyyyMMddHHmmss");
                }
            }

            return strFileName;
        }

        /// <summary>
        /// Returns display text, not a number. It gives "--" when the task is paused or when
        /// neither the OnTime nor the FixedTime bit is set. Otherwise it takes the smaller of the
        /// two countdowns in seconds, converted to milliseconds for SystemUnit.SetTimeDispaly.
        /// </summary>
        public string GetNextBackupTime()
        {
            if (IsPaused)
            {
                return "--";
            }

            // The Free and Finish bits have no countdown of their own. For example, the default
            // FreeFinish (6) has neither bit 1 nor bit 8 set, so it shows "--".
            if ((BackupTypee & BackupType.OnTime) == 0 && (BackupTypee & BackupType.FixedTime) == 0)//不包含定时或指定时间方式
            {
                return "--";
            }

            double oneTime = double.MaxValue;

            // The interval countdown is OnTimeInterval minutes minus the seconds elapsed since the
            // last backup. While LastBackupTime is still MinValue it counts from CreateTime
            // instead. Example: 720 minutes is 43200 s, so 43000 s elapsed leaves 200 s. An
            // overdue task clamps to 0.
            if ((BackupTypee & BackupType.OnTime) != 0)
            {
                if (LastBackupTime == DateTime.MinValue)
                {
                    oneTime = Math.Abs((DateTime.Now - this.CreateTime).TotalSeconds);
                }
                else
                {
                    oneTime = Math.Abs((DateTime.Now - this.LastBackupTime).TotalSeconds);
                }

                oneTime = OnTimeInterval * 60 - oneTime;

                if (oneTime < 0)
                {
                    oneTime = 0;
                }
            }

            double timable = double.MaxValue;

            // FixedTime is an hour of day passed to new DateTime, so a value above 23 reaches the
            // last branch below and throws ArgumentOutOfRangeException.
            if ((BackupTypee & BackupType.FixedTime) != 0)//包含定时Fixed方式，
            {
                // Inside the fixed hour the backup is due now (0). The exception is when the
                // reference time already falls on today's day of year and in this same hour; the
                // next run is then tomorrow at the fixed hour. The reference time is
                // LastBackupTime, or CreateTime when no backup has been recorded.
                if (DateTime.Now.Hour == FixedTime)
                {
                    if (LastBackupTime == DateTime.MinValue)//另存为
                    {
                        if (CreateTime.DayOfYear != DateTime.Now.DayOfYear)//只在当天执行一次
                        {
                            timable = 0;
                        }
                        else if (CreateTime.Hour != FixedTime)
                        {
                            timable = 0;
                        }
                        else
                        {
                            DateTime strDt;
                            strDt = new DateTime(DateTime.Now.Year,
                                DateTime.Now.Month,
                                DateTime.Now.Day,
                                (int)FixedTime, 0, 0);
                            strDt = strDt.AddDays(1);//在此时间下一天执行
                            timable = (strDt - DateTime.Now).TotalSeconds;
                        }
                    }
                    else
                    {
                        if (LastBackupTime.DayOfYear != DateTime.Now.DayOfYear)//只在当天执行一次
                        {
                            timable = 0;
                        }
                        else if (LastBackupTime.Hour != FixedTime)
                        {
                            timable = 0;
                        }
                        else
                        {
                            DateTime strDt;
                            strDt = new DateTime(DateTime.Now.Year,
                                DateTime.Now.Month,
                                DateTime.Now.Day,
                                (int)FixedTime, 0, 0);
                            strDt = strDt.AddDays(1);//在此时间下一天执行
                            timable = (strDt - DateTime.Now).TotalSeconds;
                        }
                    }
                }
                else if (DateTime.Now.Hour > FixedTime)
                {
                    // After the fixed hour, the countdown runs to the same hour tomorrow. Example:
                    // FixedTime 8 at 10:30 gives 21.5 h, which is 77400 s.
                    DateTime strDt;
                    strDt = new DateTime(DateTime.Now.Year,
                        DateTime.Now.Month,
                        DateTime.Now.Day,
                        (int)FixedTime, 0, 0);
                    strDt = strDt.AddDays(1);//在此时间下一天执行
                    timable = (strDt - DateTime.Now).TotalSeconds;
                }
                else
                {
                    // Before the fixed hour, the countdown runs to today's fixed hour; for
                    // example, 06:00 with FixedTime 8 gives 7200 s.
                    DateTime strDt;
                    strDt = new DateTime(DateTime.Now.Year,
                        DateTime.Now.Month,
                        DateTime.Now.Day,
                        (int)FixedTime, 0, 0);
                    timable = (strDt - DateTime.Now).TotalSeconds;
                }
            }

            //最终间隔取最小
            oneTime = Math.Min(timable, oneTime);
            // double.MaxValue stands for a mode that is not enabled, so Math.Min picks the active
            // one. The seconds are multiplied by 1000 before formatting.
            return Common.SystemUnit.SetTimeDispaly(oneTime * 1000, false, true);
        }

        /// <summary>
        /// A null list gives an empty list, and null entries are dropped, so the copy can be
        /// shorter than the source. Each remaining entry is copied through BackupFileInfo.Clone.
        /// </summary>
        public List<BackupFileInfo> CloneBackupFileInfos()
        {
            if (BackupFileInfos == null)
            {
                return new List<BackupFileInfo>();
            }

            List<BackupFileInfo> lstFileInfo = new List<BackupFileInfo>();
            foreach (BackupFileInfo fileinfo in BackupFileInfos)
            {
                if (fileinfo != null)
                {
                    lstFileInfo.Add(fileinfo.Clone());
                }
            }
            return lstFileInfo;
        }

        /// <summary>
        /// Copies the settings one by one into a new instance. The status is carried over only when
        /// bCloneTaskStatus is true; otherwise the copy stays in Wait. Because the new object
        /// starts in Wait, its setter accepts any status, including Finish or Delete. Manual,
        /// IsPaused, Nuid, MidType9, RealChlID and NextAPIBackUpTime are not assigned, so they keep
        /// their defaults.
        /// </summary>
        public BackupParam Clone(bool bCloneTaskStatus = true)
        {
            BackupParam newBackupParam = new BackupParam();

            newBackupParam.SvrIP = this.SvrIP;
            newBackupParam.DeviceType = this.DeviceType;
            newBackupParam.DevID = this.DevID;
            newBackupParam.UnitID = this.UnitID;
            newBackupParam.ChlID = this.ChlID;
            newBackupParam.TestID = this.TestID;
            newBackupParam.BackupDir = this.BackupDir;
            newBackupParam.FileNameTypee = this.FileNameTypee;
            newBackupParam.CustomFileName = this.CustomFileName;
            newBackupParam.AddTimeWhenRepeat = this.AddTimeWhenRepeat;
            newBackupParam.BackupFileInfos = this.CloneBackupFileInfos();
            newBackupParam.FileTypee = this.FileTypee;
            newBackupParam.BackupExportTypee = this.BackupExportTypee;
            newBackupParam.BackupTypee = this.BackupTypee;
            newBackupParam.OnTimeInterval = this.OnTimeInterval;
            newBackupParam.FixedTime = this.FixedTime;
            newBackupParam.FreeTime = this.FreeTime;
            newBackupParam.CreateTime = this.CreateTime;
            newBackupParam.LastBackupTime = this.LastBackupTime;
            newBackupParam.LastFreeTime = this.LastFreeTime;
            newBackupParam.FreeBackupAlready = this.FreeBackupAlready;
            newBackupParam.LastBackupResult = this.LastBackupResult;
            if (bCloneTaskStatus == true)
            {
                newBackupParam.TaskStatuss = this.TaskStatuss;
            }
            newBackupParam.LastSeqID = this.LastSeqID;
            newBackupParam.RemoteDir = this.RemoteDir;
            newBackupParam.CreateDirByDate = this.CreateDirByDate;
            newBackupParam.CreateDirByRemark = this.CreateDirByRemark;
            newBackupParam.LastBackupFilePath = this.LastBackupFilePath;
            newBackupParam.ExportTypee = this.ExportTypee;
            newBackupParam.ExportAux = this.ExportAux;
            newBackupParam.ExportMainAuxMerge = this.ExportMainAuxMerge;
            // When the source report is null, the copy keeps the new CustomReportParam from its
            // own field initializer.
            if (null != this.CustomReport)
            {
                newBackupParam.CustomReport = this.CustomReport.Clone();
            }

            // The constructor has already filled both lists with defaults. A null or empty source
            // AllCustomFileNameTypee leaves that full default list in place. A non-null
            // SelectCustomFileNameType always replaces the defaults, even when it is empty. The
            // copy gets its own lists holding the same elements.
            if (null != this.AllCustomFileNameTypee && this.AllCustomFileNameTypee.Count > 0)
            {
                newBackupParam.AllCustomFileNameTypee.Clear();
                newBackupParam.AllCustomFileNameTypee.AddRange(this.AllCustomFileNameTypee);
            }

            if (null != this.SelectCustomFileNameType)
            {
                newBackupParam.SelectCustomFileNameType.Clear();
                newBackupParam.SelectCustomFileNameType.AddRange(this.SelectCustomFileNameType);
            }

            newBackupParam.SaveFileNameMiddleLine = this.SaveFileNameMiddleLine;
            newBackupParam.Index = this.Index;

            return newBackupParam;
        }

        /// <summary>
        /// Joins the identity with dashes using the display unit and channel. A plus device with
        /// ChlID 13 therefore shows 2-5 there rather than the raw values.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}-{1}-{2}-{3}-{4}-{5}",
                SvrIP, DeviceType, DevID, UnitIDDisplay, ChlIDDisplay, TestID);
        }

        public enum FileType
        {
            WELTAREN,
            EXCEL,
            CSV
        }

        /// <summary>
        /// count is also a member, but Path has no branch for it, so it behaves like Default there.
        /// </summary>
        public enum FileNameType
        {
            Default,
            Barcode,
            Custom,
            Batch,
            count
        }

        private string _svrIP = "127.0.0.1";
        private DevType.type _devType = Common.DevType.type.BTS82;
        private int _devID;

        private int _unitID;

        private int _chlID;//注意真实的通道号应该是从1开始的

        private uint _testID;
        private bool _manual;
        /// <summary>
        /// Computed for each new instance from BTS.ExePath() when the object is built.
        /// </summary>
        private string _backupDir = BTS.ExePath() + @"\Backup";
        private FileNameType _fileNameType = FileNameType.Default;
        private bool _addTimeWhenRepeat = false;
        private FileType _fileType = FileType.WELTAREN;
        private BackupExportType _backupExportType = BackupExportType.File;
        private BackupType _backupType = BackupType.FreeFinish;
        /// <summary>
        /// The default of 720 minutes means an OnTime task counts down from 12 hours.
        /// </summary>
        private int _OnTimeInterval = 720;//间隔产生nda文件(分钟)
        /// <summary>
        /// This is an hour of day for the FixedTime mode; 0 means midnight.
        /// </summary>
        private uint _fixedTime = 0;//指定时间备份
        private int _freeTime = 5;//每过多少分钟的检测和+创建备份一次
        /// <summary>
        /// Stamped when the object is built, and Clone overwrites it with the source's time.
        /// GetNextBackupTime counts from it while no backup has been recorded.
        /// </summary>
        private DateTime _createTime = DateTime.Now;
        /// <summary>
        /// MinValue marks that no backup has happened yet, and GetNextBackupTime checks for exactly
        /// this value.
        /// </summary>
        private DateTime _lastBackupTime = DateTime.MinValue;
        private DateTime _lastFreeTime = DateTime.MinValue;
        private bool _freeBackupAlready = false;//相关BackupTypeValue是是否备份过(标记到当前已读取数据)
        private bool _lastBackupResult = false;//暂无用，上次备份是否成功
        private bool _createDirByDate = false;//创建单独文件夹(按照日期)
        private bool _createDirByRemark = false;//创建单独文件夹(按照备注)
        private string _RemoteDir = "";//远程路径

        private string _customFileName = "";//自定义名称
        
        /// <summary>
        /// Written through TaskStatuss everywhere except ResetTaskStatus.
        /// </summary>
        private TaskStatus _taskStatus = TaskStatus.Wait;
        private uint _lastSeqID = 0;
        private int _index = 0;
        private bool _isPaused = false;
        private string _lastBackupFilePath = string.Empty;//最后一次备份文件路径

        private uint _nuid = 0;
        private ushort _midType9 = 0x00;
        private int _realChlID = 0;//注意真实的通道号应该是从1开始的

        //测试数据导出类型
        private SystemDA.ExportType _exportType = SystemDA.ExportType.Custom;

        private bool _exportAux = true;

        private bool _exportMainAuxMerge = true;

        private CustomReportParam _customReport = new CustomReportParam();
        private List<Common.SystemSet.CustomFileNameType> _allCustomFileNameType = new List<Common.SystemSet.CustomFileNameType>();//所有的备份内容类型
        private List<Common.SystemSet.CustomFileNameType> _SelectCustomFileNameType = new List<Common.SystemSet.CustomFileNameType>();//选择的备份内容的类型
        private bool _SaveFileNameMiddleLine = true;
        /// <summary>
        /// Starts as the same "--" placeholder that GetNextBackupTime returns when nothing is
        /// scheduled; nothing in this class writes it except the setter.
        /// </summary>
        private string _nextAPIBackUpTime = "--";
        /// <summary>
        /// Runs after the field initializers, so both lists already exist. The full list is filled
        /// from SystemSet.AllCustomFileNameType. Six identity parts are preselected: SvrIP,
        /// DevType, DevID, UnitID, ChlID and TestID.
        /// </summary>
        public BackupParam()
        {
            AllCustomFileNameTypee.AddRange(Common.SystemSet.AllCustomFileNameType);

            this.SelectCustomFileNameType.Add(Common.SystemSet.CustomFileNameType.SvrIP);
            this.SelectCustomFileNameType.Add(Common.SystemSet.CustomFileNameType.DevType);
            this.SelectCustomFileNameType.Add(Common.SystemSet.CustomFileNameType.DevID);
            this.SelectCustomFileNameType.Add(Common.SystemSet.CustomFileNameType.UnitID);
            this.SelectCustomFileNameType.Add(Common.SystemSet.CustomFileNameType.ChlID);
            this.SelectCustomFileNameType.Add(Common.SystemSet.CustomFileNameType.TestID);
        }
    }
}
