namespace ObdeTec.Device.PLC.Panasonic
{
    /// <summary>
    /// 统一使用字符串收发数据
    /// </summary>
    public class TcpipCore : BaseTcpIp
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TcpipCore(string host, int port):base(host, port) {

        }

        /// <summary>
        /// 通讯方法
        /// </summary>
        /// <param name="times">次数</param>
        /// <param name="interval">间隔</param>
        public string SendString(string data, int times, int interval) {
            // The base overload takes interval before times, so the order is reversed here; keep
            // the swap.
            return SendString(data, interval, times, false);
        }
    }
}
