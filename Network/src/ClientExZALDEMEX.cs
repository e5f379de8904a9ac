/*
 * Builds and sends calibration, configuration and tool commands for the boxes and channels of a
 * device. Every method takes the same path. CaliPacketFactory.CreateZALDEMEXPrtclMsg creates a
 * packet for one packet type, using a zero-based box index and a zero-based channel index, with
 * the channel fixed at 0 for box-level commands. The method then fills the packet's fields from
 * its arguments or from a MilaviaBox. SendCaliGARVIMEXPacket sends the packet over
 * CaliPacketGARVIMEXType.INet together with the caller's MilaviaMessage. Most methods cast the new
 * packet to its specific class and send nothing when that cast yields null. A few getters also
 * write the requested AD type, range and segment onto the MilaviaMessage, so that state goes out
 * with the request. None of the methods reads a reply.
 */
using System;
using System.Text;
using Common;
using Common.Milavia.Calculate;
using static Common.Unit;
using NetworkBase;
using Common.Milavia;
using static Common.Milavia.MilaviaEnum;
using System.Data;

namespace Network
{
    public partial class Client : IClient
    {
        #region 校准流程相关
        //P50.发送7014 .获取四段校准数据
        //需求：CaliMain.Step_Get7014_RecvData函数接收回复一个包，调取下一个。
        public void SendCaliZALDEMEXGetCaliSegment(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, Common.Milavia.MilaviaEnum.StepADType type, byte iRangeIndex, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXGetCaliSegment zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetCaliSegment, boxID - 1, chlID - 1) as CaliZALDEMEXGetCaliSegment;
            // CreateZALDEMEXPrtclMsg takes zero-based box and channel indices, while callers pass
            // one-based IDs, so box 1 channel 3 goes out as 0 and 2. If the factory returns
            // another packet type, the "as" cast yields null and nothing is sent.
            if (zaldemexSend != null)
            {
                zaldemexSend.rangeIndex = iRangeIndex;
                zaldemexSend.CaliType = (byte)type;
                // The AD type and range are stored on the message before sending, so the reply handler can
                // tell which calibration type and range the returned segments belong to.
                milaviaMessage.stepADType = type;
                milaviaMessage.nRangeIndex = iRangeIndex;
                // milaviaMessage goes to SendCaliGARVIMEXPacket together with the packet, so the
                // type and range just stored on it stay attached to this request.
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //182.P50.发送7009 .设置校准值
        public void SendSendCaliZALDEMEXSetCaliData(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, KBValue kbTemp, bool IsAD, byte segIndex, byte type, bool isCurrentInfo, byte iRangeIndex, MilaviaMessage milaviaMessage, bool IsfloatKB)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetCaliData zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetCaliData, boxID - 1, chlID - 1) as CaliZALDEMEXSetCaliData;
            if (zaldemexSend != null)
            {
                // IsfloatKB is copied to the packet as given. Both the integer K/B pair and the
                // float K/B pair are filled below whatever the flag is, so the packet always
                // carries both forms.
                zaldemexSend.IsfloatKB = IsfloatKB;
                // IsAD picks which half of kbTemp is copied: the AD coefficients and AD high/low
                // points when true, the DA ones when false. Both branches write the same six
                // packet fields, so only the source values change with the choice.
                if (IsAD)
                {  //1.AD
                    // K and the two points are cast to uint to fit the packet fields, while B is
                    // assigned without a cast. The DA branch follows the same pattern.
                    zaldemexSend.KValue = (uint)(kbTemp.lAD_K);
                    zaldemexSend.BValue = kbTemp.lAD_B;
                    zaldemexSend.fKValue = kbTemp.fAD_K;
                    zaldemexSend.fBValue = kbTemp.fAD_B;
                    zaldemexSend.HighPoint = (uint)kbTemp.lADHighPoint;
                    zaldemexSend.LowPoint = (uint)kbTemp.lADLowPoint;

                }
                else
                { //2.DA
                    zaldemexSend.KValue = (uint)(kbTemp.lDA_K);
                    zaldemexSend.BValue = kbTemp.lDA_B;

                    zaldemexSend.fKValue = kbTemp.fDA_K;
                    zaldemexSend.fBValue = kbTemp.fDA_B;
                    zaldemexSend.HighPoint = (uint)kbTemp.lDAHighPoint;
                    zaldemexSend.LowPoint = (uint)kbTemp.lDALowPoint;
                }
                zaldemexSend.CaliPlace1 = segIndex;  //第几个点数组中存放索引
                zaldemexSend.CaliPoints = 2;  //测试校准用两个点
                zaldemexSend.CaliType = type;
                // isCurrentInfo decides which range field gets iRangeIndex, and the other field is
                // sent as 0. Example: iRangeIndex 2 with isCurrentInfo false sends CurRangeType 0
                // and VolRangeType 2; with true it sends CurRangeType 2 and VolRangeType 0.
                if (isCurrentInfo == true)
                {
                    zaldemexSend.CurRangeType = iRangeIndex;
                    zaldemexSend.VolRangeType = 0;
                }
                else
                {
                    zaldemexSend.CurRangeType = 0;
                    zaldemexSend.VolRangeType = iRangeIndex;
                }

                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //93.P48.发送7012, 修改校准基本信息
        public void SendCaliZALDEMEXSetCaliBaseInfo(Common.DevType.type devType, ushort sDevID, int boxID, byte[] CaliTime, uint CaliSoftVer, uint ToolSoftVer, string strCaliPersion, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetCaliBaseInfo zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetCalibationBaseInfo, boxID - 1, 0) as CaliZALDEMEXSetCaliBaseInfo;

            if (zaldemexSend != null)
            {
                // The arrays and version numbers are stored as passed. CaliTime is an array, so
                // the packet holds a reference to the caller's buffer and its layout is whatever
                // the caller prepared.
                zaldemexSend.CaliDateTime = CaliTime;
                zaldemexSend.CaliSoftVer = CaliSoftVer;
                zaldemexSend.CaliToolSoftVer = ToolSoftVer;

                // The person field is a fixed eight-byte buffer that new fills with zeros, so a
                // shorter name leaves trailing zero bytes.
                zaldemexSend.CaliPersion = new byte[8];

                // The name is encoded with Encoding.Default and at most its first eight bytes are
                // copied. Example: a name encoding to 5 bytes fills bytes 0 to 4 and leaves 5 to 7
                // at zero; one encoding to 12 bytes keeps bytes 0 to 7 only. A null name makes
                // GetBytes throw, so nothing is sent.
                byte[] personByArry = Encoding.Default.GetBytes(strCaliPersion);
                int iPersonNameByteLen = 8;

                //处理人员姓名长度小于8的情况
                if (personByArry.Length < 8)
                {
                    iPersonNameByteLen = personByArry.Length;
                }

                // iPersonNameByteLen is never more than the source length or the buffer size, so
                // Array.Copy stays inside both arrays.
                Array.Copy(personByArry, zaldemexSend.CaliPersion, iPersonNameByteLen);

                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //94.P48.发送7013, 查询校准基本信息，
        public void SendCaliZALDEMEXGetCaliBaseInfo(Common.DevType.type devType, ushort sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetCalibationBaseInfo, boxID - 1, 0);

            // The box index alone identifies the query, since the channel index is fixed at 0. The
            // generic packet returned by the factory is sent directly, without a cast to a
            // specific class.
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }

        //P50.发送700F 设置量程
        public void SendCaliZALDEMEXSetStepCV(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, byte nRangeIndex, uint SetValue, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetStepCV zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetStepCV, boxID - 1, chlID - 1) as CaliZALDEMEXSetStepCV;

            // SetStepCV gets the range index and SetValue exactly as passed, and SelectRangeByUser
            // is always 1. The DV, CC and DC senders below have the same shape and differ only in
            // packet type and class.
            if (zaldemexSend != null)
            {
                zaldemexSend.CurRangeType = nRangeIndex;
                zaldemexSend.SetValue = SetValue;
                zaldemexSend.SelectRangeByUser = 1;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //P50.发送7010 设置量程
        public void SendCaliZALDEMEXSetStepDV(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, byte nRangeIndex, uint SetValue, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetStepDV zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetStepDV, boxID - 1, chlID - 1) as CaliZALDEMEXSetStepDV;

            // Same field set as SetStepCV (CurRangeType, SetValue, SelectRangeByUser = 1), carried
            // in a SetStepDV packet.
            if (zaldemexSend != null)
            {
                zaldemexSend.CurRangeType = nRangeIndex;
                zaldemexSend.SetValue = SetValue;
                zaldemexSend.SelectRangeByUser = 1;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }


        //P50.发送7011 设置量程
        public void SendCaliZALDEMEXSetStepCC(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, byte nRangeIndex, uint SetValue, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetStepCC zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetStepCC, boxID - 1, chlID - 1) as CaliZALDEMEXSetStepCC;

            // Same field set as SetStepCV, carried in a SetStepCC packet. SetValue is a uint, so
            // any scaling into device units happens in the caller.
            if (zaldemexSend != null)
            {
                zaldemexSend.CurRangeType = nRangeIndex;
                zaldemexSend.SetValue = SetValue;
                zaldemexSend.SelectRangeByUser = 1;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //P50.发送7012 设置量程
        public void SendCaliZALDEMEXSetStepDC(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, byte nRangeIndex, uint SetValue, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetStepDC zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetStepDC, boxID - 1, chlID - 1) as CaliZALDEMEXSetStepDC;

            // Same field set as SetStepCV, carried in a SetStepDC packet, with the range always
            // written to CurRangeType.
            if (zaldemexSend != null)
            {
                zaldemexSend.CurRangeType = nRangeIndex;
                zaldemexSend.SetValue = SetValue;
                zaldemexSend.SelectRangeByUser = 1;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }

        //17.P50.发送701Fhex 获取校准采样信息， 
        //需求：CaliMain.Step_Get701F_RecvData函数接收，设置错误信息，并发送刷新校准步骤界面命令
        public void SendCaliZALDEMEXGetSampleInfo(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, byte sampleType, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXGetSampleInfo zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetSampleInfo, boxID - 1, chlID - 1) as CaliZALDEMEXGetSampleInfo;
            // sampleType is the only payload field beyond box and channel. The reply is handled
            // outside this method.
            if (zaldemexSend != null)
            {
                zaldemexSend.SampleType = sampleType;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }

        //P50.发送7017 零点校正
        public void SendCaliZALDEMEXStartZeroPoint(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, byte ZeroCaliType, byte CurRangeType, byte VolRangeType, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXStartZeroPoint zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.StartZeroPoint, boxID - 1, chlID - 1) as CaliZALDEMEXStartZeroPoint;
            // The zero-point request sets both CurRangeType and VolRangeType from separate
            // arguments. SetCaliData instead fills only one of them and zeroes the other.
            if (zaldemexSend != null)
            {
                zaldemexSend.ZeroCaliType = ZeroCaliType;
                zaldemexSend.CurRangeType = CurRangeType;
                zaldemexSend.VolRangeType = VolRangeType;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //19.P50.发送7022 校准时获取最新电压电流信息回复, 
        //需求：CaliMain.Step_Get7022_RecvData函数接收，设置错误信息，并发送显示界面命令
        public void SendCaliZALDEMEXGetVoltCurr(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, byte sampleType, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXGetVoltCurr zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetVoltCurr, boxID - 1, chlID - 1) as CaliZALDEMEXGetVoltCurr;
            // Same shape as GetSampleInfo, with one sampleType byte on a channel-level packet, but
            // with the GetVoltCurr packet type.
            if (zaldemexSend != null)
            {
                zaldemexSend.SampleType = sampleType;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }



        //P50.发送7015 设置校准段（上下限）
        public void SendCaliZALDEMEXSetCaliSegment(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, StepADType stCaliType, byte CaliSegmentID, byte CurRangeIndex, byte VolRangeIndex, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetCaliSegment zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetCaliSegment, boxID - 1, chlID - 1) as CaliZALDEMEXSetCaliSegment;
            // The StepADType value is cast to byte, so its numeric value is what the device
            // receives. The current and voltage range indices come from separate arguments rather
            // than from a flag.
            if (zaldemexSend != null)
            {
                zaldemexSend.CaliType = (byte)stCaliType;
                zaldemexSend.CaliSegment = CaliSegmentID;
                zaldemexSend.CurRangeType = CurRangeIndex;
                zaldemexSend.VolRangeType = VolRangeIndex;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }

        //P50.发送7016 获取已经存储的校准值
        public void SendCaliZALDEMEXGetCaliData(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, StepADType stCaliType, byte CaliSegmentIndex, byte rangeIndex, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXGetCaliData zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetCaliData, boxID - 1, chlID - 1) as CaliZALDEMEXGetCaliData;
            if (zaldemexSend != null)
            {
                zaldemexSend.rangeIndex = rangeIndex;
                zaldemexSend.CaliType = (byte)stCaliType;
                zaldemexSend.CaliSegmentIndex = CaliSegmentIndex;
                // Like GetCaliSegment, the AD type and range go into both the packet and
                // milaviaMessage. This method also records the segment index, so all three
                // requested values stay with the message.
                milaviaMessage.stepADType = stCaliType;
                // 预期得到的校准段，这两个值事先保存在这个地方。
                milaviaMessage.nRangeIndex = rangeIndex;
                milaviaMessage.nSegIndex = CaliSegmentIndex;
                
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //P50发送781B关闭校准通道
        public void SendCaliZALDEMEXSetChannelShut(DevType.type devType, ushort sDevID, int boxID, int chlID, MilaviaMessage milaviaMessage)
        {
            // Channel-level command with no payload beyond the box and channel indices. The base
            // packet is sent without a cast.
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetChannelShut, boxID - 1, chlID - 1);
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }


        //76.P50.发送781C 获得可用通道的值，  
        //需求：CaliMain.Step_Get781C_RecvData函数接收回复一个包，调取下一个
        public void SendCaliZALDEMEXGetAucChannelValue(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetAucChannelValue, boxID - 1, chlID - 1);
            // Same bare channel-level request as SetChannelShut, with the GetAucChannelValue
            // packet type.
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }
        //77.P50.发送781D	获取电池包各通道信息
        //需求：CaliMain.Step_Get781C_RecvData函数接收回复一个包，调取下一个
        public void SendCaliZALDEMEXGetTemperatureValue(Common.DevType.type devType, ushort sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetTemperatureValue, boxID - 1, 0);
            // Box-level request with the channel index fixed at 0 and no payload.
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }
        //128.P50.发送fcc3设置电阻温度传感器信息
        public void SendCaliZALDEMEXSetTresistorTable(Common.DevType.type devType, ushort sDevID, int boxID, byte PackageNo, byte SensorType, short MaxTemprature, short MinTemprature, byte TempratuACKace, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetTresistorTable zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetTresistorTable, boxID - 1, 0) as CaliZALDEMEXSetTresistorTable;
            // This overload fills the table header: package number, sensor type, temperature
            // limits and interval. The overload below uses the same packet type but fills the
            // seven Data fields instead, so each call sends one of the two field groups and leaves
            // the other unset.
            if (zaldemexSend != null)
            {
                zaldemexSend.PackageNo = PackageNo;  //序号
                zaldemexSend.SensorType = SensorType; //0表示为铜测量补偿,
                zaldemexSend.MaxTemprature = MaxTemprature;  //最大温度
                zaldemexSend.MinTemprature = MinTemprature;  //最小温度
                zaldemexSend.TempratuACKace = TempratuACKace;  //温度间隔
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }

        }

        /// <summary>
        /// Data overload of the SetTresistorTable packet, chosen by its int[] Data parameter.
        /// PackageNo and SensorType are filled the same way as in the header overload.
        /// </summary>
        public void SendCaliZALDEMEXSetTresistorTable(Common.DevType.type devType, ushort sDevID, int boxID, byte PackageNo, byte SensorType, short Res, int[] Data, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetTresistorTable zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetTresistorTable, boxID - 1, 0) as CaliZALDEMEXSetTresistorTable;
            if (zaldemexSend != null)
            {
                zaldemexSend.PackageNo = PackageNo;  //序号
                zaldemexSend.SensorType = SensorType; //传感器类型
                // Data must hold at least seven entries, because indices 0 to 6 are read in order.
                // A shorter array throws IndexOutOfRangeException before the packet is sent;
                // entries past index 6 are ignored.
                zaldemexSend.Data0 = Data[0];
                zaldemexSend.Data1 = Data[1];
                zaldemexSend.Data2 = Data[2];
                zaldemexSend.Data3 = Data[3];
                zaldemexSend.Data4 = Data[4];
                zaldemexSend.Data5 = Data[5];
                zaldemexSend.Data6 = Data[6];
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }

        //181.P51.发送fc0a 查询校准结束信息
        //需求：CaliMain.Step_GetFC0A_RecvData函数接收回复一个包，调取下一个
        public void SendCaliZALDEMEXCheckOperaResult(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, MilaviaMessage milaviaMessage, byte checktype = 0)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXCheckOperaResult zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.CheckOperaResult, boxID - 1, chlID - 1) as CaliZALDEMEXCheckOperaResult;
            if (zaldemexSend != null)
            {
                // checktype defaults to 0, so callers that omit it send CheckType 0.
                zaldemexSend.CheckType = checktype;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }

        /// <summary>
        /// Bare channel-level packet of type BeginCali. SendCaliZALDEMEXEndCali below takes the
        /// same arguments and differs only in sending the EndCal type.
        /// </summary>
        public void SendCaliZALDEMEXBeginCali(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.BeginCali, boxID - 1, chlID - 1);
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }

        /// <summary>
        /// Bare channel-level packet of type EndCal with no payload. It is built the same way as
        /// BeginCali.
        /// </summary>
        public void SendCaliZALDEMEXEndCali(Common.DevType.type devType, ushort sDevID, int boxID, int chlID, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.EndCal, boxID - 1, chlID - 1);
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }
        //初始化铁电存储
        public void SendCaliZALDEMEXInitEEPROM(Common.DevType.type devType, ushort sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.InitEEPROM, boxID - 1, 0);
            // Box-level packet with no payload and the channel index fixed at 0.
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }
        //设置温度传感器类型
        public void SendCaliZALDEMEXSetTempType(Common.DevType.type devType, ushort sDevID, int boxID, AuxTempType auxTempType, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXSetTempType zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetTempType, boxID - 1, 0) as CaliZALDEMEXSetTempType;
            if (zaldemexSend != null)
            {
                // The AuxTempType value is cast to byte, so the enum's numeric values decide what
                // the device receives.
                zaldemexSend.TempType = (byte)auxTempType;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
          
        }
        //设置量程的个数
        public void SendCaliZALDEMEXSetValidRangeNum(Common.DevType.type devType, ushort sDevID, int boxID, byte VolRangeNum, byte CurRangeNum, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXSetValidRangeNum zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.ValidRangeNum, boxID - 1, 0) as CaliZALDEMEXSetValidRangeNum;
            if (zaldemexSend != null)
            {
                // Voltage and current range counts are sent together in one box-level packet. Both
                // are bytes, so each count is limited to 0 to 255.
                zaldemexSend.VolRangeNum = VolRangeNum;
                zaldemexSend.CurRangeNum = CurRangeNum;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }

        }
        //设置工装时添加量程数
        //设置继电器相关信息,根据box可以得到最大通道数量
        public void SendCaliZALDEMEXSetDevConfig(Common.DevType.type devType, ushort sDevID, int boxID, byte readOrSet, MilaviaBox box, MilaviaMessage milaviaMessage, byte btSampleRate = 0, byte btCVDSupport = 0, byte btLogicChlNum = 0, byte btLogicStart = 0, byte btDesignChlNum = 0)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetDevConfig zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetDevConfig, boxID - 1, 0) as CaliZALDEMEXSetDevConfig;

            if (zaldemexSend != null)
            {
                // readOrSet is copied first. The box type then decides Type, and readOrSet decides
                // whether configuration values are added.
                zaldemexSend.readOrSet = readOrSet;
                // WTS200 boxes send Type 0. WTSMeter boxes send Type 9 and set isMeterDev. Any
                // other box type leaves Type and isMeterDev as the factory created them.
                if (box.boxType == BoxType.WTS200)
                {
                    zaldemexSend.Type = 0;
                }
                else if (box.boxType == BoxType.WTSMeter)
                {
                    zaldemexSend.isMeterDev = true;
                    zaldemexSend.Type = 9;
                }
                // Configuration values are added only when readOrSet is 1; for any other value the
                // packet carries just readOrSet and Type. WTS200 values come from the optional
                // byte arguments, which default to 0, and meter values are read from the box.
                if (readOrSet == 1)
                {
                    if (box.boxType == BoxType.WTS200)
                    {
                        zaldemexSend.SampleRate = btSampleRate;
                        zaldemexSend.CVDSupport = btCVDSupport;
                        zaldemexSend.LogicChlNum = btLogicChlNum;
                        zaldemexSend.LogicStart = btLogicStart;
                        zaldemexSend.DesignChlNum = btDesignChlNum;
                    }
                    else if (box.boxType == BoxType.WTSMeter)
                    {
                        zaldemexSend.MultimeterVoltRange = box.MeterVoltRange;
                        zaldemexSend.MultimeterVoltPrecision = box.MeterVoltPrecision;
                        zaldemexSend.MultimeterCurrRange = box.MeterCurrRange;
                        zaldemexSend.MultimeterCurrPrecision = box.MeterCurrPrecision;
                        // SplitFlow is converted with ToDisplayValue for
                        // UnitIndex.AnswerResistance, multiplied by 10000 and truncated to uint.
                        // Example: a converted value of 0.25 becomes 2500, and 1.23456 becomes
                        // 12345 once the fraction is dropped.
                        zaldemexSend.ResistanceValue = (uint)(Common.SystemUnit.ToDisplayValue(box.SplitFlow, UnitIndex.AnswerResistance) * 10000);
                        zaldemexSend.ZALDEMEXSampleType = box.MeterSampleType;
                    }
                }
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }

        }
        //设置工装时配置板卡数量
        public void SendCaliToolSetDevConfig(Common.DevType.type devType, ushort sDevID, int boxID, byte readOrSet, MilaviaBox box, MilaviaMessage milaviaMessage, byte btSampleRate = 0, byte btCVDSupport = 0, ushort ToolLogicChlNum = 0, byte btLogicStart = 0, ushort ToolDesignChlNum = 0)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetDevConfig zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetDevConfig, boxID - 1, 0) as CaliZALDEMEXSetDevConfig;

            if (zaldemexSend != null)
            {
                zaldemexSend.readOrSet = readOrSet;
                // This variant only handles Tool boxes, which are sent with Type 3. The channel
                // counts are ushort here, unlike the byte counts in the ZALDEMEX variant.
                if (box.boxType == BoxType.Tool)
                {
                    zaldemexSend.Type = 3;
                }

                // For Tool boxes with readOrSet 1, the ushort ToolLogicChlNum and ToolDesignChlNum
                // fields are filled in place of the byte LogicChlNum and DesignChlNum. A box of
                // any other type is sent with readOrSet only, and Type stays as the factory
                // created it.
                if (readOrSet == 1)
                {
                    if (box.boxType == BoxType.Tool)
                    {
                        zaldemexSend.SampleRate = btSampleRate;
                        zaldemexSend.CVDSupport = btCVDSupport;
                        zaldemexSend.ToolLogicChlNum = ToolLogicChlNum;
                        zaldemexSend.LogicStart = btLogicStart;
                        zaldemexSend.ToolDesignChlNum = ToolDesignChlNum;
                    }
                }
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }

        }

        //81.P60.发送7103 修改多语言标志   eSetType 设置类型=1是授权功能，=2是语言类型
        public void SendCaliZALDEMEXModifyLanguage(Common.DevType.type devType, ushort sDevID, int boxID, byte[] funcSet, MilaviaBox box, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetEffectiveFunc zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetEffectiveFunc, boxID - 1, 0) as CaliZALDEMEXSetEffectiveFunc;
            if (zaldemexSend != null)
            {
                // setType is fixed here. SendCaliToolInfo builds the same SetEffectiveFunc packet
                // but takes setType from its eSetToolInfo argument.
                zaldemexSend.setType = 0x02;
                //赋值多语言标志
                zaldemexSend.never = box.Never;
                zaldemexSend.effective = box.EfectiveDate;
                zaldemexSend.funcSet = funcSet;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }

        //工装相关盒子信息的设置
        //工装绑定设备sn
        //无需求. 发送7145,设置工装绑定的设备序列号
        public void SendCaliToolInfo(Common.DevType.type devType, ushort sDevID, int boxID, MilaviaBox box, eSetToolInfo eSetToolInfo, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetEffectiveFunc zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetEffectiveFunc, boxID - 1, 0) as CaliZALDEMEXSetEffectiveFunc;
            if (zaldemexSend != null)
            {
                // The enum value becomes setType and then picks the fields to fill. 0x04 fills the
                // bound meter serial and bind time, 0x05 fills the borrower name and borrow time,
                // and any other value sends setType alone.
                zaldemexSend.setType = (byte)eSetToolInfo;
                if (zaldemexSend.setType == 0x04)
                {
                    // The serial field is a 24-byte buffer filled with zeros, and at most 24 bytes
                    // of BindMutiMeterSn are copied into it. Example: a 10-byte serial leaves
                    // bytes 10 to 23 at zero, and a 30-byte serial is cut to its first 24 bytes.
                    zaldemexSend.MutiMeterSN = new byte[24];
                    byte[] serialByArry = box.BindMutiMeterSn;
                    int iSerialNumberByteLen = 24;
                    //处理24个字节长度不足的现象
                    if (serialByArry.Length < 24)
                    {
                        iSerialNumberByteLen = serialByArry.Length;
                    }
                    Array.Copy(serialByArry, zaldemexSend.MutiMeterSN, iSerialNumberByteLen);
                    zaldemexSend.BindSNTime = box.BindTime;
                }
                else if (zaldemexSend.setType == 0x05)
                {
                    // The borrower name is encoded and truncated the same way as the calibration
                    // person in SetCaliBaseInfo: at most eight Encoding.Default bytes, with zeros
                    // filling the rest.
                    zaldemexSend.BorrowPerson = new byte[8];
                    byte[] personByArry = Encoding.Default.GetBytes(box.BorrowPerson);
                    int iPersonNameByteLen = 8;
                    //处理人员姓名长度小于8的情况
                    if (personByArry.Length < 8)
                    {
                        iPersonNameByteLen = personByArry.Length;
                    }
                    Array.Copy(personByArry, zaldemexSend.BorrowPerson, iPersonNameByteLen);
                    //借用时间
                    zaldemexSend.BorrowTime = box.BorrowTime;
                }
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //79.P60.发送7108 获取固件信息，   infoType 信息类型见生产工装7006应答
        public void SendCaliZALDEMEXGetFixInfo(Common.DevType.type devType, ushort sDevID, int boxID, eGetFixInfo InfoType, MilaviaMessage milaviaMessage)
        {
            CaliZALDEMEXGetFixInfo zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetFixInfo, boxID - 1, 0) as CaliZALDEMEXGetFixInfo;
            if (zaldemexSend != null)
            {
                // The eGetFixInfo value is cast to byte and is the only field that selects what
                // the device returns.
                zaldemexSend.infoType = (byte)InfoType;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        /// <summary>
        /// 23.P52.发送7401 控制板卡供电
        /// </summary>
        /// <param name="devType">设备类型</param>
        /// <param name="sDevID">设备ID</param>
        /// <param name="boxID">盒子ID</param>
        /// <param name="LayerID">层</param>
        /// <param name="plantPos">左右位</param>
        /// <param name="bPower">供电上下电</param>
        /// <param name="milaviaMessage">CIN消息</param>
        public void SendSendCaliZALDEMEXCtrlPower(Common.DevType.type devType, ushort sDevID, int boxID, byte LayerID, byte plantPos, bool bPower, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXCtrlPower zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.CtrlPower, boxID - 1, 0) as CaliZALDEMEXCtrlPower;

            if (zaldemexSend != null)
            {
                zaldemexSend.Floor = LayerID;
                // The power flag is inverted on the wire: bPower true sends Status 0 and false
                // sends Status 1.
                zaldemexSend.Status = bPower == true ? (byte)0 : (byte)1;
                zaldemexSend.PlantPlace = plantPos;
                // BoardAddr is always 0x20 whatever the arguments are. Floor and PlantPlace come
                // from LayerID and plantPos.
                zaldemexSend.BoardAddr = 0x20;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //140.发送7807 设备特殊功能指令
        public void SendCaliZALDEMEXPeculiarFunction(Common.DevType.type devType, ushort sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            // Box-level packet with no payload and the channel index fixed at 0.
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.PeculiarFunction, boxID - 1, 0);
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }

        //设置或查询压力传感器和温度传感器的偏移
        public void SendCaliXWGetAuxTempOffsetOrPresure(Common.DevType.type devType, ushort sDevID, int boxID, GetOrSetPresureOrTemp cmdType, MilaviaMessage milaviaMessage)
        {
            // Only CmdType is set, so the eight offset fields keep the values the factory gave
            // them. The overload below also fills the offsets.
            CaliZALDEMEXPresureOrTempSet zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetOrQueryPresureOrTemp, boxID - 1, 0) as CaliZALDEMEXPresureOrTempSet;
            zaldemexSend.CmdType = cmdType;
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }
        //设置或查询压力传感器和温度传感器的偏移
        public void SendCaliXWGetAuxTempOffsetOrPresure(Common.DevType.type devType, ushort sDevID, int boxID, GetOrSetPresureOrTemp cmdType, short[] arraryChnl, MilaviaMessage milaviaMessage)
        {
            // arraryChnl must hold at least eight entries, mapped in order to tempOffset1 through
            // tempOffset8. A shorter array throws IndexOutOfRangeException before anything is
            // sent.
            CaliZALDEMEXPresureOrTempSet zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetOrQueryPresureOrTemp, boxID - 1, 0) as CaliZALDEMEXPresureOrTempSet;
            zaldemexSend.CmdType = cmdType;
            zaldemexSend.tempOffset1 = arraryChnl[0];
            zaldemexSend.tempOffset2 = arraryChnl[1];
            zaldemexSend.tempOffset3 = arraryChnl[2];
            zaldemexSend.tempOffset4 = arraryChnl[3];
            zaldemexSend.tempOffset5 = arraryChnl[4];
            zaldemexSend.tempOffset6 = arraryChnl[5];
            zaldemexSend.tempOffset7 = arraryChnl[6];
            zaldemexSend.tempOffset8 = arraryChnl[7];
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }
        //新增接口数据协议
        public void SendCaliZALDEMEXSetToolMode(Common.DevType.type devType, UInt16 sDevID, int boxID, int chlID, byte calmode, byte nRangeIndex, double Voltage, byte PwrSrcType, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetToolMode zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetToolMode, boxID - 1, chlID - 1) as CaliZALDEMEXSetToolMode;
            if (zaldemexSend != null)
            {
                // Modes 9 and 10 send only CalMode, range and Chl. Every other mode also sets
                // VolRef to 0 and adds Voltage and PwrSrcType. Chl repeats the zero-based channel,
                // so chlID 4 gives Chl 3.
                if (calmode == 9 || calmode == 10)
                {
                    zaldemexSend.CalMode = calmode;
                    zaldemexSend.range = nRangeIndex;
                    zaldemexSend.Chl = (short)(chlID - 1);
                }
                else
                {
                    zaldemexSend.VolRef = 0;
                    zaldemexSend.CalMode = calmode;
                    zaldemexSend.range = nRangeIndex;
                    zaldemexSend.Chl = (short)(chlID - 1);
                    // Voltage is converted with ToDisplayValue for UnitIndex.Voltage and cast to
                    // int, so any fraction of the converted value is dropped.
                    zaldemexSend.Voltage = (int)Common.SystemUnit.ToDisplayValue(Voltage, UnitIndex.Voltage);
                    zaldemexSend.PwrSrcType = PwrSrcType;
                }
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //新增工装输出电压设置协议
        public void SendCaliZALDEMEXSetToolOutPutVoltage(Common.DevType.type devType, UInt16 sDevID, int boxID, int chlID, double Voltage, byte PwrSrcType, MilaviaMessage milaviaMessage)
        {
            //创建协议信息（从ClientCali.cs中继续）
            CaliZALDEMEXSetToolOutPutVoltage zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.SetToolOutPutVoltage, boxID - 1, chlID - 1) as CaliZALDEMEXSetToolOutPutVoltage;
            if (zaldemexSend != null)
            {
                // Same conversion as in SetToolMode, but cast to uint, which also drops any
                // fraction. PwrSrcType is passed through unchanged.
                zaldemexSend.Voltage = (uint)Common.SystemUnit.ToDisplayValue(Voltage, Common.Unit.UnitIndex.Voltage);
                zaldemexSend.PwrSrcType = PwrSrcType;
                SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
            }
        }
        //新增查询多功能使能
        public void SendCaliZALDEMEXGetMeterValue(Common.DevType.type devType, ushort sDevID, int boxID, MilaviaMessage milaviaMessage)
        {
            // Box-level query with no payload and the channel index fixed at 0.
            CaliZALDEMEXPacket zaldemexSend = CaliPacketFactory.CreateZALDEMEXPrtclMsg(CaliZALDEMEXPacketType.GetMeterValue, boxID - 1, 0);
            SendCaliGARVIMEXPacket(devType, sDevID, CaliPacketGARVIMEXType.INet, zaldemexSend, milaviaMessage);
        }

        #endregion
    }
}
