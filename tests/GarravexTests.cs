/*
 * Round-trip tests for the signal-definition encoders and decoders. A fixture definition from Dbc
 * is encoded into protobuf items, then either wrapped in a packet or handed straight to a decoder.
 * The decoded copy is compared through the Sig and Frame keys or through JSON. The plus encoder
 * (SELNEVEX items) and the device encoder (BTSCS items split into numbered packs) must produce the
 * same item bytes. SMBUS chips, the right-send ini reader, SaveProto's table, loading a channel's
 * definitions from the database and the message view editor are checked the same way, and the
 * database tests remove what they insert in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Common;
using GARRAVEX.Net;
using Newtonsoft.Json;
using Xunit;

// GARRAVEX.Net: signal definitions to protobuf items and back; SaveProto against MariaDB on
// 127.0.0.1:3306 (stubs/mysql/setup.sh).
public class GarravexTests
{
    /// <summary>
    /// Builds the fixture most tests share: CAN id 2, interval 50, send count 3, and one message
    /// 0x18FF50E5 with three bin bytes, one data-add rule and two signals. Volt is a read signal
    /// with factor 0.1, offset -5 and its global, aux and position fields set. Cmd is a write
    /// signal with value 7, cycle time 100 and step 2, so the fields of each direction are
    /// exercised. Callers vary only sendType and whatever they change afterwards.
    /// </summary>
    static Common.GARRAVEX Dbc(Common.GARRAVEX.Type t)
    {
        var g = new Common.GARRAVEX { sendType = t, CanID = 2, GARRAVEXFilePath = "a.dbc", Interval = 50, SendNum = 3, Remark = "pack" };
        var msg = new GARRAVEXMessage { nMessage_Id = 0x18FF50E5, Name = "BMS1", MsgComment = "c", Interval = 20, SendNum = 2, ResLen = 4 };
        msg.ListBinData.AddRange(new byte[] { 1, 2, 3 });
        msg.ListDataAdd.Add(new DataAdd { Enable = true, StartByte = 1, Len = 2, Order = 1, StepLen = 1, Max = 99 });
        msg.vSignals.Add(new GARRAVEXSignal { strName = "Volt", Unit = "V", strComment = "v", iStartBit = 8, iLength = 16, dFactor = 0.1, dOffset = -5, dMaxinum = 100, dMininum = -5, ReadWrite = Common.GARRAVEX.ReadWrite.E_Read, GlobalVariable = 1, AuxID = 2, DataPos = 3 });
        msg.vSignals.Add(new GARRAVEXSignal { strName = "Cmd", iStartBit = 0, iLength = 8, dFactor = 1, dValue = 7, dMaxinum = 255, ReadWrite = Common.GARRAVEX.ReadWrite.E_Write, CycleTime = 100, StepLength = 2 });
        g.messages.Add(msg);
        return g;
    }

    /// <summary>
    /// Flattens a signal into one comparable string. The tail depends on direction: write signals
    /// add value, cycle time and step length, while every other direction adds minimum, global
    /// variable, aux id and data position. A round trip is therefore judged only on the fields that
    /// direction carries; for Cmd the tail is 7/100/2.
    /// </summary>
    static string Sig(GARRAVEXSignal s)
    {
        return string.Join("|", s.strName, s.Unit, s.strComment, s.iStartBit, s.iLength, s.dFactor, s.dOffset, s.dMaxinum, s.ReadWrite,
            s.ReadWrite == Common.GARRAVEX.ReadWrite.E_Write ? s.dValue + "/" + s.CycleTime + "/" + s.StepLength : s.dMininum + "/" + s.GlobalVariable + "/" + s.AuxID + "/" + s.DataPos);
    }

    [Fact]
    public void SignalDefinitionsEncodedForAPlusDeviceDecodeBackEqual()
    {
        var g = Dbc(Common.GARRAVEX.Type.CAN);
        var cus = new Grouping();
        cus.ListCusGroup.Add(new CustomVar { Name = "VMax", CusType = (byte)CustomVar.CustomType.Max, ListSignalGlobal = new List<uint> { 0, 1 } });
        var items = new List<SELNEVEX.GARRAVEXItem>();
        var vars = new List<SELNEVEX.GARRAVEXItem>();
        uint n = 0;
        // n is passed by reference through both encode calls and must total 3 afterwards for this
        // fixture of two signals and one custom variable.
        Assert.True(GARRAVEXEncodePlus.Encode(g, items, 1, ref n));
        Assert.True(GARRAVEXEncodePlus.EncodeCustomVar(cus, vars, ref n));
        Assert.Equal(3u, n);
        // The packet is shaped as the decoder expects: the count field says one CAN definition,
        // signal items go into the CAN data list and custom variables into their own list, and the
        // serialized bytes are what Decode parses.
        var pkt = new SELNEVEX.TPacketSetStepGARRAVEX.Builder { CanGarravexCount = 1 };
        pkt.AddRangeGARRAVEXData(items);
        pkt.AddRangeCustomVarGroup(vars);

        var list = new List<Common.GARRAVEX>();
        var groups = new Grouping();
        // Decoded definitions are appended to list, while custom variables come back through
        // groups, the last argument.
        Assert.True(GARRAVEXDecodePlus.Decode(pkt.Build().ToByteArray(), ref list, new SMBUS(), groups));
        var back = Assert.Single(list);
        Assert.Equal(new object[] { g.CanID, g.GARRAVEXFilePath }, new object[] { back.CanID, back.GARRAVEXFilePath });
        var msg = Assert.Single(back.messages);
        Assert.Equal(new object[] { 0x18FF50E5u, "BMS1", "c" }, new object[] { msg.nMessage_Id, msg.Name, msg.MsgComment });
        Assert.Equal(g.messages[0].vSignals.Select(Sig), msg.vSignals.Select(Sig));
        var v = Assert.Single(groups.ListCusGroup);
        // The signal index list is joined into "0,1" so its order and content compare as one
        // value.
        Assert.Equal(new object[] { "VMax", (byte)1, "0,1" }, new object[] { v.Name, v.CusType, string.Join(",", v.ListSignalGlobal) });
    }

    [Fact]
    public void Rs485DefinitionsKeepTheirChannelAndFrameFields()
    {
        var g = Dbc(Common.GARRAVEX.Type.RS485);
        g.AdjacentInterval = 30;
        g.messages[0].DataType = 1;
        g.messages[0].InputType = 2;
        g.messages[0].SendReceiveMode = BmsEnum.TxRxModes.RxTx;
        var items = new List<SELNEVEX.GARRAVEXItem>();
        uint n = 0;
        GARRAVEXEncodePlus.Encode(g, items, 1, ref n);
        // Encode's result is not asserted here; only the appended items matter. They go into the
        // 485 list with Rs485GarravexCount 1, and the decoded definition must come back as RS485
        // with AdjacentInterval 30 and the message's data type, input type, mode and ResLen 4
        // intact.
        var pkt = new SELNEVEX.TPacketSetStepGARRAVEX.Builder { Rs485GarravexCount = 1 };
        pkt.AddRangeGARRAVEX485Data(items);
        var list = new List<Common.GARRAVEX>();
        Assert.True(GARRAVEXDecodePlus.Decode(pkt.Build().ToByteArray(), ref list, new SMBUS(), new Grouping()));
        var back = Assert.Single(list);
        Assert.Equal(new object[] { Common.GARRAVEX.Type.RS485, 2u, 30u }, new object[] { back.sendType, back.CanID, back.AdjacentInterval });
        var msg = back.messages.Single();
        Assert.Equal(new object[] { (byte)1, (byte)2, BmsEnum.TxRxModes.RxTx, 4u }, new object[] { msg.DataType, msg.InputType, msg.SendReceiveMode, msg.ResLen });
    }

    /// <summary>
    /// Comparison key for a bin-frame message: id, name, timing, ResLen, the raw bytes, and each
    /// data-add rule's start, length, order, format, step and maximum. Enable is not part of the
    /// key.
    /// </summary>
    static string Frame(GARRAVEXMessage m)
    {
        return string.Join("|", m.nMessage_Id, m.Name, m.Interval, m.SendNum, m.ResLen, string.Join(",", m.ListBinData),
            string.Join(";", m.ListDataAdd.Select(d => string.Join(",", d.StartByte, d.Len, d.Order, d.DataFormat, d.StepLen, d.Max))));
    }

    [Fact]
    public void BinFramesOfAControlStepDecodeBackEqual()
    {
        // Each bin type has its own encoder and decoder pair, and the decoders fill a definition
        // whose sendType is set beforehand.
        foreach (var t in new[] { Common.GARRAVEX.Type.CAN_BIN, Common.GARRAVEX.Type.RS485_BIN })
        {
            var g = Dbc(t);
            g.CycleMode = Common.GARRAVEX.CycleType.SWITCH;
            g.PackSend = Common.GARRAVEX.SendMode.Cycle;
            // Only the RS485 bin case sets DataFormat to 5. The CAN bin case keeps a fresh
            // DataAdd's default, so the comparison holds whatever that default is.
            g.messages[0].ListDataAdd[0].DataFormat = t == Common.GARRAVEX.Type.RS485_BIN ? (byte)5 : new DataAdd().DataFormat;
            var items = new List<SELNEVEX.GARRAVEXItem>();
            uint n = 0;
            var back = new Common.GARRAVEX { sendType = t };
            if (t == Common.GARRAVEX.Type.RS485_BIN)
            {
                Assert.True(GARRAVEXEncodePlus.EncodeRs485BinSend(g, items, 1, ref n));
                Assert.True(GARRAVEXDecodePlus.DecodeRs485Bin(items, back));
            }
            else
            {
                Assert.True(GARRAVEXEncodePlus.EncodeGeneralSend(g, items, 1, ref n));
                Assert.True(GARRAVEXDecodePlus.DecodeCanBin(items, back));
            }
            // Besides the frame, the step-level CanID, Interval, SendNum and Remark from Dbc and
            // the cycle and send modes set above must survive.
            Assert.Equal(new object[] { 2u, 50u, 3u, "pack", Common.GARRAVEX.CycleType.SWITCH, Common.GARRAVEX.SendMode.Cycle },
                new object[] { back.CanID, back.Interval, back.SendNum, back.Remark, back.CycleMode, back.PackSend });
            Assert.Equal(Frame(g.messages[0]), Frame(back.messages.Single()));
        }
        // An empty item list is reported as a failed decode.
        Assert.False(GARRAVEXDecodePlus.DecodeCanBin(new List<SELNEVEX.GARRAVEXItem>(), new Common.GARRAVEX()));
    }

    [Fact]
    public void DeviceEncoderPacksTheSameItemsIntoPacksOfAtMost3500Bytes()
    {
        var g = Dbc(Common.GARRAVEX.Type.CAN);
        // Sixty extra signals with 60-character comments push the encoded size past one 3500-byte
        // pack, so splitting is exercised.
        for (int i = 0; i < 60; i++)
        {
            g.messages[0].vSignals.Add(new GARRAVEXSignal { strName = "S" + i, strComment = new string('x', 60), iLength = 8, ReadWrite = Common.GARRAVEX.ReadWrite.E_ReadWrite });
        }
        var plus = new List<SELNEVEX.GARRAVEXItem>();
        var packs = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
        uint n1 = 0, n2 = 0;
        GARRAVEXEncodePlus.Encode(g, plus, 1, ref n1);
        // The device encoder groups items into packs keyed from 0, and both encoders must count
        // the same total in their counters.
        Assert.True(GARRAVEXEncode.Encode(g, packs, 1, ref n2));
        Assert.Equal(n1, n2);
        Assert.Equal(Enumerable.Range(0, packs.Count), packs.Keys);
        Assert.True(packs.Count > 1);
        // Each pack carries between 1 and 3500 bytes of serialized items.
        Assert.All(packs.Values, p => Assert.InRange(p.Sum(i => i.SerializedSize), 1, 3500));
        // Keys were just shown to enumerate 0, 1, 2…, so joining every item's bytes in that order
        // must equal the plus encoder's bytes exactly: splitting drops, reorders and alters
        // nothing.
        Assert.Equal(plus.SelectMany(i => i.ToByteArray()), packs.Values.SelectMany(p => p).SelectMany(i => i.ToByteArray()));

        var frames = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
        // Both bin encoders append to the same dictionary and counter. Their frames land in pack 0
        // in call order, the RS485 one first with InterfaceID 10 and the CAN one second with
        // InterfaceID 2.
        Assert.True(GARRAVEXEncode.EncodeRs485BinSend(Dbc(Common.GARRAVEX.Type.RS485_BIN), frames, 1, ref n2));
        Assert.True(GARRAVEXEncode.EncodeGeneralSend(Dbc(Common.GARRAVEX.Type.CAN_BIN), frames, 1, ref n2));
        Assert.Equal(10u, frames[0][0].InterfaceID);
        Assert.Equal(2u, frames[0][1].InterfaceID);
    }

    /// <summary>
    /// Builds an SMBUS with one chip holding regs read registers, each with bits one-bit fields
    /// carrying 40-character comments, followed by one write register at address 99 with two data
    /// bytes. Smbus(4, 24) is large enough to need several packs.
    /// </summary>
    static SMBUS Smbus(int regs, int bits)
    {
        var s = new SMBUS { ID = 2, AdjacentInterval = 15 };
        var chip = new Chip { ChipName = "BQ40", ChipType = "gauge", ChipAddress = 0x16, Producer = "ti", CommFrequency = 100 };
        for (int r = 0; r < regs; r++)
        {
            var rd = new Register { Name = "Volt" + r, Address = (uint)r, AddressLength = 2, readWrite = SMBUS.RwType.Read, Comment = "r" };
            rd.RData.ProcessMode = DataProcess.Mode.Cycle;
            rd.RData.Len = 2;
            for (int i = 0; i < bits; i++)
            {
                rd.listBit.Add(new BitRegister { Name = "b" + i, StartBit = (uint)i, Length = 1, dMax = 1, Unit = "mV", Comment = new string('c', 40), GlobalVariable = (uint)i });
            }
            chip.listReg.Add(rd);
        }
        var wr = new Register { Name = "Mode", Address = 99, readWrite = SMBUS.RwType.Write };
        wr.WData.ListData = new List<byte> { 0xAA, 0x55 };
        chip.listReg.Add(wr);
        s.listChip.Add(chip);
        return s;
    }

    [Fact]
    public void SmbusDefinitionsDecodeBackEqualInBothForms()
    {
        var s = Smbus(1, 3);
        var items = new List<SELNEVEX.SmbusItem>();
        uint n = 0;
        // For one read register with three bits plus the write register, the counter must end at
        // 4.
        Assert.True(SmbusEncodePlus.Encode(s, items, ref n));
        Assert.Equal(4u, n);
        var back = new SMBUS();
        Assert.True(SmbusDecodePlus.DecodeSmbus(items, back));
        // Comparing the JSON of the whole chip list checks every chip, register and bit field at
        // once, including their order.
        Assert.Equal(JsonConvert.SerializeObject(s.listChip), JsonConvert.SerializeObject(back.listChip));
        Assert.Equal(new object[] { (byte)2, 15u }, new object[] { back.ID, back.AdjacentInterval });

        s = Smbus(4, 24);
        var packs = new Dictionary<int, List<BTSCS.SmbusItem>>();
        n = 0;
        Assert.True(SmbusEncode.Encode(s, packs, ref n));
        Assert.Equal(Enumerable.Range(0, packs.Count), packs.Keys);
        Assert.True(packs.Count > 1);
        Assert.All(packs.Values, p => Assert.InRange(p.Sum(i => i.SerializedSize), 1, 3500));
        back = new SMBUS();
        // Packs are joined in key order before decoding, the order in which the device encoder
        // numbered them.
        Assert.True(SmbusDecode.DecodeSmbus(packs.OrderBy(p => p.Key).SelectMany(p => p.Value).ToList(), back));
        Assert.Equal(JsonConvert.SerializeObject(s.listChip), JsonConvert.SerializeObject(back.listChip));
        // An empty item list returns false.
        Assert.False(SmbusDecode.DecodeSmbus(new List<BTSCS.SmbusItem>(), back));
    }

    [Fact]
    public void RightSendIniKeepsKeysAfterAValueWithABracketedWord()
    {
        string strPath = System.IO.Path.GetTempFileName();
        // The Remark value contains [B], which the reader must not take for a section header.
        System.IO.File.WriteAllText(strPath, "[CanBin]\r\nRemark=pack [B] 1\r\nInterval=50\r\n", Encoding.Default);
        var dic = new RigthSendGarravexIni().GetDicNodeInfo(strPath);
        Assert.Equal("pack [B] 1", dic["CanBin"]["Remark"]);
        // Interval still belongs to CanBin, so the bracketed word opened no section.
        Assert.Equal("50", dic["CanBin"]["Interval"]);
    }

    [Fact]
    public void SaveProtoStoresTheSentBytesAsHexAndKeepsOneRowPerKey()
    {
        // MySqlHelper keeps its connection settings in static fields, so each database test sets
        // them before its first call.
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = "BtsClient"; MySqlHelper.Pwd = "<db-password>"; MySqlHelper.Port = "3306";
        const string ip = "127.0.0.1";
        // A random suffix keeps this table apart from other runs.
        string table = "RightSendBinData_t" + Guid.NewGuid().ToString("N").Substring(0, 8);
        SaveProto.CreateProtoTable(ip, table);
        try
        {
            var dt = new DateTime(2024, 6, 19, 13, 45, 7);
            // Both saves use the same device, unit and channel key. The second replaces the first,
            // leaving one row that holds the newer bytes.
            SaveProto.SaveProtoTableSingle(ip, table, 0x0105, 2, 3, dt, 1, new List<byte> { 0x0A, 0xFF, 0x00 });
            SaveProto.SaveProtoTableSingle(ip, table, 0x0105, 2, 3, dt, 1, new List<byte> { 0x12, 0x34 });
            // 0x0105 is 261, the dev_uid the rows are stored under.
            DataView dv = MySqlHelper.Execute(ip, "SELECT garravex_data, send_time FROM " + table + " WHERE dev_uid = 261 AND unit_id = 2 AND chl_id = 3");
            Assert.True(1 == dv.Count, MySqlHelper.ErrorCode);
            // The bytes are stored as ASCII hex text, so 0x12, 0x34 reads back as the characters
            // "1234".
            Assert.Equal("1234", Encoding.ASCII.GetString((byte[])dv[0]["garravex_data"]));
            Assert.Equal(dt, Convert.ToDateTime(dv[0]["send_time"]));

            // A table name with a second statement appended must leave the existing table and its
            // row in place.
            SaveProto.CreateProtoTable(ip, "x; DROP TABLE " + table);
            Assert.Equal(1, MySqlHelper.Execute(ip, "SELECT * FROM " + table).Count);
        }
        finally
        {
            // The table is dropped even when an assertion fails.
            MySqlHelper.ExecuteNonQuery(ip, "DROP TABLE IF EXISTS " + table);
        }
    }

    [Fact]
    public void ChannelSignalDefinitionsLoadFromTheDatabase()
    {
        MySqlHelper.DbName = "bts63"; MySqlHelper.UserName = "BtsClient"; MySqlHelper.Pwd = "<db-password>"; MySqlHelper.Port = "3306";
        const string ip = "127.0.0.1";
        byte devType = (byte)DevType.type.BTS8;
        // devUid combines the device type with device 4315, the key the inserted rows use.
        uint devUid = ValueValidate.MakeDevUid(devType, 4315);
        var g = Dbc(Common.GARRAVEX.Type.CAN);
        var packs = new Dictionary<int, List<BTSCS.GARRAVEXItem>>();
        uint n = 0;
        GARRAVEXEncode.Encode(g, packs, 1, ref n);
        var set = new BTSCS.ProtocSetGARRAVEX.Builder { DevType = devType, DevID = 4315, Guid = Google.ProtocolBuffers.ByteString.CopyFrom(new byte[16]), CanGarravexCount = 1 };
        set.AddRangeGARRAVEXData(packs.Values.SelectMany(p => p));
        // BitConverter.ToString gives uppercase hex pairs joined by dashes. Removing the dashes
        // leaves the hex text that is stored as ASCII bytes.
        string hex = BitConverter.ToString(set.Build().ToByteArray()).Replace("-", "");
        string del = "DELETE FROM {0} WHERE dev_uid = @uid AND unit_id = 2 AND chl_id = 5";
        // uid is a factory, so each statement gets its own parameter object.
        Func<MySql.Data.MySqlClient.MySqlParameter> uid = () => new MySql.Data.MySqlClient.MySqlParameter("@uid", devUid);
        try
        {
            // The test row ties this device, unit 2 and channel 5 to test 77 and names '_temp',
            // the suffix of the garravex_temp table that the next insert fills.
            MySqlHelper.GetDataSet(ip, "INSERT INTO test (dev_uid, unit_id, chl_id, test_id, table_name) VALUES (@uid, 2, 5, 77, '_temp')", true, uid());
            MySqlHelper.GetDataSet(ip, "INSERT INTO garravex_temp (dev_uid, unit_id, chl_id, test_id, garravex_data) VALUES (@uid, 2, 5, 77, @data)", true,
                uid(), new MySql.Data.MySqlClient.MySqlParameter("@data", Encoding.ASCII.GetBytes(hex)));
            var list = new List<Common.GARRAVEX>();
            // The stored packet must decode back into one definition with one message whose
            // signals match the fixture.
            Assert.True(GARRAVEXDecode.GetChlDBCdata(ip, devType, 4315, 2, 5, list, new SMBUS(), new Grouping()));
            var msg = Assert.Single(Assert.Single(list).messages);
            Assert.Equal(new object[] { 0x18FF50E5u, "BMS1" }, new object[] { msg.nMessage_Id, msg.Name });
            Assert.Equal(g.messages[0].vSignals.Select(Sig), msg.vSignals.Select(Sig));
        }
        finally
        {
            // Both inserted rows are removed by the same key whether or not the test passed.
            MySqlHelper.GetDataSet(ip, string.Format(del, "test"), true, uid());
            MySqlHelper.GetDataSet(ip, string.Format(del, "garravex_temp"), true, uid());
        }
    }

    [Fact]
    public void EditedMessagesKeepTheirFrameTypeAndFormatApart()
    {
        // ExtData sets only FrameType and StdRemote only FrameFormat. After writing into a
        // definition and reading back, each message must keep its own pair, so neither field
        // overwrites the other.
        var view = new GarravexView();
        view.ListMsgView.Add(new MessaegView { Name = "ExtData", ID = 1, FrameType = 1 });
        view.ListMsgView.Add(new MessaegView { Name = "StdRemote", ID = 2, FrameFormat = 1 });
        var g = new Common.GARRAVEX();
        Assert.True(view.MessaegViewSetGarravex(g, BmsEnum.TxRxModes.TxRx));
        var back = view.GetMsgView(g);
        Assert.Equal(new[] { "ExtData 1 0", "StdRemote 0 1" }, back.Select(m => m.Name + " " + m.FrameType + " " + m.FrameFormat));
    }
}
