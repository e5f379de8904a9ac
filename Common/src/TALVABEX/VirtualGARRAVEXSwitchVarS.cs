using System;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// A virtual bus switch: the switch signal (m_vcSetName), the multiplexed child signal
    /// (m_vcchName) it selects with value m_uValue, and the switch signal's variable ID once the
    /// bus signals are numbered.
    /// </summary>
    public class VirtualGARRAVEXSwitchVar
    {
        public UInt32 m_dwVarID;
        public UInt32 m_uValue;
        public char[] m_vcSetName;
        public char[] m_vcchName;

        public VirtualGARRAVEXSwitchVar()
        {
            m_dwVarID = 0;
            m_uValue = 0;
            m_vcSetName = new char[32];
            m_vcchName = new char[32];
        }
    }

    public class VirtualGARRAVEXSwitchVarS
    {
        public List<VirtualGARRAVEXSwitchVar> m_vcVirtualGARRAVEXSwitchS;

        public VirtualGARRAVEXSwitchVarS()
        {
            m_vcVirtualGARRAVEXSwitchS = new List<VirtualGARRAVEXSwitchVar>();
        }
    }
}
