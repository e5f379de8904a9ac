/*
 * Keeps two registries of variables. IntConstVarS collects distinct integer constants:
 * AddIntConstVarID registers a value with ID 0, and SetIntConstVarID later numbers every entry
 * from a counter the caller owns and emits a matching 32-bit signed SysVar for each. Because of
 * that order, ID lookups give nonzero IDs only after the numbering pass. InterMediateVarS holds a
 * fixed pool of 64 Var slots, where a status of 1 marks a slot as taken. gGetInterMediateVar finds
 * a free slot, the status setters mark it, and IDs are matched by their top byte and their low 20
 * bits.
 */
using System;
using System.Collections.Generic;

namespace TALVABEX
{
    public class IntConstVarS
    {
        /// <summary>
        /// Entries are kept unique by value when added through AddIntConstVarID, and their order
        /// fixes the IDs that SetIntConstVarID hands out.
        /// </summary>
        public List<IntConstVar> m_vcIntConstVarS;

        public IntConstVarS() 
        {
             m_vcIntConstVarS = new List<IntConstVar>();
        }

        /// <summary>
        /// Gives each entry the ID 0x0B300000 OR the counter, then advances the counter, so the
        /// caller's dwGlIDIn comes back raised by the entry count. Example: with dwGlIDIn 5 and two
        /// entries, the IDs are 0x0B300005 and 0x0B300006 and dwGlIDIn returns as 7. The counter is
        /// ORed in, not added, so counter bits above the low 20 mix into the 0x0B3 prefix. A
        /// repeated call renumbers every entry and appends a second set of SysVar rows.
        /// </summary>
        public void SetIntConstVarID(ref uint dwGlIDIn, ref List<SysVar> vcSysVar)
        {
            for (int i = 0; i < m_vcIntConstVarS.Count; i++)
            {
                IntConstVar pIntConstVar = m_vcIntConstVarS[i];
                pIntConstVar.dwIntConstVarId = 0x0B300000u | dwGlIDIn;
                SysVar pSysVar = new SysVar();
                pSysVar.m_nValue = pIntConstVar.nConstVarValue;
                pSysVar.m_dwVarID = pIntConstVar.dwIntConstVarId;
                pSysVar.mVarType = BTS.TagValueType.eValue_s32;
                vcSysVar.Add(pSysVar);
                dwGlIDIn++;
            }
        }

        /// <summary>
        /// Returns the ID of the first entry holding nValue, or 0 when none does. A found entry
        /// also yields 0 before SetIntConstVarID has run, so the two cases can't be told apart.
        /// </summary>
        public uint gGetIDByValue(int nValue)
        {
            uint nID = 0;
            bool bFind = false;
            for (int i = 0; i < m_vcIntConstVarS.Count; i++)
            {
                if (nValue == m_vcIntConstVarS[i].nConstVarValue)
                {
                    bFind = true;
                    nID = m_vcIntConstVarS[i].dwIntConstVarId;
                    break;
                }
            }

            if (bFind)
            {
                return nID;
            }
            return 0;
        }

        /// <summary>
        /// Returns the value of the first entry whose ID equals nID, or 0 when none matches. Before
        /// numbering, every entry has ID 0, so passing 0 matches the first entry.
        /// </summary>
        public int gGetValueByID(uint nID)
        {
            int nValue = 0;
            for (int i = 0; i < m_vcIntConstVarS.Count; i++)
            {
                if (nID == m_vcIntConstVarS[i].dwIntConstVarId)
                {
                    nValue = m_vcIntConstVarS[i].nConstVarValue;
                    break;
                }
            }
            return nValue;
        }

        /// <summary>
        /// Registers nValue at most once. An existing value returns its current ID; a new value is
        /// appended with ID 0 and 0 is returned, so the real ID is known only after
        /// SetIntConstVarID.
        /// </summary>
        public UInt32 AddIntConstVarID(int nValue)
        {
            UInt32 nID = 0;
            bool bFind = false;
            for (int i = 0; i < m_vcIntConstVarS.Count; i++)
            {
                if (nValue == m_vcIntConstVarS[i].nConstVarValue)
                {
                    bFind = true;
                    nID = m_vcIntConstVarS[i].dwIntConstVarId;
                    break;
                }
            }
            if (!bFind)
            {
                IntConstVar pIntConstVar = new IntConstVar();

                pIntConstVar.nConstVarValue = nValue;
                pIntConstVar.dwIntConstVarId = 0;
                nID = pIntConstVar.dwIntConstVarId;

                m_vcIntConstVarS.Add(pIntConstVar);
            }
            return nID;
        }

    }

    /// <summary>
    /// Variable slot used by InterMediateVarS; m_btStatus 1 marks the slot as taken.
    /// </summary>
    public class Var
    {
        public uint m_dwVarID;
        public BTS.TagValueType m_btVarType;
        public byte m_btStatus;
        public float m_fValue;
        public uint m_dwUnit;
        public char[] m_vcchName;
        public char[] m_vcchComment;
        public Var()
        {
            m_dwVarID = 0;
            m_btVarType = BTS.TagValueType.eValue_u32;
            m_btStatus = 0;
            m_fValue = 0.0f;
            m_dwUnit = 0;
            // Names live in a fixed 32-char buffer, and gGetVarByName compares the whole buffer.
            m_vcchName = new char[32];
        }
    }

    public class InterMediateVarS
    {
        /// <summary>
        /// A pool of exactly 64 slots. The array starts with every element null, so each slot must
        /// hold a Var before the name, free-slot or ID searches run, since they read every element
        /// they pass.
        /// </summary>
        public Var[] m_vcInterMediateVars;

        public InterMediateVarS() 
        {
            m_vcInterMediateVars = new Var[64];
        }

        /// <summary>
        /// Returns null for indexes outside 0 to 63; inside that range it returns the slot as
        /// stored.
        /// </summary>
        public Var gGetVarByIndex(int nIndex)
        {
            if ((nIndex < 0)||(nIndex >= 64))
            {
                return null;
            }
            return m_vcInterMediateVars[nIndex];
        }

        /// <summary>
        /// Builds a string from all 32 chars of each slot's name buffer, NUL padding included.
        /// strName therefore matches only when it has the same length and padding. Returns the
        /// first match, or null.
        /// </summary>
        public Var gGetVarByName(string strName)
        {
            for (int i = 0; i < 64; i++)
            {
                string strTempName = new string(m_vcInterMediateVars[i].m_vcchName);
                if (strTempName.Equals(strName))
                {
                    return m_vcInterMediateVars[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first slot whose status is not 1, or -1 when all 64 are taken. It does not
        /// reserve the slot; the caller marks it through SetInterMediateVarStatus.
        /// </summary>
        public int gGetInterMediateVar()
        {
            int nFreeIndex = -1;
            for (int i = 0; i < 64; i++)
            {
                if (m_vcInterMediateVars[i].m_btStatus != 1)
                {
                    nFreeIndex = i;
                    break;
                }
                continue;
            }
            return nFreeIndex;
        }

        /// <summary>
        /// Out-of-range indexes are ignored without error.
        /// </summary>
        public void SetInterMediateVarStatus(int nIndex , byte btStatus)
        {
            if ((nIndex < 0)||(nIndex >= 64))
            {
                return;
            }
                m_vcInterMediateVars[nIndex].m_btStatus = btStatus;
        }

        /// <summary>
        /// An intermediate variable ID has 0x05 in its top byte: 0x05000012 passes, while
        /// 0x0B300005 does not.
        /// </summary>
        public bool TestVarIsInterMediateVarByID(uint varID)
        {
            const uint interMediateTypeMask = 0xff000000;
            const uint interMediateTypeValue = 0x05000000;

            if ((varID & interMediateTypeMask) == interMediateTypeValue)
            {
                return true;
            }

            return false;

        }


        /// <summary>
        /// IDs that match no slot are ignored, because the lookup then returns -1.
        /// </summary>
        public void SetInterMediateVarStatusByID(uint varID, byte btStatus)
        {
           int nIndex = -1;
           nIndex = getInterMediateVarIndex(varID);
           if (nIndex >= 0)
           {
               SetInterMediateVarStatus(nIndex, btStatus);
           }

        }
        /// <summary>
        /// Matches on the top byte and the low 20 bits only, so bits 20 to 23 are ignored. Example:
        /// varID 0x05100003 matches a slot holding 0x05000003. Returns the first matching slot, or
        /// -1.
        /// </summary>
        public int getInterMediateVarIndex(uint varID)
        {
            int nIndex = -1;
            uint dwInterMediateVarID = 0;
            uint dwIndexVarID = 0;

            uint dwValueVarID = varID;

            uint dwValueTempVarID = varID;
            dwValueVarID &= 0xff000000;
            dwValueTempVarID &= 0x000fffff;

            for (int i = 0; i < 64; i++)
            {
                dwIndexVarID = dwInterMediateVarID = m_vcInterMediateVars[i].m_dwVarID;
                dwInterMediateVarID &= 0xff000000;
                dwIndexVarID &= 0x000fffff;
                if ((dwValueVarID == dwInterMediateVarID) && (dwValueTempVarID == dwIndexVarID))
                {
                    nIndex = i;
                    break;
                }
                continue;
            }
            return nIndex;
        }


    }





}
