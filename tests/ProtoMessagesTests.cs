/*
 * Round-trip tests for the generated protobuf messages of the BTSCS, SELNEVEX and MISC families,
 * the unprefixed step messages and the google.protobuf wrapper types. Each test builds a message
 * with its builder, serializes it with ToByteArray, parses it back with ParseFrom and compares
 * fields. The last three tests turn a Common.StepItem into a SELNEVEX step with
 * Proto.ProtoStep.StepItemToProto. Two of them store it as a hex string in a SqlStep row and read
 * it back with StepFromProto, checking which settings survive and how they are scaled.
 */
using System.Linq;
using Google.ProtocolBuffers;
using Xunit;

// The generated protobuf messages of each protocol family, round-tripped through bytes.
public class ProtoMessagesTests
{
    [Fact]
    public void BtscsMessageWithNestedRepeatedType()
    {
        // Nested ChlMap entries are built from builders with object initializers and added as a
        // repeated field in order.
        var sent = BTSCS.ProtocSetMapToDBEx.CreateBuilder().SetDevType(24).SetDevID(5)
            .AddChlMapInfo(new BTSCS.ProtocSetMapToDBEx.Types.ChlMap.Builder { UnitID = 1, ChlID = 2, AuxChlID = 3, RealChlID = 4, ChlType = 5 })
            .AddChlMapInfo(new BTSCS.ProtocSetMapToDBEx.Types.ChlMap.Builder { UnitID = 1, ChlID = 7, AuxChlID = 0, RealChlID = 8, ChlType = 1 })
            .Build();

        var got = BTSCS.ProtocSetMapToDBEx.ParseFrom(sent.ToByteArray());

        Assert.Equal(5, got.DevID);
        // UnitID is never set, so it reads as absent after parsing, not as a stored zero.
        Assert.False(got.HasUnitID);
        Assert.Equal(new[] { 2, 7 }, got.ChlMapInfoList.Select(m => m.ChlID));
        Assert.Equal(8, got.GetChlMapInfo(1).RealChlID);
        // A request without its required fields does not build.
        Assert.Throws<UninitializedMessageException>(() => BTSCS.ProtocSetMapToDBEx.CreateBuilder().SetDevID(1).Build());
    }

    [Fact]
    public void SelnevexDataPacketWithNestedMessagesEnumsAndLists()
    {
        var one = SELNEVEX.TProtoOneDf.CreateBuilder()
            .SetTestInfo(SELNEVEX.TProtoTestInfo.CreateBuilder().SetTestId(9).SetGuid(ByteString.CopyFrom(new byte[] { 1, 2, 3 })))
            .SetRunInfo(SELNEVEX.TProtoRunInfo.CreateBuilder().SetChStatus(SELNEVEX.TChStatus.esTesting).AddStepNo(1).AddStepNo(70000).SetAllRunTime(1UL << 40))
            .AddAuxData(SELNEVEX.TProtoAuxData.CreateBuilder().SetAuxId(2).SetValue(25.5f).SetDataType(SELNEVEX.TDataType.AUXTEMP))
            .SetIsTestFinish(true);
        var sent = SELNEVEX.TPacketDfData.CreateBuilder().SetAddr(123456789012UL).AddDfData(one).AddDfData(one).Build();

        var got = SELNEVEX.TPacketDfData.ParseFrom(sent.ToByteArray());

        Assert.Equal(123456789012UL, got.Addr);
        Assert.Equal(2, got.DfDataCount);
        var df = got.GetDfData(1);
        Assert.Equal(9u, df.TestInfo.TestId);
        Assert.Equal(new byte[] { 1, 2, 3 }, df.TestInfo.Guid.ToByteArray());
        Assert.Equal(SELNEVEX.TChStatus.esTesting, df.RunInfo.ChStatus);
        // Repeated step numbers come back in the order they were added.
        Assert.Equal(new uint[] { 1, 70000 }, df.RunInfo.StepNoList);
        Assert.Equal(1UL << 40, df.RunInfo.AllRunTime);
        Assert.Equal(25.5f, df.AuxDataList[0].Value);
        Assert.True(df.IsTestFinish);
        // Main data was never set, so it must be absent.
        Assert.False(df.HasMainData);
    }

    [Fact]
    public void MiscResponseWithRepeatedRecords()
    {
        var rec = MISC.HisTestInfo.CreateBuilder().SetDevType(24).SetDevID(1).SetUnitID(2).SetChlID(3).SetTestID(44)
            .SetStartTime(ByteString.CopyFromUtf8("2024-01-01 08:00:00")).SetEndTime(ByteString.Empty).SetRecordCount(1000)
            .SetBarcode(ByteString.CopyFromUtf8("BC-01")).SetPn(ByteString.Empty).SetCreator(ByteString.CopyFromUtf8("op"))
            .SetRemark(ByteString.Empty).Build();
        var sent = MISC.ProtocGetHisTestListResp.CreateBuilder().SetDevType(24).SetResult(0).SetIsFinish(1)
            .AddTestList(rec).AddTestList(rec.ToBuilder().SetTestID(45)).Build();

        var got = MISC.ProtocGetHisTestListResp.ParseFrom(sent.ToByteArray());

        // The second record comes from the first through ToBuilder with only TestID changed, so
        // the two differ in that field alone.
        Assert.Equal(new[] { 44, 45 }, got.TestListList.Select(t => t.TestID));
        Assert.Equal("BC-01", got.GetTestList(0).Barcode.ToStringUtf8());
        Assert.Equal(1, got.IsFinish);
    }

    [Fact]
    public void GlobalProtoStepModifyCarriesSteps()
    {
        var step = Step.CreateBuilder().SetStepID(1).SetStepType(2).SetStepIndex(3).AddBitMap(5).AddBitMap(-1)
            .SetStepData(ByteString.CopyFrom(new byte[] { 0xAA, 0xBB })).Build();
        var sent = StepModify.CreateBuilder().SetModifyStepID(7).SetModifySeqID(8).AddStepInfo(step)
            .AddStepInfo(step.ToBuilder().SetStepID(2)).SetCreator(ByteString.CopyFromUtf8("me")).SetRemark(ByteString.Empty)
            .SetRemarkEx(ByteString.Empty).SetBatchNo(ByteString.Empty).SetBatteryMass(12).Build();

        var got = StepModify.ParseFrom(sent.ToByteArray());

        Assert.Equal(new[] { 1, 2 }, got.StepInfoList.Select(s => s.StepID));
        // A negative value in the repeated BitMap field must come back unchanged.
        Assert.Equal(new[] { 5, -1 }, got.GetStepInfo(1).BitMapList);
        Assert.Equal(new byte[] { 0xAA, 0xBB }, got.GetStepInfo(0).StepData.ToByteArray());
        Assert.Equal(12, got.BatteryMass);
    }

    [Fact]
    public void WrapperValuesTellAnExplicitZeroFromAnAbsentOne()
    {
        var sent = SELNEVEX.TProtoStepCutoff.CreateBuilder()
            .SetCurrent(google.protobuf.FloatValue.CreateBuilder().SetValue(0f))
            .SetTime(google.protobuf.UInt64Value.CreateBuilder().SetValue(3600000UL))
            .SetCapacity(google.protobuf.DoubleValue.CreateBuilder().SetValue(2.5)).Build();

        var got = SELNEVEX.TProtoStepCutoff.ParseFrom(sent.ToByteArray());

        // A wrapped 0 is stored as a present message, so HasCurrent tells it apart from Voltage,
        // which was never set.
        Assert.True(got.HasCurrent);
        Assert.Equal(0f, got.Current.Value);
        Assert.False(got.HasVoltage);
        Assert.Equal(3600000UL, got.Time.Value);
        Assert.Equal(2.5, got.Capacity.Value);
        // A multi-byte UTF-8 character checks that StringValue keeps the text through the bytes.
        var wrapped = google.protobuf.StringValue.ParseFrom(google.protobuf.StringValue.CreateBuilder().SetValue("ü").Build().ToByteArray());
        Assert.Equal("ü", wrapped.Value);
    }

    [Fact]
    public void StepProtectSendsEachLimitFromItsOwnSetting()
    {
        var item = new Common.StepItem { StepID = 1, StepTypee = Common.StepType.type.cc_chg };
        // The voltage bounds are given in base units. The test expects 42000 to become 4.2 and
        // 25000 to become 2.5, a division by 10000.
        item.Telletia.Safe.V10 = new Common.SecondGroupV10 { VoltH = "42000", VoltL = "25000", Time = "1000" };
        item.Prt.prtPowerH = "5000";
        item.Prt.prtPowerL = "1000";
        item.Telletia.Safe.T1 = new Common.SecondGroupT1 { DTF = 10, ErrCount = 3, Time = 2000 };

        // Only the protection part of the converted step is checked. The 0 passed in is the same
        // value both round-trip tests below use.
        var pro = Proto.ProtoStep.StepItemToProto(item, 0).StepProtect;

        // Compared to 4 places because the value goes through floating point after scaling.
        Assert.Equal(4.2, pro.GlobalVoltUpLow.VoltH.Value, 4);
        Assert.Equal(2.5, pro.GlobalVoltUpLow.VoltL.Value, 4);
        Assert.Equal(SELNEVEX.TCndOperator.GreaterThanOrEqualTo, pro.GlobalVoltUpLow.OperatorConditionH);
        Assert.Equal(SELNEVEX.TCndOperator.LessThanOrEqualTo, pro.GlobalVoltUpLow.OperatorConditionL);
        // The power limits must get their own operators, high as at-or-above and low as
        // at-or-below, the same as the voltage limits.
        Assert.Equal(SELNEVEX.TCndOperator.GreaterThanOrEqualTo, pro.PowUpLow.OperatorConditionH);
        Assert.Equal(SELNEVEX.TCndOperator.LessThanOrEqualTo, pro.PowUpLow.OperatorConditionL);
        // ErrCount 3 becomes AbnormalCnt 3, and Time 2000 becomes a LiveTime of 2, a division by
        // 1000.
        Assert.Equal(3u, pro.N2User.T1.AbnormalCnt);
        Assert.Equal(2u, pro.N2User.T1.LiveTime.Value);
    }

    [Fact]
    public void StepItemGoesToItsProtoFormAndBack()
    {
        var item = new Common.StepItem { StepID = 1, StepTypee = Common.StepType.type.cc_chg };
        item.Limit.limitCurr = "2";
        item.Telletia.CCChg.SetVoltTime = "30000";
        item.Telletia.CCChg.SetVoltVoltL = "4.2";
        // StepID and step type are set on the builder after conversion, the same way the idle test
        // below does.
        var info = Proto.ProtoStep.StepItemToProto(item, 0).SetStepID(1).SetStepType(SELNEVEX.TStepType.stCCC);
        var bytes = SELNEVEX.TPacketStepData.CreateBuilder().AddStepInfo(info).Build().ToByteArray();
        // The row holds the serialized packet as uppercase hex, two digits per byte, the form
        // StepFromProto reads back.
        var row = new Common.SqlStep { StepData = string.Concat(bytes.Select(b => b.ToString("X2"))) };

        var step = new Common.Step();
        Proto.ProtoStep.StepFromProto(new System.Collections.Generic.List<Common.SqlStep> { row }, 0, Common.DevType.type.BTS85, step, false);

        var got = Assert.Single(step.ListStep);
        Assert.Equal(Common.StepType.type.cc_chg, got.StepTypee);
        // The values come back as text, so they are parsed and compared with a tolerance rather
        // than as exact strings.
        Assert.Equal(2.0, double.Parse(got.Limit.limitCurr), 6);
        Assert.Equal(4.2, double.Parse(got.Telletia.CCChg.SetVoltVoltL), 4);
        Assert.Equal(30000.0, double.Parse(got.Telletia.CCChg.SetVoltTime), 6);
    }

    [Fact]
    public void IdleVoltAndIdleTempLimitsKeepTheirOwnSettings()
    {
        var item = new Common.StepItem { StepID = 1, StepTypee = Common.StepType.type.rest };
        // The four idle rise and drop limits differ from each other, so a setting that lands in
        // another field's slot changes the result.
        item.Telletia.Safe.FreeVoltRise = "500";
        item.Telletia.Safe.FreeVoltDrop = "300";
        item.Telletia.Safe.FreeTempRise = "20";
        item.Telletia.Safe.FreeTempDrop = "10";
        var info = Proto.ProtoStep.StepItemToProto(item, 0).SetStepID(1).SetStepType(SELNEVEX.TStepType.stREST);
        // The idle voltage rise of "500" is sent as 0.05, a division by 10000.
        Assert.Equal(0.05, info.StepProtect.IdleVolRiseSud.Value, 4);
        var bytes = SELNEVEX.TPacketStepData.CreateBuilder().AddStepInfo(info).Build().ToByteArray();
        var row = new Common.SqlStep { StepData = string.Concat(bytes.Select(b => b.ToString("X2"))) };

        var step = new Common.Step();
        Proto.ProtoStep.StepFromProto(new System.Collections.Generic.List<Common.SqlStep> { row }, 0, Common.DevType.type.BTS85, step, false);

        var safe = Assert.Single(step.ListStep).Telletia.Safe;
        // Each value is rounded to 3 places after parsing, so the scaling back from the wire form
        // must bring out 500, 300, 20 and 10 in that order.
        Assert.Equal(new[] { 500.0, 300.0, 20.0, 10.0 }, new[] { safe.FreeVoltRise, safe.FreeVoltDrop, safe.FreeTempRise, safe.FreeTempDrop }.Select(v => System.Math.Round(double.Parse(v), 3)));
    }
}
