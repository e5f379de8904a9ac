/*
 * Describes a set of files to download and tracks the state of downloading them. FileInfoItem
 * holds one file's name, size and optional relative path, and builds its full path from a root.
 * FileInfoCollection pairs a root path with a list of items and sums their sizes.
 * DownloadStartInfo wraps one collection with an online flag, a target directory, a current
 * position, a byte buffer, and finish and fail flags. Only the first two types are marked
 * serializable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace Common
{
    [Serializable]
    public class FileInfoItem
    {

        private string _name = string.Empty;
        private long _size = 0;
        private string _relativePath = string.Empty;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string RelativePath
        {
            get { return _relativePath; }
            set { _relativePath = value; }
        }

        public long Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public FileInfoItem()
        {
        }

        public FileInfoItem(string strName, long nSize)
        {
            _name = strName;
            _size = nSize;
        }
        public FileInfoItem(string strName, long nSize, string strRelativePath)
        {
            _name = strName;
            _size = nSize;
            _relativePath = strRelativePath;
        }
        /// <summary>
        /// With no relative path, the file sits directly under the root. Otherwise the relative
        /// path and name are joined with a backslash first, so root C:\data, relative path logs\2
        /// and name a.bin give C:\data\logs\2\a.bin. Path.Combine returns its second argument when
        /// that argument is rooted, so a rooted relative path makes strRootPath be ignored.
        /// </summary>
        public string FullName(string strRootPath)
        {
            if (string.IsNullOrWhiteSpace(_relativePath))
            {
                return Path.Combine(strRootPath, _name);
            }
            return Path.Combine(strRootPath, _relativePath + "\\" + _name);
        }
    }

    [Serializable]
    public class FileInfoCollection
    {
        private List<FileInfoItem> _listFile = new List<FileInfoItem>();
        private string _rootPath = string.Empty;
         
        public List<FileInfoItem> ListFile
        {
            get { return _listFile; }
            set { _listFile = value; }
        }
           
        public string RootPath
        {
            get { return _rootPath; }
            set { _rootPath = value; }
        }

        public FileInfoCollection()
        {
        }

        public FileInfoCollection(string strRootPath, List<FileInfoItem> listFile)
        {
            _rootPath = strRootPath;
            _listFile = listFile;
        }

        /// <summary>
        /// Returns false for a null list as well as an empty one, so callers can test this before
        /// using ListFile.
        /// </summary>
        public bool HasValue()
        {
            if (_listFile == null || _listFile.Count <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sums Size over every item, so sizes 10 and 25 give 35. Returns 0 when the list is null
        /// or empty, without looping.
        /// </summary>
        public long GetTotalFileSize()
        {
            if (!HasValue())
            {
                return 0;
            }

            long nRetVal = 0;
            foreach (FileInfoItem item in _listFile)
            {
                nRetVal += item.Size;
            }
            return nRetVal;
        }
    }


    /// <summary>
    /// All members are plain settable state. The flags start false, the position starts at 0 and
    /// the buffer starts as an empty list. DownloadFinish and DownloadFail are independent
    /// booleans, and no code here ties one to the other.
    /// </summary>
    public class DownloadStartInfo
    {
        private FileInfoCollection _file = new FileInfoCollection();
        private bool _isOnline = false;
        private string _downloadDir = string.Empty;
        private long _downloadCurrFilePos = 0;
        private List<byte> _downloadBuf = new List<byte>();
        private bool _downloadFinish= false;
        private bool _downloadFail=false;

        public bool IsOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }

        public FileInfoCollection File
        {
            get { return _file; }
            set { _file = value; }
        }

        public string DownloadDir//剩余文件下载目录
        {
            get { return _downloadDir; }
            set { _downloadDir = value; }
        }

        public long DownloadCurrFilePos//剩余文件此次下载文件
        {
            get { return _downloadCurrFilePos; }
            set { _downloadCurrFilePos = value; }
        }

        public List<byte> DownloadBuf //剩余文件下载缓存
        {
            get { return _downloadBuf; }
            set { _downloadBuf = value; }
        }

        public bool DownloadFinish //剩余文件是否下载完成
        {
            get { return _downloadFinish; }
            set { _downloadFinish = value; }
        }

        public bool DownloadFail //剩余文件是否下载失败
        {
            get { return _downloadFail; }
            set { _downloadFail = value; }
        }
    }
}
