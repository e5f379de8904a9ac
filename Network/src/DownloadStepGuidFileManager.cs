/*
 * Fetches the byte-code files that a test step, or a list of GUID files, needs. Copies cached in a
 * ByteCode folder beside the executable are used first, and the rest are requested from the
 * channel's server. The constructor that takes a Step walks its step tree (step mode); the one
 * that takes a GuidFile list works on that list (list mode). Both build a queue of DownloadItem
 * entries and, when it is non-empty, open a DownloadGuidFileClient whose events walk the queue one
 * item at a time through _downloadIndex: request, data chunks that are decoded and saved, then
 * finish or failure. Once the queue is used up, DownloadAllFinish may run one more pass for
 * expressions found in decoded conditions, then signals completion and prunes old cache files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using Common.Weltaren;
using GuidFile = Common.Weltaren.WeltarenFile.GuidFile;
namespace Network
{
    using Step = Common.Step;
    public class DownloadStepGuidFileManager :IDisposable
    {
        /// <summary>
        /// A CndMeet condition decoded from a CND file whose JumpLine equals either of these values
        /// is put into Telletia.Safe.ListN2Group instead of Limit.ListCondition; see
        /// SetStepGuidFile.
        /// </summary>
        private const int GLOBAL_FAIL_LINE = 65525;
        private const int GORUP_FAIL_LINE = 65524;

        /// <summary>
        /// Non-null only in step mode. SetParentHeartBeat and DownloadAllFinish use this to tell
        /// the two modes apart.
        /// </summary>
        private Step _step = null;
        public Step Step
        {
            get { return _step; }
        }

        /// <summary>
        /// Step-mode parent. Only RefreshDisplayStep is called on it, and a null value also keeps
        /// the first constructor from starting the download.
        /// </summary>
        private IStepDownloadStepGuidFile _parentStep = null;
        /// <summary>
        /// List-mode parent. It receives DownloadHeartBeat on progress and DownloadGuidFinish at
        /// the end; step mode never touches it.
        /// </summary>
        private IStepDownloadGuidFile _parentGuid = null;
        /// <summary>
        /// Supplies the server address, device type and IDs used for requests, and the ranges used
        /// when decoding conditions.
        /// </summary>
        private Channel _chl = null;
        public Channel Chl
        {
            get { return _chl; }
        }
        /// <summary>
        /// Sent with every SIM file request.
        /// </summary>
        private uint _testID = 0;
        public uint TestID
        {
            get { return _testID; }
        }
        /// <summary>
        /// List-mode work list. A DownloadItem's Index points into it, and downloaded bytes land in
        /// an entry's Data or SimParam. DownloadAllFinish may append STEP entries to it for a
        /// second pass.
        /// </summary>
        private List<GuidFile> _listGuidFile = null;
        /// <summary>
        /// Cursor into _listDownloadItem. Every network handler acts on the item at this position,
        /// and only OnDownloadFinish and OnDownloadFailed move it forward, so items are fetched
        /// strictly one after another.
        /// </summary>
        private int _downloadIndex = 0;
        /// <summary>
        /// Created only when the queue is non-empty. It is disposed and nulled when the queue runs
        /// out, when connecting keeps failing, or in Dispose.
        /// </summary>
        private DownloadGuidFileClient _client = null;

        private IClient _parentClient = null;
        public IClient ParentClient
        {
            set { _parentClient = value; }
            get { return _parentClient; }
        }
        /// <summary>
        /// Counts DownloadAllFinish calls. Only the first call looks for further expressions, so at
        /// most one extra download pass follows the initial one.
        /// </summary>
        private int _downLoadTimes = 0;
        /// <summary>
        /// Step-mode constructor. Downloading starts here only when parent is non-null; with a null
        /// parent the caller must call RunDownLoadStepCnd itself. Passing false for
        /// bRefreshParentStep stops the parent from being asked to redisplay the step.
        /// </summary>
        public DownloadStepGuidFileManager(Step step, Channel chl, IStepDownloadStepGuidFile parent, uint nTestID, bool bRefreshParentStep = true)
        {
            _step = step;
            _chl = chl;
            _parentStep = parent;
            _testID = nTestID;

            _bRefreshParentStep = bRefreshParentStep;
            if (parent != null)
            {
                RunDownLoadStepCnd();
            }
        }
        /// <summary>
        /// 从本地磁盘读取GUID文件，不存在时加入下载列表
        /// </summary>
        private void AddDownloadGuidItem(ConditionStep cnd, List<byte[]> listData, List<GuidFile.Type> listType, List<byte[]> listGuid, StepItem stepItem, GuidFile.Type t)
        {
            //从本地磁盘再次读取，防止同步时该工步已被覆盖
            String strPath = GetTempFilePath(cnd.GUID.ToByteArray(), t);
            byte[] data = LoadGuidFile(strPath);
            // A cached file counts only when it holds at least one byte; a missing, unreadable or
            // empty file is downloaded. Its bytes, type and GUID go to the same position in the
            // three parallel lists, so SetDownLoadCmd can decode them later by one index.
            if (data != null && data.Count() > 0)
            {
                listData.Add(data);
                listType.Add(t);
                listGuid.Add(cnd.GUID.ToByteArray());
                return;
            }

            // No usable cache, so a step-mode item is queued; Step identifies where the result is
            // decoded, and Index stays 0.
            DownloadItem item = new DownloadItem(stepItem, cnd.GUID.ToByteArray(), t);
            _listDownloadItem.Add(item);
        }

        /// <summary>
        /// Download queue for the current pass. RunDownLoadStepCnd and RunDownLoadGuid clear it and
        /// reset _downloadIndex before refilling it.
        /// </summary>
        private List<DownloadItem> _listDownloadItem = new List<DownloadItem>();

        bool _bRefreshParentStep = true;
        /// <summary>
        /// Starts a step-mode pass: walks the step tree, decodes cached files at once and queues
        /// missing ones. With a queue it opens the client and leaves the rest to network events.
        /// Otherwise it goes through DownloadAllFinish when some cached file was decoded, or
        /// finishes directly. DownloadAllFinish calls it again for the second pass.
        /// </summary>
        public void RunDownLoadStepCnd()
        {
            List<ConditionStep> listErrGuid = new List<ConditionStep>();
            bool bHasGuidFile = false;
            try
            {
                // Reset so that a later pass starts from an empty queue at position 0.
                _listDownloadItem.Clear();
                _downloadIndex = 0;
                SetDownLoadCmd(_step,ref bHasGuidFile);


                if (_listDownloadItem.Count > 0)
                {
                    InitDownloadClient();
                }
                else
                {
                    // Cached files were decoded, so DownloadAllFinish must still look for
                    // expressions they introduced and run the step's post-decode setup.
                    if (bHasGuidFile)
                    {
                        DownloadAllFinish();
                    }                    
                    else
                    {
                        //本工步无G文件，无需下载
                        _isDownloadFinish = true;
                        // Nothing to decode: completion is signalled without SetDecodeCndSignal,
                        // SetDecodeAdapterParam or the cache pruning done in DownloadAllFinish.
                        if (DownloadFinish != null)
                        {
                            DownloadFinish(this, new EventArgs());
                        }
                        if (_parentStep != null && _bRefreshParentStep)
                        {
                            _parentStep.RefreshDisplayStep(_step);
                        }                        
                    }
                    
                    
                }

            }
            catch (Exception ex)
            {
                // Any exception still ends the pass through DownloadAllFinish, so the pass reaches
                // its completion logic.
                LogFile.LogErr(String.Format("RunDownLoadStepCnd:{0}", ex.ToString()));
                DownloadAllFinish();
            }
        }

        /// <summary>
        /// Recursively fills _listDownloadItem for one step tree and sets bHasGuidFile when any
        /// cached file is decoded. Condition and expression files are gathered only for device
        /// types accepted by DevType.Is4SNormal, while simulation files are checked for every
        /// device type.
        /// </summary>
        private void SetDownLoadCmd(Step step,ref bool bHasGuidFile)
        {
            List<ConditionStep> listErrGuid = new List<ConditionStep>();
            foreach (StepItem stepItem in step.ListStep)
            {
                if (stepItem.StepTypee == StepType.type.SubStep)
                {
                    //子流程，迭代下载
                    SetDownLoadCmd(stepItem.SubStep, ref bHasGuidFile);
                    // The sub-step item itself is not checked for condition or sim files; continue
                    // moves straight to the next item.
                    continue;
                }
                if (DevType.Is4SNormal(_chl.DevType))
                {
                    listErrGuid.Clear();
                    // Parallel lists that AddDownloadGuidItem fills with cached files. Decoding
                    // waits until the foreach loops end, because SetStepGuidFile adds to
                    // Limit.ListCondition and ListN2Group, and changing a List while a foreach
                    // enumerates it throws InvalidOperationException.
                    List<byte[]> listData = new List<byte[]>();
                    List<byte[]> listGuid = new List<byte[]>();
                    List<GuidFile.Type> listType = new List<GuidFile.Type>();
                    foreach (ConditionStep cnd in stepItem.Limit.ListCondition)
                    {
                        //包括退出条件
                        if (cnd.ConditionType == ConditionStep.type.EXP)
                        {
                            //从本地磁盘再次读取，防止同步时该工步已被覆盖
                            AddDownloadGuidItem(cnd, listData, listType, listGuid, stepItem, GuidFile.Type.CND);
                            // EXP conditions are marked for removal whether their CND file was
                            // cached or queued; the conditions decoded from that file are added to
                            // ListCondition in their place.
                            listErrGuid.Add(cnd);

                        }
                        else if (cnd.ConditionType == ConditionStep.type.CndMeet ||
                        ((cnd.ConditionType == ConditionStep.type.CndChk ||
                        cnd.ConditionType == ConditionStep.type.CndStepExitOrStay) && cnd.GlobleType == ConditionStep.SetType.Formula))
                        {
                            // Conditions of these kinds get a STEP file keyed by the condition's
                            // own GUID, which SetStepGuidFile decodes into the condition with
                            // ExpressionStepFile.Decode.
                            AddDownloadGuidItem(cnd, listData, listType, listGuid, stepItem, GuidFile.Type.STEP);
                        }
                    }
                    // The two limit expressions, when present, are fetched as STEP files in the
                    // same way.
                    if (stepItem.Limit.LimitExpression1 != null)
                    {
                        AddDownloadGuidItem(stepItem.Limit.LimitExpression1, listData, listType, listGuid, 
                            stepItem, GuidFile.Type.STEP);
                    }
                    if (stepItem.Limit.LimitExpression2 != null)
                    {
                        AddDownloadGuidItem(stepItem.Limit.LimitExpression2, listData, listType, listGuid, 
                            stepItem, GuidFile.Type.STEP);
                    }
                    //根据逻辑规则
                    foreach (ConditionStep cnd in stepItem.Telletia.Safe.ListN2Group)
                    {
                        // Every ListN2Group entry gets a STEP file, whatever its condition type.
                        AddDownloadGuidItem(cnd, listData, listType, listGuid, stepItem, GuidFile.Type.STEP);
                    }


                    //移除异常条件
                    foreach (ConditionStep cnd in listErrGuid)
                    {
                        // Removal is done by reference after enumeration has ended, for the same
                        // reason decoding is deferred.
                        stepItem.Limit.ListCondition.Remove(cnd);
                    }

                    // Cached files are decoded now. Each one sets bHasGuidFile, which sends
                    // RunDownLoadStepCnd through DownloadAllFinish.
                    for (int i = 0; i < listData.Count; i++)
                    {
                        bHasGuidFile = true;
                        SetStepGuidFile(listData[i], listData[i].Count(),
                            stepItem, listType[i], listGuid[i]);
                    }
                }
                // For simulation steps, a cached .txt that LoadTempSimFile parses fills simStep
                // directly. Otherwise the file is queued together with the step's ID, which
                // StartDownloadSingleStep sends to the server.
                if (stepItem.StepTypee == StepType.type.sim)
                {
                    if (stepItem.Limit.simStep != null)
                    {
                        String strPath = GetTempFilePath(stepItem.Limit.simStep.GUID.ToByteArray(),
                            GuidFile.Type.SIM);
                        // False covers both a missing file and one that fails to parse, so either
                        // case is downloaded again.
                        if (!LoadTempSimFile(stepItem.Limit.simStep, strPath))
                        {
                            DownloadItem item = new DownloadItem(stepItem, stepItem.Limit.simStep.GUID.ToByteArray(),
                                GuidFile.Type.SIM);
                            item.StepID = stepItem.StepID;
                            _listDownloadItem.Add(item);
                        }
                    }
                    else
                    {
                        LogFile.LogErr("stepItem.Limit.simStep = null");
                    }
                }

            }
        }

        /// <summary>
        /// Reads a whole cached file into memory. It returns null when the file does not exist or
        /// reading throws, with the error logged; the stream is closed in every case.
        /// </summary>
        private byte[] LoadGuidFile(String strPath)
        {
            FileStream fs = null;
            try
            {
                if (!File.Exists(strPath))
                {
                    return null;
                }
                fs = new FileStream(strPath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                // The file length is cast to int so that a single ReadBytes call returns the whole
                // file.
                int nLen = (int)fs.Length;
                byte[] buf = br.ReadBytes(nLen);
                return buf;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("LoadGuidFile:{0}", ex.ToString()));
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Parses a cached simulation file into simParam and returns true on success. The file
        /// holds seven header lines written by OnDownloadSimHead, one description line, then one
        /// data row per line. A null simParam, a missing file, a short header or any parse
        /// exception returns false, possibly after some fields have already been set.
        /// </summary>
        private bool LoadTempSimFile(SimStepParam simParam, String strPath)
        {
            StreamReader sr = null;
            try
            {
                if (simParam == null)
                {
                    return false;
                }
                if (!File.Exists(strPath))
                {

                    return false;
                }
                sr = new StreamReader(strPath, Encoding.UTF8);
                String szLine = sr.ReadLine();
                if (szLine == null)
                {
                    LogFile.LogErr(String.Format("{0} Time Unit is null", strPath));
                    return false;
                }
                // Header values are read with int.Parse; text that is not an integer throws, and
                // the catch turns that into false.
                simParam.SetTimeUnit(int.Parse(szLine));
                szLine = sr.ReadLine();
                if (szLine == null)
                {
                    LogFile.LogErr(String.Format("{0} Value Unit is null", strPath));
                    return false;
                }
                simParam.SetValueUnit(int.Parse(szLine));
                szLine = sr.ReadLine();
                if (szLine == null)
                {
                    LogFile.LogErr(String.Format("{0} Index Lenth is null", strPath));
                    return false;
                }
                simParam.IndexLenth = int.Parse(szLine);
                szLine = sr.ReadLine();
                if (szLine == null)
                {
                    LogFile.LogErr(String.Format("{0} Time Lenth is null", strPath));
                    return false;
                }
                simParam.TimeLenth = int.Parse(szLine);
                szLine = sr.ReadLine();
                if (szLine == null)
                {
                    LogFile.LogErr(String.Format("{0} Value Lenth is null", strPath));
                    return false;
                }
                simParam.ValueLenth = int.Parse(szLine);
                szLine = sr.ReadLine();
                if (szLine == null)
                {
                    LogFile.LogErr(String.Format("{0} Sim File Path is null", strPath));
                    return false;
                }
                simParam.OldSimPath = szLine;
                szLine = sr.ReadLine();
                if (szLine == null)
                {
                    LogFile.LogErr(String.Format("{0} TimeType is null", strPath));
                    return false;
                }
                simParam.TimeTypee = (SimStepParam.TimeType)int.Parse(szLine);
                // Skips the eighth line, the description line written by OnDownloadSimHead.
                szLine = sr.ReadLine();
                simParam.StartRow = 9;
                // Counts the data rows. nIndex starts at 8, the description line's number, and
                // rises once per remaining line, so with 100 data rows StartRow is 9 and EndRow is
                // 108.
                int nIndex = 8;
                while ((szLine = sr.ReadLine()) != null)
                {
                    nIndex++;
                }
                simParam.EndRow = nIndex;
                simParam.ResourceTypee = SimStepParam.ResourceType.Local;
                simParam.SimPath = strPath;

                // Rows 9 to EndRow of the cached file are loaded into ListSimData; SimPath points
                // at that file only for this call.
                simParam.ListSimData = SimFile.LoadAndCheckTxtSimFile(simParam.SimPath,
                    (int)simParam.StartRow, (int)simParam.EndRow, false);

                // After loading, the parameters describe the rows held in ListSimData rather than
                // a file: the path is cleared and the rows are renumbered from 1. In the 100-row
                // example, EndRow becomes 108 - (9 - 1) = 100 and StartRow becomes 1.
                simParam.ResourceTypee = SimStepParam.ResourceType.File;
                simParam.SimPath = String.Empty;
                simParam.EndRow -= (simParam.StartRow - 1);
                simParam.StartRow = 1;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("LoadTempSimFile:{0}", ex.ToString()));
                return false;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
            return true;
        }



        /// <summary>
        /// List-mode constructor. Downloading starts at once for the given list, whose GuidFile
        /// objects are filled in place.
        /// </summary>
        public DownloadStepGuidFileManager(List<GuidFile> listGuidFile, IStepDownloadGuidFile parent, Channel chl, uint nTestID)
        {
            _parentGuid = parent;
            _chl = chl;
            _testID = nTestID;
            _listGuidFile = listGuidFile;
            _chl = chl;
            RunDownLoadGuid(listGuidFile);

        }

        /// <summary>
        /// Starts a list-mode pass. Non-SIM entries with data are skipped, and for the others a
        /// non-empty cached file fills Data; SIM entries with a cached .txt are reparsed into
        /// SimParam. Everything else is queued by its list index. An empty queue or an exception
        /// leads straight to DownloadAllFinish.
        /// </summary>
        private void RunDownLoadGuid(List<GuidFile> listGuidFile)
        {
            try
            {
                _listDownloadItem.Clear();
                _downloadIndex = 0;
                byte[] data = null;
                for (int i = 0; i < listGuidFile.Count; i++)
                {
                    GuidFile file = listGuidFile[i];
                    if (file.T != GuidFile.Type.SIM)
                    {
                        // Only entries without data are considered, so items filled in the first
                        // pass are not fetched again in the second.
                        if (file.Data == null || file.Data.Count <= 0)
                        {
                            //从本地磁盘再次读取，防止同步时该工步已被覆盖
                            String strPath = GetTempFilePath(file.GUID.ToByteArray(), file.T);
                            data = LoadGuidFile(strPath);
                            if (data != null && data.Count() > 0)
                            {
                                // A new list replaces a possibly empty but non-null Data before
                                // the cached bytes are added.
                                file.Data = new List<byte>();
                                file.Data.AddRange(data);
                                continue;
                            }
                            DownloadItem item = new DownloadItem(i, file.GUID.ToByteArray(), file.T);
                            _listDownloadItem.Add(item);
                        }

                    }
                    else
                    {
                        String szFile = GetTempFilePath(file.GUID.ToByteArray(), GuidFile.Type.SIM);
                        if (File.Exists(szFile))
                        {
                            file.SimFilePath = szFile;
                            // An existing file is not queued again, whatever LoadTempSimFile
                            // returns.
                            LoadTempSimFile(file.SimParam, szFile);
                        }
                        else
                        {
                            // StepID is copied so that the SIM request can carry it.
                            DownloadItem item = new DownloadItem(i, file.GUID.ToByteArray(), GuidFile.Type.SIM);
                            item.StepID = file.StepID;
                            _listDownloadItem.Add(item);
                        }
                    }
                }

                // Even with nothing to fetch, DownloadAllFinish runs, so CND data that is already
                // present can still yield second-pass entries.
                if (_listDownloadItem.Count > 0)
                {
                    InitDownloadClient();
                }
                else
                {
                    DownloadAllFinish();
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("RunDownLoadGuid:{0}", ex.ToString()));
                DownloadAllFinish();
            }
        }

        #region IDisposable 成员

        /// <summary>
        /// Only the network client is released; the queue and the cache files stay as they are.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                LogFile.LogDebug("DownloadStepGuidFileManager.Dispose");
                if (_client != null)
                {
                    _client.Dispose();
                    _client = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised when downloading completes, with this manager as sender and empty event args;
        /// IsDownloadFinish is set to true just before.
        /// </summary>
        public event EventHandler DownloadFinish = null;

        /// <summary>
        /// This class only ever sets the flag to true; any reset has to come through the public
        /// setter.
        /// </summary>
        private bool _isDownloadFinish = false;
        public bool IsDownloadFinish
        {
            get { return _isDownloadFinish; }
            set { _isDownloadFinish = value; }
        }


        /// <summary>
        /// One queued download. Step-mode items set Step, and list-mode items set Index into
        /// _listGuidFile; SetGuidFile and OnDownloadFinish check whether Step is null to tell the
        /// two apart. The byte properties describe a SIM download and are copied from its header in
        /// OnDownloadSimHead.
        /// </summary>
        class DownloadItem
        {
            public DownloadItem(int index, byte[] guid, GuidFile.Type t)
            {
                Index = index;
                GUID = guid;
                T = t;
            }
            public DownloadItem(StepItem stepItem, byte[] guid, GuidFile.Type t)
            {
                Step = stepItem;
                GUID = guid;
                T = t;
            }
            public int Index
            {
                get;
                set;
            }

            public byte[] GUID
            {
                get;
                set;
            }

            public GuidFile.Type T
            {
                get;
                set;
            }

            public int StepID
            {
                set;
                get;
            }
            public StepItem Step
            {
                set;
                get;
            }
            /// <summary>
            /// False until the first chunk of this item is written, so SaveGuidFileToDisk creates
            /// the file for that chunk and appends the later ones. StartDownloadSingleStep clears
            /// it before each request.
            /// </summary>
            public bool HasData
            {
                set;
                get;
            }
            /// <summary>
            /// Byte widths of the index, time and value fields of each SIM record.
            /// SaveGuidFileToDisk drops SIM data while any of the three is 0.
            /// </summary>
            private byte _indexLen;
            public byte IndexLen
            {
                set { _indexLen = value; }
                get { return _indexLen; }
            }
            private byte _timeLen;
            public byte TimeLen
            {
                set { _timeLen = value; }
                get { return _timeLen; }
            }
            private byte _valueLen;
            public byte ValueLen
            {
                set { _valueLen = value; }
                get { return _valueLen; }
            }
            /// <summary>
            /// Units the server reports for the time and value fields.
            /// </summary>
            private byte _timeUnit;
            public byte TimeUnit
            {
                set { _timeUnit = value; }
                get { return _timeUnit; }
            }
            private byte _valueUnit;
            public byte ValueUnit
            {
                set { _valueUnit = value; }
                get { return _valueUnit; }
            }
            /// <summary>
            /// Requested unit plus one. 0 means no conversion; otherwise the value minus 1 is the
            /// target unit, compared with TimeUnit or ValueUnit.
            /// </summary>
            private byte _RealTimeUnit;
            public byte RealTimeUnit
            {
                set { _RealTimeUnit = value; }
                get { return _RealTimeUnit; }
            }
            private byte _RealValueUnit;
            public byte RealValueUnit
            {
                set { _RealValueUnit = value; }
                get { return _RealValueUnit; }
            }
            private byte _timeType;
            public byte TimeType
            {
                set { _timeType = value; }
                get { return _timeType; }
            }
        }
        /// <summary>
        /// Connects to the channel's server. No request is sent here; the first one goes out when
        /// the client reports svrOnline.
        /// </summary>
        private void InitDownloadClient()
        {
            _client = new DownloadGuidFileClient(_chl.SvrIP, this,
                265);
            _client.OnLineMsg += new NetMsg(_client_OnLineMsg);
        }

        /// <summary>
        /// Dispatches client events: svrOnline requests the current item, msg1 carries a data
        /// chunk, msg2 ends the item, msg3 marks it failed and msg4 carries a SIM header.
        /// Exceptions from the handlers are logged and not rethrown.
        /// </summary>
        private void _client_OnLineMsg(NetEvent e)
        {
            try
            {
                switch (e.MsgType)
                {
                    case NetEvent.type.svrOffline:
                        OnSvrOffline(e);
                        break;
                    case NetEvent.type.svrOnline:
                        // This re-requests the current item with HasData cleared, so after a
                        // reconnection that item's cache file is written again from scratch.
                        StartDownloadSingleStep();
                        break;
                    case NetEvent.type.msg1:
                        OnGuidData(e);
                        break;
                    case NetEvent.type.msg2:
                        OnDownloadFinish(e);
                        break;
                    case NetEvent.type.msg3:
                        OnDownloadFailed(e);
                        break;
                    case NetEvent.type.msg4:
                        OnDownloadSimHead(e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("_client_OnLineMsg:{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Logs which item was being fetched when the connection dropped. The download is abandoned
        /// only once the event's client reports a ConnectCount of 5 or more, and only when that
        /// client is the current one.
        /// </summary>
        private void OnSvrOffline(NetEvent e)
        {
            if (_downloadIndex < _listDownloadItem.Count)
            {
                LogFile.LogErr(String.Format("下载连接断开，当前下载工步序号:{0},GUID:{1},类型:{2}",
                _listDownloadItem[_downloadIndex].Index,
                StrChg.BufToStr16(_listDownloadItem[_downloadIndex].GUID, false),
                _listDownloadItem[_downloadIndex].T));
            }

            if (e.Client.ConnectCount >= 5 && e.Client == _client)
            {
                LogFile.LogErr(String.Format("连续5次连接服务器失败，下载失败"));
                _client.Dispose();
                _client = null;
                // Finishing with part of the queue unfetched still lets DownloadAllFinish work
                // with the decoded data and signal completion.
                DownloadAllFinish();
            }
        }

        /// <summary>
        /// Sends the request for the item at _downloadIndex or, once the cursor is past the end,
        /// closes the client and ends the pass. SIM items request file info with the channel's
        /// device type, device, unit and channel IDs, the test ID and the step ID cast to a byte;
        /// other items are requested by GUID alone.
        /// </summary>
        private void StartDownloadSingleStep()
        {
            if (_downloadIndex >= _listDownloadItem.Count)
            {
                LogFile.LogHit(String.Format("GUID文件下载完成"));
                _client.Dispose();
                _client = null;
                DownloadAllFinish();
                return;
            }
            // With HasData cleared, the first chunk of this request overwrites any older cache
            // file.
            _listDownloadItem[_downloadIndex].HasData = false;
            LogFile.LogHit(String.Format("开始下载工步序号:{0},GUID:{1},类型:{2}",
                _listDownloadItem[_downloadIndex].Index,
                StrChg.BufToStr16(_listDownloadItem[_downloadIndex].GUID, false),
                _listDownloadItem[_downloadIndex].T));
            if (_listDownloadItem[_downloadIndex].T == GuidFile.Type.SIM)
            {
                _client.SendGetSimFileInfo(_chl.DevType,
                _chl.DevID, _chl.UnitID, _chl.ChlID, _testID,
                (byte)_listDownloadItem[_downloadIndex].StepID, _listDownloadItem[_downloadIndex].GUID);
            }
            else
            {
                _client.SendGetGarvimexFileInfo(_listDownloadItem[_downloadIndex].GUID);
            }
            // A list-mode parent receives a heartbeat after every request, chunk and item end.
            SetParentHeartBeat();
        }
        /// <summary>
        /// Handles one data chunk: Msg1 holds the bytes and Msg2 the number of valid bytes. Chunks
        /// that arrive after the queue is used up are dropped.
        /// </summary>
        private void OnGuidData(NetEvent e)
        {
            uint nLen = (uint)e.Msg2;
            List<byte> listBuf = new List<byte>();
            listBuf.AddRange((byte[])e.Msg1);
            LogFile.LogDebug(String.Format("收到数据，长度:{0}", nLen));
            if (_downloadIndex >= _listDownloadItem.Count)
            {
                LogFile.LogErr(String.Format("收到数据，但是当前数据已全部下载完成"));
                return;
            }

            SetGuidFile(listBuf, nLen);
            SetParentHeartBeat();
        }

        /// <summary>
        /// Applies a chunk to the current item. In step mode a CND or STEP chunk is decoded into
        /// the step at once; in list mode it is appended to the GuidFile's Data. Every chunk, SIM
        /// included, is then written to the cache file, and only the first nLen bytes are used.
        /// </summary>
        private void SetGuidFile(List<byte> listBuf, uint nLen)
        {
            if (_listDownloadItem[_downloadIndex].T != GuidFile.Type.SIM)
            {
                // Each chunk is decoded on its own, without joining it to earlier chunks of the
                // same file.
                if (_listDownloadItem[_downloadIndex].Step != null)
                {
                    //工步下载成功返回
                    SetStepGuidFile(listBuf, nLen,
                            _listDownloadItem[_downloadIndex].Step, _listDownloadItem[_downloadIndex].T,
                            _listDownloadItem[_downloadIndex].GUID);
                }
                else
                {
                    if (_listGuidFile[_listDownloadItem[_downloadIndex].Index].Data == null)
                    {
                        _listGuidFile[_listDownloadItem[_downloadIndex].Index].Data = new List<byte>();
                    }
                    _listGuidFile[_listDownloadItem[_downloadIndex].Index].Data.AddRange(listBuf.GetRange(0, (int)nLen));
                }
            }
            // SIM chunks are only saved here; OnDownloadFinish parses the finished file.
            SaveGuidFileToDisk(_listDownloadItem[_downloadIndex].GUID,
            _listDownloadItem[_downloadIndex].T, listBuf.GetRange(0, (int)nLen).ToArray());
        }

        /// <summary>
        /// Adapter for cached file bytes: wraps them in a List and passes their full length.
        /// </summary>
        private void SetStepGuidFile(byte[] buf, int nLen, StepItem stepItem, GuidFile.Type t, byte[] guid)
        {
            List<byte> listBuf = new List<byte>();
            listBuf.AddRange(buf);
            SetStepGuidFile(listBuf, (uint)nLen, stepItem, t, guid);
        }

        /// <summary>
        /// Decodes one CND or STEP file into stepItem; other types are ignored.
        /// </summary>
        private void SetStepGuidFile(List<byte> listBuf, uint nLen, StepItem stepItem, GuidFile.Type t, byte[] guid)
        {
            if (t == GuidFile.Type.CND)
            {
                // The buffer is read as nLen / 33 records using integer division: 99 bytes give 3
                // iterations, and 100 bytes also give 3. Each decoder advances index itself.
                int cnt = (int)nLen / 33;
                int index = 0;
                for (int i = 0; i < cnt; i++)
                {
                    // The current scale for each record comes from the step's Prt.CurrRange when
                    // that is non-blank, otherwise from the channel's ChgParalRange, and is passed
                    // through Unit.GetCurrScale for the device type.
                    float tempValue = _chl.ChgParalRange;
                    if (!String.IsNullOrWhiteSpace(stepItem.Prt.CurrRange))
                    {
                        tempValue = float.Parse(stepItem.Prt.CurrRange);
                    }
                    double unit = Unit.GetCurrScale(tempValue, _chl.DevType);
                    // The type byte is read through a copy of index, so the chosen decoder still
                    // starts at the record's first byte.
                    int temp = index;
                    ConditionStep.type cndType = (ConditionStep.type)EncodeDecodeBase.DecodeByte(listBuf, ref temp);
                    if (cndType == ConditionStep.type.GARRAVEXStatus)
                    {
                        DBCcndStep garravexCnd = stepItem.DecodeGARRAVEXCondition(listBuf, unit, ref index);
                        stepItem.Limit.ListGARRAVEX.Add(garravexCnd);
                    }
                    else if (cndType == ConditionStep.type.Smbus || cndType == ConditionStep.type.Smbus1)
                    {

                        SmbusCnd smbusCnd = stepItem.DecodeSmbusCnd(listBuf, unit, ref index);
                        stepItem.Limit.ListSmbusCnd.Add(smbusCnd);
                    }
                    else if (ConditionStep.type.BmsTriggerSignal == cndType)
                    {
                        stepItem.DecodeBmsTriggerSendSignal(listBuf, ref index);
                    }
                    else if (ConditionStep.type.Environment == cndType)
                    {
                        stepItem.DecodeEnvironment(listBuf, ref index);
                    }
                    else
                    {
                        ConditionStep cnd;
                        // Device type values of 25 or more use DecodeConditionF, which takes no
                        // scale; lower values use DecodeCondition with the scale.
                        if ((int)_chl.DevType >= 25)
                        {
                            cnd = stepItem.DecodeConditionF(listBuf, ref index);

                        }
                        else
                        {
                            cnd = stepItem.DecodeCondition(listBuf, unit, ref index);
                        }
                        if (cnd.ConditionType == ConditionStep.type.CndMeet)
                        {
                            // Such conditions go only to ListN2Group, and continue keeps them out
                            // of ListCondition.
                            if ((int)cnd.JumpLine == GLOBAL_FAIL_LINE || (int)cnd.JumpLine == GORUP_FAIL_LINE)
                            {
                                stepItem.Telletia.Safe.ListN2Group.Add(cnd);
                                continue;
                            }
                        }


                        stepItem.Limit.ListCondition.Add(cnd);
                    }
                }
                return;

            }

            // A STEP file is matched to its owners by GUID. Every condition in ListCondition or
            // ListN2Group, and each limit expression, whose GUID equals guid gets the same
            // expression decoded into it.
            if (t == GuidFile.Type.STEP)
            {
                // Bytes beyond nLen are cut off so the decoder sees only valid data.
                listBuf = listBuf.GetRange(0, (int)nLen);
                //从本地缓存中找到对应条件
                foreach (ConditionStep cnd in stepItem.Limit.ListCondition)
                {
                    if (ValueValidate.ArrayEquals(
                        cnd.GUID.ToByteArray(), guid))
                    {
                        ExpressionStepFile.Decode(cnd, listBuf);
                    }
                }
                if (stepItem.Limit.LimitExpression1 != null)
                {
                    if (ValueValidate.ArrayEquals(
                        stepItem.Limit.LimitExpression1.GUID.ToByteArray(), guid))
                    {
                        ExpressionStepFile.Decode(stepItem.Limit.LimitExpression1, listBuf);
                    }
                }
                if (stepItem.Limit.LimitExpression2 != null)
                {
                    if (ValueValidate.ArrayEquals(
                        stepItem.Limit.LimitExpression2.GUID.ToByteArray(), guid))
                    {
                        ExpressionStepFile.Decode(stepItem.Limit.LimitExpression2, listBuf);
                    }
                }

                foreach (ConditionStep cnd in stepItem.Telletia.Safe.ListN2Group)
                {
                    if (ValueValidate.ArrayEquals(cnd.GUID.ToByteArray(), guid))
                    {
                        ExpressionStepFile.Decode(cnd, listBuf);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the cache path from the ByteCode folder beside the executable, the GUID as text
        /// from StrChg.BufToStr16, and .cnd, .step or .txt by type. The folder is created on every
        /// call if it is missing. An unknown type is logged and gets no extension.
        /// </summary>
        private String GetTempFilePath(byte[] guid, GuidFile.Type t)
        {
            string szPath = BTS.ExePath() + @"\ByteCode";
            DirectoryInfo dirInfo = new DirectoryInfo(szPath);
            dirInfo.Create();
            String filePath = szPath + @"\" + StrChg.BufToStr16(guid, false);
            if (t == GuidFile.Type.CND)
            {
                filePath += ".cnd";
            }
            else if (t == GuidFile.Type.STEP)
            {
                filePath += ".step";
            }
            else if (t == GuidFile.Type.SIM)
            {
                filePath += ".txt";
            }
            else
            {
                LogFile.LogErr(String.Format("暂不支持的文件类型:{0}", t));
            }
            return filePath;
        }

        /// <summary>
        /// Non-simulation data replaces the cached file on a file's first message and is appended
        /// after that. Simulation data is appended as text lines
        /// to the file whose header OnDownloadSimHead created. FileMode.Open fails if that header
        /// has not arrived first.
        /// </summary>
        private void SaveGuidFileToDisk(byte[] guid, GuidFile.Type t, byte[] data)
        {
            String filePath = GetTempFilePath(guid, t);
            FileStream fs = null;
            try
            {
                if (t == GuidFile.Type.SIM)
                {
                    // Without field widths from a SIM header the records cannot be split, so the
                    // chunk is dropped.
                    if (_listDownloadItem[_downloadIndex].IndexLen == 0 ||
                    _listDownloadItem[_downloadIndex].TimeLen == 0 ||
                    _listDownloadItem[_downloadIndex].ValueLen == 0)
                    {
                        LogFile.LogErr(String.Format("indexLen:{0}, Time Len:{1}, Value Len:{2}",
                        _listDownloadItem[_downloadIndex].IndexLen,
                        _listDownloadItem[_downloadIndex].TimeLen,
                        _listDownloadItem[_downloadIndex].ValueLen));
                        return;
                    }
                    // FileMode.Open requires the header file to exist; the stream is moved to its
                    // end so rows follow the header and the earlier chunks.
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
                    fs.Seek(0, SeekOrigin.End);
                    StreamWriter sw = new StreamWriter(fs);
                    Int32 offset = 0;
                    List<byte> listData = new List<byte>();
                    listData.AddRange(data);
                    // Splits the chunk into fixed-size records of IndexLen + TimeLen + ValueLen
                    // bytes and writes one line per complete record, ignoring a trailing partial
                    // record. With widths 4, 4 and 4 and a 26-byte chunk, two lines are written
                    // and 2 bytes are dropped.
                    while (offset <= data.Length)
                    {
                        if (offset + _listDownloadItem[_downloadIndex].IndexLen + _listDownloadItem[_downloadIndex].TimeLen +
                        _listDownloadItem[_downloadIndex].ValueLen > data.Length)
                        {
                            break;
                        }

                        // The index field is decoded only to advance offset; its value is not
                        // kept.
                        BufToInt64(EncodeDecodeBase.DecodeBuf(listData, ref offset,
                            _listDownloadItem[_downloadIndex].IndexLen));
                        double ts = BufToInt64(EncodeDecodeBase.DecodeBuf(listData, ref offset,
                            _listDownloadItem[_downloadIndex].TimeLen));
                        // Plus devices send values as 4-byte floats, and other widths give 0;
                        // other devices send integers that BufToInt64 decodes.
                        if (DevType.IsPlus(Chl.DevType))
                        {
                            float vl = (float)BufToFloat(EncodeDecodeBase.DecodeBuf(listData, ref offset,
                            _listDownloadItem[_downloadIndex].ValueLen));

                            #region time unit
                            {
                                // Time is rescaled only between units 0 and 1, by a factor of
                                // 1000. Example: ts 5 with TimeUnit 1 and RealTimeUnit 1 gives
                                // target 0 and writes 5000. Any other unit pair passes unchanged.
                                if (_listDownloadItem[_downloadIndex].RealTimeUnit != 0)
                                {
                                    int nCurrUnit = _listDownloadItem[_downloadIndex].TimeUnit;
                                    int nTarUnit = _listDownloadItem[_downloadIndex].RealTimeUnit - 1;
                                    if (nCurrUnit != nTarUnit)
                                    {
                                        if (nCurrUnit == 1 && nTarUnit == 0)
                                        {
                                            ts *= 1000;
                                        }
                                        else if (nCurrUnit == 0 && nTarUnit == 1)
                                        {
                                            ts /= 1000;
                                        }
                                    }
                                }
                            }

                            #region value unit
                            {
                                // Values are converted among units 0, 1 and 2, multiplying or
                                // dividing by 1000 per step. Example: vl 2 with ValueUnit 2 and
                                // RealValueUnit 1 gives target 0 and writes 2000000.
                                if (_listDownloadItem[_downloadIndex].RealValueUnit != 0)
                                {
                                    int nCurrUnit = _listDownloadItem[_downloadIndex].ValueUnit;
                                    int nTarUnit = _listDownloadItem[_downloadIndex].RealValueUnit - 1;
                                    if (nCurrUnit != nTarUnit)
                                    {
                                        if (nCurrUnit == 1 && nTarUnit == 0)
                                        {
                                            vl *= 1000;
                                        }
                                        else if (nCurrUnit == 2 && nTarUnit == 1)
                                        {
                                            vl *= 1000;
                                        }
                                        else if (nCurrUnit == 2 && nTarUnit == 0)
                                        {
                                            vl *= 1000000;
                                        }
                                        else if (nCurrUnit == 0 && nTarUnit == 1)
                                        {
                                            vl /= 1000;
                                        }
                                        else if (nCurrUnit == 1 && nTarUnit == 2)
                                        {
                                            vl /= 1000;
                                        }
                                        else if (nCurrUnit == 0 && nTarUnit == 2)
                                        {
                                            vl /= 1000000;
                                        }
                                    }
                                }
                            }
                            #endregion value unit


                            #endregion time unit

                            // Each row is the time, a space, then the value, formatted by
                            // String.Format with the current culture.
                            sw.WriteLine(String.Format("{0} {1}", ts, vl));
                        }
                        else
                        {
                            // The integer value is held as a double before rescaling, so a
                            // division keeps its fraction.
                            double vl = BufToInt64(EncodeDecodeBase.DecodeBuf(listData, ref offset,
                            _listDownloadItem[_downloadIndex].ValueLen));


                            #region time unit
                            {
                                if (_listDownloadItem[_downloadIndex].RealTimeUnit != 0)
                                {
                                    int nCurrUnit = _listDownloadItem[_downloadIndex].TimeUnit;
                                    int nTarUnit = _listDownloadItem[_downloadIndex].RealTimeUnit - 1;
                                    if (nCurrUnit != nTarUnit)
                                    {
                                        if (nCurrUnit == 1 && nTarUnit == 0)
                                        {
                                            ts *= 1000;
                                        }
                                        else if (nCurrUnit == 0 && nTarUnit == 1)
                                        {
                                            ts /= 1000;
                                        }
                                    }
                                }
                            }

                            #region value unit
                            {
                                if (_listDownloadItem[_downloadIndex].RealValueUnit != 0)
                                {
                                    int nCurrUnit = _listDownloadItem[_downloadIndex].ValueUnit;
                                    int nTarUnit = _listDownloadItem[_downloadIndex].RealValueUnit - 1;
                                    if (nCurrUnit != nTarUnit)
                                    {
                                        if (nCurrUnit == 1 && nTarUnit == 0)
                                        {
                                            vl *= 1000;
                                        }
                                        else if (nCurrUnit == 2 && nTarUnit == 1)
                                        {
                                            vl *= 1000;
                                        }
                                        else if (nCurrUnit == 2 && nTarUnit == 0)
                                        {
                                            vl *= 1000000;
                                        }
                                        else if (nCurrUnit == 0 && nTarUnit == 1)
                                        {
                                            vl /= 1000;
                                        }
                                        else if (nCurrUnit == 1 && nTarUnit == 2)
                                        {
                                            vl /= 1000;
                                        }
                                        else if (nCurrUnit == 0 && nTarUnit == 2)
                                        {
                                            vl /= 1000000;
                                        }
                                    }
                                }
                            }
                            #endregion value unit


                            #endregion time unit

                            sw.WriteLine(String.Format("{0} {1}", ts, vl));

                        }
                    }
                    sw.Flush();
                    sw.Close();

                }
                else
                {
                    // The first chunk of an item recreates the file, and later chunks append to
                    // it.
                    fs = new FileStream(filePath, _listDownloadItem[_downloadIndex].HasData ? FileMode.Append : FileMode.Create, FileAccess.Write);
                    BinaryWriter bWriter = new BinaryWriter(fs);
                    bWriter.Write(data);
                    _listDownloadItem[_downloadIndex].HasData = true;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("SaveGuidFileToDisk:{0}", ex.ToString()));
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        /// <summary>
        /// Decodes a 4-byte buffer with EncodeDecodeBase.DecodeFloat; a buffer of any other length
        /// yields 0.
        /// </summary>
        float BufToFloat(byte[] buf)
        {
            if (buf.Count() == 4)
            {
                int index = 0;
                return EncodeDecodeBase.DecodeFloat(buf, ref index, false);
            }
            return 0;
        }
        /// <summary>
        /// Reads a little-endian signed integer of 1, 2, 4 or 8 bytes; any other width yields 0.
        /// Example: {0x34, 0x12} gives 0x1234 = 4660, and {0xFF} gives -1.
        /// </summary>
        long BufToInt64(byte[] buf)
        {
            if (buf.Count() == 1)
            {
                return (sbyte)buf[0];
            }
            else if (buf.Count() == 2)
            {
                return (Int16)(0 |
                    ((Int16)(buf[0] << 0)) |
                    ((Int16)(buf[1] << 8)));
            }
            else if (buf.Count() == 4)
            {
                // The result is computed as an int, so a high bit set in buf[3] gives a negative
                // number that is sign-extended to long; {0xFF, 0xFF, 0xFF, 0xFF} gives -1.
                return 0 |
                    buf[0] << 0 |
                    buf[1] << 8 |
                    buf[2] << 16 |
                    buf[3] << 24;
            }
            else if (buf.Count() == 8)
            {
                return 0 |
                    ((Int64)buf[0] << 0) |
                    ((Int64)buf[1] << 8) |
                    ((Int64)buf[2] << 16) |
                    ((Int64)buf[3] << 24) |
                    ((Int64)buf[4] << 32) |
                    ((Int64)buf[5] << 40) |
                    ((Int64)buf[6] << 48) |
                    ((Int64)buf[7] << 56);
            }
            return 0;
        }
        /// <summary>
        /// Ends the current item. For SIM, the finished file (header plus rows) is parsed into the
        /// step's simStep, or into the list entry's SimParam, whose SimFilePath is also set. The
        /// cursor then advances, followed by the next request or the end of the pass.
        /// </summary>
        private void OnDownloadFinish(NetEvent e)
        {
            if (_listDownloadItem[_downloadIndex].T == GuidFile.Type.SIM)
            {
                String filePath = GetTempFilePath(_listDownloadItem[_downloadIndex].GUID, GuidFile.Type.SIM);
                if (_listDownloadItem[_downloadIndex].Step != null)
                {
                    //解析仿真工步
                    StepItem stepItem = _listDownloadItem[_downloadIndex].Step;

                    LoadTempSimFile(stepItem.Limit.simStep, filePath);
                }
                else
                {
                    _listGuidFile[_listDownloadItem[_downloadIndex].Index].SimFilePath = filePath;
                    SimStepParam sim = _listGuidFile[_listDownloadItem[_downloadIndex].Index].SimParam;
                    LoadTempSimFile(sim, filePath);
                }

            }
            _downloadIndex++;
            SetParentHeartBeat();
            StartDownloadSingleStep();
        }

        /// <summary>
        /// A failed item is skipped without decoding anything, so DownloadAllFinish can be reached
        /// with some files absent.
        /// </summary>
        private void OnDownloadFailed(NetEvent e)
        {
            _downloadIndex++;
            SetParentHeartBeat();
            StartDownloadSingleStep();
        }

        /// <summary>
        /// Stores a SIM header's field widths and units on the current item and starts its cache
        /// file with FileMode.Create, discarding any earlier copy. SaveGuidFileToDisk appends the
        /// data chunks that follow.
        /// </summary>
        private void OnDownloadSimHead(NetEvent e)
        {
            MISC.PacketGetSimInfoResp resp = e.Msg1 as MISC.PacketGetSimInfoResp;
            if (resp == null)
            {
                LogFile.LogErr("resp = null");
                return;
            }
            LogFile.LogDebug(String.Format("收到Sim头信息，index len:{0},time len:{1}time unit:{2}, value len:{3}, value unit:{4}, simPath:{5}, timetype:{6}",
                resp.IndexLen, resp.TimeLen, resp.TimeUnit, resp.ValueLen, resp.ValueUnit,
                StrChg.ByteToStr(resp.ListSimPath.ToArray(), true), resp.TimeType));
            if (_downloadIndex >= _listDownloadItem.Count)
            {
                LogFile.LogErr(String.Format("收到数据，但是当前数据已全部下载完成"));
                return;
            }
            _listDownloadItem[_downloadIndex].IndexLen = resp.IndexLen;
            _listDownloadItem[_downloadIndex].TimeLen = resp.TimeLen;
            _listDownloadItem[_downloadIndex].ValueLen = resp.ValueLen;
            _listDownloadItem[_downloadIndex].TimeUnit = resp.TimeUnit;
            _listDownloadItem[_downloadIndex].ValueUnit = resp.ValueUnit;
            _listDownloadItem[_downloadIndex].RealTimeUnit = resp.RealTimeUnit;
            _listDownloadItem[_downloadIndex].RealValueUnit = resp.RealValueUnit;
            _listDownloadItem[_downloadIndex].TimeType = resp.TimeType;

            String filePath = GetTempFilePath(_listDownloadItem[_downloadIndex].GUID, GuidFile.Type.SIM);
            FileStream fs = null;
            try
            {
                fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite);
                StreamWriter sw = new StreamWriter(fs);
                // The unit written is the target unit when one is given, matching the conversion
                // SaveGuidFileToDisk applies to every row; otherwise it is the unit sent.
                // RealTimeUnit 1 writes 0.
                if (resp.RealTimeUnit != 0) sw.WriteLine(resp.RealTimeUnit - 1);
                else sw.WriteLine(resp.TimeUnit);
                if (resp.RealValueUnit != 0)
                    sw.WriteLine(resp.RealValueUnit - 1);
                else
                    sw.WriteLine(resp.ValueUnit);
                sw.WriteLine(resp.IndexLen);
                sw.WriteLine(resp.TimeLen);
                sw.WriteLine(resp.ValueLen);
                String path = StrChg.ByteToStr(resp.ListSimPath.ToArray(), true);
                // Plus devices decode the path bytes as UTF-8 after StrChg.TrimByte; other devices
                // use StrChg.ByteToStr.
                if (DevType.IsPlus(Chl.DevType))
                {
                    path = Encoding.UTF8.GetString(StrChg.TrimByte(resp.ListSimPath.ToArray()));
                }
                // A path of one character or less is written as an empty line, which keeps the
                // header at exactly seven lines as LoadTempSimFile expects.
                if (path.Length > 1)
                {
                    sw.WriteLine(path);
                }
                else
                {
                    sw.WriteLine();
                }
                sw.WriteLine(resp.TimeType);
                sw.WriteLine("First line: TimeUnit ,Second line: ValueUnit ,Third line: IndexLength ,Fourth line: TimeLength ,Fifth line: ValueLength ,Sixth line: SimFilePath ,Seventh line: TimeType");

                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("OnDownloadSimHead:{0}", ex.ToString()));
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

        }




        #region heart beat

        /// <summary>
        /// Heartbeats go to the list-mode parent only; in step mode nothing is sent.
        /// </summary>
        private void SetParentHeartBeat()
        {
            if (_step == null)
            {
                _parentGuid.DownloadHeartBeat();
            }
        }
        #endregion heart beat

        /// <summary>
        /// Flattens a step tree depth-first, each item followed by the items of its sub-step; a
        /// SubStep item whose SubStep is null is still listed.
        /// </summary>
        private List<StepItem> GetAllStepItems(Step step)
        {
            List<StepItem> list = new List<StepItem>();
            foreach (StepItem stepItem in step.ListStep)
            {
                list.Add(stepItem);
                if (stepItem.StepTypee == StepType.type.SubStep && stepItem.SubStep != null)
                {
                    list.AddRange(GetAllStepItems(stepItem.SubStep));
                }
            }
            return list;
        }

        /// <summary>
        /// Ends a pass. On the first call it either finds conditions of expression kinds whose
        /// ExpressionName is blank (step mode) or derives STEP entries from downloaded CND data
        /// (list mode), and runs another pass if there are any. Otherwise it completes the step or
        /// notifies the list parent and raises DownloadFinish. Each call then deletes cache files
        /// not accessed within TestSimuIni.GetTempFileDays() days. Exceptions are only logged.
        /// </summary>
        private void DownloadAllFinish()
        {
            try
            {
                _downLoadTimes++;
                bool bHasNextExpression = false;
                if (_step != null)
                {
                    // From the second call on no scan happens, so the later pass ends in the
                    // completion branch.
                    if (_downLoadTimes < 2)
                    {
                        foreach (StepItem stepItem in GetAllStepItems(_step))
                        {
                            foreach (ConditionStep cnd in stepItem.Limit.ListCondition)
                            {
                                //包括退出条件
                                if (cnd.ConditionType == ConditionStep.type.CndMeet && string.IsNullOrWhiteSpace(cnd.ExpressionName)
                                    || ((cnd.ConditionType == ConditionStep.type.CndChk ||
                                    cnd.ConditionType == ConditionStep.type.CndStepExitOrStay) && cnd.GlobleType == ConditionStep.SetType.Formula && string.IsNullOrWhiteSpace(cnd.ExpressionName)))
                                {
                                    bHasNextExpression = true;
                                    break;
                                }
                            }

                            foreach (ConditionStep cnd in stepItem.Telletia.Safe.ListN2Group)
                            {
                                if (cnd.ConditionType == ConditionStep.type.CndMeet && string.IsNullOrWhiteSpace(cnd.ExpressionName))
                                {
                                    bHasNextExpression = true;
                                    break;
                                }
                            }
                            if (bHasNextExpression)
                            {
                                break;
                            }
                        }
                    }
                    // The new pass rebuilds the queue from the step tree; files cached during the
                    // first pass are now read from disk instead of downloaded.
                    if (bHasNextExpression)
                    {//如果出现表达式也需要持续下载
                        RunDownLoadStepCnd();
                    }
                    else
                    {
                        //工步下载完成设置
                        _step.SetDecodeCndSignal();
                        _step.SetDecodeAdapterParam();

                        // The flag is set before the event is raised, so handlers already see
                        // IsDownloadFinish as true.
                        _isDownloadFinish = true;
                        if (DownloadFinish != null)
                        {
                            DownloadFinish(this, new EventArgs());
                        }
                    }              
                    // The parent redisplays the step after either branch, including after a nested
                    // pass has already returned.
                    if (_parentStep != null && _bRefreshParentStep)
                    {
                        _parentStep.RefreshDisplayStep(_step);
                    }
                }
                else
                {
                    if (_downLoadTimes < 2)
                    {
                        List<GuidFile> listNextGuidFile = new List<GuidFile>();
                        foreach (GuidFile file in _listGuidFile)
                        {
                            if (file.T == GuidFile.Type.CND)
                            {
                                // Each CND file's Data is read as Data.Count / 33 records through
                                // ConditionStep.DecodeCondition with both middle arguments 0; only
                                // the type, GlobleType and GUID of each result are used here.
                                int cnt = file.Data.Count / 33;
                                int index = 0;
                                for (int i = 0; i < cnt; i++)
                                {
                                    ConditionStep cnd = new ConditionStep();
                                    cnd.DecodeCondition(file.Data, 0, 0, ref index);
                                    if (cnd.ConditionType == ConditionStep.type.CndMeet || ((cnd.ConditionType == ConditionStep.type.CndChk ||
                                    cnd.ConditionType == ConditionStep.type.CndStepExitOrStay) && cnd.GlobleType == ConditionStep.SetType.Formula))
                                    {
                                        // Conditions of the same kinds that SetDownLoadCmd fetches
                                        // as STEP files get a new STEP entry keyed by their GUID,
                                        // so the next RunDownLoadGuid queues it.
                                        listNextGuidFile.Add(new GuidFile(cnd.GUID, GuidFile.Type.STEP));
                                        bHasNextExpression = true;
                                    }
                                }
                            }
                        }
                        if (bHasNextExpression)
                        {
                            _listGuidFile.AddRange(listNextGuidFile);
                        }
                    }

                    // The next pass reuses the extended list, and entries filled in the first pass
                    // are skipped because their Data is non-empty.
                    if (bHasNextExpression)
                    {//如果出现表达式也需要持续下载
                        RunDownLoadGuid(_listGuidFile);
                    }
                    else
                    {
                        // List-mode completion notifies the parent before the flag is set and the
                        // event is raised.
                        _parentGuid.DownloadGuidFinish();

                        _isDownloadFinish = true;
                        if (DownloadFinish != null)
                        {
                            DownloadFinish(this, new EventArgs());
                        }
                    }
                }
                //清空过期的工步文件
                DirectoryInfo dirInfo = new DirectoryInfo(BTS.ExePath() + @"\ByteCode");
                // Pruning runs at the end of every call, including a call that has just started
                // another pass.
                if (dirInfo.Exists)
                {
                    FileInfo[] fInf = dirInfo.GetFiles();
                    foreach (FileInfo file in fInf)
                    {
                        // Age is measured from the last access time in fractional days; with a
                        // limit of 7, a file last accessed 7.5 days ago is deleted.
                        if ((DateTime.Now - file.LastAccessTime).TotalDays > TestSimuIni.GetTempFileDays())
                        {
                            LogFile.LogHit(String.Format("删除临时文件:{0}", file.FullName));
                            File.Delete(file.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(String.Format("DownloadAllFinish:{0}", ex.ToString()));
            }
        }
    }
}
