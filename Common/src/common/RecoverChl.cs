/*
 * Identifies one channel's test for recovery by adding a test ID to the device, unit and channel
 * identity inherited from DownloadChlBase.
 */
using System;

namespace Common
{
    [Serializable]
    public class RecoverChl : DownloadChlBase
    {
        private uint _testID;

        public uint TestID
        {
            get { return _testID; }
            set { _testID = value; }
        }

        public RecoverChl(uint nDevUid, byte nUnitID, int nChlID, uint nTestID)
        {
            DevUid = nDevUid;
            UnitID = nUnitID;
            ChlID = nChlID;
            _testID = nTestID;
        }

        /// <summary>
        /// Formats the four identifiers as DevUid-UnitID-ChlID-TestID, for example 5-1-3-42.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}-{1}-{2}-{3}", DevUid, UnitID, ChlID, _testID);
        }
    }
}
