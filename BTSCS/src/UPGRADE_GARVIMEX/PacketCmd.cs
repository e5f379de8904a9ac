/*
 * Defines the one-byte command codes for the upgrade protocol, in which each response code is its
 * command code with the high bit set (0x01 becomes 0x81), and the enums that mark transfer phases,
 * data kinds and end points. It also defines a packet base class whose DevID packs a device byte
 * and a unit byte into one 16-bit value when DevType.IsPlus reports a Plus device.
 */
using Network;

namespace UPGRADE_GARVIMEX
{
    public class CmdDefine
    {
        /// <summary>
        /// Commands run from 0x01 to 0x0E with no gaps. A new command needs both a command code and
        /// a response code with the same 0x80 pairing.
        /// </summary>
        public const byte CMD_HEART_BEAT = 0x01;
        public const byte RESP_HEART_BEAT = 0x81;
        public const byte CMD_SET_DEV_INFO = 0x02;
        public const byte RESP_SET_DEV_INFO = 0x82;
        public const byte CMD_GET_GARVIMEX_SN = 0x03;
        public const byte RESP_GET_GARVIMEX_SN = 0x83;
        public const byte CMD_GET_BACKUP_FILENAME = 0x04;
        public const byte RESP_GET_BACKUP_FILENAME = 0x84;
        public const byte CMD_GET_GARVIMEX_BACKUP_FILE = 0x05;
        public const byte RESP_GET_GARVIMEX_BACKUP_FILE = 0x85;
        public const byte CMD_SET_UPDATE_FILE = 0x06;
        public const byte RESP_SET_UPDATE_FILE = 0x86;
        public const byte CMD_GET_SVR_BACKUP_FILE = 0x07;
        public const byte RESP_GET_SVR_BACKUP_FILE = 0x87;
        public const byte CMD_SET_GARVIMEX_BACKUP_FILE = 0x08;
        public const byte RESP_SET_GARVIMEX_BACKUP_FILE = 0x88;
        public const byte CMD_SYNC_TESTID = 0x09;
        public const byte RESP_SYNC_TESTID = 0x89;
        public const byte CMD_GET_SVR_FILE_VERSION = 0x0A;
        public const byte RESP_GET_SVR_FILE_VERSION = 0x8A;
        public const byte CMD_SET_CUR_SVR_FILE_VERSION = 0x0B;
        public const byte RESP_SET_CUR_SVR_FILE_VERSION = 0x8B;
        public const byte CMD_GET_SVR_BACKUP_FILENAME = 0x0C;
        public const byte RESP_GET_SVR_BACKUP_FILENAME = 0x8C;
        public const byte CMD_SET_REMARK_INFO = 0x0D;
        public const byte RESP_SET_REMARK_INFO = 0x8D;
        public const byte CMD_SET_CHL_MOVE = 0x0E;
        public const byte RESP_SET_CHL_MOVE = 0x8E;

        /// <summary>
        /// Members start at 1, so default(SendStatus), which is 0, is not a named member.
        /// </summary>
        public enum SendStatus
        {
            
			//updating package.
            Start = 1,
            UpdateData = 2,
            Stop = 3,      
        }


        public enum DATA_TYPE
        {
			//updating content of package.
            FileData = 0,
            /// <summary>
            /// Marks packet content as a CRC32 value instead of file bytes.
            /// </summary>
            CRC32Data = 1,
        }

        public enum END_FLAG
        {
            Data = 0,      //end flag of a part of file content.
            CurrEnd = 1,   //end flag of a type of updating files.
            TotalEnd = 2,  //end flag of total updating flow.
        }
    }
    /// <summary>
    /// Changes only how DevID is stored and read for Plus devices. Other device types use the base
    /// behaviour unchanged.
    /// </summary>
    public abstract class PacketSend : Network.PacketSend
    {
        public override  ushort DevID
        {
            get
            {
                if (Common.DevType.IsPlus(DevType))
                {
                    // Device ID in the low byte, unit ID in the high byte. For example, device 5
                    // and unit 2 give 5 + (2 << 8) = 517 (0x0205).
                    return (ushort)(_devID + (_unitID << 8));
                }
                return base.DevID;
            }

            set
            {
                // The setter is the inverse of the getter: 0x0205 stores device 0x05 and unit
                // 0x02, and bits above 16 are dropped by the byte casts.
                if (Common.DevType.IsPlus(DevType))
                {
                    _devID = (byte)(value);
                    _unitID = (byte)(value >> 8);
                }
                else
                    base.DevID = value;
            }
        }

    }

}
