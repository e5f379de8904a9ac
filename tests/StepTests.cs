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
