/*
 * Calibration message container combining task, command and session identifiers with packet types,
 * range and segment indexes, voltage, current and temperature readings, three status bytes, the
 * box involved and its range counts.
 */
using Common.Milavia.Calculate;
using static Common.Milavia.MilaviaEnum;

namespace Common.Milavia
{
    public class MilaviaMessage
    {
        public int taskID { get; set; }
        public int cmdID { get; set; }
        public uint SessionID { get; set; }
        public CaliPacketGARVIMEXType garvimexPackType { get; set; }
        public CaliZALDEMEXPacketType zaldemexPackType { get; set; }
        public int nRangeIndex { get; set; }
        public int nSegIndex { get; set; }
        public StepADType stepADType { get; set; }
        public double VolValue { get; set; }
        public double TempValue { get; set; }
        public double CurrValue { get; set; }
        public byte GreenStatus;
        public byte RedStatus;
        public byte pwrStatus;
        public MilaviaBox box { get; set; }
        public byte VoltRangeNum { get; set; }
        public byte CurrRangeNum { get; set; }
        /// <summary>
        /// Result starts at -1 until something sets it.
        /// </summary>
        public int Result { get; set; } = -1;
    }
}
