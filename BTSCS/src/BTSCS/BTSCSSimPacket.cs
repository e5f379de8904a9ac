/*
 * Encodes and decodes one continue response and four layouts of real-time data packet, each a
 * PacketRespEx whose constructor sets its own CmdEx number. Every Encode appends to the caller's
 * byte list in this order: the inherited head, the device type, the packet's own fields, then the
 * tail. Every Decode walks a byte array in that same order, adding each helper's returned length
 * to a running offset. The real-time packets carry a one-byte record count followed by that many
 * nested RtData records, each of which encodes and decodes itself and reports the bytes it
 * consumed. The record layouts differ from packet to packet, so each nested RtData belongs only to
 * the packet class that declares it.
 */
using System;
using System.Collections.Generic;
using Network;
using GARRAVEX;

namespace BTSCS
{
    #region 继续

    /// <summary>
    /// Response whose body is just the device type and a 64-bit channel number, placed between the
    /// inherited head and tail.
    /// </summary>
    public class PacketContinueResp : PacketRespEx
	{
        /// <summary>
        /// Written and read with the false flag on the codec helpers, like every multi-byte value
        /// in this file; changing its type would pick a different EncodeValue overload and change
        /// the packet's length.
        /// </summary>
        private UInt64 _channelID;

        public UInt64 ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }

        /// <summary>
        /// The constructor is the only place this class assigns CmdEx, so creating the object is
        /// what selects command 32781.
        /// </summary>
        public PacketContinueResp()
        {
            CmdEx = 32781;
        }

		/// <summary>
		/// Appends to the list the caller passes in, so the packet follows whatever bytes data
		/// already holds. The head comes first and the tail last, and the two body values sit
		/// between them in the order Decode reads them.
		/// </summary>
		public override void Encode(List<byte> data)
		{
            EncodeHead(data);

            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _channelID, false);

            EncodeTail(data);

		}

		/// <summary>
		/// Reads from the start of data. DecodeHead returns the offset where the body begins, and
		/// each later call returns how many bytes it consumed. For example, if DecodeHead returns
		/// 10 and the next three calls consume a, b and c bytes, the result is 10+a+b+c.
		/// </summary>
		public override int Decode(byte[] data)
		{
			int iPos = DecodeHead(data);

            // The device type must be read before the channel number, as in Encode; swapping them
            // would shift every later offset.
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _channelID, false);

            // DecodeTail takes the current offset and returns a length, so its result is added to
            // iPos rather than assigned to it.
            iPos += DecodeTail(data, iPos);

			return iPos;
		}

    }

    #endregion

    #region

    /// <summary>
    /// 实时数据
    /// </summary>
    public class PacketRtData : PacketRespEx
	{
		/// <summary>
		/// Records carried by the packet. Decode appends to this list without clearing it, so
		/// decoding into an instance that was used before leaves the earlier records ahead of the
		/// new ones.
		/// </summary>
		List<RtData> _listRtData = new List<RtData>();

		/// <summary>
		/// Setting this to null makes both Encode and Decode throw, because one reads Count and the
		/// other calls Add on the list.
		/// </summary>
		public List<RtData> ListRtData
		{
			get { return _listRtData; }
			set { _listRtData = value; }
		}

		/// <summary>
		/// Command 32779 marks this layout. Unlike the other real-time packets, it has no
		/// data-point value between the device type and the record count.
		/// </summary>
		public PacketRtData()
		{
            CmdEx = 32779;
		}

		/// <summary>
		/// 编码
		/// </summary>
		/// <param name="data"></param>
		public override void Encode(List<byte> data)
		{
            // The head is written first; the device type, count, records and tail follow in
            // exactly the order Decode expects.
            EncodeHead(data);

            Packet.EncodeValue(data, _devType); 


			// 数据个数
			byte bNum = (byte)_listRtData.Count;
            // The count is a single byte, so it can only hold 0 to 255. A list of 300 entries is
            // cast to 44, and the loop below then writes just the first 44 records, so the count
            // always matches the records that follow.
            Packet.EncodeValue(data, bNum);

			// Looping to bNum rather than Count keeps the number of records written equal to the
			// count byte already emitted.
			for (int i = 0; i < bNum; i++)
			{
				// Each record writes its fields directly after the previous record, with no
				// separator or length prefix, so a reader depends entirely on the fixed field
				// sequence of RtData.
				_listRtData[i].Encode(data);
			}

			// The tail goes after the last record; an empty list puts it directly after the count
			// byte.
			EncodeTail(data);
		}

		/// <summary>
		/// 解码
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public override int Decode(byte[] data)
		{
			// The result is the absolute offset just past the tail. It is built up from the head
			// position plus each piece's consumed length.
			int iPos = DecodeHead(data);

            iPos += Packet.DecodeValue(data, iPos, ref _devType);

			byte bNum = 0;
            // The count byte decides how many records follow; zero skips the loop and goes
            // straight to the tail.
            iPos += Packet.DecodeValue(data, iPos, ref bNum);

			for (int i = 0; i < bNum; i++)
			{
				// A new record each time through the loop, so every list entry is a separate
				// object.
				RtData xRtData = new RtData();
				// RtData.Decode returns the bytes it consumed, not an absolute position, which is
				// why its result is added to iPos.
				iPos += xRtData.Decode(data, iPos);
				_listRtData.Add(xRtData);
			}

			// The tail is read only after all bNum records. A count that does not match the
			// records actually sent would make the tail start at the wrong offset.
			iPos += DecodeTail(data, iPos);

			return iPos;
		}
		
		#region RtData

		/// <summary>
		/// 实时数据
		/// </summary>
		public class RtData
		{
			// 通道号
			private byte _chlID;

			/// <summary>
			/// Channel number, written as the first byte of every record in this layout.
			/// </summary>
			public byte ChlID
			{
				get { return _chlID; }
				set { _chlID = value; }
			}

			// 循环
			UInt32 _cycle;

			/// <summary>
			/// A 32-bit value written with the false flag; changing the type here changes which
			/// codec overload runs and so the record length.
			/// </summary>
			public UInt32 Cycle
			{
				get { return _cycle; }
				set { _cycle = value; }
			}
			
			// 步骤号
			private byte _stepID;

			/// <summary>
			/// A single byte here, so step numbers above 255 cannot be carried by this layout; the
			/// 70, 76 and 70Ex records use 16 bits instead.
			/// </summary>
			public byte StepID
			{
				get { return _stepID; }
				set { _stepID = value; }
			}

			// 步骤类型

			private byte _stepType;

			public byte StepType
			{
				get { return _stepType; }
				set { _stepType = value; }
			}

            // 工作状态
            private byte _workType;

			public byte WorkType
			{
				get { return _workType; }
				set { _workType = value; }
			}
			
			// 测试时长
			private UInt32 _testTime;

			public UInt32 TestTime
			{
				get { return _testTime; }
                set { _testTime = value; }
			}

			// 电压
			private int _volt;

			/// <summary>
			/// Signed int, so negative readings are kept as long as Encode and Decode both use this
			/// type.
			/// </summary>
			public int Volt
			{
				get { return _volt; }
				set { _volt = value; }
			}

			// 电流
			private int _curr;

			public int Curr
			{
				get { return _curr; }
				set { _curr = value; }
			}

            //内阻(mΩ)
            private UInt16 _ir;

            /// <summary>
            /// Unsigned 16-bit, so values range from 0 to 65535.
            /// </summary>
            public UInt16 IR
            {
                get { return _ir; }
                set { _ir = value; }
            }

			// 温度
			private short _temp;

			/// <summary>
			/// Signed short, so values range from -32768 to 32767.
			/// </summary>
			public short Temp
			{
				get { return _temp; }
				set { _temp = value; }
			}

			// 容量(uAh)
			private UInt64 _cap;

			/// <summary>
			/// 64-bit and the last field of this record; nothing follows it before the next record
			/// or the tail.
			/// </summary>
			public UInt64 Cap
			{
				get { return _cap; }
				set { _cap = value; }
			}

            #region Codec

			/// <summary>
			/// Writes eleven fields in a fixed order: channel, cycle, step number, step type, work
			/// state, test time, voltage, current, internal resistance, temperature and capacity.
			/// Single-byte fields use the two-argument helper and wider ones pass false; Decode
			/// must use the same order and the same flag for each field.
			/// </summary>
			public void Encode(List<byte> data)
			{
                Packet.EncodeValue(data, _chlID);
                Packet.EncodeValue(data, _cycle, false);
                Packet.EncodeValue(data, _stepID);
                Packet.EncodeValue(data, _stepType);
                Packet.EncodeValue(data, _workType);
                Packet.EncodeValue(data, _testTime, false);
                Packet.EncodeValue(data, _volt, false);
                Packet.EncodeValue(data, _curr, false);
                Packet.EncodeValue(data, _ir, false);
                Packet.EncodeValue(data, _temp, false);
				Packet.EncodeValue(data, _cap, false);
			}

			/// <summary>
			/// Starts at the caller's offset and returns only the span consumed. For example, a
			/// record that starts at offset 20 and whose calls advance iPos to 20+n returns n,
			/// which the caller adds to its own offset.
			/// </summary>
			public int Decode(byte[] data, int iPos)
			{
				// Kept so the consumed length can be worked out at the end, since iPos itself is
				// moved forward field by field.
				int iPosOld = iPos;

                iPos += Packet.DecodeValue(data, iPos, ref _chlID);
                iPos += Packet.DecodeValue(data, iPos, ref _cycle, false);
                iPos += Packet.DecodeValue(data, iPos, ref _stepID);
                iPos += Packet.DecodeValue(data, iPos, ref _stepType);
                iPos += Packet.DecodeValue(data, iPos, ref _workType);
                iPos += Packet.DecodeValue(data, iPos, ref _testTime, false);
                iPos += Packet.DecodeValue(data, iPos, ref _volt, false);
                iPos += Packet.DecodeValue(data, iPos, ref _curr, false);
                iPos += Packet.DecodeValue(data, iPos, ref _ir, false);
                iPos += Packet.DecodeValue(data, iPos, ref _temp, false);
                iPos += Packet.DecodeValue(data, iPos, ref _cap, false);
                
				// A relative length, not a position; the packet-level loop relies on this when it
				// adds the result to its own running offset.
				return iPos - iPosOld;
			}

            #endregion

        }

        #endregion
    }
    #endregion

    /// <summary>
    /// Real-time packet with command 32858. Compared with PacketRtData, it adds a 32-bit data-point
    /// value after the device type, and each record starts with a data flag and also carries an
    /// auxiliary channel number.
    /// </summary>
    public class PacketRtData612 : PacketRespEx
	{
		/// <summary>
		/// 当前实时数据点数目
		/// </summary>
		private UInt32 _dataPoint;

		/// <summary>
		/// Written right after the device type and before the record count. No code here ties it to
		/// the number of records in the list.
		/// </summary>
		public UInt32 DataPoint
		{
			get { return _dataPoint; }
			set { _dataPoint = value; }
		}
		/// <summary>
		/// Decode appends to this list without clearing it first; a fresh instance ends up with
		/// exactly the decoded count of entries.
		/// </summary>
		List<RtData> _listRtData = new List<RtData>();

		public List<RtData> ListRtData
		{
			get { return _listRtData; }
			set { _listRtData = value; }
		}

		/// <summary>
		/// Command 32858 selects this layout, whose records are wider than the ones in
		/// PacketRtData.
		/// </summary>
		public PacketRtData612()
		{
            CmdEx = 32858;
		}

		/// <summary>
		/// 编码
		/// </summary>
		/// <param name="data"></param>
		public override void Encode(List<byte> data)
		{
			// The layout is: head, device type, data-point value, record count, records, tail.
			EncodeHead(data);

            Packet.EncodeValue(data, _devType); 

			// The data-point value must sit between the device type and the count byte, because
			// Decode reads it from exactly that position.
			Packet.EncodeValue(data, _dataPoint, false);

			// 数据个数
			byte bNum = (byte)_listRtData.Count;
            // A one-byte count, so it ranges from 0 to 255, and any larger list is cut to the cast
            // value by the loop below.
            Packet.EncodeValue(data, bNum);

			for (int i = 0; i < bNum; i++)
			{
				// Only the nested RtData of this class can be encoded here; its thirteen fields
				// are what Decode below expects.
				_listRtData[i].Encode(data);
			}

			EncodeTail(data);
		}

		/// <summary>
		/// 解码
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public override int Decode(byte[] data)
		{
			// Same walk as Encode in reverse: the head offset, then each field's consumed length
			// added in the order the fields were written.
			int iPos = DecodeHead(data);

            iPos += Packet.DecodeValue(data, iPos, ref _devType);

			// Read before the count byte; skipping it would make the count be read from the wrong
			// position.
			iPos += Packet.DecodeValue(data, iPos, ref _dataPoint, false);

			byte bNum = 0;
            iPos += Packet.DecodeValue(data, iPos, ref bNum);

			for (int i = 0; i < bNum; i++)
			{
				RtData xRtData = new RtData();
				// Each record reports the bytes it consumed, which moves iPos onto the start of
				// the next record.
				iPos += xRtData.Decode(data, iPos);
				_listRtData.Add(xRtData);
			}

			// After the last record, the remaining bytes are read as the tail, and its length
			// completes the returned offset.
			iPos += DecodeTail(data, iPos);

			return iPos;
		}


		#region RtData

		/// <summary>
		/// 实时数据
		/// </summary>
		public class RtData
		{
			/// <summary>
			/// 数据标识
			/// 00：有效步实时数据
			/// 01：内部测试数据块实时数据
			/// 02：辅助通道数据
			/// </summary>
			private byte _dataFlag;

			/// <summary>
			/// Written first in each record. The class accepts any byte here and uses the same
			/// field layout whatever the flag is.
			/// </summary>
			public byte DataFlag
			{
				get { return _dataFlag; }
				set { _dataFlag = value; }
			}

			/// <summary>
			/// Channel number, placed between the data flag and the auxiliary channel number.
			/// </summary>
			private byte _chlID;

			public byte ChlID
			{
				get { return _chlID; }
				set { _chlID = value; }
			}
			/// <summary>
			/// 辅助通道号
			/// </summary>
			private byte _auxChlID;

			/// <summary>
			/// Written right after the channel number in every record, whatever the data flag is.
			/// </summary>
			public byte AuxChlID
			{
				get { return _auxChlID; }
				set { _auxChlID = value; }
			}
			// 循环
			UInt32 _cycle;

			public UInt32 Cycle
			{
				get { return _cycle; }
				set { _cycle = value; }
			}
			// 步骤号
			private byte _stepID;

			/// <summary>
			/// Still a single byte in this layout, like the step number in PacketRtData's record.
			/// </summary>
			public byte StepID
			{
				get { return _stepID; }
				set { _stepID = value; }
			}

			// 步骤类型

			private byte _stepType;

			public byte StepType
			{
				get { return _stepType; }
				set { _stepType = value; }
			}
			// 工作状态

			private byte _workType;

			public byte WorkType
			{
				get { return _workType; }
				set { _workType = value; }
			}
			// 测试时长

			private UInt32 _testTime;

			public UInt32 TestTime
			{
				get { return _testTime; }
				set { _testTime = value; }
			}

			// 电压
			private int _volt;

			public int Volt
			{
				get { return _volt; }
				set { _volt = value; }
			}

			// 电流
			private int _curr;

			public int Curr
			{
				get { return _curr; }
				set { _curr = value; }
			}

            //内阻(mΩ)
            private UInt16 _ir;

			public UInt16 IR
			{
                get { return _ir; }
                set { _ir = value; }
			}

			// 温度

			private short _temp;

			public short Temp
			{
				get { return _temp; }
				set { _temp = value; }
			}

			// 容量(uAh)
			private UInt64 _cap;

			public UInt64 Cap
			{
				get { return _cap; }
				set { _cap = value; }
			}

			/// <summary>
			/// Writes thirteen fields: the data flag, the channel number and the auxiliary channel
			/// number, followed by the same eleven-field sequence minus the channel, as in
			/// PacketRtData's record.
			/// </summary>
			public void Encode(List<byte> data)
			{
				Packet.EncodeValue(data, _dataFlag);
				Packet.EncodeValue(data, _chlID);
				Packet.EncodeValue(data, _auxChlID);
				Packet.EncodeValue(data, _cycle, false);
                Packet.EncodeValue(data, _stepID);
                Packet.EncodeValue(data, _stepType);
                Packet.EncodeValue(data, _workType);
				Packet.EncodeValue(data, _testTime, false);
				Packet.EncodeValue(data, _volt, false);
				Packet.EncodeValue(data, _curr, false);
				Packet.EncodeValue(data, _ir, false);
				Packet.EncodeValue(data, _temp, false);
				Packet.EncodeValue(data, _cap, false);
			}

			/// <summary>
			/// Mirrors Encode field for field and returns the bytes consumed from iPos onward, so
			/// the packet loop can step to the next record.
			/// </summary>
			public int Decode(byte[] data, int iPos)
			{
				int iPosOld = iPos;

				iPos += Packet.DecodeValue(data, iPos, ref _dataFlag);
				iPos += Packet.DecodeValue(data, iPos, ref _chlID);
				iPos += Packet.DecodeValue(data, iPos, ref _auxChlID);
				iPos += Packet.DecodeValue(data, iPos, ref _cycle, false);
                iPos += Packet.DecodeValue(data, iPos, ref _stepID);
                iPos += Packet.DecodeValue(data, iPos, ref _stepType);
                iPos += Packet.DecodeValue(data, iPos, ref _workType);
				iPos += Packet.DecodeValue(data, iPos, ref _testTime, false);
				iPos += Packet.DecodeValue(data, iPos, ref _volt, false);
				iPos += Packet.DecodeValue(data, iPos, ref _curr, false);
				iPos += Packet.DecodeValue(data, iPos, ref _ir, false);
				iPos += Packet.DecodeValue(data, iPos, ref _temp, false);
				iPos += Packet.DecodeValue(data, iPos, ref _cap, false);

				return iPos - iPosOld;
			}
		}

		#endregion

	}


    /// <summary>
    /// Command 32878. Its header matches PacketRtData612, but its record widens the step number to
    /// 16 bits and the test time to 64 bits, and appends a current range and a program code.
    /// </summary>
    public class PacketRtData70 : PacketRespEx
    {
        /// <summary>
        /// Placed between the device type and the record count, as in PacketRtData612.
        /// </summary>
        private UInt32 _dataPoint;

        public UInt32 DataPoint
        {
            get { return _dataPoint; }
            set { _dataPoint = value; }
        }
        /// <summary>
        /// Records for this packet. Decode adds to this list without clearing it.
        /// </summary>
        List<RtData> _listRtData = new List<RtData>();

        public List<RtData> ListRtData
        {
            get { return _listRtData; }
            set { _listRtData = value; }
        }

        /// <summary>
        /// Command 32878 is what tells this layout apart from the 612 packet, whose header is the
        /// same but whose records are narrower.
        /// </summary>
        public PacketRtData70()
        {
            CmdEx = 32878;
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="data"></param>
        public override void Encode(List<byte> data)
        {
            // Head, device type, data-point value, one-byte count, records, then tail, in that
            // order.
            EncodeHead(data);

            Packet.EncodeValue(data, _devType); 

            Packet.EncodeValue(data, _dataPoint, false);

            // 数据个数
            byte bNum = (byte)_listRtData.Count;
            // A count above 255 wraps when cast, and only that many records are written, so the
            // count and the records stay in step.
            Packet.EncodeValue(data, bNum);

            for (int i = 0; i < bNum; i++)
            {
                // Each record is fifteen fields long and is written straight after the previous
                // one.
                _listRtData[i].Encode(data);
            }

            EncodeTail(data);
        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Decode(byte[] data)
        {
            // Returns the absolute offset just past the tail, built from DecodeHead's position
            // plus each consumed length.
            int iPos = DecodeHead(data);

            iPos += Packet.DecodeValue(data, iPos, ref _devType);

            iPos += Packet.DecodeValue(data, iPos, ref _dataPoint, false);

            byte bNum = 0;
            // Zero records means the loop is skipped and the tail is read directly after this
            // byte.
            iPos += Packet.DecodeValue(data, iPos, ref bNum);

            for (int i = 0; i < bNum; i++)
            {
                RtData xRtData = new RtData();
                // The record's returned length, not a position, is added here.
                iPos += xRtData.Decode(data, iPos);
                _listRtData.Add(xRtData);
            }

            // The tail position depends on every record having been read with this class's
            // fifteen-field layout.
            iPos += DecodeTail(data, iPos);

            return iPos;
        }


        #region RtData

        /// <summary>
        /// 实时数据
        /// </summary>
        public class RtData
        {
            /// <summary>
            /// 数据标识
            /// 00：有效步实时数据
            /// 01：内部测试数据块实时数据
            /// 02：辅助通道数据
            /// </summary>
            private byte _dataFlag;

            /// <summary>
            /// Stored as given; neither Encode nor Decode branches on its value.
            /// </summary>
            public byte DataFlag
            {
                get { return _dataFlag; }
                set { _dataFlag = value; }
            }

            private byte _chlID;

            public byte ChlID
            {
                get { return _chlID; }
                set { _chlID = value; }
            }
            /// <summary>
            /// 辅助通道号
            /// </summary>
            private byte _auxChlID;

            public byte AuxChlID
            {
                get { return _auxChlID; }
                set { _auxChlID = value; }
            }
            // 循环
            UInt32 _cycle;

            public UInt32 Cycle
            {
                get { return _cycle; }
                set { _cycle = value; }
            }
            // 步骤号
            private UInt16 _stepID;

            /// <summary>
            /// 16-bit in this layout, so it is written with the false flag like the other
            /// multi-byte fields.
            /// </summary>
            public UInt16 StepID
            {
                get { return _stepID; }
                set { _stepID = value; }
            }

            // 步骤类型

            private byte _stepType;

            public byte StepType
            {
                get { return _stepType; }
                set { _stepType = value; }
            }
            // 工作状态

            private byte _workType;

            public byte WorkType
            {
                get { return _workType; }
                set { _workType = value; }
            }
            // 测试时长

            private UInt64 _testTime;

            /// <summary>
            /// 64-bit here, wider than the 32-bit test time in the 612 record.
            /// </summary>
            public UInt64 TestTime
            {
                get { return _testTime; }
                set { _testTime = value; }
            }

            // 电压
            private int _volt;

            public int Volt
            {
                get { return _volt; }
                set { _volt = value; }
            }

            // 电流
            private int _curr;

            public int Curr
            {
                get { return _curr; }
                set { _curr = value; }
            }

            //内阻(mΩ)
            private UInt16 _ir;

            public UInt16 IR
            {
                get { return _ir; }
                set { _ir = value; }
            }

            // 温度

            private short _temp;

            public short Temp
            {
                get { return _temp; }
                set { _temp = value; }
            }

            // 容量(uAh)
            private UInt64 _cap;

            public UInt64 Cap
            {
                get { return _cap; }
                set { _cap = value; }
            }

            // 当前量程
            private int _currStepRange;

            /// <summary>
            /// Signed int, written after capacity and before the program code.
            /// </summary>
            public int CurrStepRange
            {
                get { return _currStepRange; }
                set { _currStepRange = value; }
            }
            // 实时数据到达时的通道测试程序代码
            private UInt32 _prtCode;

            /// <summary>
            /// 32-bit, written with the false flag; in this layout it is the last field of the
            /// record.
            /// </summary>
            public UInt32 PrtCode
            {
                get { return _prtCode; }
                set { _prtCode = value; }
            }

            /// <summary>
            /// Writes fifteen fields: data flag, channel, auxiliary channel, cycle, 16-bit step
            /// number, step type, work state, 64-bit test time, voltage, current, internal
            /// resistance, temperature, capacity, current range and program code.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _dataFlag);
                Packet.EncodeValue(data, _chlID);
                Packet.EncodeValue(data, _auxChlID);
                Packet.EncodeValue(data, _cycle, false);
                Packet.EncodeValue(data, _stepID, false);
                Packet.EncodeValue(data, _stepType);
                Packet.EncodeValue(data, _workType);
                Packet.EncodeValue(data, _testTime, false);
                Packet.EncodeValue(data, _volt, false);
                Packet.EncodeValue(data, _curr, false);
                Packet.EncodeValue(data, _ir, false);
                Packet.EncodeValue(data, _temp, false);
                Packet.EncodeValue(data, _cap, false);
                Packet.EncodeValue(data, _currStepRange, false);
                Packet.EncodeValue(data, _prtCode, false);
            }

            /// <summary>
            /// Reads the same fifteen fields in the same order with the same flags, and returns the
            /// total bytes consumed from iPos.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iPosOld = iPos;

                iPos += Packet.DecodeValue(data, iPos, ref _dataFlag);
                iPos += Packet.DecodeValue(data, iPos, ref _chlID);
                iPos += Packet.DecodeValue(data, iPos, ref _auxChlID);
                iPos += Packet.DecodeValue(data, iPos, ref _cycle, false);
                // The false flag here must match Encode, because the step number is now a
                // multi-byte value.
                iPos += Packet.DecodeValue(data, iPos, ref _stepID, false);
                iPos += Packet.DecodeValue(data, iPos, ref _stepType);
                iPos += Packet.DecodeValue(data, iPos, ref _workType);
                iPos += Packet.DecodeValue(data, iPos, ref _testTime, false);
                iPos += Packet.DecodeValue(data, iPos, ref _volt, false);
                iPos += Packet.DecodeValue(data, iPos, ref _curr, false);
                iPos += Packet.DecodeValue(data, iPos, ref _ir, false);
                iPos += Packet.DecodeValue(data, iPos, ref _temp, false);
                iPos += Packet.DecodeValue(data, iPos, ref _cap, false);
                iPos += Packet.DecodeValue(data, iPos, ref _currStepRange, false);
                iPos += Packet.DecodeValue(data, iPos, ref _prtCode, false);

                return iPos - iPosOld;
            }
        }

        #endregion

    }

    /// <summary>
    /// Command 32899. It has the same header as the 612 and 70 packets; its record replaces the
    /// single capacity with CCap and DCap and adds CEng and DEng before the current range and
    /// program code.
    /// </summary>
    public class PacketRtData76 : PacketRespEx
    {
        /// <summary>
        /// Placed after the device type and before the record count, as in the other data-point
        /// packets.
        /// </summary>
        private UInt32 _dataPoint;

        public UInt32 DataPoint
        {
            get { return _dataPoint; }
            set { _dataPoint = value; }
        }
        /// <summary>
        /// Filled in by Decode, which appends to the existing list; read by Encode up to the count
        /// byte it writes.
        /// </summary>
        List<RtData> _listRtData = new List<RtData>();

        public List<RtData> ListRtData
        {
            get { return _listRtData; }
            set { _listRtData = value; }
        }

        /// <summary>
        /// Command 32899 selects the eighteen-field record layout below.
        /// </summary>
        public PacketRtData76()
        {
            CmdEx = 32899;
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="data"></param>
        public override void Encode(List<byte> data)
        {
            // Layout: head, device type, data-point value, count byte, records, tail.
            EncodeHead(data);

            Packet.EncodeValue(data, _devType); 

            Packet.EncodeValue(data, _dataPoint, false);

            // 数据个数
            byte bNum = (byte)_listRtData.Count;
            // A single byte, so at most 255 records are counted, and the loop below writes the
            // same number of records.
            Packet.EncodeValue(data, bNum);

            for (int i = 0; i < bNum; i++)
            {
                _listRtData[i].Encode(data);
            }

            EncodeTail(data);
        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Decode(byte[] data)
        {
            // Reads the head, device type, data-point value and count, then bNum records, then the
            // tail, and returns the offset reached.
            int iPos = DecodeHead(data);

            iPos += Packet.DecodeValue(data, iPos, ref _devType);

            iPos += Packet.DecodeValue(data, iPos, ref _dataPoint, false);

            byte bNum = 0;
            iPos += Packet.DecodeValue(data, iPos, ref bNum);

            for (int i = 0; i < bNum; i++)
            {
                RtData xRtData = new RtData();
                // Each eighteen-field record returns its consumed length, which moves iPos to the
                // next record.
                iPos += xRtData.Decode(data, iPos);
                _listRtData.Add(xRtData);
            }

            // Read only after all records, so a wrong record layout would shift where the tail is
            // taken from.
            iPos += DecodeTail(data, iPos);

            return iPos;
        }


        #region RtData

        /// <summary>
        /// 实时数据
        /// </summary>
        public class RtData
        {
            /// <summary>
            /// 数据标识
            /// 00：有效步实时数据
            /// 01：内部测试数据块实时数据
            /// 02：辅助通道数据
            /// </summary>
            private byte _dataFlag;

            /// <summary>
            /// Written first in every record; the layout does not change with its value.
            /// </summary>
            public byte DataFlag
            {
                get { return _dataFlag; }
                set { _dataFlag = value; }
            }

            private byte _chlID;

            public byte ChlID
            {
                get { return _chlID; }
                set { _chlID = value; }
            }
            /// <summary>
            /// 辅助通道号
            /// </summary>
            private byte _auxChlID;

            public byte AuxChlID
            {
                get { return _auxChlID; }
                set { _auxChlID = value; }
            }
            // 循环
            UInt32 _cycle;

            public UInt32 Cycle
            {
                get { return _cycle; }
                set { _cycle = value; }
            }
            // 步骤号
            private UInt16 _stepID;

            public UInt16 StepID
            {
                get { return _stepID; }
                set { _stepID = value; }
            }

            // 步骤类型

            private byte _stepType;

            public byte StepType
            {
                get { return _stepType; }
                set { _stepType = value; }
            }
            // 工作状态

            private byte _workType;

            public byte WorkType
            {
                get { return _workType; }
                set { _workType = value; }
            }
            // 测试时长

            private UInt64 _testTime;

            public UInt64 TestTime
            {
                get { return _testTime; }
                set { _testTime = value; }
            }

            // 电压
            private int _volt;

            public int Volt
            {
                get { return _volt; }
                set { _volt = value; }
            }

            // 电流
            private int _curr;

            public int Curr
            {
                get { return _curr; }
                set { _curr = value; }
            }

            //内阻(mΩ)
            private UInt16 _ir;

            public UInt16 IR
            {
                get { return _ir; }
                set { _ir = value; }
            }

            // 温度

            private short _temp;

            public short Temp
            {
                get { return _temp; }
                set { _temp = value; }
            }

            // 容量(uAh)
            private UInt64 _ccap;

            /// <summary>
            /// Capacity value written straight after temperature; it must stay before DCap, because
            /// Decode reads the two in this order.
            /// </summary>
            public UInt64 CCap
            {
                get { return _ccap; }
                set { _ccap = value; }
            }

            // 容量(uAh)
            private UInt64 _dcap;

            /// <summary>
            /// The second capacity value, read immediately after CCap.
            /// </summary>
            public UInt64 DCap
            {
                get { return _dcap; }
                set { _dcap = value; }
            }
            // Ceng
            UInt64 _ceng;

            /// <summary>
            /// Written after the two capacity values and before DEng, both as 64-bit values with
            /// the false flag.
            /// </summary>
            public UInt64 CEng
            {
                get { return _ceng; }
                set { _ceng = value; }
            }
            // Deng
            UInt64 _deng;

            /// <summary>
            /// The last 64-bit value before the current range and the program code.
            /// </summary>
            public UInt64 DEng
            {
                get { return _deng; }
                set { _deng = value; }
            }
            // 当前量程
            private int _currStepRange;

            public int CurrStepRange
            {
                get { return _currStepRange; }
                set { _currStepRange = value; }
            }
            // 实时数据到达时的通道测试程序代码
            private UInt32 _prtCode;

            public UInt32 PrtCode
            {
                get { return _prtCode; }
                set { _prtCode = value; }
            }

            /// <summary>
            /// Writes eighteen fields in order: data flag, channel, auxiliary channel, cycle,
            /// 16-bit step number, step type, work state, 64-bit test time, voltage, current,
            /// internal resistance, temperature, CCap, DCap, CEng, DEng, current range and program
            /// code.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _dataFlag);
                Packet.EncodeValue(data, _chlID);
                Packet.EncodeValue(data, _auxChlID);
                Packet.EncodeValue(data, _cycle, false);
                Packet.EncodeValue(data, _stepID, false);
                Packet.EncodeValue(data, _stepType);
                Packet.EncodeValue(data, _workType);
                Packet.EncodeValue(data, _testTime, false);
                Packet.EncodeValue(data, _volt, false);
                Packet.EncodeValue(data, _curr, false);
                Packet.EncodeValue(data, _ir, false);
                Packet.EncodeValue(data, _temp, false);
                Packet.EncodeValue(data, _ccap, false);
                Packet.EncodeValue(data, _dcap, false);
                Packet.EncodeValue(data, _ceng, false);
                Packet.EncodeValue(data, _deng, false);
                Packet.EncodeValue(data, _currStepRange, false);
                Packet.EncodeValue(data, _prtCode, false);
            }

            /// <summary>
            /// Mirrors Encode field for field and returns the span consumed; any field added to one
            /// method must be added in the same position in the other.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iPosOld = iPos;

                iPos += Packet.DecodeValue(data, iPos, ref _dataFlag);
                iPos += Packet.DecodeValue(data, iPos, ref _chlID);
                iPos += Packet.DecodeValue(data, iPos, ref _auxChlID);
                iPos += Packet.DecodeValue(data, iPos, ref _cycle, false);
                iPos += Packet.DecodeValue(data, iPos, ref _stepID, false);
                iPos += Packet.DecodeValue(data, iPos, ref _stepType);
                iPos += Packet.DecodeValue(data, iPos, ref _workType);
                iPos += Packet.DecodeValue(data, iPos, ref _testTime, false);
                iPos += Packet.DecodeValue(data, iPos, ref _volt, false);
                iPos += Packet.DecodeValue(data, iPos, ref _curr, false);
                iPos += Packet.DecodeValue(data, iPos, ref _ir, false);
                iPos += Packet.DecodeValue(data, iPos, ref _temp, false);
                // The four 64-bit values are read in the same order Encode writes them; swapping
                // any two would exchange their values without any error being raised.
                iPos += Packet.DecodeValue(data, iPos, ref _ccap, false);
                iPos += Packet.DecodeValue(data, iPos, ref _dcap, false);
                iPos += Packet.DecodeValue(data, iPos, ref _ceng, false);
                iPos += Packet.DecodeValue(data, iPos, ref _deng, false);
                iPos += Packet.DecodeValue(data, iPos, ref _currStepRange, false);
                iPos += Packet.DecodeValue(data, iPos, ref _prtCode, false);

                return iPos - iPosOld;
            }
        }

        #endregion

    }

    /// <summary>
    /// Command 32929. It is identical to PacketRtData70 except that each record ends with a 32-bit
    /// TestID after the program code.
    /// </summary>
    public class PacketRtData70Ex : PacketRespEx
    {
        /// <summary>
        /// Placed between the device type and the record count.
        /// </summary>
        private UInt32 _dataPoint;

        public UInt32 DataPoint
        {
            get { return _dataPoint; }
            set { _dataPoint = value; }
        }
        /// <summary>
        /// Decode adds records here without clearing the list first.
        /// </summary>
        List<RtData> _listRtData = new List<RtData>();

        public List<RtData> ListRtData
        {
            get { return _listRtData; }
            set { _listRtData = value; }
        }

        /// <summary>
        /// Command 32929 distinguishes this sixteen-field record layout from the fifteen-field one
        /// in PacketRtData70.
        /// </summary>
        public PacketRtData70Ex()
        {
            CmdEx = 32929;
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="data"></param>
        public override void Encode(List<byte> data)
        {
            // Head, device type, data-point value, count byte, records, tail.
            EncodeHead(data);

            Packet.EncodeValue(data, _devType); 

            Packet.EncodeValue(data, _dataPoint, false);

            // 数据个数
            byte bNum = (byte)_listRtData.Count;
            // The count is the list size cast to a byte, so it runs from 0 to 255 and limits how
            // many records the loop writes.
            Packet.EncodeValue(data, bNum);

            for (int i = 0; i < bNum; i++)
            {
                _listRtData[i].Encode(data);
            }

            EncodeTail(data);
        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Decode(byte[] data)
        {
            // Returns the absolute offset just past the tail, built by adding each consumed length
            // to DecodeHead's result.
            int iPos = DecodeHead(data);

            iPos += Packet.DecodeValue(data, iPos, ref _devType);

            iPos += Packet.DecodeValue(data, iPos, ref _dataPoint, false);

            byte bNum = 0;
            // The count read here drives the loop below; zero leads straight to the tail.
            iPos += Packet.DecodeValue(data, iPos, ref bNum);

            for (int i = 0; i < bNum; i++)
            {
                RtData xRtData = new RtData();
                // The record's relative length is added to the running offset, so the next record
                // starts where this one ended.
                iPos += xRtData.Decode(data, iPos);
                _listRtData.Add(xRtData);
            }

            // The tail begins right after the last record's TestID.
            iPos += DecodeTail(data, iPos);

            return iPos;
        }


        #region RtData

        /// <summary>
        /// 实时数据
        /// </summary>
        public class RtData
        {
            /// <summary>
            /// 数据标识
            /// 00：有效步实时数据
            /// 01：内部测试数据块实时数据
            /// 02：辅助通道数据
            /// </summary>
            private byte _dataFlag;

            public byte DataFlag
            {
                get { return _dataFlag; }
                set { _dataFlag = value; }
            }

            private byte _chlID;

            public byte ChlID
            {
                get { return _chlID; }
                set { _chlID = value; }
            }
            /// <summary>
            /// 辅助通道号
            /// </summary>
            private byte _auxChlID;

            public byte AuxChlID
            {
                get { return _auxChlID; }
                set { _auxChlID = value; }
            }
            // 循环
            UInt32 _cycle;

            public UInt32 Cycle
            {
                get { return _cycle; }
                set { _cycle = value; }
            }
            // 步骤号
            private UInt16 _stepID;

            public UInt16 StepID
            {
                get { return _stepID; }
                set { _stepID = value; }
            }

            // 步骤类型

            private byte _stepType;

            public byte StepType
            {
                get { return _stepType; }
                set { _stepType = value; }
            }
            // 工作状态

            private byte _workType;

            public byte WorkType
            {
                get { return _workType; }
                set { _workType = value; }
            }
            // 测试时长

            private UInt64 _testTime;

            public UInt64 TestTime
            {
                get { return _testTime; }
                set { _testTime = value; }
            }

            // 电压
            private int _volt;

            public int Volt
            {
                get { return _volt; }
                set { _volt = value; }
            }

            // 电流
            private int _curr;

            public int Curr
            {
                get { return _curr; }
                set { _curr = value; }
            }

            //内阻(mΩ)
            private UInt16 _ir;

            public UInt16 IR
            {
                get { return _ir; }
                set { _ir = value; }
            }

            // 温度

            private short _temp;

            public short Temp
            {
                get { return _temp; }
                set { _temp = value; }
            }

            // 容量(uAh)
            private UInt64 _cap;

            public UInt64 Cap
            {
                get { return _cap; }
                set { _cap = value; }
            }

            // 当前量程
            private int _currStepRange;

            public int CurrStepRange
            {
                get { return _currStepRange; }
                set { _currStepRange = value; }
            }
            // 实时数据到达时的通道测试程序代码
            private UInt32 _prtCode;

            public UInt32 PrtCode
            {
                get { return _prtCode; }
                set { _prtCode = value; }
            }

            /// <summary>
            /// 32-bit, and the final field of each record in this layout.
            /// </summary>
            UInt32 _testID;

            public UInt32 TestID
            {
                get { return _testID; }
                set { _testID = value; }
            }

            /// <summary>
            /// Writes sixteen fields: the fifteen of PacketRtData70's record in the same order,
            /// followed by TestID.
            /// </summary>
            public void Encode(List<byte> data)
            {
                Packet.EncodeValue(data, _dataFlag);
                Packet.EncodeValue(data, _chlID);
                Packet.EncodeValue(data, _auxChlID);
                Packet.EncodeValue(data, _cycle, false);
                Packet.EncodeValue(data, _stepID, false);
                Packet.EncodeValue(data, _stepType);
                Packet.EncodeValue(data, _workType);
                Packet.EncodeValue(data, _testTime, false);
                Packet.EncodeValue(data, _volt, false);
                Packet.EncodeValue(data, _curr, false);

                Packet.EncodeValue(data, _ir, false);
                Packet.EncodeValue(data, _temp, false);
                Packet.EncodeValue(data, _cap, false);
                Packet.EncodeValue(data, _currStepRange, false);
                Packet.EncodeValue(data, _prtCode, false);
                Packet.EncodeValue(data, _testID, false);
            }

            /// <summary>
            /// Reads the same sixteen fields and returns the bytes consumed from iPos, so the
            /// packet loop can move to the next record or the tail.
            /// </summary>
            public int Decode(byte[] data, int iPos)
            {
                int iPosOld = iPos;

                iPos += Packet.DecodeValue(data, iPos, ref _dataFlag);
                iPos += Packet.DecodeValue(data, iPos, ref _chlID);
                iPos += Packet.DecodeValue(data, iPos, ref _auxChlID);
                iPos += Packet.DecodeValue(data, iPos, ref _cycle, false);
                iPos += Packet.DecodeValue(data, iPos, ref _stepID, false);
                iPos += Packet.DecodeValue(data, iPos, ref _stepType);
                iPos += Packet.DecodeValue(data, iPos, ref _workType);
                iPos += Packet.DecodeValue(data, iPos, ref _testTime, false);
                iPos += Packet.DecodeValue(data, iPos, ref _volt, false);
                iPos += Packet.DecodeValue(data, iPos, ref _curr, false);
                iPos += Packet.DecodeValue(data, iPos, ref _ir, false);
                iPos += Packet.DecodeValue(data, iPos, ref _temp, false);
                iPos += Packet.DecodeValue(data, iPos, ref _cap, false);
                iPos += Packet.DecodeValue(data, iPos, ref _currStepRange, false);
                iPos += Packet.DecodeValue(data, iPos, ref _prtCode, false);
                // The last read in the record; its length is included in the returned span, which
                // carries the outer offset past the whole record.
                iPos += Packet.DecodeValue(data, iPos, ref _testID, false);

                return iPos - iPosOld;
            }
        }

        #endregion

    }

}
