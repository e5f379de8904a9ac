/*
 * Records whether a channel is locked, plus why, when and by whom, on top of the identity
 * inherited from ChlBase.
 */
namespace Common
{
    public class ChlLockParam : ChlBase
    {
        /// <summary>
        /// 是否锁定
        /// </summary>
        private bool _locked;
        public bool Locked
        {
            get { return _locked; }
            set { _locked = value; }
        }
        
        /// <summary>
        /// 锁定原因
        /// </summary>
        private string _lockReason = "";
        public string LockReason
        {
            get { return _lockReason; }
            // A null assignment is stored as an empty string, so LockReason, LockTime and UserName
            // never return null.
            set { if(value != null) _lockReason = value; else _lockReason = ""; }
        }

        /// <summary>
        /// 锁定时间
        /// </summary>
        string _lockTime = string.Empty;
        /// <summary>
        /// Kept as text; no date parsing or format check is done here.
        /// </summary>
        public string LockTime
        {
            get { return _lockTime; }
            set { if (value != null) _lockTime = value; else _lockTime = ""; }
        }

        /// <summary>
        /// 操作者
        /// </summary>
        private string _UserName = string.Empty;
        public string UserName
        {
            get { return _UserName; }
            set { if (value != null) _UserName = value; else _UserName = ""; }
        }
    }
}
