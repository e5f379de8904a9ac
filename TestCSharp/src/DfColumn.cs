/*
 * Extends a DataGridView text column so each column carries the CAN ID, packed auxiliary key, CAN
 * signal and SMBus bit it shows. The three Aux-derived properties unpack _auxKey on every read
 * rather than storing the parts.
 */
using System.Windows.Forms;
using Common;
using Common.Ndc;

namespace TestCSharp
{
    class DfColumn : DataGridViewTextBoxColumn
    {
        private uint _canID;
        /// <summary>
        /// 对应CAN ID
        /// </summary>
        public uint CanID
        {
            get { return _canID; }
            set { _canID = value; }
        }

        private long _auxKey;
        /// <summary>
        /// 辅材ID
        /// </summary>
        public long AuxKey
        {
            get { return _auxKey; }
            set { _auxKey = value; }
        }

        /// <summary>
        /// Nothing is cached, so setting AuxKey changes AuxID, AuxType and TypeID at once.
        /// </summary>
        public int AuxID
        {
            get
            {
                // The class name is fully qualified because inside this class the bare name AuxKey
                // resolves to the long property, not the Common.Ndc type.
                return Common.Ndc.AuxKey.GetAuxID(_auxKey);
            }
        }

        public int AuxType
        {
            get
            {
                return Common.Ndc.AuxKey.GetAuxType(_auxKey);
            }
        }

        public int TypeID
        {
            get
            {
                return Common.Ndc.AuxKey.GetAuxTypeID(_auxKey);
            }
        }

        private GARRAVEXSignal _garravexSig;
        /// <summary>
        /// CAN数据
        /// </summary>
        public GARRAVEXSignal GarravexSig
        {
            get { return _garravexSig; }
            set { _garravexSig = value; }
        }

        private BitRegister _smbusBit;
        /// <summary>
        /// SMBus位
        /// </summary>
        public BitRegister SmbusBit
        {
            get { return _smbusBit; }
            set { _smbusBit = value; }
        }
    }
}
