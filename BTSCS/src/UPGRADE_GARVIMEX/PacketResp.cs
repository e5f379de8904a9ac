/*
 * Response base for this protocol that packs DevID differently when Common.DevType.IsPlus is true
 * for the packet's device type.
 */
using static Common.Log;
using Common;

namespace UPGRADE_GARVIMEX
{
    public abstract class PacketResp : Network.PacketResp
    {
        /// <summary>
        /// For those types the 16-bit ID splits into _devID (low byte) and _unitID (high byte). For
        /// example, setting 0x0203 stores 0x03 and 0x02, and the getter rebuilds 3 + (2 &lt;&lt; 8)
        /// = 0x0203. Other types use the base DevID.
        /// </summary>
        public override ushort DevID
        {
            get
            {
                if (Common.DevType.IsPlus(DevType))
                {
                    return (ushort)(_devID + (_unitID << 8));
                }
                return base.DevID;
            }
            set
            {
                if (Common.DevType.IsPlus(DevType))
                {
                    _devID = (byte)(value);
                    _unitID = (byte)(value >> 8);
                }
                else
                {
                    base.DevID = value;
                }
            }
        }
    }
}
