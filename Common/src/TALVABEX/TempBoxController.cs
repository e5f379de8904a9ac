/*
 * Holds the properties of one controller board and the TempBox entries attached to it: identity
 * numbers, name, serial, IP, firmware and hardware versions, an online flag, a build time and the
 * box list. The class has no behavior beyond property access, and ToString identifies a controller
 * by its NUID alone.
 */
using System;
using System.Collections.Generic;

namespace TALVABEX
{
    /// <summary>
    /// 温箱控制器，包括主控板的一些属性
    /// </summary>
    public class TempBoxController
    {
        int _nuid = 0;

        ushort _devID = 0;
        ushort _firewareVer = 0;
        ushort _hardwareVer = 0;

        /// <summary>
        /// False until a caller sets it; nothing in this class updates it.
        /// </summary>
        bool _isOnline = false;

        string _name = string.Empty;
        string _sn = string.Empty;
        string _ip = string.Empty;

        /// <summary>
        /// Starts at DateTime.MinValue until assigned.
        /// </summary>
        DateTime _bulidTime = DateTime.MinValue;

        /// <summary>
        /// The setter accepts any list, including null, so readers should not assume an instance is
        /// always present.
        /// </summary>
        List<TempBox> _listTempBox = new List<TempBox>();


        /// <summary>
        /// NUID
        /// </summary>
        public int NUID
        {
            get { return _nuid; }
            set { _nuid = value; }
        }

        /// <summary>
        /// 设备号
        /// </summary>
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        /// <summary>
        /// 仪器名（发送名，型号）
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 身份号
        /// </summary>
        public string SN
        {
            get { return _sn; }
            set { _sn = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IP
        {
            get { return _ip; }
            set { _ip = value; }
        }

        /// <summary>
        /// 固件版本
        /// </summary>
        public ushort FirewareVer
        {
            get { return _firewareVer; }
            set { _firewareVer = value; }
        }

        /// <summary>
        /// 硬件版本
        /// </summary>
        public ushort HardwareVer
        {
            get { return _hardwareVer; }
            set { _hardwareVer = value; }
        }

        /// <summary>
        /// 是否在线
        /// </summary>
        public bool IsOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime BulidTime
        {
            get { return _bulidTime; }
            set { _bulidTime = value; }
        }

        /// <summary>
        /// 包括温箱的信息
        /// </summary>
        public List<TempBox> ListTempBox
        {
            get { return _listTempBox; }
            set { _listTempBox = value; }
        }

        public override string ToString()
        {
            // X8 gives eight uppercase hex digits with zero padding. For example, 255 shows as
            // 000000FF, and −1 shows as FFFFFFFF because a negative int is printed in
            // two's-complement form.
            return _nuid.ToString("X8");
        }
    }
}
