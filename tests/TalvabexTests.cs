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
}
