/*
 * Builds and sends the packets that start a test on a device. SetStep encodes the step table into
 * step-data packets, each carrying at most 1000 bytes of step data unless a single block is
 * larger. It then queues condition GUID files, compiled expression files, SIM waveform files and a
 * remark message into fields. SendGuidFile and SendSimFile each send the entry at the current
 * index of their list, and once that index passes the end they call NextProgress and SendCmd to
 * move on. SendStart, SendModify and SendContinue each build one command from the step that
 * SetStep stored in _step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using BTSCS;

namespace Network
{
    using Step = Common.Step;
    /// <summary>
    /// Adds a GUID file list and a SIM file list to what CmdStart79 queues; every list entry is one
    /// complete packet, kept in send order.
    /// </summary>
    public class CmdStart80 : CmdStart79
    {
        /// <summary>
        /// Channels started together with this command. SendStart uses this list object itself for
        /// device types from BTS82 upward, SetSingleSimFile copies it for those types, and
        /// SetRemark always adds its entries.
        /// </summary>
        public List<PacketSendStep80.StartChl> ListStartChl
        {
            get { return _listStartChl; }
            set { _listStartChl = value; }
        }
        private List<PacketSendStep80.StartChl> _listStartChl = new List<PacketSendStep80.StartChl>();//用于记录分通道启动的通道信息

        /// <summary>
        /// Holds three packets per GUID file, as built by SetSingleGuidFile. SendGuidFile walks
        /// this list using _cndFileIndex.
        /// </summary>
        protected List<PacketSendGarvimexFile> _listCndFile = new List<PacketSendGarvimexFile>();//条件GUID文件命令
        /// <summary>
        /// Holds the packets of every SIM step in step order. SendSimFile walks this list using
        /// _simFileIndex.
        /// </summary>
        protected List<PacketSendSimFile> _listSimFile = new List<PacketSendSimFile>();
        public CmdStart80(OnLineInterface netWork)
            : base(netWork)
        {

        }

        /// <summary>
        /// 发送一个单独的GUID文件
        /// </summary>
        /// <param name="fileType"></param>
        /// <param name="guid"></param>
        /// <param name="value"></param>
        protected void SetSingleGuidFile(PacketSendGarvimexFile.FileType fileType, byte[] guid, byte[] value)
        {
            //定义文件时，GUID采用硬件字节序方式保存，比如：2b5213a871b448e484e2c040d501fd3b的2b对应硬件存储的0x3b。
            //此处GUID文件由3个数据包组成，第1个包为说明文件，将值（value）放到第2个包中发送出去。
            PacketSendGarvimexFile ps = new PacketSendGarvimexFile();
            // First packet, index 1, carries the 200-byte header from SetGuidFileHead. All three
            // packets carry the same device, unit, GUID and file type fields.
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = guid;
            ps.FileTypee = fileType;
            ps.CmdTypee = PacketSendGarvimexFile.CmdType.Data;
            ps.Index = 1;
            List<byte> listBuf = new List<byte>();
            SetGuidFileHead(listBuf, fileType);
            ps.FileData = listBuf.ToArray();
            _listCndFile.Add(ps);

            // Second packet, index 2, carries the value bytes unchanged.
            ps = new PacketSendGarvimexFile();
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = guid;
            ps.FileTypee = fileType;
            ps.CmdTypee = PacketSendGarvimexFile.CmdType.Data;
            ps.Index = 2;
            ps.FileData = value;
            _listCndFile.Add(ps);

            // Closing packet has type End and reuses index 2. Its data is the CRC32 of value, not
            // of the header.
            ps = new PacketSendGarvimexFile();
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = guid;
            ps.FileTypee = fileType;
            ps.CmdTypee = PacketSendGarvimexFile.CmdType.End;
            ps.Index = 2;
            //校验文件为CRC32，注意不是类似STM32硬件的CRC32.
            Crc32 crc = new Crc32();
            crc.CalcCrc32(value,0);
            // The checksum goes out as the bytes BitConverter produces, so it follows the
            // machine's byte order.
            ps.FileData = BitConverter.GetBytes(crc.Get());
            _listCndFile.Add(ps);
        }
        /// <summary>
        /// 设置条件文件头
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="fileType"></param>
        protected virtual void SetGuidFileHead(List<byte> listBuf,PacketSendGarvimexFile.FileType fileType)
        {
            // Header layout is version 1, file type, source 1, unit ID, then channel ID as a uint.
            EncodeDecodeBase.EncodeValue(listBuf, (byte)1);//版本号
            EncodeDecodeBase.EncodeValue(listBuf, (byte)fileType);//文件类型
            EncodeDecodeBase.EncodeValue(listBuf, (byte)1);//文件源类型1用户
            EncodeDecodeBase.EncodeValue(listBuf, UnitID);
            EncodeDecodeBase.EncodeValue(listBuf, (uint)ChannelID, false);
            // Zero bytes are only appended, never removed, so a header already longer than 200
            // bytes is left as it is.
            while (listBuf.Count < 200)
            {
                listBuf.Add(0);
            }
        }

        //条件GUID文件
        protected void SetCndFile()
        {
            // Only the send position is reset; packets already in _listCndFile stay, and the new
            // ones are appended after them.
            _cndFileIndex = 0;
            //首先发送条件文件，然后发送工步文件，确保SD卡条件文件资源充足时，工步文件会正常发送。
            foreach (StepItem itemStep in _step.ListStep)
            {
                // Each key must be a GUID string, because new Guid throws FormatException
                // otherwise; it becomes the file GUID. Each pair adds three packets to the queue.
                foreach (KeyValuePair<string, byte[]> pair in itemStep.Limit.DicConditionBuf)
                {
                    LogFile.LogDebug(string.Format("工步{0}添加合并如果文件:{1}", itemStep.StepID, pair.Key));
                    SetSingleGuidFile(PacketSendGarvimexFile.FileType.CndFileEx, new Guid(pair.Key).ToByteArray(), pair.Value);
                }
            }
        }
        /// <summary>
        /// 发送表达式指定文件
        /// </summary>
        protected virtual bool SetExpressionFile()
        {
            foreach (StepItem itemStep in _step.ListStep)
            {
                foreach (ConditionStep item in itemStep.Limit.ListCondition)
                {
                    // Expression conditions are always taken. Set and AnalyticThrow conditions are
                    // taken only when GlobleType is Expression; since && binds tighter than ||,
                    // the expression case ignores GlobleType.
                    if(item.ConditionType == Common.ConditionStep.type.expression||
                        (item.ConditionType == Common.ConditionStep.type.set ||
                        item.ConditionType == Common.ConditionStep.type.AnalyticThrow) && item.GlobleType == ConditionStep.SetType.Expression)//停止条件表达式转跳
                    {
                        // Stops at the first condition that fails to compile; GUID files queued
                        // for earlier conditions stay in _listCndFile.
                        if(!SetSingleExpressionFile(item, itemStep.StepID))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Queues two GUID files under the condition's GUID, the compiled expression (CndFileBuild)
        /// and the encoded expression info (ftCndFile), six packets in all. A null condition or a
        /// compile error returns false and queues nothing.
        /// </summary>
        protected bool SetSingleExpressionFile(Common.ConditionStep cnd, int nStepID)
        {
            if (cnd == null)
            {
                LogFile.LogErr("cnd = null");
                return false;
            }
            string strErrCode = string.Empty;
            byte[] cndBuf = ExpressionFile.Complit(cnd.Expression, ref strErrCode);
            if (cndBuf == null)
            {
                // The compiler's message is copied into ErrCode so callers can read why SetStep
                // failed.
                ErrCode = strErrCode;
                LogFile.LogErr(string.Format("工步step-{0} 表达式 [{1}] 解析错误:{2}", nStepID, cnd.Expression, strErrCode));
                return false;
            }
            LogFile.LogDebug(string.Format("设备:{0}-{1} 工步{2}添加表达式GUID文件:{3}", (Common.DevType.type)DevType, DevID, nStepID, Common.StrChg.BufToStr16(cnd.GUID.ToByteArray(), false)));
            SetSingleGuidFile(PacketSendGarvimexFile.FileType.CndFileBuild, cnd.GUID.ToByteArray(), cndBuf);

            //表达式条件信息
            Common.ExpressionStepFile.st_Expression_HeadInfo info = default(Common.ExpressionStepFile.st_Expression_HeadInfo);
            byte[] expInfoOp = null;
            byte[] expInfoXY = null;
            // Encode fills a header struct and two byte arrays. The ftCndFile body is the struct
            // bytes, then expInfoOp, then expInfoXY.
            Common.ExpressionStepFile.Encode(cnd, out info, out expInfoOp, out expInfoXY);
            List<byte> listBuf = new List<byte>();
            listBuf.AddRange(Common.StructChange.StructToBytes(info));
            listBuf.AddRange(expInfoOp);
            listBuf.AddRange(expInfoXY);

            SetSingleGuidFile(PacketSendGarvimexFile.FileType.ftCndFile, cnd.GUID.ToByteArray(), listBuf.ToArray());
            return true;
        }

        /// <summary>
        /// 设置SIM文件
        /// </summary>
        protected void SetSimFile()
        {
            // Resets the SIM send position. Steps of any type other than sim add nothing.
            _simFileIndex = 0;
            foreach (StepItem item in _step.ListStep)
            {
                if (item.StepTypee != StepType.type.sim)
                {
                    continue;
                }
                SetSingleSimFile(item);
            }

        }

        /// <summary>
        /// 将工步表中的SIM工步数据转换成一个文件发送
        /// </summary>
        /// <param name="stepItem"></param>
        private void SetSingleSimFile(StepItem stepItem)
        {
            // A SIM step with no data or no points is logged and skipped, so it queues no packets
            // and the other steps still go out.
            if (stepItem.Limit.simStep == null)
            {
                LogFile.LogErr(string.Format("设备:{0}-{1} 工步{2}SIM数据为空", (Common.DevType.type)DevType, DevID, stepItem.StepID));
                return;
            }
            SimStepParam sim = stepItem.Limit.simStep;
            List<SimDataItem> listData = sim.listStartSimData;

            if (listData.Count <= 0)
            {
                LogFile.LogErr(string.Format("设备:{0}-{1} 工步{2}SIM数据为空2", (Common.DevType.type)DevType, DevID, stepItem.StepID));
                return;
            }
            //对工步数据，需要对数据向上取整。比如50.001 = 50001，50.1=50100
            bool bChgType = false;//false为小除500，1000. true为大除1000，1000
            byte _btValueType = (byte)sim.GetValueUnit();//0为A,1为mA.2为uA
            // For mA, one value with a fractional part of at least 0.001 switches the whole step
            // to scaled mode: 50.5 mA gives 0.5 ≥ 0.001, while 50.0 gives 0. Values in A are never
            // scaled.
            if (_btValueType == 1)//需要选择单位转换
            {
                foreach (Common.SimDataItem item in listData)
                {
                    if (Math.Abs(item.ValueData) % 1 >= 0.001)//使用mA时小数点在So_Complete由mA转成A，小数位数超过3位数据会被截取
                    {
                        bChgType = true;
                        break;
                    }
                }
            }
            else if (_btValueType == 2)
            {
                // For uA the threshold is 0.000001 instead of 0.001.
                foreach (Common.SimDataItem item in listData)
                {
                    if (Math.Abs(item.ValueData) % 1 >= 0.000001)
                    {
                        bChgType = true;
                        break;
                    }
                }
            }
            List<Common.SimDataItem> newListData = new List<SimDataItem>();
            foreach (Common.SimDataItem item in listData)//点间小数点处理
            {
                Common.SimDataItem chgItem = new SimDataItem();
                // In scaled mode every value is multiplied, by 1000 for mA and by 1,000,000 for
                // uA, so 50.5 mA becomes 50500. Otherwise values pass through unchanged.
                if (bChgType)
                {
                    if (_btValueType == 1)//mA
                    {
                        chgItem.ValueData = item.ValueData * 1000;
                    }
                    else if (_btValueType == 2)//uA
                    {
                        chgItem.ValueData = item.ValueData * 1000 * 1000;
                    }
                }
                else
                {
                    chgItem.ValueData = item.ValueData;
                }
                // Any time unit other than 0 has its times multiplied by 1000, so 1.5 becomes
                // 1500. This is why the time-change byte is always sent as 0.
                if (sim.GetTimeUnit() != 0)
                {
                    chgItem.TimeData = item.TimeData * 1000;
                }
                else
                {
                    chgItem.TimeData = item.TimeData;
                }
                newListData.Add(chgItem);
            }

            // After scaling, the unit byte in the file info becomes 0. The optional SimUnit packet
            // still reports the original unit from GetValueUnit.
            if (bChgType == true)//小数点处理之后的时间与电流全部按1000处理
            {
                _btValueType = 0;//先按A数据发送
            }
            byte _btTimeChgType = 0;//0为s(秒),1为ms(毫秒)，始终按0发送
            byte btIndexType = 0x01;
            // The index width must hold the largest index, which equals the point count because
            // indices start at 1. Up to 255 points use 1 byte, up to 65535 use 2, and more use 4.
            if (newListData.Count < 0x100)
            {
                btIndexType = 1;//当点数小于256个时，强制使用1个字节
            }
            else if (newListData.Count < 0x10000)
            {
                btIndexType = 2;
            }
            else
            {
                btIndexType = 4;
            }
            // Widths start at 2 bytes and only grow. Any |time| above 32767 makes times 4 bytes
            // and above 2147483647 makes them 8; any |value| above 32767 makes values 4 bytes. One
            // wide point widens every record, so a single time of 40000 makes all time fields 4
            // bytes.
            byte btTimeType = 0x02;
            byte btValueType = 0x02;
            //循环得到时间类型和电流类型
            foreach (Common.SimDataItem item in newListData)
            {
                if (Math.Abs(item.TimeData) > 2147483647 && btTimeType < 8)
                {
                    btTimeType = 8;
                }
                else if (Math.Abs(item.TimeData) > 32767 && btTimeType < 4)
                {
                    btTimeType = 4;
                }

                if (Math.Abs(item.ValueData) > 32767 && btValueType < 4)
                {
                    btValueType = 4;
                }
            }
            // Each record is index, time and value written back to back, using the widths chosen
            // above.
            List<byte> listBuf = new List<byte>();
            for (int i = 0; i < newListData.Count; i++)
            {
                Common.SimDataItem item = newListData[i];
                if (btIndexType == 1)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)(i + 1));
                }
                else if (btIndexType == 2)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (UInt16)(i + 1), false);
                }
                else if (btIndexType == 4)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, i + 1, false);
                }

                if (btTimeType == 2)
                {
                    // Times are cast without rounding, so any fraction is dropped: 1.9 becomes 1.
                    EncodeDecodeBase.EncodeValue(listBuf, (Int16)item.TimeData, false);
                }
                else if (btTimeType == 4)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (Int32)item.TimeData, false);
                }
                else if (btTimeType == 8)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (Int64)item.TimeData, false);
                }

                if (btValueType == 2)
                {
                    // Values are rounded half away from zero before the cast: 12.5 becomes 13,
                    // -12.5 becomes -13, and 12.4 becomes 12.
                    if (item.ValueData >= 0)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (Int16)(item.ValueData + 0.5), false);
                    }
                    else
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (Int16)(item.ValueData - 0.5), false);
                    }
                }
                else if (btValueType == 4)
                {
                    if (item.ValueData >= 0)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (Int32)(item.ValueData + 0.5), false);
                    }
                    else
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, (Int32)(item.ValueData - 0.5), false);
                    }
                }
            }
            // The data packet count is the byte count divided by 1000, rounded up. 2500 bytes give
            // packets of 1000, 1000 and 500; 3000 bytes give three full packets.
            int iCount = listBuf.Count / 1000;//每个SIM包发送1000个字节的量
            if (listBuf.Count % 1000 != 0) iCount++;
            PacketSendSimFile psSim = new PacketSendSimFile();
            psSim.DevType = DevType;
            psSim.DevID = DevID;
            psSim.UnitID = UnitID;
            psSim.CmdTypee = PacketSendSimFile.CmdType.StartCmd;
            List<PacketSendSimFile.StartChl> listStartChl = new List<PacketSendSimFile.StartChl>();
            // For BTS82 and later, _listStartChl is copied into listStartChl, which every packet
            // of this file receives. For older types only this start packet gets the single
            // channel, and listStartChl stays empty for the rest.
            if (DevType >= (byte)Common.DevType.type.BTS82)
            {
                foreach (PacketSendStep80.StartChl chl in _listStartChl)
                {
                    PacketSendSimFile.StartChl ps = new PacketSendSimFile.StartChl();
                    ps.btUnitID = chl.btUnitID;
                    ps.nChlID = chl.nChlID;
                    listStartChl.Add(ps);
                }
            }
            else
            {
                PacketSendSimFile.StartChl ps = new PacketSendSimFile.StartChl();
                ps.btUnitID = UnitID;
                ps.nChlID = (uint)ChannelID;
                psSim.ListStartChl.Add(ps);
            }
            psSim.ListStartChl.AddRange(listStartChl);
            // The start packet's Index is the number of data packets, and FileLength is the total
            // record bytes.
            psSim.Index = (uint)iCount;
            psSim.FileLength = (uint)listBuf.Count;

            // Info layout: GUID bytes, index width, time width, time-change type, value width,
            // value unit byte, and one reserved zero byte.
            List<byte> listSimFileInfo = new List<byte>();//资源文件信息
            Common.EncodeDecodeBase.EncodeValue(listSimFileInfo, sim.GUID.ToByteArray(), 0);//资源GUID
            Common.EncodeDecodeBase.EncodeValue(listSimFileInfo, btIndexType);
            Common.EncodeDecodeBase.EncodeValue(listSimFileInfo, btTimeType);
            Common.EncodeDecodeBase.EncodeValue(listSimFileInfo, _btTimeChgType);
            Common.EncodeDecodeBase.EncodeValue(listSimFileInfo, btValueType);
            Common.EncodeDecodeBase.EncodeValue(listSimFileInfo, _btValueType);
            Common.EncodeDecodeBase.EncodeValue(listSimFileInfo, (Byte)0);//保留
            psSim.FileData = listSimFileInfo.ToArray();
            psSim.SimGuid = sim.GUID.ToByteArray();
            _listSimFile.Add(psSim);

            psSim = new PacketSendSimFile();
            psSim.DevType = DevType;
            psSim.DevID = DevID;
            psSim.UnitID = UnitID;
            psSim.CmdTypee = PacketSendSimFile.CmdType.SimName;
            psSim.ListStartChl.AddRange(listStartChl);
            string strSimFile;
            // OldSimPath is used whenever it has text; otherwise SimPath is used. Non-breaking
            // spaces (U+00A0) become plain spaces before the string is converted to bytes.
            if (!string.IsNullOrWhiteSpace(sim.OldSimPath))
            {
                strSimFile = sim.OldSimPath;
            }
            else
            {
                strSimFile = sim.SimPath;
            }
            psSim.FileData = Common.StrChg.StrToByte(strSimFile.Replace("\u00A0", " "));//将\xA0还原成空格
            psSim.SimGuid = sim.GUID.ToByteArray();
            _listSimFile.Add(psSim);

            // The unit packet is queued only when the connection allows it. It carries the raw
            // time and value units plus 1, followed by TimeTypee.
            if(SendNetWork.AllowSimRealUnit())//发送SIM真实单位
            {
                psSim = new PacketSendSimFile();
                psSim.DevType = DevType;
                psSim.DevID = DevID;
                psSim.UnitID = UnitID;
                psSim.CmdTypee = PacketSendSimFile.CmdType.SimUnit;
                psSim.ListStartChl.AddRange(listStartChl);
                psSim.FileData = new byte[3];
                psSim.FileData[0] = (byte)(sim.GetTimeUnit() + 1);
                psSim.FileData[1] = (byte)(sim.GetValueUnit() + 1);
                psSim.FileData[2] = (byte)sim.TimeTypee;
                psSim.SimGuid = sim.GUID.ToByteArray();
                _listSimFile.Add(psSim);
            }

            for (int i = 0; i < iCount; i++)
            {
                psSim = new PacketSendSimFile();
                psSim.DevType = DevType;
                psSim.DevID = DevID;
                psSim.UnitID = UnitID;
                psSim.CmdTypee = PacketSendSimFile.CmdType.DataCmd;
                psSim.ListStartChl.AddRange(listStartChl);
                psSim.Index = (uint)i + 1;
                // The last data packet takes the remainder, or a full 1000 bytes when the length
                // is an exact multiple of 1000.
                if (i == iCount - 1)
                {
                    if (listBuf.Count % 1000 == 0)
                    {
                        psSim.FileData = listBuf.GetRange(i * 1000, 1000).ToArray();
                    }
                    else
                    {
                        psSim.FileData = listBuf.GetRange(i * 1000, listBuf.Count % 1000).ToArray();
                    }
                }
                else
                {
                    psSim.FileData = listBuf.GetRange(i * 1000, 1000).ToArray();
                }
                psSim.SimGuid = sim.GUID.ToByteArray();
                _listSimFile.Add(psSim);
            }

            // Each SIM step's packets go in this order: start, name, optional unit, data packets 1
            // to n, end.
            psSim = new PacketSendSimFile();
            psSim.DevType = DevType;
            psSim.DevID = DevID;
            psSim.UnitID = UnitID;
            psSim.CmdTypee = PacketSendSimFile.CmdType.EndCmd;
            psSim.ListStartChl.AddRange(listStartChl);
            psSim.SimGuid = sim.GUID.ToByteArray();
            _listSimFile.Add(psSim);
        }

        /// <summary>
        /// Empty hook that SetStep calls after the expression files and before the SIM files;
        /// overrides can queue more packets here.
        /// </summary>
        protected virtual void SetN2Group()
        {
        }

        /// <summary>
        /// Builds the remark as a protobuf message inside a PacketProto with command 0xc6 and
        /// stores it in _cmRemark rather than sending it. Each channel gets its own StartRemark, or
        /// the step remark when that is blank. Any exception is logged and leaves _cmRemark
        /// unchanged.
        /// </summary>
        protected virtual void SetRemark(Step step)
        {
            try
            {
                PacketProto pro = new PacketProto(0xc6, ProtocSetStepGlobal.DefaultInstance);
                ProtocRemark.Builder builder = ProtocRemark.CreateBuilder();
                builder.DevType = DevType;
                builder.DevID = DevID;
                builder.UnitID = UnitID;
                // The bytes from Encoding.Default depend on the runtime and system settings, not
                // on the text alone.
                builder.Remark = Google.ProtocolBuffers.ByteString.CopyFrom(Encoding.Default.GetBytes(step.Remark));
                builder.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(this.Guid);
                foreach (Common.Channel currChl in this.ListChl)
                {
                    RemarkChl.Builder builder4 = new RemarkChl.Builder();
                    if (!string.IsNullOrWhiteSpace(currChl.StartRemark))
                    {
                        builder4.Remark = Google.ProtocolBuffers.ByteString.CopyFrom(Encoding.Default.GetBytes(currChl.StartRemark));
                    }
                    else
                    {
                        builder4.Remark = Google.ProtocolBuffers.ByteString.CopyFrom(Encoding.Default.GetBytes(step.Remark));
                    }
                    StartChlInfo info = new StartChlInfo.Builder { UnitID = currChl.UnitID, ChlID = (ulong)currChl.ChlID }.Build();
                    builder4.SetChlInfo(info);
                    builder.AddStartRemarkChls(builder4);
                }

                foreach (PacketSendStep80.StartChl item in _listStartChl)
                {
                    StartChlInfo startChl = new StartChlInfo.Builder { UnitID = item.btUnitID, ChlID = item.nChlID }.Build();
                    builder.AddStartChlInfo(startChl);
                }
                pro.Proto = builder.Build();
                _cmRemark = pro;
            }
            catch (Exception exception)
            {
                LogFile.LogErr("SetRemark()" + exception.ToString());
            }
        }

        /// <summary>
        /// Each call sends one packet and does not advance _cndFileIndex itself. Once the index is
        /// at or past the end, which is also the case for an empty list, NextProgress and SendCmd
        /// move to the next stage instead.
        /// </summary>
        protected override void SendGuidFile()
        {
            if (_cndFileIndex >= _listCndFile.Count)
            {
                NextProgress();
                SendCmd();//全部GUID文件发送完毕
                return;
            }
            LogFile.LogHit(string.Format("发送条件GUID文件，GUID:{0},文件类型{1},结束标志:{2},分包序号:{3},设备:{4}-{5}", StrChg.BufToStr16(_listCndFile[_cndFileIndex].Guid, false),
                _listCndFile[_cndFileIndex].FileTypee, _listCndFile[_cndFileIndex].CmdTypee, _listCndFile[_cndFileIndex].Index, (Common.DevType.type)DevType, DevID));
            SendNetWork.SendCmd(_listCndFile[_cndFileIndex]);//依次发送GUID文件
        }
        /// <summary>
        /// Works the same way as SendGuidFile, using _listSimFile and _simFileIndex.
        /// </summary>
        protected override void SendSimFile()
        {
            if (_simFileIndex >= _listSimFile.Count)
            {
                NextProgress();
                SendCmd();
                return;
            }
            LogFile.LogHit(string.Format("发送SIM文件，结束标志:{0},分包序号:{1}, 设备:{2}-{3}，SIM文件GUID:{4}", _listSimFile[_simFileIndex].CmdTypee,
                _listSimFile[_simFileIndex].Index, (Common.DevType.type)DevType, DevID, StrChg.BufToStr16(_listSimFile[_simFileIndex].SimGuid, false)));
            SendNetWork.SendCmd(_listSimFile[_simFileIndex]);
        }

        /// <summary>
        /// 设置工步数据
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public override bool SetStep(Step step, Device dev)
        {
            // The step is stored here because SendStart, SendModify and the file builders read
            // _step.
            _step = step;
            List<List<byte>> step_list = new List<List<byte>>();
            // EncodeBts80 fills step_list with encoded blocks, and each block is kept whole inside
            // one packet.
            step.EncodeBts80(step_list, CurrRange, dev, sysConfig.sysSet);
            PacketSendStep80 ps = new PacketSendStep80();
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = Guid;
            PacketSendStep80.StartChl chl = new PacketSendStep80.StartChl();
            chl.btUnitID = UnitID;
            chl.nChlID = (uint)ChannelID;
            ps.ListStartChl.Add(chl);
            ps.StepCount = (UInt16)_step.ListStep.Count;//工步总数
            _listStepCmd.Add(ps);
            int iStepDataLen = 0;
            for (int i = 0; i < step_list.Count; i++)
            {
                // A new packet starts when the next block would push the current one past 1000
                // bytes, but never while the current packet is empty. So a block over 1000 bytes
                // sits alone: blocks of 400, 400 and 300 give packets holding 800 and 300.
                if (ps.ListStepData.Count != 0 && ps.ListStepData.Count + step_list[i].Count > 1000)
                {
                    ps = new PacketSendStep80();
                    ps.DevType = DevType;
                    ps.DevID = DevID;
                    ps.UnitID = UnitID;
                    ps.Guid = Guid;
                    chl = new PacketSendStep80.StartChl();
                    chl.btUnitID = UnitID;
                    chl.nChlID = (uint)ChannelID;
                    ps.ListStartChl.Add(chl);
                    ps.StepCount = (UInt16)_step.ListStep.Count;//工步总数
                    _listStepCmd.Add(ps);
                }
                // CurrStepCount counts the blocks in this packet. Every packet gets EndFlag 1, and
                // only the last is changed to 2 after the loop; with no blocks, one empty packet
                // goes out with flag 2.
                ps.CurrStepCount++;//第i个数据块
                ps.EndFlag = 1;
                ps.ListStepData.AddRange(step_list[i]);
                iStepDataLen += step_list[i].Count;
            }
            ps.EndFlag = 2;
            // Every packet in _listStepCmd is numbered from 1, including any already there, and
            // each is stamped with the total step data length.
            for (int i = 0; i < _listStepCmd.Count; i++)
            {
                ((PacketSendStep78)_listStepCmd[i]).Index = (ushort)(i + 1);
                ((PacketSendStep78)_listStepCmd[i]).StepFileLen = (uint)iStepDataLen;
            }
            // Queue order is condition files, expression files, the N2 group hook, SIM files, then
            // the remark. On an expression error SetStep returns false, with step and condition
            // packets already queued.
            SetCndFile();
            if(!SetExpressionFile())
            {
                return false;
            }
            SetN2Group();
            SetSimFile();
            SetRemark(step);
            return true;
        }
        protected override void SendStart()
        {
            PacketSendStart80 ps = new PacketSendStart80();
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = _guid;
            // For BTS82 and later the packet shares the _listStartChl object itself. Older types
            // get a single channel built from UnitID and ChannelID.
            if (DevType >= (byte)Common.DevType.type.BTS82)
            {
                ps.ListStartChl = _listStartChl;
            }
            else
            {
                PacketSendStep80.StartChl chl = new PacketSendStep80.StartChl();
                chl.btUnitID = UnitID;
                chl.nChlID = (uint)ChannelID;
                ps.ListStartChl.Add(chl);
            }
            ps.StepID = (UInt16)_step.StartStepID;
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                // For rate types up to MultCapRateModeF the mass is converted with
                // SystemUnit.ToDisplayValue using the gram unit. Otherwise the text goes through
                // double.Parse, which throws on non-numeric text. A blank BatteryMass leaves both
                // fields at their defaults.
                if (_step.RateTypee <= Common.Step.RateType.MultCapRateModeF)//1C五倍率
                {
                    ps.BatteryMass = BTS.ToUInt32(SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.CapUnit_g));
                    ps.BatteryMassF = SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.CapUnit_g);
                }
                else
                {
                    ps.BatteryMass = BTS.ToUInt32(double.Parse(_step.BatteryMass));
                    ps.BatteryMassF = double.Parse(_step.BatteryMass);
                }
            }
            ps.Creator = Common.StrChg.UnicodeToUtf8(_step.Creator);
            // One timestamp serves both as the default SN and as TestSN. Writing it into _step.SN
            // keeps the same SN for later commands such as SendModify.
            string strNow = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            if (string.IsNullOrWhiteSpace(_step.SN))//测试名称为空时使用当前时间
            {
                _step.SN = strNow;
            }
            ps.SN = Common.StrChg.UnicodeToUtf8(_step.SN);
            ps.Info = Common.StrChg.UnicodeToUtf8(_step.Remark);
            ps.TestSN = Common.StrChg.UnicodeToUtf8(strNow);
            LogFile.LogHit(string.Format("{0}-{1} 发送启动指令,GUID:{2},起始工步号:{3},比容量质量:{4},创建者:{5}, 批号:{6}, 备注信息:{7},设备:{8}-{9},工步文件名:{10}", (Common.DevType.type)DevType, DevID, StrChg.BufToStr16(_guid, false),
                ps.StepID, ps.BatteryMassF, _step.Creator, _step.SN, _step.Remark, (Common.DevType.type)DevType, DevID, _step.StepFileName));
            this.SendNetWork.SendCmd(ps);
        }

        /// <summary>
        /// Sends a step-modify command for the given channel, following SendStart's rules for mass,
        /// creator, SN and remark. StartStepID is cast to a byte here.
        /// </summary>
        protected virtual void SendModify(byte btChlID)
        {
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送重置指令,GUID:{2}", (Common.DevType.type)DevType, DevID, StrChg.BufToStr16(_guid, false)));
            PacketSendStepModify ps = new PacketSendStepModify();
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = _guid;
            ps.ChannelID = btChlID;
            ps.StepID = (byte)_step.StartStepID;
            if (!string.IsNullOrWhiteSpace(_step.BatteryMass))
            {
                if (_step.RateTypee <= Common.Step.RateType.MultCapRateModeF)//1C五倍率
                {
                    ps.BatteryMass = BTS.ToUInt32(SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.CapUnit_g));
                    ps.BatteryMassF = SystemUnit.ToDisplayValue(_step.BatteryMass, Unit.UnitIndex.CapUnit_g);
                }
                else
                {
                    ps.BatteryMass = BTS.ToUInt32(double.Parse(_step.BatteryMass));
                    ps.BatteryMassF = double.Parse(_step.BatteryMass);
                }
            }
            ps.Creator = Common.StrChg.UnicodeToUtf8(_step.Creator);
            if (string.IsNullOrWhiteSpace(_step.SN))//测试名称为空时使用当前时间
            {
                _step.SN = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            }
            ps.SN = Common.StrChg.UnicodeToUtf8(_step.SN);
            ps.Info = Common.StrChg.UnicodeToUtf8(_step.Remark);
            this.SendNetWork.SendCmd(ps);
        }

        protected virtual void SendContinue()
        {
            PacketSpecialContinue ps = new PacketSpecialContinue();
            ps.DevType = DevType;
            ps.DevID = DevID;
            ps.UnitID = UnitID;
            ps.Guid = _guid;
            ps.Channel = ChannelID;
            // The continue type follows IsResetContinue, and falls back to ResetUnContinue when
            // there is no sysConfig.
            if (sysConfig != null)
            {
                if (sysConfig.sysSet.IsResetContinue)
                {
                    ps.ContinueType = PacketSpecialContinue.Type.ResetContinue;
                }
                else
                {
                    ps.ContinueType = PacketSpecialContinue.Type.ResetUnContinue;
                }
            }
            else
            {
                ps.ContinueType = PacketSpecialContinue.Type.ResetUnContinue;
            }
            LogFile.LogHit(string.Format("设备:{0}-{1} 发送特殊接续指令,GUID:{2},接续类型:{3}", (Common.DevType.type)DevType, DevID, StrChg.BufToStr16(_guid, false), ps.ContinueType));
            this.SendNetWork.SendCmd(ps);
        }
    }
}
