/*
 * Holds the state of one download for a channel and test: the channel identity, a Pos counter, a
 * LastRecDF timestamp, and a set of files described by an index, name and size lists, a directory
 * and a main file name. It has only properties, so callers read and update them as the download
 * advances. Progress and DownloadFinish report how far it got, and IsCurrTest marks whether the
 * test belongs to the current time period.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class DownloadChlNdcInfo
    {
        /// <summary>
        /// Starts as a fresh default channel, so Chl is not null unless a caller assigns null.
        /// </summary>
        private DownloadChlBase _chl = new DownloadChlBase();
        private uint _testID;
        private ulong _pos;
        /// <summary>
        /// Starts at creation time, so an entry that is never updated carries that time rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _lastRecDF = DateTime.Now;
        private int _downloadNdcFileIndex;
        private List<string> _listDownloadNdcFileName = new List<string>();
        private List<ulong> _listDownloadNdcFileSize = new List<ulong>();
        private string _downloadNdcDir = "";
        private string _downloadNdcMainFileName = "";
        private int _progress = 0;
        private bool _downloadFinish = false;
        private bool _isCurrTest = false;  //是否是当前时间段的test
        public DownloadChlBase Chl { get { return _chl; } set { _chl = value; } }
        public uint TestID { get { return _testID; } set { _testID = value; } }
        public ulong Pos { get { return _pos; } set { _pos = value; } }
        public DateTime LastRecDF { get { return _lastRecDF; } set { _lastRecDF = value; } }
        public int DownloadNdcFileIndex { get { return _downloadNdcFileIndex; } set { _downloadNdcFileIndex = value; } }
        public List<string> ListDownloadNdcFileName { get { return _listDownloadNdcFileName; } set { _listDownloadNdcFileName = value; } }
        public List<ulong> ListDownloadNdcFileSize { get { return _listDownloadNdcFileSize; } set { _listDownloadNdcFileSize = value; } }
        public string DownloadNdcDir { get { return _downloadNdcDir; } set { _downloadNdcDir = value; } }
        public string DownloadNdcMainFileName { get { return _downloadNdcMainFileName; } set { _downloadNdcMainFileName = value; } }
        public int Progress { get { return _progress; } set { _progress = value; } }
        public bool DownloadFinish { get { return _downloadFinish; } set { _downloadFinish = value; } }
        public bool IsCurrTest { get { return _isCurrTest; } set { _isCurrTest = value; } }

        public DownloadChlNdcInfo()
        {
        }
        /// <summary>
        /// Keeps the given channel object by reference, so later changes to it show through Chl.
        /// </summary>
        public DownloadChlNdcInfo(DownloadChlBase chl)
        {
            _chl = chl;
        }
    }
}
