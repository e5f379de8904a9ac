/*
 * Holds the state shared by every record reader and the defaults for every accessor. Seek stores
 * the key and derives the data type and aux ID from it, and the protected Is... checks read that
 * state, so Seek has to run before any accessor gives a meaningful answer. Subclasses such as
 * NdcData17 override Seek to load their records and override the accessors they support. Without
 * an override, an accessor returns 0, an empty value, null or DateTime.MinValue, and several float
 * accessors divide the integer version by the current scale. Both Clone methods copy only the
 * key-derived state.
 */
using static Common.Weltaren.Curve;
using static Common.Ndc.NdcPool;
using static Common.Ndc.NdcDefine;
using System;
using System.Collections.Generic;

namespace Common.Ndc
{
    /// <summary>
    /// Ndc文件中的数据
    /// </summary>
    public class NdcFileData
    {
        /// <summary>
        /// The key of the last Seek. A value of 0 means main data, as IsMainData checks.
        /// </summary>
        protected long _currAuxKey;
        /// <summary>
        /// Set only through the protected Ver setter, as NdcData17 does in its constructor. Neither
        /// Clone method copies it, so a base-class clone keeps the enum's default value.
        /// </summary>
        private NdcVer _ver;
        /// <summary>
        /// Derived from the key on every Seek. Before the first Seek it holds the enum's default
        /// value, so every type check depends on that value until then.
        /// </summary>
        private NDC_DATA_TYPE _dataType;
        /// <summary>
        /// Derived from the key on every Seek. NdcData17 uses 0 to mean the free record and a
        /// nonzero value to mean the aux record.
        /// </summary>
        private int _auxIDInKey;
        /// <summary>
        /// The divisor used by the base-class float accessors. It is reset to 1 on every Seek.
        /// </summary>
        protected double _currScale = 1.0;

        #region 外部访问属性
        /// <summary>
        /// Read-only to callers. Only Seek and the Clone methods change the backing field.
        /// </summary>
        public long CurrAuxKey
        {
            get { return this._currAuxKey; }
        }

        public NdcVer Ver
        {
            get { return this._ver; }
            protected set { this._ver = value; }
        }

        /// <summary>
        /// Protected, so outside code can reach the type only through the Is... checks of a
        /// subclass.
        /// </summary>
        protected NDC_DATA_TYPE NdcDataType
        {
            get { return this._dataType; }
        }

        public int AuxIDInKey
        {
            get { return this._auxIDInKey; }
        }
        #endregion

        #region 通用函数实现
        /// <summary>
        /// 实例复制
        /// </summary>
        /// <returns></returns>
        public virtual NdcFileData Clone()
        {
            // Always builds a plain NdcFileData, even when called on a subclass that does not
            // override it, so subclass record fields and the version are not carried over.
            return new NdcFileData
            {
                _currAuxKey = this._currAuxKey,
                _currScale = this._currScale,
                _dataType = this._dataType,
                _auxIDInKey = this._auxIDInKey,
            };
        }

        /// <summary>
        /// 实例复制
        /// </summary>
        /// <param name="dataDec"></param>
        public virtual void Clone(NdcFileData dataDec)
        {
            // Copies only the key-derived state. Subclasses copy their own record fields.
            dataDec._currAuxKey = this._currAuxKey;
            dataDec._currScale = this._currScale;
            dataDec._dataType = this._dataType;
            dataDec._auxIDInKey = this._auxIDInKey;
        }

        /// <summary>
        /// 按照索引获取一笔记录
        /// </summary>
        /// <returns></returns>
        public virtual void Seek(IPool iPool, long nAuxKey, uint nSeqID, uint nLastSeqID)
        {
            // The key is stored first because the next two lines derive from it, and IsMainData
            // reads it directly.
            this._currAuxKey = nAuxKey;
            this._dataType = AuxKey.GetNdcDataType(this._currAuxKey);
            this._auxIDInKey = AuxKey.GetAuxID(this._currAuxKey);
            // Resetting the scale here means a value left by a previous record cannot affect the
            // float accessors for this one.
            this._currScale = 1.0;
        }

        /// <summary>
        /// Each type check compares only the derived data type. NdcData17 tests IsMainData before
        /// these, so a key of 0 takes the main-data path whatever type it maps to.
        /// </summary>
        protected bool IsGARRAVEXType()
        {
            return (this.NdcDataType == NDC_DATA_TYPE.GARRAVEX);
        }

        protected bool IsFreeType()
        {
            return (this.NdcDataType == NDC_DATA_TYPE.Free);
        }

        protected bool IsLogType()
        {
            return (this.NdcDataType == NDC_DATA_TYPE.Log);
        }

        protected bool IsStepLayer()
        {
            return (this.NdcDataType == NDC_DATA_TYPE.Step);
        }

        protected bool IsRunInfo()
        {
            return (this.NdcDataType == NDC_DATA_TYPE.RunInfo);
        }

        /// <summary>
        /// Main data is identified only by a key of 0, not by the data type.
        /// </summary>
        protected bool IsMainData()
        {
            if (this._currAuxKey == 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 判断数据是否正确
        /// <summary>
        /// 判断数据是否正确
        /// </summary>
        /// <returns></returns>
        public virtual bool IsOK()
        {
            // The base class loads no records, so it reports no valid data until a subclass
            // overrides this.
            return false;
        }

        /// <summary>
        /// 判断主数据是否存在
        /// </summary>
        /// <returns></returns>
        public virtual bool IsMainDfOK()
        {
            return false;
        }

        public virtual bool IsGarravexOK()
        {
            return false;
        }
        #endregion

        #region 通用函数
        public virtual byte DataFlag(IPool iPool)
        {
            return 0;
        }

        public virtual byte UnitID()
        {
            return 0;
        }

        public virtual byte ChlID()
        {
            return 0;
        }

        public virtual byte AuxChlID()
        {
            // Derived from the key on every call rather than read from the stored aux ID. The byte
            // cast keeps only the low 8 bits, so an aux ID of 256 gives 0.
            return (byte)AuxKey.GetAuxID(this._currAuxKey);
        }

        public virtual uint TestID()
        {
            return 0;
        }

        public virtual uint SeqID(IPool iPool, bool bAddMoveSeqID, uint nAddMove, uint nCurrSeqID)
        {
            return 0;
        }

        public virtual uint FirstSeqID()
        {
            return 0;
        }

        public virtual uint StepIndex()
        {
            return 0;
        }

        public virtual uint CycleID(IPool iPool)
        {
            return 0;
        }

        public virtual uint StepID(IPool iPool)
        {
            return 0;
        }

        public virtual uint SubStepID(int nSubIndex)
        {
            return 0;
        }

        public virtual ulong FirstTotalTime()
        {
            return 0;
        }

        public virtual uint SubStepCount()
        {
            return 0;
        }

        public virtual string StepIDStr(IPool iPool)
        {
            // Without an override this gives the text of StepID, which is "0" in the base class.
            // NdcData17 returns an empty string instead when no step IDs apply.
            return this.StepID(iPool).ToString();
        }

        public virtual byte StepType(IPool iPool)
        {
            return 0;
        }

        public virtual byte StepChgCount(IPool iPool)
        {
            return 0;
        }

        public virtual uint WorkType(IPool iPool)
        {
            return 0;
        }

        public virtual ulong TestTime(IPool iPool)
        {
            return 0;
        }

        public virtual uint TimeInterval()
        {
            return 0;
        }

        public virtual int Volt(IPool iPool)
        {
            return 0;
        }

        public virtual float VoltF(IPool iPool)
        {
            // Unlike the other float accessors, this returns the integer voltage without dividing
            // by the current scale.
            return this.Volt(iPool);
        }

        public virtual int Curr(IPool iPool)
        {
            return 0;
        }

        /// <summary>
        /// The base float accessors divide the integer value by the current scale. The scale is 1
        /// after Seek, so they return the raw value.
        /// </summary>
        public virtual float CurrF(IPool iPool)
        {
            return (float)(this.Curr(iPool) / this._currScale);
        }

        public virtual double GetValueFloatBase(IPool iPool, Common.Weltaren.Curve.AxisType t)
        {
            return 0.0;
        }

        public virtual short IR(IPool iPool)
        {
            return 0;
        }

        public virtual short Temp(IPool iPool)
        {
            return 0;
        }

        public virtual long CCap(IPool iPool)
        {
            return 0;
        }

        public virtual double CCapF(IPool iPool)
        {
            // Dividing the long by the double scale gives a double, so scales other than 1 keep
            // their fractional part. For example, 1234 with a scale of 1000 gives 1.234.
            return (this.CCap(iPool) / this._currScale);
        }

        public virtual long DCap(IPool iPool)
        {
            return 0;
        }

        public virtual double DCapF(IPool iPool)
        {
            return (this.DCap(iPool) / this._currScale);
        }

        public virtual float CapF()
        {
            return 0;
        }

        public virtual double TotalCap()
        {
            return 0;
        }

        public virtual double TotalEng()
        {
            return 0;
        }

        public virtual long CEng(IPool iPool)
        {
            return 0;
        }

        public virtual double CEngF(IPool iPool)
        {
            return (this.CEng(iPool) / this._currScale);
        }

        public virtual long DEng(IPool iPool)
        {
            return 0;
        }

        public virtual double DEngF(IPool iPool)
        {
            return (this.DEng(iPool) / this._currScale);
        }

        public virtual float EngF()
        {
            return 0;
        }

        /// <summary>
        /// Without an override, each Total...F accessor gives the same result as its non-total
        /// counterpart, because both read the same integer accessor.
        /// </summary>
        public virtual double TotalCCapF(IPool iPool)
        {
            return (this.CCap(iPool) / this._currScale);
        }

        public virtual double TotalDCapF(IPool iPool)
        {
            return (this.DCap(iPool) / this._currScale);
        }

        public virtual double TotalCEngF(IPool iPool)
        {
            return (this.CEng(iPool) / this._currScale);
        }

        public virtual double TotalDEngF(IPool iPool)
        {
            return (this.DEng(iPool) / this._currScale);
        }

        /// <summary>
        /// Converts seconds since 1970 to a time in the pool's time zone. It starts from the local
        /// epoch and then shifts by the difference between the local offset and the pool's offset,
        /// in minutes. For example, a local offset of +480 and a pool offset of +60 shift the time
        /// back by 420 minutes.
        /// </summary>
        protected DateTime UtcToATime(uint nUnitTime, IPool iPool)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            DateTime dtResult = dtStart.AddSeconds(nUnitTime);
            dtResult = dtResult.AddMinutes(-(ValueValidate.GetCurrTimeZoneMin() - iPool.TimeZoneAllMin));
            return dtResult;
        }

        /// <summary>
        /// Same as UtcToATime, with milliseconds instead of seconds.
        /// </summary>
        protected DateTime UtcMsToATime(double dTime, IPool iPool)
        {
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            DateTime dtResult = dtStart.AddMilliseconds(dTime);
            dtResult = dtResult.AddMinutes(-(ValueValidate.GetCurrTimeZoneMin() - iPool.TimeZoneAllMin));
            return dtResult;
        }

        public virtual DateTime ATime(IPool iPool)
        {
            // DateTime.MinValue is the value for no time. NdcData17 returns the same value when
            // its calculation throws, so callers can check one value for both cases.
            return DateTime.MinValue;
        }

        public virtual ATime_t? ATime_t(IPool iPool)
        {
            // Null means the record has no time in this structure. No overriding class in this
            // code supplies one.
            return null;
        }


        public virtual ushort ATimeYear(IPool iPool)
        {
            return 0;
        }

        public virtual byte ATimeMonth(IPool iPool)
        {
            return 0;
        }

        public virtual byte ATimeDay(IPool iPool)
        {
            return 0;
        }

        public virtual byte ATimeHour(IPool iPool)
        {
            return 0;
        }

        public virtual byte ATimeMin(IPool iPool)
        {
            return 0;
        }

        public virtual byte ATimeSec(IPool iPool)
        {
            return 0;
        }

        public virtual ushort ATimeMs(IPool iPool)
        {
            return 0;
        }

        public virtual int CurStepRange(IPool iPool)
        {
            return 0;
        }

        public virtual float CurStepRangeF(IPool iPool)
        {
            // Converts the integer range to float with no scaling, so scale changes do not affect
            // it.
            return this.CurStepRange(iPool);
        }

        public virtual ulong TotalTime(IPool iPool)
        {
            return 0;
        }

        /// <summary>
        /// Without an override, this combines the total time with the pool's log count. The total
        /// time is truncated to 32 bits, and the sum can wrap around.
        /// </summary>
        public virtual uint FreeDataSeqID(IPool iPool)
        {
            return ((uint)this.TotalTime(iPool) + iPool.TotalLogCount);
        }

        public virtual float AuxValue(IPool iPool)
        {
            return 0;
        }

        public virtual uint LogCode(IPool iPool)
        {
            // Without an override, the log code comes from IR. A negative short becomes a large
            // unsigned value, for example -1 becomes 4294967295.
            return (uint)this.IR(iPool);
        }

        public virtual float LogValue(int nValueIndex)
        {
            return 0;
        }

        public virtual double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            // An out parameter must be assigned on every path, so the empty string is set even
            // though no value is read.
            strResult = string.Empty;
            return 0;
        }

        public virtual double CustomVarValue(CustomVar group)
        {
            return 0;
        }

        public virtual List<byte> GetAuxDataGarravex()
        {
            // Returns a new empty list on every call, so a caller that changes it does not affect
            // later calls.
            return new List<byte>();
        }

        public virtual double SmbusValue(BitRegister bit)
        {
            return 0;
        }

        public virtual string GetDfParamValueStr(DfParam item)
        {
            return string.Empty;
        }

        public virtual double GetAuxData9s(AxisType t, IPool iPool)
        {
            return 0;
        }

        public virtual double AdapterValue(AdapterRtDfItem item)
        {
            // Returns 0 because the base class holds no buffer. NdcData17 reads the value from its
            // loaded record instead.
            return 0;
        }
        #endregion
    }
}
