/*
 * Gives PlcSerial a serial connection that exchanges commands as strings through the inherited
 * BaseSerial methods.
 */
namespace ObdeTec.Device.PLC.Panasonic
{
    /// <summary>
    /// 统一使用字符串收发数据
    /// </summary>
    internal class SerialCore : BaseSerial
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SerialCore(string portName, int baudRate, int dataBits, System.IO.Ports.Parity parity, System.IO.Ports.StopBits stopBits) :
        base(portName, baudRate, dataBits, parity, stopBits) {
            
        }

        /// <summary>
        /// 通讯方法
        /// </summary>
        /// <param name="times">次数</param>
        /// <param name="interval">间隔</param>
        public string SendString(string data, int times,int interval) {
            // Calls the inherited four-argument overload, passing interval before times and false
            // as the last argument.
            return SendString(data, interval, times, false);
        }
    }
}
