/*
 * Defines a signal limit that applies to one charge or discharge bound, built on SignalLimitBase.
 * It also converts each limit mode to and from its resource text.
 */
using System;

namespace Common
{
    [Serializable]
    public class ChgDchgSigLimit:SignalLimitBase
    {
        
        public enum LimitModes
        {
            Undefine =0,
            ChgUpper,
            ChgLower ,
            DchgUpper,
            DchgLower,
            Count
        }
        private LimitModes _limitMode = LimitModes.Undefine; //关断方式

        /// <summary>
        /// Lists the four concrete modes, leaving out Undefine and Count. The getter hands out this
        /// same static array instance on every call.
        /// </summary>
        private static LimitModes[] _defaultLimitModes = new LimitModes[] { LimitModes.ChgUpper, LimitModes.ChgLower, LimitModes.DchgUpper, LimitModes.DchgLower };
        public static LimitModes[] DefaultLimitModes
        {
            get
            {
                return _defaultLimitModes;
            }
        }

        public LimitModes LimitMode
        {
            get
            {
                return _limitMode;
            }
            set
            {
                _limitMode = value;
            }
        }

        /// <summary>
        /// Leaves LimitMode at Undefine until it is set.
        /// </summary>
        public ChgDchgSigLimit()
        {
            
        }

        /// <summary>
        /// The copy is produced by Serializer.CloneObject, the same path the other parameter
        /// classes use.
        /// </summary>
        public ChgDchgSigLimit Clone()
        {
            return Serializer.CloneObject<ChgDchgSigLimit>(this);
        }

        /// <summary>
        /// Undefine, Count and any other value fall through the switch and return an empty string.
        /// An exception while reading a resource is logged, and the partial result is returned.
        /// </summary>
        public static string Text(LimitModes t)
        {
            string str = string.Empty;
            try
            {
                switch (t)
                {
                    case LimitModes.ChgUpper:
                        str = Resource.Resource.ChgUpper;//充电上限
                        break;
                    case LimitModes.ChgLower:
                        str = Resource.Resource.ChgLower;//充电下限
                        break;
                    case LimitModes.DchgUpper:
                        str = Resource.Resource.DchgUpper;//放电上限
                        break;
                    case LimitModes.DchgLower:
                        str = Resource.Resource.DchgLower;//放电下限
                        break;
                }
                return str;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return str;
            }
        }
        /// <summary>
        /// Does the reverse of Text, using exact, case-sensitive comparison against the resource
        /// strings. Text that matches none of them yields Undefine, as does a logged exception.
        /// </summary>
        public static LimitModes TextToLimitModes(string str)
        {
            LimitModes t = LimitModes.Undefine;
            try
            {
                if (str.Equals(Resource.Resource.ChgUpper))
                    t = LimitModes.ChgUpper;
                else if (str.Equals(Resource.Resource.ChgLower))
                    t = LimitModes.ChgLower;
                else if (str.Equals(Resource.Resource.DchgUpper))
                    t = LimitModes.DchgUpper;
                else if (str.Equals(Resource.Resource.DchgLower))
                    t = LimitModes.DchgLower;
                return t;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return t;
            }
        }
    }

}
