/*
 * Ties a Step to the channel it runs on, identified by device type, device ID, unit ID and channel
 * ID, and lets a list of these be searched by channel. The search compares a cached
 * "devID-unitID-chlID" string, so SetChlInfo must be called after the IDs are set and again
 * whenever they change. Device type is not part of the key.
 */
using System.Collections.Generic;

namespace Common
{
    public class StepDefine
    {
        private byte _devType = 0;

        public byte DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }
        private ushort _devID = 0;

        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }
        private byte _unitID = 0;

        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        private int _chlID = 0;

        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }
        private Step _chlStep = null;

        public Step ChlStep
        {
            get { return _chlStep; }
            set { _chlStep = value; }
        }

        /// <summary>
        /// Stays null until SetChlInfo runs, so an entry that was never set up matches only a null
        /// search key.
        /// </summary>
        private string chlInfo = null;

        public void SetChlInfo()
        {
            // For example, device 3, unit 1 and channel 12 give "3-1-12".
            chlInfo = string.Format("{0}-{1}-{2}", _devID, _unitID, _chlID);
        }

        /// <summary>
        /// Returns the index of the first entry whose key equals chlI, or -1 when none matches or
        /// the list is empty. A null list throws on Count.
        /// </summary>
        public static int CheckIfChlExist(List<StepDefine> stepList, string chlI)
        {
            for (int i = 0; i < stepList.Count; i++)
            {
                StepDefine defineStep = stepList[i];

                if (chlI == defineStep.chlInfo)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
