/*
 * Holds the settings for one parameter write: the write-function parameters, whether a jump has
 * already been taken, and the edit source, with a log string and a copy method.
 */
using System;

namespace Common
{
    /// <summary>
    /// 认证参数设置条件类
    /// </summary>
    [Serializable]
    public class AdapterParamSetCondition
    {
        /// <summary>
        /// 写参功能
        /// </summary>
        public AdapterCtrlWriteFunParam AdapterCtrlFun
        {
            get { return _adapterCtrlFun; }
            set { _adapterCtrlFun = value; }
        }
        /// <summary>
        /// 是否跳转过
        /// </summary>
        public bool HaveGoto
        {
            get { return _haveGoto; }
            set { _haveGoto = value; }
        }
        /// <summary>
        /// 修改下发源类型
        /// </summary>
        public BmsTriggerSendSignal.SrcType EditSrc
        {
            get { return _editSrc; }
            set { _editSrc = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public AdapterParamSetCondition()
        {
            // The constructor replaces the instance made by the field initializer, so each new
            // object starts with its own write-function parameters and a cleared flag.
            _haveGoto = false;
            _adapterCtrlFun = new AdapterCtrlWriteFunParam();
        }

        #region Function

        private AdapterCtrlWriteFunParam _adapterCtrlFun = new AdapterCtrlWriteFunParam();
        private bool _haveGoto;
        /// <summary>
        /// Keeps the enum's default value until EditSrc is set.
        /// </summary>
        private BmsTriggerSendSignal.SrcType _editSrc;

        /// <summary>
        /// 转成log记录字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The setter accepts null, so a missing write-function object gives an empty log
            // string rather than an exception.
            if (_adapterCtrlFun != null)
            {
                return _adapterCtrlFun.ToString(false);
            }
            return string.Empty;
        }
        /// <summary>
        /// 克隆方法
        /// </summary>
        /// <returns></returns>
        public AdapterParamSetCondition Clone()
        {
            // The copy is made by Serializer.CloneObject, not field by field.
            return Serializer.CloneObject(this);
        }
        #endregion
    }
}
