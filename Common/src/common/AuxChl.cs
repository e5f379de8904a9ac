/*
 * Holds the live readings of one auxiliary channel in a single RTParam value whose fields sit at
 * fixed byte offsets, many of them overlapping. Most AuxChl properties read or write one RTParam
 * field in place, and the F-suffixed getters choose between the float and integer view of the same
 * bytes according to DevType from ChlBase. The ListCustom* getters read that storage a third way,
 * as byte type codes and short, float or double custom values. TotalCap, TotalEng, Value and the
 * receive time live outside RTParam, and setting Value refreshes that time. Two further ChlBase
 * subclasses carry only an AuxID and a byte list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Common
{
    //改造记录 2014-09-28 AuxChl类属性加入newseqid CurrSeqid, 主要用来辅助通道在广播时增加序列，降低错误包的概率
    public class AuxChl : ChlBase
    {
        public const int PLUS_AUX_OFFLINE_TIME = 2;
        private int _auxID;
        private uint _voltRange;
        private uint _tempRange;
        private uint _irRange;

        /// <summary>
        /// Kept as a field so the wrapper setters below can assign single members of the struct in
        /// place; going through the RT property instead would work on a copy of the whole struct.
        /// </summary>
        private RTParam _rt;
        private double _totalCap = 0;        //总容量，放电容量增加，充电容量减小
        private double _totalEng = 0;        //总能量，放电能量增加，充电能量减小
        private double _value;              //通用值

        private DateTime _dtRecTime = DateTime.Now;          //最后一次接收数据的时间

        public Int32 AuxID { get{return _auxID;} set { _auxID = value;} }
        public UInt32 VoltRange { get{return _voltRange;} set { _voltRange = value;} }
        public UInt32 TempRange { get{return _tempRange;} set { _tempRange = value;} }
        public UInt32 IrRange { get{return _irRange;} set { _irRange = value;} }

        /// <summary>
        /// Because RTParam is a struct, the getter hands back a copy: changes made to that copy do
        /// not reach this channel, so a whole new RTParam must be assigned through the setter to
        /// replace the readings.
        /// </summary>
        public RTParam RT
        {
            get
            {
                return _rt;
            }
            set
            {
                _rt = value;
            }
        }

        /// <summary>
        /// Like the other plain wrappers below, this writes straight into the stored _rt, so it
        /// also changes any RTParam fields that share the same bytes (here CustomValid1 to
        /// CustomValid4).
        /// </summary>
        public UInt32 CycleID
        {
            get
            {
                return _rt.CycleID;
            }
            set
            {
                _rt.CycleID = value;
            }
        }

        public Int16 StepID
        {
            get
            {
                return _rt.StepID;
            }
            set
            {
                _rt.StepID = value;
            }
        }

        public byte StepType
        {
            get
            {
                return _rt.StepType;
            }
            set
            {
                _rt.StepType = value;
            }
        }

        public UInt32 WorkType
        {
            get
            {
                return _rt.WorkType;
            }
            set
            {
                _rt.WorkType = value;
            }
        }

        public UInt64 TestTime
        {
            get
            {
                return _rt.TestTime;
            }
            set
            {
                _rt.TestTime = value;
            }
        }

        public Int32 Volt
        {
            get
            {
                return _rt.Volt;
            }
            set
            {
                _rt.Volt = value;
            }
        }

        /// <summary>
        /// When DevType taken as an int is 25 or more, the four bytes at offset 20 are read as a
        /// float; below 25 the same bytes are read as the integer Volt and widened, so Volt 3650
        /// gives 3650.0.
        /// </summary>
        public float VoltF
        {
            get
            {
                if ((int)DevType >= 25) 
                    return _rt.VoltF;

                return _rt.Volt;
            }
            // The setter ignores DevType and always stores float bits, which replace Volt; writing
            // 1.0f and then reading Volt yields 1065353216.
            set
            {
                _rt.VoltF = value;
            }
        }

        public Int32 Curr
        {
            get
            {
                return _rt.Curr;
            }
            set
            {
                _rt.Curr = value;
            }
        }

        /// <summary>
        /// Same DevType rule as VoltF, applied to the bytes at offset 24 that Curr and CurrF share.
        /// </summary>
        public float CurrF
        {
            get
            {
                if ((int)DevType >= 25)
                    return _rt.CurrF;

                return _rt.Curr;
            }
            set
            {
                _rt.CurrF = value;
            }
        }

        public Int16 IR
        {
            get
            {
                return _rt.Ir;
            }
            set
            {
                _rt.Ir = value;
            }
        }

        public Int16 Temp
        {
            get
            {
                return _rt.Temp;
            }
            set
            {
                _rt.Temp = value;
            }
        }

        public byte DataFlag
        {
            get
            {
                return _rt.DataFlag;
            }
            set
            {
                _rt.DataFlag = value;
            }
        }

        public UInt64 CCap
        {
            get
            {
                return _rt.CCap;
            }
            set
            {
                _rt.CCap = value;
            }
        }

        /// <summary>
        /// Same DevType rule over the eight bytes at offset 32: a double for 25 and up, otherwise
        /// the unsigned CCap converted to double; DCapF, CEngF and DEngF repeat this at offsets 40,
        /// 48 and 56.
        /// </summary>
        public double CCapF
        {
            get
            {
                if ((int)DevType >= 25)
                    return _rt.CCapF;

                return _rt.CCap;
            }
            set
            {
                _rt.CCapF = value;
            }
        }

        public UInt64 DCap
        {
            get
            {
                return _rt.DCap;
            }
            set
            {
                _rt.DCap = value;
            }
        }

        public double DCapF
        {
            get
            {
                if ((int)DevType >= 25)
                    return _rt.DCapF;

                return _rt.DCap;
            }
            set
            {
                _rt.DCapF = value;
            }
        }

        /// <summary>
        /// Stored apart from RTParam, so assigning RT or the capacity wrappers leaves it unchanged;
        /// the same holds for TotalEng.
        /// </summary>
        public double TotalCap
        {
            get { return _totalCap; }
            set { _totalCap = value; }
        }

        public UInt64 CEng
        {
            get
            {
                return _rt.CEng;
            }
            set
            {
                _rt.CEng = value;
            }
        }

        public double CEngF
        {
            get
            {
                if ((int)DevType >= 25)
                    return _rt.CEngF;

                return _rt.CEng;
            }
            set
            {
                _rt.CEngF = value;
            }
        }

        public UInt64 DEng
        {
            get
            {
                return _rt.DEng;
            }
            set
            {
                _rt.DEng = value;
            }
        }

        public double DEngF
        {
            get
            {
                if ((int)DevType >= 25)
                    return _rt.DEngF;

                return _rt.DEng;
            }
            set
            {
                _rt.DEngF = value;
            }
        }

        public double TotalEng
        {
            get { return _totalEng; }
            set { _totalEng = value; }
        }

        /// <summary>
        /// Each assignment also stamps the receive time with the local clock, even when the new
        /// value equals the old one.
        /// </summary>
        public double Value
        {
            get { return _value; }
            set { _value = value; _dtRecTime = DateTime.Now; }
        }

        /// <summary>
        /// Read-only; it starts as the construction time and afterwards moves only when Value is
        /// set, so comparing it with DateTime.Now shows how long ago a value last arrived.
        /// </summary>
        public DateTime DtRecTime
        {
            get { return _dtRecTime; }
        }

        private int _plusAuxMap;
        public int PlusAuxMap
        {
            get { return _plusAuxMap; }
            set { _plusAuxMap = value; }
        }

        public Int32 CurrStepRange
        {
            get
            {
                return _rt.CurrStepRange;
            }
            set
            {
                _rt.CurrStepRange = value;
            }
        }

        /// <summary>
        /// Unlike the other F properties there is no DevType check here: the offset-64 bytes are
        /// always read as a float.
        /// </summary>
        public float CurrStepRangeF
        {
            get
            {
                return _rt.CurrStepRangeF;
            }
            set
            {
                _rt.CurrStepRangeF = value;
            }
        }

        public UInt32 PrtCode
        {
            get { return _rt.PrtCode; }
            set { _rt.PrtCode = value; }
        }

        public UInt64 TotalTime
        {
            get { return _rt.TotalTime; }
            set { _rt.TotalTime = value; }
        }

        public UInt32 NewSeqID
        {
            get { return _rt.NewSeqID; }
            set { _rt.NewSeqID = value; }
        }

        public UInt32 CurrSeqID
        {
            get { return _rt.CurrSeqID; }
            set { _rt.CurrSeqID = value; }
        }

        /// <summary>
        /// Builds a fresh list on every call, so edits to the returned list never reach _rt. Its
        /// twelve entries are CustomValid1 to CustomValid12 in order, bytes that overlay CycleID,
        /// StepID, StepType and TestTime.
        /// </summary>
        public List<byte> ListCustomDataType
        {
            get
            {
                return new List<byte>() {
                    _rt.CustomValid1,
                    _rt.CustomValid2,
                    _rt.CustomValid3,
                    _rt.CustomValid4,
                    _rt.CustomValid5,
                    _rt.CustomValid6,
                    _rt.CustomValid7,
                    _rt.CustomValid8,
                    _rt.CustomValid9,
                    _rt.CustomValid10,
                    _rt.CustomValid11,
                    _rt.CustomValid12
                };
            }
        }

        /// <summary>
        /// Also a fresh twelve-entry snapshot; entry i is CustomValue(i+1), and the values occupy
        /// offsets 32 to 55, the same bytes as CCap, DCap and CEng.
        /// </summary>
        public List<Int16> ListCustomData
        {
            get
            {
                return new List<Int16>()
                {
                    _rt.CustomValue1,
                    _rt.CustomValue2,
                    _rt.CustomValue3,
                    _rt.CustomValue4,
                    _rt.CustomValue5,
                    _rt.CustomValue6,
                    _rt.CustomValue7,
                    _rt.CustomValue8,
                    _rt.CustomValue9,
                    _rt.CustomValue10,
                    _rt.CustomValue11,
                    _rt.CustomValue12
                };
            }
        }

        /// <summary>
        /// Six entries, CustomValid13 to CustomValid18, taken from the tail of TestTime, from Ir
        /// and from the first bytes of NewSeqID.
        /// </summary>
        public List<byte> ListCustomDDataType
        {
            get
            {
                return new List<byte>() {
                    _rt.CustomValid13,
                    _rt.CustomValid14,
                    _rt.CustomValid15,
                    _rt.CustomValid16,
                    _rt.CustomValid17,
                    _rt.CustomValid18
                };
            }
        }

        /// <summary>
        /// Six entries in the same order as ListCustomDDataType; CustomValue13 is a double and
        /// CustomValue14 to CustomValue18 are floats widened to double.
        /// </summary>
        public List<double> ListCustomDData
        {
            get
            {
                return new List<double>()
                {
                    _rt.CustomValue13,
                    _rt.CustomValue14,
                    _rt.CustomValue15,
                    _rt.CustomValue16,
                    _rt.CustomValue17,
                    _rt.CustomValue18
                };
            }
        }

        /// <summary>
        /// Joins the identifying numbers with dashes, so DevID 3, UnitID 1, ChlID 5 and AuxID 2
        /// give "&lt;DevType&gt;-3-1-5-2".
        /// </summary>
        public override string ToString()
        {
             return string.Format("{0}-{1}-{2}-{3}-{4}"        
                                   , DevType, DevID,UnitID, ChlID,AuxID);
        }

        /// <summary>
        /// Marks the instance as an auxiliary channel; _rt starts with every byte zero, so all
        /// readings and custom values read as zero until RT is assigned or the setters run.
        /// </summary>
        public AuxChl()
        {
            ChlType = Common.ChlType.type.auxTU;
        }

        /// <summary>
        /// Explicit layout pins each field at its stated offset with no padding in between; fields
        /// placed at the same offset share storage, so writing one changes how the others read. The
        /// highest field ends at offset 87.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]

        public struct RTParam
        {
            [FieldOffset(0)]
            public byte DataFlag;

            /// <summary>
            /// Starts at offset 1, right after the flag byte, so it is not four-byte aligned.
            /// </summary>
            [FieldOffset(1)]
            public UInt32 CycleID;

            [FieldOffset(5)]
            public Int16 StepID;

            [FieldOffset(7)]
            public byte StepType;

            [FieldOffset(8)]
            public UInt32 WorkType;

            /// <summary>
            /// Occupies offsets 12 to 19, the bytes reused below by CustomValid7 to CustomValid14.
            /// </summary>
            [FieldOffset(12)]
            public UInt64 TestTime;

            [FieldOffset(20)]
            public Int32 Volt;

            [FieldOffset(24)]
            public Int32 Curr;

            [FieldOffset(28)]
            public Int16 Ir;

            [FieldOffset(30)]
            public Int16 Temp;

            [FieldOffset(32)]
            public UInt64 CCap;

            [FieldOffset(40)]
            public UInt64 DCap;

            [FieldOffset(48)]
            public UInt64 CEng;

            [FieldOffset(56)]
            public UInt64 DEng;

            [FieldOffset(64)]
            public Int32 CurrStepRange;

            [FieldOffset(68)]
            public UInt32 PrtCode;

            [FieldOffset(72)]
            public UInt64 TotalTime;

            [FieldOffset(80)]
            public UInt32 NewSeqID;

            [FieldOffset(84)]
            public UInt32 CurrSeqID;

            //对于浮点数的定义

            [FieldOffset(20)]
            public float VoltF;

            /// <summary>
            /// The float and double members from VoltF onward reuse the offsets of Volt, Curr,
            /// CCap, DCap, CEng, DEng and CurrStepRange, giving a second reading of the same bytes
            /// rather than extra storage.
            /// </summary>
            [FieldOffset(24)]
            public float  CurrF;

            [FieldOffset(32)]
            public double CCapF;

            [FieldOffset(40)]
            public double DCapF;

            [FieldOffset(48)]
            public double CEngF;

            [FieldOffset(56)]
            public double DEngF;

            [FieldOffset(64)]
            public float CurrStepRangeF;


            /* ===== 自定义量-重叠区 =====================*/
            //char/Int16/Int32/float/double 型的 辅助通道自定义量
            //定义14-03-24 详细说明详见 "..\APPData\辅助通道自定义量模板.xlsx"

            //bit0-bit7:0 --无效或者int16数据类型,  1--type1 ...21--type21
            //通过防止和外层2层 结构定义冲突,  同时保证结构一致性 所以此处无法字节域命名
            [FieldOffset(1)]
            public byte CustomValid1;
            /// <summary>
            /// The custom type bytes lie over single bytes of the integer fields above, not over
            /// free space: CustomValid1 to CustomValid4 sit inside CycleID and CustomValid5 is the
            /// first byte of StepID.
            /// </summary>
            [FieldOffset(2)]
            public byte CustomValid2;
            [FieldOffset(3)]
            public byte CustomValid3;
            [FieldOffset(4)]
            public byte CustomValid4;
            [FieldOffset(5)]
            public byte CustomValid5;
            /// <summary>
            /// CustomValid6 is the same byte as StepType, and CustomValid7 to CustomValid14 fill
            /// offsets 12 to 19 of TestTime.
            /// </summary>
            [FieldOffset(7)]
            public byte CustomValid6;
            [FieldOffset(12)]
            public byte CustomValid7;
            [FieldOffset(13)]
            public byte CustomValid8;
            [FieldOffset(14)]
            public byte CustomValid9;
            [FieldOffset(15)]
            public byte CustomValid10;
            [FieldOffset(16)]
            public byte CustomValid11;
            [FieldOffset(17)]
            public byte CustomValid12;
            [FieldOffset(18)]
            public byte CustomValid13;
            [FieldOffset(19)]
            public byte CustomValid14;
            /// <summary>
            /// CustomValid15 and CustomValid16 are the two bytes of Ir.
            /// </summary>
            [FieldOffset(28)]
            public byte CustomValid15;
            [FieldOffset(29)]
            public byte CustomValid16;

            /// <summary>
            /// Twelve Int16 values laid end to end from offset 32, covering CCap, DCap and CEng
            /// together with their double views.
            /// </summary>
            [FieldOffset(32)]
            public Int16 CustomValue1;

            [FieldOffset(34)]
            public Int16 CustomValue2;

            [FieldOffset(36)]
            public Int16 CustomValue3;

            [FieldOffset(38)]
            public Int16 CustomValue4;

            [FieldOffset(40)]
            public Int16 CustomValue5;

            [FieldOffset(42)]
            public Int16 CustomValue6;

            [FieldOffset(44)]
            public Int16 CustomValue7;

            [FieldOffset(46)]
            public Int16 CustomValue8;

            [FieldOffset(48)]
            public Int16 CustomValue9;

            [FieldOffset(50)]
            public Int16 CustomValue10;

            [FieldOffset(52)]
            public Int16 CustomValue11;

            [FieldOffset(54)]
            public Int16 CustomValue12;

            /// <summary>
            /// Shares offset 56 with DEng and DEngF.
            /// </summary>
            [FieldOffset(56)]
            public double CustomValue13;

            /// <summary>
            /// Shares offset 64 with CurrStepRange and CurrStepRangeF; offsets 68 to 71, where
            /// PrtCode lives, are not part of the custom area.
            /// </summary>
            [FieldOffset(64)]
            public float CustomValue14;

            /// <summary>
            /// CustomValue15 and CustomValue16 split the eight bytes of TotalTime.
            /// </summary>
            [FieldOffset(72)]
            public float CustomValue15;

            [FieldOffset(76)]
            public float CustomValue16;

            /// <summary>
            /// CustomValid17 and CustomValid18 are the first two bytes of NewSeqID.
            /// </summary>
            [FieldOffset(80)]
            public byte CustomValid17;

            [FieldOffset(81)]
            public byte CustomValid18;

            /// <summary>
            /// Declared out of offset order: it sits at offset 8, the same four bytes as WorkType.
            /// </summary>
            [FieldOffset(8)]
            public float CustomValue17;

            /// <summary>
            /// Shares offset 84 with CurrSeqID, the last field of the struct.
            /// </summary>
            [FieldOffset(84)]
            public float CustomValue18;
        }

    }

    /// <summary>
    /// 虚拟辅助通道类
    /// </summary>
    public class VirtualAuxChl : ChlBase
    {
        int _auxID;

        public Int32 AuxID { get { return _auxID; } set { _auxID = value; } }

        /// <summary>
        /// Public field set up per instance, so each channel starts with its own empty list;
        /// callers can swap the list itself as well as its contents.
        /// </summary>
        public List<byte> ListData = new List<byte>();
    }

    /// <summary>
    /// CLab测试上使用的虚拟辅助通道类
    /// </summary>
    public class CLabVirtualAuxChl : ChlBase
    {
        int _auxID;

        public Int32 AuxID { get { return _auxID; } set { _auxID = value; } }

        /// <summary>
        /// Each instance gets its own empty list, as in VirtualAuxChl.
        /// </summary>
        public List<byte> ListData = new List<byte>();
    }
}
