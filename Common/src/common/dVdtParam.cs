/*
 * Holds a dV value and a dT value, which the attached SystemUnit formats as a volt quantity and a
 * time quantity.
 */
using System;

namespace Common
{
    [Serializable]
    public class dVdtParam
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
        public double dV
        {
            get;
            set;
        }

        public uint dT
        {
            get;
            set;
        }

        /// <summary>
        /// Yields the two display values separated by a slash. Text instead labels each value, adds
        /// its unit string and separates the two with a tab.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}", _sysUnit.ToDisplayValueStr(dV, Unit.type.volt), _sysUnit.ToDisplayValueStr(dT, Unit.type.time));

        }

        public string Text()
        {
            return string.Format("dV:{0}({1})\tdt:{2}({3})", _sysUnit.ToDisplayValueStr(dV, Unit.type.volt), _sysUnit.GetUnitStr(Unit.type.volt), _sysUnit.ToDisplayValueStr(dT, Unit.type.time), _sysUnit.GetUnitStr(Unit.type.time));
        }


    }
}
