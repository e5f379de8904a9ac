/*
 * Converts a control step's binary payloads between the in-memory ControlStep and the protobuf
 * TProtoCtrlStepPara message. Encode keeps only the CAN and RS485 files that have messages and
 * writes their counts. It then flattens each file's items into BmsDataList or Rs485BinDataList,
 * tagged with a 1-based file index and the step's CtrlJump, and adds the SMBus items to
 * SmbusBinList. Decode reverses this: it loops over file indexes using the counts, regroups
 * entries by index and appends each decoded file to ListBinGarravex, which it never clears. It
 * then rebuilds BinSmbus from the SMBus list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Google.ProtocolBuffers;

namespace Proto
{
    /// <summary>
    /// [协议]分步操作
    /// </summary>
    public class ProtoCtrlStep
    {
        /// <summary>
        /// 解析协议
        /// </summary>
        /// <param name="proto"></param>
        /// <param name="ctrl"></param>
        public static void Decode(SELNEVEX.TProtoCtrlStepPara proto, Common.ControlStep ctrl)
        {
            // When CanGarravexCount is absent, this stays 0 and the CAN loop runs no times, so CAN
            // entries without a count produce no files.
            var nGARRAVEXType = 0;
            Common.GARRAVEX garravex;
            if (proto.BmsDataList != null && proto.BmsDataList.Count > 0)
            {
                if (proto.HasCanGarravexCount)
                {
                    nGARRAVEXType = (int)proto.CanGarravexCount;
                }

                // The loop count comes from CanGarravexCount, not from the entries. Entries whose index
                // is above the count are never read.
                for (int i = 0; i < nGARRAVEXType; i++)
                {
                    garravex = new Common.GARRAVEX();
                    // The channel type is set before decoding so the file added to ListBinGarravex
                    // carries it; Encode later uses sendType to sort files into its CAN or RS485
                    // list.
                    garravex.sendType = Common.GARRAVEX.Type.CAN_BIN;
                    // Entries are grouped by their 1-based GarravexIndex, so file i gathers the entries
                    // tagged i + 1. A file whose decode returns false is left out, and later files
                    // keep their place.
                    if (GARRAVEX.Net.GARRAVEXDecodePlus.DecodeCanBin(proto.BmsDataList.Where(p => p.GarravexIndex == i + 1).ToList(), garravex))
                    {
                        ctrl.ListBinGarravex.Add(garravex);
                    }
                }
            }
            if (proto.Rs485BinDataList != null && proto.Rs485BinDataList.Count > 0)
            {
                if (proto.HasRs485GarravexCount)
                {
                    nGARRAVEXType = (int)proto.Rs485GarravexCount;
                }

                for (int i = 0; i < nGARRAVEXType; i++)
                {
                    garravex = new Common.GARRAVEX();
                    garravex.sendType = Common.GARRAVEX.Type.RS485_BIN;
                    // RS485 entries have their own index sequence starting at 1, separate from the
                    // CAN indexes, because Encode numbers each list from zero on its own.
                    if (GARRAVEX.Net.GARRAVEXDecodePlus.DecodeRs485Bin(proto.Rs485BinDataList.Where(p => p.GarravexIndex == i + 1).ToList(), garravex))
                    {
                        ctrl.ListBinGarravex.Add(garravex);
                    }
                }
            }
            if (proto.SmbusBinList != null && proto.SmbusBinList.Count > 0)
            {
                // The chip list is replaced with an empty one before DecodeSmbus runs, so chips
                // already held by BinSmbus are not kept.
                ctrl.BinSmbus.listChip = new List<Common.Chip>();
                var binData = proto.SmbusBinList.ToList();
                // The path is only overwritten when the message carries one; otherwise BinSmbus
                // keeps its current path.
                if (proto.HasSmbusPath)
                {
                    ctrl.BinSmbus.Path = proto.SmbusPath;
                }
                GARRAVEX.Net.SmbusDecodePlus.DecodeSmbus(binData, ctrl.BinSmbus);
            }
        }

        /// <summary>
        /// 打包协议
        /// </summary>
        /// <param name="build"></param>
        /// <param name="ctrl"></param>
        public static void Encode(SELNEVEX.TProtoCtrlStepPara.Builder build, Common.ControlStep ctrl)
        {
            var nAllCount = 0u;
            var listBinCAN = new List<Common.GARRAVEX>();
            var listRS485 = new List<Common.GARRAVEX>();
            if (ctrl.ListBinGarravex != null && ctrl.ListBinGarravex.Count > 0)
            {
                // Only files with at least one message are kept, so empty files are neither
                // counted nor encoded. For example, with three CAN files where the second is
                // empty, CanGarravexCount is 2 and the third file is sent with index 2.
                listBinCAN = ctrl.ListBinGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.CAN_BIN && p.messages.Count > 0);
                listRS485 = ctrl.ListBinGarravex.FindAll(p => p.sendType == Common.GARRAVEX.Type.RS485_BIN && p.messages.Count > 0);
            }

            if (ctrl.BinSmbus != null && !string.IsNullOrWhiteSpace(ctrl.BinSmbus.Path))
            {
                build.SmbusPath = ctrl.BinSmbus.Path;
            }

            // The counts come from the filtered lists, so Decode's loop bound matches the number
            // of index groups that EncodeBin writes.
            build.CanGarravexCount = (uint)listBinCAN.Count;
            build.Rs485GarravexCount = (uint)listRS485.Count;
            EncodeBin(build, ctrl.CtrlJump, listBinCAN, ref nAllCount);
            EncodeBin(build, ctrl.CtrlJump, listRS485, ref nAllCount);
            EncodeSmbus(build, ctrl.CtrlJump, ctrl.BinSmbus, ref nAllCount);
        }

        /// <summary>
        /// 编码Bin文件
        /// </summary>
        /// <param name="build"></param>
        /// <param name="CtrlJump"></param>
        /// <param name="listGarravex"></param>
        private static void EncodeBin(SELNEVEX.TProtoCtrlStepPara.Builder build, ControlStep.CtrlJumpType CtrlJump, List<Common.GARRAVEX> listGarravex, ref uint nAllCount)
        {
            if (listGarravex == null || listGarravex.Count == 0)
            {
                return;
            }

            for (int t = 0; t < listGarravex.Count; t++)
            {
                var garravex = listGarravex[t];
                var protoGarravex = new List<SELNEVEX.GARRAVEXItem>();
                uint nCount = 0;
                // Encode passes lists that are already filtered, so all files in one call share a
                // type; any file that is not RS485 takes the general path into BmsDataList.
                if (garravex.sendType == Common.GARRAVEX.Type.RS485_BIN)
                {
                    // The index t + 1 is the 1-based GarravexIndex that Decode uses to regroup the
                    // entries.
                    GARRAVEX.Net.GARRAVEXEncodePlus.EncodeRs485BinSend(garravex, protoGarravex, t + 1, ref nCount);
                    for (var i = 0; i < protoGarravex.Count; i++)
                    {
                        // Protobuf messages are immutable, so each item is turned into a builder
                        // to stamp the step's CtrlJump, then rebuilt before it is appended.
                        var item = protoGarravex[i].ToBuilder();
                        item.CtrlJump = (uint)CtrlJump;
                        build.Rs485BinDataList.Add(item.Build());
                    }
                }
                else
                {
                    GARRAVEX.Net.GARRAVEXEncodePlus.EncodeGeneralSend(garravex, protoGarravex, t + 1, ref nCount);
                    for (var i = 0; i < protoGarravex.Count; i++)
                    {
                        var item = protoGarravex[i].ToBuilder();
                        item.CtrlJump = (uint)CtrlJump;
                        build.BmsDataList.Add(item.Build());
                    }
                }
                nAllCount += nCount;
            }
        }

        /// <summary>
        /// 编码Smbus文件
        /// </summary>
        /// <param name="build"></param>
        /// <param name="CtrlJump"></param>
        /// <param name="smbus"></param>
        private static void EncodeSmbus(SELNEVEX.TProtoCtrlStepPara.Builder build, ControlStep.CtrlJumpType CtrlJump, SMBUS smbus, ref uint nAllCount)
        {
            try
            {
                // With no SMBus data nothing is written, SmbusBinList stays empty, and Decode
                // skips its SMBus branch.
                if (smbus == null || smbus.GetAllCount() == 0)
                {
                    return;
                }

                uint nCount = 0;
                var listItem = new List<SELNEVEX.SmbusItem>();
                GARRAVEX.Net.SmbusEncodePlus.Encode(smbus, listItem, ref nCount);
                nAllCount += (uint)listItem.Count;
                for (var i = 0; i < listItem.Count; i++)
                {
                    var item = listItem[i].ToBuilder();
                    item.CtrlJump = (uint)CtrlJump;
                    build.SmbusBinList.Add(item.Build());
                }
                nAllCount += (uint)listItem.Count;
            }
            catch (Exception ex)
            {
                // Exceptions from encoding are logged and swallowed, so Encode returns normally
                // with whatever SMBus items were added before the failure.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
