/*
 * Describes one record of uploaded data: device type and ID, unit, logical and real channel, and a
 * capacitance and a resistance value, each with its own integer type code. Each property is marked
 * IniConventionalAttributes and reads and writes a public field, so setting either the field or
 * the property changes the same value.
 */
using System;

namespace Common.SysSet
{

    ///<summary>
    ///    上传数据的一条记录
    ///</summary>
    [Serializable]
    public class UploadData
    {
        public DevType.type _devType;
        public UInt16 _devID = 0;
        public byte _unitID = 0;//0:默认全unit
        /// <summary>
        /// ChlID is an int, while RealChlID is a byte limited to 0 to 255.
        /// </summary>
        public int _chlID = 0;
        public byte _realChlID = 0;
        public double capacitance = 0.0;
        public double resistance = 0.0;
        [IniConventionalAttributes]
        public DevType.type DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        [IniConventionalAttributes]
        public UInt16 DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        [IniConventionalAttributes]
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        [IniConventionalAttributes]
        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        [IniConventionalAttributes]
        public byte RealChlID
        {
            get { return _realChlID; }
            set { _realChlID = value; }
        }
        [IniConventionalAttributes]
        public double Capacitance
        {
            get { return capacitance; }
            set { capacitance = value; }
        }

        /// <summary>
        /// Captype and Restype both start at 2 unless set.
        /// </summary>
        public int captype = 2;
        [IniConventionalAttributes]
        public int Captype
        {
            get { return captype; }
            set { captype = value; }
        }
        [IniConventionalAttributes]
        public double Resistance
        {
            get { return resistance; }
            set { resistance = value; }
        }

        public int restype = 2;
        [IniConventionalAttributes]
        public int Restype
        {
            get { return restype; }
            set { restype = value; }
        }
    }
}
