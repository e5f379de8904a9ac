/*
 * Extends a read element with the aux ID and the offset, a multiple of 4, that AdapterRtDf assigns
 * when it lays items out over aux blocks.
 */
using System;

namespace Common
{
    [Serializable]
    public class AdapterRtDfItem : AdapterReadElement
    {
        private uint _auxID;
        private uint _dataPos;
        /// <summary>
        /// 辅料ID.
        /// </summary>
        public uint AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }
        public uint DataPos
        {
            get { return _dataPos; }
            set { _dataPos = value; }
        }

        public AdapterRtDfItem()
        {
            _auxID = 0;
            _dataPos = 0;
        }

        /// <summary>
        /// Copies seven read-element fields. AuxID and DataPos stay 0 until the caller sets them.
        /// </summary>
        public AdapterRtDfItem(AdapterReadElement sig)
        {
            PlcIndex = sig.PlcIndex;
            LevelIndex = sig.LevelIndex;
            GloIndex = sig.GloIndex;
            Name = sig.Name;
            Unit = sig.Unit;
            IsHidden = sig.IsHidden;
            ProtoType = sig.ProtoType;
        }

        public AdapterRtDfItem Clone()
        {
            return Serializer.CloneObject(this);
        }
    }
}
