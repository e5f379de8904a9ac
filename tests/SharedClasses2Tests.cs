/*
 * Checks several shared helpers by round trip or against known numbers. CsvStreamWriter writes a
 * file that CsvStreamReader reads back. Crc32 must give the standard CRC-32 check value, whether
 * it gets the input whole or in parts. A CAN database text loads through DBCview, saves, and loads
 * again equal. Each GARRAVEX test builds its buses and messages in code and checks names, slot
 * positions and raw-to-physical conversion. The tests for step limit texts and pulse step
 * conversion stand alone and share no state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using Xunit;

public class SharedClasses2Tests
{
    [Fact]
    public void Csv_WrittenWithWriter_ReadsBackWithReader()
    {
        // A GUID file name in the temp folder keeps runs apart, and the finally block deletes the
        // file even when an assertion fails.
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        try
        {
            CsvStreamWriter writer = new CsvStreamWriter(strFile);
            // Cells are indexed [row, column] from 1. Row 1 fills columns 1 to 3, row 2 fills
            // columns 1 and 4, and columns 2 and 3 of row 2 are never set.
            writer[1, 1] = "1";
            writer[1, 2] = "12";
            // The value holds a comma, double quotes and a newline, so the writer must quote and
            // escape it for it to come back as one cell.
            writer[1, 3] = "reason, with \"comma\"\nand line";
            writer[2, 1] = "2";
            writer[2, 4] = "锁定";
            writer.Save(false);

            CsvStreamReader reader = new CsvStreamReader(strFile);
            Assert.Equal(2, reader.RowCount);
            // ColCount is the widest row: 4 comes from row 2, although row 1 has only 3 cells.
            Assert.Equal(4, reader.ColCount);
            Assert.Equal("12", reader[1, 2]);
            Assert.Equal("reason, with \"comma\"\nand line", reader[1, 3]);
            Assert.Equal("锁定", reader[2, 4]);
            // An unset cell inside the table and a whole row past RowCount both read as an empty
            // string, not an exception.
            Assert.Equal(string.Empty, reader[2, 2]);
            Assert.Equal(string.Empty, reader[3, 1]);
        }
        finally
        {
            File.Delete(strFile);
        }
    }

    [Fact]
    public void Crc32_GivesStandardValue_AlsoInParts()
    {
        byte[] data = Encoding.ASCII.GetBytes("xx123456789");
        Crc32 crc = new Crc32();
        // The asserts treat the second argument as a count of leading bytes, with 0 meaning the
        // whole array. Here 0 hashes all nine bytes, and below 9 hashes only "123456789" out of
        // thirteen.
        crc.CalcCrc32(Encoding.ASCII.GetBytes("123456789"), 0);
        Assert.Equal(0xCBF43926u, crc.Get());

        // The CRC keeps adding to its running value until Reset, so each case starts with a reset.
        crc.Reset();
        crc.CalcCrc32(Encoding.ASCII.GetBytes("123456789crc!"), 9);
        Assert.Equal(0xCBF43926u, crc.Get());

        crc.Reset();
        // The value carries over between calls. The List overload takes offset 2 and length 4
        // ("1234") and the array overload takes offset 6 and length 5 ("56789"), which joins to
        // the same nine bytes.
        crc.CalcCrc32(new System.Collections.Generic.List<byte>(data), 2, 4);
        crc.CalcCrc32(data, 6, 5);
        Assert.Equal(0xCBF43926u, crc.Get());
    }

    const string Dbc = @"VERSION """"

BU_: BMS Tester

BO_ 2147484177 Status: 8 BMS
 SG_ Mux M : 0|8@1+ (1,0) [0|255] """" Tester
 SG_ Volt m1 : 8|16@1+ (0.001,0) [0|65.535] ""V"" Tester
 SG_ Temp m2 : 15|12@0- (0.5,-10) [-100|100] ""C"" Tester

CM_ SG_ 2147484177 Temp ""cell
temperature"";
BA_ ""CanID"" 3;
BA_ ""Access"" SG_ 2147484177 Volt 1;
VAL_ 2147484177 Mux 1 ""volt"" 2 ""temp"" ;
";

    [Fact]
    public void Dbc_LoadsIntoGarravex_AndSavedFileLoadsBackEqual()
    {
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dbc");
        string strFile2 = Path.ChangeExtension(strFile, ".2.dbc");
        try
        {
            // The text is written in the system's default encoding.
            File.WriteAllText(strFile, Dbc, Encoding.Default);
            DBCview view = new DBCview();
            view.LoadViewInfo(strFile);
            Common.GARRAVEX garravex = view.garravexData;
            Assert.Equal(3u, garravex.CanID);
            Assert.Equal(new[] { "BMS", "Tester" }, garravex.Nodes.Select(p => p.Name));
            GARRAVEXMessage msg = Assert.Single(garravex.messages);
            // The id 2147484177 is 0x80000211. The expected id 0x211 with nFrame 1 means the top
            // bit is taken off the id and kept as the frame kind.
            Assert.Equal(0x211u, msg.nMessage_Id);
            Assert.Equal(1, msg.nFrame);
            // There is one view row for each of the three signals.
            Assert.Equal(3, view.listGARRAVEXViewInfo.Count);
            GARRAVEXSignal temp = msg.vSignals[2];
            Assert.Equal(Common.GARRAVEX.CtrlSignalType.Multiplexed, temp.CtrlType);
            Assert.Equal("2", temp.DicMultiplexorValue["Mux"]);
            // Order 0 matches the "@0" byte order of Temp.
            Assert.Equal(0, temp.Order);
            Assert.True(temp.IsSigned);
            Assert.Equal(-10, temp.dOffset);
            Assert.Equal("cell\ntemperature", temp.strComment);
            // The Access attribute value 1 maps to Read_Write.
            Assert.Equal(Common.GARRAVEX.ReadWrite.Read_Write, msg.vSignals[1].ReadWrite);
            Assert.Equal("temp", msg.vSignals[0].ValueTab.DicTable[2]);

            Assert.True(view.SaveGARRAVEX(strFile2));
            Common.GARRAVEX garravex2 = new Common.GARRAVEX();
            // The saved file is read back through DBCitem rather than DBCview, and the message is
            // compared with GARRAVEXMessage.Equals.
            new DBCitem().LoadGARRAVEX(strFile2, ref garravex2);
            Assert.Equal(3u, garravex2.CanID);
            Assert.True(msg.Equals(garravex2.messages[0]));
        }
        finally
        {
            File.Delete(strFile);
            File.Delete(strFile2);
        }
    }

    [Fact]
    public void Garravex_SignalNamesCountsAndAuxSlots()
    {
        Common.GARRAVEX can = new Common.GARRAVEX() { CanID = 2 };
        GARRAVEXMessage msg = new GARRAVEXMessage();
        msg.vSignals.Add(new GARRAVEXSignal() { strName = "Volt", iLength = 16 });
        msg.vSignals.Add(new GARRAVEXSignal() { strName = "Cmd", iLength = 8, ReadWrite = Common.GARRAVEX.ReadWrite.Write_Only });
        msg.vSignals.Add(new GARRAVEXSignal() { strName = "Soc", iLength = 8, ReadWrite = Common.GARRAVEX.ReadWrite.Read_Write });
        can.messages.Add(msg);
        Common.GARRAVEX rs485 = new Common.GARRAVEX() { CanID = 1, sendType = Common.GARRAVEX.Type.Rs485 };
        GARRAVEXMessage msg2 = new GARRAVEXMessage();
        msg2.vSignals.Add(new GARRAVEXSignal() { strName = "Temp", iLength = 560 });
        rs485.messages.Add(msg2);

        // Names are a bus letter (C for CAN, R for Rs485), the CanID and the signal name. The
        // write-only Cmd is left out.
        List<string> listIf = Grouping.GetAllIfStr(new List<Common.GARRAVEX>() { can, rs485 }, new SMBUS(), new Grouping());
        Assert.Equal(new[] { "C2_Volt", "C2_Soc", "R1_Temp" }, listIf);
        Assert.Equal(2, can.GetReadCount());
        Assert.Equal(3, can.GetAllCount());

        // The counters start at 1, 0 and 0 and pass by ref from the CAN bus to the Rs485 bus, so
        // the second Calc continues from where the first stopped.
        uint nGlobal = 1, nAuxID = 0, nPos = 0;
        Assert.True(can.Calc(ref nGlobal, ref nAuxID, ref nPos));
        Assert.True(rs485.Calc(ref nGlobal, ref nAuxID, ref nPos));
        Assert.Equal(2u, msg.vSignals[2].DataPos);
        Assert.Equal(1u, msg2.vSignals[0].AuxID);
        Assert.Equal(0u, msg2.vSignals[0].DataPos);
        Assert.Equal(1u, rs485.GetEndAuxID());
    }

    [Fact]
    public void Garravex_RawAndPhysicalValues()
    {
        // Trace: (-25.5 - (-10)) / 0.5 = -31, and in 12-bit two's complement 4096 - 31 = 4065 =
        // 0xFE1.
        UInt64 raw = Common.GARRAVEX.GetRawValue(-25.5, 0.5, -10, 12);
        Assert.Equal(0xFE1UL, raw);
        string str;
        Assert.Equal(-25.5, Common.GARRAVEX.GetValue(raw, 0.5, -10, true, 12, out str, 0, 0));
        // Read unsigned, the same raw value gives 4065 * 0.5 - 10 = 2022.5, while signed it gives
        // -31 * 0.5 - 10 = -25.5.
        Assert.Equal(2022.5, Common.GARRAVEX.GetValue(raw, 0.5, -10, false, 12, out str, 0, 0));

        List<byte> listAux = new List<byte>() { 0xFF, 0xE1, 0xFF, 0x00, 0x00, 0x80, 0x3F };
        // Taken little-endian from index 1, the bytes 0xE1 and 0xFF form 0xFFE1, and the low 12
        // bits are 0xFE1.
        Assert.Equal(0xFE1UL, Common.GARRAVEX.GetRawValue(listAux, 1, 12));
        // Bytes 00 00 80 3F from index 3 form 0x3F800000, which is 1.0 as an IEEE single.
        Assert.Equal(1.0, Common.GARRAVEX.GetValue(Common.GARRAVEX.GetRawValue(listAux, 3, 32), (uint)BitRegister.FormatType.Type_float, 32, 1, 0));
        // As int8, 0xE3 is 227 - 256 = -29.
        Assert.Equal(-29.0, Common.GARRAVEX.GetValue(0xE3UL, (uint)BitRegister.FormatType.Type_int8, 8, 1, 0));
    }

    [Fact]
    public void SysStepLimit_TextComesFromResourcesElseName()
    {
        Assert.Equal(Common.Resource.Resource.volt, SysStepLimit.Text(SysStepLimit.type.Volt));
        Assert.Equal(Common.Resource.Resource.prtCurrH, SysStepLimit.Text(SysStepLimit.type.prtCurrH));
        // A limit with no resource string falls back to the enum member's name.
        Assert.Equal("EnableTotalEng", SysStepLimit.Text(SysStepLimit.type.EnableTotalEng));
    }

    [Fact]
    public void StepConvert_PulseStepKeepsItsSegments()
    {
        PulseStep pulse = new PulseStep() { Cycle = 3, VoltH = "4200", VoltL = "2500" };
        pulse.ListPulse.Add(new PulseStepItem() { Value = 1000, PulseTime = 10 });
        pulse.ListPulse.Add(new PulseStepItem() { Value = -500, PulseTime = 20 });
        StepConvertIssue issues = null;

        // The cycle count becomes text. Each pulse time gets three decimals, and the step's VoltH
        // is copied into every item. GetTimeMS sums the widths: 10 + 20 = 30.
        PulseStepValue9 pulse9 = StepConvert.GetPulse9FromPulse(pulse, 1, ref issues);
        Assert.Equal("3", pulse9.CycleCount);
        Assert.Equal(new[] { "1000", "-500" }, pulse9.ListPulseItem.Select(p => p.Mode.Text));
        Assert.Equal(new[] { "10.000", "20.000" }, pulse9.ListPulseItem.Select(p => p.Width));
        Assert.Equal("4200", pulse9.ListPulseItem[1].VoltH.Text);
        Assert.Equal(30, pulse9.GetTimeMS());
    }
}
