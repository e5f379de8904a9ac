/*
 * Decodes packed binary step parameters from a byte list into this step's objects, with a read
 * position passed by ref so each read continues where the previous one stopped. Two private
 * methods parse control-step payloads: one builds a GARRAVEXMessage with its DataAdd entries and
 * appends it to a GARRAVEX, and the other builds a write Register and files it under a matching or
 * new Chip in an SMBUS. DecodeMap7 and DecodeMap8 read optional fields whose presence is flagged
 * by bits of a 32-bit map, in ascending bit order, and store them in _prt, _telletia, _limit and
 * NominalCapacity. Fields sit back to back, so the read order must match the byte layout exactly:
 * one missing or extra read shifts every later field. The two control decoders catch and log their
 * own exceptions, while the map decoders let exceptions reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;


namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// 解析RS485 工步参数(数据)
        /// </summary>
        /// <param name="garravex"></param>
        /// <param name="listBuf"></param>
        /// <param name="nLen"></param>
        /// <param name="nPos"></param>
        /// <param name="CtrlJump"></param>
        private void DecodeCtrlRs485BinData(GARRAVEX garravex, List<byte> listBuf, UInt32 nLen, ref int nPos, ref ControlStep.CtrlJumpType CtrlJump)
        {
            // Any exception is logged and swallowed. Fields already written to garravex stay set, nPos
            // stays wherever decoding stopped, and msg is not added, because the Add is the last
            // step.
            try
            {
                GARRAVEXMessage msg = new GARRAVEXMessage();
                msg.ResLen = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                byte v = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                // One byte packs two fields: bits 1-3 give DataType and bits 4-5 give InputType,
                // and bit 0 and bits 6-7 are not read. For v = 0x3A (0011 1010), (v >> 1) & 7 = 5
                // and (v >> 4) & 3 = 3.
                msg.DataType = (byte)((v >> 1) & 0x07);
                msg.InputType = (byte)((v >> 4) & 0x03);
                // A 16-bit length prefixes the binary data. GetRange copies the block without
                // moving the position, so nPos is advanced by hand afterwards. If the length runs
                // past the end of listBuf, GetRange throws and the catch below logs it.
                Int32 len = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                msg.ListBinData.AddRange(listBuf.GetRange(nPos, len));
                nPos += len;
                // Header and tail blocks use one-byte length prefixes, so each holds at most 255
                // bytes. A zero length adds nothing and leaves nPos on the next field.
                len = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                msg.ListResHead.AddRange(listBuf.GetRange(nPos, len));
                nPos += len;
                len = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                msg.ListResTail.AddRange(listBuf.GetRange(nPos, len));
                nPos += len;
                // The message and the GARRAVEX each get their own interval and send count, read in
                // pairs: message value first, then GARRAVEX value.
                msg.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                garravex.Interval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                msg.SendNum = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                garravex.SendNum = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);

                // Bit 0 selects the cycle mode. Bit 1 is the send mode, stored on the GARRAVEX for pack
                // cycling and on the message otherwise, so only one of the two is set per call.
                byte v2 = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                // The mask keeps only bit 0, so the cast yields 0 or 1. Bits 2-7 of v2 are not
                // used.
                garravex.CycleMode = (GARRAVEX.CycleType)(v2 & 0x01);
                if (GARRAVEX.CycleType.PackCycle == garravex.CycleMode)
                {
                    garravex.PackSend = (GARRAVEX.SendMode)((v2 >> 1) & 0x01);
                }
                else
                {
                    msg.SendType = (GARRAVEX.SendMode)((v2 >> 1) & 0x01);
                }
                // CtrlJump is written through ref as soon as it is read, so the caller sees it
                // even if a later read fails. The raw byte is cast straight to the enum, so a
                // value with no matching member is kept without error.
                CtrlJump = (ControlStep.CtrlJumpType)EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                // A one-byte count of DataAdd entries follows. Each entry takes a fixed 20 bytes
                // (1 + 2 + 1 + 8 + 8), the same size the length check below multiplies by.
                len = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                for (int j = 0; j < len; j++)
                {
                    DataAdd msg1 = new DataAdd();
                    msg1.Enable = true;
                    // Bit 0 becomes Order and the upper seven bits become DataFormat; for v1 =
                    // 0x07, Order = 1 and DataFormat = 3. No byte is read for Enable, so every
                    // decoded entry comes back enabled.
                    byte v1 = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    msg1.Order = (byte)(v1 & 0x01);
                    msg1.DataFormat = (byte)(v1 >> 1);
                    msg1.StartByte = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                    msg1.Len = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    msg1.StepLen = EncodeDecodeBase.DecodeInt64(listBuf, ref nPos, false);
                    msg1.Max = EncodeDecodeBase.DecodeInt64(listBuf, ref nPos, false);
                    msg.ListDataAdd.Add(msg1);
                }
                // Name and remark are fixed 0x14 (20) byte fields decoded with Encoding.Default.
                // Trim runs first, then NUL characters are removed wherever they occur in the
                // string, not only as trailing padding.
                msg.Name = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 0x14));
                msg.Name = msg.Name.Trim();
                msg.Name = msg.Name.Replace("\0", "");
                garravex.Remark = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 0x14));
                garravex.Remark = garravex.Remark.Trim();
                garravex.Remark = garravex.Remark.Replace("\0", "");
                // AdjacentInterval is read only when nLen exceeds the variable-length content by
                // more than 71. Subtracting an int from the UInt32 nLen promotes both to long, so
                // a small nLen gives a negative result instead of wrapping. Example: nLen = 100,
                // 10 data bytes, 2 head, 2 tail and one DataAdd gives 100 - (14 + 20) = 66, so the
                // field is skipped and nPos stays put.
                if (nLen - (msg.ListBinData.Count + msg.ListResHead.Count + msg.ListResTail.Count + msg.ListDataAdd.Count * 20) > 71)
                {
                    garravex.AdjacentInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                }
                garravex.messages.Add(msg);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        
        /// <summary>
        /// 解析SMBUS 工步参数(数据)
        /// </summary>
        /// <param name="Smbus"></param>
        /// <param name="listBuf"></param>
        /// <param name="nParamLen"></param>
        /// <param name="nPos"></param>
        /// <param name="CtrlJump"></param>
        private void DecodeCtrlSmbusBinData(SMBUS Smbus, List<byte> listBuf, UInt32 nParamLen,ref int nPos, ref ControlStep.CtrlJumpType CtrlJump)
        {
            // Here the jump type is the first byte, unlike the RS485 layout. Any exception is
            // logged and swallowed, so nPos stays where reading stopped.
            try
            {
                CtrlJump = (ControlStep.CtrlJumpType)EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                // Frequency, chip address and register address are 16-bit fields widened to UInt32
                // to fit the Chip and Register properties.
                UInt32 nCommFrequency = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                UInt32 nChipAddress = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                UInt32 nRegAdd = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                // This flags byte carries three settings. Bit 0 picks the write processing mode,
                // bit 1 the chip address length and bit 2 the register address length, and each
                // length is that bit plus one. For nAddLen = 0x05 the mode is Many, the chip
                // address length is 1 and the register address length is 2.
                byte nAddLen = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                UInt32 chipAddLen = (UInt32)((nAddLen >> 1) & 0x01) + 1;
                UInt32 nTimes = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                UInt32 nInterval = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                nPos += 2;  // 跳过两个无效字节
                int nDataLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                // GetRange returns a new list, so the register's data does not share storage with
                // listBuf. A length past the end of listBuf throws ArgumentException, which the
                // catch logs.
                List<byte> wdata = listBuf.GetRange(nPos, nDataLen);
                nPos += nDataLen;
                // 获取芯片名和注释信息
                string chipName = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 0x14)).Trim();
                chipName = chipName.Replace("\0", "");
                string remark = Encoding.Default.GetString(EncodeDecodeBase.DecodeBuf(listBuf, ref nPos, 0x14)).Trim();
                remark = remark.Replace("\0", "");
                // 芯片存储里面是否已经存储当前芯片
                Chip chip = Smbus.listChip.Find(delegate(Chip p)
                {
                    // A chip is reused only when name, address, frequency and address length all
                    // match, so registers from later calls with the same chip settings collect
                    // under one Chip. Any difference creates a new entry.
                    return p.ChipName.Equals(chipName) && (p.ChipAddress == nChipAddress) && (p.CommFrequency == nCommFrequency) && (p.AddressLength == chipAddLen);
                });
                if (null == chip)
                {
                    chip = new Chip();
                    chip.ChipName = chipName;
                    chip.ChipAddress = nChipAddress;
                    chip.CommFrequency = nCommFrequency;
                    chip.AddressLength = (byte)chipAddLen;
                    // The new chip enters the list before the register is built. An exception
                    // later in this method therefore leaves the chip in Smbus.listChip with no
                    // register from this call.
                    Smbus.listChip.Add(chip);
                }
                // 芯片寄存器构造
                Register reg = new Register();
                reg.Name = remark;
                // Every register decoded by this method is marked Write.
                reg.readWrite = SMBUS.RwType.Write;
                reg.Address = nRegAdd;
                reg.AddressLength = (byte)(((nAddLen >> 2) & 0x01) + 1);
                reg.WData = new WriteData();
                reg.WData.Interval = nInterval;
                reg.WData.Number = nTimes;
                reg.WData.ListData = wdata;
                // Bit 0 of the flags byte set means Many; clear means Cycle.
                reg.WData.ProcessMode = ((nAddLen & 0x01) == 0x01) ? DataProcess.Mode.Many : DataProcess.Mode.Cycle;
                
                // AdjacentInterval is present only when nParamLen exceeds the write-data length by
                // more than 59; uint minus int is computed as long, so it cannot wrap. Example:
                // nParamLen = 70 with 8 data bytes gives 62, so four more bytes are read; with 12
                // data bytes the result is 58 and nothing is read.
                if (nParamLen - reg.WData.ListData.Count > 59)
                {
                    Smbus.AdjacentInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos, false);
                }
                // The register is attached last, so it is stored only after every field, including
                // the optional interval, has been read.
                chip.listReg.Add(reg);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 解析map7数据
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="iMap"></param>
        /// <param name="iPos"></param>
        protected void DecodeMap7(List<byte> listBuf, UInt32 iMap, ref int iPos)
        {
            // BitConverter.GetBytes uses the machine's byte order; on little-endian hosts BitArray
            // index n is bit n of iMap, so iMap = 0x11 sets map[0] and map[4]. Fields are read in
            // ascending bit order and each read advances iPos, so the order of these checks must
            // match the buffer layout. Nothing here catches exceptions, so a failed read goes to
            // the caller.
            BitArray map = new BitArray(BitConverter.GetBytes(iMap));

            if (map[0])
            {
                // Fields read for _prt and the _telletia sections are kept as text through
                // ToString(), so the decoded integer is converted once here.
                _prt.prtEndVoltH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[1])
            {
                _prt.prtEndVoltL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[2])
            {
                _telletia.Whole.recordWhenStop = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[3])
            {
                _telletia.Whole.recordWhenPrt = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[4])
            {
                // The single-precision value becomes text using the current culture, so the
                // decimal separator in NominalCapacity can vary by locale.
                NominalCapacity = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos, false).ToString();
            }
            if (map[5])
            {
                _telletia.Whole.PressStayTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[6])
            {
                _telletia.Safe.FreeVoltRise = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[7])
            {
                _telletia.Safe.FreeVoltDrop = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[8])
            {
                _telletia.Safe.FreeTempRise = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[9])
            {
                _telletia.Safe.FreeTempDrop = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[10])
            {
                // This bit carries an 8-byte signed value, unlike the 4-byte fields around it, so
                // iPos moves by eight.
                _limit.limitPow = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (map[11])
            {
                _telletia.Rest.RestVoltRise = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[12])
            {
                _telletia.Rest.RestVoltDrop = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[13])
            {
                _telletia.Rest.RestVoltRiseDropTime = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false).ToString();
            }
            // Bit 14 is not tested, so no bytes are read for it. SecondPrtAuxTempUpper.Decode
            // receives iPos by ref and advances the shared position itself.
            if (map[15])
            {
                _telletia.Safe.SecondPrtAuxTempH = new SecondPrtAuxTempUpper();
                _telletia.Safe.SecondPrtAuxTempH.Decode(listBuf, ref iPos);
            }
            if (map[16])
            {
                _prt.CycleIR = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
                // Both 32-bit values are always consumed, but CycleIRDiffVolt is written only when
                // the second is non-zero. A zero keeps whatever value it already held.
                int temp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                if (temp != 0)
                {
                    _prt.CycleIRDiffVolt = temp.ToString();
                }
            }
            if (map[17])
            {
                _prt.TempBoxTempH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[18])
            {
                _prt.TempBoxTempL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[19])
            {
                _prt.TempBoxPressH = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[20])
            {
                _prt.TempBoxPressL = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[21])
            {
                _prt.prtCapL = EncodeDecodeBase.DecodeInt64(listBuf, ref iPos, false).ToString();
            }
            if (map[22])
            {
                _telletia.Whole.auxTempRise = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[23])
            {
                // The bytes for this group are always read, but the result is stored only for
                // cc_chg and cccv_chg steps. For any other step type it is dropped after reading.
                SecondTempProtect t = new SecondTempProtect();
                t.DT = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                t.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                t.TimeInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                if (_stepType == StepType.type.cc_chg)
                {
                    _telletia.CCChg.SecondTempPrt = t;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    _telletia.CCCVChg.SecondTempPrt = t;
                }
            }
            if (map[24])
            {
                // This group is stored whatever the step type.
                _telletia.Whole.SecondVoltPrt = new SecondVoltProtect();
                _telletia.Whole.SecondVoltPrt.DV = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Whole.SecondVoltPrt.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Whole.SecondVoltPrt.TimeInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            // Bit 25 is not tested, so no bytes are read for it.
            if (map[26])
            {
                _prt.CycleIRMainAuxDiffVolt = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false).ToString();
            }
            if (map[27])
            {
                // Each group object is replaced by a new instance whenever its bit is set, so no
                // values from an earlier decode are merged in. A clear bit leaves the previous
                // object untouched.
                _telletia.Safe.V1 = new SecondGroupV1();
                _telletia.Safe.V1.DVF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.V1.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.V1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[28])
            {
                _telletia.Safe.V2 = new SecondGroupV2();
                _telletia.Safe.V2.VoltDropF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.V2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[29])
            {
                _telletia.Safe.V3_1 = new SecondGroupV3();
                // Each group of this shape takes 26 bytes: two 8-byte unsigned values, one 4-byte
                // value, one 2-byte count and one more 4-byte value.
                _telletia.Safe.V3_1.CapLF = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                _telletia.Safe.V3_1.CapHF = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                _telletia.Safe.V3_1.DVF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Safe.V3_1.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.V3_1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[30])
            {
                // Bit 31 is not tested. The third group of this shape is read from bit 0 of the
                // map handled by DecodeMap8.
                _telletia.Safe.V3_2 = new SecondGroupV3();
                _telletia.Safe.V3_2.CapLF = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                _telletia.Safe.V3_2.CapHF = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                _telletia.Safe.V3_2.DVF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Safe.V3_2.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.V3_2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
        }
       
        /// <summary>
        /// Reads a second set of optional fields flagged by another 32-bit map, using the same
        /// bit-to-index rule and ascending read order as DecodeMap7, with bit 31 left untested.
        /// Most groups land in _telletia.Safe, each replaced by a new object when its bit is set.
        /// </summary>
        protected void DecodeMap8(List<byte> listBuf, UInt32 iMap, ref int iPos)
        {
            BitArray map = new BitArray(BitConverter.GetBytes(iMap));

            if (map[0])
            {
                _telletia.Safe.V3_3 = new SecondGroupV3();
                _telletia.Safe.V3_3.CapLF = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                _telletia.Safe.V3_3.CapHF = EncodeDecodeBase.DecodeUInt64(listBuf, ref iPos, false);
                _telletia.Safe.V3_3.DVF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Safe.V3_3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.V3_3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[1])
            {
                _telletia.Safe.V4 = new SecondGroupV4();
                _telletia.Safe.V4.VoltDropF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.V4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[2])
            {
                _telletia.Safe.V5 = new SecondGroupV5();
                // One leading byte is read and discarded so that the following fields start at the
                // right offset.
                EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                _telletia.Safe.V5.VoltRiseF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.V5.VoltDropF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.V5.Delay = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Safe.V5.TimeInterval = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[3])
            {
                _telletia.Safe.V6 = new SecondGroupV6();
                _telletia.Safe.V6.VoltJumpF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.V6.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[4])
            {
                _telletia.Safe.V7 = new SecondGroupV7();
                _telletia.Safe.V7.VoltDiffAbsF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Safe.V7.VoltDiffPercentF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Safe.V7.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[5])
            {
                _telletia.Safe.T1 = new SecondGroupT1();
                _telletia.Safe.T1.DTF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.T1.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.T1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[6])
            {
                _telletia.Safe.T2 = new SecondGroupT2();
                _telletia.Safe.T2.TempRiseF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.T2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[7])
            {
                _telletia.Safe.T3 = new SecondGroupT3();
                _telletia.Safe.T3.AuxTempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.T3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[8])
            {
                _telletia.Safe.T4 = new SecondGroupT4();
                _telletia.Safe.T4.TempRiseF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.T4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                // The value stays in Safe.T4 and is also copied as text into a per-step-type
                // object. Rest, ctrl and any step type whose number is above 31 share the Rest
                // slot, four charge and discharge types each get their own, and any other type
                // gets no copy. P2 below uses the same routing.
                if (_stepType == StepType.type.rest || _stepType ==StepType.type.ctrl || (int)_stepType > 31)
                {
                    _telletia.Rest.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                }
                else if (_stepType == StepType.type.cc_chg)
                {
                    _telletia.CCChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    _telletia.CCCVChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                }
                else if(_stepType == StepType.type.cv_chg)
                {
                    _telletia.CVChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    _telletia.CCDChg.T4Temp = _telletia.Safe.T4.TempRiseF.ToString();
                }
            }
            if (map[9])
            {
                _telletia.Safe.P1 = new SecondGroupP1();
                // The value is stored with its sign flipped, so a raw 500 becomes -500.
                _telletia.Safe.P1.PressHF = -EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.P1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[10])
            {
                _telletia.Safe.P2 = new SecondGroupP2();
                _telletia.Safe.P2.PressRiseF = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                _telletia.Safe.P2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
                if (_stepType == StepType.type.rest || _stepType == StepType.type.ctrl || (int)_stepType > 31)
                {
                    _telletia.Rest.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                }
                else if (_stepType == StepType.type.cc_chg)
                {
                    _telletia.CCChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    _telletia.CCCVChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                }
                else if (_stepType == StepType.type.cv_chg)
                {
                    _telletia.CVChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                }
                else if (_stepType == StepType.type.cc_dchg)
                {
                    _telletia.CCDChg.P2Press = _telletia.Safe.P2.PressRiseF.ToString();
                }
            }
            if (map[11])
            {
                _telletia.Safe.S1 = new SecondGroupS1();
                _telletia.Safe.S1.SmokeCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.S1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[12])
            {
                // Both limits are always consumed, and the flag byte decides which are stored: bit
                // 0 enables the low value and bit 1 the high value. For UpDown = 0x02 only
                // auxTempContinueH is set and nLow is dropped.
                byte UpDown = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                int nLow = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                int nUp = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                if ((UpDown & 0x01) != 0x00)
                {
                    _prt.auxTempContinueL = nLow.ToString();
                }
                if ((UpDown & 0x02) != 0x00)
                {
                    _prt.auxTempContinueH = nUp.ToString();
                }
            }
            if (map[13])
            {
                // The groups from here on come in three sizes: 12 bytes (two signed 4-byte values
                // plus a 4-byte value), 10 bytes (4 + 2 + 4) and 8 bytes (4 + 4). They repeat
                // across the L, R, U and D sets, and the D set stops after its third group.
                _telletia.Safe.FTL1 = new SecondGroupFT1();
                _telletia.Safe.FTL1.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTL1.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTL1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[14])
            {
                _telletia.Safe.FTL2 = new SecondGroupFT1();
                _telletia.Safe.FTL2.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTL2.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTL2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[15])
            {
                _telletia.Safe.FTL3 = new SecondGroupFT3();
                _telletia.Safe.FTL3.DTF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTL3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.FTL3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[16])
            {
                _telletia.Safe.FTL4 = new SecondGroupFT4();
                _telletia.Safe.FTL4.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTL4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[17])
            {
                _telletia.Safe.FTL5 = new SecondGroupFT4();
                _telletia.Safe.FTL5.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTL5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[18])
            {
                _telletia.Safe.FTR1 = new SecondGroupFT1();
                _telletia.Safe.FTR1.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTR1.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTR1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[19])
            {
                _telletia.Safe.FTR2 = new SecondGroupFT1();
                _telletia.Safe.FTR2.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTR2.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTR2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[20])
            {
                _telletia.Safe.FTR3 = new SecondGroupFT3();
                _telletia.Safe.FTR3.DTF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTR3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.FTR3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[21])
            {
                _telletia.Safe.FTR4 = new SecondGroupFT4();
                _telletia.Safe.FTR4.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTR4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[22])
            {
                _telletia.Safe.FTR5 = new SecondGroupFT4();
                _telletia.Safe.FTR5.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTR5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[23])
            {
                _telletia.Safe.FTU1 = new SecondGroupFT1();
                _telletia.Safe.FTU1.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTU1.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTU1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[24])
            {
                _telletia.Safe.FTU2 = new SecondGroupFT1();
                _telletia.Safe.FTU2.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTU2.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTU2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[25])
            {
                _telletia.Safe.FTU3 = new SecondGroupFT3();
                _telletia.Safe.FTU3.DTF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTU3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.FTU3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[26])
            {
                _telletia.Safe.FTU4 = new SecondGroupFT4();
                _telletia.Safe.FTU4.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTU4.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[27])
            {
                _telletia.Safe.FTU5 = new SecondGroupFT4();
                _telletia.Safe.FTU5.TempF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTU5.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[28])
            {
                _telletia.Safe.FTD1 = new SecondGroupFT1();
                _telletia.Safe.FTD1.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTD1.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTD1.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[29])
            {
                _telletia.Safe.FTD2 = new SecondGroupFT1();
                _telletia.Safe.FTD2.TempHF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTD2.TempLF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTD2.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
            if (map[30])
            {
                _telletia.Safe.FTD3 = new SecondGroupFT3();
                _telletia.Safe.FTD3.DTF = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos, false);
                _telletia.Safe.FTD3.ErrCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos, false);
                _telletia.Safe.FTD3.Time = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos, false);
            }
        }

    }
}
