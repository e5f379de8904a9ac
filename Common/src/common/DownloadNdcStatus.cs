/*
 * Holds the progress of an online download: the current file name, a byte position in that file,
 * an online flag and a byte buffer. There is no logic, so whoever drives the download must set and
 * reset these values.
 */
using System.Collections.Generic;

namespace Common
{
    public class DownloadNdcStatus
    {
        private string _downloadNdcCurrFileName = string.Empty;
        private ulong _downloadNdcCurrFilePos = 0;
        private bool _isDownloadNdcOnline = false;
        /// <summary>
        /// The getter returns this same list instance, so callers fill the shared buffer in place.
        /// The setter can swap in another list, or null.
        /// </summary>
        private List<byte> _downloadNdcBuf = new List<byte>();

        public bool IsDownloadNdcOnline
        {
            get { return _isDownloadNdcOnline; }
            set { _isDownloadNdcOnline = value; }
        }
        public string DownloadNdcCurrFileName
        {
            get { return _downloadNdcCurrFileName; }
            set { _downloadNdcCurrFileName = value; }
        }
        public ulong DownloadNdcCurrFilePos
        {
            get { return _downloadNdcCurrFilePos; }
            set { _downloadNdcCurrFilePos = value; }
        }
        public List<byte> DownloadNdcBuf
        {
            get { return _downloadNdcBuf; }
            set { _downloadNdcBuf = value; }
        }
    }
}
