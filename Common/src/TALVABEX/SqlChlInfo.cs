/*
 * Holds the IDs that locate a channel test, plus a unit NUID, through plain get/set properties,
 * and formats a text key from them. UnitNuid is stored but left out of the ToString key, so two
 * objects that differ only there print the same.
 */
namespace TALVABEX
{
    public class SqlChlInfo
    {
        private uint _unitID;
        private uint _chlID;
        private uint _garvimexNuid;
        private uint _unitNuid;
        private uint _testID;      //多测试，测试ID

        /// <summary>
        /// Example: GarvimexNuid 0xABCD, unit 1, channel 2, test 3 give "0000ABCD-1-2-3". The NUID is
        /// printed as 8 hex digits.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}-{1}-{2}-{3}", _garvimexNuid.ToString("X8"), UnitID, ChlID, TestID);
        }

        #region 属性

        /// <summary>
        /// The properties do no checking; any uint value is accepted.
        /// </summary>
        public uint UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public uint ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        public uint GarvimexNuid
        {
            get { return _garvimexNuid; }
            set { _garvimexNuid = value; }
        }

        public uint UnitNuid
        {
            get { return _unitNuid; }
            set { _unitNuid = value; }
        }

        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }
        
        #endregion
    }
}
