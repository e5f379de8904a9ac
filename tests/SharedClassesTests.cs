/*
 * Checks shared services by writing a value and reading it back. LogFile writes error lines into a
 * dated file, and IniFile reads and writes sections and keys. ComSaveIni keeps writes and clears
 * them in memory until SaveIni rewrites the file. Channel works out its device fields, work type
 * and parallel range from the values set on it. EncryptAndDecrypt and ResisMeterInfo are checked
 * by round trip and by the object they return.
 */
using System;
using System.IO;
using System.Linq;
using Common;
using Xunit;

public class SharedClassesTests
{
    [Fact]
    public void LogFile_WritesLineThatReadsBack()
    {
        string strMsg = "log line " + Guid.NewGuid();
        LogFile.LogErr(strMsg);
        // The log path is the log folder plus the instance's LogFileName, an underscore, today's
        // date as yyyy-MM-dd and ".log".
        string strFile = Path.Combine(Log.LogDir(), string.Format("{0}_{1:yyyy-MM-dd}.log", LogFile.GetInstance().LogFileName, DateTime.Now));
        // FileShare.ReadWrite lets the read open the file even while another handle has it open
        // for writing.
        using (StreamReader reader = new StreamReader(new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
        {
            Assert.Contains(">>>Error>>>" + strMsg, reader.ReadToEnd());
        }
    }

    [Fact]
    public void IniFile_WrittenValueReadsBack()
    {
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
        Assert.True(IniFile.Write(strFile, "BTS", "UserName", "操作员 1"));
        IniFile.Write(strFile, "Other", "Key", "2");
        Assert.Equal("操作员 1", IniFile.Read(strFile, "BTS", "UserName", "none"));
        // Section and key lookups ignore case: "other" and "KEY" find what was written as "Other"
        // and "Key".
        Assert.Equal(2, IniFile.ReadInt(strFile, "other", "KEY", "0"));
        Assert.Equal("none", IniFile.Read(strFile, "BTS", "Missing", "none"));
        // Section names come back in the order the sections were written.
        Assert.Equal(new[] { "BTS", "Other" }, IniFile.GetAllSectionNames(strFile));
        Assert.Equal(new[] { "UserName" }, IniFile.ReadAllKeys(strFile, "BTS"));
        // ComSaveIni rewrites the file in UTF-16, which IniFile reads and writes as it is
        ComSaveIni.WriteIniToDic(strFile, "BTS", "pwd", "x");
        ComSaveIni.SaveIni(strFile);
        Assert.True(IniFile.Write(strFile, "BTS", "pwd", "y"));
        Assert.Equal("操作员 1", IniFile.Read(strFile, "BTS", "UserName", "none"));
        // FF FE at the start is the UTF-16 little-endian byte order mark. IniFile's later write
        // keeps the encoding that ComSaveIni gave the file.
        Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(strFile).Take(2));
        Assert.Contains("pwd=y", File.ReadAllText(strFile));
    }

    [Fact]
    public void ComSaveIni_ClearedSection_KeepsSectionsWhoseNamesContainIt()
    {
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
        try
        {
            IniFile.Write(strFile, "Ch1", "a", "1");
            IniFile.Write(strFile, "Ch10", "b", "2");
            // Clearing "Ch1" removes only the section with exactly that name. "Ch10" survives,
            // although its name starts with "Ch1".
            ComSaveIni.Clear(strFile, "Ch1");
            ComSaveIni.WriteIniToDic(strFile, "Ch1", "c", "3");
            ComSaveIni.SaveIni(strFile);
            Assert.Equal("2", IniFile.Read(strFile, "Ch10", "b", "none"));
            Assert.Equal("none", IniFile.Read(strFile, "Ch1", "a", "none"));
            Assert.Equal("3", IniFile.Read(strFile, "Ch1", "c", "none"));
        }
        finally
        {
            File.Delete(strFile);
        }
    }

    [Fact]
    public void Channel_CarriesValuesTheClientSets()
    {
        Channel chl = new Channel { SvrIP = "127.0.0.1", DevType = DevType.type.BTS83, DevID = 3, UnitID = 1, ChlID = 2, TestID = 7, WorkType = 0x100, ChgCurrRange = 5 };
        // DevUid is built from the device type and DevID, as MakeDevUid builds it.
        Assert.Equal(ValueValidate.MakeDevUid((byte)DevType.type.BTS83, 3), chl.DevUid);
        // A raw WorkType of 0x100 reads as pause, and 1 reads as running further down.
        Assert.Equal(WorkType.type.pause, chl.WorkTypee);
        // the type's own name: DevType.TextToType reads it back from the text
        Assert.Equal("BTS83-3-1-2", chl.ToString());
        // Setting DevUid splits it back into DevType and DevID.
        chl.DevUid = ValueValidate.MakeDevUid((byte)DevType.type.BTS85, 9);
        Assert.Equal(DevType.type.BTS85, chl.DevType);
        Assert.Equal(9, chl.DevID);
        chl.WorkType = 1;
        Assert.Equal(WorkType.type.running, chl.WorkTypee);
        chl.ParallChls.Add(new Channel { ChgCurrRange = 5 });
        // ChgParalRange adds the channel's own ChgCurrRange to those of its parallel channels: 5 +
        // 5 = 10.
        Assert.Equal(10f, chl.ChgParalRange);
    }

    [Fact]
    public void EncryptAES_ReadsBackWholeText()
    {
        string strText = "{\"DevSN\":\"PC-0001\",\"Version\":\"8.0.0.1\"}";
        // The whole JSON text must survive encryption and decryption unchanged.
        Assert.Equal(strText, EncryptAndDecrypt.DecryptAES(EncryptAndDecrypt.EncryptAES(strText), ""));
    }

    [Fact]
    public void ResisMeterInfo_GivesInfoOfTheMeterItIs()
    {
        Common.Milavia.ResisMeterInfo info = new Common.Milavia.ResisMeterInfo { resisDevInfo = new Common.Milavia.ResisDevInfo(), digitalMeterDevInfo = new Common.Milavia.DigitalMeterDevInfo() };
        // GetdevInfo returns the digital meter info until bResisMeter is set, and then returns the
        // resistance info.
        Assert.Same(info.digitalMeterDevInfo, info.GetdevInfo());
        info.bResisMeter = true;
        Assert.Same(info.resisDevInfo, info.GetdevInfo());
    }
}
