/*
 * Builds and sends the protobuf start and start-confirm messages for the device, unit and GUID,
 * and passes the auxiliary part on to SendNextCmd. SendStart lists every ListStartChl channel and
 * sets the step's serial number if it is blank. SendStartConfirm lists the unit, channel and test
 * id triples held in ListConfirmTest; if that list is empty, the confirm goes out with no
 * channels. Both methods replace packet.Proto with the built message and hand it to SendNetWork.
 */
using BTSCS;
using Common;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Network
{
    /// <summary>
    /// 生成启动命令，并分包发送命令。
    /// </summary>
    public class CmdStart83 : CmdStart82
    {
        /// <summary>
        /// Each entry is (unit ID, channel ID, test ID), read as Item1 to Item3 by
        /// SendStartConfirm.
        /// </summary>
        private List<Tuple<int, int, uint>> _listConfirmTest = new List<Tuple<int, int, uint>>();
        public List<Tuple<int, int, uint>> ListConfirmTest
        {
            get
            {
                return _listConfirmTest;
            }
            set
            {
                _listConfirmTest = value;
            }
        }
        public CmdStart83(OnLineInterface netWork)
            : base(netWork)
        {
        }
        /// <summary>
        /// 发送辅助内容
        /// </summary>
        protected override void SendAux()
        {
            // SendNextCmd is virtual, so on a CmdResetStep83 this runs that class's stage chain.
            // The returned flag is discarded.
            SendNextCmd();   //模块非通道相关的辅助部分
        }

        /// <summary>
        /// 发送启动消息
        /// </summary>
        protected override void SendStart()
        {
            PacketProto packet = new PacketProto((ushort)ProtocStart83.Types.ClsCmd.CLS_CMD, ProtocStart83.DefaultInstance);
            ProtocStart83.Builder modify = ((ProtocStart83)packet.Proto).ToBuilder();
            modify.DevType = DevType;
            modify.DevID = DevID;
            modify.UnitID = UnitID;
            modify.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            // One UnitChlInfo is added per start channel, so an empty ListStartChl sends no
            // channel entries.
            foreach (PacketSendStep80.StartChl item in ListStartChl)
            {
                UnitChlInfo.Builder unitchlInfo = UnitChlInfo.CreateBuilder();
                unitchlInfo.UnitID = item.btUnitID;
                unitchlInfo.ChlID = (int)item.nChlID;

                modify.StartChlInfoList.Add(unitchlInfo.Build());
            }
            modify.StepID = _step.StartStepID;
            // Uses the same battery-mass rule as the reset message. A blank value gives 0, rate
            // types up to MultCapRateModeF go through ToDisplayValue in mg, and the others go
            // through double.Parse.
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                //老电源与64和81的电源需要添加单位
                if (_step.RateTypee <= Common.Step.RateType.MultCapRateModeF)
                {
                    modify.BatteryMass = SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.mg);
                }
                else
                {
                    modify.BatteryMass = double.Parse(_step.BatteryMass);
                }
            }
            else
            {
                modify.BatteryMass = 0;
            }
            modify.Creator = _step.Creator;
            string tSn = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            // A blank SN is replaced by the send time and written back into _step, so later
            // messages built from the same step reuse it.
            if (string.IsNullOrWhiteSpace(_step.SN))
            {
                _step.SN = tSn;
            }
            modify.Sn = _step.SN;    //工步SN码
            modify.Remark = _step.Remark;
            // TestSn gets a new timestamp on every send, even when SN was already set.
            modify.TestSn = tSn;   //采用DateTime时间
            LogFile.LogHit(string.Format("{0}-{1} 发送启动指令,GUID:{2},起始工步号:{3},比容量质量:{4},创建者:{5}, 批号:{6}, 备注信息:{7},设备:{8}-{9}，工步文件名:{10}",
                DevType, DevID,
                StrChg.BufToStr16(_guid, false),
                modify.StepID, modify.BatteryMass, _step.Creator, _step.SN,_step.Remark,DevType,DevID,_step.StepFileName));

            packet.Proto = modify.Build();
            SendNetWork.SendCmd(packet);
        }

        /// <summary>
        /// 启动确认，与启动消息要相同内容。（除Guid、计数值要更新）
        /// </summary>
        protected override void SendStartConfirm()
        {
            PacketProto packet = new PacketProto((ushort)ProtocStartConfirm.Types.ClsCmd.CLS_CMD, ProtocStartConfirm.DefaultInstance);
            ProtocStartConfirm.Builder modify = ((ProtocStartConfirm)packet.Proto).ToBuilder();
            modify.DevType = DevType;
            modify.DevID = DevID;
            modify.UnitID = UnitID;
            modify.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(_guid);
            foreach (var item in ListConfirmTest)
            {
                ConfirmTest.Builder confirmTest = ConfirmTest.CreateBuilder();
                confirmTest.UnitID = item.Item1;
                confirmTest.ChlID = item.Item2;
                // The uint test id is cast to int, so values above int.MaxValue turn negative
                // unless overflow checking is enabled.
                confirmTest.TestID = (int)item.Item3;
                modify.AddChls(confirmTest.Build());
            }

            LogFile.LogHit(string.Format("{0}-{1} 发送启动确认指令,GUID:{2}", DevType, DevID, StrChg.BufToStr16(_guid, false)));
            packet.Proto = modify.Build();
            SendNetWork.SendCmd(packet);
        }
    }
}
