/*
 * Binds BaseMewtocol to a serial port through one SerialCore built from the given port settings.
 * ID, IsOpen, Open and Close delegate to it, and each command goes through its SendString. Its
 * notices are re-raised through the base NoticeEvent.
 */
using System.IO.Ports;

namespace ObdeTec.Device.PLC.Panasonic.Mewtocol
{
    /// <summary>
    /// 松下锐跃系列PLC主站串口交互实现类
    /// </summary>
    public class PlcSerial : BaseMewtocol
    {
        /// <summary>
        /// 与PLC通信的客户端连接对象
        /// </summary>
        private readonly SerialCore _connection;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PlcSerial(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits) {
            _connection = new SerialCore(portName, baudRate, dataBits, parity, stopBits);
            // Subscribing in the constructor forwards connection notices from the first Open
            // onwards.
            _connection.NoticeEvent += Connection_NoticeEvent;
        }

        private void Connection_NoticeEvent(object sender, NoticeEventArgs e) {
            // Passes the original sender on, so handlers see the SerialCore, not this object.
            Notice(sender, e);
        }

        public override string ID {
            get {
                return _connection.ID;
            }

            set {
                _connection.ID = value;
            }
        }

        public override bool IsOpen {
            get {
                return _connection.IsOpen;
            }
        }
        public override OperateResult Close() {
            return _connection.Close();
        }

        public override OperateResult<bool> Open() {
            return _connection.Open();
        }

        /// <summary>
        /// A times or interval of 0 or less is replaced by 200 or 10 before sending, so those
        /// values never reach the port.
        /// </summary>
        protected override string SendAndReceive(string cmd, int times, int interval) {
            if (times <= 0) {
                times = 200;
            }
            if (interval <= 0) {
                interval = 10;
            }
            return _connection.SendString(cmd, times, interval);
        }
    }
}
