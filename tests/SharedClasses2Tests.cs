using System;
using System.IO;
using System.Text;
using Common;
using Xunit;

public class SharedClasses2Tests
{
    [Fact]
    public void Csv_WrittenWithWriter_ReadsBackWithReader()
    {
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        try
        {
            CsvStreamWriter writer = new CsvStreamWriter(strFile);
            writer[1, 1] = "1";
            writer[1, 2] = "12";
            writer[1, 3] = "reason, with \"comma\"\nand line";
            writer[2, 1] = "2";
            writer[2, 4] = "锁定";
            writer.Save(false);

            CsvStreamReader reader = new CsvStreamReader(strFile);
            Assert.Equal(2, reader.RowCount);
            Assert.Equal(4, reader.ColCount);
            Assert.Equal("12", reader[1, 2]);
            Assert.Equal("reason, with \"comma\"\nand line", reader[1, 3]);
            Assert.Equal("锁定", reader[2, 4]);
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
        crc.CalcCrc32(data, 2);
        Assert.Equal(0xCBF43926u, crc.Get());

        crc.Reset();
        crc.CalcCrc32(new System.Collections.Generic.List<byte>(data), 2, 4);
        crc.CalcCrc32(data, 6, 5);
        Assert.Equal(0xCBF43926u, crc.Get());
    }
}
