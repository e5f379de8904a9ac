/*
 * Decodes a 32-bit channel status word into a channel state and a set of flags. The low four bits
 * hold the state, which WorkType maps to a coarser Common.WorkType value. Bits 4 to 26 are single
 * flags, except bits 22 and 23, which form a two-bit LED field. Every getter reads Value afresh,
 * so setting Value updates all derived properties at once.
 */
using System;
using static TALVABEX.BTS;

namespace TALVABEX
{
    public class WorkStatus
    {
        public WorkStatus() { }

        public WorkStatus(Int32 value) 
        {
            _value = value;
        }

        private Int32 _value;
        public Int32 Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public EnumChlState ChState
        {
            // Keeps only the low nibble: Value = 0x0812 gives state 2, and bits 4 and 11 of the
            // same word turn on ChStart and ChBypassAlarm.
            get { return (EnumChlState)(Value & 0x0F); }
        }

        public Common.WorkType.type WorkType
        {
            get
            {
                // Free and Complete both map to finish, and Suspend and Pause both map to pause,
                // so WorkType alone cannot tell those pairs apart; ChState can.
                switch (ChState)
                {
                    case EnumChlState.eChlStat_Free:
                        return Common.WorkType.type.finish;
                    case EnumChlState.eChlStat_Complete:
                        return Common.WorkType.type.finish;
                    case EnumChlState.eChlStat_Inprocess:
                        return Common.WorkType.type.running;
                    case EnumChlState.eChlStat_UserStop:
                        return Common.WorkType.type.stop;
                    case EnumChlState.eChlStat_Proct:
                        // A protection state becomes protect when bypass-alarm bit 11 is set and
                        // beep otherwise, so one low-nibble value can yield two work types.
                        if (ChBypassAlarm)
                            return Common.WorkType.type.protect;
                        else
                            return Common.WorkType.type.beep;
                    case EnumChlState.eChlStat_Suspend:
                        return Common.WorkType.type.pause;
                    case EnumChlState.eChlStat_Pause:
                        return Common.WorkType.type.pause;
                    case EnumChlState.eChlStat_Forbit:
                        return Common.WorkType.type.Forbit;
                    case EnumChlState.eChlStat_Test:
                        return Common.WorkType.type.Test;
                    case EnumChlState.eChlStat_Continue:
                        return Common.WorkType.type.Continue;
                    case EnumChlState.eChlStat_Skip:
                        return Common.WorkType.type.Skip;
                    case EnumChlState.eChlStat_Removal:
                        return Common.WorkType.type.Removal;
                    case EnumChlState.eChlStat_Start:
                        return Common.WorkType.type.Start;
                    case EnumChlState.eChlStat_Default:
                        return Common.WorkType.type.undefine;

                    // Any state value without a case here, like eChlStat_Default, yields undefine.
                    default:
                        return Common.WorkType.type.undefine;
                }
            }
        }
 

        public bool ChStart
        {
            // Each flag shifts its bit down to position 0 and masks it with 0x01, so the sign of a
            // negative Value does not change the result.
            get { return (((Value >> 4) & 0x01) == 0x01); }
        }

        public bool ChFault
        {
            get { return (((Value >> 5) & 0x01) == 0x01); }
        }

        public bool ChPhyical
        {
            get { return (((Value >> 6) & 0x01) == 0x01); }
        }

        public bool ChValid
        {
            get { return (((Value >> 7) & 0x01) == 0x01); }
        }

        public bool ChAux
        {
            get { return (((Value >> 8) & 0x01) == 0x01); }
        }

        public bool ChBatt
        {
            get { return (((Value >> 9) & 0x01) == 0x01); }
        }
        public bool ChAutoRS
        {
            get { return (((Value >> 10) & 0x01) == 0x01); }
        }

        public bool ChBypassAlarm
        {
            get { return (((Value >> 11) & 0x01) == 0x01); }
        }

        public bool ChTransient
        {
            get { return (((Value >> 12) & 0x01) == 0x01); }
        }

        public bool ChTimerSync
        {
            get { return (((Value >> 13) & 0x01) == 0x01); }
        }

        public bool ChPrtPending
        {
            get { return (((Value >> 14) & 0x01) == 0x01); }
        }

        public bool ChNextStepPending
        {
            get { return (((Value >> 15) & 0x01) == 0x01); }
        }

        /// <summary>
        /// ChFirstCharge tests bit 16 and ChCCCV tests bit 17.
        /// </summary>
        public bool ChFirstCharge
        {
            get { return (((Value >> 16) & 0x01) == 0x01); }
        }

        public bool ChCCCV
        {
            get { return (((Value >> 17) & 0x01) == 0x01); }
        }

        public bool ChDVDT
        {
            get { return (((Value >> 18) & 0x01) == 0x01); }
        }

        public bool ChPlat1
        {
            get { return (((Value >> 19) & 0x01) == 0x01); }
        }


        public bool ChPlat2
        {
            get { return (((Value >> 20) & 0x01) == 0x01); }
        }

        public bool ChPlat3
        {
            get { return (((Value >> 21) & 0x01) == 0x01); }
        }


        public LedStatus ChLedCtrl
        {
            // Bits 22 and 23 form a field from 0 to 3: Value = 0x00C00000 gives 3, and 0x00400000
            // gives 1.
            get { return (LedStatus)((Value >> 22) & 0x03); }
        }

        public bool ChCali
        {
            get { return (((Value >> 24) & 0x01) == 0x01); }
        }

        /// <summary>
        /// 真实断路暂停
        /// </summary>
        public bool BreakPending
        {
            // Bits 25 and 26 are the highest read here; no property in this class reads bits 27 to
            // 31.
            get { return (((Value >> 25) & 0x01) == 0x01); }
        }

        /// <summary>
        /// 上个工步的moveOnPolar值
        /// </summary>
        public bool LastStepPolar
        {
            get { return (((Value >> 26) & 0x01) == 0x01); }
        }
    }
}
