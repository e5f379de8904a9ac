/*
 * Stores per-channel lock records as CSV files under the user's config folder, with one file per
 * server address and device, and columns for unit, channel, locked flag (1/0), reason, time and
 * user name. Each save path (SaveLock and SaveLockFlag, each with a single-record wrapper) groups
 * incoming records by DevUid. It merges in rows already on disk for channels not being saved, then
 * rewrites the whole file. LoadLockedDic reads a ChlLock file back into a dictionary keyed by unit
 * and channel. The ChlLockFlag files written by SaveLockFlag use the same layout but are not read
 * here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace Common
{
    /// <summary>
    /// 通道锁定状态结构，用于保存通道锁定状态，以及备忘信息,包含了设备信息和通道信息
    /// </summary>
    public class ChlLock : ChlBase
    {
        /// <summary>
        /// 是否锁定
        /// </summary>
        bool _locked;
        /// <summary>
        /// 锁定原因
        /// </summary>
        string _lockReason = "";
        /// <summary>
        /// 锁定时间
        /// </summary>
        string _lockTime = string.Empty;
        /// <summary>
        /// 锁定时通道的用户名
        /// </summary>
        string _UserName = string.Empty;

        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool Locked
        {
            set { _locked = value; }
            get { return _locked; }
        }

        /// <summary>
        /// 锁定原因
        /// </summary>
        public string LockReason
        {
            set { _lockReason = value; }
            get { return _lockReason; }
        }

        /// <summary>
        /// 锁定时间
        /// </summary>
        public string LockTime
        {
            // Kept as plain text and never parsed. SaveLockCSV fills it with local time in
            // 24-hour, second-precision form, while rows read back keep whatever text column 5
            // held.
            set { _lockTime = value; }
            get { return _lockTime; }
        }

        /// <summary>
        /// 锁定时通道的用户名
        /// </summary>
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }


        /// <summary>
        /// 保存文件
        /// </summary>
        public static void SaveLockCSV(string strSvrIP, DevType.type devType, UInt16 sDevID, Int32 unitID, Int32 chiID, string strchlreason)
        {
            // Wraps one channel in a list so the merge-and-rewrite logic in SaveLock also serves
            // single-channel saves.
            List<ChlLock> listLockedChl = new List<ChlLock>();
            ChlLock chl = new ChlLock();
            chl.DevType = devType;
            chl.DevID = sDevID;
            // The unit is narrowed to byte here, so only values 0–255 are stored unchanged.
            chl.UnitID = (byte)unitID;
            chl.ChlID = chiID;
            chl.LockReason = strchlreason;
            chl.Locked = true;            
            // This text is written to column 5 and is what LoadLockedDic later returns as
            // LockTime.
            chl.LockTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); //加上时间记录
            listLockedChl.Add(chl);
            SaveLock(strSvrIP, listLockedChl);
        }

        /// <summary>
        /// 保存锁定通道到文件中
        /// </summary>
        /// <param name="listLockChl">要保存的锁定通道列表</param>
        public static void SaveLock(string strSvrIP, List<ChlLock> listLockChl)
        {
            try
            {
                // LoadLockedDic builds this same folder path, so a change here must be mirrored
                // there.
                string strDir = BTS.ConfigDir() + "\\" + BTS.GetUserName() + "\\" + "ChlLock";
                DirectoryInfo dir = new DirectoryInfo(strDir);
                // Create leaves an existing folder as it is, so it can run on every save.
                dir.Create();
                // Each distinct DevUid value gets its own output file, so records for several
                // devices in one call go to separate files.
                var query = from table in listLockChl
                            group table by table.DevUid into newtable
                            select newtable;
                foreach (var table in query)
                {
                    // The group key is split by 10000: a key of 30012 gives type (DevType.type)3
                    // and device id 12. LoadLockedDic builds the name from the type and id it is
                    // given, so it finds this file only when they match this split.
                    string strFileName = strDir + "\\" + string.Format("{0}-{1}-{2}.csv", strSvrIP, (DevType.type)(table.Key / 10000), table.Key % 10000);
                    // Incoming records sit first in the list, so they take precedence over file
                    // rows for the same unit and channel.
                    List<ChlLock> listchl = table.ToList();
                    if (File.Exists(strFileName))
                    {
                        CsvStreamReader reader = new CsvStreamReader(strFileName);
                        // A file with fewer than three columns is treated as empty, and the
                        // rewrite below then drops its contents.
                        if (reader.ColCount >= 3)
                        {
                            // Reader rows and columns are 1-based.
                            for (int i = 1; i <= reader.RowCount; i++)
                            {
                                byte.TryParse(reader[i, 1], out byte unitID);
                                int.TryParse(reader[i, 2], out int chlID);
                                var strLocked = reader[i, 3];
                                // TryParse leaves 0 on failure, so rows whose channel is missing,
                                // non-numeric or 0, or whose flag cell is blank, are dropped from
                                // the rewritten file. Unit 0 is kept here, unlike in SaveLockFlag.
                                if (chlID != 0 && !string.IsNullOrWhiteSpace(strLocked))
                                {
                                    int.TryParse(strLocked, out int locked);
                                    string lockReason = "";
                                    // Files with only three to five columns still merge, and the
                                    // absent fields stay empty.
                                    if (reader.ColCount >= 4)
                                    {
                                        lockReason = reader[i, 4];
                                    }
                                    var strLockTime = string.Empty;
                                    if (reader.ColCount >= 5)
                                    {
                                        strLockTime = reader[i, 5];
                                    }

                                    string strUserName = string.Empty;
                                    if( reader.ColCount >= 6 )
                                    {
                                        strUserName = reader[i,6];
                                    }

                                    // The search also covers file rows appended in earlier
                                    // iterations, so if the file lists the same unit and channel
                                    // twice, only the first row survives.
                                    bool bExist = false;
                                    foreach (ChlLock chl in listchl)
                                    {
                                        if (chl.UnitID == unitID && chl.ChlID == chlID)
                                        {
                                            bExist = true;
                                            break;
                                        }
                                    }
                                    if (!bExist)
                                    {
                                        // A merged row carries only the fields that are written
                                        // back; DevType and DevID stay unset because they are not
                                        // stored in the row.
                                        ChlLock chl = new ChlLock();
                                        chl.UnitID = unitID;
                                        chl.ChlID = chlID;
                                        chl.Locked = locked != 0;
                                        chl.LockReason = lockReason;
                                        chl.LockTime = strLockTime;
                                        chl.UserName = strUserName;
                                        listchl.Add( chl );
                                    }
                                }
                            }
                        }

                    }
                    // The whole file is rewritten from listchl at rows 1..Count: incoming records
                    // first, then the preserved file rows.
                    CsvStreamWriter writer = new CsvStreamWriter(strFileName);
                    for (int i = 0; i < listchl.Count; i ++)
                    {
                        writer[i + 1, 1] = listchl[i].UnitID.ToString();
                        writer[i + 1, 2] = listchl[i].ChlID.ToString();
                        // A record with Locked false is written as 0 rather than removed, so
                        // unlocking is also persisted through this method.
                        writer[i + 1, 3] = listchl[i].Locked ? "1" : "0";
                        writer[i + 1, 4] = listchl[i].LockReason;
                        writer[i + 1, 5] = listchl[i].LockTime;
                        writer[i + 1, 6] = listchl[i].UserName;
                    }
                    writer.Save(false);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. Because the try covers the whole loop, a
                // failure on one device skips the files of every device after it.
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// 加载设备的各个通道锁定状态
        /// </summary>
        /// <param name="strSvrIP">服务器IP地址</param>
        /// <param name="btDevType">设备枚举</param>
        /// <param name="sDevID">设备id</param>
        /// <returns>成功时,返回锁定信息的关联表，索引值是uint(UnitID,ChlID)；不成功时，返回一个空表</returns>
        public static Dictionary<uint, ChlLock> LoadLockedDic(string strSvrIP, byte btDevType, UInt16 sDevID)
        {
            // Stays empty when the file is missing or has fewer than three columns.
            Dictionary<uint, ChlLock> dicLockInfo = new Dictionary<uint, ChlLock>();
            string strDir = BTS.ConfigDir() + "\\" + BTS.GetUserName() + "\\" + "ChlLock";
            // btDevType is cast to the enum before formatting, so the name matches a saved file
            // only if it formats the same as the save side's key/10000.
            string strFileName = strDir + "\\" + string.Format("{0}-{1}-{2}.csv", strSvrIP, (DevType.type)btDevType, sDevID);
            // There is no try block here, so an exception from the reader reaches the caller,
            // unlike in the save methods.
            if (File.Exists(strFileName))
            {
                CsvStreamReader reader = new CsvStreamReader(strFileName);
                if (reader.ColCount >= 3)
                {
                    // Unlike SaveLock, no row is skipped: a blank or unparseable cell becomes unit
                    // 0 or channel 0, and a blank flag reads as unlocked.
                    for (int i = 1; i <= reader.RowCount; i++)
                    {
                        ChlLock lockedInfo = new ChlLock();
                        lockedInfo.DevType = (DevType.type)btDevType;
                        lockedInfo.DevID = sDevID;

                        byte.TryParse(reader[i, 1], out var unitId);
                        lockedInfo.UnitID = unitId;

                        int.TryParse(reader[i, 2], out int chlid);
                        lockedInfo.ChlID = chlid;

                        // The channel is narrowed to UInt16 and combined with the unit to form the
                        // lookup key.
                        uint uiUid = ValueValidate.MakeUint32(unitId, (UInt16)chlid);

                        var strLocked = reader[i, 3];

                        int.TryParse(strLocked, out int locked);
                        lockedInfo.Locked = locked != 0;
                        if (reader.ColCount >= 4)
                        {
                            lockedInfo.LockReason = reader[i, 4];
                        }
                        if (reader.ColCount >= 5)
                        {
                            lockedInfo.LockTime = reader[i, 5];
                        }
                        if (reader.ColCount >= 6)
                        {
                            lockedInfo.UserName = reader[i, 6];
                        }

                        // Indexer assignment rather than Add, so a later row with the same unit
                        // and channel replaces the earlier one instead of throwing.
                        dicLockInfo[uiUid] = lockedInfo;
                    }
                }

            }
            
            return dicLockInfo;
        }



        /// <summary>
        /// Works like SaveLockCSV but writes to the flag folder. The lock time comes from the
        /// caller's stime, which is only read and never changed.
        /// </summary>
        public static void SaveLockFlagCSV(string strSvrIP, DevType.type devType, UInt16 sDevID, Int32 unitID, Int32 chiID, string strchlreason ,ref string stime)
        {
            List<ChlLock> listLockedChl = new List<ChlLock>();
            ChlLock chl = new ChlLock();
            chl.DevType = devType;
            chl.DevID = sDevID;
            chl.UnitID = (byte)unitID;
            chl.ChlID = chiID;
            chl.LockReason = strchlreason;
            chl.Locked = true;
            chl.LockTime = stime;
            listLockedChl.Add(chl);
            SaveLockFlag(strSvrIP, listLockedChl);
        }



        /// <summary>
        /// 保存旗标锁定通道到文件中
        /// </summary>
        /// <param name="listLockChl">要保存的锁定通道列表</param>
        public static void SaveLockFlag(string strSvrIP, List<ChlLock> listLockChl)
        {
            try
            {
                // A separate folder from SaveLock, so flag records and lock records never share a
                // file; LoadLockedDic does not read this folder.
                string strDir = BTS.ConfigDir() + "\\" + BTS.GetUserName() + "\\" + "ChlLockFlag";
                DirectoryInfo dir = new DirectoryInfo(strDir);
                dir.Create();
                var query = from table in listLockChl
                            group table by table.DevUid into newtable
                            select newtable;
                foreach (var table in query)
                {
                    string strFileName = strDir + "\\" + string.Format("{0}-{1}-{2}.csv", strSvrIP, (DevType.type)(table.Key / 10000), table.Key % 10000);
                    List<ChlLock> listchl = table.ToList();
                    if (File.Exists(strFileName))
                    {
                        CsvStreamReader reader = new CsvStreamReader(strFileName);
                        if (reader.ColCount >= 3)
                        {
                            for (int i = 1; i <= reader.RowCount; i++)
                            {
                                byte.TryParse(reader[i, 1], out byte unitID);
                                int.TryParse(reader[i, 2], out int chlID);
                                var strLocked = reader[i, 3];
                                // Unlike SaveLock, rows with unit 0 are also dropped on rewrite,
                                // along with rows whose channel is 0 or whose flag is blank.
                                if (unitID != 0 && chlID != 0 && !string.IsNullOrWhiteSpace(strLocked))
                                {
                                    int.TryParse(strLocked, out int locked);
                                    string lockReason = "";
                                    if (reader.ColCount >= 4)
                                    {
                                        lockReason = reader[i, 4];
                                    }
                                    var strLockTime = string.Empty;
                                    if (reader.ColCount >= 5)
                                    {
                                        strLockTime = reader[i, 5];
                                    }

                                    string strUserName = string.Empty;
                                    if (reader.ColCount >= 6)
                                    {
                                        strUserName = reader[i, 6];
                                    }

                                    bool bExist = false;
                                    // Same merge rule as SaveLock: incoming records take
                                    // precedence, and only the first duplicate file row is kept.
                                    foreach (ChlLock chl in listchl)
                                    {
                                        if (chl.UnitID == unitID && chl.ChlID == chlID)
                                        {
                                            bExist = true;
                                            break;
                                        }
                                    }
                                    if (!bExist)
                                    {
                                        ChlLock chl = new ChlLock();
                                        chl.UnitID = unitID;
                                        chl.ChlID = chlID;
                                        chl.Locked = locked != 0;
                                        chl.LockReason = lockReason;
                                        chl.LockTime = strLockTime;
                                        chl.UserName = strUserName;
                                        listchl.Add(chl);
                                    }
                                }
                            }
                        }

                    }
                    // Rewrites the file in the same six-column layout that SaveLock uses.
                    CsvStreamWriter writer = new CsvStreamWriter(strFileName);
                    for (int i = 0; i < listchl.Count; i++)
                    {
                        writer[i + 1, 1] = listchl[i].UnitID.ToString();
                        writer[i + 1, 2] = listchl[i].ChlID.ToString();
                        writer[i + 1, 3] = listchl[i].Locked ? "1" : "0";
                        writer[i + 1, 4] = listchl[i].LockReason;
                        writer[i + 1, 5] = listchl[i].LockTime;
                        writer[i + 1, 6] = listchl[i].UserName;
                    }
                    writer.Save(false);
                }
            }
            catch (Exception ex)
            {
                // Logged and not rethrown, as in SaveLock; devices after a failing one are
                // skipped.
                LogFile.LogErr(ex.ToString());
            }
        }

    }
}
