using System;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// A variable held in a register while an expression is compiled: the variable ID, the
    /// register, the value type in it, and whether it has to be stored back (bNeedStm).
    /// </summary>
    public class VarIDRegID
    {
        public UInt32 dwVarID;
        public int dwRegID;
        public BTS.TagValueType btvalType;
        public bool bNeedStm;

        public VarIDRegID(int nParam = 0)
        {
            dwVarID = 0;
            dwRegID = -1;
            btvalType = BTS.TagValueType.eValue_float;
            bNeedStm = false;
        }
    }

    /// <summary>
    /// The variables currently held in registers, one entry per variable ID.
    /// </summary>
    public class VarIDRefRegS
    {
        public List<VarIDRegID> m_vcIDRefReg;

        public VarIDRefRegS()
        {
            m_vcIDRefReg = new List<VarIDRegID>();
        }

        public void AddIDRefReg(VarIDRegID varIDRegID)
        {
            m_vcIDRefReg.Add(varIDRegID);
        }

        /// <summary>
        /// Returns the entry of the variable, or null when it is in no register.
        /// </summary>
        public VarIDRegID GetVarIDRegIDByID(UInt32 dwVarID)
        {
            for (int i = 0; i < m_vcIDRefReg.Count; i++)
            {
                if (m_vcIDRefReg[i].dwVarID == dwVarID)
                {
                    return m_vcIDRefReg[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the register that holds the variable, or -1.
        /// </summary>
        public int GetIDRefRegIndex(UInt32 dwVarID)
        {
            VarIDRegID varIDRegID = GetVarIDRegIDByID(dwVarID);
            if (varIDRegID == null)
            {
                return -1;
            }
            return varIDRegID.dwRegID;
        }

        public BTS.TagValueType GetIDRefValueTypeByID(UInt32 dwVarID)
        {
            VarIDRegID varIDRegID = GetVarIDRegIDByID(dwVarID);
            if (varIDRegID == null)
            {
                return (BTS.TagValueType)(byte)((dwVarID & 0x00F00000) >> 20);
            }
            return varIDRegID.btvalType;
        }

        public void SetIDRefValueTypeByID(UInt32 dwVarID, BTS.TagValueType btvalType)
        {
            VarIDRegID varIDRegID = GetVarIDRegIDByID(dwVarID);
            if (varIDRegID != null)
            {
                varIDRegID.btvalType = btvalType;
            }
        }

        public void RemoveAtIDRef(UInt32 dwVarID)
        {
            for (int i = 0; i < m_vcIDRefReg.Count; i++)
            {
                if (m_vcIDRefReg[i].dwVarID == dwVarID)
                {
                    m_vcIDRefReg.RemoveAt(i);
                    return;
                }
            }
        }
    }
}
