/*
 * Holds a custom variable on top of VarBase: a name, a description, a numeric default and a unit.
 * The constructor marks the base VarType as Custom, and Clone hands the whole instance to
 * Serializer.CloneObject. AllUnit is a static list of unit choices that all instances share.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class VarCustom : VarBase
    {
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public double DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }
        public Unit.UnitIndex Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Holds twelve UnitIndex values, starting with undefine. The field is public, static and
        /// not readonly, so any caller can add to, remove from or replace the one list every
        /// instance sees.
        /// </summary>
        public static List<Unit.UnitIndex> AllUnit = new List<Unit.UnitIndex>() {  Common.Unit.UnitIndex.undefine
                                                                                ,  Common.Unit.UnitIndex.V
                                                                                ,  Common.Unit.UnitIndex.mA
                                                                                ,  Common.Unit.UnitIndex.s
                                                                                ,  Common.Unit.UnitIndex.oC
                                                                                ,  Common.Unit.UnitIndex.mAs
                                                                                ,  Common.Unit.UnitIndex.mAh
                                                                                ,  Common.Unit.UnitIndex.mWs
                                                                                ,  Common.Unit.UnitIndex.mWh
                                                                                ,  Common.Unit.UnitIndex.mOhm
                                                                                ,  Common.Unit.UnitIndex.mW
                                                                                ,  Common.Unit.UnitIndex.Pa
                                                                                    };

        /// <summary>
        /// Name and Description start as empty strings, not null. DefaultValue starts at 0 and Unit
        /// at the enum's zero value until they are set.
        /// </summary>
        private string _name = string.Empty;
        private string _description = string.Empty;
        private double _defaultValue;
        private Unit.UnitIndex _unit;
        public VarCustom()
        {
            // Every new instance sets this, so code holding only the VarBase can tell that it is a
            // custom variable.
            VarType = VarItem.Types.Custom;
        }

       
        public VarCustom Clone()
        {
            // The result depends on Serializer.CloneObject handling this object and all its
            // fields.
            return Serializer.CloneObject(this);
        }
    
    }
}
