/*
 * Holds the cycle-mode setting as three INI-mapped properties: the mode, a start step and a step
 * range, with defaults of the enum's zero value, 1 and 2. Equal treats the two step values as
 * significant only in StepRange mode. SaveSpecial and LoadSpecial only log an error naming the
 * property, and throw as well when TestSimuIni reports client debug mode.
 */
using System;
using System.Reflection;
using Common.Resource;
using static Common.Weltaren.Curve;

namespace Common
{
    [Serializable]
    public class SysCycleMode
    {
        
        
        [IniConventionalAttributes]
        public CycleMode CycleMode
        {
            get
            {

                return this._cycleMode;
            }
            set
            {
                this._cycleMode = value;
            }
        }
        
        private CycleMode _cycleMode;
        
        [IniConventionalAttributes]
        public int CycleModeStartStep
        {
            get
            {
                return this._cycleModeStartStep;
            }
            set
            {
                this._cycleModeStartStep = value;
            }
        }
        
        private int _cycleModeStartStep = 1;
        
        [IniConventionalAttributes]
        public int CycleModeStepRange
        {
            // A stored range of 0, whether loaded or assigned, is turned into 1 and written back
            // on first read, so no reader sees 0. Negative values pass through unchanged.
            get
            {
                if (this._cycleModeStepRange == 0)
                {
                    this._cycleModeStepRange = 1;
                }
                return this._cycleModeStepRange;
            }
            set
            {
                this._cycleModeStepRange = value;
            }
        }
        
        private int _cycleModeStepRange = 2;
        /// <summary>
        /// Compares through the getters, so a stored range of 0 compares equal to 1. A null item
        /// throws NullReferenceException.
        /// </summary>
        public bool Equal(SysCycleMode item)
        {
            if (item.CycleMode != this.CycleMode)
            {
                return false;
            }
            if (item.CycleMode == CycleMode.StepRange)
            {
                if (item.CycleModeStartStep != this.CycleModeStartStep || item.CycleModeStepRange != this.CycleModeStepRange)
                {
                    return false;
                }
            }
            return true;
        }

        internal void SaveSpecial(SysCycleMode sysConfig, PropertyInfo pinfo, object obj, string AppPath)
        {
            string text = string.Format(Resource1.SysConfSaveIniSysDAProcExcept, pinfo.Name);
            LogFile.LogErr(text);
            if (TestSimuIni.IsBTSClientDebug())
            {
                throw new Exception(text);
            }
        }

        internal void LoadSpecial(SysCycleMode sysConfig, PropertyInfo pinfo, string str, string AppPath)
        {
            string text = string.Format(Resource1.SysConfLoadIniSysDAProcExcept, pinfo.Name);
            LogFile.LogErr(text);
            if (TestSimuIni.IsBTSClientDebug())
            {
                throw new Exception(text);
            }
        }
    }
}
