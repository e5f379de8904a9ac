/*
 * Start commands for protocols 78 and 79 reuse the whole CmdStart76 stage sequence and change only
 * how SetStep builds step packets. CmdStart78 packs step blocks into PacketSendStep78 and
 * CmdStart79 into PacketSendStep79, with the same 1000-byte packing, end flags, numbering from 1
 * and total length as the base.
 */
using System;
using Common;
using System.Collections.Generic;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 协议号78。包括辅助通道命令（类型9）
    /// </summary>
    public class CmdStart78 : CmdStart76
    {
        #region 构造函数
        /// <summary>
        /// All start state and sending logic comes from CmdStart76; only the step packet type
        /// differs.
        /// </summary>
        public CmdStart78(OnLineInterface netWork) : base(netWork) { }
        #endregion
        #region 操作
        /// <summary>
        /// 设置步骤内嵌指令
        /// </summary>
        /// <param name="step">步骤文件</param>
        /// <param name="dev">设备</param>
        public override bool SetStep(Step step, Device dev)
        {
            // The packing matches CmdStart76.SetStep. For example, blocks of 600 and 500 bytes
            // give two packets, numbered 1 and 2, each with StepFileLen 1100.
            this._step = step;
            List<List<byte>> dataPack = new List<List<byte>>();
            step.EncodeBts70(dataPack, CurrRange, dev, sysConfig.sysSet);

            BTSCS.PacketSendStep78 cmd = new BTSCS.PacketSendStep78();
            cmd.DevType = this.DevType;
            cmd.DevID = this.DevID;
            cmd.UnitID = this.UnitID;
            cmd.Guid = this.Guid;
            cmd.ChannelID = this.ChannelID;
            cmd.StepCount = (ushort)_step.ListStep.Count;
            _listStepCmd.Add(cmd);

            int n = 0;
            for (int i = 0; i < dataPack.Count; i++)
            {
                // A new PacketSendStep78 starts only when the current packet already holds data
                // and the next block would take it past 1000 bytes.
                if (cmd.ListStepData.Count != 0 && cmd.ListStepData.Count + dataPack[i].Count > 1000)
                {//分包
                    cmd = new BTSCS.PacketSendStep78();
                    cmd.DevType = this.DevType;
                    cmd.DevID = this.DevID;
                    cmd.UnitID = this.UnitID;
                    cmd.Guid = this.Guid;
                    cmd.ChannelID = this.ChannelID;
                    cmd.StepCount = (ushort)_step.ListStep.Count;
                    _listStepCmd.Add(cmd);
                }
                cmd.CurrStepCount++;
                cmd.EndFlag = 1;
                cmd.ListStepData.AddRange(dataPack[i]);
                n += dataPack[i].Count;
            }
            // Only the last packet ends with EndFlag 2; every earlier packet keeps the 1 it was
            // given.
            cmd.EndFlag = 2;

            //发送多包工步，需对全部工步包设置包序号及总长度
            for (int i = 0; i < _listStepCmd.Count; i++)
            {
                ((BTSCS.PacketSendStep78)(_listStepCmd[i])).Index = (ushort)(i + 1);
                ((BTSCS.PacketSendStep78)(_listStepCmd[i])).StepFileLen = (uint)n;
            }
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Protocol 79 version. It overrides only SetStep and inherits the rest, including the
    /// CmdStart76 stage sequence.
    /// </summary>
    public class CmdStart79 : CmdStart78
    {
        #region 构造函数
        public CmdStart79(OnLineInterface netWork) : base(netWork) { }
        #endregion
        #region 操作
        /// <summary>
        /// 设置步骤内嵌指令
        /// </summary>
        /// <param name="step">步骤文件</param>
        /// <param name="dev">设备</param>
        public override bool SetStep(Step step, Device dev)
        {
            // Same packing as CmdStart78.SetStep, but each new packet is a PacketSendStep79.
            this._step = step;
            List<List<byte>> dataPack = new List<List<byte>>();
            step.EncodeBts70(dataPack, CurrRange, dev, sysConfig.sysSet);

            BTSCS.PacketSendStep79 cmd = new BTSCS.PacketSendStep79();
            cmd.DevType = this.DevType;
            cmd.DevID = this.DevID;
            cmd.UnitID = this.UnitID;
            cmd.Guid = this.Guid;
            cmd.ChannelID = this.ChannelID;
            cmd.StepCount = (ushort)_step.ListStep.Count;
            _listStepCmd.Add(cmd);

            int n = 0;
            for (int i = 0; i < dataPack.Count; i++)
            {
                if (cmd.ListStepData.Count != 0 && cmd.ListStepData.Count + dataPack[i].Count > 1000)
                {//分包
                    cmd = new BTSCS.PacketSendStep79();
                    cmd.DevType = this.DevType;
                    cmd.DevID = this.DevID;
                    cmd.UnitID = this.UnitID;
                    cmd.Guid = this.Guid;
                    cmd.ChannelID = this.ChannelID;
                    cmd.StepCount = (ushort)_step.ListStep.Count;
                    _listStepCmd.Add(cmd);
                }
                cmd.CurrStepCount++;
                cmd.EndFlag = 1;
                cmd.ListStepData.AddRange(dataPack[i]);
                n += dataPack[i].Count;
            }
            cmd.EndFlag = 2;

            //发送多包工步，需对全部工步包设置包序号及总长度
            for (int i = 0; i < _listStepCmd.Count; i++)
            {
                ((BTSCS.PacketSendStep78)(_listStepCmd[i])).Index = (ushort)(i + 1);
                ((BTSCS.PacketSendStep78)(_listStepCmd[i])).StepFileLen = (uint)n;
            }
            return true;
        }

        #endregion
    }
}
