/*
 * Encodes and decodes the binary packets exchanged with a device: three real-time data reports, a
 * heartbeat, serial-number and version queries with their replies, a command that sets a new
 * device ID, and a bodiless request with its own code. Each class fixes its command code in its
 * constructor and keeps Decode and Encode as mirror images. Decode starts at the offset DecodeHead
 * returns, adds the byte count that each Packet.DecodeValue call reports, and finishes by adding
 * DecodeTail's count. Encode appends the same fields in the same order between EncodeHead and
 * EncodeTail. Each real-time report carries a device type, a uint data point and a one-byte record
 * count, followed by that many nested RtData records; each record decodes itself at a given offset
 * and returns its own length so the outer loop can advance. Every response class here has bit
 * 0x8000 set in its code, and no request class does.
 */
namespace BTSCS
{
    using Network;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Real-time report with code 0x80a2. Its records use the shortest of the three layouts in this
    /// file: a one-byte work type, and nothing after the test ID.
    /// </summary>
    public class PacketRtData76Ex : PacketRespEx
    {
        /// <summary>
        /// Sits right after the device type as a uint, with the same false flag in Decode and
        /// Encode. Nothing here derives it or checks its range.
        /// </summary>
        private uint _dataPoint;
        /// <summary>
        /// Starts empty. Decode appends to this list instead of replacing it, so decoding into a
        /// fresh instance leaves exactly the records that were read. Decoding twice into one
        /// instance keeps the first packet's records in front of the second's.
        /// </summary>
        private List<RtData> _listRtData = new List<RtData>();

        public PacketRtData76Ex()
        {
            // Fixing the code here gives every instance the right CmdEx before EncodeHead runs, so
            // callers never set it themselves.
            this.CmdEx = 0x80a2;
        }

        /// <summary>
        /// Returns the offset just past the tail, which is the total byte count from index 0.
        /// DecodeHead's return value becomes the starting offset, and every later call returns the
        /// number of bytes it consumed, which is added on.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            // _devType is declared in the base class. Every packet body in this file that has one
            // reads it first, before any field of its own.
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            pos += Packet.DecodeValue(data, pos, ref this._dataPoint, false);
            byte num = 0;
            // The count is a single unsigned byte, so one packet holds 0 to 255 records. A count
            // of 0 skips the loop and goes straight to the tail.
            pos += Packet.DecodeValue(data, pos, ref num);
            for (int i = 0; i < num; i++)
            {
                RtData item = new RtData();
                // The record reads itself at pos and returns its length, which moves pos to the
                // start of the next record. Records sit back to back with no separator or length
                // prefix. A record that reports the wrong length would therefore shift every later
                // record and the tail.
                pos += item.Decode(data, pos);
                this._listRtData.Add(item);
            }
            // DecodeTail reads at the offset after the last record. Adding its byte count gives
            // the full packet length.
            return (pos + base.DecodeTail(data, pos));
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, in the same head, body, tail order
        /// that Decode reads. That shared order is what lets a packet encoded here decode back
        /// field for field.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._dataPoint, false);
            // The cast to byte is unchecked by default in C#, so only the low 8 bits survive. A
            // list of 300 records writes a count of 44, and the loop below then emits only the
            // first 44 records, which keeps the count and the records in agreement.
            byte value = (byte) this._listRtData.Count;
            Packet.EncodeValue(data, value);
            for (int i = 0; i < value; i++)
            {
                // Records go out in list order, the same order Decode rebuilds them in.
                this._listRtData[i].Encode(data);
            }
            base.EncodeTail(data);
        }

        /// <summary>
        /// A plain accessor with no conversion. The value goes onto the wire exactly as set.
        /// </summary>
        public uint DataPoint
        {
            get
            {
                return this._dataPoint;
            }
            set
            {
                this._dataPoint = value;
            }
        }

        /// <summary>
        /// The setter stores the given list itself, not a copy, so later changes through the
        /// caller's reference show up in Encode. A null list makes Encode throw when it reads
        /// Count. Decode throws too if the packet holds any record.
        /// </summary>
        public List<RtData> ListRtData
        {
            get
            {
                return this._listRtData;
            }
            set
            {
                this._listRtData = value;
            }
        }

        /// <summary>
        /// One record inside the 0x80a2 report. The wire order is set by the Decode and Encode
        /// lists, not by the order the fields are declared in. If each value takes its type's
        /// natural width, a record is 75 bytes: 3 single bytes, then a uint, ushort, 2 bytes,
        /// ulong, 2 ints, ushort, short, 4 ulongs and 3 four-byte values.
        /// </summary>
        public class RtData
        {
            private byte _auxChlID;
            /// <summary>
            /// Signed, like _Volt and _currStepRange, so these values may arrive negative. No
            /// scaling or unit conversion is applied to any of them here.
            /// </summary>
            private int _curr;
            private int _currStepRange;
            private byte _chlID;
            private ulong _ccap;
            private uint _cycle;
            private ulong _dcap;
            private byte _dataFlag;
            private ushort _ir;
            private ulong _ceng;
            private ulong _deng;
            private int _Volt;
            private uint _prtCode;
            /// <summary>
            /// A signed 16-bit value, so it ranges from -32768 to 32767 as stored. Any scaling
            /// belongs to whatever reads the property.
            /// </summary>
            private short _temp;
            private byte _stepType;
            private ushort _stepID;
            private ulong _testTime;
            private uint _testID;
            /// <summary>
            /// In this layout the work type is a single byte. In the 79 and 80 records it widens to
            /// a uint.
            /// </summary>
            private byte _workType;

            /// <summary>
            /// Takes the absolute offset iPos and returns pos - iPos, which is the record's length
            /// and not its end offset. The caller adds that length to its own position.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int pos = iPos;
                // The first three fields are single bytes and carry no flag. Within this record,
                // the false flag appears on every multi-byte field and on none of the single
                // bytes.
                pos += Packet.DecodeValue(data, pos, ref this._dataFlag);
                pos += Packet.DecodeValue(data, pos, ref this._chlID);
                pos += Packet.DecodeValue(data, pos, ref this._auxChlID);
                pos += Packet.DecodeValue(data, pos, ref this._cycle, false);
                pos += Packet.DecodeValue(data, pos, ref this._stepID, false);
                pos += Packet.DecodeValue(data, pos, ref this._stepType);
                pos += Packet.DecodeValue(data, pos, ref this._workType);
                // An 8-byte counter, read in the same position among the fields as in the 79 and
                // 80 records.
                pos += Packet.DecodeValue(data, pos, ref this._testTime, false);
                pos += Packet.DecodeValue(data, pos, ref this._Volt, false);
                pos += Packet.DecodeValue(data, pos, ref this._curr, false);
                pos += Packet.DecodeValue(data, pos, ref this._ir, false);
                pos += Packet.DecodeValue(data, pos, ref this._temp, false);
                // Four ulong totals are read in a row. Their order here is the order Encode writes
                // them, and swapping two of them on one side only would exchange their values
                // silently.
                pos += Packet.DecodeValue(data, pos, ref this._ccap, false);
                pos += Packet.DecodeValue(data, pos, ref this._dcap, false);
                pos += Packet.DecodeValue(data, pos, ref this._ceng, false);
                pos += Packet.DecodeValue(data, pos, ref this._deng, false);
                pos += Packet.DecodeValue(data, pos, ref this._currStepRange, false);
                pos += Packet.DecodeValue(data, pos, ref this._prtCode, false);
                pos += Packet.DecodeValue(data, pos, ref this._testID, false);
                // For a record starting at offset 20, this returns 75 when the reads consume
                // natural widths. The outer loop then continues at 95.
                return (pos - iPos);
            }

            /// <summary>
            /// Must stay in step with Decode: same fields, same order, same flag on each. Otherwise
            /// a record written here would not read back correctly.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, this._dataFlag);
                Packet.EncodeValue(data, this._chlID);
                Packet.EncodeValue(data, this._auxChlID);
                Packet.EncodeValue(data, this._cycle, false);
                Packet.EncodeValue(data, this._stepID, false);
                Packet.EncodeValue(data, this._stepType);
                Packet.EncodeValue(data, this._workType);
                // Carries the same flag as in Decode so that both directions agree on the byte
                // layout.
                Packet.EncodeValue(data, this._testTime, false);
                Packet.EncodeValue(data, this._Volt, false);
                Packet.EncodeValue(data, this._curr, false);
                Packet.EncodeValue(data, this._ir, false);
                Packet.EncodeValue(data, this._temp, false);
                Packet.EncodeValue(data, this._ccap, false);
                Packet.EncodeValue(data, this._dcap, false);
                Packet.EncodeValue(data, this._ceng, false);
                Packet.EncodeValue(data, this._deng, false);
                Packet.EncodeValue(data, this._currStepRange, false);
                Packet.EncodeValue(data, this._prtCode, false);
                Packet.EncodeValue(data, this._testID, false);
            }

            public byte DataFlag
            {
                get
                {
                    return this._dataFlag;
                }
                set
                {
                    this._dataFlag = value;
                }
            }

            public byte ChlID
            {
                get
                {
                    return this._chlID;
                }
                set
                {
                    this._chlID = value;
                }
            }

            public byte AuxChlID
            {
                get
                {
                    return this._auxChlID;
                }
                set
                {
                    this._auxChlID = value;
                }
            }

            public uint Cycle
            {
                get
                {
                    return this._cycle;
                }
                set
                {
                    this._cycle = value;
                }
            }

            public ushort StepID
            {
                get
                {
                    return this._stepID;
                }
                set
                {
                    this._stepID = value;
                }
            }

            public byte StepType
            {
                get
                {
                    return this._stepType;
                }
                set
                {
                    this._stepType = value;
                }
            }

            public byte WorkType
            {
                get
                {
                    return this._workType;
                }
                set
                {
                    this._workType = value;
                }
            }

            public ulong TestTime
            {
                get
                {
                    return this._testTime;
                }
                set
                {
                    this._testTime = value;
                }
            }

            /// <summary>
            /// A signed int. Negative values pass through unchanged in both directions.
            /// </summary>
            public int Volt
            {
                get
                {
                    return this._Volt;
                }
                set
                {
                    this._Volt = value;
                }
            }

            public int Curr
            {
                get
                {
                    return this._curr;
                }
                set
                {
                    this._curr = value;
                }
            }

            public ushort IR
            {
                get
                {
                    return this._ir;
                }
                set
                {
                    this._ir = value;
                }
            }

            /// <summary>
            /// Exposes the signed short as it is. No scaling is applied by this class.
            /// </summary>
            public short Temp
            {
                get
                {
                    return this._temp;
                }
                set
                {
                    this._temp = value;
                }
            }

            public ulong CCap
            {
                get
                {
                    return this._ccap;
                }
                set
                {
                    this._ccap = value;
                }
            }

            public ulong DCap
            {
                get
                {
                    return this._dcap;
                }
                set
                {
                    this._dcap = value;
                }
            }

            public ulong CEng
            {
                get
                {
                    return this._ceng;
                }
                set
                {
                    this._ceng = value;
                }
            }

            public ulong DEng
            {
                get
                {
                    return this._deng;
                }
                set
                {
                    this._deng = value;
                }
            }

            public int CurrStepRange
            {
                get
                {
                    return this._currStepRange;
                }
                set
                {
                    this._currStepRange = value;
                }
            }

            public uint PrtCode
            {
                get
                {
                    return this._prtCode;
                }
                set
                {
                    this._prtCode = value;
                }
            }

            public uint TestID
            {
                get
                {
                    return this._testID;
                }
                set
                {
                    this._testID = value;
                }
            }
        }
    }

    /// <summary>
    /// Same frame and loop as PacketRtData76Ex, but under code 0x80a5 with the longer record layout
    /// below. A buffer of the other layout would misparse without any error, because nothing in the
    /// body states a record length.
    /// </summary>
    public class PacketRtData79 : PacketRespEx
    {
        private uint _dataPoint;
        /// <summary>
        /// Records are appended by Decode, so a reused instance accumulates them across calls.
        /// </summary>
        private List<RtData> _listRtData = new List<RtData>();

        public PacketRtData79()
        {
            // This code is how the two otherwise identical frames are told apart. The record
            // layout follows from it.
            this.CmdEx = 0x80a5;
        }

        /// <summary>
        /// The flow matches the 0x80a2 report: head, device type, data point, count byte, records,
        /// tail. The return value is the total offset consumed.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            pos += Packet.DecodeValue(data, pos, ref this._dataPoint, false);
            byte num = 0;
            // An unsigned byte count again, so at most 255 records. With natural widths, each
            // 90-byte record means up to 22950 bytes of records.
            pos += Packet.DecodeValue(data, pos, ref num);
            for (int i = 0; i < num; i++)
            {
                RtData item = new RtData();
                // Each record reports its own length, which is what carries pos across the
                // variable number of records.
                pos += item.Decode(data, pos);
                this._listRtData.Add(item);
            }
            // The tail starts after the last record. Its consumed length is added to reach the
            // full size.
            return (pos + base.DecodeTail(data, pos));
        }

        public override void Encode(List<byte> data)
        {
            // Written in the same order that Decode reads, so a packet encoded here decodes back
            // to the same values.
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._dataPoint, false);
            // Truncated to the low 8 bits like in the 0x80a2 report. The loop uses this truncated
            // value, so the count and the records written always match.
            byte value = (byte) this._listRtData.Count;
            Packet.EncodeValue(data, value);
            for (int i = 0; i < value; i++)
            {
                this._listRtData[i].Encode(data);
            }
            base.EncodeTail(data);
        }

        public uint DataPoint
        {
            get
            {
                return this._dataPoint;
            }
            set
            {
                this._dataPoint = value;
            }
        }

        /// <summary>
        /// Stores the list reference as given. Encode needs it to be non-null.
        /// </summary>
        public List<RtData> ListRtData
        {
            get
            {
                return this._listRtData;
            }
            set
            {
                this._listRtData = value;
            }
        }

        /// <summary>
        /// Extends the 76Ex record in two ways: the work type widens from one byte to a uint, and a
        /// ulong total time and a uint sequence ID follow the test ID. With natural widths that is
        /// 75 + 3 + 8 + 4 = 90 bytes.
        /// </summary>
        public class RtData
        {
            private byte _auxChlID;
            private int _curr;
            private int _currStepRange;
            private byte _chlID;
            private ulong _ccap;
            private uint _cycle;
            private ulong _dcap;
            private byte _dataFlag;
            private ushort _ir;
            private ulong _ceng;
            private ulong _deng;
            private int _Volt;
            private uint _prtCode;
            private uint _seqID;
            private short _temp;
            private byte _stepType;
            private ushort _stepID;
            private ulong _testTime;
            private ulong _totalTime;
            private uint _testID;
            /// <summary>
            /// Four bytes here, against one in the 76Ex record. That difference alone moves every
            /// later field by three bytes.
            /// </summary>
            private uint _workType;

            /// <summary>
            /// Returns the consumed length (pos - iPos) so that PacketRtData79.Decode can step to
            /// the next record.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int pos = iPos;
                pos += Packet.DecodeValue(data, pos, ref this._dataFlag);
                pos += Packet.DecodeValue(data, pos, ref this._chlID);
                pos += Packet.DecodeValue(data, pos, ref this._auxChlID);
                pos += Packet.DecodeValue(data, pos, ref this._cycle, false);
                pos += Packet.DecodeValue(data, pos, ref this._stepID, false);
                pos += Packet.DecodeValue(data, pos, ref this._stepType);
                // Read as a flagged uint. A 76Ex record fed to this decoder would misalign
                // everything after the step type.
                pos += Packet.DecodeValue(data, pos, ref this._workType, false);
                pos += Packet.DecodeValue(data, pos, ref this._testTime, false);
                pos += Packet.DecodeValue(data, pos, ref this._Volt, false);
                pos += Packet.DecodeValue(data, pos, ref this._curr, false);
                pos += Packet.DecodeValue(data, pos, ref this._ir, false);
                pos += Packet.DecodeValue(data, pos, ref this._temp, false);
                pos += Packet.DecodeValue(data, pos, ref this._ccap, false);
                pos += Packet.DecodeValue(data, pos, ref this._dcap, false);
                pos += Packet.DecodeValue(data, pos, ref this._ceng, false);
                pos += Packet.DecodeValue(data, pos, ref this._deng, false);
                pos += Packet.DecodeValue(data, pos, ref this._currStepRange, false);
                pos += Packet.DecodeValue(data, pos, ref this._prtCode, false);
                pos += Packet.DecodeValue(data, pos, ref this._testID, false);
                // The two extra fields come after the test ID, so the first 19 fields keep the
                // 76Ex order, apart from the work type's width.
                pos += Packet.DecodeValue(data, pos, ref this._totalTime, false);
                pos += Packet.DecodeValue(data, pos, ref this._seqID, false);
                // A record starting at offset 20 would end at 110 with natural widths, so this
                // returns 90.
                return (pos - iPos);
            }

            /// <summary>
            /// Field for field the inverse of Decode. Adding a field means adding it at the same
            /// place in both methods.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, this._dataFlag);
                Packet.EncodeValue(data, this._chlID);
                Packet.EncodeValue(data, this._auxChlID);
                Packet.EncodeValue(data, this._cycle, false);
                Packet.EncodeValue(data, this._stepID, false);
                Packet.EncodeValue(data, this._stepType);
                // The uint is written with the flag, matching the read in Decode.
                Packet.EncodeValue(data, this._workType, false);
                Packet.EncodeValue(data, this._testTime, false);
                Packet.EncodeValue(data, this._Volt, false);
                Packet.EncodeValue(data, this._curr, false);
                Packet.EncodeValue(data, this._ir, false);
                Packet.EncodeValue(data, this._temp, false);
                Packet.EncodeValue(data, this._ccap, false);
                Packet.EncodeValue(data, this._dcap, false);
                Packet.EncodeValue(data, this._ceng, false);
                Packet.EncodeValue(data, this._deng, false);
                Packet.EncodeValue(data, this._currStepRange, false);
                Packet.EncodeValue(data, this._prtCode, false);
                Packet.EncodeValue(data, this._testID, false);
                // Appended after the test ID, in the same place where Decode reads it.
                Packet.EncodeValue(data, this._totalTime, false);
                Packet.EncodeValue(data, this._seqID, false);
            }

            public byte DataFlag
            {
                get
                {
                    return this._dataFlag;
                }
                set
                {
                    this._dataFlag = value;
                }
            }

            public byte ChlID
            {
                get
                {
                    return this._chlID;
                }
                set
                {
                    this._chlID = value;
                }
            }

            public byte AuxChlID
            {
                get
                {
                    return this._auxChlID;
                }
                set
                {
                    this._auxChlID = value;
                }
            }

            public uint Cycle
            {
                get
                {
                    return this._cycle;
                }
                set
                {
                    this._cycle = value;
                }
            }

            public ushort StepID
            {
                get
                {
                    return this._stepID;
                }
                set
                {
                    this._stepID = value;
                }
            }

            public byte StepType
            {
                get
                {
                    return this._stepType;
                }
                set
                {
                    this._stepType = value;
                }
            }

            /// <summary>
            /// Exposed as a uint, so values above 255 fit here even though the 76Ex record's byte
            /// field cannot hold them.
            /// </summary>
            public uint WorkType
            {
                get
                {
                    return this._workType;
                }
                set
                {
                    this._workType = value;
                }
            }

            public ulong TestTime
            {
                get
                {
                    return this._testTime;
                }
                set
                {
                    this._testTime = value;
                }
            }

            public int Volt
            {
                get
                {
                    return this._Volt;
                }
                set
                {
                    this._Volt = value;
                }
            }

            public int Curr
            {
                get
                {
                    return this._curr;
                }
                set
                {
                    this._curr = value;
                }
            }

            public ushort IR
            {
                get
                {
                    return this._ir;
                }
                set
                {
                    this._ir = value;
                }
            }

            public short Temp
            {
                get
                {
                    return this._temp;
                }
                set
                {
                    this._temp = value;
                }
            }

            public ulong CCap
            {
                get
                {
                    return this._ccap;
                }
                set
                {
                    this._ccap = value;
                }
            }

            public ulong DCap
            {
                get
                {
                    return this._dcap;
                }
                set
                {
                    this._dcap = value;
                }
            }

            public ulong CEng
            {
                get
                {
                    return this._ceng;
                }
                set
                {
                    this._ceng = value;
                }
            }

            public ulong DEng
            {
                get
                {
                    return this._deng;
                }
                set
                {
                    this._deng = value;
                }
            }

            public int CurrStepRange
            {
                get
                {
                    return this._currStepRange;
                }
                set
                {
                    this._currStepRange = value;
                }
            }

            public uint PrtCode
            {
                get
                {
                    return this._prtCode;
                }
                set
                {
                    this._prtCode = value;
                }
            }

            public uint TestID
            {
                get
                {
                    return this._testID;
                }
                set
                {
                    this._testID = value;
                }
            }

            /// <summary>
            /// A ulong field that exists only in the 79 and 80 layouts. It is read after the test
            /// ID.
            /// </summary>
            public ulong TotalTime
            {
                get
                {
                    return this._totalTime;
                }
                set
                {
                    this._totalTime = value;
                }
            }

            /// <summary>
            /// The last field of the 79 layout. The 80 layout adds one more uint after it.
            /// </summary>
            public uint SeqID
            {
                get
                {
                    return this._seqID;
                }
                set
                {
                    this._seqID = value;
                }
            }
        }
    }

    /// <summary>
    /// The third real-time report, with code 0x80be. The framing is the same as the other two; only
    /// the record layout differs.
    /// </summary>
    public class PacketRtData80 : PacketRespEx
    {
        private uint _dataPoint;
        /// <summary>
        /// Appended to by Decode. Callers that reuse an instance see earlier records kept in front.
        /// </summary>
        private List<RtData> _listRtData = new List<RtData>();

        public PacketRtData80()
        {
            // Determines which of the three record layouts a buffer is read with. Nothing else in
            // the frame tells them apart.
            this.CmdEx = 0x80be;
        }

        /// <summary>
        /// Same sequence as the other two reports. It returns the offset after the tail, counting
        /// from index 0.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            pos += Packet.DecodeValue(data, pos, ref this._dataPoint, false);
            byte num = 0;
            // One unsigned byte, so 0 to 255 records. A count of 0 skips straight to the tail.
            pos += Packet.DecodeValue(data, pos, ref num);
            for (int i = 0; i < num; i++)
            {
                RtData item = new RtData();
                // Records are adjacent, and each one's returned length positions the next.
                pos += item.Decode(data, pos);
                this._listRtData.Add(item);
            }
            // The tail's consumed length completes the total returned to the caller.
            return (pos + base.DecodeTail(data, pos));
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._dataPoint, false);
            // Low 8 bits only. The loop bound uses the truncated count, so the records written
            // agree with the count byte.
            byte value = (byte) this._listRtData.Count;
            Packet.EncodeValue(data, value);
            for (int i = 0; i < value; i++)
            {
                this._listRtData[i].Encode(data);
            }
            base.EncodeTail(data);
        }

        public uint DataPoint
        {
            get
            {
                return this._dataPoint;
            }
            set
            {
                this._dataPoint = value;
            }
        }

        /// <summary>
        /// The reference is kept as it is passed. Encode reads its Count directly.
        /// </summary>
        public List<RtData> ListRtData
        {
            get
            {
                return this._listRtData;
            }
            set
            {
                this._listRtData = value;
            }
        }

        /// <summary>
        /// The 79 record plus one trailing uint, _dfCurrSeqID, which gives 94 bytes at natural
        /// widths. Every earlier field keeps its 79 position.
        /// </summary>
        public class RtData
        {
            private byte _auxChlID;
            private int _curr;
            private int _currStepRange;
            private byte _chlID;
            private ulong _ccap;
            private uint _cycle;
            private uint _dfCurrSeqID;
            private ulong _dcap;
            private byte _dataFlag;
            private ushort _ir;
            private ulong _ceng;
            private ulong _deng;
            private int _Volt;
            private uint _prtCode;
            private uint _seqID;
            private short _temp;
            private byte _stepType;
            private ushort _stepID;
            private ulong _testTime;
            private ulong _totalTime;
            private uint _testID;
            private uint _workType;

            /// <summary>
            /// Returns pos - iPos, the record length, and not the end offset.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int pos = iPos;
                pos += Packet.DecodeValue(data, pos, ref this._dataFlag);
                pos += Packet.DecodeValue(data, pos, ref this._chlID);
                pos += Packet.DecodeValue(data, pos, ref this._auxChlID);
                pos += Packet.DecodeValue(data, pos, ref this._cycle, false);
                pos += Packet.DecodeValue(data, pos, ref this._stepID, false);
                pos += Packet.DecodeValue(data, pos, ref this._stepType);
                pos += Packet.DecodeValue(data, pos, ref this._workType, false);
                pos += Packet.DecodeValue(data, pos, ref this._testTime, false);
                pos += Packet.DecodeValue(data, pos, ref this._Volt, false);
                pos += Packet.DecodeValue(data, pos, ref this._curr, false);
                pos += Packet.DecodeValue(data, pos, ref this._ir, false);
                pos += Packet.DecodeValue(data, pos, ref this._temp, false);
                pos += Packet.DecodeValue(data, pos, ref this._ccap, false);
                pos += Packet.DecodeValue(data, pos, ref this._dcap, false);
                pos += Packet.DecodeValue(data, pos, ref this._ceng, false);
                pos += Packet.DecodeValue(data, pos, ref this._deng, false);
                pos += Packet.DecodeValue(data, pos, ref this._currStepRange, false);
                pos += Packet.DecodeValue(data, pos, ref this._prtCode, false);
                pos += Packet.DecodeValue(data, pos, ref this._testID, false);
                pos += Packet.DecodeValue(data, pos, ref this._totalTime, false);
                pos += Packet.DecodeValue(data, pos, ref this._seqID, false);
                // The final read. Its four bytes are the only difference from the 79 record's
                // length.
                pos += Packet.DecodeValue(data, pos, ref this._dfCurrSeqID, false);
                // Starting at offset 20, this returns 94 at natural widths, and the next record
                // begins at 114.
                return (pos - iPos);
            }

            /// <summary>
            /// Mirrors Decode exactly. The extra trailing uint is written last, just as it is read
            /// last.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, this._dataFlag);
                Packet.EncodeValue(data, this._chlID);
                Packet.EncodeValue(data, this._auxChlID);
                Packet.EncodeValue(data, this._cycle, false);
                Packet.EncodeValue(data, this._stepID, false);
                Packet.EncodeValue(data, this._stepType);
                Packet.EncodeValue(data, this._workType, false);
                Packet.EncodeValue(data, this._testTime, false);
                Packet.EncodeValue(data, this._Volt, false);
                Packet.EncodeValue(data, this._curr, false);
                Packet.EncodeValue(data, this._ir, false);
                Packet.EncodeValue(data, this._temp, false);
                Packet.EncodeValue(data, this._ccap, false);
                Packet.EncodeValue(data, this._dcap, false);
                Packet.EncodeValue(data, this._ceng, false);
                Packet.EncodeValue(data, this._deng, false);
                Packet.EncodeValue(data, this._currStepRange, false);
                Packet.EncodeValue(data, this._prtCode, false);
                Packet.EncodeValue(data, this._testID, false);
                Packet.EncodeValue(data, this._totalTime, false);
                Packet.EncodeValue(data, this._seqID, false);
                // Written last, so a reader of the 79 layout would take these four bytes as the
                // start of the next record.
                Packet.EncodeValue(data, this._dfCurrSeqID, false);
            }

            public byte DataFlag
            {
                get
                {
                    return this._dataFlag;
                }
                set
                {
                    this._dataFlag = value;
                }
            }

            public byte ChlID
            {
                get
                {
                    return this._chlID;
                }
                set
                {
                    this._chlID = value;
                }
            }

            public byte AuxChlID
            {
                get
                {
                    return this._auxChlID;
                }
                set
                {
                    this._auxChlID = value;
                }
            }

            public uint Cycle
            {
                get
                {
                    return this._cycle;
                }
                set
                {
                    this._cycle = value;
                }
            }

            public ushort StepID
            {
                get
                {
                    return this._stepID;
                }
                set
                {
                    this._stepID = value;
                }
            }

            public byte StepType
            {
                get
                {
                    return this._stepType;
                }
                set
                {
                    this._stepType = value;
                }
            }

            public uint WorkType
            {
                get
                {
                    return this._workType;
                }
                set
                {
                    this._workType = value;
                }
            }

            public ulong TestTime
            {
                get
                {
                    return this._testTime;
                }
                set
                {
                    this._testTime = value;
                }
            }

            public int Volt
            {
                get
                {
                    return this._Volt;
                }
                set
                {
                    this._Volt = value;
                }
            }

            public int Curr
            {
                get
                {
                    return this._curr;
                }
                set
                {
                    this._curr = value;
                }
            }

            public ushort IR
            {
                get
                {
                    return this._ir;
                }
                set
                {
                    this._ir = value;
                }
            }

            public short Temp
            {
                get
                {
                    return this._temp;
                }
                set
                {
                    this._temp = value;
                }
            }

            public ulong CCap
            {
                get
                {
                    return this._ccap;
                }
                set
                {
                    this._ccap = value;
                }
            }

            public ulong DCap
            {
                get
                {
                    return this._dcap;
                }
                set
                {
                    this._dcap = value;
                }
            }

            public ulong CEng
            {
                get
                {
                    return this._ceng;
                }
                set
                {
                    this._ceng = value;
                }
            }

            public ulong DEng
            {
                get
                {
                    return this._deng;
                }
                set
                {
                    this._deng = value;
                }
            }

            public int CurrStepRange
            {
                get
                {
                    return this._currStepRange;
                }
                set
                {
                    this._currStepRange = value;
                }
            }

            public uint PrtCode
            {
                get
                {
                    return this._prtCode;
                }
                set
                {
                    this._prtCode = value;
                }
            }

            public uint TestID
            {
                get
                {
                    return this._testID;
                }
                set
                {
                    this._testID = value;
                }
            }

            public ulong TotalTime
            {
                get
                {
                    return this._totalTime;
                }
                set
                {
                    this._totalTime = value;
                }
            }

            public uint SeqID
            {
                get
                {
                    return this._seqID;
                }
                set
                {
                    this._seqID = value;
                }
            }

            /// <summary>
            /// A plain accessor for the field that only the 80 layout carries.
            /// </summary>
            public uint DfCurrSeqID
            {
                get
                {
                    return this._dfCurrSeqID;
                }
                set
                {
                    this._dfCurrSeqID = value;
                }
            }
        }
    }

    /// <summary>
    /// A bodiless request with code 0x12. All the framing comes from PacketSendClientEmpty.
    /// </summary>
    public class PacketHeartBeat : PacketSendClientEmpty
    {
        public PacketHeartBeat()
        {
            this.CmdEx = 0x12;
        }
    }

    /// <summary>
    /// Its code is 0x12 with bit 0x8000 set. Every request/response pair in this file follows that
    /// same relation.
    /// </summary>
    public class PacketHeartBeatResp : PacketRespClientEmpty
    {
        public PacketHeartBeatResp()
        {
            this.CmdEx = 0x8012;
        }
    }
    
    /// <summary>
    /// Serial number request. After the device type it carries an address type byte and four uint
    /// address words. It is answered by PacketGetGarvimexSnResp (0x10 pairs with 0x8010).
    /// </summary>
    public class PacketGetGarvimexSn : PacketSendEx
    {
        /// <summary>
        /// The four address words are sent in the order 1 to 4 whatever IPType holds. Nothing here
        /// ties how many words are used to the type byte.
        /// </summary>
        private uint _ip1;
        /// <summary>
        /// A packet built without setting IPType sends 4. Decode overwrites the value with whatever
        /// byte arrives.
        /// </summary>
        private byte _IPType = 4;
        private uint _ip2;
        private uint _ip3;
        private uint _ip4;

        public PacketGetGarvimexSn()
        {
            this.CmdEx = 0x10;
        }
        
        /// <summary>
        /// The body has a fixed length: device type, one type byte, four flagged uints, then the
        /// tail. There is no count or length field to check against.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            // The type byte is read before the address words, matching the order in Encode.
            pos += Packet.DecodeValue(data, pos, ref this._IPType);
            pos += Packet.DecodeValue(data, pos, ref this._ip1, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip2, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip3, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip4, false);
            return (pos + base.DecodeTail(data, pos));
        }

        /// <summary>
        /// Writes the type byte, then the four words in order. Changing either order here breaks
        /// decoding of packets built by this class.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._IPType);
            Packet.EncodeValue(data, this._ip1, false);
            Packet.EncodeValue(data, this._ip2, false);
            Packet.EncodeValue(data, this._ip3, false);
            Packet.EncodeValue(data, this._ip4, false);
            base.EncodeTail(data);
        }

        /// <summary>
        /// Each address word is stored and sent as it is, with no check against IPType.
        /// </summary>
        public uint Ip1
        {
            get
            {
                return this._ip1;
            }
            set
            {
                this._ip1 = value;
            }
        }

        public byte IPType
        {
            get
            {
                return this._IPType;
            }
            set
            {
                this._IPType = value;
            }
        }

        public uint Ip2
        {
            get
            {
                return this._ip2;
            }
            set
            {
                this._ip2 = value;
            }
        }

        public uint Ip3
        {
            get
            {
                return this._ip3;
            }
            set
            {
                this._ip3 = value;
            }
        }

        public uint Ip4
        {
            get
            {
                return this._ip4;
            }
            set
            {
                this._ip4 = value;
            }
        }
    }

    /// <summary>
    /// Reply 0x8010, whose body is the device type followed by a fixed 32-byte block.
    /// </summary>
    public class PacketGetGarvimexSnResp : PacketRespEx
    {
        /// <summary>
        /// Holds exactly 0x20 (32) bytes whenever the setter has run. The getter returns this array
        /// itself, so writing into the returned array changes what Encode sends.
        /// </summary>
        private byte[] _sn = new byte[0x20];

        public PacketGetGarvimexSnResp()
        {
            this.CmdEx = 0x8010;
        }
        
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            // The existing 32-byte array is passed by ref with the flag. Because it is passed by
            // ref, the call may fill it in place or replace it.
            pos += Packet.DecodeValue(data, pos, ref this._sn, false);
            return (pos + base.DecodeTail(data, pos));
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            // The whole block is written as it stands, so the packet body is as long as the array
            // this field holds.
            Packet.EncodeValue(data, this._sn, false);
            base.EncodeTail(data);
        }

        public byte[] SN
        {
            get
            {
                return this._sn;
            }
            // Copies into a new 32-byte array. A 10-byte value leaves bytes 10 to 31 at zero, a
            // 40-byte value keeps only its first 32 bytes, and a null value throws on
            // value.Length. The caller's array is not kept, so later changes to it do not reach
            // the packet.
            set
            {
                this._sn = new byte[0x20];
                Array.Copy(value, 0, this._sn, 0, Math.Min(value.Length, 0x20));
            }
        }
    }

    /// <summary>
    /// Firmware version request with the same body as PacketGetGarvimexSn. 0x54 is answered by 0x8054
    /// (PacketGetGarvimexVerResp).
    /// </summary>
    public class PacketGetGarvimexVer : PacketSendEx
    {
        /// <summary>
        /// Address words sent in order 1 to 4 after the type byte. None of them is checked against
        /// IPType.
        /// </summary>
        private uint _ip1;
        /// <summary>
        /// Starts at 4, so Encode sends 4 unless a caller sets another value. Decode replaces it
        /// with the byte received.
        /// </summary>
        private byte _IPType = 4;
        private uint _ip2;
        private uint _ip3;
        private uint _ip4;

        public PacketGetGarvimexVer()
        {
            this.CmdEx = 0x54;
        }
        
        /// <summary>
        /// Reads a fixed-length body with no length field, in the same order that Encode writes it.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            pos += Packet.DecodeValue(data, pos, ref this._IPType);
            pos += Packet.DecodeValue(data, pos, ref this._ip1, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip2, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip3, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip4, false);
            return (pos + base.DecodeTail(data, pos));
        }

        /// <summary>
        /// Same field order as Decode. Both must change together.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._IPType);
            Packet.EncodeValue(data, this._ip1, false);
            Packet.EncodeValue(data, this._ip2, false);
            Packet.EncodeValue(data, this._ip3, false);
            Packet.EncodeValue(data, this._ip4, false);
            base.EncodeTail(data);
        }

        public uint Ip1
        {
            get
            {
                return this._ip1;
            }
            set
            {
                this._ip1 = value;
            }
        }

        public byte IPType
        {
            get
            {
                return this._IPType;
            }
            set
            {
                this._IPType = value;
            }
        }

        public uint Ip2
        {
            get
            {
                return this._ip2;
            }
            set
            {
                this._ip2 = value;
            }
        }

        public uint Ip3
        {
            get
            {
                return this._ip3;
            }
            set
            {
                this._ip3 = value;
            }
        }

        public uint Ip4
        {
            get
            {
                return this._ip4;
            }
            set
            {
                this._ip4 = value;
            }
        }
    }

    /// <summary>
    /// Reply 0x8054 carrying the device type and a 30-byte block. The block is two bytes shorter
    /// than the serial-number reply's.
    /// </summary>
    public class PacketGetGarvimexVerResp : PacketRespEx
    {
        /// <summary>
        /// 30 bytes long whenever the setter has run. The getter exposes this array itself, not a
        /// copy.
        /// </summary>
        private byte[] _ver = new byte[30];

        public PacketGetGarvimexVerResp()
        {
            this.CmdEx = 0x8054;
        }
        
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            // The block is passed by ref with the flag, so the call may fill the existing array or
            // replace it.
            pos += Packet.DecodeValue(data, pos, ref this._ver, false);
            return (pos + base.DecodeTail(data, pos));
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            // Writes the block as it stands, so its current length decides the body length.
            Packet.EncodeValue(data, this._ver, false);
            base.EncodeTail(data);
        }

        public byte[] Ver
        {
            get
            {
                return this._ver;
            }
            // Copies into a fresh 30-byte array. A 12-byte value leaves bytes 12 to 29 at zero, a
            // 50-byte value keeps its first 30 bytes, and null throws on value.Length.
            set
            {
                this._ver = new byte[30];
                Array.Copy(value, 0, this._ver, 0, Math.Min(value.Length, 30));
            }
        }
    }
    
    /// <summary>
    /// Version request with the same body as PacketGetGarvimexVer but a different code. 0x85 is answered
    /// by 0x8085 (PacketGetZaldemexVerResp).
    /// </summary>
    public class PacketGetZaldemexVer : PacketSendEx
    {
        /// <summary>
        /// The same four address words in the same order. Only the command code separates this
        /// packet from the other version request.
        /// </summary>
        private uint _ip1;
        /// <summary>
        /// Defaults to 4 and is sent as a single byte before the address words.
        /// </summary>
        private byte _IPType = 4;
        private uint _ip2;
        private uint _ip3;
        private uint _ip4;
        
        public PacketGetZaldemexVer()
        {
            // This code alone distinguishes the packet from PacketGetGarvimexVer, so the receiver
            // routes it by code.
            this.CmdEx = 0x85;
        }
        
        /// <summary>
        /// A fixed body read in the same order Encode writes it, with no length check.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            pos += Packet.DecodeValue(data, pos, ref this._IPType);
            pos += Packet.DecodeValue(data, pos, ref this._ip1, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip2, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip3, false);
            pos += Packet.DecodeValue(data, pos, ref this._ip4, false);
            return (pos + base.DecodeTail(data, pos));
        }

        /// <summary>
        /// Must keep the order of Decode: device type, type byte, then words 1 to 4.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._IPType);
            Packet.EncodeValue(data, this._ip1, false);
            Packet.EncodeValue(data, this._ip2, false);
            Packet.EncodeValue(data, this._ip3, false);
            Packet.EncodeValue(data, this._ip4, false);
            base.EncodeTail(data);
        }

        public uint Ip1
        {
            get
            {
                return this._ip1;
            }
            set
            {
                this._ip1 = value;
            }
        }

        public byte IPType
        {
            get
            {
                return this._IPType;
            }
            set
            {
                this._IPType = value;
            }
        }

        public uint Ip2
        {
            get
            {
                return this._ip2;
            }
            set
            {
                this._ip2 = value;
            }
        }

        public uint Ip3
        {
            get
            {
                return this._ip3;
            }
            set
            {
                this._ip3 = value;
            }
        }

        public uint Ip4
        {
            get
            {
                return this._ip4;
            }
            set
            {
                this._ip4 = value;
            }
        }
    }

    /// <summary>
    /// Reply to PacketGetZaldemexVer, with the same 30-byte block layout as PacketGetGarvimexVerResp.
    /// </summary>
    public class PacketGetZaldemexVerResp : PacketRespEx
    {
        /// <summary>
        /// Always 30 bytes after the setter runs. The getter returns the live array.
        /// </summary>
        private byte[] _ver = new byte[30];
        
        public PacketGetZaldemexVerResp()
        {
            // Bit 0x8000 on top of 0x85. Only this code separates the class from the other version
            // reply.
            this.CmdEx = 0x8085;
        }
        
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            // The block is read by ref with the flag, right after the device type.
            pos += Packet.DecodeValue(data, pos, ref this._ver, false);
            return (pos + base.DecodeTail(data, pos));
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._ver, false);
            base.EncodeTail(data);
        }

        public byte[] Ver
        {
            get
            {
                return this._ver;
            }
            // A fresh 30-byte array. Short input is zero-padded, long input is truncated to 30
            // bytes, and null throws on value.Length.
            set
            {
                this._ver = new byte[30];
                Array.Copy(value, 0, this._ver, 0, Math.Min(value.Length, 30));
            }
        }
    }

    /// <summary>
    /// Request 0x52 whose body after the device type is a single byte holding the new ID. Its code
    /// with bit 0x8000 set, 0x8052, belongs to PacketSetDevIDResp.
    /// </summary>
    public class PacketSetDevID : PacketSendEx
    {
        private byte _newDevID;

        public PacketSetDevID()
        {
            this.CmdEx = 0x52;
        }
        
        public override int Decode(byte[] data)
        {
            int pos = base.DecodeHead(data);
            pos += Packet.DecodeValue(data, pos, ref this._devType);
            // A single byte with no flag, matching the write in Encode. The body is exactly two
            // fields long.
            pos += Packet.DecodeValue(data, pos, ref this._newDevID);
            return (pos + base.DecodeTail(data, pos));
        }

        public override void Encode(List<byte> data)
        {
            base.EncodeHead(data);
            Packet.EncodeValue(data, this._devType);
            Packet.EncodeValue(data, this._newDevID);
            base.EncodeTail(data);
        }

        /// <summary>
        /// A byte, so IDs run from 0 to 255. No range or duplicate check is made here.
        /// </summary>
        public byte NewDevID
        {
            get
            {
                return this._newDevID;
            }
            set
            {
                this._newDevID = value;
            }
        }
    }
    
    /// <summary>
    /// A bodiless reply with code 0x8052. Its framing comes entirely from PacketRespClientEmpty.
    /// </summary>
    public class PacketSetDevIDResp : PacketRespClientEmpty
    {
        public PacketSetDevIDResp()
        {
            this.CmdEx = 0x8052;
        }
    }

    /// <summary>
    /// A bodiless request with code 0x53, built like PacketHeartBeat, with nothing but a code of
    /// its own.
    /// </summary>
    public class PacketGetIP : PacketSendClientEmpty
    {
        public PacketGetIP()
        {
            this.CmdEx = 0x53;
        }
    }
}
