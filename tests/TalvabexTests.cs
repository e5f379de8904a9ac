/*
 * Round-trips the program's binary and XML encodings and checks what comes back. Most tests build
 * an object, encode it into a List<byte> or a BinaryWriter over a MemoryStream, decode it into a
 * fresh instance, and compare the fields. Other tests compile expressions and step plans, and
 * inspect the instruction words that NjobFile emits. Those NjobFile tests set and read its private
 * register table and busy mask through reflection, so they depend on those field names.
 * NjobFileTests writes .njob files under GUID names in the temp folder and deletes them in finally
 * blocks; the TempBox test reuses one fixed temp file name.
 */
using System;
using System.Collections.Generic;
using TALVABEX;
using Xunit;

public class TalvabexTests
{
    [Fact]
    public void PackChl_WithBarcodeAndTestInfo_DecodesBackTheSameChannel()
    {
        // This channel is encoded as eSwjWj13, but the PackChl that decodes it keeps its default
        // SwjVer; the default-version test further down sets SwjVer on neither side.
        PackChl chl = new PackChl() { SwjVer = BTS.EnumVerSWJ.eSwjWj13, DevID = 7, RealChlID = 3 };
        chl.Barcode = new PackBarcode() { DevID = 7, ChlID = 3, Barcode = "CELL-0001" };
        // The scan time uses whole seconds because the decoded DateTime is compared for exact
        // equality below.
        chl.Barcode.ListBarcode.Add(new PackBarcodeItem() { Barcode = "CELL-0001", BarcodeIndex = 1, ScanTime = new DateTime(2024, 5, 6, 7, 8, 9) });
        chl.TestInfo = new PackTestInfo() { Sn = "LOT-42", TestID = 1234, StartTime = 99, NgCode = 5 };
        List<byte> data = new List<byte>();
        // Encode appends to the list instead of returning bytes, so data.Count is the full encoded
        // length only because the list starts empty.
        chl.Encode(data);

        PackChl back = new PackChl();
        // Decode returns how many bytes it consumed from the given offset, so comparing that with
        // data.Count checks that decoding stopped exactly at the end of the buffer.
        Assert.Equal(data.Count, back.Decode(data.ToArray(), 0));
        Assert.Equal(3, back.RealChlID);
        Assert.Equal("CELL-0001", back.Barcode.Barcode);
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), back.Barcode.ListBarcode[0].ScanTime);
        Assert.Equal(1, back.Barcode.ListBarcode[0].BarcodeIndex);
        Assert.Equal("LOT-42", back.TestInfo.Sn);
        Assert.Equal(1234u, back.TestInfo.TestID);
        Assert.Equal(5u, back.TestInfo.NgCode);
        // DfInfo was never set, so a missing sub-record has to come back as null, not as an empty
        // object.
        Assert.Null(back.DfInfo);
    }

    [Fact]
    public void StepInfoT_ChargeStepWithStopCondition_DecodesBackTheSameStep()
    {
        // The step ID is nonzero because Encode refuses step number zero, as the next test shows.
        StepInfoT step = new StepInfoT() { dwStepID = 3, btStepType = BTS.EnumStepType.stChgCurr, dCtlParamValue = 500, dPrtVoltUpperValue = 4.2 };
        // The 0 puts the condition in the first slot, which is read back below; the slot after it
        // is left empty.
        step.m_vcStopParamS.Add(new StopCondParam() { endCond = 7, endCondValue = 3.65, dwJumpType = BTS.TagCondActType.ENUM_COND_ACT_JUMP, dwJumpNo = 4 }, 0);
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        string err = "";
        // Encode's return value is compared with the stream length, so it has to count exactly the
        // bytes it wrote.
        int size = step.Encode(new System.IO.BinaryWriter(ms), BTS.EnumVerSWJ.eVerSWJ_HEAD, ref err);
        Assert.Equal(ms.Length, size);

        StepInfoT back = new StepInfoT();
        ms.Position = 0;
        // The stream is rewound before reading, and Decode has to report the same byte count that
        // Encode returned.
        Assert.Equal(size, back.Decode(new System.IO.BinaryReader(ms), BTS.EnumVerSWJ.eVerSWJ_HEAD, ref err));
        Assert.Equal(BTS.EnumStepType.stChgCurr, back.btStepType);
        Assert.Equal(500, back.dCtlParamValue);
        Assert.Equal(4.2, back.dPrtVoltUpperValue);
        Assert.Equal(3.65, back.m_vcStopParamS.m_vcStopCondParam[0].endCondValue);
        Assert.Equal(4u, back.m_vcStopParamS.m_vcStopCondParam[0].dwJumpNo);
        // The unused second slot has to decode back as null rather than as a default condition.
        Assert.Null(back.m_vcStopParamS.m_vcStopCondParam[1]);
    }

    [Fact]
    public void StepInfoT_StepNumberZero_IsRefused()
    {
        string err = "";
        // Here Encode signals the refusal by returning 0 and filling err, without throwing; the
        // failed-save test below expects saveStepFile to throw on the same zero step ID.
        Assert.Equal(0, new StepInfoT() { dwStepID = 0 }.Encode(new System.IO.BinaryWriter(new System.IO.MemoryStream()), BTS.EnumVerSWJ.eVerSWJ_HEAD, ref err));
        Assert.Equal(Common.Resource.Resource.InvalidStepNumZero, err);
    }

    [Fact]
    public void TempBoxConfig_SavedFileLoadsBackAndItsPayloadDecodes()
    {
        // ComCofig is the property name as the type declares it.
        TempBoxConfig config = new TempBoxConfig() { ConfigName = "Chamber-A" };
        config.ComCofig.TempArea = 2;
        config.ComCofig.IPPort = 5020;
        config.ComCofig.TimeInterval = 1000;
        config.MsgList.Add(new TempBoxMsg() { CmdName = "ReadTemp", MsgMode = TempBoxEnum.TempBoxMsgMode.CycleCall });
        // The file name is fixed and the file is never deleted, so each run overwrites the
        // previous one.
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "talvabex_tempbox.xml");
        Assert.True(XmlTempBox.SaveFile(config, path, "1.0"));

        // LoadFile parses the saved XML into a new TempBoxConfig, and the first half of this test
        // checks only the XML path.
        TempBoxConfig back = XmlTempBox.LoadFile(path);
        Assert.Equal("Chamber-A", back.ConfigName);
        Assert.Equal(2u, back.ComCofig.TempArea);
        Assert.Equal(5020u, back.ComCofig.IPPort);
        Assert.Equal("ReadTemp", back.MsgList[0].CmdName);
        Assert.Equal(TempBoxEnum.TempBoxMsgMode.CycleCall, back.MsgList[0].MsgMode);

        // The second half chains the loaded config into the binary encoding, so TimeInterval is
        // checked only after both round trips.
        List<byte> data = new List<byte>();
        string err = "";
        Assert.True(back.Encode(data, ref err));
        TempBoxConfig decoded = new TempBoxConfig();
        // As with PackChl, Decode's return value is the byte count consumed from offset 0.
        Assert.Equal(data.Count, decoded.Decode(data.ToArray(), 0, ref err));
        Assert.Equal("Chamber-A", decoded.ConfigName);
        Assert.Equal(1000u, decoded.ComCofig.TimeInterval);
        Assert.Equal(TempBoxEnum.TempBoxMsgMode.CycleCall, decoded.MsgList[0].MsgMode);
    }

    [Fact]
    public void TempBoxConfig_BadConfig_GivesItsCheckErrors()
    {
        // A new config has an empty MsgList, which CheckError reports as exactly one Msg error.
        TempBoxConfig config = new TempBoxConfig();
        // TempArea 5 and IPPort 0 each add one Com error, giving the two counted below.
        config.ComCofig.TempArea = 5;
        config.ComCofig.IPPort = 0;
        List<TempBoxConfigError> errors = config.CheckError();
        Assert.Equal(2, errors.FindAll(e => e.ErrorType == TempBoxEnum.TempBoxConfigErrorType.Com).Count);
        Assert.Single(errors.FindAll(e => e.ErrorType == TempBoxEnum.TempBoxConfigErrorType.Msg));

        // TempArea 4 and port 502 give no Com errors, so 4 is accepted where 5 was refused.
        config.ComCofig.TempArea = 4;
        config.ComCofig.IPPort = 502;
        // A message with an empty CmdName and Undefine mode is added; the assertion only asks for
        // at least two Msg errors and leaves the exact count to CheckError.
        config.MsgList.Add(new TempBoxMsg() { CmdName = "", MsgMode = TempBoxEnum.TempBoxMsgMode.Undefine });
        errors = config.CheckError();
        Assert.DoesNotContain(errors, e => e.ErrorType == TempBoxEnum.TempBoxConfigErrorType.Com);
        Assert.True(errors.FindAll(e => e.ErrorType == TempBoxEnum.TempBoxConfigErrorType.Msg).Count >= 2);
    }

    [Fact]
    public void PackChl_WithTheDefaultVersion_DecodesBackTheSameChannel()
    {
        // SwjVer is left at its default on both sides, and TempBoxID has to survive that encoding.
        PackChl chl = new PackChl() { DevID = 7, RealChlID = 3, TempBoxID = 2 };
        chl.TestInfo = new PackTestInfo() { Sn = "LOT-42", TestID = 1234 };
        List<byte> data = new List<byte>();
        chl.Encode(data);

        PackChl back = new PackChl();
        Assert.Equal(data.Count, back.Decode(data.ToArray(), 0));
        Assert.Equal(2, back.TempBoxID);
        Assert.Equal("LOT-42", back.TestInfo.Sn);
    }

    [Fact]
    public void SetSMBSt_ChineseVarNames_DecodeBackWithTheFollowingRecord()
    {
        // Both records go back to back into one stream, so the second decode starts only where the
        // first one stopped reading.
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(ms);
        string err = "";
        for (uint i = 1; i <= 2; i++)
        {
            // The names are non-ASCII char arrays, so the record's name encoding has to carry them
            // without losing the boundary to the next field or record.
            SetSMBSt smb = new SetSMBSt() { dwUniqueIndex = i, m_vcWriteVarName = "电压".ToCharArray(), m_vcVerifyVarName = "电流".ToCharArray() };
            // A byte in the verify value is set so that its position between the two names is
            // checked on decode.
            smb.m_vcbtVerifyVal[0] = 0x5A;
            smb.Encode(writer, ref err);
        }

        ms.Position = 0;
        System.IO.BinaryReader reader = new System.IO.BinaryReader(ms);
        for (uint i = 1; i <= 2; i++)
        {
            SetSMBSt back = new SetSMBSt();
            back.Decode(reader, ref err);
            Assert.Equal(i, back.dwUniqueIndex);
            Assert.Equal("电压", new string(back.m_vcWriteVarName));
            Assert.Equal(0x5A, back.m_vcbtVerifyVal[0]);
            Assert.Equal("电流", new string(back.m_vcVerifyVarName));
        }
        // Position equal to length proves that the two decodes together consumed every written
        // byte, no more and no less.
        Assert.Equal(ms.Length, ms.Position);
    }

    [Fact]
    public void SetChlStatus_WithADfRecord_DecodesBackItsFieldsAndSourceChannel()
    {
        PacketSetChlStatus sent = new PacketSetChlStatus();
        // Exactly one DFData record is sent, and Assert.Single below fails on any other count.
        sent.DfDataS.m_dfData.Add(new DFData() { btStepID = 2, dwTestDataSN = 77, fCurr = 1.5f, fVolt = 3.7f });
        // The step time is set through the list element after it was added, so the encoded value
        // is the one stored in the list.
        sent.DfDataS.m_dfData[0].u64StepTime.dwS = 120;
        // MapSrcChl is nested: outer key 1, inner key 3, so decoding has to rebuild both
        // dictionary levels.
        sent.MapSrcChl[1] = new Dictionary<byte, PackTestID>() { { 3, new PackTestID() { TestID = 4321 } } };
        List<byte> data = new List<byte>();
        sent.Encode(data);

        PacketSetChlStatus back = new PacketSetChlStatus();
        // This Decode takes the whole array with no offset, and its return value is not checked.
        back.Decode(data.ToArray());
        // Assert.Single both checks that there is one record and returns it for the field checks.
        DFData df = Assert.Single(back.DfDataS.m_dfData);
        Assert.Equal(77u, df.dwTestDataSN);
        Assert.Equal(120u, df.u64StepTime.dwS);
        Assert.Equal(1.5f, df.fCurr);
        Assert.Equal(3.7f, df.fVolt);
        Assert.Equal(4321u, back.MapSrcChl[1][3].TestID);
    }

    [Fact]
    public void TempBoxSegment_DecodesBackItsVarLengthAndCheckRange()
    {
        TempBoxVar var = new TempBoxVar() { VarID = 5 };
        // The segment holds its TempBoxVar as an object reference, and Bgn and End give the
        // checked range.
        TempBoxSendReceiveSegment segment = new TempBoxSendReceiveSegment() { Var = var, VarLen = 4, Bgn = 1, End = 3 };
        List<byte> data = new List<byte>();
        string err = "";
        Assert.True(segment.Encode(data, ref err));

        TempBoxSendReceiveSegment back = new TempBoxSendReceiveSegment();
        // Decode receives a list holding the same TempBoxVar that was encoded, besides the bytes
        // and offset.
        Assert.Equal(data.Count, back.Decode(data.ToArray(), 0, new List<TempBoxVar>() { var }, ref err));
        Assert.Equal(4, back.VarLen);
        Assert.Equal(1, back.Bgn);
        Assert.Equal(3, back.End);
    }

    [Fact]
    public void MsgSubPackTS_StringSignal_IsTypedAsAString()
    {
        MsgSubPackTS pack = new MsgSubPackTS();
        // data type 5 (string) in bits 13..15, 128 bits wide in bits 16..24
        pack.m_vcMsgSubPackT.Add(new MsgSubPackT() { m_vcchName = "Barcode".ToCharArray(), m_dwBisData = (5u << 13) | (128u << 16) });
        // 128 bits of string data are 16 bytes, and that width maps to eValue_sz16.
        Assert.Equal(BTS.TagValueType.eValue_sz16, pack.gGetMsgpacktValueTypeByName("Barcode"));

        uint type = 0;
        // The size comes back as the return value and the type through the ref argument: 256 bits
        // give 32 bytes and eValue_sz32.
        Assert.Equal(32u, pack.gGetVarIDTypeSizeByDataTypeAndBits(ref type, BTS.AMBTSDataType.eDataType_String, 256));
        Assert.Equal((uint)BTS.TagValueType.eValue_sz32, type);
    }

    [Fact]
    public void RTDataSt_WithNameAndAFullShortName_DecodesBack()
    {
        // One case leaves the short name unset and the other sets an eight-letter name, and both
        // have to produce the same record length.
        foreach (string shortName in new[] { "", "Voltage1" })
        {
            RTDataSt rt = new RTDataSt() { dwVarID = 0x01000100, btFixPoint = 3 };
            if (shortName.Length > 0)
                rt.m_vcchShortName = shortName.ToCharArray();
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            string err = "";
            // 36 bytes are returned with or without a short name, so the name fields are
            // fixed-size; true is passed the same way to Encode and Decode.
            Assert.Equal(36u, rt.Encode(new System.IO.BinaryWriter(ms), ref err, true));

            ms.Position = 0;
            RTDataSt back = new RTDataSt();
            Assert.Equal(36u, back.Decode(new System.IO.BinaryReader(ms), ref err, true));
            Assert.Equal(0x01000100u, back.dwVarID);
            Assert.Equal(3, back.btFixPoint);
            // An unset short name has to decode to an empty string, so no padding characters may
            // appear in the char array.
            Assert.Equal(shortName, new string(back.m_vcchShortName));
        }
    }

    // x, a and b are custom variables; intermediate slots as NjobFile fills them
    static ConstomVarS MakeVars()
    {
        // x, a and b get consecutive IDs 0x04300010, 0x04300011 and 0x04300012, which the
        // assertions below compare against.
        ConstomVarS vars = new ConstomVarS();
        string[] names = { "x", "a", "b" };
        for (uint i = 0; i < 3; i++)
            vars.m_vcConstomVar.Add(new ConstomVar() { m_dwVarID = 0x04300010u + i, m_btValueType = BTS.TagValueType.eValue_s32, m_vcchName = names[i].ToCharArray() });
        return vars;
    }

    [Fact]
    public void ReversePolish_AssignedSum_GivesTheOperationAndTheAssignment()
    {
        ConstomVarS vars = MakeVars();
        InterMediateVarS mids = new InterMediateVarS();
        // All 64 intermediate slots are filled; slot i gets 0x05700000 | (0x100 + i), so slot 0 is
        // 0x05700100.
        for (uint i = 0; i < 64; i++)
            mids.m_vcInterMediateVars[i] = new Var() { m_dwVarID = 0x05700000u | (0x100 + i), m_vcchName = ("Mid" + i).ToCharArray() };
        PtrVarS ptrs = new PtrVarS();
        FConstVarS fConsts = new FConstVarS();
        IntConstVarS intConsts = new IntConstVarS();
        U32ConstVarS u32Consts = new U32ConstVarS();
        MsgSubPackTS bus = new MsgSubPackTS();
        ExcuteCodeS codes = new ExcuteCodeS();
        string exp = "x=a+b";
        string err = "";
        // Every table is passed by ref so the compiler can add to it, and err is handed to
        // Assert.True as the failure message.
        Assert.True(new ReversePolish().ExplainPoloshUseID(0, ref exp, ref vars, ref ptrs, ref mids, ref fConsts, ref intConsts, ref u32Consts, ref codes, ref bus, ref err), err);

        // "x=a+b" becomes exactly two codes: the sum into an intermediate, then a plain assignment
        // of that intermediate to x.
        Assert.Equal(2, codes.m_vcExcuteCodes.Count);
        AssignDemo sum = codes.m_vcExcuteCodes[0].m_hAssignDemo;
        Assert.Equal(BTS.EnumExcuteCodeType.eExcu_BinaryAssign, codes.m_vcExcuteCodes[0].btExcuteCodeType);
        Assert.Equal(new Operator().gGetOptID("+"), sum.dwOptID);
        Assert.Equal(0x04300011u, sum.dwSrcVar1ID);
        Assert.Equal(0x04300012u, sum.dwSrcVar2ID);
        // The mask clears one nibble, so any intermediate from slot 0 passes; for example
        // 0x05700100 & 0xFF0FFFFF = 0x05000100.
        Assert.Equal(0x05000100u, sum.dwDstVarID & 0xFF0FFFFF);
        AssignDemo set = codes.m_vcExcuteCodes[1].m_hAssignDemo;
        Assert.Equal(BTS.EnumExcuteCodeType.eExcu_Assign, codes.m_vcExcuteCodes[1].btExcuteCodeType);
        Assert.Equal(0x04300010u, set.dwDstVarID);
        // The assignment reads the sum's destination, which chains the two codes.
        Assert.Equal(sum.dwDstVarID, set.dwSrcVar1ID);
    }

    [Fact]
    public void NjobFile_TwoVariablesLeftInRegisters_AreBothStored()
    {
        ExcuteCodeS codes = new ExcuteCodeS();
        // x = a; y = b; then a call that takes x and y
        uint[,] assigns = { { 0x04300010, 0x04300012 }, { 0x04300011, 0x04300013 } };
        for (int i = 0; i < 2; i++)
        {
            ExcuteCode code = new ExcuteCode() { btExcuteCodeType = BTS.EnumExcuteCodeType.eExcu_Assign };
            code.m_hAssignDemo.dwDstVarID = assigns[i, 0];
            code.m_hAssignDemo.dwSrcVar1ID = assigns[i, 1];
            codes.m_vcExcuteCodes.Add(code);
        }
        // FunctionDemo(2) makes room for two parameters, matching dwParamCounts and the two slots
        // filled below.
        ExcuteCode call = new ExcuteCode() { btExcuteCodeType = BTS.EnumExcuteCodeType.eExcu_Function, m_hFunDemo = new FunctionDemo(2) };
        call.m_hFunDemo.dwFunNameID = 0x0A000010;
        call.m_hFunDemo.dwParamCounts = 2;
        call.m_hFunDemo.mFunParam.m_vcFuncParam[0] = 0x04300010;
        call.m_hFunDemo.mFunParam.m_vcFuncParam[1] = 0x04300011;
        call.m_hFunDemo.dwDstVarID = 0x04300014;
        codes.m_vcExcuteCodes.Add(call);

        object[] args = { codes, new List<uint>() };
        // The private method is invoked on a fresh NjobFile; it fills the List<uint> in args,
        // which is then read back through args[1].
        typeof(NjobFile).GetMethod("WriteExcutionCodeSToInst", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(new NjobFile(), args);
        // a register store (opcode 0xA8) back to x and one to y, at the end
        List<uint> stores = ((List<uint>)args[1]).FindAll(w => (w & 0xFC000000) == 0xA8000000);
        // Exactly two stores means neither variable is stored twice and neither is skipped.
        Assert.Equal(2, stores.Count);
    }

    // AuxVolt_3 and AuxTemp_3 (the third aux channel) give their own IDs back
    [Fact]
    public void AuxVarID_ToVarParamAndBack_GivesTheSameChannel()
    {
        string[] names = { "AuxVolt_3", "AuxTemp_3" };
        for (uint i = 0; i < 2; i++)
        {
            // Volt and temp IDs for one aux channel are adjacent, with a stride of 2 per channel:
            // i=0 gives 0x0170004E and i=1 gives 0x0170004F.
            uint id = 0x01700048u + i + 2 * 3;
            Common.VarItem.Types varType; Common.ValueType.Type vT; uint varID, auxID, back;
            // ToVarParam splits the ID into its parts; only auxID is checked directly, and it must
            // be 3.
            Assert.True(BTS.ToVarParam(id, out varType, out vT, out varID, out auxID));
            Assert.Equal(names[i], BTS.AuxVarNameToStr(id));
            Assert.Equal(3u, auxID);
            // VarParamToID rebuilds the ID from the same parts, and it must equal the starting ID.
            Assert.True(BTS.VarParamToID(varType, vT, varID, auxID, out back));
            Assert.Equal(id, back);
        }
    }

    // registers 3 (x, to be stored) and 5 (a, not): freeing two stores x and frees register 3 only
    [Fact]
    public void NjobFile_FreeingRegisters_ClearsTheRegisterOfTheStoredVariable()
    {
        NjobFile njob = new NjobFile();
        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        // The table is the same instance that njob uses, because it is read again after SetFreeReg
        // to see the change.
        VarIDRefRegS refs = (VarIDRefRegS)typeof(NjobFile).GetField("varIDRefRegs", flags).GetValue(njob);
        refs.AddIDRefReg(new VarIDRegID() { dwVarID = 0x04300010, dwRegID = 3, bNeedStm = true });
        refs.AddIDRefReg(new VarIDRegID() { dwVarID = 0x04300011, dwRegID = 5 });
        // Bits 3 and 5 are set (0x28), marking both registers busy.
        typeof(NjobFile).GetField("dwRegStatus", flags).SetValue(njob, (1u << 3) | (1u << 5));
        List<uint> code = new List<uint>();
        System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/log"); // where it logs the table
        // Two registers are requested, but only x carries bNeedStm; register 5 stays busy and is
        // still 0x20 afterwards.
        njob.SetFreeReg(2, ref code);
        Assert.Equal(1u << 5, (uint)typeof(NjobFile).GetField("dwRegStatus", flags).GetValue(njob));
        // Only a's entry remains in the table after x's register is freed.
        Assert.Equal(0x04300011u, Assert.Single(refs.m_vcIDRefReg).dwVarID);
    }

    // registers 0-25 all busy, x (register 3) to be stored: register 26 is copied into register 3 once x is spilled
    [Fact]
    public void NjobFile_MovingARegisterWhenNoneIsFree_CopiesItAfterSpilling()
    {
        NjobFile njob = new NjobFile();
        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        VarIDRefRegS refs = (VarIDRefRegS)typeof(NjobFile).GetField("varIDRefRegs", flags).GetValue(njob);
        refs.AddIDRefReg(new VarIDRegID() { dwVarID = 0x0B300010, dwRegID = 3, bNeedStm = true });
        // (1u << 26) - 1 = 0x03FFFFFF sets bits 0 to 25, so no register from 0 to 25 is free.
        typeof(NjobFile).GetField("dwRegStatus", flags).SetValue(njob, (1u << 26) - 1);
        List<uint> code = new List<uint>();
        System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "/log"); // where it logs the table
        int reg = -1;
        // MoveRegToReg reports the destination it chose through the ref argument; false is the
        // third argument as the call requires.
        Assert.True(njob.MoveRegToReg(26, ref reg, false, ref code));
        Assert.Equal(3, reg);
        // The expected word puts register 3 at bit 17 and register 26 at bit 12, and it is
        // compared with the last word emitted, after the spill.
        Assert.Equal(0xA2000000u | (3u << 17) | (26u << 12) | 0x400u, code[code.Count - 1]);
    }

    // a state variable (group 11) held in register 3 is moved into register 27 before the store through it
    [Fact]
    public void NjobFile_StoringAStateVariable_MovesItIntoRegister27First()
    {
        NjobFile njob = new NjobFile();
        List<uint> code = new List<uint>();
        njob.StmReg(0x0B300010, 3, ref code);
        // For this state-variable case, StmReg and StmRegNoFree have to emit the same two words.
        Assert.Equal(new uint[] { 0xA2363400, 0xD4000040 }, code.ToArray());
        // The list is cleared so that the second call's words are compared alone.
        code.Clear();
        njob.StmRegNoFree(0x0B300010, 3, ref code);
        Assert.Equal(new uint[] { 0xA2363400, 0xD4000040 }, code.ToArray());
    }

    // a double (type 6) stored through register 26 loads its own address there, so the base that register 26 held is dropped
    [Fact]
    public void NjobFile_StoringADoubleThroughRegister26_DropsItsOldBase()
    {
        NjobFile njob = new NjobFile();
        List<uint> code = new List<uint>();
        // Slot 26 first gets a base address so the test can see the store reset it to -1.
        njob.iRegAddr[26] = 0x1000;
        njob.StmReg(0x04600010, 2, ref code);
        // Only the first word emitted is checked.
        Assert.Equal(0xC0000040u, code[0]);
        Assert.Equal(-1, njob.iRegAddr[26]);
        njob.iRegAddr[26] = 0x1000;
        // The code list is not cleared here, because only iRegAddr[26] is checked after this call.
        njob.StmRegNoFree(0x04600010, 2, ref code);
        Assert.Equal(-1, njob.iRegAddr[26]);
    }

    // a 40-letter name is cut to the 32 bytes of its field, so the record stays 36 bytes
    [Fact]
    public void ParamName_LongerThanItsField_IsCutToTheFixedRecord()
    {
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        string err = "";
        // 40 letters go in but Encode still returns 36, and the stream length confirms that 36
        // bytes were written.
        Assert.Equal(36u, new ParamName() { strName = new string('A', 40), nType = 1 }.Encode(new System.IO.BinaryWriter(ms), ref err));
        Assert.Equal(36, ms.Length);
        ms.Position = 0;
        ParamName back = new ParamName();
        Assert.Equal(36, back.Decode(new System.IO.BinaryReader(ms), ref err));
        // The decoded name keeps the first 32 letters.
        Assert.Equal(new string('A', 32), back.strName);
    }
}

/// <summary>
/// Checks that Step9 plans survive conversion to an NjobFile and back, through a saved .njob file
/// or through the server's length-prefixed record.
/// </summary>
public class NjobFileTests
{
    // a CC charge of 500 mA that jumps to step 2 at 4.2 V, then the end step
    static Common.Step9 MakeStep()
    {
        // Creator is checked after loading, through TestInfoo.Creator.
        Common.Step9 step = new Common.Step9() { Creator = "tester" };
        Common.StepItem9 chg = new Common.StepItem9(Common.StepType.type.cc_chg) { StepID = 1 };
        // The current is given as the string "500" but is read back as the number 500 in
        // dCtlParamValue.
        chg.StepValuee.SetValue(new Common.StepValueItem(Common.StepValueItem.Type.Curr) { Value = "500" });
        chg.Cutoff.ListCutoff.Add(new Common.CutoffValueItem() { T = Common.CutoffValueItem.Type.Volt, Value = "4.2",
            Operator = Common.CompareBase.compareType.greaterOrEqual, Actionn = (Common.CutoffValueItem.Action)2 });
        step.ListStep.Add(chg);
        step.ListStep.Add(new Common.StepItem9(Common.StepType.type.end) { StepID = 2 });
        return step;
    }

    /// <summary>
    /// Checks the compiled first step, then converts the NjobFile back to Step9; the file tests
    /// pass false for bFromSql and the server-record test passes true.
    /// </summary>
    static void AssertSameStep(NjobFile njob, bool bFromSql)
    {
        StepInfoT cc = njob.StepInfoo.m_vcStep[0];
        Assert.Equal(BTS.EnumStepType.stChgCurr, cc.btStepType);
        Assert.Equal(500, cc.dCtlParamValue);

        Common.Step9 back = new Common.Step9();
        back.ChangeFromNjob(njob, bFromSql);
        // ConvertAll keeps the list order, so step types are compared position by position.
        Assert.Equal(new[] { Common.StepType.type.cc_chg, Common.StepType.type.end }, back.ListStep.ConvertAll(s => s.StepValuee.StepType).ToArray());
        Assert.Equal(2, back.ListStep[1].StepID);
        Common.CutoffValueItem cut = back.ListStep[0].Cutoff.ListCutoff[0];
        Assert.Equal(Common.CutoffValueItem.Type.Volt, cut.T);
        // The value is parsed through ToString, so the check does not depend on the type Value
        // holds after conversion.
        Assert.Equal(4.2, double.Parse(cut.Value.ToString()));
        Assert.Equal(Common.CompareBase.compareType.greaterOrEqual, cut.Operator);
        Assert.Equal((Common.CutoffValueItem.Action)2, cut.Actionn);
    }

    [Fact]
    public void Step9_SavedAsNjob_LoadsBackTheSameSteps()
    {
        // A GUID name keeps each test's file separate, and finally deletes it even when an
        // assertion fails.
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".njob");
        try
        {
            Assert.True(MakeStep().ChangeToNjob().saveStepFile(path));
            NjobFile njob = new NjobFile();
            Assert.True(njob.LoadStep(path));
            Assert.Equal("tester", njob.TestInfoo.Creator);
            AssertSameStep(njob, false);

            // a changed byte in the step code fails its CRC
            byte[] file = System.IO.File.ReadAllBytes(path);
            // XOR with 0xFF always changes the byte, so the load has to fail.
            file[file.Length - 20] ^= 0xFF;
            System.IO.File.WriteAllBytes(path, file);
            Assert.False(new NjobFile().LoadStep(path));
        }
        finally
        {
            System.IO.File.Delete(path);
        }
    }

    [Fact]
    public void Step9_SavedWithoutGarravexFile_LoadsBackAnEmptyGarravexPath()
    {
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".njob");
        try
        {
            Assert.True(MakeStep().ChangeToNjob().saveStepFile(path));
            NjobFile njob = new NjobFile();
            Assert.True(njob.LoadStep(path));
            // An empty string means the loaded char array holds no characters at all, not even
            // padding.
            Assert.Equal("", new string(njob.StepInfoo.m_StGARRAVEXFilePros.chGARRAVEXFilePath));
        }
        finally
        {
            System.IO.File.Delete(path);
        }
    }

    [Fact]
    public void Step9_FailedSaveOverAnExistingFile_KeepsTheOldFile()
    {
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".njob");
        try
        {
            NjobFile njob = MakeStep().ChangeToNjob();
            Assert.True(njob.saveStepFile(path));
            byte[] saved = System.IO.File.ReadAllBytes(path);
            // A zero step ID makes encoding refuse, so the second save throws.
            njob.StepInfoo.m_vcStep[0].dwStepID = 0;
            Assert.ThrowsAny<Exception>(() => njob.saveStepFile(path));
            // The file still holding the first save's bytes shows that the failed save did not
            // truncate or overwrite it.
            Assert.Equal(saved, System.IO.File.ReadAllBytes(path));
        }
        finally
        {
            System.IO.File.Delete(path);
        }
    }

    [Fact]
    public void Step9_With300RecordFields_IsSaved()
    {
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".njob");
        try
        {
            NjobFile njob = MakeStep().ChangeToNjob();
            for (uint i = 0; i < 300; i++)
            {
                // 300 record fields with distinct IDs and names; the test checks only that saving
                // and loading succeed.
                njob.DfDataStSM.m_vcRecordDataSt.Add(new RecordDataSt() { dwVarID = 0x01000100u + i, m_vcchName = ("Aux" + i).ToCharArray() });
            }
            Assert.True(njob.saveStepFile(path));
            Assert.True(new NjobFile().LoadStep(path));
        }
        finally
        {
            System.IO.File.Delete(path);
        }
    }

    // CmdToSvr9 sends WriteMidCodeData's bytes; the server keeps them behind their length (step_excutedata)
    [Fact]
    public void Step9_CompiledForTheServer_DecodesBackFromItsRecord()
    {
        NjobFile njob = MakeStep().ChangeToNjob();
        StepInfoTS stepInfoTs = njob.StepInfoo;
        string err = "";
        // PreSpecialCodeData runs before WriteMidCodeData on the same stepInfoTs, the order this
        // test uses.
        Assert.True(njob.PreSpecialCodeData(ref stepInfoTs, njob.TestInfoo, ref err), err);
        // 8 * 1024 * 1024 = 8,388,608 bytes; the buffer is passed by ref, and WriteMidCodeData
        // returns the used size, with a value above 0 meaning success.
        byte[] buf = new byte[8 * 1024 * 1024];
        int size = njob.WriteMidCodeData(ref buf, ref stepInfoTs, njob.TestInfoo, ref err);
        Assert.True(size > 0, err);

        // The record is a 4-byte length in BitConverter's machine byte order, followed by exactly
        // that many code bytes, which is the layout DecodeStep is given.
        List<byte> record = new List<byte>(BitConverter.GetBytes((uint)size));
        record.AddRange(new ArraySegment<byte>(buf, 0, size));
        NjobFile back = new NjobFile();
        Assert.True(back.DecodeStep(record.ToArray()));
        AssertSameStep(back, true);
    }
}
