/*
 * Holds a serializable device-parameter record made of a type tag, a numeric id and two strings,
 * all exposed through plain get/set properties. Both strings start empty rather than null. The
 * static Text maps a type to its display text.
 */
using System;

namespace Common
{
    /// <summary>
    /// 设备参数
    /// </summary>
    [Serializable]
    public class DevParam
    {
        public enum type
        {
            undefine = 0,
            ChlMode = 1
        }

        private type _t; //类型 
        public type T
        {
            get
            {
                return _t;
            }
            set
            {
                _t = value;
            }
        }

        private int _id; //对应的id
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        private string _guid = string.Empty;
        public string Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }
        private string _ver = string.Empty;
        public string Ver
        {
            get
            {
                return _ver;
            }
            set
            {
                _ver = value;
            }
        }

        /// <summary>
        /// Only ChlMode has text; undefine, or any value cast from an unlisted integer, yields an
        /// empty string.
        /// </summary>
        public static string Text(type t)
        {
            if (t == type.ChlMode)
            {
                return Resource.Resource.chlMode;
            }
            return string.Empty;
        }

    }
}
