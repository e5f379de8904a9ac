/*
 * Stores a list of temperature-flow items and packs them into, or unpacks them from, a byte list.
 * TempFlow writes a one-byte item count followed by each item's fields. When reading, it takes the
 * count back first and then decodes that many items, each advancing the shared position iPos
 * through the buffer. Each TempFlowItem carries a temperature range, a kind (time or temperature),
 * a value and four one-byte identifiers, plus helpers that turn the kind into localized text and
 * back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    [Serializable]
    public class TempFlow
    {
        private List<TempFlowItem> _listItem = new List<TempFlowItem>();

        public List<TempFlowItem> ListItem { get => _listItem; set => _listItem = value; }

        public void Encode(List<Byte> listBuf)
        {
            // The count is written as one byte, so the cast keeps only its low 8 bits: with 256
            // items the count written is 0, no item is encoded, and the decoder sees an empty
            // list. Keep the list at 255 items or fewer.
            Byte b = (Byte)_listItem.Count;
            EncodeDecodeBase.EncodeValue(listBuf, b);
            for (int i = 0; i < b; i++)
            {
                _listItem[i].Encode(listBuf);
            }
        }

        public void Decode(List<Byte> listBuf, ref int iPos, bool bEx)
        {
            // Existing items are dropped first, so decoding replaces the list rather than
            // appending to it.
            _listItem.Clear();

            // DecodeByte moves iPos past the count byte, and each item's Decode then moves it past
            // that item's own fields.
            Byte b = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            for (int i = 0; i < b; i++)
            {
                TempFlowItem item = new TempFlowItem();
                item.Decode(listBuf, ref iPos, bEx);
                _listItem.Add(item);
            }
        }

        public override String ToString()
        {
            String str = String.Empty;
            foreach (TempFlowItem item in _listItem)
            {
                // The newline goes before every item except the first, since str is still empty
                // then; each item string begins with a space, which TrimStart removes from the
                // front of the result.
                if (!String.IsNullOrWhiteSpace(str))
                {
                    str += "\n";
                }
                str += item.ToString();
            }
            return str.TrimStart();
        }
    }

    [Serializable]
    public class TempFlowItem : EncodeDecodeBase
    {
        public enum type
        {
            Time,
            Temp,
        }

        private float _tempH = float.MaxValue;
        private float _tempL = float.MinValue;
        private type _t;
        private float _value;
        private Byte _auxID;
        private Byte _devID;
        private Byte _unitID;
        private Byte _chlID;

        public float TempH { get => _tempH; set => _tempH = value; }
        public float TempL { get => _tempL; set => _tempL = value; }
        public type T { get => _t; set => _t = value; }
        public float Value { get => _value; set => _value = value; }
        public byte AuxID { get => _auxID; set => _auxID = value; }
        public byte DevID { get => _devID; set => _devID = value; }
        public byte UnitID { get => _unitID; set => _unitID = value; }
        public byte ChlID { get => _chlID; set => _chlID = value; }

        public void Encode(List<Byte> listBuf)
        {
            // Fields are written in a fixed order: high bound, low bound, kind as one byte, value,
            // then the auxiliary, device, unit and channel IDs. Decode reads them in exactly this
            // order.
            EncodeDecodeBase.EncodeValue(listBuf, _tempH, false);
            EncodeDecodeBase.EncodeValue(listBuf, _tempL, false);
            EncodeDecodeBase.EncodeValue(listBuf, (Byte)_t);
            EncodeDecodeBase.EncodeValue(listBuf, _value, false);
            EncodeDecodeBase.EncodeValue(listBuf, _auxID);
            EncodeDecodeBase.EncodeValue(listBuf, _devID);
            EncodeDecodeBase.EncodeValue(listBuf, _unitID);
            EncodeDecodeBase.EncodeValue(listBuf, _chlID);
        }
        public void Decode(List<Byte> listBuf, ref int iPos, bool bEx)
        {
            // Each DecodeValue call returns how many bytes it read, and adding that to iPos moves
            // on to the next field.
            iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref _tempH, false);
            iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref _tempL, false);
            Byte b = 0;
            iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref b);
            // The kind is cast straight from the byte, so any byte other than 0 or 1 gives an enum
            // value with no name.
            _t = (type)b;
            iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref _value, false);
            iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref _auxID);
            // With bEx false, only the first five fields are read: the device, unit and channel
            // IDs keep their previous values and iPos does not move past them. Encode always
            // writes those three bytes, so bEx has to match the layout of the buffer being read.
            if (bEx)
            {
                iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref _devID);
                iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref _unitID);
                iPos += EncodeDecodeBase.DecodeValue(listBuf, iPos, ref _chlID);
            }
        }

        public static String Text(type t)
        {
            if (t == type.Temp)
            {
                return Resource.Resource.tempInterval;
            }
            else
            {
                return Resource.Resource.timeInterval;
            }
        }
        public static type TextToType(String str)
        {
            // Text and TextToType map the two kinds to labels and back; any string other than the
            // localized temperature label, null included, maps to Time.
            if (str == Resource.Resource.tempInterval)
            {
                return type.Temp;
            }
            else
            {
                return type.Time;
            }
        }
        public static String UnitStr(type t)
        {
            if (t == type.Temp)
            {
                // Temperature steps are labelled in ℃ per count and time steps in ms per count,
                // using the localized word for times.
                return "℃/" + Resource.Resource.Times;
            }
            else
            {
                return "ms/" + Resource.Resource.Times;
            }
        }

        public override String ToString()
        {
            // The identifiers are shown as device-unit-channel-auxiliary, which differs from the
            // order in which they are encoded.
            String strDevNum = String.Format("{0}-{1}-{2}-{3}", _devID, _unitID, _chlID, _auxID);
            // The low bound is printed before the high bound, and both go through ToDisplayValue
            // for Celsius. The leading space is what TempFlow.ToString trims off its first item.
            return String.Format(" {0} {1}℃-{2}℃ {3}={4}{5}", strDevNum, SystemUnit.ToDisplayValue(_tempL, Unit.UnitIndex.oC),
                SystemUnit.ToDisplayValue(_tempH, Unit.UnitIndex.oC), Text(_t), _value, UnitStr(_t));
        }
    }
}
