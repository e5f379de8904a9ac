using System;
using System.Collections.Generic;
using System.IO;
using Common;
using Common.Ndc;
using Common.Weltaren;
using Xunit;

public class DataFileTests
{
    static string TempPath(string strName)
    {
        string strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(strDir);
        return Path.Combine(strDir, strName);
    }

    [Fact]
    public void Ndc9_SavedRecordsAndLogsReadBack()
    {
        string strPath = TempPath("t9");
        using (NdcFile ndc = new NdcFile { FilePathMain = strPath, NdcVersion = NdcDefine.NdcVer.V15 })
        {
            Step9 step = new Step9();  // the RTC slot right after the 36-byte head, as a job file from the device places it
            step.Df.ListBuildInDfParam.Find(p => p.VarBuildInType == VarBuildIn.Type.RtcTimer).DfPos = 36;
            Assert.True(ndc.CreateFile9(step));
            Assert.True(ndc.Get9sDfSizeAndCustomAxisItem(step, out _, out uint nSize));
            NdcFile.BlockDfData block = new NdcFile.BlockDfData(0, nSize, 3960 / nSize);
            for (uint i = 1; i <= 3; i++)
            {
                byte[] df = new byte[nSize];
                df[2] = (byte)(i + 1);                                     // btStepID
                BitConverter.GetBytes(i).CopyTo(df, 8);                    // dwTestDataSN
                BitConverter.GetBytes(100f * i).CopyTo(df, 20);            // fCurr, mA
                BitConverter.GetBytes(3.5f + i / 10f).CopyTo(df, 24);      // fVolt, V
                block.AddData(i, df);
            }
            Assert.False(ndc.SaveDfData9(new List<NdcFile.BlockDfData> { block }, nSize + 4, true));  // not the header's record size
            Assert.True(ndc.SaveDfData9(new List<NdcFile.BlockDfData> { block }, nSize, true));
            Assert.True(ndc.SaveLogData9(new List<WeltarenFile.WeltarenLog9>
            {
                new WeltarenFile.WeltarenLog9 { dwLogCode = 7, fVolt = 3.6f },
                new WeltarenFile.WeltarenLog9 { dwLogCode = 9, fVolt = 3.7f },
            }));
        }

        using (NdcFile ndc = new NdcFile { FilePathMain = strPath })
        {
            Assert.True(ndc.OpenFile(false, false));
            Assert.Equal(3u, ndc.DataCount());
            ndc.Seek(0, 2);
            Assert.Equal(2u, ndc.SeqID());
            Assert.Equal(3u, ndc.StepID());
            Assert.Equal(SystemUnit.ToBaseValue(3.7f, Unit.UnitIndex.V), ndc.VoltF(), 3);
            Assert.Equal(SystemUnit.ToBaseValue(200f, Unit.UnitIndex.mA), ndc.CurrF(), 3);

            Assert.Equal(2u, ndc.DataCount(AuxKey.GetLogKey()));
            ndc.Seek(AuxKey.GetLogKey(), 2);
            Assert.Equal(9u, ndc.LogCode());
            Assert.Equal(SystemUnit.ToBaseValue(3.7f, Unit.UnitIndex.V), ndc.VoltF(), 3);
        }
    }

    [Fact]
    public void Weltaren9022_ReadHeadTakesTheCustomColumns()
    {
        var head = new WeltarenFile.WeltarenHeadInfo9022 { wWeltarenVersion = 9022 };
        int nHead = System.Runtime.InteropServices.Marshal.SizeOf(typeof(WeltarenFile.WeltarenHeadInfo9022));
        var custom = new WeltarenFile.CustomDf { nCustomLen = 4, CustomItems = new WeltarenFile.CustomAxisItem[WeltarenFile.MaxCustomCount] };
        custom.CustomItems[0] = new WeltarenFile.CustomAxisItem { nAxisType = (int)Common.Weltaren.Curve.AxisType.pow, btValueType = (byte)Common.ValueType.Type.Float, nPos = 36 };
        head.piCustomSet = new WeltarenFile.WeltarenPosInfo64 { nBegin = (ulong)nHead, nLen = (ulong)StructChange.StructToBytes(custom).Length };
        string strPath = TempPath("t.weltaren");
        List<byte> buf = new List<byte>(StructChange.StructToBytes(head));
        buf.AddRange(StructChange.StructToBytes(custom));
        buf.AddRange(new byte[2048]);  // the data area
        File.WriteAllBytes(strPath, buf.ToArray());

        using (WeltarenFile file = new WeltarenFile { FilePath = strPath })
        {
            Assert.True(file.OpenFile(true));
            Assert.True(file.ReadHead());
            Assert.True(file.Is9sWeltaren());
            Assert.True(file.DetailExistsType(Common.Weltaren.Curve.AxisType.pow));
            Assert.False(file.DetailExistsType(Common.Weltaren.Curve.AxisType.volt));
        }
        buf[14] = 50;  // no such version
        File.WriteAllBytes(strPath, buf.ToArray());
        using (WeltarenFile file = new WeltarenFile { FilePath = strPath })
        {
            Assert.True(file.OpenFile(true));
            Assert.False(file.ReadHead());
        }
    }
}
