/*
 * A serializable record of four integer auto-properties, nIndex, FixID, DevID and ExtensionName,
 * each tagged with IniConventionalAttributes; a new mapping holds plain data with every value at
 * zero.
 */
using System;

namespace Common.AutoLinePlusConfig.ConfigInterface
{
    [Serializable]
    public class FixDeviceMapping
    {
        [IniConventionalAttributes()]
        public int nIndex
        {
            get;
            set;
        }
        [IniConventionalAttributes()]
        public int FixID
        {
            get;
            set;
        }
        [IniConventionalAttributes()]
        public int DevID
        {
            get;
            set;
        }
        [IniConventionalAttributes()]
        public int ExtensionName
        {
            get;
            set;
        }
    }
}
