/*
 * Describes communication timing for each bus of a BMS. BmsCommTimeParam keeps a list of
 * BusCommTime entries, and each entry names a bus by the BusType enum and carries a timeout, a
 * count and an RS485 string. BusCommTime.Text and GetBusType convert between the enum and labels
 * of the form CAN_n, RS485_n or SMBUS, so labels can be shown and parsed back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Common
{
    [Serializable]
  public  class BmsCommTimeParam
    {
        public List<BusCommTime> ListBusCommTime { get; set; } = new List<BusCommTime>();

        public BmsCommTimeParam Clone()
        {
            return Serializer.CloneObject<BmsCommTimeParam>(this);
        }
        public override string ToString()
        {
            return string.Join(",", ListBusCommTime.Select(p => p.BusIndex).ToList());
        }

    }

    [Serializable]
    public class BusCommTime
    {
        /// <summary>
        /// Values are contiguous: CAN1 to CAN8 are 1 to 8, Rs485_1 to Rs485_8 are 9 to 16, and
        /// Smbus is 17. Text and GetBusType get the label number by subtracting the first member of
        /// each group.
        /// </summary>
        public enum BusType
        {
            undefine = 0,
            CAN1,
            CAN2,
            CAN3,
            CAN4,
            CAN5,
            CAN6,
            CAN7,
            CAN8,
            Rs485_1,
            Rs485_2,
            Rs485_3,
            Rs485_4,
            Rs485_5,
            Rs485_6,
            Rs485_7,
            Rs485_8,
            Smbus,
            Count
        }

        public BusType BusIndex { get; set; }
        public uint SingleTimeOut { get; set; }
        public uint Num { get; set; } = 1;

        public string Rs485RereadNum { get; set; } = string.Empty;

        public BusCommTime Clone()
        {
            return Serializer.CloneObject<BusCommTime>(this);
        }
        /// <summary>
        /// Returns an empty string for undefine and Count. For example, Rs485_3 is 11, and 11-9+1 =
        /// 3, so it prints as RS485_3.
        /// </summary>
        public static string Text(BusType t)
        {
            string str = string.Empty;
            if (t >= BusType.CAN1 && t < BusType.Rs485_1)
            {
                str = string.Format("CAN_{0}", t - BusType.CAN1 + 1);
            }
            else if (t >= BusType.Rs485_1 && t < BusType.Smbus)
            {
                str = string.Format("RS485_{0}", t - BusType.Rs485_1 + 1);
            }
            else if (t == BusType.Smbus)
            {
                str = "SMBUS";
            }
            return str;
        }

        /// <summary>
        /// Does the reverse of Text: "CAN_3" parses 3 and yields CAN1+2 = CAN3. A matching prefix
        /// with a non-numeric suffix, or any other text, leaves undefine. The prefix and SMBUS
        /// matches are case-sensitive.
        /// </summary>
        public static BusType GetBusType(string str)
        {
            BusType type = BusType.undefine;
            if (str.StartsWith("CAN_"))
            {//辨别总线--"CAN_1"
                string tmp = str.Substring("CAN_".Length);
                int n = 0;
                if (int.TryParse(tmp, out n))
                {
                     type = BusType.CAN1 + n - 1;
                }
            }
            else if (str.StartsWith("RS485_"))
            {//辨别总线--"RS485_1"
                string tmp = str.Substring("RS485_".Length);
                int n = 0;
                if (int.TryParse(tmp, out n))
                {
                    type = BusType.Rs485_1 + n - 1;
                }
            }
            else if (str.Equals("SMBUS"))
            {//辨别总线--"SMBUS"
                type = BusType.Smbus;
            }
            return type;
        }
    }
}
