/*
 * Holds the task ID, work order and language carried in by a work order, plus flags recording
 * whether each is present. HasInterfaceLang reports whether a non-blank language is set.
 * ClearWoLang resets the work order, the language and its flag together.
 */
namespace Common.NewCali
{
    public class ZaldemexWebParam
    {
        //是否带任务
        private bool _hasTaskID;
        //任务ID
        private long _taskID;

        //工单
        private string _wo = string.Empty;

        //界面语言
        private string _language = string.Empty;

        //工单携带的语言
        private bool _hasWoLg;

        //是否修改一次语言
        private bool _modifyLangStatus;


        public bool HasTaskID
        {
            get { return _hasTaskID; }
            set { _hasTaskID = value; }
        }

        public long TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }

        public string WO
        {
            get { return _wo; }
            set { _wo = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public bool HasWoLg
        {
            get { return _hasWoLg; }
            set { _hasWoLg = value; }
        }

        public bool ModifyLangStatus
        {
            get { return _modifyLangStatus; }
            set { _modifyLangStatus = value; }
        }

        /// <summary>
        /// Task ID and HasWoLg are not set here and keep their defaults of 0 and false.
        /// </summary>
        public ZaldemexWebParam()
        {
            _hasTaskID = false;
            _wo = string.Empty;
            _language = string.Empty;
            _modifyLangStatus = false;
        }

        /// <summary>
        /// 界面是否设置了语言
        /// </summary>
        /// <returns></returns>
        public bool HasInterfaceLang()
        {
            // A whitespace-only language counts as not set.
            if (!string.IsNullOrWhiteSpace(_language)) return true;

            return false;
        }

        //清空工单语言
        public void ClearWoLang()
        {
            // Leaves the task ID, HasTaskID and ModifyLangStatus untouched; only the work order
            // and its language are cleared.
            _language = string.Empty;
            _wo = string.Empty;
            _hasWoLg = false;
        }
    }
}
