/*
 * Stores the IP, port and device address strings of one PLC link; AdapterPlc reads and writes them
 * through its Ip, Port and DevAddr properties.
 */
using System;

namespace Common
{
    /// <summary>
    /// PLC与上位机的通讯
    /// </summary>
    [Serializable]
    public class AdapterPlcComm
    {
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public string DevAddr
        {
            get { return _devAddr; }
            set { _devAddr = value; }
        }

        private string _ip = "127.0.0.1";
        /// <summary>
        /// Port starts empty, so a new configuration fails AdapterPlc's empty-port check until a
        /// port is set.
        /// </summary>
        private string _port = string.Empty;
        private string _devAddr = "1";



        public AdapterPlcComm()
        {
            this._ip = "127.0.0.1";
            this._port = string.Empty;
            this._devAddr = "1";
        }

        public AdapterPlcComm Clone()
        {
            return Serializer.CloneObject(this);
        }
    }

}
