/*
 * Wraps a two-state enable flag in a serializable object that starts as Cancel and shows itself as
 * localized resource text.
 */
using System;

namespace Common
{
    [Serializable]
    public class CapCountEnableType
    {
        public enum Type
        {
            /// <summary>
            /// 停用
            /// </summary>
            Cancel,
            /// <summary>
            /// 启用
            /// </summary>
            Enable,
        }
        /// <summary>
        /// Lists both Type values in declaration order, for callers that need to enumerate the
        /// choices.
        /// </summary>
        public static Type[] AllType = new Type[] { Type.Cancel, Type.Enable };
        private Type _t = Type.Cancel;

        public static string Text(Type t)
        {
            switch (t)
            {
                case Type.Cancel: return Resource.Resource.cancel;
                case Type.Enable: return Resource.Resource.startUsing;
            }
            // Reached only for a value outside the two named members, such as a cast integer,
            // which then shows as empty text.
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
}
