/*
 * Turns an SMBUS chip and register configuration into SmbusItem entries grouped into numbered
 * packs in dicPackData. A running serialized-size count keeps each pack near PackMaxSize bytes.
 * Read registers produce items carrying bit definitions, and one register's bits may be split
 * across several items and packs. Write registers produce one item each with a running send index.
 * The helper methods copy chip, register and bit fields into builders and log errors instead of
 * throwing.
 */
using BTSCS;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARRAVEX.Net
{
    public class SmbusEncode
    {
        /// <summary>
        /// Size budget in bytes per pack, compared against protobuf SerializedSize totals.
        /// </summary>
        private const int PackMaxSize = 3500;
        /// <summary>
        /// Packs are numbered from 0, and packCount holds the bytes already placed in the current
        /// pack across all chips and registers. nTotal rises by one for each item stored.
        /// </summary>
        public static bool Encode(Common.SMBUS smbus, Dictionary<Int32, List<BTSCS.SmbusItem>> dicPackData, ref UInt32 nTotal)
        {
            try
            {
                UInt32 sendIndex = 0;
                Int32 nPackIndex = 0; //第几个发送类型包
                // The SMBUS interface ID is the bus ID offset by 16. For example, ID 1 gives 17.
                UInt32 interfaceID = (UInt32)smbus.ID + 16;
                int packCount = 0;              //一个包的个数
                foreach (var chip in smbus.listChip)
                {
                    foreach (var reg in chip.listReg)
                    {
                        BTSCS.SmbusItem.Builder builder = new BTSCS.SmbusItem.Builder();
                        // Each register gets its own builder with the chip fields and then the
                        // register fields.
                        ChipToSmbusItem(ref builder, chip);
                        RegisterToSmbusItem(ref builder, reg);
                        if (reg.readWrite == Common.SMBUS.RwType.Read)
                        {
                            int bitCount = reg.listBit.Count;
                            builder.SignalType = (byte)Common.GARRAVEX.SignalType.TYPE_SEND;
                            builder.InterfaceID = interfaceID;
                            int bitTotalSize = 0;
                            for (int j = 0; j < bitCount; j++)
                            {
                                Common.BitRegister bit = reg.listBit[j];
                                BTSCS.BitItem.Builder bitItemBuild = new BTSCS.BitItem.Builder();
                                BitRegisterToSmbusItem(ref bitItemBuild, bit);
                                builder.AddBitData(bitItemBuild.Build());
                                // The size measured is the whole item so far, including the chip
                                // and register fields and every bit added since the last split.
                                bitTotalSize = builder.Build().SerializedSize;
                                // When the item would overflow the current pack, it moves to a new
                                // pack together with the bit just added. Its bits are then
                                // cleared, so the following bits start a new item with the same
                                // chip and register fields. packCount restarts at that item's
                                // size.
                                if (packCount + bitTotalSize > PackMaxSize)
                                {
                                    nPackIndex++;
                                    // The SignalType stored is the value passed here, 0, which
                                    // replaces the TYPE_SEND set above.
                                    EncodePackData(dicPackData, nPackIndex, builder, 0, interfaceID);
                                    builder.ClearBitData();
                                    nTotal++;
                                    packCount = bitTotalSize;
                                }
                                else
                                {
                                    // Otherwise the item is stored only after its last bit. A
                                    // register with no bits stores nothing.
                                    if (j == bitCount - 1)
                                    {
                                        EncodePackData(dicPackData, nPackIndex, builder, 0, interfaceID);
                                        packCount += bitTotalSize;
                                        nTotal++;
                                    }
                                }
                            }
                        }
                        else if (reg.readWrite == Common.SMBUS.RwType.Write)
                        {
                            nTotal++;
                            builder.SendIndex = sendIndex;
                            builder.AdjacentInterval = smbus.AdjacentInterval;
                            builder.SignalType = (byte)Common.GARRAVEX.SignalType.TYPE_PERIOD;
                            builder.InterfaceID = interfaceID;
                            int writeSize = builder.Build().SerializedSize;
                            // A write item that does not fit opens a new pack whose count restarts
                            // at 0. For example, with packCount 3400 and a write of 200 bytes, the
                            // item goes into the next pack and packCount becomes 200.
                            if (packCount + writeSize > PackMaxSize)
                            {
                                nPackIndex++;
                                packCount = 0;
                            }
                            EncodePackData(dicPackData, nPackIndex, builder, (byte)Common.GARRAVEX.SignalType.TYPE_PERIOD, interfaceID);
                            sendIndex++;
                            packCount += writeSize;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Stamps the signal type and interface ID, then appends the built item to the list for
        /// iPackIndex, creating that list on first use.
        /// </summary>
        public static void EncodePackData(Dictionary<Int32, List<BTSCS.SmbusItem>> dicPackData, Int32 iPackIndex, BTSCS.SmbusItem.Builder buildSmbus, UInt32 SigType, UInt32 nId)
        {
            try
            {
                buildSmbus.SignalType = SigType;
                buildSmbus.InterfaceID = nId;
                if (!dicPackData.ContainsKey(iPackIndex))
                {
                    dicPackData[iPackIndex] = new List<BTSCS.SmbusItem>();
                }
                dicPackData[iPackIndex].Add(buildSmbus.Build());
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Optional text fields are left unset when null or whitespace.
        /// </summary>
        public static void ChipToSmbusItem(ref BTSCS.SmbusItem.Builder buildSmbus, Common.Chip chipItem)
        {
            try
            {
                buildSmbus.CommFrequency = chipItem.CommFrequency;
                buildSmbus.ChipName = chipItem.ChipName;
                if (!string.IsNullOrWhiteSpace(chipItem.ChipType))
                {
                    buildSmbus.ChipType = chipItem.ChipType;
                }
                buildSmbus.ChipAddress = chipItem.ChipAddress;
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
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        public static void RegisterToSmbusItem(ref BTSCS.SmbusItem.Builder buildSmbus, Common.Register regItem)
        {
            try
            {
                buildSmbus.RegisterName = regItem.Name;
                buildSmbus.RegisterAddress = regItem.Address;
                buildSmbus.RegisterLength = regItem.AddressLength;
                buildSmbus.ReadWrite = (UInt32)regItem.readWrite;
                if (!string.IsNullOrWhiteSpace(regItem.Comment))
                {
                    buildSmbus.RegisterComment = regItem.Comment;
                }
                // Only the side matching readWrite is filled. By-time maps to mode 0 and by-frame
                // to mode 1; any other process mode leaves the mode unset.
                if (regItem.readWrite == Common.SMBUS.RwType.Read)
                {
                    Common.ReadData readdata = regItem.RData;
                    if (readdata.ProcessMode == Common.DataProcess.Mode.nByTime)
                    {
                        buildSmbus.ReadMode = 0;
                    }
                    else if (readdata.ProcessMode == Common.DataProcess.Mode.nByFrame)
                    {
                        buildSmbus.ReadMode = 1;
                    }
                    buildSmbus.ReadNum = readdata.Number;
                    buildSmbus.ReadLen = readdata.Len;
                    buildSmbus.ReadInterval = readdata.Interval;
                }
                else if (regItem.readWrite == Common.SMBUS.RwType.Write)
                {
                    Common.WriteData writeData = regItem.WData;
                    if (writeData.ProcessMode == Common.DataProcess.Mode.nByTime)
                    {
                        buildSmbus.WriteMode = 0;
                    }
                    else if (writeData.ProcessMode == Common.DataProcess.Mode.nByFrame)
                    {
                        buildSmbus.WriteMode = 1;
                    }
                    buildSmbus.WriteNum = writeData.Number;
                    buildSmbus.WriteInterval = writeData.Interval;
                    // The write bytes are copied into a ByteString, so later changes to ListData
                    // do not reach the builder.
                    buildSmbus.WriteData = Google.ProtocolBuffers.ByteString.CopyFrom(writeData.ListData.ToArray());
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Copies one bit definition field by field; the order and format enums are stored as
        /// bytes.
        /// </summary>
        public static void BitRegisterToSmbusItem(ref BTSCS.BitItem.Builder bitItem, Common.BitRegister bit)
        {
            try
            {
                bitItem.Name = bit.Name;
                bitItem.Scale = bit.dFactor;
                bitItem.Offset = bit.dOffset;
                bitItem.StartPos = bit.StartBit;
                bitItem.Len = bit.Length;
                bitItem.MaxValue = bit.dMax;
                bitItem.MinValue = bit.dMin;
                bitItem.IsSigned = bit.IsSigned;
                bitItem.ByteOrder = (byte)bit.Order;
                bitItem.Format = (byte)bit.nFormat;
                bitItem.Unit = bit.Unit;
                bitItem.Comment = bit.Comment;
                bitItem.GlobalVariable = bit.GlobalVariable;
                bitItem.AuxID = bit.AuxID;
                bitItem.DataPos = bit.DataPos;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
    }
}
