/*
 * Round-trip and validation tests for adapter control step parameters, hex-string parsing, a
 * report column title, function-collection checks, a protection block, N2 expression codes, a
 * firmware header check, and an adapter-param-set condition. Most tests encode into a List<byte>
 * and decode from position 0 with a ref cursor. They then check that the cursor ends at the
 * buffer's end, which shows the decoder read exactly what the encoder wrote. Where decoded items
 * refer to objects owned by an adapter, SetElementValue or SetWriteFunCollection is called after
 * Decode to bind them back to the adapter's own instances.
 */
using System.Collections.Generic;
using Common;
using Xunit;

public class CoreTests
{
    [Fact]
    public void AdapterCustomCtrlStep_EncodesAndDecodesBack_ExtraActionsRebindToAdapter()
    {
        // The adapter owns the write element named lamp; after decoding, the extra action must be
        // this same instance, not a copy.
        AdapterConfigInfo adapter = new AdapterConfigInfo();
        AdapterWriteElement lamp = new AdapterWriteElement();
        lamp.Name = "lamp";
        lamp.GloIndex = 7;
        adapter.ListWriteElement.Add(lamp);

        AdapterCtrlCustomParam param = new AdapterCtrlCustomParam();
        // One STANDARD item with a custom message and one ModbusTcp item with a specify message,
        // so that both message kinds go through the encoder.
        AdapterCtrlCustomItem custom = new AdapterCtrlCustomItem(AdapterEnum.ProtocolTypes.STANDARD) { PlcIndex = 1, LevelIndex = "3" };
        custom.ListCtrlCustomMsg.Add(new AdapterCtrlCustomMsg { Name = "start", ReqData = "01 02 0A", RespHeadData = "AA", RespLen = "4", ListExtraAction = new List<AdapterWriteElement> { lamp } });
        AdapterCtrlCustomItem modbus = new AdapterCtrlCustomItem(AdapterEnum.ProtocolTypes.ModbusTcp) { LevelIndex = "1" };
        modbus.ListCtrlSpecifyMsg.Add(new AdapterCtrlSpecifyMsg { Name = "speed", FunType = AdapterEnum.FunTypes.ModbusTcpFunType, RegAddr = "40001", ListData = new List<string> { "5", "6" } });
        param.ListCtrlItem.Add(custom);
        param.ListCtrlItem.Add(modbus);

        List<byte> buf = new List<byte>();
        param.Encode(buf);
        AdapterCtrlCustomParam back = new AdapterCtrlCustomParam();
        int pos = 0;
        // Decode moves pos past everything it reads, which the buffer-length check below relies
        // on.
        back.Decode(buf, ref pos);
        // Decoded extra actions only refer to elements; this call binds them back to the adapter's
        // lamp, which Assert.Same checks.
        back.SetElementValue(adapter);

        Assert.Equal(buf.Count, pos);
        Assert.Equal(2, back.ListCtrlItem.Count);
        AdapterCtrlCustomMsg msg = back.ListCtrlItem[0].ListCtrlCustomMsg[0];
        Assert.Equal(new object[] { 1, "3", "start", "4" }, new object[] { back.ListCtrlItem[0].PlcIndex, back.ListCtrlItem[0].LevelIndex, msg.Name, msg.RespLen });
        // ReqData is compared as bytes, so differences in how the hex text is spaced or cased
        // after decoding do not matter.
        Assert.Equal(AdapterConvert.HexStrToListByte("01 02 0A"), AdapterConvert.HexStrToListByte(msg.ReqData));
        Assert.Same(lamp, msg.ListExtraAction[0]);
        AdapterCtrlSpecifyMsg spec = back.ListCtrlItem[1].ListCtrlSpecifyMsg[0];
        Assert.Equal(AdapterEnum.ProtocolTypes.ModbusTcp, back.ListCtrlItem[1].ProtoType);
        // GetDataStr joins the specify message's data values with commas, giving "5,6" after the
        // register address.
        Assert.Equal("40001 5,6", spec.RegAddr + " " + spec.GetDataStr());
    }

    [Fact]
    public void HexStrToBytes_NonHexTokenInTheMiddle_GivesNoBytesRatherThanTheFirstOnes()
    {
        // A token that is not hex empties the whole result rather than keeping the bytes parsed
        // before it; the adapter and BMS converters must agree on this.
        Assert.Equal(new List<byte> { 0x01, 0x02, 0x03 }, AdapterConvert.HexStrToBytes("01 02 03"));
        Assert.Empty(AdapterConvert.HexStrToBytes("01 02 ZZ 03"));
        Assert.Empty(BmsConvert.HexStrToBytes("01 02 ZZ 03"));
    }

    [Fact]
    public void CustomResultsHeader_FirstCapacityResultColumn_IsTitledAsAResultLikeTheVoltageOne()
    {
        // The first capacity result column is titled as the CapResult resource plus _1.
        Assert.Equal(Common.Resource.Resource.CapResult + "_1", Common.AutoLinePlusConfig.ExportData.CustomReportEnum.CustomResultsInfoText(Common.AutoLinePlusConfig.ExportData.CustomReportEnum.CustomResultsInfo.CapacityResult_1));
    }

    [Fact]
    public void AdapterFunParamStep_DecodesBackAndFindsItsWriteFunctionByIndex()
    {
        AdapterConfigInfo adapter = new AdapterConfigInfo();
        // Index 4 is what the decoded item is expected to be matched on when SetWriteFunCollection
        // looks it up in this adapter.
        adapter.WriteFuns.ListWriteFunItem.Add(new WriteFunItems { FunName = "SetTemp", Index = 4 });

        AdapterCtrlWriteFunParam param = new AdapterCtrlWriteFunParam();
        AdapterCtrlFunItem item = new AdapterCtrlFunItem();
        item.WriteFun = adapter.WriteFuns.ListWriteFunItem[0];
        item.ListSetValue = new List<string> { "25", "30" };
        item.ListResultData = new List<List<byte>> { new List<byte> { 0x10, 0x20 } };
        param.ListCtrlFunItem.Add(item);

        List<byte> buf = new List<byte>();
        // The second argument is a label given to Encode; the round trip does not check it.
        param.Encode(buf, "step 1");
        AdapterCtrlWriteFunParam back = new AdapterCtrlWriteFunParam();
        int pos = 0;
        back.Decode(buf, ref pos);
        back.SetWriteFunCollection(adapter);

        Assert.Equal(buf.Count, pos);
        // ToString prints the function name with its set values in parentheses, so this shows both
        // the rebinding and the decoded values.
        Assert.Equal("SetTemp(25,30)", back.ToString());
        Assert.Equal(item.GetResultDataStr(), back.ListCtrlFunItem[0].GetResultDataStr());
    }

    [Fact]
    public void FunCollectionsCheck_LaterFunctionWithoutName_ErrorsAreStillReported()
    {
        // The expected error is the empty-value resource filled in with the function-name label.
        string emptyName = string.Format(Common.Resource.Resource1.empty, Common.Resource.Resource.FunName);
        WriteFunCollection writeFuns = new WriteFunCollection();
        writeFuns.ListWriteFunItem.Add(new WriteFunItems { FunName = "SetTemp" });
        // The unnamed function comes after a valid one, so the check must go on past the first
        // item to report it.
        writeFuns.ListWriteFunItem.Add(new WriteFunItems { FunName = null });
        List<AdapterErr> errs = new List<AdapterErr>();
        // CheckingParam returns true here even though an error is added; the problem shows in the
        // error list, not in the return value.
        Assert.True(writeFuns.CheckingParam(errs, new List<AdapterWriteElement>()));
        Assert.Contains(errs, e => e.Err == emptyName);

        ReadFunCollection readFuns = new ReadFunCollection();
        readFuns.ListReadFunItem.Add(new ReadFunItems { FunName = "GetTemp" });
        readFuns.ListReadFunItem.Add(new ReadFunItems { FunName = null });
        errs.Clear();
        // The read collection follows the same rule with no element list: a later unnamed function
        // still adds the empty-name error.
        Assert.True(readFuns.CheckingParam(errs));
        Assert.Contains(errs, e => e.Err == emptyName);
    }

    [Fact]
    public void SecondPrt_EncodesAndDecodesBack_FieldsAfterTempErrCountKeepTheirValues()
    {
        // Fields after TempErrCount get distinct values, so a decode that reads the wrong width
        // there would shift TimeInterval.
        SecondPrt prt = new SecondPrt { DV = 100, VoltErrCount = 3, DT = 5, TempErrCount = 4, TimeInterval = 60 };
        List<byte> buf = new List<byte>();
        prt.Encode(buf);
        SecondPrt back = new SecondPrt();
        int pos = 0;
        back.Decode(buf, ref pos);

        Assert.Equal(buf.Count, pos);
        Assert.Equal(4, back.TempErrCount);
        Assert.Equal(60u, back.TimeInterval);
    }

    [Fact]
    public void ExpressionN2Group_V30TemperatureCodesParseBackToTheSameItem()
    {
        // Each of T1 to T4 written as text in N2 mode must parse back to the same item.
        foreach (ExpressionN2Group.type t in new[] { ExpressionN2Group.type.T1, ExpressionN2Group.type.T2, ExpressionN2Group.type.T3, ExpressionN2Group.type.T4 })
        {
            string code = ExpressionN2Group.Text(t, SystemSet.StartMode.N2);
            Assert.Equal(t, ExpressionN2Group.TextToType(code, SystemSet.StartMode.N2));
        }
    }

    [Fact]
    public void BinGuid_IsGDFile_RejectsAHeaderWithOneWrongStackByteOrANonZeroReservedWord()
    {
        // The 64-byte header is built from sixteen 32-bit words through BitConverter, and the
        // unchanged header must pass the check.
        uint[] words = { 0x20005000, 0x08000101, 0x08000103, 0x08000105, 0x08000107, 0x08000109, 0x0800010B, 0, 0, 0, 0, 0x0800010D, 0x0800010F, 0, 0x08000111, 0x08000113 };
        byte[] header = new byte[64];
        for (int i = 0; i < words.Length; i++)
            System.BitConverter.GetBytes(words[i]).CopyTo(header, i * 4);
        BinGuid guid = new BinGuid();
        Assert.True(guid.IsGDFile(header));

        byte[] stack = (byte[])header.Clone();
        // Changing a single byte in the first word, or in the eighth word (bytes 28 to 31, zero in
        // the good header), must each make the check fail.
        stack[2] = 0x01;
        Assert.False(guid.IsGDFile(stack));
        byte[] reserved = (byte[])header.Clone();
        reserved[28] = 0x01;
        Assert.False(guid.IsGDFile(reserved));
    }

    [Fact]
    public void ConditionStep_AdapterParamSetWrittenByEncodeF_DecodesBackWithItsEditSource()
    {
        // EncodeF and DecodeConditionF get the same 3 as their second argument; the
        // adapter-param-set condition's goto flag and edit source must come back.
        ConditionStep cnd = new ConditionStep { ConditionType = ConditionStep.type.AdapterParamSet, Value = 5 };
        cnd.AdapterParamSetCnd = new AdapterParamSetCondition { HaveGoto = true, EditSrc = BmsTriggerSendSignal.SrcType.Cnd_SMBUS };
        List<byte> buf = new List<byte>();
        cnd.EncodeF(buf, 3, 0);
        ConditionStep back = new ConditionStep();
        int pos = 0;
        back.DecodeConditionF(buf, 3, ref pos);

        Assert.Equal(buf.Count, pos);
        Assert.True(back.AdapterParamSetCnd.HaveGoto);
        Assert.Equal(BmsTriggerSendSignal.SrcType.Cnd_SMBUS, back.AdapterParamSetCnd.EditSrc);
    }
}
