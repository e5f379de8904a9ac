/*
 * Checks the step program model and the files and frames it moves through. Some tests save
 * settings through IniAttribute, ComSaveIni and SysConfigParam and read them back. Other tests
 * encode conditions and whole steps into byte frames and decode them again. Steps also round-trip
 * through XmlStep, XmlStep9, XmlSMBUS and XmlTestInfo files. Step checks, protection merging and
 * protection diffs are compared against resource texts and change lists. The last group loads
 * simulation profiles from text and Excel files. Helper builders such as MakeStep and MakeChgStep
 * give each test a fresh step, so the tests share no state except the system config file, which is
 * restored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using Common.SysSet;
using Xunit;

public class StepTests
{
    [Fact]
    public void MailSetting_SavedThroughIniAttribute_ReadsBack()
    {
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
        try
        {
            MailType mail = new MailType();
            mail.ConsigneeAddress = "lab@example.com";
            mail.ConsigneeTheme = "通道保护 = 报警";
            mail.ConsigneeAddresslist = new List<string>() { "a@example.com", "b@example.com" };
            // The values are flushed to the file with ComSaveIni.SaveIni. LoadAllConfigParams then
            // reads that file, so that LoadIniConfig can fill a fresh MailType from it.
            IniAttribute.SaveIniConfig(mail, strFile, "Mailinfo");
            ComSaveIni.SaveIni(strFile);

            IniAttribute.LoadAllConfigParams(strFile);
            MailType loaded = IniAttribute.LoadIniConfig(new MailType(), strFile, "Mailinfo");
            Assert.Equal("lab@example.com", loaded.ConsigneeAddress);
            // A value holding " = " and non-ASCII text must come back whole, and the address list
            // must come back in order.
            Assert.Equal("通道保护 = 报警", loaded.ConsigneeTheme);
            Assert.Equal(new List<string>() { "a@example.com", "b@example.com" }, loaded.ConsigneeAddresslist);
            // SendEmail was never set, so it stays null after loading and is not filled with a
            // default.
            Assert.Null(loaded.SendEmail);
        }
        finally
        {
            File.Delete(strFile);
        }
    }

    [Fact]
    public void TotalCapCondition_EncodedAndDecodedWithTheSameScale_KeepsItsValue()
    {
        ConditionStep cnd = new ConditionStep() { ConditionType = ConditionStep.type.TotalCap, CompareType = CompareBase.compareType.greater, JumpLine = (ConditionStep.jumpType)3, Value = 5 };
        List<byte> buf = new List<byte>();
        // The same 1000 is passed to both calls, but its place differs. Encode takes (buf, 1,
        // 1000) and DecodeCondition takes (buf, 1000, 1, ref pos), so swapping them breaks the
        // round trip.
        cnd.Encode(buf, 1, 1000);
        ConditionStep back = new ConditionStep();
        int pos = 0;
        back.DecodeCondition(buf, 1000, 1, ref pos);
        Assert.Equal(ConditionStep.type.TotalCap, back.ConditionType);
        Assert.Equal(5, back.Value);
    }
}

public class SystemSetIniTests
{
    [Fact]
    public void SystemSet_SavedInSysConfigParam_ReadsBack()
    {
        // This is the real config file path, not a temp file. Its old bytes are kept so that the
        // finally block can put them back, or delete the file if there was none.
        string strFile = SysConfigParam.FilePath();
        byte[] old = File.Exists(strFile) ? File.ReadAllBytes(strFile) : null;
        try
        {
            SysConfigParam config = new SysConfigParam();
            SystemSet sysSet = config.sysSet;
            sysSet.StartModee = SystemSet.StartMode.pief112;
            sysSet.IsSplitCCCV = true;
            sysSet.CapRetentionRateCycle = 12;
            sysSet.CurrAbsDefault = "10";
            sysSet.Mailinfo.ConsigneeAddress = "lab@example.com";
            // A dictionary of tuples also has to survive the round trip through the config file.
            sysSet.DicLastPwd = new Dictionary<string, Tuple<string, string>>() { { "admin", Tuple.Create("a", "b") } };
            config.Save();

            SysConfigParam loaded = new SysConfigParam();
            loaded.Load();
            Assert.Equal(SystemSet.StartMode.pief112, loaded.sysSet.StartModee);
            Assert.True(loaded.sysSet.IsSplitCCCV);
            Assert.Equal(12u, loaded.sysSet.CapRetentionRateCycle);
            Assert.Equal("10", loaded.sysSet.CurrAbsDefault);
            Assert.Equal("lab@example.com", loaded.sysSet.Mailinfo.ConsigneeAddress);
            Assert.Equal(Tuple.Create("a", "b"), loaded.sysSet.DicLastPwd["admin"]);
        }
        finally
        {
            if (old != null) File.WriteAllBytes(strFile, old); else File.Delete(strFile);
        }
    }
}

public class XmlStepTests
{
    static Common.Step MakeStep()
    {
        // The builder makes a cc_chg step with limits, one volt condition jumping to 3 and
        // protection values. It adds a SubStep step that holds its own rest step, then an end
        // step, so nesting is covered.
        Common.Step step = new Common.Step() { Creator = "tester" };
        StepItem chg = new StepItem(StepType.type.cc_chg) { StepID = 1 };
        chg.Limit.limitCurr = "500";
        chg.Limit.limitVolt = "4.2";
        chg.Limit.cutoffVolt = "4.15";
        chg.Limit.ListCondition.Add(new ConditionStep() { ConditionType = ConditionStep.type.volt, CompareType = CompareBase.compareType.greater, JumpLine = (ConditionStep.jumpType)3, Value = 4.1 });
        chg.Prt.prtVoltH = "4.3";
        chg.Prt.recordTime = "10";
        Common.Step sub = new Common.Step();
        sub.ListStep.Add(new StepItem(StepType.type.rest) { StepID = 1 });
        step.ListStep.Add(chg);
        step.ListStep.Add(new StepItem(StepType.type.SubStep) { StepID = 2, SubStep = sub });
        step.ListStep.Add(new StepItem(StepType.type.end) { StepID = 3 });
        return step;
    }

    static void AssertSameStep(Common.Step back)
    {
        Assert.Equal("tester", back.Creator);
        // Step types, IDs, limit and condition values and the nested rest step must all match
        // MakeStep.
        Assert.Equal(new[] { StepType.type.cc_chg, StepType.type.SubStep, StepType.type.end }, back.ListStep.ConvertAll(s => s.StepTypee).ToArray());
        Assert.Equal(new[] { 1, 2, 3 }, back.ListStep.ConvertAll(s => s.StepID).ToArray());
        StepItem chg = back.ListStep[0];
        Assert.Equal("500", chg.Limit.limitCurr);
        Assert.Equal("4.15", chg.Limit.cutoffVolt);
        Assert.Equal((ConditionStep.jumpType)3, chg.Limit.ListCondition[0].JumpLine);
        Assert.Equal(4.1, chg.Limit.ListCondition[0].Value);
        Assert.Equal(CompareBase.compareType.greater, chg.Limit.ListCondition[0].CompareType);
        Assert.Equal("4.3", chg.Prt.prtVoltH);
        Assert.Equal("10", chg.Prt.recordTime);
        Assert.Equal(StepType.type.rest, back.ListStep[1].SubStep.ListStep[0].StepTypee);
    }

    [Fact]
    public void StepXml_WrittenByGetStepStr_LoadsBack()
    {
        string xml = new XmlStep().GetStepStr(MakeStep(), "v3.1");
        Common.Step back = new Common.Step();
        string ver;
        // The version string given to GetStepStr comes back through the out parameter.
        new XmlStep().LoadStep(xml, back, out ver);
        Assert.Equal("v3.1", ver);
        AssertSameStep(back);
    }

    [Fact]
    public void StepFile_SavedAndLoaded_MissingFileGivesNullAndErrCode()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        try
        {
            Assert.True(new XmlStep().SaveStep(path, MakeStep(), "v3.1"));
            Common.Step back = XmlStep.LoadStepFile(path);
            AssertSameStep(back);
            // LoadStepFile sets StepFileName to the file name without its extension.
            Assert.Equal(Path.GetFileNameWithoutExtension(path), back.StepFileName);
        }
        finally
        {
            File.Delete(path);
        }
        Assert.Null(XmlStep.LoadStepFile(path));
        // ErrCode is static. After a failed load it holds the FileDoesNotExist text formatted with
        // the path.
        Assert.Equal(string.Format(Common.Resource.Resource1.FileDoesNotExist, path), XmlStep.ErrCode);
    }
}

public class StepRuleTests
{
    static Common.Step MakeChgStep(string limitVolt)
    {
        Common.Step step = new Common.Step();
        StepItem chg = new StepItem(StepType.type.cc_chg) { StepID = 1 };
        chg.Limit.limitCurr = "500";
        chg.Limit.limitVolt = limitVolt;
        // The values are raw numbers in the units the step fields use. The tests below compare
        // them only with each other and with the whole-step protection.
        chg.Limit.cutoffVolt = "41500";
        chg.Limit.limitTime = "3600000";
        chg.Prt.prtVoltH = "43000";
        chg.Prt.recordTime = "10000";
        StepItem rest = new StepItem(StepType.type.rest) { StepID = 2 };
        rest.Limit.limitTime = "60000";
        rest.Prt.recordTime = "1000";
        step.ListStep.Add(chg);
        step.ListStep.Add(rest);
        step.ListStep.Add(new StepItem(StepType.type.end) { StepID = 3 });
        return step;
    }

    [Fact]
    public void CheckStep_VoltLimitAboveWholePrt_GivesItsError()
    {
        // The 45000 voltage limit is above the whole-step prtVoltH of 44000, so CheckStep must
        // report that error on the cc_chg step.
        Common.Step step = MakeChgStep("45000");
        step.WholePrt = new StepPrtItem() { prtVoltH = "44000" };
        SystemSet sysSet = new SystemSet();
        StepCheckCnd cnd = new StepCheckCnd(new List<float>() { 5000 }, 5000, 5, false, 0, 0, sysSet, false, DevType.type.BTS80, new Device() { DevType = DevType.type.BTS80 });
        step.CheckStep(cnd);
        StepErr err = step.ListCheckErr.Find(e => e.Error == Common.Resource.Resource.voltLimitMustLessThanWholeVoltHPrt);
        Assert.NotNull(err);
        Assert.Equal(StepType.type.cc_chg, err.StepType);

        step = MakeChgStep("42000");
        step.WholePrt = new StepPrtItem() { prtVoltH = "44000" };
        // With the limit at 42000 the error list comes back empty, so each CheckStep call rebuilds
        // ListCheckErr instead of adding to it.
        step.CheckStep(cnd);
        Assert.Empty(step.ListCheckErr);

        // a step with no condition needs a protection of its own: a current upper limit is one
        step = MakeChgStep("42000");
        step.ListStep[0].Prt.prtVoltH = null;
        step.CheckStep(cnd);
        Assert.Contains(step.ListCheckWarning, e => e.Error == Common.Resource.Resource.NotSetStepPrtOrIf);
        step.ListStep[0].Prt.prtCurrH = "600";
        step.CheckStep(cnd);
        Assert.DoesNotContain(step.ListCheckWarning, e => e.Error == Common.Resource.Resource.NotSetStepPrtOrIf);
    }

    [Fact]
    public void CheckStep_SubStep_ChecksItsOwnStepsUnderItsNumber()
    {
        Common.Step step = MakeChgStep("42000");
        step.WholePrt = new StepPrtItem() { prtVoltH = "44000" };
        Common.Step sub = MakeChgStep("45000");
        sub.WholePrt = new StepPrtItem() { prtVoltH = "44000" };
        sub.ListStep[0].Limit.ListCondition.Add(new ConditionStep() { ConditionType = ConditionStep.type.volt, CompareType = CompareBase.compareType.greater, JumpLine = (ConditionStep.jumpType)4, Value = 41000 });
        step.ListStep.Insert(1, new StepItem(StepType.type.SubStep) { StepID = 2, SubStep = sub });
        // The inserted sub-step takes ID 2, so the rest and end steps, now at indexes 2 and 3, are
        // renumbered 3 and 4 to keep the IDs in list order.
        step.ListStep[2].StepID = 3;
        step.ListStep[3].StepID = 4;
        StepCheckCnd cnd = new StepCheckCnd(new List<float>() { 5000 }, 5000, 5, false, 0, 0, new SystemSet(), false, DevType.type.BTS80, new Device() { DevType = DevType.type.BTS80 });
        step.CheckStep(cnd);

        // the sub-step's charge step is over its own and its whole protection, and its jump to 4 is past its three steps
        Assert.Equal(3, step.ListCheckErr.Count);
        // Errors inside a sub-step are tagged with the parent step ID and the inner step ID,
        // joined by a hyphen, here "2-1".
        Assert.Equal("2-1", step.ListCheckErr.Find(e => e.Error == Common.Resource.Resource.voltLimitMustLessThanWholeVoltHPrt).StepID);
        Assert.Contains(step.ListCheckErr, e => e.Error == string.Format(Common.Resource.Resource2.cndJumpLineErr, "2-1", 1));
    }

    [Fact]
    public void CheckGarvimexVer_SmbusAdapterCondition_NeedsAdapterFunction()
    {
        Common.Step step = MakeChgStep("42000");
        step.ListStep[0].Limit.ListSmbusCnd.Add(new SmbusCnd() { ConditionType = ConditionStep.type.AdapterParamSet });
        step.CheckGarvimexVer(new Device() { DevType = DevType.type.BTS80 }, false);
        // The expected text is built by StepErr itself, so the assertion does not depend on the
        // resource wording. Exactly one such error must carry StepID "1".
        string err = new StepErr(true, SysStepLimit.type.EnableAdapterParamSet, "1", StepType.type.cc_chg).Error;
        Assert.Single(step.ListCheckErr, e => e.Error == err && e.StepID == "1");
    }

    [Fact]
    public void GetTimeFromDispaly_ShortFraction_CountsAsTenthsOfASecond()
    {
        // A single digit after the point counts as tenths: ".5" gives 500 ms. ".456" gives 456 ms,
        // so 1*3600000 + 2*60000 + 3*1000 + 456 = 3723456.
        Assert.Equal(1500, SystemUnit.GetTimeFromDispaly("00:00:01.5", Unit.UnitIndex.hhmmssms));
        Assert.Equal(3723456, SystemUnit.GetTimeFromDispaly("01:02:03.456", Unit.UnitIndex.hhmmssms));
    }

    [Fact]
    public void EncodeBts80_FramesDecodeBackToSameItems()
    {
        Common.Step step = MakeChgStep("42000");
        List<List<byte>> frames = new List<List<byte>>();
        step.EncodeBts80(frames, 5000, new Device() { DevType = DevType.type.BTS80 }, new SystemSet());
        // One frame is expected for each of the three steps.
        Assert.Equal(3, frames.Count);

        List<SqlStep> rows = new List<SqlStep>();
        foreach (List<byte> f in frames)
        {
            // The first two bytes hold the frame's total length, read through BitConverter.
            Assert.Equal(f.Count, BitConverter.ToUInt16(f.ToArray(), 0));
            // Byte 4 is the step ID and byte 5 is the step type, and the 32-bit bitmaps start at
            // byte 6.
            SqlStep row = new SqlStep() { StepID = f[4], StepType = f[5], BitMap = "", StepData = "" };
            int pos = 6;
            uint map;
            do
            {
                map = BitConverter.ToUInt32(f.ToArray(), pos);
                row.BitMap += map.ToString("X8");
                pos += 4;
            } while ((map & StepMap.NEXT_MAP) != 0);
            // The step data runs from after the last bitmap up to the final four bytes, which are
            // left out. It is stored as hex like the bitmaps, the form SqlStep rows hold.
            row.StepData = BitConverter.ToString(f.GetRange(pos, f.Count - pos - 4).ToArray()).Replace("-", "");
            rows.Add(row);
        }

        Common.Step back = new Common.Step();
        // 5000 is the same value that EncodeBts80 was given, and the type is the same device type.
        back.Decode(rows, 5000, DevType.type.BTS80, false);
        Assert.Equal(new[] { StepType.type.cc_chg, StepType.type.rest, StepType.type.end }, back.ListStep.ConvertAll(s => s.StepTypee).ToArray());
        Assert.Equal(new[] { 1, 2, 3 }, back.ListStep.ConvertAll(s => s.StepID).ToArray());
        StepItem chg = back.ListStep[0];
        // The current is compared as a number to three decimals, because the text form after
        // decoding need not be "500".
        Assert.Equal(500, double.Parse(chg.Limit.limitCurr), 3);
        Assert.Equal("42000", chg.Limit.limitVolt);
        Assert.Equal("41500", chg.Limit.cutoffVolt);
        Assert.Equal(3600000, double.Parse(chg.Limit.limitTime));
        Assert.Equal("43000", chg.Prt.prtVoltH);
        Assert.Equal(10000, double.Parse(chg.Prt.recordTime));
        Assert.Equal(60000, double.Parse(back.ListStep[1].Limit.limitTime));
    }

    // A rest step of a data file's step table with the rest rise, drop and time set (bitmap 7 bits 11-13) decodes each into its own field.
    [Fact]
    public void WeltarenStep_RestVoltRiseDropAndTime_DecodeIntoTheirOwnFields()
    {
        var ws = new Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9 { nCurStepID = 1, nType = (uint)StepType.type.rest,
            dwBitMap7 = (1u << 11) | (1u << 12) | (1u << 13), nRestVoltH = 10, nRestVoltL = 20, nRestVoltTime = 30000 };
        Common.Step step = new Common.Weltaren.WeltarenStep.WeltarenStep().ChangeFromWeltarenStep(
            new List<Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N29_9> { ws }, 1000.0);
        TelletiaPrtRest rest = Assert.Single(step.ListStep).Telletia.Rest;
        Assert.Equal(new[] { "10", "20", "30000" }, new[] { rest.RestVoltRise, rest.RestVoltDrop, rest.RestVoltRiseDropTime });
    }

    // An old (version 8) CP step whose next record holds the power: the power goes into the power limit and the capacity limit stays.
    [Fact]
    public void WeltarenStepN8_CpStep_NextRecordGivesThePowerAndKeepsTheCapacity()
    {
        var cp = new Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N8 { btStepID = 1, btStepType = (byte)StepType.type.cp_chg, dwLimit4 = 5000 };
        var next = new Common.Weltaren.WeltarenStep.WeltarenStep.weltaren_step_N8 { btStepType = 254, dwLimit1 = 700 };
        var result = new Common.Weltaren.WeltarenStep.WeltarenStep().ChangeStep(cp, next);
        Assert.Equal(5000, result.nConditionCapacity);
        Assert.Equal(700, result.dwConditionPower);
        // The expected first bitmap has exactly bits 3 and 5 set (8 | 32).
        Assert.Equal(8u | 32u, result.dwBitMap1);
    }

    [Fact]
    public void MergeWholePrt_FillsBlanks_ResetOverwrites_SysSetRewritesGlobal()
    {
        Common.Step step = MakeChgStep("42000");
        step.WholePrt = new StepPrtItem() { prtVoltH = "44000", prtVoltL = "25000" };
        SystemSet sysSet = new SystemSet() { CapRetentionRateCycle = 0, IsCCCVCurr0NotProtect = true };
        // Without the reset flag, merging only fills blank fields. prtVoltH keeps its own 43000,
        // and the blank prtVoltL takes 25000 in both the charge step and the rest step.
        step.MergeWholePrt(sysSet);
        Assert.Equal("43000", step.ListStep[0].Prt.prtVoltH);
        Assert.Equal("25000", step.ListStep[0].Prt.prtVoltL);
        Assert.Equal("25000", step.ListStep[1].Prt.prtVoltL);
        // With reset set to true, the whole-step value overwrites the step's own value, giving
        // 44000.
        step.MergeWholePrt(sysSet, true);
        Assert.Equal("44000", step.ListStep[0].Prt.prtVoltH);

        step.MergeSysSetStepGlobalPrt(sysSet);
        Assert.Equal("1", step.StepGlobalPrt.CCCVCurr0NotProtect);
        // A CapRetentionRateCycle of 0 becomes an empty string, and the true flag becomes "1".
        Assert.Equal(string.Empty, step.StepGlobalPrt.CapRetentionRateCycle);
    }

    [Fact]
    public void StepPrtFindDifference_ListsChangedValue()
    {
        StepTelletiaPrt oldPrt = new StepTelletiaPrt();
        StepTelletiaPrt newPrt = new StepTelletiaPrt();
        oldPrt.Telletia.CCChg.prtTelletiaVoltH = "42000";
        newPrt.Telletia.CCChg.prtTelletiaVoltH = "43000";
        List<ChangeInfoPrt> changes = new List<ChangeInfoPrt>();
        List<KafkaHelper.ToTOMData> toTom = new List<KafkaHelper.ToTOMData>();
        oldPrt.FindDifference(newPrt, new SysConfigParam(), ref changes, ref toTom);
        ChangeInfoPrt change = Assert.Single(changes);
        Assert.Equal(StepChangeInfo.StepChangeType.cc_chg, change.stepType);
        Assert.Equal(StepChangeInfo.PrtType.prtTelletiaVoltH, change.prtType);
        // The stored 42000 shows as "4200mV", so the change list shows the value divided by ten
        // with a unit.
        Assert.Equal("4200mV", change.OriginalValue);
        Assert.Equal("4300mV", change.ModifyValue);
        // This voltage change adds nothing to the list of values sent on.
        Assert.Empty(toTom);
    }

    [Fact]
    public void CccvPrtFindDifference_ListsCurrJumpUnderItsOwnType()
    {
        TelletiaPrtCCCVChg oldPrt = new TelletiaPrtCCCVChg() { CurrJump = "100" };
        TelletiaPrtCCCVChg newPrt = new TelletiaPrtCCCVChg() { CurrJump = "200" };
        List<ChangeInfoPrt> changes = new List<ChangeInfoPrt>();
        oldPrt.FindDifference(newPrt, ref changes);
        Assert.Equal(StepChangeInfo.PrtType.CurrJump, Assert.Single(changes).prtType);

        newPrt = new TelletiaPrtCCCVChg() { CurrJump = "100", CurrJumpStartCap = "1000", CurrJumpEndCap = "2000", SetVoltTime = "3000" };
        changes.Clear();
        oldPrt.FindDifference(newPrt, ref changes);
        // The list follows FindDifference's own field order, not the order the fields were set in.
        // An unchanged CurrJump adds nothing.
        Assert.Equal(new List<StepChangeInfo.PrtType>() { StepChangeInfo.PrtType.SetVoltTime, StepChangeInfo.PrtType.CurrJumpStartCap, StepChangeInfo.PrtType.CurrJumpEndCap }, changes.ConvertAll(c => c.prtType));
    }

    [Fact]
    public void WholePrtTomSnapshot_SendsDelayTimeUnderItsKey()
    {
        TelletiaPrtWhole whole = new TelletiaPrtWhole() { delayTime = "30", delayStep = "5" };
        List<KafkaHelper.ToTOMData> toTom = new List<KafkaHelper.ToTOMData>();
        // With no second object, this overload adds the current values under their keys. Exactly
        // one entry must use the "Delay_Time" key.
        whole.FindDifference(ref toTom);
        Assert.Equal("30", Assert.Single(toTom, d => d.paramKey == "Delay_Time").balance);
    }

    [Fact]
    public void TelletiaPrtClone_KeepsDelayJumpAndWiringSettings()
    {
        StepTelletiaPrtItem prt = new StepTelletiaPrtItem();
        prt.CCCVChg.fristDelayEnable = prt.CCDChg.fristDelayEnable = "1";
        prt.CCCVChg.delayStep = prt.CCDChg.delayStep = "500";
        prt.CCCVChg.delayMainAux = prt.CCDChg.delayMainAux = "200";
        prt.CCDChg.VoltJumpDiff = "30";
        prt.Whole.VoltWiringPrt = "1000";
        StepTelletiaPrtItem copy = prt.Clone();
        Assert.Equal(new[] { "1", "500", "200" }, new[] { copy.CCCVChg.fristDelayEnable, copy.CCCVChg.delayStep, copy.CCCVChg.delayMainAux });
        Assert.Equal(new[] { "1", "500", "200", "30" }, new[] { copy.CCDChg.fristDelayEnable, copy.CCDChg.delayStep, copy.CCDChg.delayMainAux, copy.CCDChg.VoltJumpDiff });
        Assert.Equal("1000", copy.Whole.VoltWiringPrt);
        List<ChangeInfoPrt> changes = new List<ChangeInfoPrt>();
        // Comparing the original with its clone must find no change, so every field the clone
        // copies also counts as equal in FindDifference.
        prt.FindDifference(copy, ref changes);
        Assert.Empty(changes);
    }

    [Fact]
    public void SmbusCondition_ConditionFileFrameDecodesBackItsGuidAndLength()
    {
        SmbusCnd cnd = new SmbusCnd() { ConditionType = ConditionStep.type.conditionFile, GUID = System.Guid.NewGuid() };
        List<byte> buf = new List<byte>();
        cnd.Encode(buf, 1, 0);
        SmbusCnd back = new SmbusCnd();
        int pos = 0;
        back.DecodeSmbusCnd(buf, 1, 1, ref pos);
        // The decoder moves pos to 33, the position where it stopped reading the conditionFile
        // frame.
        Assert.Equal(33, pos);
        Assert.Equal(ConditionStep.type.conditionFile, back.ConditionType);
        Assert.Equal(cnd.GUID, back.GUID);
    }
}

public class StepFileTests
{
    [Fact]
    public void XmlStep9_SavedAndLoadedBack()
    {
        Common.Step9 step = new Common.Step9() { Creator = "tester", TestName = "cycle 1" };
        StepItem9 chg = new StepItem9(StepType.type.cc_chg);
        chg.StepValuee.SetValue(new StepValueItem(StepValueItem.Type.Curr) { Value = "500" });
        chg.Cutoff.ListCutoff.Add(new CutoffValueItem() { T = CutoffValueItem.Type.Volt, Value = "42000",
            Operator = CompareBase.compareType.greaterOrEqual, Actionn = (CutoffValueItem.Action)2 });
        chg.Prt.PrtVoltH = "43000";
        step.ListStep.Add(chg);
        step.ListStep.Add(new StepItem9(StepType.type.end));
        step.GlobalPrt.RecordTime = "1000";
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        try
        {
            Assert.True(new XmlStep9().SaveStep(path, step, "v9.1"));
            Common.Step9 back = XmlStep9.LoadStepFile(path);
            Assert.NotNull(back);
            Assert.Equal("tester", back.Creator);
            Assert.Equal("cycle 1", back.TestName);
            Assert.Equal("1000", back.GlobalPrt.RecordTime);
            Assert.Equal(new[] { StepType.type.cc_chg, StepType.type.end }, back.ListStep.ConvertAll(s => s.StepValuee.StepType).ToArray());
            // The steps were made without IDs but come back as 1 and 2, so numbering happens
            // during save or load.
            Assert.Equal(new[] { 1, 2 }, back.ListStep.ConvertAll(s => s.StepID).ToArray());
            StepItem9 c = back.ListStep[0];
            Assert.Equal("500", c.StepValuee.GetValue(StepValueItem.Type.Curr).Value.ToString());
            CutoffValueItem cut = Assert.Single(c.Cutoff.ListCutoff);
            Assert.Equal(CutoffValueItem.Type.Volt, cut.T);
            Assert.Equal("42000", cut.Value.ToString());
            Assert.Equal(CompareBase.compareType.greaterOrEqual, cut.Operator);
            Assert.Equal((CutoffValueItem.Action)2, cut.Actionn);
            Assert.Equal("43000", c.Prt.PrtVoltH);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void XmlSmbus_SavedAndLoadedBack()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        // SaveFile writes to smbus.Path, and LoadFile reads the same path back.
        SMBUS smbus = new SMBUS() { Path = path, Creator = "tester", Remark = "pack", AdjacentInterval = 20, GUID = Guid.NewGuid() };
        Chip chip = new Chip() { ChipName = "BQ40Z50", ChipAddress = 0x16, CommFrequency = 100, AddressLength = 1 };
        Register reg = new Register() { Name = "Voltage", Address = 0x09, AddressLength = 1, readWrite = SMBUS.RwType.Read, RData = new ReadData() { Len = 2 } };
        reg.listBit.Add(new BitRegister() { StartBit = 0, Length = 16, dMax = 65535, Unit = "mV" });
        chip.listReg.Add(reg);
        smbus.listChip.Add(chip);
        try
        {
            Assert.True(XmlSMBUS.SaveFile(smbus, "v3.1"));
            SMBUS back = XmlSMBUS.LoadFile(path);
            Assert.NotNull(back);
            Assert.Equal(smbus.GUID, back.GUID);
            Assert.Equal("tester", back.Creator);
            Assert.Equal("pack", back.Remark);
            Assert.Equal(20u, back.AdjacentInterval);
            Chip c = Assert.Single(back.listChip);
            Assert.Equal("BQ40Z50", c.ChipName);
            Assert.Equal(0x16u, c.ChipAddress);
            Register r = Assert.Single(c.listReg);
            Assert.Equal("Voltage", r.Name);
            Assert.Equal(SMBUS.RwType.Read, r.readWrite);
            Assert.Equal(2u, r.RData.Len);
            BitRegister bit = Assert.Single(r.listBit);
            Assert.Equal(16u, bit.Length);
            Assert.Equal("mV", bit.Unit);
        }
        finally
        {
            File.Delete(path);
        }
    }

    // a save that cannot write reports false instead of true
    [Fact]
    public void XmlSmbus_SaveIntoMissingFolderReportsFailure()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "smbus.xml");
        Assert.False(XmlSMBUS.SaveFile(new SMBUS() { Path = path, Creator = "tester" }, "v3.1"));
    }

    // a FIRSTCYCCAP variable that is not uploaded (CycleId 0) leaves its step and the later steps loaded
    [Fact]
    public void XmlStepCLab_FirstCycleCapVariableNotUploadedKeepsAllSteps()
    {
        // Each step element has only a type and an ID, enough to count the steps that load.
        string model = "<StepInfoModel><StepNameType>1</StepNameType><StepId>{0}</StepId></StepInfoModel>";
        string xml = "<StepXmlFile><VotalgeH>5</VotalgeH><VotalgeL>2</VotalgeL><CapaStr>1</CapaStr><LStepInfo>"
            + string.Format(model, 1) + string.Format(model, 2) + "</LStepInfo><LCustomVariable><CustomVariable>"
            + "<VarParaName>A1</VarParaName><VarParaValue>FIRSTCYCCAP</VarParaValue><StepId>1</StepId><CycleId>0</CycleId>"
            + "</CustomVariable></LCustomVariable></StepXmlFile>";
        Common.Step step = new Common.Step();
        new XmlStepCLab().LoadXmlStepForC(xml, step);
        Assert.Equal(new[] { 1, 2 }, step.ListStep.ConvertAll(s => s.StepID).ToArray());
    }

    // the current-rise error count of a CCCV charge step lands in the CCCV section
    [Fact]
    public void XmlAldetorStep_CccvCurrentRiseCountGoesToTheCccvSection()
    {
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        doc.LoadXml("<Prt><ProtectConditionParams><P><NameCode>Count</NameCode><Value>3</Value></P></ProtectConditionParams></Prt>");
        StepItem item = new StepItem(StepType.type.cccv_chg);
        new XmlAldetorStep().LoadCCCVChgProtectCondition(doc.DocumentElement, item, XmlAldetorStep.AldetorStepPrtType.CurrentRiseAbnormalPoint);
        // The count goes into the first slot, Count[0], of the CCCV section's CurrRiseErrCount.
        Assert.Equal((byte)3, item.Telletia.CCCVChg.CurrRiseErrCount.Count[0]);
    }

    // loading a test info file twice keeps one moved channel, not two
    [Fact]
    public void XmlTestInfo_LoadedTwiceKeepsOneMovedChannel()
    {
        XmlTestInfo info = new XmlTestInfo();
        info.ListMoveMaxSeqID.Add(7);
        info.ListMoveChl.Add(new Channel() { ChlID = 2 });
        info.ListMoveTestGuid.Add("g1");
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        try
        {
            info.Save(path);
            XmlTestInfo back = new XmlTestInfo();
            // LoadFile is called twice on the same object. The moved channel and GUID lists must
            // hold one entry each afterwards.
            Assert.True(back.LoadFile(path));
            Assert.True(back.LoadFile(path));
            Assert.Equal(2, Assert.Single(back.ListMoveChl).ChlID);
            Assert.Equal(new[] { "g1" }, back.ListMoveTestGuid.ToArray());
        }
        finally
        {
            File.Delete(path);
        }
    }
}

public class SimFileTests
{
    [Fact]
    public void SimData_CommaDecimalCulture_StringReadsBack()
    {
        System.Globalization.CultureInfo old = System.Threading.Thread.CurrentThread.CurrentCulture;
        try
        {
            // The German culture uses a comma as the decimal mark. The data text must still read
            // back as the same numbers under that culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            SimStepParam sim = new SimStepParam();
            sim.ListSimData.Add(new SimDataItem() { TimeData = 1.5, ValueData = 2.25 });
            sim.ListSimData.Add(new SimDataItem() { TimeData = 3, ValueData = -0.5 });
            SimStepParam back = new SimStepParam();
            back.SetSimDataStr(sim.GetSimDataStr());
            Assert.Equal(new[] { 1.5, 3 }, back.ListSimData.ConvertAll(d => d.TimeData).ToArray());
            Assert.Equal(new[] { 2.25, -0.5 }, back.ListSimData.ConvertAll(d => d.ValueData).ToArray());
        }
        finally
        {
            // The thread's culture is restored so that later code on the same thread is not
            // affected.
            System.Threading.Thread.CurrentThread.CurrentCulture = old;
        }
    }

    static string Load(string path, SimStepParam sim)
    {
        // LinkWhenLoad with SimPath makes LoadSimFile read the file. It returns an error text, or
        // an empty string on success.
        sim.ResourceTypee = SimStepParam.ResourceType.LinkWhenLoad;
        sim.SimPath = path;
        return SimFile.LoadSimFile(sim);
    }

    [Fact]
    public void TxtProfile_SegmentTimesSummed_BadRowGivesError()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        try
        {
            // Row 1 is a header. Rows 2 to 4 are split by a space or a tab, and row 5 starts with
            // "x".
            File.WriteAllText(path, "time current\n2 5\n3\t7\n1 0\nx 1\n");
            SimStepParam sim = new SimStepParam() { StartRow = 2, EndRow = 4, TimeTypee = SimStepParam.TimeType.SegmentTime };
            Assert.Equal(string.Empty, Load(path, sim));
            // With SegmentTime each time is the sum so far: 2, then 2 + 3 = 5, then 5 + 1 = 6.
            Assert.Equal(new[] { 2.0, 5, 6 }, sim.ListSimData.ConvertAll(d => d.TimeData).ToArray());
            Assert.Equal(new[] { 5.0, 7, 0 }, sim.ListSimData.ConvertAll(d => d.ValueData).ToArray());

            sim = new SimStepParam() { StartRow = 2, EndRow = 5 };
            // Taking row 5 in makes the load fail with the invalidChar message formatted with row
            // 5.
            Assert.Equal(string.Format(Common.Resource.Resource1.invalidChar, 5), Load(path, sim));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ImportExcel_BlankRowBetweenDataRows_IsSkipped()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
        try
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("sim");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("Time(s)");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(1);
            // Sheet row 2 is never created, so a blank row sits between the two data rows.
            sheet.CreateRow(3).CreateCell(0).SetCellValue(3);
            using (FileStream fs = File.Create(path)) book.Write(fs);

            System.Data.DataTable dt = SimFile.ImportExcel(path, 0, 0, 0, 0);
            // The header row is not counted, the missing row is skipped, and the cells come back
            // as text: 2 rows holding "1" and "3".
            Assert.Equal(new object[] { 2, "1", "3" }, new object[] { dt.Rows.Count, dt.Rows[0][0], dt.Rows[1][0] });
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ExcelProfile_WithHeader_SetsModeAndReadsRows()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        try
        {
            NPOI.XSSF.UserModel.XSSFWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("sim");
            NPOI.SS.UserModel.IRow head = sheet.CreateRow(0);
            head.CreateCell(0).SetCellValue("Time(s)");
            head.CreateCell(1).SetCellValue("P(W)");
            double[,] rows = { { 1, 10 }, { 2, 10 }, { 3, -4.5 } };
            for (int i = 0; i < 3; i++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(i + 1);
                row.CreateCell(0).SetCellValue(rows[i, 0]);
                row.CreateCell(1).SetCellValue(rows[i, 1]);
            }
            using (FileStream fs = File.Create(path)) book.Write(fs);

            // The given rows and columns do not match the sheet. The header on sheet row 0 makes
            // the loader set the rows itself, and the data still comes from the first two columns.
            SimStepParam sim = new SimStepParam() { StartRow = 5, EndRow = 9, TimeCol = 3, ValueCol = 4, TimeTypee = SimStepParam.TimeType.AddTime };
            Assert.Equal(string.Empty, Load(path, sim));
            Assert.Equal(SimStepParam.type.pow, sim.SimMode);
            // The "P(W)" header selects the power mode and the W unit.
            Assert.Equal(Unit.UnitIndex.W, sim.ValueUnit);
            Assert.Equal(2, sim.StartRow);
            // The data rows are set to 2 to 4, replacing the given 5 to 9.
            Assert.Equal(4, sim.EndRow);
            // equal values run together: the later row takes the place of the last point
            Assert.Equal(new[] { 1.0, 3 }, sim.ListSimData.ConvertAll(d => d.TimeData).ToArray());
            Assert.Equal(new[] { 10, -4.5 }, sim.ListSimData.ConvertAll(d => d.ValueData).ToArray());
        }
        finally
        {
            File.Delete(path);
        }
    }
}
