/*
 * Holds one box's settings and decides which eboxConfig items apply to it. The box type is fixed
 * in the constructor. GetListBoxConfig maps that type to one of four item lists, builds the list
 * on first use and returns the cached list on later calls. The remaining properties hold volt and
 * current ranges, section counts, sample rate and channel numbers.
 */
using System;
using System.Collections.Generic;


namespace Common.Milavia
{
    /// <summary>
    /// boxmodify model
    /// </summary>
    public class boxModifyconfig
    {
        /// <summary>
        /// Set only in the constructor and never changed, so a cached item list stays valid for the
        /// life of the object.
        /// </summary>
        private MilaviaEnum.BoxType _boxType;

        /// <summary>
        /// Both range dictionaries start empty. Nothing links their sizes to nVoltSection or
        /// nCurrSection, which default to 3.
        /// </summary>
        public Dictionary<int, double> dicVoltRange { get; set; } = new Dictionary<int, double>();
        public Dictionary<int, double> dicCurrRange { get; set; } = new Dictionary<int, double>();
        public int nVoltSection { get; set; } = 3;
        public int nCurrSection { get; set; } = 3;
        /// <summary>
        /// Starts as an empty, non-null list. An empty list means the item list has not been built
        /// yet.
        /// </summary>
        private List<eboxConfig> _ListboxConfig = new List<eboxConfig>();

        public boxModifyconfig(MilaviaEnum.BoxType boxType)
        {
            _boxType = boxType;
        }

        public int nBoxiD { get; set; }
        public int currEffectiveRangeNumber { get; set; }

        /// <summary>
        /// Returns the cached list if it has items. Otherwise it builds one for _boxType; for
        /// example, eAux gives BoxID, VoltRange, VoltSection, AuxTempType. A type matching none of
        /// the four branches returns the empty list and repeats the checks on every call. The list
        /// itself is returned, so a caller that changes it changes the cache, and a cleared list is
        /// rebuilt on the next call.
        /// </summary>
        public List<eboxConfig> GetListBoxConfig()
        {
            if (_ListboxConfig != null && _ListboxConfig.Count > 0)
            {
                return _ListboxConfig;
            }

            if (_boxType == MilaviaEnum.BoxType.eMain)
            {
                _ListboxConfig = GetListMainboxConfig();
            }
            else if (_boxType == MilaviaEnum.BoxType.eAux)
            {
                _ListboxConfig = GetListAuxboxConfig();
            }
            else if (_boxType == MilaviaEnum.BoxType.eTool)
            {
                _ListboxConfig = GetListToolboxConfig();
            }
            else if (_boxType == MilaviaEnum.BoxType.eMeter)
            {
                _ListboxConfig = GetListMeterboxConfig();
            }

            return _ListboxConfig;
        }

        /// <summary>
        /// The largest set at seven items. It is the only one with both section items and
        /// MainZaldemexSet.
        /// </summary>
        private List<eboxConfig> GetListMainboxConfig()
        {
            return new List<eboxConfig>
                    {
                        eboxConfig.BoxID,
                        eboxConfig.VoltRange,
                        eboxConfig.CurrRange,
                        eboxConfig.currEffectiveRangeID,
                        eboxConfig.VoltSection,
                        eboxConfig.CurrSection,
                        eboxConfig.MainZaldemexSet
                    };
        }

        private List<eboxConfig> GetListAuxboxConfig()
        {
            return new List<eboxConfig>
                    {
                        eboxConfig.BoxID,
                        eboxConfig.VoltRange,
                        eboxConfig.VoltSection,
                        eboxConfig.AuxTempType
                    };
        }

        /// <summary>
        /// Same items as the meter set plus ToolChlSet, with no section items.
        /// </summary>
        private List<eboxConfig> GetListToolboxConfig()
        {
            return new List<eboxConfig>
                    {
                        eboxConfig.BoxID,
                        eboxConfig.VoltRange,
                        eboxConfig.CurrRange,
                        eboxConfig.currEffectiveRangeID,                        
                        eboxConfig.ToolChlSet
                    };
        }

        /// <summary>
        /// These four items appear in the main, tool and meter sets. The aux set lacks CurrRange
        /// and currEffectiveRangeID.
        /// </summary>
        private List<eboxConfig> GetListMeterboxConfig()
        {
            return new List<eboxConfig>
                    {
                        eboxConfig.BoxID,
                        eboxConfig.VoltRange,
                        eboxConfig.CurrRange,
                        eboxConfig.currEffectiveRangeID
                    };
        }

        public MilaviaEnum.eSampRType SampleRate { get; set; }

        public byte ByteDVSupport { get; set; }

        public int LogicStartIndex { get; set; }

        /// <summary>
        /// A byte, so it holds 0 to 255, while ToolLogicChlNum below is a UInt16.
        /// </summary>
        public byte btLogicChlNum { get; set; }

        public UInt16 ToolLogicChlNum { get; set; }

        public MilaviaEnum.AuxTempType TempType { get; set; }
    }
}
