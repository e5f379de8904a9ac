/*
 * Wraps a choice of charge/discharge order for the cycle capacity test. Text turns each Type into
 * its resource string, and ToString applies Text to the held value.
 */
using System;
using Common.Resource;

namespace Common
{
    #region 循环法测容量充放电方式 CycleCapEnableType
    [Serializable]
    public class CycleCapEnableType
    {
        public enum Type
        {
            Cancel,    //取消充电-放电
            ChgDChg,   //先充后放
            DChgChg,   //先放后充
        };
        /// <summary>
        /// Lists Cancel and ChgDChg only; DChgChg still has text in Text but is not in this array.
        /// </summary>
        public static Type[] AllType = new Type[]
        {
            Type.Cancel,
            Type.ChgDChg,
        };
        private Type _t;
        public static string Text(Type t)
        {
            switch (t)
            {
                case Type.Cancel:
                    return Common.Resource.Resource.cancelEnable;
                case Type.ChgDChg:
                    return Common.Resource.Resource.ChgDChgEnable;
                case Type.DChgChg:
                    return Common.Resource.Resource.DChgChgEnable;
                default:
                    break;
            }
            // A value outside the three cases yields an empty string.
            return string.Empty;
        }
        public Type T
        {
            get { return _t; }
            set { _t = value; }
        }
        public override string ToString()
        {
            return Text(_t);
        }
    }
    #endregion
}
