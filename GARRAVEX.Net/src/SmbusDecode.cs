/*
 * Rebuilds an SMBUS configuration from a flat list of BTSCS.SmbusItem records, each naming a chip,
 * one of its registers and that register's bit fields. DecodeSmbus walks the list in order. It
 * looks up each item's chip by name on the SMBUS and its register by name on that chip, and
 * creates whichever is missing with SmbusItemToChip or SmbusItemToRegister. Several items that
 * share a chip name and register name therefore merge into one chip and one register.
 * DecodeBitRegister then appends each item's bit fields, but only for read registers. The helper
 * methods log their own failures and do not pass them upward.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARRAVEX.Net
{
    /// <summary>
    /// SmbusDecode
    /// </summary>
    public class SmbusDecode
    {
        /// <summary>
        /// DecodeSmbus
        /// </summary>
        /// <param name="listSmbusData">列表数据</param>
        /// <returns>解析结果</returns>
        public static bool DecodeSmbus(List<BTSCS.SmbusItem> listSmbusData, SMBUS smbus)
        {
            try
            {
                // An empty list returns false and leaves smbus untouched; apart from this, only a
                // thrown exception reports failure.
                if(listSmbusData.Count == 0)
                {
                    return false;
                }
                // The interface ID is taken from the first item only; an InterfaceID of 19, for
                // example, gives ID 3. If the first item has none, smbus.ID keeps its current
                // value.
                if(listSmbusData.First().HasInterfaceID)
                {
                    smbus.ID = (byte)(listSmbusData.First().InterfaceID - 16);
                }
                // The adjacent interval comes from the first item that carries one, wherever it
                // sits in the list; values in later items are ignored.
                int index = listSmbusData.FindIndex(p => p.HasAdjacentInterval);
                if(index != -1)
                {
                    smbus.AdjacentInterval = listSmbusData[index].AdjacentInterval;
                }
                foreach(var item in listSmbusData)
                {
                    // These fresh objects are placeholders. GetChip and GetRegister replace them
                    // through ref when a match by name exists; otherwise these new instances are
                    // filled from the item.
                    Chip chip = new Chip();
                    Register reg = new Register();
                    if(smbus.GetChip(item.ChipName, ref chip))
                    {
                        // The register is already known on this chip, so only its bit fields are
                        // appended. Its address, read/write setting and read or write data keep
                        // the values from the first item that named it.
                        if (chip.GetRegister(item.RegisterName, ref reg))
                        {
                            DecodeBitRegister(reg, item.BitDataList.ToList());
                        }
                        else
                        {
                            // Register fields must be set before DecodeBitRegister runs, because
                            // it checks readWrite to decide whether any bit fields are added.
                            SmbusItemToRegister(reg, item);
                            DecodeBitRegister(reg, item.BitDataList.ToList());
                            chip.listReg.Add(reg);
                        }
                    }
                    else
                    {
                        // For a new chip, the chip details come only from this first item that
                        // names it; later items with the same chip name do not change them.
                        SmbusItemToChip(chip, item);
                        SmbusItemToRegister(reg, item);
                        DecodeBitRegister(reg, item.BitDataList.ToList());
                        chip.listReg.Add(reg);
                        smbus.listChip.Add(chip);
                    }
                }
                // True is returned even when a helper logged a failure, because those helpers
                // catch their own exceptions.
                return true;
            }
            catch(Exception ex)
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
        public static bool DecodeBitRegister(Register reg, List<BTSCS.BitItem> listBitData)
        {
            try
            {
                // Bit fields are kept only for read registers; for write or any other setting the
                // list is ignored. Each bit item is appended after any already present, so
                // repeated items for a register add to its list rather than replace it.
                if(reg.readWrite == SMBUS.RwType.Read)
                {
                    foreach(var item in listBitData)
                    {
                        BitRegister bit = new BitRegister();
                        SmbusItemToBitRegister(bit, item);
                        reg.listBit.Add(bit);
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
        /// SmbusItemToChip
        /// </summary>
        /// <param name="chipItem"></param>
        /// <param name="buildSmbus"></param>
        public static void SmbusItemToChip(Chip chipItem, BTSCS.SmbusItem buildSmbus)
        {
            try
            {
                // Fields behind Has... checks are optional in the record; when one is absent, the
                // chip keeps whatever value it already had.
                chipItem.CommFrequency = buildSmbus.CommFrequency;
                chipItem.ChipName = buildSmbus.ChipName;
                if(buildSmbus.HasChipType)
                {
                    chipItem.ChipType = buildSmbus.ChipType;
                }
                chipItem.ChipAddress = buildSmbus.ChipAddress;
                chipItem.AddressLength = (byte)buildSmbus.ChipAddressLen;
                if(buildSmbus.HasProducer)
                {
                    chipItem.Producer = buildSmbus.Producer;
                }
                if(buildSmbus.HasChipComment)
                {
                    chipItem.ChipComment = buildSmbus.ChipComment;
                }
                
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// SmbusItemToRegister
        /// </summary>
        /// <param name="regItem"></param>
        /// <param name="buildSmbus"></param>
        public static void SmbusItemToRegister(Register regItem, BTSCS.SmbusItem buildSmbus)
        {
            // A failure is logged and swallowed, which leaves the register partly filled, and
            // DecodeSmbus still adds it to the chip.
            try
            {
                regItem.Name = buildSmbus.RegisterName;
                regItem.Address = buildSmbus.RegisterAddress;
                regItem.AddressLength = (byte)buildSmbus.RegisterLength;
                // The record's number is used directly as the RwType, so the record and the enum
                // must share the same numbering.
                regItem.readWrite = (SMBUS.RwType)buildSmbus.ReadWrite;
                if(buildSmbus.HasRegisterComment)
                {
                    regItem.Comment = buildSmbus.RegisterComment;
                }
                if(regItem.readWrite == SMBUS.RwType.Read)
                {
                    ReadData readData = new ReadData();
                    // Mode 0 maps to polling and mode 1 to signal; any other number leaves
                    // ProcessMode as the new ReadData set it.
                    if(buildSmbus.ReadMode == 0)
                    {
                        readData.ProcessMode = DataProcess.Mode.ByPolling;
                    }
                    else if(buildSmbus.ReadMode == 1)
                    {
                        readData.ProcessMode = DataProcess.Mode.BySignal;
                    }
                    readData.Number = buildSmbus.ReadNum;
                    readData.Len = buildSmbus.ReadLen;
                    readData.Interval = buildSmbus.ReadInterval;
                    regItem.RData = readData;
                }
                else if(regItem.readWrite == SMBUS.RwType.Write)
                {
                    // A write register gets a WriteData instead of a ReadData; a register that is
                    // neither read nor write gets neither.
                    WriteData writeData = new WriteData();
                    if(buildSmbus.WriteMode == 0)
                    {
                        writeData.ProcessMode = DataProcess.Mode.ByPolling;
                    }
                    else if (buildSmbus.WriteMode == 1)
                    {
                        writeData.ProcessMode = DataProcess.Mode.BySignal;
                    }
                    writeData.Number = buildSmbus.WriteNum;
                    writeData.Interval = buildSmbus.WriteInterval;
                    // GetBuffer exposes the byte string's underlying array, and ToList copies it
                    // into a new list for the register.
                    writeData.ListData = Google.ProtocolBuffers.ByteString.Unsafe.GetBuffer(buildSmbus.WriteData).ToList();
                    regItem.WData = writeData;
                }
            }
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// SmbusItemToBitRegister
        /// </summary>
        /// <param name="bit"></param>
        /// <param name="bitItem"></param>
        public static void SmbusItemToBitRegister(BitRegister bit, BTSCS.BitItem bitItem)
        {
            try
            {
                // Every bit field property is copied without checks: Scale and Offset go to
                // dFactor and dOffset, and StartPos and Len go to StartBit and Length.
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
            catch(Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
