using System;
using System.IO;
using Common;
using Xunit;

public class SharedClassesTests
{
    [Fact]
    public void LogFile_WritesLineThatReadsBack()
    {
        string strMsg = "log line " + Guid.NewGuid();
        LogFile.LogErr(strMsg);
        string strFile = Path.Combine(Log.LogDir(), string.Format("{0}_{1:yyyy-MM-dd}.log", LogFile.GetInstance().LogFileName, DateTime.Now));
        using (StreamReader reader = new StreamReader(new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
        {
            Assert.Contains(">>>Error>>>" + strMsg, reader.ReadToEnd());
        }
    }
}
