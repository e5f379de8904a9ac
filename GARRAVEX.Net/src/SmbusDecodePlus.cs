/*
 * Performs the same rebuild as SmbusDecode, but for SELNEVEX.SmbusItem records, turning a flat
 * list back into chips, registers and bit fields on an SMBUS. SmbusEncodePlus.Encode emits one
 * record per bit field of a read register and repeats the chip and register details in each. The
 * name lookups in DecodeSmbus regroup those records into one register that holds all its bit
 * fields. Chip and register details are taken from the first record that names them, and bit
 * fields are kept only for read registers. SignalType and SendIndex, which the encoder sets, are
 * not read here.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARRAVEX.Net
{
    /// <summary>
    /// SmbusDecodePlus
    /// </summary>
    public class SmbusDecodePlus
    {
        /// <summary>
        /// DecodeSmbus
        /// </summary>
        /// <param name="listSmbusData">列表数据</param>
        /// <returns>Parse result</returns>
        public static bool DecodeSmbus(List<SELNEVEX.SmbusItem> listSmbusData, SMBUS smbus)
        {
            try
            {
                // An empty list returns false before smbus is changed.
                if (listSmbusData.Count == 0)
                {
                    return false;
                }
                // Reverses the encoder's plus 16: a record sent with InterfaceID 19 gives ID 3.
                // Only the first record is consulted.
                if (listSmbusData.First().HasInterfaceID)
                {
                    smbus.ID = (byte)(listSmbusData.First().InterfaceID - 16);
                }
                // The encoder sets AdjacentInterval only on write records, so the first such
                // record supplies the value; with none, smbus keeps its current interval.
                int index = listSmbusData.FindIndex(p => p.HasAdjacentInterval);
                if (index != -1)
                {
                    smbus.AdjacentInterval = listSmbusData[index].AdjacentInterval;
                }
                foreach (var item in listSmbusData)
                {
                    // Placeholders that GetChip and GetRegister overwrite through ref when a chip
                    // or register with the same name already exists.
                    Chip chip = new Chip();
                    Register reg = new Register();
                    if (smbus.GetChip(item.ChipName, ref chip))
                    {
                        // A further record for a register already built, such as the second bit
                        // field of a read register, only adds its bit items.
                        if (chip.GetRegister(item.RegisterName, ref reg))
                        {
                            DecodeBitRegister(reg, item.BitDataList.ToList());
                        }
                        else
                        {
                            // The new register is filled before DecodeBitRegister, since readWrite
                            // must be known to decide whether bits are kept.
                            SmbusItemToRegister(reg, item);
                            DecodeBitRegister(reg, item.BitDataList.ToList());
                            chip.listReg.Add(reg);
                        }
                    }
                    else
                    {
                        // The first record naming a chip creates it, together with its first
                        // register, and adds both to the SMBUS.
                        SmbusItemToChip(chip, item);
                        SmbusItemToRegister(reg, item);
                        DecodeBitRegister(reg, item.BitDataList.ToList());
                        chip.listReg.Add(reg);
                        smbus.listChip.Add(chip);
                    }
                }
                // Helper failures are swallowed inside the helpers, so reaching here does not mean
                // every field was copied.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// DecodeBitRegister
        /// </summary>
        /// <param name="reg"></param>
        /// <param name="listBitData"></param>
        /// <returns></returns>
        public static bool DecodeBitRegister(Register reg, List<SELNEVEX.BitItem> listBitData)
        {
            try
            {
                // Write registers ignore any bit items in the record. For read registers, each
                // item becomes a new BitRegister appended to the existing list.
                if (reg.readWrite == SMBUS.RwType.Read)
                {
                    foreach (var item in listBitData)
                    {
                        BitRegister bit = new BitRegister();
                        SmbusItemToBitRegister(bit, item);
                        reg.listBit.Add(bit);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// SmbusItemToChip
        /// </summary>
        /// <param name="chipItem"></param>
        /// <param name="buildSmbus"></param>
        public static void SmbusItemToChip(Chip chipItem, SELNEVEX.SmbusItem buildSmbus)
        {
            try
            {
                chipItem.CommFrequency = buildSmbus.CommFrequency;
                chipItem.ChipName = buildSmbus.ChipName;
                // Optional chip fields are copied only when the record marks them present,
                // matching the encoder, which omits blank strings.
                if (buildSmbus.HasChipType)
                {
                    chipItem.ChipType = buildSmbus.ChipType;
                }
                chipItem.ChipAddress = buildSmbus.ChipAddress;
                // The record's address length is narrowed to a byte.
                chipItem.AddressLength = (byte)buildSmbus.ChipAddressLen;
                if (buildSmbus.HasProducer)
                {
                    chipItem.Producer = buildSmbus.Producer;
                }
                if (buildSmbus.HasChipComment)
                {
                    chipItem.ChipComment = buildSmbus.ChipComment;
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// SmbusItemToRegister
        /// </summary>
        /// <param name="regItem"></param>
        /// <param name="buildSmbus"></param>
        public static void SmbusItemToRegister(Register regItem, SELNEVEX.SmbusItem buildSmbus)
        {
            // Exceptions are logged and swallowed, so the register may be added with only some
            // fields set.
            try
            {
                regItem.Name = buildSmbus.RegisterName;
                regItem.Address = buildSmbus.RegisterAddress;
                regItem.AddressLength = (byte)buildSmbus.RegisterLength;
                // The numeric read/write value is cast straight to RwType; the encoder writes it
                // back with the opposite cast.
                regItem.readWrite = (SMBUS.RwType)buildSmbus.ReadWrite;
                if (buildSmbus.HasRegisterComment)
                {
                    regItem.Comment = buildSmbus.RegisterComment;
                }
                if (regItem.readWrite == SMBUS.RwType.Read)
                {
                    ReadData readData = new ReadData();
                    // 0 means polling and 1 means signal; other values leave ProcessMode as the
                    // new ReadData set it.
                    if (buildSmbus.ReadMode == 0)
                    {
                        readData.ProcessMode = DataProcess.Mode.ByPolling;
                    }
                    else if (buildSmbus.ReadMode == 1)
                    {
                        readData.ProcessMode = DataProcess.Mode.BySignal;
                    }
                    // The count, length and interval for reading are copied as they are, with no
                    // range checks.
                    readData.Number = buildSmbus.ReadNum;
                    readData.Len = buildSmbus.ReadLen;
                    readData.Interval = buildSmbus.ReadInterval;
                    regItem.RData = readData;
                }
                else if (regItem.readWrite == SMBUS.RwType.Write)
                {
                    // Write settings go into WriteData; a register that is neither read nor write
                    // keeps neither RData nor WData from this method.
                    WriteData writeData = new WriteData();
                    if (buildSmbus.WriteMode == 0)
                    {
                        writeData.ProcessMode = DataProcess.Mode.ByPolling;
                    }
                    else if (buildSmbus.WriteMode == 1)
                    {
                        writeData.ProcessMode = DataProcess.Mode.BySignal;
                    }
                    writeData.Number = buildSmbus.WriteNum;
                    writeData.Interval = buildSmbus.WriteInterval;
                    // The byte string's underlying array is read with GetBuffer and copied into a
                    // new list by ToList.
                    writeData.ListData = Google.ProtocolBuffers.ByteString.Unsafe.GetBuffer(buildSmbus.WriteData).ToList();
                    regItem.WData = writeData;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// SmbusItemToBitRegister
        /// </summary>
        /// <param name="bit"></param>
        /// <param name="bitItem"></param>
        public static void SmbusItemToBitRegister(BitRegister bit, SELNEVEX.BitItem bitItem)
        {
            try
            {
                // A field-by-field copy that mirrors BitRegisterToSmbusItem in the encoder, using
                // the same name pairs in the reverse direction.
                bit.Name = bitItem.Name;
                bit.dFactor = bitItem.Scale;
                bit.dOffset = bitItem.Offset;
                bit.StartBit = bitItem.StartPos;
                bit.Length = bitItem.Len;
                bit.dMax = bitItem.MaxValue;
                bit.dMin = bitItem.MinValue;
                bit.IsSigned = bitItem.IsSigned;
                bit.Order = bitItem.ByteOrder;
                bit.nFormat = bitItem.Format;
                bit.Unit = bitItem.Unit;
                bit.Comment = bitItem.Comment;
                bit.GlobalVariable = bitItem.GlobalVariable;
                bit.AuxID = bitItem.AuxID;
                bit.DataPos = bitItem.DataPos;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
