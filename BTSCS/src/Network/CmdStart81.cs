/*
 * Packs the encoded step blocks with CmdStart80's 1000-byte rule, but into protobuf
 * ProtocSetStep81 messages. Each message is wrapped as command 0xc4 and appended to _listStepCmd.
 * It then queues the same condition, expression, SIM and remark files as CmdStart80.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using BTSCS;

namespace Network
{
    using Step = Common.Step;
    public class CmdStart81 : CmdStart80
    {
        public CmdStart81(OnLineInterface netWork)
            : base(netWork)
        {

        }
        /// <summary>
        /// 设置工步数据
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public override bool SetStep(Step step, Device dev)
        {
            _step = step;
            List<List<byte>> step_list = new List<List<byte>>();
            step.EncodeBts80(step_list, CurrRange, dev, sysConfig.sysSet);
            // Each builder becomes one packet, and the one StartChlInfo built below is added to
            // every builder.
            List<ProtocSetStep81.Builder> listBuild = new List<ProtocSetStep81.Builder>();
            ProtocSetStep81.Builder ps = new ProtocSetStep81.Builder();
            listBuild.Add(ps);
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
            StartChlInfo chl = new StartChlInfo.Builder { UnitID = UnitID, ChlID = ChannelID }.Build();
            ps.AddStartChlInfo(chl);
            ps.StepCount = _step.ListStep.Count;//工步总数
            List<byte> listStepBuf = new List<byte>();
            int iStepDataLen = 0;
            for (int i = 0; i < step_list.Count; i++)
            {
                // Before a new builder starts, the buffered bytes are copied into the current
                // builder's StepBuf and the buffer is cleared. A block over 1000 bytes still goes
                // alone.
                if (listStepBuf.Count() != 0 && listStepBuf.Count() + step_list[i].Count > 1000)
                {
                    ps.StepBuf = Google.ProtocolBuffers.ByteString.CopyFrom(listStepBuf.ToArray());
                    listStepBuf.Clear();
                    ps = new ProtocSetStep81.Builder();
                    listBuild.Add(ps);
                    ps.DevType = DevType;
                    ps.DevID = DevID;
                    ps.UnitID = UnitID;
                    ps.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid);
                    ps.AddStartChlInfo(chl);
                    ps.StepCount = _step.ListStep.Count;//工步总数
                }
                ps.EndFlag = 1;
                listStepBuf.AddRange(step_list[i]);
                iStepDataLen += step_list[i].Count;
            }
            // Flushes the last buffer; only the final builder ends with EndFlag 2.
            ps.StepBuf = Google.ProtocolBuffers.ByteString.CopyFrom(listStepBuf.ToArray());
            ps.EndFlag = 2;
            // Only the builders made here are numbered, PackIndex from 1, and each is stamped with
            // the total length before Build. Entries already in _listStepCmd keep their numbers.
            for (int i = 0; i < listBuild.Count; i++)
            {
                PacketProto ProtoBuild = new PacketProto(0xc4, ProtocSetStep81.DefaultInstance);
                listBuild[i].PackIndex = i + 1;
                listBuild[i].StepFileLen = iStepDataLen;
                ProtoBuild.Proto = listBuild[i].Build();
                _listStepCmd.Add(ProtoBuild);
            }
            // Same queue order and the same early false on an expression error as
            // CmdStart80.SetStep.
            SetCndFile();
            if (!SetExpressionFile())
            {
                return false;
            }
            SetN2Group();
            SetSimFile();
            SetRemark(step);
            return true;
        }
    }
}
