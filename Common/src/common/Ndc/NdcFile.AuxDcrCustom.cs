/*
 * Adds per-sequence statistics for auxiliary temperature, pressure, air pressure and humidity to
 * NdcFile, plus record searches for DCR conditions, decoding of custom auxiliary channels, and
 * reads of GARRAVEX signals and custom variables. Most methods work through a shared cursor:
 * Seek(key, seq) places the file on one record, and accessors such as StepID, TestTime, CCap or
 * IsOK then read from that record. A seek in one method therefore changes what later reads return.
 * Custom channel layouts are decoded from the first readable record of each custom channel and
 * cached in _listCustom and _listCustomD, while GetCustomValue and GetCustomD unpack values from
 * whatever record is current. Exceptions in the GARRAVEX and custom variable reads are logged and
 * turned into 0.
 */
using static Common.BmsEnum;
using static Common.DataFlag;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using Common.SysSet;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Common.Ndc
{
    public partial class NdcFile : IDisposable, IBTSFile, IPool

    {
        #region Aux

        /// <summary>
        /// Sums the temperature readings for nSeqID into one running total and count, first from
        /// the ordinary aux channels and then from the custom ones, so every reading weighs the
        /// same in the mean. With readings 20 and 30 from aux and 40 from custom, the result is 90
        /// / 3 = 30. Returns 0 when neither helper reports a reading, which looks the same as a
        /// real mean of 0.
        /// </summary>
        public double AvgAuxTemp(uint nSeqID)
        {
            double dAuxTemp = 0;
            int nTotal = 0;
            bool bFind = false;
            TotalAuxValue(nSeqID, Unit.type.temp, ref dAuxTemp, ref nTotal, ref bFind);
            GetCustomTotal(nSeqID, Unit.type.temp, ref dAuxTemp, ref nTotal, ref bFind);
            if (!bFind)
                return 0;
            return dAuxTemp / nTotal;
        }

        /// <summary>
        /// Unlike the pressure and humidity formatters, temperature goes through ToDisplayTempStr
        /// and receives the mean as double.ToString text rather than as a number.
        /// </summary>
        public string AvgAuxTemp(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayTempStr(AvgAuxTemp(nSeqID).ToString(), false);
        }

        /// <summary>
        /// dMax and dMin start at the extreme double values so the first reading from either helper
        /// replaces them. Both helpers update the same pair, so the maximum covers ordinary and
        /// custom pressure channels. When nothing is found the result is 0, not double.MinValue.
        /// </summary>
        public double MaxAuxPress(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Press, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Press, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return dMax;
        }

        public string MaxAuxPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MaxAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// Same scan as MaxAuxPress but returns the smaller bound; 0 when nothing was found.
        /// </summary>
        public double MinAuxPress(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Press, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Press, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return dMin;
        }

        public string MinAuxPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MinAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// Spread between the largest and smallest pressure reading at nSeqID; readings 101.5 and
        /// 99.0 give 2.5, and a single reading gives 0.
        /// </summary>
        public double DiffAuxPress(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Press, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Press, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return Math.Abs((double)(dMax - dMin));
        }

        public string DiffAuxPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(DiffAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// Mean pressure over ordinary and custom channels, computed the same way as AvgAuxTemp.
        /// </summary>
        public double AvgAuxPress(uint nSeqID)
        {
            double dAuxPress = 0;
            int nTotal = 0;
            bool bFind = false;
            TotalAuxValue(nSeqID, Unit.type.Press, ref dAuxPress, ref nTotal, ref bFind);
            GetCustomTotal(nSeqID, Unit.type.Press, ref dAuxPress, ref nTotal, ref bFind);
            if (!bFind)
                return 0;
            return dAuxPress / nTotal;
        }

        public string AvgAuxPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(AvgAuxPress(nSeqID), Unit.type.Press, 1000f, false, 0);
        }

        /// <summary>
        /// The AirPress methods repeat the pressure max, min, spread and mean logic but pass
        /// Unit.type.pa to the helpers instead of Unit.type.Press.
        /// </summary>
        public double MaxAuxAirPress(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.pa, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.pa, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return dMax;
        }

        public string MaxAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MaxAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        public double MinAuxAirPress(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.pa, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.pa, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return dMin;
        }

        public string MinAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MinAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        public double DiffAuxAirPress(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.pa, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.pa, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return Math.Abs((double)(dMax - dMin));
        }

        public string DiffAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(DiffAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        public double AvgAuxAirPress(uint nSeqID)
        {
            double dAuxPress = 0;
            int nTotal = 0;
            bool bFind = false;
            TotalAuxValue(nSeqID, Unit.type.pa, ref dAuxPress, ref nTotal, ref bFind);
            GetCustomTotal(nSeqID, Unit.type.pa, ref dAuxPress, ref nTotal, ref bFind);
            if (!bFind)
                return 0;
            return dAuxPress / nTotal;
        }

        public string AvgAuxAirPress(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(AvgAuxAirPress(nSeqID), Unit.type.pa, 1000f, false, 0);
        }

        /// <summary>
        /// The Humidity methods apply the same max, min, spread and mean pattern with
        /// Unit.type.Humidity.
        /// </summary>
        public double MaxAuxHumidity(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Humidity, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Humidity, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return dMax;
        }

        public string MaxAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MaxAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        public double MinAuxHumidity(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Humidity, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Humidity, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return dMin;
        }

        public string MinAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(MinAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        public double DiffAuxHumidity(uint nSeqID)
        {
            double dMax = double.MinValue;
            double dMin = double.MaxValue;
            bool bFind = false;
            MaxMinAuxValue(nSeqID, Unit.type.Humidity, ref dMax, ref dMin, ref bFind);
            GetCustomMaxMin(nSeqID, Unit.type.Humidity, ref dMax, ref dMin, ref bFind);
            if (!bFind)
                return 0;
            return Math.Abs((double)(dMax - dMin));
        }

        public string DiffAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(DiffAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        public double AvgAuxHumidity(uint nSeqID)
        {
            double dAuxHumidity = 0;
            int nTotal = 0;
            bool bFind = false;
            TotalAuxValue(nSeqID, Unit.type.Humidity, ref dAuxHumidity, ref nTotal, ref bFind);
            GetCustomTotal(nSeqID, Unit.type.Humidity, ref dAuxHumidity, ref nTotal, ref bFind);
            if (!bFind)
                return 0;
            return dAuxHumidity / nTotal;
        }

        public string AvgAuxHumidity(SystemUnit u, uint nSeqID)
        {
            return u.ToDisplayValueStr(AvgAuxHumidity(nSeqID), Unit.type.Humidity, 1000f, false, 0);
        }

        #endregion

        #region DCR

        /// <summary>
        /// Scans the main data from sequence 1 to DataCount and leaves the cursor on the first
        /// record that satisfies cnd for step cnd.StepID, returning whether one was found. Records
        /// that fail IsOK are skipped and take no part in detecting step changes. When a record is
        /// found and nAuxID is nonzero, the cursor moves to aux channel nAuxID at the same
        /// sequence.
        /// </summary>
        public bool SeekDCIR(DcrCndParam cnd, int nAuxID = 0, Step step = null)
        {
            double dCurr = 0;
            double dDiffCurr = 0;
            // The current condition needs a target current from the step definition. cnd.StepID is
            // a 1-based index into step.ListStep. A missing step list, a list that is too short,
            // or an empty limit makes the search fail before any record is read.
            if (cnd.T == DcrCndParam.type.Curr)
            {
                if (step == null)
                    return false;
                if (step.ListStep.Count < cnd.StepID)
                    return false;
                var st = step.ListStep[cnd.StepID - 1];
                if (string.IsNullOrWhiteSpace(st.Limit.limitCurr))
                    return false;

                // double.Parse throws on text that is not a number, and that exception leaves this
                // method. The sign is dropped because records are compared by magnitude; the value
                // is then converted with SystemUnit.ToDisplayValue for amperes.
                dCurr = Math.Abs(double.Parse(st.Limit.limitCurr));
                dCurr = SystemUnit.ToDisplayValue(dCurr, Unit.UnitIndex.A);

                // Tolerance band around the target: cnd.N is divided by 1,000,000 and then by 100.
                // A limit of 10 A with N = 500000 gives 10 × 0.005 = 0.05 A, so records whose
                // magnitude lies from 9.95 A to 10.05 A qualify.
                dDiffCurr = dCurr * (cnd.N / 1000000.0 / 100.0);
            }

            // nLastSeq and nLastStepID describe the previous OK record; nFirstStepSeqID is the
            // sequence at which the current step began.
            uint nLastSeq = 0;
            uint nLastStepID = 0;
            uint nFirstStepSeqID = 1;
            bool bFind = false;
            uint nCount = DataCount();
            for (uint i = 1; i <= nCount; i++)
            {
                Seek(0, i);
                if (!IsOK())
                    continue;
                uint nStepID = StepID();
                if (nStepID != nLastStepID)
                {
                    nFirstStepSeqID = SeqID(true);
                }

                switch (cnd.T)
                {
                    case DcrCndParam.type.Step:

                        if (nStepID != cnd.StepID)
                            break;

                        bFind = true;
                        break;

                    // Found when the scan has just left the target step: the previous OK record
                    // belonged to that step and this one does not. The cursor then steps back to
                    // nLastSeq, the last record of that step.
                    case DcrCndParam.type.LastRecord:

                        if (nStepID == cnd.StepID || nLastStepID != cnd.StepID)
                        {
                            break;
                        }

                        bFind = true;
                        Seek(0, nLastSeq);
                        break;

                    // Found at the N-th record of the step, counted by sequence number. If the
                    // step starts at sequence 40 and N = 3, sequence 42 gives 42 - 40 + 1 = 3 and
                    // matches.
                    case DcrCndParam.type.NoRecord:

                        if (nStepID != cnd.StepID)
                            break;

                        if (SeqID(true) - nFirstStepSeqID + 1 < cnd.N)
                            break;

                        bFind = true;
                        break;

                    // Found at the first record of the step whose TestTime reaches cnd.N.
                    case DcrCndParam.type.TimeRecord:

                        if (nStepID != cnd.StepID)
                            break;

                        if (TestTime() < cnd.N)
                            break;

                        bFind = true;
                        break;

                    // Found at the first record of the step whose absolute current in amperes lies
                    // within dDiffCurr of dCurr.
                    case DcrCndParam.type.Curr:

                        if (nStepID != cnd.StepID)
                            break;

                        if (Math.Abs(Math.Abs(Curr(Unit.UnitIndex.A)) - dCurr) > dDiffCurr)
                            break;

                        bFind = true;
                        break;
                }

                // Breaking here keeps the cursor on the matched record, or on nLastSeq for
                // LastRecord, and skips the bookkeeping below.
                if (bFind)
                    break;

                nLastStepID = nStepID;

                nLastSeq = SeqID(true);
            }

            // If the data ends while still inside the target step, no later step triggers
            // LastRecord. In that case the last OK record is taken when it belongs to the target
            // step. nLastStepID stays 0 when no OK record was read.
            if (!bFind && cnd.T == DcrCndParam.type.LastRecord)
            {
                if (nLastStepID != 0)
                {
                    if (nLastStepID == cnd.StepID)
                    {
                        bFind = true;
                        Seek(0, nLastSeq);
                    }
                }
            }

            // SeqID(true) is read from the matched main record, so the aux channel is placed at
            // the same sequence.
            if (bFind && nAuxID != 0)
                Seek(nAuxID, SeqID(true));
            return bFind;
        }

        /// <summary>
        /// Resolves cnd against one step's known sequence range instead of scanning the whole file,
        /// and returns false unless stepParam is the step named by cnd. Step takes StartSeqID,
        /// LastRecord takes EndSeqID, and Curr has no case here, so it returns false. On success
        /// the cursor is on channel nAuxID at the chosen sequence.
        /// </summary>
        public bool SeekStepData(DcrCndParam cnd, StepParam stepParam, int nAuxID = 0)
        {
            uint nFindSeqID = 0;
            bool bFind = false;
            if (stepParam.StepID == cnd.StepID)
            {
                switch (cnd.T)
                {
                    case DcrCndParam.type.Step:
                        nFindSeqID = stepParam.StartSeqID;
                        bFind = true;
                        break;
                    case DcrCndParam.type.LastRecord:
                        nFindSeqID = stepParam.EndSeqID;
                        bFind = true;
                        break;

                    // NoRecord needs at least N records in the range. With StartSeqID 100,
                    // EndSeqID 104 and N = 3, the range holds 5 records and sequence 100 + 3 - 1 =
                    // 102 is chosen.
                    case DcrCndParam.type.NoRecord:
                        if (stepParam.EndSeqID - stepParam.StartSeqID + 1 >= cnd.N)
                        {
                            nFindSeqID = stepParam.StartSeqID + cnd.N - 1;
                            bFind = true;
                        }
                        break;
                    // TimeRecord seeks each sequence of the range on channel nAuxID and returns
                    // true at the first whose TestTime reaches cnd.N, leaving the cursor there. If
                    // none reaches it, bFind stays false and the method returns false with the
                    // cursor on the last sequence tried.
                    case DcrCndParam.type.TimeRecord:

                        for (uint i = stepParam.StartSeqID; i <= stepParam.EndSeqID; i++)
                        {
                            Seek(nAuxID, i);
                            nFindSeqID = SeqID(true);
                            if (cnd.T == DcrCndParam.type.TimeRecord)
                            {
                                if (TestTime() >= cnd.N)
                                    return true;
                            }
                        }
                        break;
                }

                if (bFind)
                {
                    Seek(nAuxID, nFindSeqID);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the cursor to the first OK record of the Normal data of aux channel nAuxID, trying
        /// sequence 1 upward until IsOK passes or the channel's DataCount is exceeded. If no OK
        /// record turns up and the file has free aux data, the cursor falls back to sequence 1 of
        /// the channel's Free data without testing it. Callers read layout bytes from wherever the
        /// cursor ends.
        /// </summary>
        private void SeekFirstCustomAux(int nAuxID)
        {
            uint i = 0;
            do
            {
                ++i;
                if (i > DataCount(nAuxID))
                    break;
                long nAuxKey = AuxKey.GetKey(nAuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.Normal);
                Seek(nAuxKey, i);
            } while (!IsOK());

            if (!IsOK() && GetAuxFreeCount() > 0)
            {
                long nAuxKey = AuxKey.GetKey(nAuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.Free);
                Seek(nAuxKey, 1);
            }
        }

        #endregion

        #region Custom

        /// <summary>
        /// Builds the list of custom values declared by custom aux channels and caches it in
        /// _listCustom; later calls return the same instance while the field is non-null. Is9s
        /// files get an empty list. Zero keys are skipped, and normal keys are recorded in listKey
        /// so that a free key equal to one already read is not decoded twice.
        /// </summary>
        public List<CustomItem> GetAllCustom()
        {
            if (_listCustom != null)
                return _listCustom;

            List<long> listKey = new List<long>();
            List<CustomItem> listCustom = new List<CustomItem>();

            if (Is9s())
            {
                _listCustom = listCustom;
                return listCustom;
            }
            for (int i = 0; i < GetAuxCount(); i++)
            {
                long nAuxKey = GetAuxKey(i);
                if (nAuxKey != 0)
                {
                    listKey.Add(nAuxKey);
                    SetCustomType(nAuxKey, listCustom);
                }
            }

            for (int i = 0; i < GetAuxFreeCount(); i++)
            {
                long nAuxKey = GetAuxFreeKey(i);
                if (nAuxKey != 0)
                {
                    if (!listKey.Contains(nAuxKey))
                        SetCustomType(nAuxKey, listCustom);
                }
            }
            _listCustom = listCustom;
            return listCustom;
        }

        /// <summary>
        /// Decodes one custom aux channel's layout from its first record. Each of up to 12 bytes
        /// names one custom value, read in this order: the four bytes of CycleID from low to high,
        /// the low byte of StepID, StepType, and bytes 0 to 5 of TestTime. Decoding stops at the
        /// first zero byte. nType rises by one for each item added, starting just above Normal.
        /// Keys whose data flag is not auxCustom add nothing.
        /// </summary>
        private void SetCustomType(long nAuxKey, List<CustomItem> listCustom)
        {
            NdcDefine.NDC_DATA_TYPE nType = NdcDefine.NDC_DATA_TYPE.Normal;
            if (AuxDataFlag(nAuxKey) == Common.DataFlag.type.auxCustom)
            {
                int nAuxID = AuxKey.GetAuxID(nAuxKey);
                SeekFirstCustomAux(nAuxID);
                // Example: if CycleID is 0x00000503, byte 0x03 becomes the first item and 0x05 the
                // second. The zero third byte then ends decoding with two items.
                byte nDataFlag = (byte)(CycleID() & 0xFF);

                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)((CycleID() & 0xFF00) >> 8);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)((CycleID() & 0xFF0000) >> 16);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)((CycleID() & 0xFF000000) >> 24);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)StepID();
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = StepType();
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)(TestTime() & 0xFF);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)((TestTime() & 0xFF00) >> 8);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)((TestTime() & 0xFF0000) >> 16);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)((TestTime() & 0xFF000000) >> 24);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                // TestTime bytes up to 5 hold layout codes here; bytes 6 and 7 hold the unit codes
                // read by GetAllCustomD.
                if (nDataFlag != 0)
                    nDataFlag = (byte)((TestTime() & 0xFF00000000) >> 32);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;

                if (nDataFlag != 0)
                    nDataFlag = (byte)((TestTime() & 0xFF0000000000) >> 40);
                if (nDataFlag != 0)
                    listCustom.Add(new CustomItem((Custom)nDataFlag, nAuxID, ++nType));
                else
                    return;
            }
        }

        /// <summary>
        /// Extracts one 16-bit custom value from the current record. AuxCustom1 to 4 are the 16-bit
        /// slots of CCap from low to high, AuxCustom5 to 8 are those of DCap, and AuxCustom9 to 12
        /// are those of CEng. Each slot is cast to short, so 0x0005 reads as 5 and 0xFFFE as -2.
        /// Any other type returns 0.
        /// </summary>
        public short GetCustomValue(NdcDefine.NDC_DATA_TYPE customType)
        {
            short value = 0;
            switch (customType)
            {
                case NdcDefine.NDC_DATA_TYPE.AuxCustom1:
                    value = (short)(CCap() & 0xFFFF);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom2:
                    value = (short)((CCap() & 0xFFFF0000) >> 16);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom3:
                    value = (short)((CCap() & 0xFFFF00000000) >> 32);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom4:
                    // The top-slot mask 0xFFFF000000000000 is a ulong literal in C#, so the value
                    // is cast to ulong before masking. The shift by 48 then leaves the slot in the
                    // low 16 bits.
                    value = (short)(((ulong)CCap() & 0xFFFF000000000000) >> 48);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom5:
                    value = (short)(DCap() & 0xFFFF);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom6:
                    value = (short)((DCap() & 0xFFFF0000) >> 16);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom7:
                    value = (short)((DCap() & 0xFFFF00000000) >> 32);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom8:
                    value = (short)(((ulong)DCap() & 0xFFFF000000000000) >> 48);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom9:
                    value = (short)(CEng() & 0xFFFF);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom10:
                    value = (short)((CEng() & 0xFFFF0000) >> 16);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom11:
                    value = (short)((CEng() & 0xFFFF00000000) >> 32);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom12:
                    value = (short)(((ulong)CEng() & 0xFFFF000000000000) >> 48);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Uses the same slot extraction as the short overload, then chooses the sign by dt. For
        /// Press, Thickness, Flow and IR the 16 bits are read as unsigned, so 0xFFFE gives 65534
        /// instead of -2. Every other data type keeps the signed value.
        /// </summary>
        public double GetCustomValue(NdcDefine.NDC_DATA_TYPE customType, AuxDataType.DataType dt)
        {
            short value = 0;
            switch (customType)
            {
                case NdcDefine.NDC_DATA_TYPE.AuxCustom1:
                    value = (short)(CCap() & 0xFFFF);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom2:
                    value = (short)((CCap() & 0xFFFF0000) >> 16);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom3:
                    value = (short)((CCap() & 0xFFFF00000000) >> 32);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom4:
                    value = (short)(((ulong)CCap() & 0xFFFF000000000000) >> 48);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom5:
                    value = (short)(DCap() & 0xFFFF);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom6:
                    value = (short)((DCap() & 0xFFFF0000) >> 16);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom7:
                    value = (short)((DCap() & 0xFFFF00000000) >> 32);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom8:
                    value = (short)(((ulong)DCap() & 0xFFFF000000000000) >> 48);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom9:
                    value = (short)(CEng() & 0xFFFF);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom10:
                    value = (short)((CEng() & 0xFFFF0000) >> 16);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom11:
                    value = (short)((CEng() & 0xFFFF00000000) >> 32);
                    break;
                case NdcDefine.NDC_DATA_TYPE.AuxCustom12:
                    value = (short)(((ulong)CEng() & 0xFFFF000000000000) >> 48);
                    break;
            }
            switch (dt)
            {
                case AuxDataType.DataType.Press:
                case AuxDataType.DataType.Thickness:
                case AuxDataType.DataType.Flow:
                case AuxDataType.DataType.IR:
                    return (ushort)value;
                default:
                    return value;
            }
        }

        /// <summary>
        /// Builds and caches in _listCustomD the extra custom values AuxCustom13 to 18; Is9s files
        /// get an empty list. The index runs up to the larger of the two key counts. The free key
        /// at index i is read only when the normal key at i is 0, and unlike GetAllCustom no key is
        /// checked for duplicates.
        /// </summary>
        public List<CustomDItem> GetAllCustomD()
        {
            if (_listCustomD != null)
                return _listCustomD;

            List<CustomDItem> listCustom = new List<CustomDItem>();

            if (Is9s())
            {
                _listCustomD = listCustom;
                return listCustom;
            }

            int nMax = Math.Max(GetAuxCount(), GetAuxFreeCount());
            for (int i = 0; i < nMax; i++)
            {
                long nAuxKey = GetAuxKey(i);
                if (nAuxKey == 0)
                {
                    nAuxKey = GetAuxFreeKey(i);
                }

                if (nAuxKey != 0)
                {
                    if (AuxDataFlag(nAuxKey) == Common.DataFlag.type.auxCustom)
                    {
                        SeekFirstCustomAux(AuxKey.GetAuxID(nAuxKey));

                        // Unit codes come from the channel's first record in this order: TestTime
                        // bytes 6 and 7, IR bytes 0 and 1, then ATimeYear bytes 0 and 1. The
                        // nesting stops at the first zero byte, so a zero in IR byte 0 leaves only
                        // AuxCustom13 and 14.
                        byte consByte = (byte)((TestTime() & 0xFF000000000000) >> 48);
                        if (consByte != 0)
                        {
                            AddCustomD(listCustom, (CustomDUnit)consByte, AuxKey.GetAuxID(nAuxKey), NdcDefine.NDC_DATA_TYPE.AuxCustom13);
                            consByte = (byte)((TestTime() & 0xFF00000000000000) >> 56);
                            if (consByte != 0)
                            {
                                AddCustomD(listCustom, (CustomDUnit)consByte, AuxKey.GetAuxID(nAuxKey), NdcDefine.NDC_DATA_TYPE.AuxCustom14);
                                consByte = (byte)(IR() & 0xFF);
                                if (consByte != 0)
                                {
                                    AddCustomD(listCustom, (CustomDUnit)consByte, AuxKey.GetAuxID(nAuxKey), NdcDefine.NDC_DATA_TYPE.AuxCustom15);
                                    consByte = (byte)((IR() & 0xFF00) >> 8);
                                    if (consByte != 0)
                                    {
                                        AddCustomD(listCustom, (CustomDUnit)consByte, AuxKey.GetAuxID(nAuxKey), NdcDefine.NDC_DATA_TYPE.AuxCustom16);
                                        consByte = (byte)(ATimeYear() & 0xFF);
                                        if (consByte != 0)
                                        {
                                            AddCustomD(listCustom, (CustomDUnit)consByte, AuxKey.GetAuxID(nAuxKey), NdcDefine.NDC_DATA_TYPE.AuxCustom17);
                                            consByte = (byte)((ATimeYear() & 0xFF00) >> 8);
                                            if (consByte != 0)
                                            {
                                                AddCustomD(listCustom, (CustomDUnit)consByte, AuxKey.GetAuxID(nAuxKey), NdcDefine.NDC_DATA_TYPE.AuxCustom18);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            _listCustomD = listCustom;
            return listCustom;
        }

        /// <summary>
        /// Drops unit codes of 13 or above without adding an item. The caller's chain still
        /// continues, because it tests the byte rather than whether an item was added.
        /// </summary>
        private void AddCustomD(List<CustomDItem> listCustom, CustomDUnit t, int nAuxID, NdcDefine.NDC_DATA_TYPE customType)
        {
            if ((int)t >= 13)
                return;
            listCustom.Add(new CustomDItem(t, nAuxID, customType));
        }

        /// <summary>
        /// Rebuilds a floating-point custom value from the raw bits of another field of the current
        /// record. Each field is encoded to bytes and decoded again as a double or float, which
        /// reinterprets the bits rather than converting the number. AuxCustom13 is the whole of
        /// DEng as a double. AuxCustom14 to 17 are floats taken from the step range field, the
        /// first or second four bytes of TotalTime, and WorkType. Other types return 0.
        /// </summary>
        public double GetCustomD(NdcDefine.NDC_DATA_TYPE customType)
        {
            List<byte> listData = new List<byte>();
            if (customType == NdcDefine.NDC_DATA_TYPE.AuxCustom13)
            {
                EncodeDecodeBase.EncodeValue(listData, DEng(), false);
                int nPos = 0;
                return EncodeDecodeBase.DecodeDouble(listData, ref nPos, false);
            }
            else if (customType == NdcDefine.NDC_DATA_TYPE.AuxCustom14)
            {
                // V7 files carry the bits in CurStepRange; all other versions use CurStepRangeF.
                if (_ndcVersion == NdcDefine.NdcVer.V7)
                {
                    EncodeDecodeBase.EncodeValue(listData, CurStepRange(), false);
                }
                else
                {
                    EncodeDecodeBase.EncodeValue(listData, CurStepRangeF(), false);
                }
                int nPos = 0;
                return EncodeDecodeBase.DecodeFloat(listData, ref nPos, false);
            }
            else if (customType == NdcDefine.NDC_DATA_TYPE.AuxCustom15)
            {
                EncodeDecodeBase.EncodeValue(listData, TotalTime(), false);
                int nPos = 0;
                return EncodeDecodeBase.DecodeFloat(listData, ref nPos, false);
            }
            else if (customType == NdcDefine.NDC_DATA_TYPE.AuxCustom16)
            {
                EncodeDecodeBase.EncodeValue(listData, TotalTime(), false);
                // Starting the decode at byte 4 takes the second float stored in TotalTime, while
                // AuxCustom15 takes the first.
                int nPos = 4;
                return EncodeDecodeBase.DecodeFloat(listData, ref nPos, false);
            }
            else if (customType == NdcDefine.NDC_DATA_TYPE.AuxCustom17)
            {
                EncodeDecodeBase.EncodeValue(listData, WorkType(), false);
                int nPos = 0;
                return EncodeDecodeBase.DecodeFloat(listData, ref nPos, false);
            }
            else if (customType == NdcDefine.NDC_DATA_TYPE.AuxCustom18)
            {
                // Day, hour, minute and second are encoded one after another with the default
                // encoding flag, and the float is decoded from the start of the combined bytes.
                EncodeDecodeBase.EncodeValue(listData, ATimeDay());
                EncodeDecodeBase.EncodeValue(listData, ATimeHour());
                EncodeDecodeBase.EncodeValue(listData, ATimeMin());
                EncodeDecodeBase.EncodeValue(listData, ATimeSec());
                int nPos = 0;
                return EncodeDecodeBase.DecodeFloat(listData, ref nPos, false);
            }
            return 0;
        }

        /// <summary>
        /// Checks both custom lists for an item of unit type t. The first call builds and caches
        /// the lists, which can move the cursor while channel layouts are decoded.
        /// </summary>
        public bool HasCustomAuxType(Unit.type t)
        {
            foreach (var v in GetAllCustom())
            {
                if (Common.DataFlag.GetUnitType(v.T) == t)
                    return true;
            }

            foreach (var v in GetAllCustomD())
            {
                if (Common.DataFlag.GetUnitType(v.T) == t)
                    return true;
            }
            return false;
        }

        #endregion

        #region GARRAVEX

        /// <summary>
        /// Returns 0 with an empty string when GARRAVEX data is not valid at the current record.
        /// Exceptions are logged and also return 0.
        /// </summary>
        public double GarravexValue(GARRAVEXSignal sig, out string strResult)
        {
            strResult = string.Empty;
            try
            {
                if (!IsGarravexOK())
                    return 0;
                // Only reached when IsGarravexOK passes for the current record; _data fills
                // strResult.
                return _data.GarravexValue(sig, out strResult);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Places the cursor on the GARRAVEX record of the signal's aux channel at nSeqID and reads
        /// the signal through the other overload. Only Item3 of the tuple is used, and its text
        /// result is discarded. Errors from building the key or seeking are logged here and return
        /// 0.
        /// </summary>
        public double GarravexValue(Tuple<AxisType, string[], GARRAVEXSignal> tupleSig, uint nSeqID)
        {
            try
            {
                //必须先Seek到DBC的Key，否则获取到的信号没有数据
                long nAuxKey = AuxKey.GetKey((int)tupleSig.Item3.AuxID, 0, 0, NdcDefine.NDC_DATA_TYPE.GARRAVEX);
                Seek(nAuxKey, nSeqID);
                return GarravexValue(tupleSig.Item3, out string str);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        #endregion

        #region CustomVar

        /// <summary>
        /// Returns a custom variable's value at nSeqID. With CusType 6, literal join characters and
        /// signal values are concatenated into strResult and the return value is 0. Other types
        /// read a number from the GARRAVEX record of group.AuxID and return it, with its text in
        /// strResult. strResult starts as "0", so a numeric variable with no valid data or an
        /// exception reports "0", while the join path reports an empty string.
        /// </summary>
        public double CustomVarValue(CustomVar group, uint nSeqID, out string strResult)
        {
            strResult = "0";
            try
            {
                if (group.CusType == 6)
                {
                    strResult = string.Empty;
                    // A missing or empty join description yields an empty string.
                    if (group.JoinInfo == null || !group.JoinInfo.HasValue())
                        return 0;
                    var strBuilder = new StringBuilder();

                    int nCount = group.JoinInfo.ListJoinItem.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        var item = group.JoinInfo.ListJoinItem[i];
                        if (item.JoinType == JoinTypes.JoinChar)
                        {
                            strBuilder.Append(item.JoinContent);
                        }
                        else if (item.JoinType == JoinTypes.Signal)
                        {
                            // Each signal item seeks its own channel at the same nSeqID, so
                            // consecutive signals may be read from different aux records. Items
                            // with no signal add nothing.
                            if (item.JoinSignal != null)
                            {
                                Seek(AuxKey.GetGARRAVEXKey((int)item.JoinSignal.AuxID), nSeqID);
                                // When a signal's record has no valid GARRAVEX data, the whole join is
                                // abandoned and strResult stays empty, not partially built.
                                if (!IsGarravexOK())
                                    return 0;
                                strBuilder.Append(item.GetSignalValue(_data.GetAuxDataGarravex()));
                            }
                        }
                    }
                    strResult = strBuilder.ToString();
                    return 0;
                }
                else
                {
                    // Numeric variables read from the GARRAVEX record of group.AuxID at nSeqID.
                    Seek(AuxKey.GetGARRAVEXKey((int)group.AuxID), nSeqID);

                    if (!IsGarravexOK())
                        return 0;
                    double dResult = _data.CustomVarValue(group);
                    strResult = dResult.ToString();
                    return dResult;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        #endregion
    }
}
