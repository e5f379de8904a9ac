/*
 * Wraps an AdapterReadElement together with a selection flag. Name, LevelIndex, GloIndex, PlcIndex
 * and Unit read and write the wrapped element directly, so any edit made through the view changes
 * that element itself.
 */
using System;
using Common.Resource;

namespace Common
{
    [Serializable]
    public class AdapterReadElementView
    {
        private bool _select = false;
        public bool Select { get => _select; set => _select = value; }
        public AdapterReadElement _readItem = new AdapterReadElement();
        public AdapterReadElement ReadItem { get => _readItem; set => _readItem = value; }

        public string Name { get => _readItem.Name; set => _readItem.Name = value; }
        public string LevelIndex { get => _readItem.LevelIndex; set => _readItem.LevelIndex = value; }
        public int GloIndex { get => _readItem.GloIndex; set => _readItem.GloIndex = value; }
        public int PlcIndex { get => _readItem.PlcIndex; set => _readItem.PlcIndex = value; }
        public string Unit { get => _readItem.Unit; set => _readItem.Unit = value; }

        public AdapterReadElementView(bool bCheck, AdapterReadElement item)
        {
            _select = bCheck;
            _readItem = item;
        }

        public string GetPlcString()
        {
            // PlcIndex is zero-based while the label is one-based: PlcIndex 0 gives "PLC1" and
            // PlcIndex 2 gives "PLC3".
            return string.Format("PLC{0}", (PlcIndex + 1));
        }
    }
}
