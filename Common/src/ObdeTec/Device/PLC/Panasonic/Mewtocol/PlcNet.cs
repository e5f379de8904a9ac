/*
 * Binds BaseMewtocol to a TCP link. ID, IsOpen, Open and Close delegate directly to one TcpipCore
 * created from host and port. Every command goes through that TcpipCore's SendString. Its notices
 * are re-raised through the base NoticeEvent.
 */
namespace ObdeTec.Device.PLC.Panasonic.Mewtocol
{
    /// <summary>
    /// 松下锐跃系列PLC主站网口交互实现类
    /// </summary>
    public class PlcNet : BaseMewtocol
    {
        /// <summary>
        /// 与PLC通信的客户端连接对象
        /// </summary>
        private readonly TcpipCore _connection;

        public PlcNet(string host, int port) {
            _connection = new TcpipCore(host, port);
            // Subscribing in the constructor forwards connection notices from the first Open
            // onwards.
            _connection.NoticeEvent += Connection_NoticeEvent;
        }

        private void Connection_NoticeEvent(object sender, NoticeEventArgs e) {
            // Passes the original sender on, so handlers see the TcpipCore, not this object.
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
        /// Values of 0 or less fall back to 200 and 10. For example, ReadBool(addr, 0, -5) sends
        /// with 200 and 10.
        /// </summary>
        protected override string SendAndReceive(string cmd,int times,int interval) {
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
