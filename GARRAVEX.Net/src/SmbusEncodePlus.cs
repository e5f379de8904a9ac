/*
 * Flattens an SMBUS configuration into a list of SELNEVEX.SmbusItem records, the reverse of
 * SmbusDecodePlus. Encode walks every chip and register and fills a new builder for each register
 * through ChipToSmbusItem and RegisterToSmbusItem. It then emits records through EncodePackData,
 * which stamps the signal type and interface ID and appends the built message. A read register
 * yields one record per bit field, each holding a single bit item, and a write register yields one
 * record carrying a running send index. The caller's nTotal is increased by the number of records
 * added.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;


namespace GARRAVEX.Net
{
    /// <summary>
    /// SmbusEncodePlus
    /// </summary>
    public class SmbusEncodePlus
    {
        /// <summary>
        /// Encode
        /// </summary>
        /// <param name="smbus"></param>
        /// <param name="listPackData"></param>
        /// <param name="nTotal"></param>
        /// <returns></returns>
        public static bool Encode(SMBUS smbus, List<SELNEVEX.SmbusItem> listPackData, ref uint nTotal)
        {
            try
            {
                // Counts write registers across all chips, starting at 0, and supplies each write
                // record's SendIndex; read records do not advance it.
                uint Id = 0;
                // The interface ID sent is the SMBUS ID plus 16, which the decoders subtract
                // again; an ID of 3 is sent as 19.
                uint nId = (uint)smbus.ID + 16;
                foreach(var chip in smbus.listChip)
                {
                    foreach(var regItem in chip.listReg)
                    {
                        // A new builder for each register keeps one register's chip and register
                        // fields from carrying into the next.
                        SELNEVEX.SmbusItem.Builder buildSmbus = new SELNEVEX.SmbusItem.Builder();
                        ChipToSmbusItem(ref buildSmbus, chip);
                        RegisterToSmbusItem(ref buildSmbus, regItem);

                        // A read register with no bit fields produces no record and leaves nTotal
                        // unchanged, and a register that is neither read nor write is skipped
                        // entirely.
                        if( regItem.readWrite == SMBUS.RwType.Read)
                        {
                            int nCounts = regItem.listBit.Count;
                            for(int index = 0; index < nCounts; index++)
                            {
                                BitRegister bitReg = regItem.listBit[index];
                                SELNEVEX.BitItem.Builder bitItem = new SELNEVEX.BitItem.Builder();
                                BitRegisterToSmbusItem(ref bitItem, bitReg);
                                // Each record holds one bit item: the item is added, the record is
                                // built and stored with signal type 0, and the bit list is cleared
                                // so the next field reuses the same chip and register details.
                                // Three bit fields give three records and raise nTotal by 3.
                                buildSmbus.AddBitData(bitItem.Build());
                                EncodePackData(listPackData, buildSmbus, 0, nId);

                                buildSmbus.ClearBitData();
                                nTotal += 1;
                            }
                        }
                        else if (regItem.readWrite == SMBUS.RwType.Write)
                        {
                            // Write records get signal type 2 and the SMBUS adjacent interval.
                            // This is the only place the interval is set, so an SMBUS without
                            // write registers sends none.
                            buildSmbus.SendIndex = Id;
                            buildSmbus.AdjacentInterval = smbus.AdjacentInterval;
                            EncodePackData(listPackData, buildSmbus, 2, nId );
                            nTotal += 1;
                            Id++;
                        }
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 打包Package
        /// </summary>
        /// <param name="listPactkData"></param>
        /// <param name="buildSmbus"></param>
        /// <param name="SigType"></param>
        /// <param name="nId"></param>
        public static void EncodePackData(List<SELNEVEX.SmbusItem> listPactkData, SELNEVEX.SmbusItem.Builder buildSmbus, uint SigType, uint nId)
        {
            try
            {
                // Signal type and interface ID are written onto the caller's builder just before
                // Build, so each stored record carries the values of this call.
                buildSmbus.SignalType = SigType;
                buildSmbus.InterfaceID = nId;
                listPactkData.Add(buildSmbus.Build());
            }
            catch(Exception ex)
            {
                // A failure here is logged and passed on, so Encode returns false.
                LogFile.LogErr(ex.ToString());
                throw;
            }
        }
                               

        /// <summary>
        /// Chip To SmbusItem
        /// </summary>
        /// <param name="buildSmbus"></param>
        /// <param name="chipItem"></param>
        public static void ChipToSmbusItem(ref SELNEVEX.SmbusItem.Builder buildSmbus, Chip chipItem)
        {
            try
            {
                buildSmbus.CommFrequency = chipItem.CommFrequency;
                buildSmbus.ChipName = chipItem.ChipName;
                // Optional strings are set only when they contain non-whitespace text; otherwise
                // the field stays absent and the decoders' Has... checks skip it.
                if (!string.IsNullOrWhiteSpace(chipItem.ChipType))
                {
                    buildSmbus.ChipType = chipItem.ChipType;
                }
                buildSmbus.ChipAddress = chipItem.ChipAddress;
                // The chip's address length is sent as it is; the decoders narrow it back to a
                // byte.
                buildSmbus.ChipAddressLen = chipItem.AddressLength;
                if (!string.IsNullOrWhiteSpace(chipItem.Producer))
                {
                    buildSmbus.Producer = chipItem.Producer;
                }
                if (!string.IsNullOrWhiteSpace(chipItem.ChipComment))
                {
                    buildSmbus.ChipComment = chipItem.ChipComment;
                }

            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// RegisterToSmbusItem
        /// </summary>
        /// <param name="buildSmbus"></param>
        /// <param name="regItem"></param>
        public static void RegisterToSmbusItem(ref SELNEVEX.SmbusItem.Builder buildSmbus, Register regItem)
        {
            try
            {
                buildSmbus.RegisterName = regItem.Name;
                buildSmbus.RegisterAddress = regItem.Address;
                buildSmbus.RegisterLength = regItem.AddressLength;
                // RwType is sent as its numeric value, which the decoders cast back to the enum.
                buildSmbus.ReadWrite = (uint)regItem.readWrite;
                if (!string.IsNullOrWhiteSpace(regItem.Comment))
                {
                    buildSmbus.RegisterComment = regItem.Comment;
                }
                if (regItem.readWrite == SMBUS.RwType.Read)
                {
                    // Read settings come from RData and write settings from WData, chosen by
                    // readWrite; a register with neither setting gets no read or write fields.
                    ReadData readData = regItem.RData;
                    // Polling is sent as 0 and signal as 1; any other mode leaves ReadMode unset
                    // on the builder.
                    if (readData.ProcessMode == DataProcess.Mode.ByPolling)
                    {
                        buildSmbus.ReadMode = 0;
                    }
                    else if (readData.ProcessMode == DataProcess.Mode.BySignal)
                    {
                        buildSmbus.ReadMode = 1;
                    }
                    buildSmbus.ReadNum = readData.Number;
                    buildSmbus.ReadLen = readData.Len;
                    buildSmbus.ReadInterval = readData.Interval;
                }
                else if(regItem.readWrite == SMBUS.RwType.Write)
                {
                    WriteData writeData = regItem.WData;
                    if(writeData.ProcessMode == DataProcess.Mode.ByPolling)
                    {
                        buildSmbus.WriteMode = 0;
                    }
                    else if (writeData.ProcessMode == DataProcess.Mode.BySignal)
                    {
                        buildSmbus.WriteMode = 1;
                    }
                    buildSmbus.WriteNum = writeData.Number;
                    buildSmbus.WriteInterval = writeData.Interval;
                    // CopyFrom copies the bytes of the list's array into the record, so later
                    // changes to ListData do not reach it.
                    buildSmbus.WriteData = Google.ProtocolBuffers.ByteString.CopyFrom(writeData.ListData.ToArray());
                }
            }
            catch(Exception ex)
            {
                // A failure here is logged and swallowed, so Encode still emits the record with
                // whatever fields were set.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// BitRegisterToSmbusItem
        /// </summary>
        /// <param name="bitItem"></param>
        /// <param name="bit"></param>
        public static void BitRegisterToSmbusItem(ref SELNEVEX.BitItem.Builder bitItem, BitRegister bit)
        {
            try
            {
                // Copies each bit field property using the same name pairs as the decoders, in the
                // reverse direction: dFactor and dOffset go to Scale and Offset, and StartBit and
                // Length go to StartPos and Len.
                bitItem.Name = bit.Name;
                bitItem.Scale = bit.dFactor;
                bitItem.Offset = bit.dOffset;
                bitItem.StartPos = bit.StartBit;
                bitItem.Len = bit.Length;
                bitItem.MaxValue = bit.dMax;
                bitItem.MinValue = bit.dMin;
                bitItem.IsSigned = bit.IsSigned;
                bitItem.ByteOrder = bit.Order;
                bitItem.Format = bit.nFormat;
                bitItem.Unit = bit.Unit;
                bitItem.Comment = bit.Comment;
                bitItem.GlobalVariable = bit.GlobalVariable;
                bitItem.AuxID = bit.AuxID;
                bitItem.DataPos = bit.DataPos;
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
