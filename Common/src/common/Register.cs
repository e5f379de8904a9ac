/*
 * Describes one register: its name, address, read/write direction, read and write data settings,
 * and list of BitRegister fields. Lookup by Info mirrors Chip: name and address must match, then a
 * bit must match when bits exist, and GetIndex returns the first matching bit. SetReadWrite and
 * SetDataProcess turn text into the direction and the write mode. SetRegisterView copies the
 * register into a view, showing read or write settings according to the direction. Exceptions
 * inside the try blocks are logged and swallowed.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Common.Resource;

namespace Common
{
    /// <summary>
    /// 寄存器类
    /// </summary>
    [Serializable]
    public class Register
    {
        private string _name = string.Empty;

        private uint _address = 0;
        private byte _addressLength = 1;
        /// <summary>
        /// The constructor creates both data settings; readWrite decides which one SetRegisterView
        /// reports.
        /// </summary>
        public ReadData RData { get; set; }
        public WriteData WData { get; set; }

        /// <summary>
        /// Without an assignment this is Read, because Read is the enum's zero value.
        /// </summary>
        private SMBUS.RwType _readWrite;

        private string _comment = string.Empty;

        private List<BitRegister> _listBit = new List<BitRegister>();

        private bool _selected = false;

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public uint Address
        {
            set { _address = value; }
            get { return _address; }
        }

        public byte AddressLength
        {
            set { _addressLength = value; }
            get { return _addressLength; }
        }

        public SMBUS.RwType readWrite
        {
            set { _readWrite = value; }
            get { return _readWrite; }
        }

        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }

        public List<BitRegister> listBit
        {
            set { _listBit = value; }
            get { return _listBit; }
        }

        public bool Selected
        {
            set { _selected = value; }
            get { return _selected; }
        }

        public Register()
        {
            _name = string.Empty;
            _address = 0;
            this.RData = new ReadData();
            this.WData = new WriteData();
            _addressLength = 1;
            _comment = string.Empty;
            this.listBit = new List<BitRegister>();
            _selected = false;
        }

        public Register Clone()
        {
            return Serializer.CloneObject<Register>(this);
        }
        /// <summary>
        /// The JSON comparison covers every public property, including Selected and both RData and
        /// WData, so two registers that differ only in selection are unequal.
        /// </summary>
        public bool Equals(Register obj)
        {
            string obj_str = JsonConvert.SerializeObject(obj);
            string this_str = JsonConvert.SerializeObject(this);
            return this_str.Equals(obj_str);
        }
        /// <summary>
        /// Name (case-sensitive) and address must both match. For example, an Info naming "X" at
        /// 0x10 matches a register "X" at 0x10 that has no bits; if the register has bits, one of
        /// them must also match the Info.
        /// </summary>
        public bool Equals(Info obj)
        {
            if (!obj.RegisterName.Equals(Name))
            {
                return false;
            }

            if (obj.RegisterAddress != Address)
            {
                return false;
            }

            if (listBit.Count > 0)
            {
                foreach (BitRegister bitItem in listBit)
                {
                    if (bitItem.Equals(obj))
                    {
                        return true;
                    }
                }
                return false;
            }

            return true;
        }
        public bool GetIndex(Info obj, out int nIndex)
        {
            // A not-found result leaves nIndex at 0, so the return value must be checked.
            nIndex = 0;
            try
            {
                int n = listBit.FindIndex(p =>
                {
                    return p.Equals(obj);
                });
                if (-1 == n)
                {
                    return false;
                }
                nIndex = n;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public void SetReadWrite(string strReadWrite)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(strReadWrite))
                {
                    return;
                }
                SMBUS.RwType rwType = SMBUS.RwType.Read;
                // Enum.TryParse is case-sensitive here and sets rwType to its zero value on
                // failure. So "Write" or "1" gives Write, while "write" or any unknown text gives
                // Read. Blank text leaves the current direction untouched.
                Enum.TryParse<SMBUS.RwType>(strReadWrite, out rwType);
                this.readWrite = rwType;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetInfo(Info infoItem)
        {
            try
            {
                infoItem.RegisterName = Name;
                infoItem.RegisterAddress = Address;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetRegisterView(RegisterView regView)
        {
            try
            {
                regView.Name = this.Name;
                regView.Add = this.Address.ToString("X");
                regView.AddLen = this.AddressLength.ToString();
                // The direction is passed as its number: 0 for Read, 1 for Write.
                regView.bReadWrite = (byte)this.readWrite;
                // Only Read shows read settings; any other value falls into the write branch. A
                // null RData or WData throws and is logged, leaving the view with only the fields
                // set before it.
                if (this.readWrite == SMBUS.RwType.Read)
                {
                    if (this.RData.ProcessMode == DataProcess.Mode.Cycle)
                    {
                        regView.ReadInfo.ReadType = Resource.Resource.LoopReading;
                    }
                    else
                    {
                        regView.ReadInfo.ReadType = Resource.Resource.ReadOne;
                    }

                    regView.ReadInfo.Len = this.RData.Len.ToString();
                }
                else
                {
                    // WriteType carries the numeric process mode, while the read side shows
                    // localized text instead.
                    regView.WriteInfo.WriteType = (byte)this.WData.ProcessMode;
                    regView.WriteInfo.Num = this.WData.Number.ToString();
                    regView.WriteInfo.Interval = this.WData.Interval.ToString();
                    regView.WriteInfo.Data = GARRAVEXMessage.GetHexStr(WData.ListData);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetDataProcess(string strType)
        {
            try
            {
                if (WData == null)
                {
                    WData = new WriteData();
                }
                // strType is matched against localized resource texts, and any other text leaves
                // ProcessMode as it was. A null strType throws and is logged. RData is never
                // touched.
                if (strType.Equals(Resource.Resource.MultipleWrite))
                {
                    WData.ProcessMode = DataProcess.Mode.Many;
                }
                else if (strType.Equals(Resource.Resource.CyclicWrite))
                {
                    WData.ProcessMode = DataProcess.Mode.Cycle;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

    }
}
