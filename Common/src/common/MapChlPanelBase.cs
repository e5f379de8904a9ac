/*
 * Holds the three uint ids that place a channel on the mapping view: the user unit, the channel
 * within that unit and the auxiliary channel id. It has plain get/set access and no checks.
 */
namespace Common
{
    /// <summary>
    /// 没有绑定通道的PlusMain通道
    /// </summary>
    public class MapChlPanelBase
    {
        private uint _mapUnitID;						//该主通道映射到的用户单元
        private uint _mapChlID; 						//该主通道映射到的用户单元的通道ID
        private uint _mapAuxChlID;						//该主通道映射到的用户单元的通道ID


        public uint MapUnitID
        {
            get { return _mapUnitID; }
            set { _mapUnitID = value; }
        }

        public uint MapChlID
        {
            get { return _mapChlID; }
            set { _mapChlID = value; }
        }

        public uint MapAuxChlID
        {
            get { return _mapAuxChlID; }
            set { _mapAuxChlID = value; }
        }
    }

}
