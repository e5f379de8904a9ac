/*
 * Declares the contract a network client offers the rest of the program. It covers server address,
 * port, version and connection state; the device and channel tree with lookups by device type,
 * device ID, unit ID and channel ID; the logged-in user and group; and commands for chosen
 * channels such as stop, continue, jump, alarm query and reset. NetMsg is the handler shape for
 * passing a NetEvent onward.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using BTSCS;

namespace Network
{
    public interface IClient
    {
        string SvrIP { get; }
        string SvrVerStr { get; set; }
        /// <summary>
        /// Hands out the receiving Thread object itself, not just a state flag such as Connected.
        /// </summary>
        System.Threading.Thread RecThread { get; }
        bool Connected { get; } 
        string Port { get; }

        /// <summary>
        /// 所有通道信息
        /// </summary>
        List<Channel> ListAllChl { get; }

        string CurrUserName { get; }
        bool IsUserLogin { get; }

        BTSCS.PacketGetPopedomResp.UGroupInfo UserGroup { get; }
        BTSCS.PacketGetPopedomResp.UserInfo UserInfo { get; }

        /// <summary>
        /// SvrVersion and SvrVerStr are the only settable members, so the server version can be
        /// written from outside the client.
        /// </summary>
        Common.Version.ServerVersion SvrVersion { get; set; }

        /// <summary>
        /// 根据实际设备ID获取组合设备ID列表
        /// </summary>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        /// <returns></returns>
        List<int> LookForCombDevIDByRealDevID(byte btDevType, ushort sDevID);

        Device LookForDev(Common.DevType.type devType, ushort sDevID);
        /// <summary>
        /// When devType is omitted, the filter argument is the enum's zero value.
        /// </summary>
        List<Device> LookForAllDev(Common.DevType.type devType = 0);

        Channel LookForChl(Common.DevType.type devType, int nDevID, int nUnitID, int nChlID);
        List<Channel> LookForAllChls(Common.DevType.type devType = 0);
        List<Channel> LookForChls(Common.DevType.type devType, ushort sDevID);
        /// <summary>
        /// The overloads take progressively more keys: device type, then device ID, then unit ID.
        /// </summary>
        List<Channel> LookForChls(Common.DevType.type devType, ushort sDevID, byte btUnitID);

        /// <summary>
        /// 返回所有选中通道
        /// </summary>
        /// <returns></returns>
        List<Channel> LookForSelectedChl();

        // 查找鼠标光标下的通道
        Channel LookForMouseInChl();

        void SendStop(List<Channel> listChl, bool bAllowStopWhenPause);
        void SendStopAll(Common.DevType.type devType, ushort sDevID, bool bAllowStopWhenPause);

        /// <summary>
        /// 发送继续请求
        /// </summary>
        /// <param name="listChl"></param>
        void SendContinue(List<Channel> listChl);

        /// <summary>
        /// 发送跳步到子步
        /// </summary>
        /// <param name="listChl"></param>
        /// <param name="listSubStep"></param>
        void SendJump(List<Channel> listChl, List<int> listSubStep);

        void SendGetAlarm(Common.DevType.type devType, ushort sDevID, bool bClearAllDevAlarm, List<Channel> listChl);

        /// <summary>
        /// 发送复位
        /// </summary>
        void SendResetChlStatus(List<Channel> listChl, bool bAllow = true);

        /// <summary>
        /// Takes the group and user records of a permission response, the same types that UserGroup
        /// and UserInfo expose.
        /// </summary>
        void SetUserLoginSuccess(BTSCS.PacketGetPopedomResp.UGroupInfo userGroup, BTSCS.PacketGetPopedomResp.UserInfo userInfo);
        void LoginOut();
    }

    /// <summary>
    /// 网络消息处理
    /// </summary>
    /// <param name="e"></param>
    public delegate void NetMsg(NetEvent e);
}
