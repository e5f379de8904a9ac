/*
 * A serializable container for the default backup parameters, the list of backup tasks and the
 * auto-backup switch. BackupManager loads, edits and saves it as one unit.
 */
using System;
using System.Collections.Generic;

namespace Common
{

    /// <summary>
    /// 自动备份管理类
    /// </summary>
    [Serializable]
    public class BackupSetConfig
    {
        private BackupParam _default = new BackupParam();            // 备份参数
        private List<BackupParam> _listBackup = new List<BackupParam>();// 备份参数集合
        private bool _isSetBackup;                                   //是否启用文件自动备份

        /// <summary>
        /// Both the getter and the setter call ResetTaskStatus on the stored default. Setting null
        /// throws at that call.
        /// </summary>
        public BackupParam Default
        {
            get
            {
                _default.ResetTaskStatus();
                return _default;
            }

            set
            {
                _default = value;
                _default.ResetTaskStatus();
            }
        }

        public bool IsSetBackup
        {
            get { return _isSetBackup; }
            set { _isSetBackup = value; }
        }

        /// <summary>
        /// The list is exposed directly. Callers add, remove and search the stored instance.
        /// </summary>
        public List<BackupParam> ListBackup
        {
            get { return _listBackup; }
            set { _listBackup = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BackupSetConfig()
        {
            // 自定义报表
            _default.CustomReport.Init();
        }
    }
}
