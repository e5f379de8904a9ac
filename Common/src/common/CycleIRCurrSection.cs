using System;
using System.Collections.Generic;
using Common;

namespace Common
{
    /// <summary>
    /// At most MAX_SECTION_COUNT (5) sections are intended, but the list does not enforce that
    /// limit itself.
    /// </summary>
    [Serializable]
    public class CycleIRCurrSection
    {
        public const int MAX_SECTION_COUNT = 5;
        private List<CycleIRCurrSectionItem> _listSections = new List<CycleIRCurrSectionItem>();
        public List<CycleIRCurrSectionItem> ListSections
        {
            get { return _listSections; }
            set { _listSections = value; }
        }
    }

    /// <summary>
    /// Each item pairs a current range from CurrL to CurrH with an IR value; this type is
    /// marked Serializable.
    /// </summary>
    [Serializable]
    public class CycleIRCurrSectionItem
    {
        public float CurrL;
        public float CurrH;
        public  float IR;
    }
}
