/*
 * Declares the contracts an online link implements: sending packets of either packet family,
 * stopping or clearing flags on channel lists, refreshing a device, pushing temperature-box maps,
 * and reporting whether simulated real units are allowed.
 */
using TALVABEX;
using Common;
using System;
using System.Collections.Generic;

namespace Network
{
    public interface OnLineInterface
    {
        bool SendCmd(Packet packet);

        void SendStop(List<Channel> listChl, bool bAllowStopWhenPause);

        void UpdateDevice(byte btDevType, UInt16 sDevID);

        void SendTempMap(byte btDevType, ushort sDevID, List<TempBoxMapItem> listMap, TempBoxMap.Action action, OtherDev.type otherDevType);

        bool AllowSimRealUnit();

        void SendClearFlag(List<Channel> listChl);
    }
    /// <summary>
    /// Offers the same send as OnLineInterface, but for TALVABEX packets.
    /// </summary>
    public interface OnLineInterface9
    {
        bool SendCmd(TALVABEX.Packet packet);
    }
}
