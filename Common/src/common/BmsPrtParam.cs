/*
 * Models which BMS communication buses are disabled and packs that choice into one 32-bit
 * parameter. BmsPrtParam pairs a bus identifier with an enable flag and converts identifiers to
 * and from labels such as CAN_2, RS485_1, SMBUS or the all-bus resource text. BmsPrtSetValue holds
 * a list of these entries. Encode folds the disabled ones into ParaValue as a bit mask, and Decode
 * expands ParaValue back into disabled entries. So the list must be filled before Encode, and
 * ParaValue set before Decode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Common
{
//一路BMS通信参数设置
    [Serializable]
  public class BmsPrtParam
  {
      /// <summary>
      /// Numbering is contiguous: AllBus is 0, CAN_1 to CAN_8 are 1 to 8, Rs485_1 to Rs485_8 are 9
      /// to 16, and SMBUS is 17. Both string conversions and the bit positions used by
      /// BmsPrtSetValue are computed from these values.
      /// </summary>
      public enum IdType : byte//8路CAN+8路485+SMBUS
      {
          AllBus = 0,
          CAN_1 = 1,
          CAN_2,
          CAN_3,
          CAN_4,
          CAN_5,
          CAN_6,
          CAN_7,
          CAN_8,
          Rs485_1,
          Rs485_2,
          Rs485_3,
          Rs485_4,
          Rs485_5,
          Rs485_6,
          Rs485_7,
          Rs485_8,
          SMBUS,
          Count
      }
      private IdType _busIndex = IdType.AllBus;
      public IdType BusIndex
      {
          get
          {
              return _busIndex;
          }
          set
          {
              _busIndex = value;
          }
      }


      private bool _enable;
      public bool Enable
      {
          get
          {
              return _enable;
          }

          set
          {
              _enable = value;
          }
      }


      public BmsPrtParam(IdType t, bool bEnable)
      {
          _busIndex = t;
          _enable = bEnable;
      }

      public BmsPrtParam Clone()
      {
          return Serializer.CloneObject<BmsPrtParam>(this);
      }
      public string GetIdStr()
      {
          return IdTypeToString(_busIndex);
      }

      /// <summary>
      /// Any value outside the listed ranges, such as Count, yields an empty string. A failure is
      /// logged, and whatever string was built so far is returned.
      /// </summary>
      public static string IdTypeToString(IdType t)
      {
          string str = string.Empty;
          try
          {
              if (t == IdType.AllBus)
                  str = Resource.Resource.AllBus;
              else if (t >= IdType.CAN_1 && t < IdType.Rs485_1)
              {
                  int n = t - IdType.CAN_1 + 1;
                  str = string.Format("CAN_{0}", n);
              }
              else if (t >= IdType.Rs485_1 && t < IdType.SMBUS)
              {
                  int n = t - IdType.Rs485_1 + 1;
                  str = string.Format("RS485_{0}", n);
              }
              else if (t == IdType.SMBUS)
                  str = "SMBUS";
              return str;
          }
          catch (System.Exception ex)
          {
              LogFile.LogErr(ex.ToString());
              return str;
          }
      }
      /// <summary>
      /// The number after the first underscore is added to the group's base id, so "RS485_2" gives
      /// 9+2-1 = 10, which is Rs485_2. The byte cast keeps the result in the enum's storage type.
      /// Unrecognized text stays AllBus, and an exception is logged with the current value
      /// returned.
      /// </summary>
      public static IdType StringToIdType(string str)
      {
          IdType type = IdType.AllBus;
          try
          {
              if (str.Equals(Resource.Resource.AllBus))
                  type = Common.BmsPrtParam.IdType.AllBus; // '总线'
              else if (str.IndexOf("CAN_") == 0)
              {//'CAN_1'
                  int n = 0;
                  int.TryParse(str.Substring(str.IndexOf("_") + 1), out n);
                  type = (IdType)(byte)((int)BmsPrtParam.IdType.CAN_1 + n - 1);
              }
              else if (str.IndexOf("RS485_") == 0)
              {//'RS485_1'
                  int n = 0;
                  int.TryParse(str.Substring(str.IndexOf("_") + 1), out n);
                  type = (IdType)(byte)((int)BmsPrtParam.IdType.Rs485_1 + n - 1);
              }
              else if (str.Equals("SMBUS"))
              {//'SMBUS'
                  type = IdType.SMBUS;
              }
              return type;
          }
          catch (System.Exception ex)
          {
              LogFile.LogErr(ex.ToString());
              return type;
          }
      }
  }
    //一路BMS通信参数的BMS设置值：
    [Serializable]
  public class BmsPrtSetValue//(2bit格式）
  {
      public List<BmsPrtParam> ListPrtSet
      {
          get
          {
              return listPrtSet;
          }

          set
          {
              listPrtSet = value;
          }
      }
      public UInt32 ParaValue
      {
          get
          {
              return _paraValue;
          }

          set
          {
              _paraValue = value;
          }
      }

      public BmsPrtSetValue Clone()
      {
          return Serializer.CloneObject<BmsPrtSetValue>(this);
      }

      private List<BmsPrtParam> listPrtSet = new List<BmsPrtParam>();

      private UInt32 _paraValue = 0;

      public override string ToString()
      {
          return string.Join(",", ListPrtSet.Select(p => p.GetIdStr()).ToList());
      }
      /// <summary>
      /// Only disabled entries set bits, at position BusIndex-CAN_1. For example, disabled CAN_2
      /// and Rs485_1 give bits 1 and 8, so ParaValue is 0x102. A disabled AllBus entry sets every
      /// bit and stops the scan. Enabled entries leave no trace, and a null list returns without
      /// touching ParaValue.
      /// </summary>
      public void Encode()
      {
          UInt32 tmp = 0;
          try
          {
              if(listPrtSet==null) return;
            foreach (BmsPrtParam p in listPrtSet)
            {
                if (p.Enable == false)
                {
                    if (p.BusIndex == BmsPrtParam.IdType.AllBus)
                    {
                        tmp = UInt32.MaxValue;
                        break;
                    }
                    int pos = p.BusIndex - BmsPrtParam.IdType.CAN_1;
                    tmp |= (UInt32)(1 << pos);
                }
            }
            _paraValue = tmp;
          }
              catch (System.Exception ex)
          {
              LogFile.LogErr(ex.ToString());
              
          }
      }
      /// <summary>
      /// Reverses Encode. If all bits are set, it adds a single disabled AllBus entry. Otherwise
      /// each set bit i adds a disabled IdType i+1, so 0x102 adds CAN_2 and then Rs485_1, in
      /// ascending bit order. Entries are appended to whatever the list already holds.
      /// </summary>
      public void Decode()
      {
          try
          {
            if (_paraValue == UInt32.MaxValue)
            {
                BmsPrtParam p = new BmsPrtParam(BmsPrtParam.IdType.AllBus, false);
                listPrtSet.Add(p);
                return;
            }
            for (int i = 0; i < 32; i++)
            {
                UInt32 mask = (UInt32)(1<<i);
                UInt32 buf = _paraValue & mask;
                if(buf!=mask)continue;
                BmsPrtParam p = new BmsPrtParam((BmsPrtParam.IdType)( i + 1), false);
                listPrtSet.Add(p);
            }
          }
              catch (System.Exception ex)
          {
              LogFile.LogErr(ex.ToString());
              
          }

      }

  }
}
