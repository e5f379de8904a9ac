/*
 * Holds a message-box request (content, title, buttons, icon) and lets one thread block until
 * another records the user's choice. Each constructor stores the parts it was given, records which
 * parts were supplied in ShowType, and creates an unsignalled manual-reset event. Nothing here
 * draws a window. A displaying side reads Content, Title, BtnType, IconType and ShowType and calls
 * SetResult; the waiting side calls ShowResult and then GetResult.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Common.NewCali
{
    /// <summary>
    /// 消息框界面管理类
    /// </summary>
    public class CaliMsgShow
    {
        /// <summary>
        /// Only content is given, so the title stays empty, the button set is OK and the icon keeps
        /// its default value.
        /// </summary>
        public CaliMsgShow(string strText)
        {
            _content = strText;
            _btnType = MsgBoxBtnTypes.OK;
            _showType = BoxShowTypes.Content;
            InitManualResetEvent();
        }
        public CaliMsgShow(string strText, string strTitle)
        {
            _content = strText;
            _title = strTitle;
            _btnType = MsgBoxBtnTypes.OK;
            _showType = BoxShowTypes.ContentTitle;
            InitManualResetEvent();
        }
        public CaliMsgShow(string strText, string strTitle, MsgBoxBtnTypes btn)
        {
            _content = strText;
            _title = strTitle;
            _btnType = btn;
            _showType = BoxShowTypes.ContentTitleBtn;
            InitManualResetEvent();
        }
        public CaliMsgShow(string strText, string strTitle, MsgBoxBtnTypes btn, MsgBoxIconTypes iconType)
        {
            _content = strText;
            _title = strTitle;
            _btnType = btn;
            _iconType = iconType;
            _showType = BoxShowTypes.ContentTitleBtnIcon;
            InitManualResetEvent();
        }

        #region 等待类型信号量

        private ManualResetEvent _manualEvent;
        /// <summary>
        /// 创建非文件类型的信号量
        /// </summary>
        private void InitManualResetEvent()
        {
            _manualEvent = new ManualResetEvent(false);
        }

        /// <summary>
        /// 等待服务回应指令
        /// </summary>
        /// <returns>true：成功，false：失败</returns>
        private bool WaitResult()
        {
            try
            {
                if (_manualEvent != null)
                {
                    // Waits with no timeout. If it is called on the thread that is meant to call
                    // SetResult, it never returns.
                    return (_manualEvent.WaitOne());
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        #endregion

        /// <summary>
        /// 设置用电户返回的选择结果
        /// </summary>
        public void SetResult(ResultTypes t)
        {
            // The choice is stored before the event is set, so the woken waiter reads the new
            // value.
            _resultType = t;
            if (_manualEvent != null)
            {
                _manualEvent.Set();   //释放信号
            }
        }

        /// <summary>
        /// 展示消息框
        /// </summary>
        /// <returns>用电户选择的结果</returns>
        public bool ShowResult()
        {
            // Returns true once the event has been signalled; this is not the user's choice, which
            // GetResult returns.
            return (WaitResult());
        }

        /// <summary>
        /// 获取消息框返回的结果
        /// </summary>
        /// <returns></returns>
        public ResultTypes GetResult()
        {
            // Holds the default value None until SetResult is called.
            return (_resultType);
        }

        #region 变量


        /// <summary>
        /// 消息返回类型枚举
        /// </summary>
        public enum ResultTypes
        {
            None,
            OK,
            Cancel,
            Abort,
            Retry,
            Ignore,
            Yes,
            No,
            Count
        }
        /// <summary>
        /// 界面展示类型
        /// </summary>
        public enum BoxShowTypes
        {
            Undefined,
            Content,            // 显示内容
            ContentTitle,       // 显示内容加标题
            ContentTitleBtn,    // 显示内容加标题及按钮
            ContentTitleBtnIcon,// 显示内容加标题、按钮及图标
            Count
        }
        /// <summary>
        /// 界面按钮类型
        /// </summary>
        public enum MsgBoxBtnTypes
        {
            OK,
            OKCancel,
            AbortRetryIgnore,
            YesNoCancel,
            YesNo,
            RetryCancel,
            Count
        }
        /// <summary>
        /// 界面图标类型
        /// </summary>
        public enum MsgBoxIconTypes
        {
            None,
            Error,
            Question,
            Warning,
            Information,
            Count
        }

        private ResultTypes _resultType;
        public MsgBoxBtnTypes BtnType
        {
            get { return _btnType; }
        }
        public MsgBoxIconTypes IconType
        {
            get { return _iconType; }
        }

        private string _content = string.Empty;
        public string Content
        {
            get { return _content; }
        }

        private string _title = string.Empty;
        public string Title
        {
            get { return _title; }
        }

        private MsgBoxBtnTypes _btnType;
        private MsgBoxIconTypes _iconType;

        private BoxShowTypes _showType;
        public BoxShowTypes ShowType
        {
            get { return _showType; }
        }

        #endregion

    }

}
