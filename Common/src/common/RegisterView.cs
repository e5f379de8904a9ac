/*
 * Defines editable, mostly text-based models for SMBUS register definitions: RegisterView with its
 * ReadDataView and WriteDataView parts, and BitRegView for bit fields inside read data. Values
 * arrive as objects keyed by ViewSMBUS.ColType through the SetValue methods and are stored as
 * strings, so nothing is validated while editing. SetRegister and SetBitRegister later parse that
 * text into Register and BitRegister objects, and any number that fails to parse becomes zero.
 * Equality compares Json.NET serializations, with options to leave out bit views or custom
 * variable lists. Most methods catch exceptions, log them through LogFile.LogErr and return a
 * default instead of throwing.
 */
using System.Collections.Generic;

namespace Common
{
    using System;
    using Newtonsoft.Json;

    [Serializable]
    public class RegisterView
    {
        #region define Constructor
        /// <summary>
        /// Both ReadInfo and WriteInfo are always created, whatever the direction, so switching
        /// bReadWrite later never meets a null part; SetRegister reads only the part that matches
        /// the direction.
        /// </summary>
        public RegisterView(bool bSelect = false, SMBUS.RwType t = SMBUS.RwType.Read)
        {
            this._select = bSelect;
            this._name = string.Empty;
            this._add = string.Empty;
            this._addLen = string.Empty;

            // The direction is kept as the raw byte of SMBUS.RwType; SetRegister casts it back,
            // and GetReadWrite turns it into the enum name.
            this._bReadWrite = (byte)t;
            this.ReadInfo = new ReadDataView();
            this.WriteInfo = new WriteDataView();        
        }
	    #endregion

        #region define attribute

        private bool _select;
        private byte _bReadWrite;

        /// <summary>
        /// select
        /// </summary>
        public bool Select
        {
            get
            {
                return this._select;
            }

            set
            {
                this._select = value;
            }
        }

        /// <summary>
        /// register name
        /// </summary>
        private string _name = string.Empty;
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// register address
        /// </summary>
		private string _add = string.Empty;
	    public string Add
	    {
	        get
	        {
	            return this._add;
	        }
	        set
	        {
	            this._add = value;
	        }
	    }

	    /// <summary>
	    /// sub-address length
	    /// </summary>
		private string _addLen = string.Empty;
		public string AddLen
	    {
	        get
	        {
	            return this._addLen;
	        }
	        set
	        {
	            this._addLen = value;
	        }
	    }

	    /// <summary>
	    /// read / write
		/// 0 -- read
        /// 1 -- write
        /// </summary>
        public byte bReadWrite
        {
            get
            {
                return this._bReadWrite;
            }
            set
            {
                this._bReadWrite = value;
            }
        }

        /// <summary>
        /// Only used by SetRegister when bReadWrite is Read; it also carries the bit views that
        /// Equals can leave out of a comparison.
        /// </summary>
        public ReadDataView ReadInfo { get; set; }

        /// <summary>
        /// Only used by SetRegister when bReadWrite is not Read.
        /// </summary>
        public WriteDataView WriteInfo { get; set; }

        private string _comment = string.Empty;
		/// <summary>
		/// comment
		/// </summary>
	    public string Comment
	    {
	        get
	        {
	            return this._comment;
	        }
	        set
	        {
	            this._comment = value;
	        }
	    }      
		#endregion

        #region Function
        /// <summary>
        ///  clone this object
        /// </summary>
        /// <returns></returns>
        public RegisterView Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Equals this object
        /// </summary>
        /// <returns></returns>
        public bool Equals(RegisterView obj, bool bEqualsRegView = true)
        {
            // Equality is text equality of the JSON of both objects, so every serialized member
            // counts, including Select and Comment. A null obj serializes to "null" and never
            // matches. With bEqualsRegView false, only this side loses its bit views, which suits
            // comparing against a Register-built view whose bit list is empty.
            try
            {
                string strObj = JsonConvert.SerializeObject(obj);
                string strThis = string.Empty;
                if (!bEqualsRegView)
                {
                    // The bit list is cleared on a clone so this object's own ReadInfo.ListBitView
                    // is never touched by the comparison.
                    var regView = this.Clone();
                    // clear
                    List<BitRegView> list = new List<BitRegView>();
                    list.AddRange(regView.ReadInfo.ListBitView);
                    regView.ReadInfo.ListBitView.Clear();
                    strThis = JsonConvert.SerializeObject(regView);
                    regView.ReadInfo.ListBitView.AddRange(list);
                }
                else
                {
                    strThis = JsonConvert.SerializeObject(this);
                }

                // Ordinal string comparison of the two JSON texts; any difference in
                // whitespace-free serialization, such as "1" against "01" in Add, makes them
                // unequal.
                return strThis.Equals(strObj);
            }
            catch (Exception e)
            {
                // Serialization or cloning failures are logged and reported as not equal rather
                // than thrown.
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Equals this object
        /// </summary>
		public bool Equals(Register obj)
	    {
	        try
	        {
	            // A fresh view is filled from the Register by its SetRegisterView and then
	            // compared without this side's bit views, so only the register-level fields, read
	            // and write parts are weighed.
	            var reg = new RegisterView();
	            obj.SetRegisterView(reg);
	            return this.Equals(reg, false);
	        }
	        catch (Exception e)
	        {
	            LogFile.LogErr(e.ToString());
	            return false;
	        }
	    }

		/// <summary>
        /// set value
        /// </summary>
	    public void SetValue(ViewSMBUS.ColType t, object obj)
	    {
	        try
	        {
	            var str = string.Empty;
	            // A null cell value becomes an empty string, so every setter below receives
	            // non-null text and SetReadWrite cannot throw on a null string.
	            if (null != obj)
	            {
	                str = obj.ToString();
	            }
                switch (t)
                {
                    case ViewSMBUS.ColType.RegisterName:
                        this.Name = str;
                        break;
                    case ViewSMBUS.ColType.RegisterAddress:
                        this.Add = str;
                        break;
                    case ViewSMBUS.ColType.RegisterAddressLength:
                        this.AddLen = str;
                        break;
                    case ViewSMBUS.ColType.ReadWrite:
                        // Exact text "Read" selects Read; any other text, including an empty one,
                        // selects Write.
                        this.SetReadWrite(str);
                        break;
                    case ViewSMBUS.ColType.RegisterComment:
                        this.Comment = str;
                        break;
					case ViewSMBUS.ColType.ReadLen:
                        this.ReadInfo.Len = str;
                        break;
                    case ViewSMBUS.ColType.ReadType:
                        this.ReadInfo.ReadType = str;
                        break;
                    case ViewSMBUS.ColType.WriteNum:
                        this.WriteInfo.Num = str;
                        break;
                    case ViewSMBUS.ColType.Interval:
                        this.WriteInfo.Interval = str;
                        break;
                    case ViewSMBUS.ColType.WriteData:
                        this.WriteInfo.Data = str;
                        break;
                    case ViewSMBUS.ColType.WriteType:
                        // The write type is not stored as text; SetWriteType maps the display text
                        // to a DataProcess.Mode byte.
                        this.WriteInfo.SetWriteType(str);
                        break;
                    // The register length column, like any unknown column, is accepted and
                    // ignored.
                    case ViewSMBUS.ColType.RegisterLength:
                        break;
                    default:
                        break;
	            }
	        }
	        catch (Exception e)
	        {
	            LogFile.LogErr(e.ToString());
	        }
	    }

        /// <summary>
        /// assemble register
        /// </summary>
		/// <param name="reg"></param>
        public void SetRegister(Register reg)
	    {
	        try
	        {
	            reg.Name = this.Name;
	            // Add is read as hexadecimal text by StrChg.HexStrToUInt, while AddLen, Len, Num
	            // and Interval below are parsed as decimal.
	            reg.Address = StrChg.HexStrToUInt(this.Add);
				uint num = 0;
				// uint.TryParse writes 0 into num on failure, so an empty or non-numeric AddLen
				// gives an AddressLength of 0; the same holds for each later reuse of num, which
				// never keeps a previous value.
				uint.TryParse(this.AddLen, out num);
				reg.AddressLength = (byte)num;
	            reg.readWrite = (SMBUS.RwType)this.bReadWrite;
				// Only one of RData or WData is created, chosen by the stored direction; the other
				// is left as whatever reg already held.
				if (reg.readWrite == SMBUS.RwType.Read)
				{
					reg.RData = new ReadData();
                    uint.TryParse(this.ReadInfo.Len, out num);
                    reg.RData.Len = num;
                    // ReadType is matched exactly against the loop-reading resource text. For
                    // example, an empty ReadType gives Mode.Many with Number 1, that is, a single
                    // read. A null ReadType throws here, which is caught below and leaves reg only
                    // partly filled.
                    if (this.ReadInfo.ReadType.Equals(Resource.Resource.LoopReading))
					{
						reg.RData.ProcessMode = DataProcess.Mode.Cycle;
					}
					else
					{
						reg.RData.ProcessMode = DataProcess.Mode.Many;
                        reg.RData.Number = 1;
					}
				}
				else
				{
					reg.WData = new WriteData();
                    // The stored byte is cast straight to DataProcess.Mode; SetWriteType only ever
                    // stores Cycle or Many.
                    reg.WData.ProcessMode = (DataProcess.Mode)this.WriteInfo.WriteType;
                    // Num "5" and Interval "100" give Number 5 and Interval 100; text like "5.0"
                    // or "-1" fails to parse and gives 0.
                    uint.TryParse(this.WriteInfo.Num, out num);
                    reg.WData.Number = num;
                    uint.TryParse(this.WriteInfo.Interval, out num);
                    reg.WData.Interval = num;
                    // Data is space separated text, for example "a a0 a1 f3", handed to
                    // GARRAVEXMessage.GetListData to become the byte list.
                    reg.WData.ListData = GARRAVEXMessage.GetListData(this.WriteInfo.Data);
				}
				// Comment is copied only if no earlier step threw, because an exception jumps past
				// this line.
				reg.Comment = this.Comment;
            }
	        catch (Exception e)
	        {
	            // Failures are logged and swallowed, so callers get a Register holding whatever
	            // fields were set before the failure.
	            LogFile.LogErr(e.ToString());
	        }
	    }

        /// <summary>
        /// set read / write type
        /// </summary>
        public void SetReadWrite(string str)
	    {
	        // Case-sensitive: "read" or "READ" are treated as Write. A null str throws
	        // NullReferenceException, which this method does not catch.
	        if (str.Equals("Read"))
	        {
	            this.bReadWrite = (byte)SMBUS.RwType.Read;
	        }
	        else
	        {
	            this.bReadWrite = (byte)SMBUS.RwType.Write;
	        }
	    }

        /// <summary>
        /// get read / write type string
        /// </summary>
        public string GetReadWrite()
        {
            // Gives the enum member name, so "Read" round-trips through SetReadWrite. A byte with
            // no named member prints as a number and would come back as Write.
            return ((SMBUS.RwType)this.bReadWrite).ToString();
        }
        #endregion
    }

    [Serializable]
    public class ReadDataView
    {
        #region define Constructor
        public ReadDataView()
	    {
            this._len = string.Empty;
            this._readType = string.Empty;
            // The bit view list starts empty and non-null, which RegisterView.Equals relies on
            // when it copies and clears it.
            this._listBitView = new List<BitRegView>();
	    }
	    #endregion

        #region define attribute

        private string _len = string.Empty;
        private string _readType = string.Empty;
        private List<BitRegView> _listBitView = new List<BitRegView>();

        /// <summary>
        /// data length
        /// </summary>
        public string Len
        {
            get
            {
                return this._len;
            }

            set
            {
                this._len = value;
            }
        }

        /// <summary>
        /// read type
        /// loop reading / single reading
        /// </summary>
        public string ReadType
        {
            get
            {
                return this._readType;
            }

            set
            {
                this._readType = value;
            }
        }



        /// <summary>
        /// bit analysis
        /// </summary>
        public List<BitRegView> ListBitView
        {
            get
            {
                return this._listBitView;
            }

            set
            {
                this._listBitView = value;
            }
        }
		#endregion

        #region Function
        /// <summary>
        ///  clone this object
        /// </summary>
        /// <returns></returns>
        public ReadDataView Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Equals this object
        /// </summary>
        /// <returns></returns>
        public bool Equals(ReadDataView obj)
        {
            try
            {
                // Same JSON text comparison as RegisterView.Equals; a null argument gives "null"
                // and so false.
                string strObj = JsonConvert.SerializeObject(obj);
                string strThis = JsonConvert.SerializeObject(this);

                return strThis.Equals(strObj);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
		#endregion
    }

    [Serializable]
    public class WriteDataView
    {
        #region define Constructor
        public WriteDataView()
        {           
            // A new write part defaults to cyclic writing, matching the field initializer and the
            // else branch of SetWriteType.
            this._writeType = (byte)DataProcess.Mode.Cycle;
            this._num = string.Empty;
            this._interval = string.Empty;
            this._data = string.Empty;
        }
        #endregion

        #region define attribute
        private byte _writeType = (byte)DataProcess.Mode.Cycle;
        private string _num = string.Empty;
        private string _interval = string.Empty;
        private string _data = string.Empty;

        /// <summary>
        /// 写入类型，多次写入，循环写入
        /// </summary>
		public byte WriteType
        {
            get
            {
                return this._writeType;
            }
            set
            {
                this._writeType = value;
            }
        }

        /// <summary>
        /// 写入次数
        /// </summary>
        public string Num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }

        /// <summary>
        /// 写入间隔
        /// </summary>
        public string Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                this._interval = value;
            }
        }

        /// <summary>
        /// 写入数据,字符串形式 
        /// a a0 a1 f3
        /// 以空格为分隔
        /// </summary>
        public string Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
        #endregion

        #region Function
        /// <summary>
        ///  clone this object
        /// </summary>
        /// <returns></returns>
        public WriteDataView Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Equals this object
        /// </summary>
        /// <returns></returns>
        public bool Equals(WriteDataView obj)
        {
            try
            {
                string strObj = JsonConvert.SerializeObject(obj);
                string strThis = JsonConvert.SerializeObject(this);

                return strThis.Equals(strObj);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// set write type
        /// </summary>
        public void SetWriteType(string str)
        {
            try
            {
                // Only the exact multiple-write resource text selects Many; any other text,
                // including the cyclic-write text or an empty string, selects Cycle.
                if (str.Equals(Resource.Resource.MultipleWrite))
                {
                    WriteType = (byte)DataProcess.Mode.Many;
                }
                else
                {
                    WriteType = (byte)DataProcess.Mode.Cycle;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// get write type
        /// </summary>
        public string GetWriteType()
        {
            var str = string.Empty;
            try
            {
                // The reverse of SetWriteType: Many maps to the multiple-write text and every
                // other stored byte to the cyclic-write text, so the pair round-trips.
                if (WriteType == (byte)DataProcess.Mode.Many)
                {
                    str = Resource.Resource.MultipleWrite;
                }
                else
                {
                    str = Resource.Resource.CyclicWrite;
                }

                return str;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return str;
            }
        }
        #endregion
    }

    [Serializable]
    public class BitRegView
    {
        #region define Constructor
        public BitRegView(bool bSelect = false)
        {
            this._select = bSelect;
            this._name = string.Empty;
            this._start = string.Empty;
            this._len = string.Empty;

            // New bit views default to Intel order, the same value SetOrder uses for any text
            // other than "Motorola".
            this._bitOrder = (byte)BitRegister.OrderType.Intel;

            this._min = string.Empty;
            this._max = string.Empty;
            this._unit = string.Empty;
            // The constructor sets int8, overriding the float value in the field initializer, so
            // every instance starts as Type_int8.
            this._bitFormat = (uint)BitRegister.FormatType.Type_int8;
            this.ListCustomVar = new List<string>();
            // Factor 1 and Offset 0 make SetBitRegister produce a scaling of one and a shift of
            // zero until the user edits them; the other numeric texts start empty and parse to 0.
            this._factor = "1";
            this._offset = "0";
            this._comment = string.Empty;
        }
        #endregion
        #region define attribute


        /// <summary>
        /// 选中 
        /// </summary>
        private bool _select;
        public bool Select
        {
            get
            {
                return this._select;
            }

            set
            {
                this._select = value;
            }
        }

        /// <summary>
        /// bit analysis name
        /// </summary>
		private string _name = string.Empty;
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// start bit
        /// </summary>
		private string _start = string.Empty;
	    public string Start
	    {
	        get
	        {
	            return this._start;
	        }

	        set
	        {
	            this._start = value;
	        }
	    }

	    /// <summary>
        /// bit length
        /// </summary>
		private string _len = string.Empty;
        public string Len
        {
            get
            {
                return this._len;
            }

            set
            {
                this._len = value;
            }
        }

        /// <summary>
        /// 字节序，0:高字节序 1：低字节序
        /// </summary>
        private byte _bitOrder = (byte)BitRegister.OrderType.Intel;
        public byte BitOrder
        {
            get
            {
                return this._bitOrder;
            }

            set
            {
                this._bitOrder = value;
            }
        }

        /// <summary>
        /// Min dMin
        /// </summary>
        private string _min = string.Empty;
        public string Min
        {
            get
            {
                return this._min;
            }

            set
            {
                this._min = value;
            }
        }

        /// <summary>
        /// Max dMax
        /// </summary>
        private string _max = string.Empty;
        public string Max
        {
            get
            {
                return this._max;
            }

            set
            {
                this._max = value;
            }
        }

        /// <summary>
        /// Unit of measurement
        /// </summary>
        private string _unit = string.Empty;
        public string Unit
        {
            get
            {
                return this._unit;
            }

            set
            {
                this._unit = value;
            }
        }

        /// <summary>
        /// format
        /// </summary>
        private uint _bitFormat = (uint)BitRegister.FormatType.Type_float;
        public uint BitFormat
        {
            get
            {
                return this._bitFormat;
            }

            set
            {
                this._bitFormat = value;
            }
        }

        /// <summary>
        ///  custom variable
        /// </summary>
        public List<string> ListCustomVar { get; set; }

        /// <summary>
        /// factor
        /// </summary>
        private string _factor = string.Empty;
        public string Factor
        {
            get
            {
                return this._factor;
            }

            set
            {
                this._factor = value;
            }
        }

        /// <summary>
        /// offset
        /// </summary>
        private string _offset = string.Empty;
        public string Offset
        {
            get
            {
                return this._offset;
            }

            set
            {
                this._offset = value;
            }
        }

        /// <summary>
        /// comment
        /// </summary>
        private string _comment = string.Empty;
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
            }
        }
        #endregion

        #region Function
        /// <summary>
        ///  clone this object
        /// </summary>
        /// <returns></returns>
        public BitRegView Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Equals this object
        /// </summary>
        /// <returns></returns>
        public bool Equals(BitRegView obj, bool bEqualsCusVar = true)
        {
            // With bEqualsCusVar true, the whole object, including ListCustomVar, is compared by
            // its JSON text; a null obj is caught as an exception only on the false path, while
            // here it serializes to "null" and returns false.
            try
            {
                if (bEqualsCusVar)
                {
                    string strObj = JsonConvert.SerializeObject(obj);
                    string strThis = JsonConvert.SerializeObject(this);
                    return strThis.Equals(strObj);
                }

                // Both custom variable lists are copied first so they can be cleared for
                // serialization and then refilled in their original order.
                List<string> listObjCusVar = new List<string>();
                listObjCusVar.AddRange(obj.ListCustomVar);
                List<string> listThisCusVar = new List<string>();
                listThisCusVar.AddRange(this.ListCustomVar);
				// Clearing the lists, instead of working on clones, changes both live objects for
				// the length of the two serialize calls; this assumes ListCustomVar is non-null on
				// both.
				obj.ListCustomVar.Clear();
				this.ListCustomVar.Clear();
                string strObjNoCusVar = JsonConvert.SerializeObject(obj);
                string strThisNoCusVar = JsonConvert.SerializeObject(this);
                bool bEqual = strThisNoCusVar.Equals(strObjNoCusVar);
                // Restoring appends the saved items into the now empty lists, which keeps both
                // objects' contents and order as they were before the call.
                obj.ListCustomVar.AddRange(listObjCusVar);
                this.ListCustomVar.AddRange(listThisCusVar);
                return bEqual;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Equals this object
        /// </summary>
        /// <returns></returns>
        public bool Equals(BitRegister obj, bool bEqualsCusVar = true)
        {
            try
            {
                // A fresh view filled by BitRegister.SetBitRegView is compared with the requested
                // custom variable rule, so the BitRegister is checked through the same JSON
                // comparison.
                BitRegView bit = new BitRegView();
                obj.SetBitRegView(bit);
                return this.Equals(bit, bEqualsCusVar);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// set value
        /// </summary>
        public void SetValue(ViewSMBUS.ColType t, object obj)
        {
            try
            {
                string str = string.Empty;
                // A null value becomes an empty string, so SetOrder never sees null and SetFormat
                // returns early without changing the format.
                if (null != obj)
                {
                    str = obj.ToString();
                }
                switch (t)
				{
					case ViewSMBUS.ColType.BitRegName:
                        this.Name = str;
                        break;
                    case ViewSMBUS.ColType.BitRegStartBit:
                        this.Start = str;
                        break;
                    case ViewSMBUS.ColType.BitRegLength:
                        this.Len = str;
                        break;
                    case ViewSMBUS.ColType.Order:
                        // Order and format are converted from display text, through SetOrder and
                        // SetFormat, instead of being stored as given.
                        SetOrder(str);
                        break;
                    case ViewSMBUS.ColType.Factor:
                        this.Factor = str;
                        break;
                    case ViewSMBUS.ColType.Offset:
                        this.Offset = str;
                        break;
                    case ViewSMBUS.ColType.BitRegMin:
                        this.Min = str;
                        break;
                    case ViewSMBUS.ColType.BitRegMax:
                        this.Max = str;
                        break;
					case ViewSMBUS.ColType.BitRegUnit:
                        this.Unit = str;
                        break;
                    case ViewSMBUS.ColType.BitFormat:
                        SetFormat(str);
                        break;
                    case ViewSMBUS.ColType.BitRegComment:
                        this.Comment = str;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// assemble
        /// </summary>
		/// <param name="bit"></param>
        public void SetBitRegister(BitRegister bit)
        {
            try
            {
				bit.Name = this.Name;
				uint num = 0;
				// Start and Len are decimal text; for example Start "8" and Len "4" give StartBit
				// 8 and Length 4, while failed parses give 0 because TryParse resets num.
				uint.TryParse(this.Start, out num);
				bit.StartBit = num;
				uint.TryParse(this.Len, out num);
				bit.Length = num;
                
                // The order byte is passed through unchanged, so it keeps whatever Intel or
                // Motorola value SetOrder stored.
                bit.Order = this.BitOrder;
				double dNum = 0;
		        // Each double parse uses the current culture and writes 0 on failure, so a Factor
		        // that cannot be parsed becomes 0, not the default 1.
		        double.TryParse(this.Factor, out dNum);
		        bit.dFactor = dNum;
                double.TryParse(this.Offset, out dNum);
                bit.dOffset = dNum;
                double.TryParse(this.Min, out dNum);
                bit.dMin = dNum;
                double.TryParse(this.Max, out dNum);
                bit.dMax = dNum;
                bit.Unit = this.Unit;
                bit.nFormat = this.BitFormat;
				bit.Comment = this.Comment;
		        // The list reference itself is assigned, so the BitRegister and this view share
		        // one list, and later changes to either show in both.
		        bit.ListCustomVar = this.ListCustomVar;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// get custom variable string
        /// </summary>
        public string GetCustomVarStr()
        {
            var str = string.Empty;
            try
            {
                // A null or empty list gives an empty string; ["a","b"] gives "a,b" with no
                // spaces.
                if (null != ListCustomVar && ListCustomVar.Count > 0)
                {
                    str = string.Join(",", ListCustomVar);
                }

                return str;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return str;
            }
        }

		/// <summary>
		/// get grouping
		/// </summary>
        public Grouping GetGrouping(Grouping gro)
	    {
	        Grouping result = new Grouping();
	        try
	        {
	            // Builds a new Grouping holding clones of only the custom variables named in
	            // ListCustomVar; the passed grouping is not changed.
	            foreach (string strCus in ListCustomVar)
	            {
	                // Only the first CustomVar with an exactly matching Name is taken; names with
	                // no match are skipped, and a name listed twice adds two clones.
	                CustomVar cus = gro.ListCusGroup.Find(p => p.Name.Equals(strCus));
	                if (null != cus)
	                {
	                    result.ListCusGroup.Add(cus.Clone());
	                }
	            }
	        }
	        catch (Exception e)
	        {
                LogFile.LogErr(e.ToString());
	        }

            // On an exception, for example a null gro, the error is logged and the grouping is
            // returned with whatever was collected before the failure.
            return result;
	    }

        /// <summary>
        /// set format 
        /// </summary>
        public void SetFormat(string strFormat)
        {
            try
            {
                // Blank text leaves the current format unchanged instead of resetting it.
                if (string.IsNullOrWhiteSpace(strFormat))
                {
                    return;
                }

                // The text is turned into a BitRegister.FormatType through the FormatToStr
                // overload that takes a string, then stored as uint to match BitFormat.
                this.BitFormat = (uint)BitRegister.FormatToStr(strFormat);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        /// get format
        /// </summary>
        public string GetFormat()
        {
            // The stored uint is cast back to FormatType, and the FormatToStr overload taking that
            // type gives the display text, the reverse of SetFormat.
            return BitRegister.FormatToStr((BitRegister.FormatType)this.BitFormat);
        }

        /// <summary>
        /// get order
        /// </summary>
        /// <returns></returns>
        public string GetOrder()
        {
            string str = string.Empty;
            // Only the Motorola value prints as "Motorola"; every other byte, including values
            // outside the enum, prints as "Intel".
            if (BitOrder == (byte)BitRegister.OrderType.Motorola)
            {
                str = "Motorola";
            }
            else
            {
                str = "Intel";
            }

            return str;
        }

        /// <summary>
        /// Parses the order text that GetOrder produces back into the BitOrder byte.
        /// </summary>
        public void SetOrder(string str)
        {
            // Exact, case-sensitive match: "motorola" or an empty string gives Intel. A null str
            // throws, though SetValue never passes null.
            if (str.Equals("Motorola"))
            {
                BitOrder = (byte)BitRegister.OrderType.Motorola;
            }
            else
            {
                BitOrder = (byte)BitRegister.OrderType.Intel;
            }
        }

        #endregion

    }
}
