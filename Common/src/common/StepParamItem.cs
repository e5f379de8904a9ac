/*
 * One level of a parsed XML tree: DicValues maps attribute names to values, and DicItems maps
 * child element names to nested items; Clear empties only this level's two dictionaries.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class StepParamItem
    {
        private Dictionary<String, String> _dicValues = new Dictionary<string, string>();
        private Dictionary<String, StepParamItem> _dicItems = new Dictionary<String, StepParamItem>();

        public Dictionary<string, string> DicValues { get => _dicValues; set => _dicValues = value; }
        public Dictionary<string, StepParamItem> DicItems { get => _dicItems; set => _dicItems = value; }

        public void Clear()
        {
            _dicValues.Clear();
            _dicItems.Clear();
        }
    }
}
