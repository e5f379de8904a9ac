using System;
using System.Collections.Generic;
using TALVABEX;
using Xunit;

public class TalvabexTests
{
    [Fact]
    public void PackChl_WithBarcodeAndTestInfo_DecodesBackTheSameChannel()
    {
        PackChl chl = new PackChl() { SwjVer = BTS.EnumVerSWJ.eSwjWj13, DevID = 7, RealChlID = 3 };
        chl.Barcode = new PackBarcode() { DevID = 7, ChlID = 3, Barcode = "CELL-0001" };
        chl.Barcode.ListBarcode.Add(new PackBarcodeItem() { Barcode = "CELL-0001", BarcodeIndex = 1, ScanTime = new DateTime(2024, 5, 6, 7, 8, 9) });
        chl.TestInfo = new PackTestInfo() { Sn = "LOT-42", TestID = 1234, StartTime = 99, NgCode = 5 };
        List<byte> data = new List<byte>();
        chl.Encode(data);

        PackChl back = new PackChl();
        Assert.Equal(data.Count, back.Decode(data.ToArray(), 0));
        Assert.Equal(3, back.RealChlID);
        Assert.Equal("CELL-0001", back.Barcode.Barcode);
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), back.Barcode.ListBarcode[0].ScanTime);
        Assert.Equal(1, back.Barcode.ListBarcode[0].BarcodeIndex);
        Assert.Equal("LOT-42", back.TestInfo.Sn);
        Assert.Equal(1234u, back.TestInfo.TestID);
        Assert.Equal(5u, back.TestInfo.NgCode);
        Assert.Null(back.DfInfo);
    }

    [Fact]
    public void StepInfoT_ChargeStepWithStopCondition_DecodesBackTheSameStep()
    {
        StepInfoT step = new StepInfoT() { dwStepID = 3, btStepType = BTS.EnumStepType.stChgCurr, dCtlParamValue = 500, dPrtVoltUpperValue = 4.2 };
        step.m_vcStopParamS.Add(new StopCondParam() { endCond = 7, endCondValue = 3.65, dwJumpType = BTS.TagCondActType.ENUM_COND_ACT_JUMP, dwJumpNo = 4 }, 0);
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        string err = "";
        int size = step.Encode(new System.IO.BinaryWriter(ms), BTS.EnumVerSWJ.eVerSWJ_HEAD, ref err);
        Assert.Equal(ms.Length, size);

        StepInfoT back = new StepInfoT();
        ms.Position = 0;
        Assert.Equal(size, back.Decode(new System.IO.BinaryReader(ms), BTS.EnumVerSWJ.eVerSWJ_HEAD, ref err));
        Assert.Equal(BTS.EnumStepType.stChgCurr, back.btStepType);
        Assert.Equal(500, back.dCtlParamValue);
        Assert.Equal(4.2, back.dPrtVoltUpperValue);
        Assert.Equal(3.65, back.m_vcStopParamS.m_vcStopCondParam[0].endCondValue);
        Assert.Equal(4u, back.m_vcStopParamS.m_vcStopCondParam[0].dwJumpNo);
        Assert.Null(back.m_vcStopParamS.m_vcStopCondParam[1]);
    }

    [Fact]
    public void StepInfoT_StepNumberZero_IsRefused()
    {
        string err = "";
        Assert.Equal(0, new StepInfoT() { dwStepID = 0 }.Encode(new System.IO.BinaryWriter(new System.IO.MemoryStream()), BTS.EnumVerSWJ.eVerSWJ_HEAD, ref err));
        Assert.Equal(Common.Resource.Resource.InvalidStepNumZero, err);
    }
}
