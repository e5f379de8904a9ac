using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ObdeTec.Device;
using ObdeTec.Device.PLC.Mitsubishi;
using Xunit;

public class DeviceTests
{
    /// <summary>A plain stand-in of a PLC on 127.0.0.1: each request read is answered by the handler.</summary>
    private sealed class PlcStandIn : IDisposable
    {
        /// <summary>
        /// Binding port 0 makes the system choose a free loopback port; Port reads it back and is
        /// meaningful only once Start has run in the constructor.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public PlcStandIn(Func<byte[], byte[]> answer)
        {
            _listener.Start();
            new Thread(() =>
            {
                // Any exception, whether from Stop, a closed client or a failing Assert inside a
                // handler, ends the thread quietly; the test then fails on the driver's result
                // rather than here.
                try
                {
                    using (TcpClient client = _listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        byte[] buffer = new byte[4096];
                        int n;
                        // Each chunk one Read returns is treated as one whole request, and Read
                        // returning 0 when the client closes ends the loop.
                        while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            // The 4096-byte buffer is trimmed to the n bytes actually read before
                            // the handler sees it.
                            byte[] reply = answer(buffer.Head(n));
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stopping the listener ends a pending AcceptTcpClient with an exception, which the thread
        /// swallows.
        /// </summary>
        public void Dispose() { _listener.Stop(); }
    }

    [Fact]
    public void ModbusTcp_WrittenRegisterReadsBack()
    {
        ushort[] registers = new ushort[256];
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            // Modbus TCP layout: byte 7 is the function code and bytes 8-9 the start address, both
            // big-endian; bytes 10-11 hold the value for a single write or the register count for
            // a read.
            int addr = req[8] << 8 | req[9], value = req[10] << 8 | req[11];
            // Function 6 writes one register, and Modbus answers it by echoing the request
            // unchanged.
            if (req[7] == 6)
            {
                registers[addr] = (ushort)value;
                return req;
            }
            // A read answer copies the 8 header bytes, puts the byte count in byte 8 and then two
            // bytes per register, high byte first. For one register it is 11 bytes, with byte 5 =
            // 3 + 2 = 5 and byte 8 = 2.
            byte[] ans = new byte[9 + value * 2];
            Array.Copy(req, ans, 8);
            ans[5] = (byte)(3 + value * 2);
            ans[8] = (byte)(value * 2);
            for (int i = 0; i < value; i++)
            {
                ans[9 + i * 2] = (byte)(registers[addr + i] >> 8);
                ans[10 + i * 2] = (byte)registers[addr + i];
            }
            return ans;
        }))
        {
            var driver = new ObdeTec.Device.PLC.Modbus.PlcNet("127.0.0.1", plc.Port);
            string err;
            // Station 1 and the text address HoldingRegister100; err is not checked here.
            var address = ObdeTec.Device.PLC.Modbus.Tools.AddressAnalysis(1, "HoldingRegister100", out err);
            Assert.Equal(ResultCode.Success, driver.WriteUShort(address, 0x1234).Code);
            var read = driver.ReadUShort(address);
            Assert.Equal(ResultCode.Success, read.Code);
            Assert.Equal(0x1234, read.Data);
            Assert.Equal(0x1234, registers[100]);
            driver.Close();
        }
    }

    [Fact]
    public void MelsecMC_WrittenWordReadsBack()
    {
        var memory = new Dictionary<int, byte[]>();
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            // The word address is read little-endian from bytes 15-17; bytes 11-12 equal to 0x01
            // 0x14 mark a write, whose two data bytes sit at 21 and 22.
            int addr = req[15] | req[16] << 8 | req[17] << 16;
            byte[] data = new byte[0];
            if (req[11] == 0x01 && req[12] == 0x14)
                memory[addr] = new byte[] { req[21], req[22] };
            else
                data = memory.ContainsKey(addr) ? memory[addr] : new byte[2];
            // Every answer is 11 fixed bytes then the data, with 0xD0 in byte 0 and byte 7 = 2 +
            // data length (4 for a one-word read, 2 for a write).
            byte[] ans = new byte[11 + data.Length];
            ans[0] = 0xD0;
            ans[7] = (byte)(2 + data.Length);
            data.CopyTo(ans, 11);
            return ans;
        }))
        {
            var driver = new ObdeTec.Device.PLC.Mitsubishi.MelsecMC.PlcNetBinary("127.0.0.1", plc.Port);
            var address = ObdeTec.Device.PLC.Mitsubishi.MelsecMC.Tools.AddressBuilder(MelsecAddressZone.D, "100");
            Assert.Equal(ResultCode.Success, driver.WriteUShort(address, 4321).Code);
            Assert.Equal(4321, driver.ReadUShort(address).Data);
            // 4321 is 0x10E1, so the PLC memory holds it low byte first as E1 10.
            Assert.Equal(new byte[] { 0xE1, 0x10 }, memory[100]);
            driver.Close();
        }
    }

    [Fact]
    public void Mewtocol_WrittenRegisterReadsBackAndErrorAnswerFails()
    {
        var memory = new Dictionary<string, string>();
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            string cmd = Encoding.ASCII.GetString(req).TrimEnd('\r');
            string body = cmd.Substring(0, cmd.Length - 2);
            Assert.Equal(ObdeTec.Device.PLC.Panasonic.Tools.Bcc(body), cmd.Substring(cmd.Length - 2));
            // The op code is characters 4-5, the area characters 6-16 (D0001200012 for D12: start
            // and end word) and a write's data starts at 17.
            string op = body.Substring(4, 2), area = body.Substring(6, 11), ans;
            // Any area from D00099 is refused with "%01!61", so the driver must return Failure and
            // carry 61 in its message.
            if (area.StartsWith("D00099"))
                ans = "%01!61";
            else if (op == "WD")
            {
                memory[area] = body.Substring(17);
                ans = "%01$WD";
            }
            else
                ans = "%01$RD" + (memory.ContainsKey(area) ? memory[area] : "0000");
            // Every reply gets its own check code and CR, as the driver verifies them.
            return Encoding.ASCII.GetBytes(ans + ObdeTec.Device.PLC.Panasonic.Tools.Bcc(ans) + "\r");
        }))
        {
            var driver = new ObdeTec.Device.PLC.Panasonic.Mewtocol.PlcNet("127.0.0.1", plc.Port);
            var address = new ObdeTec.Device.PLC.Panasonic.Address("D12");
            Assert.Equal(ResultCode.Success, driver.WriteUShort(address, 0x1234).Code);
            // 0x1234 travels as the hex text 3412, low byte first.
            Assert.Equal("3412", memory["D0001200012"]);
            Assert.Equal(0x1234, driver.ReadUShort(address).Data);
            var bad = driver.WriteUShort(new ObdeTec.Device.PLC.Panasonic.Address("D99"), 1);
            Assert.Equal(ResultCode.Failure, bad.Code);
            Assert.Contains("61", bad.Message);
            driver.Close();
        }
    }
    [Fact]
    public void OmronHostLink_AnswerGivesItsDataAndAnEndCodeFails()
    {
        // Mono's SerialPort cannot open a pseudo-terminal (no modem-control lines), so the answer parsing is tried alone.
        var driver = new ObdeTec.Device.PLC.Omron.HostLink.PlcSerial("/dev/null", 9600, 7, System.IO.Ports.Parity.Even, System.IO.Ports.StopBits.Two);
        byte[] data;
        string err;
        // checkResult is fed whole answer frames: the first yields the data bytes 0x12 0x34, the
        // second fails with an error naming 1103, and the shortest frame fails too.
        Assert.True(driver.checkResult(Encoding.ASCII.GetBytes("@00FA00C000000001010000123440*\r"), out data, out err));
        Assert.Equal(new byte[] { 0x12, 0x34 }, data);
        Assert.False(driver.checkResult(Encoding.ASCII.GetBytes("@00FA00C0000000010211034F*\r"), out data, out err));
        Assert.Contains("1103", err);
        Assert.False(driver.checkResult(Encoding.ASCII.GetBytes("@00FA00*\r"), out data, out err));
    }

    [Fact]
    public void ChlLock_SavedLocksLoadBackFromCsv()
    {
        // The device ID varies with the clock between 1000 and 1999, so runs a moment apart
        // usually use different IDs.
        ushort devID = (ushort)(1000 + DateTime.Now.Millisecond);
        Common.ChlLock.SaveLockCSV("127.0.0.1", Common.DevType.type.BTS8, devID, 1, 7, "volt err");
        Common.ChlLock.SaveLockCSV("127.0.0.1", Common.DevType.type.BTS8, devID, 2, 3, "temp err");
        // The dictionary is keyed by MakeUint32(unit, channel), so the two saves for channels 1-7
        // and 2-3 give two entries.
        var locks = Common.ChlLock.LoadLockedDic("127.0.0.1", (byte)Common.DevType.type.BTS8, devID);
        Assert.Equal(2, locks.Count);
        var chl = locks[Common.ValueValidate.MakeUint32(1, 7)];
        Assert.True(chl.Locked);
        Assert.Equal("volt err", chl.LockReason);
        Assert.Equal("temp err", locks[Common.ValueValidate.MakeUint32(2, 3)].LockReason);
    }

    [Fact]
    public void SearchBmsID_RequestPacketAndStatusReply()
    {
        var search = new Common.SearchBmsID();
        search.CanInfo.CmdType = (byte)Common.SearchCanInfo.CmdTypes.StopSearch;
        search.CanInfo.CanItem.IsCanFD = true;
        search.CanInfo.CanItem.SearchTime = "5";
        search.CanInfo.CanItem.AdjacentInterval = "10";
        search.CanInfo.CanItem.ListActivateMsg.Add(new Common.ActivateMsgItem() { MsgID = 0x18FF50E5, ActivateData = "0102" });
        Assert.True(search.IsStopCmd());
        // Checked below: byte 0 is 1 for CAN FD, a uint32 at 4 holds the interval 10, a uint32 at
        // 8 turns the search time "5" into 5000, byte 12 is the command type, a ushort at 13
        // counts the activate messages, a uint32 at 17 is the message ID and bytes 24-25 are the
        // hex text "0102" as 1 and 2.
        byte[] packet = search.GetEncodeCmdPlus().ToArray();
        Assert.Equal(1, packet[0]);
        Assert.Equal(10u, BitConverter.ToUInt32(packet, 4));
        Assert.Equal(5000u, BitConverter.ToUInt32(packet, 8));
        Assert.Equal((byte)Common.SearchCanInfo.CmdTypes.StopSearch, packet[12]);
        Assert.Equal(1, BitConverter.ToUInt16(packet, 13));
        Assert.Equal(0x18FF50E5u, BitConverter.ToUInt32(packet, 17));
        Assert.Equal(new byte[] { 1, 2 }, new[] { packet[24], packet[25] });

        var resp = new Common.PacketSearchBmsIdResp(Common.DevType.type.BTS8, 1, 1);
        // A QueryStatus reply with result 3 fills only the status: PackCount becomes 3 and
        // SetSearchCnd stays null.
        Assert.True(resp.DecodeProbuf(SELNEVEX.TRespGetBmsSearch.CreateBuilder()
            .SetSearchType((uint)Common.SearchBmsID.CmdTypes.QueryStatus).SetSearchResult(3).Build()));
        Assert.Equal(3, resp.SearchStatus.PackCount);
        Assert.Null(resp.SetSearchCnd);
    }
    [Fact]
    public void CanSignals_PackIntoFrameAndBack_SmbusSlotsWrapAtUploadLimit()
    {
        var msg = new Common.GARRAVEXMessage();
        // With Order 0 a 12-bit signal at start bit 7 goes high byte first, so 0xABC fills byte 0
        // and the top half of byte 1: AB C0.
        msg.vSignals.Add(new Common.GARRAVEXSignal() { Order = 0, iStartBit = 7, iLength = 12, nRawValue = 0xABC });
        // Start bit 16 is byte 2, so the one-byte value 0x5A lands there whatever the order.
        msg.vSignals.Add(new Common.GARRAVEXSignal() { Order = 1, iStartBit = 16, iLength = 8, nRawValue = 0x5A });
        msg.SetListBinData();
        Assert.Equal(new byte[] { 0xAB, 0xC0, 0x5A, 0, 0, 0, 0, 0 }, msg.ListBinData.ToArray());
        // Raw values are zeroed so that GetSignalRawValue must recover them from ListBinData
        // alone.
        msg.vSignals.ForEach(sig => sig.nRawValue = 0);
        msg.GetSignalRawValue();
        Assert.Equal(0xABCUL, msg.vSignals[0].nRawValue);
        Assert.Equal(0x5AUL, msg.vSignals[1].nRawValue);

        var smbus = new Common.SMBUS();
        var chip = new Common.Chip();
        var read = new Common.Register();
        var write = new Common.Register() { readWrite = Common.SMBUS.RwType.Write };
        read.listBit.Add(new Common.BitRegister() { Length = 64 });
        read.listBit.Add(new Common.BitRegister() { Length = 32 });
        write.listBit.Add(new Common.BitRegister() { Length = 8 });
        chip.listReg.Add(read);
        chip.listReg.Add(write);
        smbus.listChip.Add(chip);
        // auxID starts at 1 and uploadPos at 0x40; Calc updates all four through ref.
        uint globalVar = 0, auxID = 1, uploadPos = 0x40, logIndex = 0;
        // After Calc both read bits share AuxID 2, with DataPos 0 and 8 (64 bits take 8 bytes),
        // globalVar is 2, the write register's bit keeps AuxID 0, and GetEndAuxID reports 2.
        Assert.True(smbus.Calc(ref globalVar, ref auxID, ref uploadPos, ref logIndex));
        Assert.Equal(2u, read.listBit[0].AuxID);
        Assert.Equal(0u, read.listBit[0].DataPos);
        Assert.Equal(8u, read.listBit[1].DataPos);
        Assert.Equal(2u, globalVar);
        Assert.Equal(0u, write.listBit[0].AuxID);
        Assert.Equal(2u, smbus.GetEndAuxID());
    }
    // a CAN FD message of 64 bytes: a signal in bytes 12 and 13 is packed into the frame and read back
    [Fact]
    public void CanFdSignal_BeyondByte8_PacksIntoFrameAndBack()
    {
        // bSize 64 makes SetListBinData build a 64-byte frame instead of 8.
        var msg = new Common.GARRAVEXMessage() { bSize = 64 };
        // Start bit 96 / 8 = byte 12; with Order 1 the value goes low byte first, so 0xBEEF
        // becomes EF BE in bytes 12 and 13.
        msg.vSignals.Add(new Common.GARRAVEXSignal() { Order = 1, iStartBit = 96, iLength = 16, nRawValue = 0xBEEF });
        msg.SetListBinData();
        Assert.Equal(64, msg.ListBinData.Count);
        Assert.Equal(new byte[] { 0xEF, 0xBE }, msg.ListBinData.GetRange(12, 2).ToArray());
        msg.vSignals[0].nRawValue = 0;
        msg.GetSignalRawValue();
        Assert.Equal(0xBEEFUL, msg.vSignals[0].nRawValue);
    }
    [Fact]
    public void SiemensFetchWrite_WrittenWordReadsBack()
    {
        var memory = new Dictionary<int, byte[]>();
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            // The key joins byte 9 with bytes 10-11, so DB5.20 becomes 5 << 16 | 20 and M10
            // becomes 10.
            int key = req[9] << 16 | req[10] << 8 | req[11];
            byte[] ans = new byte[16];
            ans[0] = 0x53;
            // Byte 5 equal to 0x03 marks a write, whose data follows a 16-byte header; a read
            // answer is a 16-byte header starting 0x53 followed by the stored bytes, or two zeros
            // if none.
            if (req[5] == 0x03)
                memory[key] = req.Skip(16).ToArray();
            else
                ans = ans.Concat(memory.ContainsKey(key) ? memory[key] : new byte[2]).ToArray();
            return ans;
        }))
        {
            var driver = new ObdeTec.Device.PLC.Siemens.FetchWrite.PlcNetBinary("127.0.0.1", plc.Port);
            string err;
            var address = ObdeTec.Device.PLC.Siemens.FetchWrite.Tools.AddressAnalysis("DB5.20", out err);
            // 258 is 0x0102, read back through the same address.
            Assert.Equal(ResultCode.Success, driver.WriteUShort(address, 258).Code);
            Assert.True(memory.ContainsKey(5 << 16 | 20));
            Assert.Equal(258, driver.ReadUShort(address).Data);
            driver.Close();
        }
    }

    // Siemens Fetch/Write: the PLC holds its words big-endian, so 01 02 in the PLC reads as 258 and 0x0304 is written as 03 04
    [Fact]
    public void SiemensFetchWrite_WordsAreBigEndianInThePlc()
    {
        // Memory is pre-seeded with 01 02 at DB5.20, and this handler has no fallback, so only
        // that address and the written ones can be read.
        var memory = new Dictionary<int, byte[]> { { 5 << 16 | 20, new byte[] { 1, 2 } } };
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            int key = req[9] << 16 | req[10] << 8 | req[11];
            byte[] ans = new byte[16];
            ans[0] = 0x53;
            if (req[5] == 0x03)
                memory[key] = req.Skip(16).ToArray();
            else
                ans = ans.Concat(memory[key]).ToArray();
            return ans;
        }))
        {
            var driver = new ObdeTec.Device.PLC.Siemens.FetchWrite.PlcNetBinary("127.0.0.1", plc.Port);
            string err;
            var address = ObdeTec.Device.PLC.Siemens.FetchWrite.Tools.AddressAnalysis("DB5.20", out err);
            Assert.Equal(258, driver.ReadUShort(address).Data);
            Assert.Equal(ResultCode.Success, driver.WriteUShort(address, 0x0304).Code);
            Assert.Equal(new byte[] { 3, 4 }, memory[5 << 16 | 20]);
            // a bool in a word is the word 1 (00 01) and reads back true; in a byte it is that one byte
            Assert.Equal(ResultCode.Success, driver.WriteBool(address, true).Code);
            // A bool written at a word address is the whole word 1, stored as 00 01.
            Assert.Equal(new byte[] { 0, 1 }, memory[5 << 16 | 20]);
            Assert.True(driver.ReadBool(address).Data);
            Assert.Equal(ResultCode.Success, driver.WriteBool(ObdeTec.Device.PLC.Siemens.FetchWrite.Tools.AddressAnalysis("M10", out err), true).Code);
            // At a byte address (M10) the bool is a single byte 1.
            Assert.Equal(new byte[] { 1 }, memory[10]);
            driver.Close();
        }
    }

    // Modbus coils: 16 coils are read as one word of 2 bytes, without asking a slave of 16 coils for points past them
    [Fact]
    public void ModbusTcp_SixteenCoilsReadAsTwoBytes()
    {
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            // Bytes 10-11 carry the number of coils asked for.
            int addr = req[8] << 8 | req[9], count = req[10] << 8 | req[11];
            byte[] ans = new byte[11];
            Array.Copy(req, ans, 8);
            // A request past coil 16 gets a Modbus exception: function code with 0x80 set,
            // exception code 2, length byte 3, 9 bytes in all.
            if (addr + count > 16)
            {
                // past the slave's coils: exception 2 (illegal data address)
                ans[5] = 3;
                ans[7] |= 0x80;
                ans[8] = 2;
                return ans.Take(9).ToArray();
            }
            // Within range the answer is always byte count 2 and the bits 05 80, length 5.
            ans[5] = 5;
            ans[8] = 2;
            ans[9] = 0x05;
            ans[10] = 0x80;
            return ans;
        }))
        {
            var driver = new ObdeTec.Device.PLC.Modbus.PlcNet("127.0.0.1", plc.Port);
            string err;
            var address = ObdeTec.Device.PLC.Modbus.Tools.AddressAnalysis(1, "Coil0", out err);
            var read = driver.Read(address, 16);
            Assert.Equal(ResultCode.Success, read.Code);
            Assert.Equal(new byte[] { 0x05, 0x80 }, read.Data);
            driver.Close();
        }
    }

    [Fact]
    public void KeyenceUpperLink_WordsAndBitsReadBackAndRefusalFails()
    {
        var memory = new Dictionary<string, string>();
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            // Commands are space-separated ASCII ended by CR; only the part of field 1 before '.'
            // names the device, so a suffix does not change the key.
            string[] cmd = Encoding.ASCII.GetString(req).TrimEnd('\r').Split(' ');
            string dev = cmd[1].Split('.')[0], ans;
            // DM9999 is refused with E0 so the driver must return Failure and include E0 in its
            // message.
            if (dev == "DM9999")
                ans = "E0";
            else if (cmd[0] == "WRS")
            {
                memory[dev] = cmd[3];
                ans = "OK";
            }
            else if (cmd[0] == "ST" || cmd[0] == "RS")
            {
                memory[dev] = cmd[0] == "ST" ? "1" : "0";
                ans = "OK";
            }
            else
                ans = memory.ContainsKey(dev) ? memory[dev] : "0";
            return Encoding.ASCII.GetBytes(ans + "\r\n");
        }))
        {
            var driver = new ObdeTec.Device.PLC.Keyence.PlcNetAscii("127.0.0.1", plc.Port);
            var dm = new ObdeTec.Device.PLC.Keyence.Address() { AddressAscii = "DM100" };
            var mr = new ObdeTec.Device.PLC.Keyence.Address() { AddressAscii = "MR1000" };
            Assert.Equal(ResultCode.Success, driver.WriteUShort(dm, 0x1234).Code);
            // The word 0x1234 travels as the text 1234.
            Assert.Equal("1234", memory["DM100"]);
            Assert.Equal(0x1234, driver.ReadUShort(dm).Data);
            Assert.Equal(ResultCode.Success, driver.WriteBool(mr, true).Code);
            Assert.True(driver.ReadBool(mr).Data);
            var bad = driver.WriteUShort(new ObdeTec.Device.PLC.Keyence.Address() { AddressAscii = "DM9999" }, 1, 1, 1);
            Assert.Equal(ResultCode.Failure, bad.Code);
            Assert.Contains("E0", bad.Message);
            driver.Close();
        }
    }
    [Fact]
    public void KeyenceTcpHelper_WrittenWordsReadBack()
    {
        var memory = new Dictionary<int, string>();
        using (PlcStandIn plc = new PlcStandIn(req =>
        {
            // Like the device, the stand-in answers a command only once its CR has come.
            string text = Encoding.ASCII.GetString(req);
            // Writing zero bytes sends nothing, so the helper sees no answer until a chunk
            // carrying CR arrives.
            if (!text.Contains("\r"))
                return new byte[0];
            string[] cmd = text.Substring(0, text.IndexOf('\r')).Split(' ');
            // The address is the digits after the two-letter prefix (DM100 gives 100) and field 2
            // the number of words.
            int addr = int.Parse(cmd[1].Substring(2).Split('.')[0]), n = int.Parse(cmd[2]);
            if (cmd[0] == "WRS")
            {
                // WRS stores its n words from field 3 onward at consecutive addresses, then
                // answers OK.
                for (int i = 0; i < n; i++)
                    memory[addr + i] = cmd[3 + i];
                return Encoding.ASCII.GetBytes("OK\r\n");
            }
            // A read answers the n stored words joined by spaces.
            return Encoding.ASCII.GetBytes(string.Join(" ", Enumerable.Range(addr, n).Select(a => memory[a])) + "\r\n");
        }))
        using (var helper = new Common.SockeTcpKeyencePlcHelper("127.0.0.1", plc.Port.ToString()))
        {
            // Two words, 1234 to DM100 and ABCD to DM101, with a 10000 timeout.
            Assert.True(helper.WiteCommand("DM100", 2, "1234 ABCD", 10000));
            List<string> words = null;
            Assert.True(helper.ReadCommand("DM100", 2, ref words, 10000));
            // Words are trimmed because the answer's spaces and line end may cling to them.
            Assert.Equal(new[] { "1234", "ABCD" }, words.Select(w => w.Trim()));
        }
    }
    [Fact]
    public void AdapterWriteFrame_ScaledValueAndModbusCrcInserted()
    {
        // The frame is the head 01 06 followed by the initial data 00 0A 00 00.
        var item = new Common.AdapterWriteCustomItem() { ReqHeadData = "01 06" };
        item.ListInitValue = new List<string>() { "00 0A 00 00" };
        // Position 16 is the third data byte; factor 10 scales 12.3 to 123 = 0x7B, so the data
        // becomes 00 0A 00 7B.
        item.ListValue = new List<Common.SingleDataWrite>() { new Common.SingleDataWrite() { Pos = "16", Factor = "10", Offset = "0" } };
        // CRC16 Modbus is computed from the head's start to the end of the data and inserted right
        // after it, giving E9 EB.
        item.CheckInfo = new Common.AdapterCheck()
        {
            IsCheck = true, CheckType = Common.AdapterEnum.CheckTypes.CRC16_Modbus,
            StartPosType = Common.AdapterEnum.CheckPosTypes.ReqHeadSeq, Start = "0",
            EndEnabled = true, EndPosType = Common.AdapterEnum.CheckPosTypes.DataContentEnd,
            ResultInsertPosType = Common.AdapterEnum.CheckPosTypes.DataContentEndAdd1,
        };
        var frame = item.CalcReqData(new List<string>() { "12.3" }, Common.AdapterEnum.ProtocolTypes.Custom, false);
        Assert.Equal(new byte[] { 0x01, 0x06, 0x00, 0x0A, 0x00, 0x7B, 0xE9, 0xEB }, frame.ToArray());
        // A value that is not a number yields an empty frame.
        Assert.Empty(item.CalcReqData(new List<string>() { "abc" }, Common.AdapterEnum.ProtocolTypes.Custom, false));
    }
    [Fact]
    public void AdapterConfig_ConvertsToAllPlcConfigAndBack_BadIpIsReported()
    {
        var cfg = new Common.ExternalAdapter.AllPlcConfig()
        {
            GUID = Guid.NewGuid().ToByteArray().ToList(), LevSyncTimeout = 15,
            PlcCfg = new List<Common.ExternalAdapter.EachPlcConfig>() { new Common.ExternalAdapter.EachPlcConfig()
            {
                IP = new List<byte>() { 127, 0, 0, 1 }, Port = 502, DevAddr = 1, CommTimeout = 300, RepeactReadToTimes = 3, FrameCommInterval = 50,
                ProtoType = (int)Common.AdapterEnum.ProtocolTypes.ModbusTcp, ErrLogicType = new Common.ExternalAdapter.CommErrLogicType(),
                ReadCustomMsg = new List<Common.ExternalAdapter.ReadCustomFrameMsg>(), ReadSpecifyMsg = new List<Common.ExternalAdapter.ReadSpecifyFrameMsg>(),
                TriColLigArray = new List<Common.ExternalAdapter.TriColorLightInfo>(), AuxChlFolTempArray = new List<Common.ExternalAdapter.AuxChlFollowTempInfo>(),
                WriteCustomGroup = new List<Common.ExternalAdapter.CustomWriteInfoGroup>(), WriteSpecifyGroup = new List<Common.ExternalAdapter.SpecifyWriteInfoGroup>(),
            } },
            ThirdSysArray = new List<Common.ExternalAdapter.ThirdSysInfo>(),
        };
        var info = new Common.AdapterInfo();
        // The four IP bytes become the dotted text 127.0.0.1.
        Assert.True(info.OtherConvertThis(cfg));
        Assert.Equal("127.0.0.1", info.ListPlc[0].Ip);
        var bare = new Common.ExternalAdapter.AllPlcConfig();
        // With no read elements the conversion still succeeds, and AllLevelCount stays 0.
        Assert.True(info.ThisConvertOther(bare));
        Assert.Equal(0, bare.AllLevelCount);
        // A read element at level 2 gives the conversion back something to count.
        info.ListReadElement.Add(new Common.AdapterReadElement() { Name = "V1", LevelIndex = "2" });
        var back = new Common.ExternalAdapter.AllPlcConfig();
        Assert.True(info.ThisConvertOther(back));
        Assert.Equal(cfg.GUID, back.GUID);
        Assert.Equal(new List<byte>() { 127, 0, 0, 1 }, back.PlcCfg[0].IP);
        Assert.Equal(502, back.PlcCfg[0].Port);
        Assert.Equal(15, back.LevSyncTimeout);

        var errs = new List<Common.AdapterErr>();
        // CheckingParam returns true even when it fills errs: the missing read signal is reported
        // and the good IP is not.
        Assert.True(info.CheckingParam(errs));
        Assert.Contains(errs, e => e.Err == Common.Resource.Resource.PlcReadSignalEmpty);
        Assert.DoesNotContain(errs, e => e.Err == Common.Resource.Resource.ipFormatErr);
        errs.Clear();
        info.ListPlc[0].Ip = "127.0.0";
        Assert.True(info.CheckingParam(errs));
        // A three-part IP is reported as ipFormatErr against PLC1, the first PLC.
        Assert.Contains(errs, e => e.Err == Common.Resource.Resource.ipFormatErr && e.GetErrType() == "PLC1");
    }

    [Fact]
    public void AdapterPlcRead_MessageWithoutSignalsStillConverts()
    {
        var plcConfig = new Common.ExternalAdapter.EachPlcConfig()
        {
            ProtoType = (int)Common.AdapterEnum.ProtocolTypes.ModbusTcp,
            ReadSpecifyMsg = new List<Common.ExternalAdapter.ReadSpecifyFrameMsg>() {
                new Common.ExternalAdapter.ReadSpecifyFrameMsg() { Single = new List<Common.ExternalAdapter.SingleInfo>() { new Common.ExternalAdapter.SingleInfo() { DataIndex = 4, BelongToLevel = 2 } } },
                new Common.ExternalAdapter.ReadSpecifyFrameMsg() { Single = new List<Common.ExternalAdapter.SingleInfo>() } },
        };
        var read = new Common.AdapterPlcRead();
        Assert.True(read.OtherConvertThis(plcConfig));
        var back = new Common.ExternalAdapter.EachPlcConfig() { ProtoType = plcConfig.ProtoType };
        Assert.True(read.ThisConvertOther(back));
        // The message without signals survives the round trip with a count of 0.
        Assert.Equal(new[] { 1, 0 }, back.ReadSpecifyMsg.Select(m => m.Single.Count));
        // The one signal gives SingleStart 4, SingleCount 1, LevelStart 2 and LevelCount 1.
        Assert.Equal(new[] { 4, 1, 2, 1 }, new[] { back.SingleStart, back.SingleCount, back.LevelStart, back.LevelCount });
    }

    [Fact]
    public void AdapterRtDf_VersionZeroBlockEndsAfterItsStartAuxId()
    {
        // A leading byte 0, five ushorts written by EncodeValue, and a trailing 0xAA outside the
        // block.
        var buf = new List<byte>() { 0 };
        foreach (ushort v in new ushort[] { 0, 0, 1, 5, 7 })
            Common.EncodeDecodeBase.EncodeValue(buf, v, false);
        buf.Add(0xAA);
        var rt = new Common.AdapterRtDf();
        int pos = 0;
        rt.Decode(buf, ref pos);
        // pos stops just before 0xAA, so Decode consumes only its own bytes.
        Assert.Equal(buf.Count - 1, pos);
        Assert.Equal(7u, rt.StartAuxID);
        // The block carries StartAuxID 7 and one item whose GloIndex is 5.
        Assert.Equal(5, Assert.Single(rt.ListItem).GloIndex);
    }

    [Fact]
    public void TempFollowRuleFromMessage_ExtraActionsLinkByGloIndex_NamedOnesByName()
    {
        var mb = Common.AdapterEnum.ProtocolTypes.ModbusTcp;
        var writes = new List<Common.AdapterWriteElement>() {
            new Common.AdapterWriteElement() { ProtoType = mb, Name = "Fan", GloIndex = 0 },
            new Common.AdapterWriteElement() { ProtoType = mb, Name = "Heater", GloIndex = 1 } };
        var rule = new Common.TempFollowSpecifyInfo();
        // Start group 1 points the rule at the write element with GloIndex 1.
        Assert.True(rule.OtherConvertThis(new Common.ExternalAdapter.ATFSpecifyProtoInfo() { SpecifyStartGroup = new List<int>() { 1 } }, mb));
        var item = new Common.AdapterTempFollowItem();
        item.ListTempFollowSpecifyInfo.Add(rule);
        Assert.True(item.SetExtraAction(mb, writes));
        // SetExtraAction links by GloIndex to Heater, and the list holds that same object.
        Assert.Same(writes[1], rule.ListExtraAction[0]);

        // An action named Fan but carrying GloIndex 1 is resolved by name to writes[0], not by its
        // index.
        rule.ListExtraAction[0] = new Common.AdapterWriteElement() { ProtoType = mb, Name = "Fan", GloIndex = 1 };
        Assert.True(item.SetExtraAction(mb, writes));
        Assert.Same(writes[0], rule.ListExtraAction[0]);
    }

    [Fact]
    public void GetChlModes_ListsTheModesOfOneChannelFromTheDeviceInfo()
    {
        // Each mode gets a channel, GUID bytes and a version text padded with two NULs.
        Func<uint, byte[], string, SELNEVEX.TProtoChlMode.Builder> mode = (chl, guid, ver) => SELNEVEX.TProtoChlMode.CreateBuilder().SetRealChlID(chl)
            .SetGuidNo(Google.ProtocolBuffers.ByteString.CopyFrom(guid)).SetSoftVersion(Google.ProtocolBuffers.ByteString.CopyFrom(Encoding.Default.GetBytes(ver + "\0\0")));
        var info = SELNEVEX.DevInfo.CreateBuilder().AddChlMode(mode(3, new byte[] { 0x1A, 0x2B }, "V1.2")).AddChlMode(mode(5, new byte[] { 0xFF }, "V2"));
        // The info goes through wire bytes and ParseFrom as a device reply would.
        byte[] wire = SELNEVEX.TRespGetDeviceInfo.CreateBuilder().SetDeviceInfo(info).Build().ToByteArray();
        var device = new Common.Device { DevType = Common.DevType.type.BTS85, DevInfoPlus = SELNEVEX.TRespGetDeviceInfo.ParseFrom(wire) };

        // Only channel 3 matches; its GUID becomes uppercase hex 1A2B and the NULs leave the
        // version.
        Common.DevParam param = Assert.Single(device.GetChlModes(3));
        Assert.Equal(Common.DevParam.type.ChlMode, param.T);
        Assert.Equal(3, param.ID);
        Assert.Equal("1A2B", param.Guid);
        Assert.Equal("V1.2", param.Ver);
        // A channel with no mode gives an empty list.
        Assert.Empty(device.GetChlModes(4));
    }

    [Fact]
    public void BarcodeFile_LoadsCsvTxtAndDbf()
    {
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(dir);
        // Each barcode prints as index:unit-channel=code, with R for a retest; 8 channels per unit
        // map index 10 to unit (10-1)/8+1 = 2, channel (10-1)%8+1 = 2.
        Func<Common.SystemSet.BarcodeFileType, bool, string> load = (t, ssl) => string.Join(";",
            Common.BarcodeFile.LoadBarcode(t, dir, "bar", 8, ssl).Select(b => b.Index + ":" + b.UnitID + "-" + b.ChlID + "=" + b.Barcode + (b.Retest ? "R" : "")));

        // The row with index x is skipped, the second index 1 is dropped keeping C1, "yes" marks a
        // retest and "0" does not.
        System.IO.File.WriteAllText(dir + "/bar.csv", "No,Cell_Barcode,Retest\r\n1,C1,0\r\nx,Cx,1\r\n10,C10,yes\r\n1,Cdup,no\r\n");
        Assert.Equal("1:1-1=C1;10:2-2=C10R", load(Common.SystemSet.BarcodeFileType.CSV, false));
        System.IO.File.WriteAllText(dir + "/bar.csv", "No,Code\r\n1,C1\r\n");
        // A CSV without the expected columns throws.
        Assert.Throws<Exception>(() => load(Common.SystemSet.BarcodeFileType.CSV, false));

        // TXT lines number the barcodes: the blank second line yields nothing, but T3 keeps index
        // 3.
        System.IO.File.WriteAllText(dir + "/bar.txt", "T1\n\nT3\n");
        Assert.Equal("1:1-1=T1;3:1-3=T3", load(Common.SystemSet.BarcodeFileType.TXT, false));
        // With the last argument true the TXT is tab-separated with a header row.
        System.IO.File.WriteAllText(dir + "/bar.txt", "MACHINENO\tA\tB\tCELL\n1\t1\t1\tS1\n1\t1\t2\tS2\n");
        Assert.Equal("1:1-1=S1;2:1-2=S2", load(Common.SystemSet.BarcodeFileType.TXT, true));

        // dBASE III: 32-byte header, 32-byte field descriptors, 0x0D, then records of a deletion flag and the fields.
        var dbf = new List<byte> { 3, 126, 12, 13 };
        // Four records.
        dbf.AddRange(BitConverter.GetBytes(4u));
        // Header length 97: 32-byte header, two 32-byte descriptors and the 0x0D.
        dbf.AddRange(BitConverter.GetBytes((ushort)(32 + 2 * 32 + 1)));
        // Record length 13: the deletion flag, 4 bytes of CELLNO and 8 of CELLNAME.
        dbf.AddRange(BitConverter.GetBytes((ushort)(1 + 4 + 8)));
        dbf.AddRange(new byte[20]);
        foreach (var field in new[] { Tuple.Create("CELLNO", 'N', 4), Tuple.Create("CELLNAME", 'C', 8) })
        {
            byte[] desc = new byte[32];
            Encoding.ASCII.GetBytes(field.Item1).CopyTo(desc, 0);
            desc[11] = (byte)field.Item2;
            // Name at bytes 0-10, type at 11, length at 16 of each descriptor.
            desc[16] = (byte)field.Item3;
            dbf.AddRange(desc);
        }
        dbf.Add(0x0D);
        // The second record is flagged deleted and the third has no name, so both are left out; 9
        // maps to unit 2 channel 1 and 12 to unit 2 channel 4.
        foreach (string record in new[] { "    9D9      ", "*   2D2      ", "    3        ", "   12D12     " })
            dbf.AddRange(Encoding.ASCII.GetBytes(record));
        // 0x1A ends a dBASE file.
        dbf.Add(0x1A);
        System.IO.File.WriteAllBytes(dir + "/bar.DBF", dbf.ToArray());
        Assert.Equal("9:2-1=D9;12:2-4=D12", load(Common.SystemSet.BarcodeFileType.DBF, false));
        System.IO.Directory.Delete(dir, true);
    }

    [Fact]
    public void FeatureGates_FollowTheSupportBitsAndVersion()
    {
        // Byte 0 bit 0 turns on OcvAcr and byte 2 bit 7 turns on HisContinueCustom; for BTS8 Slope
        // and Adapter stay off.
        var dev = new Common.Device { DevType = Common.DevType.type.BTS8, ListGarvimexFunc = new List<byte> { 0x01, 0, 0x80 } };
        Assert.Equal(new[] { true, false, true, false }, new[] { dev.EnableOcvAcr, dev.EnableSlope, dev.EnableHisContinueCustom, dev.EnableAdapter });
        // With one byte the list has no byte 2, so HisContinueCustom is off.
        dev.ListGarvimexFunc = new List<byte> { 0x01 };
        Assert.False(dev.EnableHisContinueCustom);
        // BTS85 has Slope and Adapter without any bit list.
        var plus = new Common.Device { DevType = Common.DevType.type.BTS85 };
        Assert.Equal(new[] { true, true, false }, new[] { plus.EnableSlope, plus.EnableAdapter, plus.EnableHisContinueCustom });

        // Version gates: 2.11.0 has no free time, 2.11.1-02a has free time but no negative range,
        // and 2.12.1-02 has negative range.
        dev.GarvimexVer = "BTS_2.11.0";
        Assert.False(dev.EnableFreeTime);
        dev.GarvimexVer = "BTS_2.11.1-02a";
        Assert.Equal(new[] { true, false }, new[] { dev.EnableFreeTime, dev.EnableNegativeRange });
        dev.GarvimexVer = "BTS_2.12.1-02";
        Assert.True(dev.EnableNegativeRange);
    }
}

internal static class DeviceTestBytes
{
    /// <summary>
    /// Copies the first n bytes into a new array; n must not exceed the buffer's length.
    /// </summary>
    public static byte[] Head(this byte[] buffer, int n)
    {
        byte[] copy = new byte[n];
        Array.Copy(buffer, copy, n);
        return copy;
    }
}
