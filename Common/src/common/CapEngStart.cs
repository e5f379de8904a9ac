/*
 * Holds a total capacity and energy pair plus a clear flag, and formats both values through the
 * attached SystemUnit for display.
 */
using System;

namespace Common
{
    [Serializable]
    public class CapEngStart
    {
        private SystemUnit _sysUnit = new SystemUnit();
        public SystemUnit SysUnit
        {
            get
            {
                return _sysUnit;
            }
            set
            {
                _sysUnit = value;
            }
        }
        public double Cap
        {
            get;
            set;
        }

        public double Eng
        {
            get;
            set;
        }

        /// <summary>
        /// ToString and Text print the last field as 否 when this is 0 and as 是 for any other value.
        /// </summary>
        public byte ClearValue
        {
            get;
            set;
        }

        public override string ToString()
        {
            return string.Format("总容量:{0},总能量:{1},是否清零再累计:{2}", _sysUnit.ToDisplayValueStr(Cap, Unit.type.cap), _sysUnit.ToDisplayValueStr(Eng, Unit.type.eng), ClearValue == 0 ? "否" : "是");

        }

        /// <summary>
        /// Works like ToString but separates fields with tabs and follows each value with its unit
        /// string in parentheses.
        /// </summary>
        public string Text()
        {
            return string.Format("总容量:{0}({1})\t总能量:{2}({3})\t是否清零再累计:{4}", _sysUnit.ToDisplayValueStr(Cap, Unit.type.cap), _sysUnit.GetUnitStr(Unit.type.cap), _sysUnit.ToDisplayValueStr(Eng, Unit.type.eng), _sysUnit.GetUnitStr(Unit.type.eng),ClearValue == 0 ? "否" : "是");

        }



    }
}
