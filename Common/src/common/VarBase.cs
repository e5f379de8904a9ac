/*
 * Describes a variable in three layers. VarBase packs a variable kind, a data type and an ID
 * number into one global ID. VarItem holds a kind tag and, depending on it, a custom or a built-in
 * backing object, and routes each property read or write to that object. VarParam pairs a VarItem
 * with an auxiliary index to build numbered display names. Within a VarItem, _t decides which
 * backing field is read, and changing the kind throws away the old backing object.
 */
using System;

namespace Common
{
    /// <summary>
    /// 变量类.
    /// </summary>
    [Serializable]
    public class VarBase
    {
        /// <summary>
        /// These three fields are the only inputs to GlobalID, which is recomputed on every read,
        /// so changing any of them through its setter changes the ID at once.
        /// </summary>
        private VarItem.Types _varType;
        // 变量类型.
        private ValueType.Type _dataType;
        // 变量数据类型.
        private uint _varID; // 变量ID编号.
        /// <summary>
        /// 变量全局ID编号. 
        /// </summary>
        public uint GlobalID { get { return CalcID(_varType, _dataType, _varID); } }

        /// <summary>
        /// 变量类型.
        /// </summary>
        public VarItem.Types VarType
        {
            get { return _varType; }
            set { _varType = value; }
        }

        /// <summary>
        /// 数据类型.
        /// </summary>
        public ValueType.Type DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        /// <summary>
        /// 变量ID编号.
        /// </summary>
        public uint VarID
        {
            get { return _varID; }
            set { _varID = value; }
        }

        public VarBase()
        {
        }

        public static uint CalcID(VarItem.Types varType, ValueType.Type vT, uint nVarID)
        {
            // The kind goes in bits 24 and up, the data type minus one in bits 20 to 23, and the
            // ID number in the low bits. Example: kind Custom (2), a data type of value 1 and ID 5
            // give (2 << 24) + (0 << 20) + 5 = 0x02000005. The parts are added rather than OR-ed,
            // so an ID of 2^20 or more carries into the data-type bits.
            return ((uint)varType << 24) + (((uint)vT - 1) << 20) + nVarID;
        }
    }


    /// <summary>
    /// 变量.
    /// </summary>
    [Serializable]
    public class VarItem
    {
        /// <summary>
        /// 变量类型.
        /// </summary>
        public enum Types
        {
            Undefine = 0, // 未定义.
            BuildIn = 1, // BMS通讯采集/内置参数.
            Custom = 2, // 用户自定义参数.
            SMbusVar = 3, // SMBus变量.
            GarravexVar = 4, // Can文件解析变量.
            Middle = 5, // 中间变量.
            Count = 6, // 不能多于该值, 程序用其表示类型个数,不能移动其位置.
            /// <summary>
            /// Text has the same value 0 as Undefine, so the two compare equal and GetKey writes
            /// both as "0".
            /// </summary>
            Text = Undefine, // 纯文本值 (ParamValueBase.T of a value without variable)
        }

        /// <summary>
        /// Only the backing field that matches _t is read by the properties below. SetType creates
        /// at most one backing object, for BuildIn or Custom.
        /// </summary>
        VarItem.Types _t; // 变量类型.

        VarCustom _varCustom;
        // 用户自定义变量, 当_t == Type.Custom时有效.

        VarBuildIn _varBuildIn;
        // BMS通讯采集/内置参数, 当_t == Type.BuildIn时有效.


        /// <summary>
        /// 变量所属分类.
        /// </summary>
        public VarItem.Types T
        {
            get { return _t; }

            set
            {
                // Only a real change of kind resets the item. Assigning the current kind again
                // keeps the backing object and its data, while a change drops the previous custom
                // name, unit and so on.
                if (value != _t)
                {
                    ClearVar();
                    SetType(value);
                }
            }
        }

        /// <summary>
        /// 变量名.
        /// </summary>
        public string Name
        {
            get
            {
                if (_t == Types.Custom)
                {
                    return _varCustom.Name;
                }
                else
                {
                    // Any kind other than Custom is read from the built-in object; kinds with
                    // no backing object, such as Undefine, have an empty name.
                    if (_varBuildIn == null)
                    {
                        return string.Empty;
                    }
                    // A built-in variable has no stored name; its text is looked up from its
                    // built-in type.
                    return VarBuildIn.Text(_varBuildIn.T);
                }
            }

            set
            {
                // Names can only be written for Custom variables. For any other kind the
                // assignment is silently ignored.
                if (_t == Types.Custom)
                {
                    _varCustom.Name = value;
                }
            }
        }

        public double Default
        {
            get
            {
                if (_t == Types.Custom)
                {
                    return _varCustom.DefaultValue;
                }
                // Only custom variables carry a default value; every other kind reads 0.
                return 0;
            }

            set
            {
                if (_t == Types.Custom)
                {
                    _varCustom.DefaultValue = value;
                }
            }

        }

        public string Description
        {
            get
            {
                if (_t == Types.Custom)
                {
                    return _varCustom.Description;
                }
                else
                {
                    return VarBuildIn.Descriable(_varBuildIn.T);
                }
            }

            set
            {
                if (_t == Types.Custom)
                {
                    _varCustom.Description = value;
                }
            }
        }

        public Unit.UnitIndex Unit
        {
            get
            {
                if (_t == Types.Custom)
                {
                    return _varCustom.Unit;
                }
                else
                {
                    return VarBuildIn.GetUnit(_varBuildIn.T);
                }
            }

            set
            {
                if (_t == Types.Custom)
                {
                    _varCustom.Unit = value;
                }
            }
        }

        public ValueType.Type ValueType
        {
            set
            {
                if (_t == Types.Custom)
                {
                    _varCustom.DataType = value;
                }
            }

            get
            {
                if (_t == Types.Custom)
                {
                    return _varCustom.DataType;
                }
                else
                {
                    return VarBuildIn.GetValueType(_varBuildIn.T);
                }
            }
        }


        public VarBuildIn.Type VarBuildInType
        {
            get
            {
                if (_t == Types.BuildIn)
                {
                    return _varBuildIn.T;
                }
                // Any kind other than BuildIn reports the built-in type Undefine, which lets
                // VarParam.Name test for the auxiliary kinds without checking the kind first.
                return VarBuildIn.Type.Undefine;
            }
        }

        /// <summary>
        /// 变量全局ID编号.
        /// </summary>
        public uint GlobalID
        {
            get
            {
                if (_t == Types.BuildIn)
                {
                    return _varBuildIn.GlobalID;
                }
                else if (_t == Types.Custom)
                {
                    return _varCustom.GlobalID;
                }

                // Kinds without an ID-bearing backing object report 0, the same value VarParam
                // gives when it has no item.
                return 0;
            }
        }

        /// <summary>
        /// 变量ID编号.
        /// </summary>
        public uint VarID
        {
            get
            {
                if (_t == Types.BuildIn)
                {
                    return _varBuildIn.VarID;
                }
                else if (_t == Types.Custom)
                {
                    return _varCustom.VarID;
                }

                return 0;
            }

            set
            {
                // Only a custom variable's ID can be assigned. A built-in variable's ID comes from
                // its built-in object.
                if (_t == Types.Custom)
                {
                    _varCustom.VarID = value;
                }
            }
        }

        public string TypeName
        {
            get
            {
                if (_t == Types.Custom)
                {
                    // For custom variables the type name is the user-given name itself.
                    return _varCustom.Name;
                }
                else
                {
                    return VarBuildIn.TypeName(_varBuildIn.T);
                }
            }
        }

        public string Key
        {
            // The key joins the numeric kind with the name. For example, Custom with the name
            // "SOC" gives "2-SOC".
            get { return GetKey(_t, Name); }
        }


        /// <summary>
        /// 清除变量.
        /// </summary>
        private void ClearVar()
        {
            // Both references are cleared, so after SetType runs only the backing object for the
            // new kind exists.
            if (_varCustom != null)
            {
                _varCustom = null;
            }
            if (_varBuildIn != null)
            {
                _varBuildIn = null;
            }
        }

        /// <summary>
        /// 设置新类型.
        /// </summary>
        /// <param name="t"></param>
        private void SetType(Types t)
        {
            // The kinds SMbusVar, GarravexVar, Middle and Undefine get no backing object here,
            // only the tag.
            _t = t;

            if (t == Types.BuildIn)
            {
                _varBuildIn = new VarBuildIn();
            }
            else if (t == Types.Custom)
            {
                _varCustom = new VarCustom();
            }
        }

        /// <summary>
        /// A default instance has no backing object, so Description, Unit and ValueType would
        /// dereference null until T is set.
        /// </summary>
        public VarItem()
        {
            _t = Types.Undefine;
        }

        public VarItem(Types t)
        {
            // SetType is called directly because the T setter would do nothing for Undefine, which
            // equals the field's default value.
            SetType(t);
        }

        public VarItem Clone()
        {
            // Cloning goes through Serializer.CloneObject. VarParam.Clone, by contrast, copies its
            // item reference.
            return Serializer.CloneObject<VarItem>(this);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// 通过ID属性来设置变量类型， 且变量类型为内部定义有效.
        /// </summary>
        /// <param name="t"></param>
        public void SetVarBuildInType(VarBuildIn.Type t)
        {
            // Only a BuildIn item takes a built-in type; for any other kind the call does nothing.
            if (_t != Types.BuildIn)
            {
                return;
            }

            if (_varBuildIn == null)
            {
                // Covers a BuildIn item that has no built-in object yet; otherwise the existing
                // object is retyped in place.
                _varBuildIn = new VarBuildIn(t);
            }
            else
            {
                _varBuildIn.T = t;
            }
        }

        public void SetVarCustom(VarCustom varCustom)
        {
            // The object is stored without checking _t. The getters read it only while T is
            // Custom, and a later change of T discards it.
            _varCustom = varCustom;
        }

        public static string GetKey(Types t, string strName)
        {
            if (t == Types.BuildIn)
            {
                // Built-in names that start with the AuxVolt or AuxTemp text collapse to one key
                // per auxiliary kind. For example, if that text were P, then "P_3" and "P_7" would
                // both map to "1-P".
                if (strName.StartsWith(VarBuildIn.Text(VarBuildIn.Type.AuxVolt)))
                {
                    return string.Format("{0}-{1}", (int)t, VarBuildIn.Text(VarBuildIn.Type.AuxVolt));
                }
                else if (strName.StartsWith(VarBuildIn.Text(VarBuildIn.Type.AuxTemp)))
                {
                    return string.Format("{0}-{1}", (int)t, VarBuildIn.Text(VarBuildIn.Type.AuxTemp));
                }
                else
                {
                    return string.Format("{0}-{1}", (int)t, strName);
                }
            }
            // Every other kind keys on its number and the name unchanged.
            return string.Format("{0}-{1}", (int)t, strName);
        }
    }

    /// <summary>
    /// 变量参数.
    /// </summary>
    [Serializable]
    public class VarParam
    {
        /// <summary>
        /// This is a reference to a VarItem that is not copied, so several VarParam objects may
        /// share one item.
        /// </summary>
        VarItem _var;
        uint _auxID;


        /// <summary>
        /// Write-only: the item is set from outside, and the other properties read through it.
        /// </summary>
        public VarItem Var { set { _var = value; } }

        public uint AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }

        public uint GlobalID
        {
            get
            {
                if (_var != null)
                {
                    return _var.GlobalID;
                }
                return 0;
            }
        }

        public VarItem.Types T
        {
            get
            {
                if (_var != null)
                {
                    return _var.T;
                }
                return VarItem.Types.Undefine;
            }
        }

        public Common.Unit.UnitIndex Unit
        {
            get
            {
                if (_var != null)
                {
                    return _var.Unit;
                }
                return Common.Unit.UnitIndex.undefine;
            }
        }

        public string Name
        {
            get
            {
                if (_var != null)
                {
                    if (_auxID != 0)
                    {
                        // A nonzero auxiliary index is appended. For example, a name of "T" with
                        // index 3 gives "T_3".
                        return string.Format("{0}_{1}", _var.Name, _auxID.ToString());
                    }
                    else if (_var.VarBuildInType == VarBuildIn.Type.AuxVolt ||
                        _var.VarBuildInType == VarBuildIn.Type.AuxTemp)
                    {
                        // Auxiliary voltage or temperature items with no index end in a bare
                        // underscore, for example "T_". This matches the prefix form that
                        // VarItem.GetKey collapses.
                        return string.Format("{0}_", _var.Name);
                    }
                    else
                    {
                        return _var.Name;
                    }
                }
                return string.Empty;
            }
        }

        public Common.ValueType.Type ValueType
        {
            get
            {
                if (_var != null)
                {
                    return _var.ValueType;
                }
                return Common.ValueType.Type.Undefine;
            }
        }

        public uint VarID
        {
            get
            {
                if (_var != null)
                {
                    return _var.VarID;
                }
                return 0;
            }
        }

        public VarParam()
        {
            _var = null;
            _auxID = 0;
        }

        /// <summary>
        /// An index of 0 means no numeric suffix in Name.
        /// </summary>
        public VarParam(VarItem varItem, uint nAuxID = 0)
        {
            _var = varItem;
            _auxID = nAuxID;
        }

        public VarParam Clone()
        {
            VarParam varPara = new VarParam();

            // The clone refers to the same VarItem instance, so later changes to that item show
            // through both objects.
            varPara.Var = _var;
            varPara.AuxID = _auxID;

            return varPara;
        }
    }
}
