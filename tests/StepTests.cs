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
            IniAttribute.SaveIniConfig(mail, strFile, "Mailinfo");
            ComSaveIni.SaveIni(strFile);

            IniAttribute.LoadAllConfigParams(strFile);
            MailType loaded = IniAttribute.LoadIniConfig(new MailType(), strFile, "Mailinfo");
            Assert.Equal("lab@example.com", loaded.ConsigneeAddress);
            Assert.Equal("通道保护 = 报警", loaded.ConsigneeTheme);
            Assert.Equal(new List<string>() { "a@example.com", "b@example.com" }, loaded.ConsigneeAddresslist);
            Assert.Null(loaded.SendEmail);
        }
        finally
        {
            File.Delete(strFile);
        }
    }
}

public class XmlStepTests
{
    static Common.Step MakeStep()
    {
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
            Assert.Equal(Path.GetFileNameWithoutExtension(path), back.StepFileName);
        }
        finally
        {
            File.Delete(path);
        }
        Assert.Null(XmlStep.LoadStepFile(path));
        Assert.Equal(string.Format(Common.Resource.Resource1.FileDoesNotExist, path), XmlStep.ErrCode);
    }
}
