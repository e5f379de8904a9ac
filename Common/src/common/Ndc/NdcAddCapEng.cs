/*
 * Accumulates capacity and energy for a record stream by integrating current and voltage over a
 * fixed time interval. It keeps per-step charge and discharge amounts, a signed net for the step,
 * and running charge and discharge totals that carry across steps. Reset is called for each record
 * with its sequence ID. A record that directly follows the last one adds a single interval, while
 * any jump rebuilds the step from samples read back from NdcPool. Clone copies the state into
 * another instance.
 */
using System;
using System.Data.OleDb;
using System.Data;
using Common.Ndf;

namespace Common.Ndc
{
    public class NdcAddCapEng
    {
        /// <summary>
        /// One sample; a Curr of zero or above counts as charge, and below zero counts as
        /// discharge.
        /// </summary>
        public class Data
        {
            public double Curr { set; get; }
            public double Volt { set; get; }
        }

        /// <summary> 总容量, 充电总容量Ah - 放电总容量Ah </summary>
        public double AddTotalCap { get; set; }

        /// <summary> 总能量, 充电总能量Wh - 放电总能量Wh </summary>
        public double AddTotalEng { get; set; }

        /// <summary> 充电总容量 </summary>
        public double AddTotalCCap { get; set; }

        /// <summary> 充电总能量 </summary>
        public double AddTotalCEng { get; set; }

        /// <summary> 放电总容量 </summary>
        public double AddTotalDCap { get; set; }

        /// <summary> 放电总能量 </summary>
        public double AddTotalDEng { get; set; }

        /// <summary> 充电容量 Ah </summary>
        public double AddCCap { get; set; }

        /// <summary> 放电容量Ah </summary>
        public double AddDCap { get; set; }

        /// <summary> 充电能量 Wh </summary>
        public double AddCEng { get; set; }

        /// <summary> 放电能量 Wh </summary>
        public double AddDEng { get; set; }

        /// <summary>
        /// Copies all ten totals from this instance into the given one; the argument is the target
        /// and is changed, while this instance is not.
        /// </summary>
        public void Clone(NdcAddCapEng add)
        {
            add.AddTotalEng =AddTotalEng;
            add.AddTotalCap =AddTotalCap;
            add.AddTotalCEng =AddTotalCEng;
            add.AddTotalCCap =AddTotalCCap;
            add.AddTotalDEng =AddTotalDEng;
            add.AddTotalDCap =AddTotalDCap;
            add.AddCCap =AddCCap;
            add.AddDCap =AddDCap;
            add.AddCEng =AddCEng;
            add.AddDEng =AddDEng;
        }

        public void Reset(NdcPool pool, uint nSeqID, uint nLastSeqID, StepType.type stepType, uint nFirstSeqID, double dTimeInterval, Data dataCurr)
        {
            // The first record of a step starts its step and net totals at zero; the running
            // totals are also cleared, but only when that record is sequence 1.
            if (nSeqID == nFirstSeqID)
            {
                AddCCap = 0;
                AddDCap = 0;
                AddCEng = 0;
                AddDEng = 0;
                AddTotalCap = 0;
                AddTotalEng = 0;
                if (nSeqID == 1)
                {
                    AddTotalCCap = 0;
                    AddTotalCEng = 0;
                    AddTotalDCap = 0;
                    AddTotalDEng = 0;
                }
            }
            else
            {
                // Step types without capacity zero the step totals, keep the running ones, and
                // accumulate nothing.
                if (!StepType.HaveCap(stepType))
                {
                    AddCCap = 0;
                    AddDCap = 0;
                    AddCEng = 0;
                    AddDEng = 0;
                    AddTotalCap = 0;
                    AddTotalEng = 0;
                    return;
                }

                // Only a record that directly follows the last processed one is integrated
                // incrementally.
                if (nSeqID == nLastSeqID + 1)
                {
                    // Capacity is current magnitude times interval, and energy is that times
                    // voltage: Curr -2, interval 0.5 and Volt 3.6 give 1 and 3.6, which are added
                    // to the discharge sums and subtracted from the net ones.
                    double curr = Math.Abs(dataCurr.Curr) * dTimeInterval;
                    double Eng = curr * dataCurr.Volt;
                    if (dataCurr.Curr >= 0)
                    {
                        AddTotalCap += curr;
                        AddTotalEng += Eng;
                        if (StepType.HaveCap(stepType))
                        {
                            AddCCap += curr;
                            AddCEng += Eng;
                            AddTotalCCap += curr;
                            AddTotalCEng += Eng;
                        }
                    }
                    else
                    {
                        AddTotalCap -= curr;
                        AddTotalEng -= Eng;
                        if (StepType.HaveCap(stepType))
                        {
                            AddDCap += curr;
                            AddDEng += Eng;
                            AddTotalDCap += curr;
                            AddTotalDEng += Eng;
                        }
                    }
                }
                else
                {
                    // This step's share is taken out of the running charge and discharge totals
                    // first, so the rebuild adds onto the earlier steps only.
                    AddTotalCCap -= AddCCap;
                    AddTotalCEng -= AddCEng;
                    AddTotalDCap -= AddDCap;
                    AddTotalDEng -= AddDEng;
                    // The net and step sums restart at zero because the loop below recomputes them
                    // over the whole step.
                    AddTotalCap = 0;
                    AddTotalEng = 0;
                    AddCCap = 0;
                    AddDCap = 0;
                    AddCEng = 0;
                    AddDEng = 0;
                    // n counts the intervals since the last sample that was found, so a gap is
                    // credited to the next sample that exists.
                    int n = 1;
                    // Starts after the first record, matching the first-record branch, which
                    // integrates nothing.
                    for (uint i = nFirstSeqID + 1; i <= nSeqID; i++)
                    {
                        Data data = pool.GetData(i);
                        if (data == null)
                        {
                            // If samples 5 and 6 are missing and 7 is present, n reaches 3, so
                            // sample 7's current covers three intervals.
                            n++;
                            continue;
                        }

                        double curr = Math.Abs(data.Curr) * dTimeInterval * n;
                        double Eng = curr * data.Volt;

                        if (data.Curr >= 0)
                        {
                            AddTotalCap += curr;
                            AddTotalEng += Eng;
                            if (StepType.HaveCap(stepType))
                            {
                                AddCCap += curr;
                                AddCEng += Eng;
                                AddTotalCCap += curr;
                                AddTotalCEng += Eng;
                            }
                        }
                        else
                        {
                            AddTotalCap -= curr;
                            AddTotalEng -= Eng;
                            if (StepType.HaveCap(stepType))
                            {
                                AddDCap += curr;
                                AddDEng += Eng;
                                AddTotalDCap += curr;
                                AddTotalDEng += Eng;
                            }
                        }

                        // Sets the span back to one interval after each sample that is used, so
                        // only later missing samples widen it again.
                        n = 1;
                    }
                }
            }
        }   
    }
}
