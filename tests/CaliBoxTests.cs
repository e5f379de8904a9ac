/*
 * Unit tests for calibration: range text and range choice on a main box, K/B conversion and
 * storage, precision of a discharge-current row, and voltage range text that must parse back to
 * its value. They also cover an auto-line config saved to disk and loaded back, and the
 * calibration packet factory with one response's encode and decode. Each test builds its own
 * objects and checks the static helper classes directly. The only state shared with the outside is
 * the config file, which gets a fresh GUID name and is deleted right after loading.
 */
using Common;
using Common.Milavia;
using Common.Milavia.Calculate;
using Common.NewCali;
using NetworkBase;
using Xunit;

public class CaliBoxTests
{
    [Fact]
    public void MilaviaBox_RangesKBZeroPointAndPrecision()
    {
        // A box built with a null last argument; setting clientType to the main Zaldemex type is
        // expected to make boxType read eMain, and the K/B full-scale check below assumes a main
        // box.
        MilaviaBox box = new MilaviaBox(DevType.type.BTS, 1, 0, null);
        box.clientType = (byte)CaliEnum.ZaldemexTypes.MainZaldemex;
        Assert.Equal(MilaviaEnum.BoxType.eMain, box.boxType);
        // Range highs are stored in base units through ToBaseValue, so 5 V, 200 mA and 2 A can be
        // compared with base-unit inputs; CC index 0 holds the smaller current range.
        box.CVRangeHigh[0] = SystemUnit.ToBaseValue(5f, Unit.UnitIndex.V);
        box.CCRangeHigh[0] = SystemUnit.ToBaseValue(200f, Unit.UnitIndex.mA);
        box.CCRangeHigh[1] = SystemUnit.ToBaseValue(2f, Unit.UnitIndex.A);

        // Ranges: the current text is in mA below 1000 and in A above; the smallest range that holds the value is chosen.
        Assert.Equal("200mA", BoxCalc.GetRangeValstr(box, 0, (byte)CaliType.MODE_CC));
        Assert.Equal("2A", BoxCalc.GetRangeValstr(box, 1, (byte)CaliType.MODE_DC));
        Assert.Equal("5V", BoxCalc.GetRangeValstr(box, 0, (byte)CaliType.MODE_CV));
        // 500 mA is above the 200 mA range at index 0, so the smallest range that holds it is the
        // 2 A range at index 1.
        Assert.Equal(1, BoxCalc.GetUserRange(box, 0, SystemUnit.ToBaseValue(500f, Unit.UnitIndex.mA)));
        // Index 3 is past the ranges set up here; Assert.Throws requires exactly System.Exception,
        // so a derived exception type would fail this check.
        Assert.Throws<System.Exception>(() => BoxCalc.GetBoxVoltRangeVal(box, 3));

        // K/B: 2.5 V of a 5 V range on a main box is half of its 16128 full scale.
        Assert.Equal(8064, BoxKBCalc.VoltageFloatToLong(box, 2.5, 5, MilaviaEnum.DA_ADType.eDA));
        // The AD judge limit is asked for without a box, so the expected value does not depend on
        // the box set up above.
        Assert.Equal(2097152L, BoxKBCalc.GetMaxJudgeKValue(MilaviaEnum.DA_ADType.eAD));
        // The DA high point is written and read back through the same channel, range and point
        // indices, so both calls must reach one stored entry.
        BoxKBCalc.SetCVKBDAHighPoint(box, 1, 0, 0, 16000);
        Assert.Equal(16000, BoxKBCalc.GetChlCVKBVal(box, 1, 0, 0).lDAHighPoint);
        // Two calls must return the same instance, so the zero-point value is stored on the box
        // rather than built anew on each call.
        Assert.Same(BoxKBCalc.GetCVZeroPointVal(box, 1, 0), BoxKBCalc.GetCVZeroPointVal(box, 1, 0));

        // Precision: a discharge current row adds the set value; per-mille of the 2 A range.
        Common.Milavia.CaliChannel chl = new Common.Milavia.CaliChannel(DevType.type.BTS, 1, 0) { Box = box };
        // A discharge-current row is set up with a 1 A set value, and the meter reading is given
        // as a negative current.
        CaliGridDate cgd = CaliCallMethod.GetInitCaliDate(chl, box, null, 1, 0, (byte)CaliType.MODE_DC, SystemUnit.ToBaseValue(1f, Unit.UnitIndex.A));
        cgd.MeterValue = -SystemUnit.ToBaseValue(0.998f, Unit.UnitIndex.A);
        Assert.Equal(CaliType.eStepType.eDChgCurr, cgd.RowType);
        double d;
        // -0.998 A plus the 1 A set value leaves 0.002 A; over the 2 A range that is 1.0 per
        // mille, checked to 3 decimals.
        Assert.True(PreciCalc.CalcMeterFullRangePrecis(cgd, out d));
        Assert.Equal(1.0, d, 3);
        // MODE_DC picks the current multimeter type, the same as a current calibration.
        Assert.Equal(MilaviaEnum.MultType.eCurr, CaliType.GetMultType((byte)CaliType.MODE_DC));
    }

    [Fact]
    public void CaliType_VoltageRangeTextParsesBackToItsVolts()
    {
        // 0.5 V and 2.5 V lie on either side of 1 V. Each is written as range text with both
        // settings of the first bool flag and must parse back to the same decimal.
        foreach (float v in new[] { 0.5f, 2.5f })
        {
            Assert.Equal((decimal)v, CaliType.GetRangeVal(CaliType.GetRangeStr(v, CaliType.eStepType.eChgVolt, true, false), CaliType.eStepType.eChgVolt));
            Assert.Equal((decimal)v, CaliType.GetRangeVal(CaliType.GetRangeStr(v, CaliType.eStepType.eChgVolt, false, false), CaliType.eStepType.eChgVolt));
        }
    }
}

public class AutoLinePlusTests
{
    [Fact]
    public void AutoLineConfigPlus_SavedAndLoadedBack()
    {
        // A GUID-based name keeps this file from clashing with other runs. The file lands in
        // ConfigDir under the name plus AutoLineConfigPlus.iconf, as the delete below shows.
        string strName = "t" + System.Guid.NewGuid().ToString("N");
        // The Chinese text in ExtendedNaming and in the PLC status title checks that non-ASCII
        // characters survive the save and load.
        Common.AutoLinePlusConfig.AutoLineConfigPlus cfg = new Common.AutoLinePlusConfig.AutoLineConfigPlus { Units = 3, ExtendedNaming = "层" };
        cfg.ListFixtureConfig.Add(new Common.AutoLinePlusConfig.FixtureConfig { FixID = 2, DevID = 7, ChlID = 5 });
        cfg.dicPlcStatusCustomTitle[PlcStatus.type.PlcConnectStatus] = "运行";
        Common.AutoLinePlusConfig.AutoLineConfigPlus.SaveConfig(cfg, strName);
        Common.AutoLinePlusConfig.AutoLineConfigPlus loaded = Common.AutoLinePlusConfig.AutoLineConfigPlus.LoadConfig(strName);
        // The file is deleted before the asserts, so a failing assert does not leave it behind in
        // the config folder.
        System.IO.File.Delete(BTS.ConfigDir() + "\\" + strName + "AutoLineConfigPlus.iconf");

        Assert.Equal(3, loaded.Units);
        Assert.Equal("层", loaded.ExtendedNaming);
        Assert.Single(loaded.ListFixtureConfig);
        Assert.Equal(7, loaded.ListFixtureConfig[0].DevID);
        Assert.Equal(5, loaded.ListFixtureConfig[0].ChlID);
        Assert.Equal("运行", loaded.dicPlcStatusCustomTitle[PlcStatus.type.PlcConnectStatus]);
    }
}

public class CaliPacketTests
{
    [Fact]
    public void CaliPacketFactory_EachTypeBuildsThePacketOfItsCode()
    {
        // Every value of the GARVIMEX enum is tried: Invalid must give null, and every other value
        // must build a packet that carries its own code in CmdIDEx2.
        foreach (MilaviaEnum.CaliPacketGARVIMEXType t in System.Enum.GetValues(typeof(MilaviaEnum.CaliPacketGARVIMEXType)))
        {
            CaliGARVIMEXPacket p = Network.CaliPacketFactory.CreatePackageInfo(t);
            if (t == MilaviaEnum.CaliPacketGARVIMEXType.Invalid)
                Assert.Null(p);
            else
                Assert.Equal((byte)t, p.CmdIDEx2);
        }
        // Every request code (below 0x80) builds the packet that carries it, at the box and channel given.
        foreach (MilaviaEnum.CaliZALDEMEXPacketType t in System.Enum.GetValues(typeof(MilaviaEnum.CaliZALDEMEXPacketType)))
        {
            if ((int)t < 0 || (int)t >= 0x80)
                continue;
            // Box address 2 and channel address 5 are distinct, so if the two were swapped in the
            // packet the checks below would fail.
            CaliZALDEMEXPacket p = Network.CaliPacketFactory.CreateZALDEMEXPrtclMsg(t, 2, 5);
            Assert.Equal((byte)t, p.ZaldemexCmdID);
            Assert.Equal(2, p.BoardAddr);
            Assert.Equal(5, p.ChannelAddr);
        }
        // The two-argument overload is checked too; Invalid gives null there instead of a packet.
        Assert.Null(Network.CaliPacketFactory.CreateZALDEMEXPrtclMsg(MilaviaEnum.CaliZALDEMEXPacketType.Invalid, 0));
    }

    [Fact]
    public void CaliZALDEMEXGetFixInfoResp_SendsTheGuidSectionItWasGiven()
    {
        // Sixteen distinct GUID bytes and six date bytes make any reordering, shift or truncation
        // visible after the round trip.
        byte[] guid = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
        byte[] date = { 24, 5, 17, 9, 30, 0 };
        System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>();
        new CaliZALDEMEXGetFixInfoResp { infoType = 1, GuidCode = guid, GUIDDate = date }.Encode(data);

        // A fresh object is decoded from the bytes that Encode appended to the list.
        CaliZALDEMEXGetFixInfoResp got = new CaliZALDEMEXGetFixInfoResp();
        got.Decode(data.ToArray());
        Assert.Equal(guid, got.GuidCode);
        Assert.Equal(date, got.GUIDDate);
    }
}
