/*
 * Holds one optional V1 record for a channel test data point and serves the NdcFileData accessors
 * from its fields. Seek asks the pool for an NdcPool1 that matches the sequence ID and aux key. It
 * stores the matching record, or clears it when no such pool exists, and may refresh the current
 * scale. Nearly every accessor reads `_df.Value` directly, so it throws InvalidOperationException
 * unless a Seek has loaded a record (IsOK true). Both Clone overloads copy the base state and then
 * the record.
 */
using System;

namespace Common.Ndc
{
    public class NdcData1 : NdcFileData
    {
        /// <summary>
        /// Nullable value type, so assigning it (as both Clone overloads do) copies the whole
        /// record; it stays null until Seek finds a pool.
        /// </summary>
        private NdcDefine.DFDATA_V1? _df;

        public NdcData1()
        {
            Ver = NdcDefine.NdcVer.V1;
        }

        public override NdcFileData Clone()
        {
            var data = new NdcData1();
            base.Clone(data);
            data._df = _df;
            return data;
        }

        /// <summary>
        /// Fills an existing object; if the target is not an NdcData1 nothing is copied, not even
        /// base state.
        /// </summary>
        public override void Clone(NdcFileData dataDec)
        {
            var data = dataDec as NdcData1;
            if (data != null)
            {
                base.Clone(data);
                data._df = _df;
            }
        }

        public override bool IsMainDfOK()
        {
            if (_df == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same test as IsMainDfOK; callers use it as the guard before any field accessor.
        /// </summary>
        public override bool IsOK()
        {
            if (_df == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查找通道测试数据
        /// </summary>
        public override void Seek(IPool iPool, Int64 nAuxKey, UInt32 nSeqID, UInt32 nLastSeqID)
        {
            // Base state is updated before the record lookup, even when no pool is found below.
            base.Seek(iPool, nAuxKey, nSeqID, nLastSeqID);

            NdcPool1 pool = iPool.GetNdcPool(nSeqID, nAuxKey) as NdcPool1;
            // Clearing the record makes IsOK false, so stale data from an earlier Seek is not
            // reported.
            if (pool == null)
            {
                _df = null;
                return;
            }

            _df = pool.GetDf(nSeqID);
            // The scale is refreshed for non-aux data (key 0), or for aux data whose flag is not
            // 116. It is only refreshed when the step range is non-zero; otherwise the previous
            // `_currScale` is kept.
            if ((IsOK() == true) && (nAuxKey == 0 || DataFlag(iPool) != 116))
            {
                if (!BTS.IsZero(CurStepRangeF(iPool)))
                {
                    _currScale = Unit.GetCurrScale(CurStepRangeF(iPool), DevType.type.BTS);
                }
            }
        }

        public override byte DataFlag(IPool iPool)
        {
            return _df.Value.btDataFlag;
        }

        public override byte UnitID()
        {
            return _df.Value.btSubDevID;
        }

        public override byte ChlID()
        {
            return _df.Value.btChannelID;
        }

        public override byte AuxChlID()
        {
            return _df.Value.btAuxChlID;
        }

        public override UInt32 TestID()
        {
            return _df.Value.dwTestID;
        }

        /// <summary>
        /// Sequence number plus an optional offset, e.g. dwTestSn 500 with offset 3 gives 503, or
        /// 500 when bAddMoveSeqID is false; UInt32 addition wraps in an unchecked context.
        /// </summary>
        public override UInt32 SeqID(IPool iPool, bool bAddMoveSeqID, UInt32 nAddMove, UInt32 nCurrSeqID)
        {
            UInt32 addMove = 0;
            if (bAddMoveSeqID)
            {
                addMove = nAddMove;
            }
            return _df.Value.dwTestSn + addMove;
        }


        public override UInt32 CycleID(IPool iPool)
        {
            return _df.Value.dwCycle;
        }

        public override UInt32 StepID(IPool iPool)
        {
            return _df.Value.btStepID;
        }

        public override byte StepType(IPool iPool)
        {
            return _df.Value.btStepType;
        }

        public override byte StepChgCount(IPool iPool)
        {
            return _df.Value.btStepChgCount;
        }

        public override UInt32 WorkType(IPool iPool)
        {
            return _df.Value.btWorkType;
        }

        public override UInt64 TestTime(IPool iPool)
        {
            return _df.Value.nTestTime;
        }

        public override Int32 Volt(IPool iPool)
        {
            return (Int32)_df.Value.dwVolt;
        }

        public override Int32 Curr(IPool iPool)
        {
            return (Int32)_df.Value.dwCurr;
        }

        public override Int16 IR(IPool iPool)
        {
            return (Int16)_df.Value.wInterRes;
        }

        public override Int16 Temp(IPool iPool)
        {
            return (Int16)_df.Value.wTempature;
        }

        public override Int64 CCap(IPool iPool)
        {
            return _df.Value.nCCap;
        }

        public override Int64 DCap(IPool iPool)
        {
            return _df.Value.nDCCap;
        }

        public override Int64 CEng(IPool iPool)
        {
            return _df.Value.nCEng;
        }

        public override Int64 DEng(IPool iPool)
        {
            return _df.Value.nDCEng;
        }

        /// <summary>
        /// Invalid stored parts, such as month 0, make the constructor throw. A null record also
        /// throws here because `.Value` is inside the try. Either way the error is logged and
        /// MinValue is returned.
        /// </summary>
        public override DateTime ATime(IPool iPool)
        {
            try
            {
                return new DateTime(_df.Value.aTime.nYear, _df.Value.aTime.btMonth, _df.Value.aTime.btDay,
                    _df.Value.aTime.btHour, _df.Value.aTime.btMinute, _df.Value.aTime.btSecond);
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Wrapped as nullable but, since `.Value` throws first, it is never null when it returns.
        /// </summary>
        public override NdcDefine.ATime_t? ATime_t(IPool iPool)
        {
            return _df.Value.aTime;
        }

        /// <summary>
        /// The raw parts, unlike ATime, are returned without any date validation.
        /// </summary>
        public override UInt16 ATimeYear(IPool iPool)
        {
            return _df.Value.aTime.nYear;
        }

        public override byte ATimeMonth(IPool iPool)
        {
            return _df.Value.aTime.btMonth;
        }

        public override byte ATimeDay(IPool iPool)
        {
            return _df.Value.aTime.btDay;
        }

        public override byte ATimeHour(IPool iPool)
        {
            return _df.Value.aTime.btHour;
        }

        public override byte ATimeMin(IPool iPool)
        {
            return _df.Value.aTime.btMinute;
        }

        public override byte ATimeSec(IPool iPool)
        {
            return _df.Value.aTime.btSecond;
        }

        public override int CurStepRange(IPool iPool)
        {
            return _df.Value.dwCurStepRange;
        }
    }
}
