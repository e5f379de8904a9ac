/*
 * Five constant pools, for u32, float, double, u64 and seconds+nanoseconds values, each collect
 * distinct values, number them and emit one SysVar per value. The calls must come in order. First
 * the Add methods gather values, each with ID 0. Then the Set methods give every entry the pool's
 * range prefix ORed with a running counter that all pools share through the ref argument. Only
 * after that do gGetIDByValue and the Add methods return a real ID. Single-word types advance the
 * counter by 1 and two-word types by 2.
 */
using System;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// Entry of IntConstVarS (SysVar.cs).
    /// </summary>
    public class IntConstVar
    {
        public uint dwIntConstVarId;
        public int nConstVarValue;
    }

    /// <summary>
    /// Pool of unsigned 32-bit constants; each entry gets an ID in the 0x0B400000 range once
    /// SetU32ConstVarID numbers them (1 word each in the constant table).
    /// </summary>
    public class U32ConstVarS
    {
        /// <summary>
        /// Kept in insertion order; SetU32ConstVarID numbers entries in this order, so the first
        /// value added gets the lowest ID.
        /// </summary>
        public List<U32ConstVar> m_vcU32ConstVarS;

        public U32ConstVarS()
        {
            m_vcU32ConstVarS = new List<U32ConstVar>();
        }

        /// <summary>
        /// Numbers every entry from the counter passed in and appends a matching eValue_u32 SysVar
        /// to vcSysVar. Example: with dwGlIDIn 5 and two entries, the IDs become 0x0B400005 and
        /// 0x0B400006, and dwGlIDIn comes back as 7, ready for the next pool. A second call
        /// renumbers the same entries and appends a second set of SysVars.
        /// </summary>
        public void SetU32ConstVarID(ref uint dwGlIDIn, ref List<SysVar> vcSysVar)
        {
            for (int i = 0; i < m_vcU32ConstVarS.Count; i++)
            {
                U32ConstVar pConstVar = m_vcU32ConstVarS[i];
                // The counter is ORed in, not added, so it must stay below 0x00100000; a higher
                // bit would turn this prefix into another pool's, for example 0x0B400000 |
                // 0x00100000 gives 0x0B500000, the seconds+nanoseconds range.
                pConstVar.dwConstVarId = 0x0B400000u | dwGlIDIn;
                SysVar pSysVar = new SysVar();
                pSysVar.m_uValue = pConstVar.uConstVarValue;
                pSysVar.m_dwVarID = pConstVar.dwConstVarId;
                pSysVar.mVarType = BTS.TagValueType.eValue_u32;
                vcSysVar.Add(pSysVar);
                dwGlIDIn += 1;
            }
        }

        /// <summary>
        /// Linear search by exact value. Returns 0 both when the value is absent and when the pool
        /// has not been numbered yet; a numbered ID always carries a nonzero prefix, so 0 never
        /// names a constant.
        /// </summary>
        public uint gGetIDByValue(uint uValue)
        {
            for (int i = 0; i < m_vcU32ConstVarS.Count; i++)
            {
                if (uValue == m_vcU32ConstVarS[i].uConstVarValue)
                {
                    return m_vcU32ConstVarS[i].dwConstVarId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Adds the value only if it is not already in the pool, so duplicates share one entry. A
        /// new entry gets ID 0 and that 0 is returned; a value found before numbering also returns
        /// 0, so the real ID comes from gGetIDByValue after SetU32ConstVarID.
        /// </summary>
        public UInt32 AddU32ConstVarID(uint uValue)
        {
            for (int i = 0; i < m_vcU32ConstVarS.Count; i++)
            {
                if (uValue == m_vcU32ConstVarS[i].uConstVarValue)
                {
                    return m_vcU32ConstVarS[i].dwConstVarId;
                }
            }
            U32ConstVar pConstVar = new U32ConstVar();
            pConstVar.uConstVarValue = uValue;
            pConstVar.dwConstVarId = 0;
            m_vcU32ConstVarS.Add(pConstVar);
            return pConstVar.dwConstVarId;
        }
    }

    public class U32ConstVar
    {
        public uint dwConstVarId;
        public uint uConstVarValue;
    }

    /// <summary>
    /// Pool of float constants; each entry gets an ID in the 0x0B700000 range once
    /// SetFloatConstVarID numbers them (1 word each in the constant table).
    /// </summary>
    public class FConstVarS
    {
        public List<FConstVar> m_vcFConstVarS;

        public FConstVarS()
        {
            m_vcFConstVarS = new List<FConstVar>();
        }

        /// <summary>
        /// Numbers entries the same way as the u32 pool, with prefix 0x0B700000 and one counter
        /// step per entry; the SysVar stores the value in m_fValue.
        /// </summary>
        public void SetFloatConstVarID(ref uint dwGlIDIn, ref List<SysVar> vcSysVar)
        {
            for (int i = 0; i < m_vcFConstVarS.Count; i++)
            {
                FConstVar pConstVar = m_vcFConstVarS[i];
                pConstVar.dwConstVarId = 0x0B700000u | dwGlIDIn;
                SysVar pSysVar = new SysVar();
                pSysVar.m_fValue = pConstVar.fConstVarValue;
                pSysVar.m_dwVarID = pConstVar.dwConstVarId;
                pSysVar.mVarType = BTS.TagValueType.eValue_float;
                vcSysVar.Add(pSysVar);
                dwGlIDIn += 1;
            }
        }

        /// <summary>
        /// Compares with ==, so 0.0f and -0.0f match the same entry. A NaN never equals anything,
        /// not even itself, so a NaN value is never found and the method returns 0.
        /// </summary>
        public uint gGetIDByValue(float fValue)
        {
            for (int i = 0; i < m_vcFConstVarS.Count; i++)
            {
                if (fValue == m_vcFConstVarS[i].fConstVarValue)
                {
                    return m_vcFConstVarS[i].dwConstVarId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Because NaN never equals itself, each call with NaN appends another entry, and each of
        /// those gets its own ID when numbered.
        /// </summary>
        public UInt32 AddFConstVarID(float fValue)
        {
            for (int i = 0; i < m_vcFConstVarS.Count; i++)
            {
                if (fValue == m_vcFConstVarS[i].fConstVarValue)
                {
                    return m_vcFConstVarS[i].dwConstVarId;
                }
            }
            FConstVar pConstVar = new FConstVar();
            pConstVar.fConstVarValue = fValue;
            pConstVar.dwConstVarId = 0;
            m_vcFConstVarS.Add(pConstVar);
            return pConstVar.dwConstVarId;
        }
    }

    public class FConstVar
    {
        public uint dwConstVarId;
        public float fConstVarValue;
    }

    /// <summary>
    /// Pool of double constants; each entry gets an ID in the 0x0B800000 range once
    /// SetDConstVarID numbers them (2 words each in the constant table).
    /// </summary>
    public class DConstVarS
    {
        public List<DConstVar> m_vcDConstVarS;

        public DConstVarS()
        {
            m_vcDConstVarS = new List<DConstVar>();
        }

        /// <summary>
        /// Uses prefix 0x0B800000 and stores the value in m_dValue.
        /// </summary>
        public void SetDConstVarID(ref uint dwGlIDIn, ref List<SysVar> vcSysVar)
        {
            for (int i = 0; i < m_vcDConstVarS.Count; i++)
            {
                DConstVar pConstVar = m_vcDConstVarS[i];
                pConstVar.dwConstVarId = 0x0B800000u | dwGlIDIn;
                SysVar pSysVar = new SysVar();
                pSysVar.m_dValue = pConstVar.dConstVarValue;
                pSysVar.m_dwVarID = pConstVar.dwConstVarId;
                pSysVar.mVarType = BTS.TagValueType.eValue_double;
                vcSysVar.Add(pSysVar);
                // A double takes two words in the constant table, so the counter moves by 2. With
                // dwGlIDIn 7 and two entries, the IDs are 0x0B800007 and 0x0B800009, and the
                // counter ends at 11.
                dwGlIDIn += 2;
            }
        }

        /// <summary>
        /// The same == rules as in the float pool hold: 0.0 and -0.0 share an entry, and NaN is
        /// never found.
        /// </summary>
        public uint gGetIDByValue(double dValue)
        {
            for (int i = 0; i < m_vcDConstVarS.Count; i++)
            {
                if (dValue == m_vcDConstVarS[i].dConstVarValue)
                {
                    return m_vcDConstVarS[i].dwConstVarId;
                }
            }
            return 0;
        }

        public UInt32 AddDConstVarID(double dValue)
        {
            for (int i = 0; i < m_vcDConstVarS.Count; i++)
            {
                if (dValue == m_vcDConstVarS[i].dConstVarValue)
                {
                    return m_vcDConstVarS[i].dwConstVarId;
                }
            }
            DConstVar pConstVar = new DConstVar();
            pConstVar.dConstVarValue = dValue;
            pConstVar.dwConstVarId = 0;
            m_vcDConstVarS.Add(pConstVar);
            return pConstVar.dwConstVarId;
        }
    }

    public class DConstVar
    {
        public uint dwConstVarId;
        public double dConstVarValue;
    }

    /// <summary>
    /// Pool of unsigned 64-bit constants; each entry gets an ID in the 0x0B600000 range once
    /// SetU64ConstVarID numbers them (2 words each in the constant table).
    /// </summary>
    public class U64ConstVarS
    {
        public List<U64ConstVar> m_vcU64ConstVarS;

        public U64ConstVarS()
        {
            m_vcU64ConstVarS = new List<U64ConstVar>();
        }

        /// <summary>
        /// Uses prefix 0x0B600000 and two counter steps per entry, with the value stored in
        /// m_u64Value.
        /// </summary>
        public void SetU64ConstVarID(ref uint dwGlIDIn, ref List<SysVar> vcSysVar)
        {
            for (int i = 0; i < m_vcU64ConstVarS.Count; i++)
            {
                U64ConstVar pConstVar = m_vcU64ConstVarS[i];
                pConstVar.dwConstVarId = 0x0B600000u | dwGlIDIn;
                SysVar pSysVar = new SysVar();
                pSysVar.m_u64Value = pConstVar.u64ConstVarValue;
                pSysVar.m_dwVarID = pConstVar.dwConstVarId;
                pSysVar.mVarType = BTS.TagValueType.eValue_u64;
                vcSysVar.Add(pSysVar);
                dwGlIDIn += 2;
            }
        }

        public uint gGetIDByValue(UInt64 u64Value)
        {
            for (int i = 0; i < m_vcU64ConstVarS.Count; i++)
            {
                if (u64Value == m_vcU64ConstVarS[i].u64ConstVarValue)
                {
                    return m_vcU64ConstVarS[i].dwConstVarId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Takes and stores a UInt64, deduplicated by exact value like the other Add methods; a new
        /// entry returns ID 0.
        /// </summary>
        public UInt32 AddI64ConstVarID(UInt64 u64Value)
        {
            for (int i = 0; i < m_vcU64ConstVarS.Count; i++)
            {
                if (u64Value == m_vcU64ConstVarS[i].u64ConstVarValue)
                {
                    return m_vcU64ConstVarS[i].dwConstVarId;
                }
            }
            U64ConstVar pConstVar = new U64ConstVar();
            pConstVar.u64ConstVarValue = u64Value;
            pConstVar.dwConstVarId = 0;
            m_vcU64ConstVarS.Add(pConstVar);
            return pConstVar.dwConstVarId;
        }
    }

    public class U64ConstVar
    {
        public uint dwConstVarId;
        public UInt64 u64ConstVarValue;
    }

    /// <summary>
    /// Pool of seconds + nanoseconds constants; each entry gets an ID in the 0x0B500000 range once
    /// SetU32U32ConstVarID numbers them (2 words each in the constant table).
    /// </summary>
    public class U32U32ConstVarS
    {
        public List<U32U32ConstVar> m_vcU32U32ConstVarS;

        public U32U32ConstVarS()
        {
            m_vcU32U32ConstVarS = new List<U32U32ConstVar>();
        }

        /// <summary>
        /// Uses prefix 0x0B500000 and two counter steps per entry; the SysVar carries the seconds
        /// in m_U32U32S and the nanoseconds in m_U32U32NS.
        /// </summary>
        public void SetU32U32ConstVarID(ref uint dwGlIDIn, ref List<SysVar> vcSysVar)
        {
            for (int i = 0; i < m_vcU32U32ConstVarS.Count; i++)
            {
                U32U32ConstVar pConstVar = m_vcU32U32ConstVarS[i];
                pConstVar.dwConstVarId = 0x0B500000u | dwGlIDIn;
                SysVar pSysVar = new SysVar();
                pSysVar.m_U32U32S = pConstVar.uConstVarSecs;
                pSysVar.m_U32U32NS = pConstVar.uConstVarNSecs;
                pSysVar.m_dwVarID = pConstVar.dwConstVarId;
                pSysVar.mVarType = BTS.TagValueType.eValue_u32u32;
                vcSysVar.Add(pSysVar);
                dwGlIDIn += 2;
            }
        }

        /// <summary>
        /// Both halves must match, so (1, 5) and (1, 6) are separate entries; the pair is compared
        /// as given, without carrying nanoseconds into seconds.
        /// </summary>
        public uint gGetIDByValue(uint uSecs, uint uNSecs)
        {
            for (int i = 0; i < m_vcU32U32ConstVarS.Count; i++)
            {
                if (uSecs == m_vcU32U32ConstVarS[i].uConstVarSecs && uNSecs == m_vcU32U32ConstVarS[i].uConstVarNSecs)
                {
                    return m_vcU32U32ConstVarS[i].dwConstVarId;
                }
            }
            return 0;
        }

        public UInt32 AddU32U32ConstVarID(uint uSecs, uint uNSecs)
        {
            for (int i = 0; i < m_vcU32U32ConstVarS.Count; i++)
            {
                if (uSecs == m_vcU32U32ConstVarS[i].uConstVarSecs && uNSecs == m_vcU32U32ConstVarS[i].uConstVarNSecs)
                {
                    return m_vcU32U32ConstVarS[i].dwConstVarId;
                }
            }
            U32U32ConstVar pConstVar = new U32U32ConstVar();
            pConstVar.uConstVarSecs = uSecs;
            pConstVar.uConstVarNSecs = uNSecs;
            pConstVar.dwConstVarId = 0;
            m_vcU32U32ConstVarS.Add(pConstVar);
            return pConstVar.dwConstVarId;
        }
    }

    public class U32U32ConstVar
    {
        public uint dwConstVarId;
        public uint uConstVarSecs;
        public uint uConstVarNSecs;
    }
}
