/*
 * Queues an upgrade-migration command that moves a test from one channel onto another. Plus
 * devices are handed to SendUpgradeMovePlus, which does not receive the caller's GUID. For other
 * devices, a CmdUpgradeMove83 takes its header, barcode and start channel from the target channel
 * and its current range and accuracy from the source channel. Its steps are then encoded against
 * the target device and it is queued with SaveCmd. Failures are logged, step-encoding failures are
 * also reported as EncodeStepFailed, and nothing is returned.
 */
using BTSCS;
using Common;
using Common.Milavia;
using Google.ProtocolBuffers;
using static Common.Log;
using NetworkBase;
using System;
using System.Collections.Generic;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// 升级迁移Client层实现
    /// </summary>
    public partial class Client
    {
        #region 公开方法
        /// <summary>
        /// 升级迁移--升级迁移报文下发
        /// </summary>
        /// <param name="chlMoveFrom">迁移出通道</param>
        /// <param name="chlMoveTo">迁移至通道</param>
        /// <param name="step">工步</param>
        /// <param name="nChlIndex">MUL通道1或2</param>
        /// <param name="guid">GUID</param>
        /// <param name="xmlInfo">xml启动信息</param>
        public void SendUpgradeMove(Channel chlMoveFrom, Channel chlMoveTo, Step step, int nChlIndex, Byte[] guid, StepStartXmlInfo xmlInfo = null)
        {
            // Plus devices use a separate path and a GUID of their own.
            if (DevType.IsPlus(chlMoveTo.DevType))
            {
                SendUpgradeMovePlus(chlMoveFrom, chlMoveTo, step, nChlIndex, xmlInfo);
                return;
            }

            CmdUpgradeMove83 cmd = new CmdUpgradeMove83(this, chlMoveFrom, chlMoveTo);
            cmd.Guid = guid;
            cmd.XmlInfo = xmlInfo;
            cmd.ChlIndex = nChlIndex;
            cmd.sysConfig = sysConfig;
            cmd.DevType = (byte)chlMoveTo.DevType;
            cmd.DevID = (byte)chlMoveTo.DevID;
            cmd.UnitID = chlMoveTo.UnitID;
            cmd.ChannelID = 0;
            cmd.CurrRange = (float)chlMoveFrom.ChgCurrRange;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;

            // The source channel's accuracy flag is written into every step limit before the
            // device lookup, so the caller's Step is changed even when that lookup fails.
            bool bAccuracy = chlMoveFrom.Is10000Accuracy;
            foreach (StepItem s in step.ListStep)
            {
                s.Limit.Is10000Accuracy = bAccuracy;
            }
            Device dev = LookForDev(chlMoveTo.DevType, chlMoveTo.DevID);
            // A missing target device ends the call without queueing the command.
            if (dev == null)
            {
                LogErr(string.Format("SendStart82 查找设备{0}-{1}失败", chlMoveTo.DevType, chlMoveTo.DevID));
                return;
            }

            cmd.SN = step.SN;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl = new List<Channel>() { chlMoveTo };
            // A single barcode entry describes the target channel: its own barcode, with remark
            // and creator taken from the step.
            Common.BarcodeDefine barcodeDefine = new BarcodeDefine();
            barcodeDefine.UnitID = chlMoveTo.UnitID;
            barcodeDefine.ChlID = chlMoveTo.ChlID;
            barcodeDefine.Barcode = chlMoveTo.Barcode;
            barcodeDefine.Remark = step.Remark;
            barcodeDefine.BdmsBarcode = step.Creator;
            cmd.ListBarcode.Add(barcodeDefine);

            // Called with false here, where history continuation passes true; the result is cast
            // to uint, keeping its low 32 bits.
            UInt64 ullChlID = GetStartChl(cmd.ListChl, false);
            PacketSendStep80.StartChl startChl = new PacketSendStep80.StartChl();
            startChl.btUnitID = chlMoveTo.UnitID;
            startChl.nChlID = (uint)ullChlID;

            cmd.ListStartChl.Add(startChl);

            // On encoding failure EncodeStepFailed carries the command's ErrCode, and the command
            // is not queued.
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", chlMoveTo.DevType, chlMoveTo.DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (Byte)chlMoveTo.DevType, chlMoveTo.DevID, 0, cmd.ErrCode, null, null, null, null);
                return;
            }
            // The map, barcode, virtual aux and SMBus/GARRAVEX data are filled only after the
            // steps are encoded, and SaveCmd runs last so the command is queued complete.
            cmd.ListMap = GetStartMap(cmd.ListChl);

            cmd.SetBarcodeCmd();
            InitListChlVirtualAux(cmd.ListChl);
            cmd.SetSmbusAndGARRAVEX(step);
            LogHit(string.Format("发送升级迁移命令，{0}-{1}, 起始工步号:{2},GUID:{3}", chlMoveTo.DevType, chlMoveTo.DevID, step.StartStepID, StrChg.BufToStr16(cmd.Guid,false)));
            SaveCmd(chlMoveTo.DevType, chlMoveTo.DevID, cmd);
        }

        #endregion
    }


}
