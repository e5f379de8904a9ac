using System.Collections.Generic;

namespace Common.Milavia
{
    /// <summary>
    /// Calibration info of the KB tools: the info object of each KB channel, keyed by the channel
    /// number a box holds (MilaviaBox.byChlNo); the resistance and segment replies write into the
    /// entry whose type matches the tool (KBPNPChlMilaviaInfo, KB_Dc, KB_LCR_LIM).
    /// </summary>
    public static class KBCaliInfo
    {
        public static Dictionary<int, object> Dic_KBchlMilaviaInfos { get; } = new Dictionary<int, object>();

        /// <summary>
        /// The KB PN tool works in its ZAC mode: its shunt resistance is 10^5 over the read-back
        /// value instead of 10^8.
        /// </summary>
        public static bool IsKBPNZAC { get; set; }

        /// <summary>The info of the box's current KB channel, or null.</summary>
        public static object GetChlInfo(MilaviaBox box)
        {
            object info;
            return Dic_KBchlMilaviaInfos.TryGetValue(box.byChlNo, out info) ? info : null;
        }
    }

    /// <summary>A KB PN tool channel: the standard (shunt) resistance of the channel.</summary>
    public class KBPNPChlMilaviaInfo
    {
        public double cchanstdgprocResis { get; set; }
    }

    /// <summary>A KB DC tool channel: the standard (shunt) resistance of the channel.</summary>
    public class KB_Dc
    {
        public double cchanstdgprocResis { get; set; }
    }

    /// <summary>A KB LCR LIM tool channel: the segment of its low-current CV calibration.</summary>
    public class KB_LCR_LIM
    {
        public byte offsetSegment { get; set; }
    }
}
