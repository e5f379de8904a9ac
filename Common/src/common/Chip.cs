/*
 * Represents one chip: its identity, bus address settings and an ordered list of Register objects.
 * Copies are made through Serializer.CloneObject, and whole-object equality compares JSON text.
 * Equals(Info) and GetIndex(Info) check the chip name and then defer to each register's own
 * Equals(Info). Name lookups return the first match, and SetInfo and SetChipView copy fields out
 * into an Info or a ChipView. The GetIndex, GetRegister, GetRegisterName and Set methods log
 * exceptions and return false, a partial result or a default instead of throwing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common
{
    /// <summary>
    /// 芯片
    /// </summary>
    [Serializable]
    public class Chip
    {
        private string _producer = string.Empty;

        private string _chipType = string.Empty;

        private string _chipName = string.Empty;

        private string _chipComment = string.Empty;

        /// <summary>
        /// Registers are kept in list order, and every lookup below returns the first match, so a
        /// later entry with the same name or the same matching Info is never found by them.
        /// </summary>
        private List<Register> _listReg = new List<Register>();

        private uint _chipAddress = 0;
        private byte _addressLength = 1;
        private uint _commFrequency = 100;//Kbps

        public string Producer
        {
            set { _producer = value; }
            get { return _producer; }
        }

        public string ChipType
        {
            set { _chipType = value; }
            get { return _chipType; }
        }

        public string ChipName
        {
            set { _chipName = value; }
            get { return _chipName; }
        }

        public uint ChipAddress
        {
            set { _chipAddress = value; }
            get { return _chipAddress; }
        }

        public byte AddressLength
        {
            set { _addressLength = value; }
            get { return _addressLength; }
        }

        public uint CommFrequency
        {
            set { _commFrequency = value; }
            get { return _commFrequency; }
        }

        public string ChipComment
        {
            set { _chipComment = value; }
            get { return _chipComment; }
        }

        public List<Register> listReg
        {
            set { _listReg = value; }
            get { return _listReg; }
        }

        /// <summary>
        /// Resets the same defaults as the field initializers: empty strings, address 0, address
        /// length 1, 100 Kbps and an empty register list.
        /// </summary>
        public Chip()
        {
            _producer = string.Empty;
            _chipType = string.Empty;
            _chipName = string.Empty;
            _chipAddress = 0;
            _addressLength = 1;
            _commFrequency = 100;
            _chipComment = string.Empty;
            this.listReg = new List<Register>();
        }
        public Chip Clone()
        {
            return Serializer.CloneObject<Chip>(this);
        }
        /// <summary>
        /// Two chips are equal only when their JSON texts match exactly, so every serialized
        /// property must agree, including each register and its bits in list order; a reordered
        /// register list makes them unequal. This is an overload, not an override of object.Equals.
        /// </summary>
        public bool Equals(Chip obj)
        {
            string obj_str = JsonConvert.SerializeObject(obj);
            string this_str = JsonConvert.SerializeObject(this);
            return this_str.Equals(obj_str);
        }

        /// <summary>
        /// The name comparison is case-sensitive, and a null Info throws here because there is no
        /// try block. When registers exist, the chip matches only if at least one register's
        /// Equals(Info) also succeeds; with an empty register list, the name alone decides.
        /// </summary>
        public bool Equals(Info obj)
        {
            if (!obj.ChipName.Equals(ChipName))
            {
                return false;
            }
            if (listReg.Count > 0)
            {
                foreach (Register regItem in listReg)
                {
                    if (regItem.Equals(obj))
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
            // nIndex is 0 whenever false is returned, and 0 is also a valid index, so callers must
            // check the return value first.
            nIndex = 0;
            try
            {
                int n = listReg.FindIndex(p =>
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

        public bool GetIndex(string strRegName, int nStart, out int nIndex)
        {
            nIndex = 0;
            try
            {
                if (string.IsNullOrEmpty(strRegName))
                {
                    return false;
                }
                // The search starts at nStart; a negative nStart or one above Count makes
                // FindIndex throw, which is logged and reported as false. A null or empty name
                // returns false before any search.
                int n = listReg.FindIndex(nStart, p =>
                {
                    return p.Name.Equals(strRegName);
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

        public bool GetRegister(string strRegName, ref Register reg)
        {
            // reg is replaced with a new default Register before searching, so on failure the
            // caller gets an empty register rather than what it passed in. On success it gets the
            // list's own instance, so edits to it change this chip.
            reg = new Register();
            try
            {
                int nRegIndex = 0;
                if (!GetIndex(strRegName, 0, out nRegIndex))
                {
                    return false;
                }
                reg = listReg[nRegIndex];
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public List<string> GetRegisterName()
        {
            List<string> list = new List<string>();

            try
            {
                foreach (Register regItem in listReg)
                {
                    list.Add(regItem.Name);
                }
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }

        public void SetInfo(Info infoItem)
        {
            try
            {
                // Only the chip name is written; Register.SetInfo and BitRegister.SetInfo fill the
                // rest, in the order used by SMBUS.GetInfo.
                infoItem.ChipName = ChipName;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetChipView(ChipView chipView)
        {
            try
            {
                chipView.Name = this.ChipName;
                chipView.ChipType = this.ChipType;
                // The address is shown as uppercase hex with no prefix, so 80 becomes "50", while
                // length and frequency stay decimal. A null view throws, the exception is logged
                // and nothing is set.
                chipView.Add = this.ChipAddress.ToString("X");
                chipView.AddLen = this.AddressLength.ToString();
                chipView.CommFrequency = this.CommFrequency.ToString();
                chipView.Comment = this.ChipComment;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }

        }
    }
}
