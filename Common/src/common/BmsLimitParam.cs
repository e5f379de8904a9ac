/*
 * Holds the per-signal limit settings for a BMS step. BmsLimitParam owns a list of SignalLimit
 * entries, and each entry builds on SignalLimitBase, which keeps the signal name, unit, limit type
 * and an absolute-compare flag. The classes also turn these settings into display text: yes or no
 * for the flag, a comma-joined list of signal names, and a tool tip taken from one of two resource
 * formats. SetUnitIndex must run after SigUnit is set, because it derives UnitIndex from that unit
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class BmsLimitParam
    {

        private List<SignalLimit> listSigLimit = new List<SignalLimit>();

        public List<SignalLimit> ListSigLimit
        {
            get { return this.listSigLimit; }
            set { this.listSigLimit = value; }
        }
        public BmsLimitParam Clone()
        {
            return Serializer.CloneObject<BmsLimitParam>(this);
        }
        public override string ToString()
        {
            // Joins only the signal names, e.g. two limits named A and B give "A,B"; an empty list
            // gives an empty string.
            return string.Join(",", listSigLimit.Select(p => p.SigName).ToList());
        }
    }

    /// <summary>
    /// 信号限值基类
    /// </summary>
    [Serializable]
    public class SignalLimitBase
    {
        private FollowStep.FollowType _limitType = FollowStep.FollowType.Current;
        private string _sigName = string.Empty;
        private string _sigUnit = string.Empty;
        private uint _sigGlobal = 0;
        private int _unitIndex = 0;
        /// <summary>
        /// Only the value 1 means absolute comparison is on; GetAbsCompare and GetToolTipText treat
        /// any other value as off.
        /// </summary>
        private byte _absCmp = 0;

        /// <summary>
        /// 限制类型
        /// </summary>
        public FollowStep.FollowType LimitType
        {
            get { return _limitType; }
            set { _limitType = value; }
        }

        /// <summary>
        /// 信号名
        /// </summary>
        public string SigName
        {
            get { return _sigName; }
            set { _sigName = value; }
        }

        public uint SigGlobal
        {
            get { return _sigGlobal; }
            set { _sigGlobal = value; }
        }

        /// <summary>
        /// 信号单位
        /// </summary>
        public string SigUnit
        {
            get { return _sigUnit; }
            set { _sigUnit = value; }
        }

        public int UnitIndex
        {
            get { return _unitIndex; }
            set { _unitIndex = value; }
        }

        public byte AbsCmp
        {
            get { return _absCmp; }
            set { _absCmp = value; }
        }

        /// <summary>
        /// Maps the flag to the localized yes or no text; values other than 0 and 1 also show as
        /// no.
        /// </summary>
        public string GetAbsCompare()
        {
            string abs = Common.Resource.Resource.no;
            if (_absCmp == 1)
            {
                abs = Common.Resource.Resource.yes;
            }
            return abs;
        }

        /// <summary>
        /// Looks up the lowercased SigUnit in FollowStep.GetAllUnitStr and stores its position;
        /// IndexOf is exact, so a list entry with capitals never matches. On a miss, "ua" gets a
        /// second try with the lowercased uA text from Unit.GetUnit. Any other miss leaves 0.
        /// SigUnit must not be null, since ToLower is called on it.
        /// </summary>
        public void SetUnitIndex()
        {
            // Reset first so a failed lookup never keeps the index from an earlier unit.
            _unitIndex = 0;
            List<string> listUnit = FollowStep.GetAllUnitStr();
            int nHave = listUnit.IndexOf(SigUnit.ToLower());
            if (nHave != -1)
            {
                _unitIndex = nHave;
            }
            else
            {
                if (SigUnit.ToLower().Equals("ua"))
                {
                    nHave = listUnit.IndexOf(Unit.GetUnit(Unit.UnitIndex.uA).ToLower());
                    if (nHave != -1)
                    {
                        _unitIndex = nHave;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 信号限值
    /// </summary>
    [Serializable]
    public class SignalLimit : SignalLimitBase
    {
        private CompareBase.compareType _cmpType;

        public CompareBase.compareType CmpType
        {
            get { return _cmpType; }
            set { _cmpType = value; }
        }
        public SignalLimit Clone()
        {
            return Serializer.CloneObject<SignalLimit>(this);
        }

        public static string GetToolTipText(string strAbsCmp, string strLimitType, string strCmpType)
        {
            byte byteAbsCmp = 0;
            // Reverses the text from GetAbsCompare: only an exact match with the yes resource
            // gives 1, so any other text, including a different case, counts as off.
            if (strAbsCmp.Equals(Common.Resource.Resource.yes))
            {
                byteAbsCmp = 1;
            }
            FollowStep.FollowType limitT = FollowStep.TextToFollowType(strLimitType);
            CompareBase.compareType cmpT = CompareBase.TextToCompareType(strCmpType);
            return GetToolTipText(byteAbsCmp, limitT, cmpT);
        }

        /// <summary>
        /// The flag picks the format, EquipmentAbsSigAbs when it is 1 and EquipmentSignal
        /// otherwise; both receive the limit type text and the compare type text as their two
        /// arguments.
        /// </summary>
        public static string GetToolTipText(byte absCmp, FollowStep.FollowType limitT, CompareBase.compareType cmpT)
        {
            string toolTip = string.Empty;
            if (absCmp == 1)
            {
                toolTip = string.Format(Common.Resource.Resource2.EquipmentAbsSigAbs, FollowStep.Text(limitT), CompareBase.Text(cmpT));
            }
            else
            {
                toolTip = string.Format(Common.Resource.Resource2.EquipmentSignal, FollowStep.Text(limitT), CompareBase.Text(cmpT));
            }
            return toolTip;
        }
    }
}
