/*
 * Holds a set of editable values (TestID, remark, creator, Sn, battery mass, rate type, custom
 * name and backup directory) and maps a fixed set of field kinds to and from localized labels.
 * Text turns a kind into its resource string and Type reverses that lookup, so a label produced by
 * Text reads back as the same kind as long as the resource strings differ. The static lists name
 * which kinds belong to each preset grouping.
 */
using System;
namespace Common
{
    public class SuspendedTip
    {
        private uint _testID;
        /// <summary>
        /// String fields start as empty strings rather than null, so every getter returns an empty
        /// string until its setter runs.
        /// </summary>
        private string _remark = string.Empty;
        private string _creator = string.Empty;
        private string _sn = string.Empty;
        private string _batteryMass = string.Empty;
        /// <summary>
        /// Rate type defaults to MultCapRateMode until set.
        /// </summary>
        private Step.RateType _rateType = Step.RateType.MultCapRateMode;
        private string _customName = string.Empty;
        private string _backupDir = string.Empty;

        /// <summary>
        /// Kinds of field that can be labelled; Undefine has no label and is what Type returns when
        /// a string matches none of the others.
        /// </summary>
        public enum type
        {
            Undefine,
            Chl,
            Remark,
            Creator,
            Sn,
            BatteryMass,
            BackupCustomName,
            BackupDir,
        }
        /// <summary>
        /// Undefine, or any value with no case here, falls through and yields an empty string. Sn
        /// takes its label from the batchDefault resource rather than an entry of its own name.
        /// </summary>
        public static string Text(type t)
        {
            string str = string.Empty;
            switch (t)
            {
                case type.Chl:
                    str = Common.Resource.Resource.chl;
                    break;
                case type.Remark:
                    str = Common.Resource.Resource.remark;
                    break;
                case type.Creator:
                    str = Common.Resource.Resource.creator;
                    break;
                case type.Sn:
                    str = Common.Resource.Resource.batchDefault;
                    break;
                case type.BatteryMass:
                    str = Common.Resource.Resource.batteryMas;
                    break;
                case type.BackupCustomName:
                    str = Common.Resource.Resource.customName;
                    break;
                case type.BackupDir:
                    str = Common.Resource.Resource.backupDir;
                    break;
            }
            return str;
        }
        /// <summary>
        /// Checks the labels in the same order as Text's cases and returns the first match. String
        /// == is ordinal and case-sensitive, so a label that differs in casing or has extra spaces
        /// yields Undefine.
        /// </summary>
        public static type Type(string str)
        {
            if (str == Common.Resource.Resource.chl)
            {
                return type.Chl;
            }
            if (str == Common.Resource.Resource.remark)
            {
                return type.Remark;
            }
            if (str == Common.Resource.Resource.creator)
            {
                return type.Creator;
            }
            if (str == Common.Resource.Resource.batchDefault)
            {
                return type.Sn;
            }
            if (str == Common.Resource.Resource.batteryMas)
            {
                return type.BatteryMass;
            }
            if (str == Common.Resource.Resource.customName)
            {
                return type.BackupCustomName;
            }
            if (str == Common.Resource.Resource.backupDir)
            {
                return type.BackupDir;
            }
            return type.Undefine;
        }

        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string Creator
        {
            get { return _creator; }
            set { _creator = value; }
        }

        public string Sn
        {
            get { return _sn; }
            set { _sn = value; }
        }

        public string BatteryMass
        {
            get { return _batteryMass; }
            set { _batteryMass = value; }
        }

        public Step.RateType RateType
        {
            get { return _rateType; }
            set { _rateType = value; }
        }

        public string CustomName
        {
            get
            {
                return _customName;
            }
            set
            {
                _customName = value;
            }
        }

        public string BackupDir
        {
            get
            {
                return _backupDir;
            }
            set
            {
                _backupDir = value;
            }
        }

        /// <summary>
        /// Every kind except Undefine, in enum order. These lists are shared static instances, so
        /// adding to or removing from one changes it for every caller.
        /// </summary>
        public static System.Collections.Generic.List<type> AllType = new System.Collections.Generic.List<type>()
        {
            type.Chl,
            type.Remark,
            type.Creator,
            type.Sn,
            type.BatteryMass,
            type.BackupCustomName,
            type.BackupDir
        };

        /// <summary>
        /// Three kinds: Chl plus the two backup entries.
        /// </summary>
        public static System.Collections.Generic.List<type> DefaultType = new System.Collections.Generic.List<type>()
        {
            type.Chl,
            type.BackupCustomName,
            type.BackupDir
        };

        /// <summary>
        /// Five kinds: AllType without Creator and Sn.
        /// </summary>
        public static System.Collections.Generic.List<type> CollegeType = new System.Collections.Generic.List<type>()
        {
            type.Chl,
            type.Remark,
            type.BatteryMass,
            type.BackupCustomName,
            type.BackupDir
        };
    }
}
