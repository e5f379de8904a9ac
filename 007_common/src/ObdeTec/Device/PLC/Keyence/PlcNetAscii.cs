using System.Net.Sockets;

namespace ObdeTec.Device.PLC.Keyence
{
    /// <summary>
    /// Connects through the host and port passed to the base TCP class; no PLC operations are
    /// defined here yet.
    /// </summary>
    public class PlcNetAscii : BaseTcpIp, IPlc
    {
        private const int IO_INTERVAL = 300;
        private const int IO_TIMES = 10;

        public PlcNetAscii(string host, int port) : base(host, port) { }
    }
}
