namespace Common
{
    /// <summary>
    /// Flags the network clients set on a channel: its aux/virtual-aux details are to be asked
    /// again, and a new test ID has arrived in the live data.
    /// </summary>
    public partial class Channel
    {
        public bool bRequery { get; set; }
        public bool bTestIDChange { get; set; }
    }
}
