/*
 * Wraps one variable item as a sampled-data field and adds an auxiliary channel number and a
 * record position. Each read-only property forwards to the wrapped item and falls back to a zero,
 * empty or Undefine value when no item is set. A field built with the parameterless constructor
 * can therefore be read without a null check. Name, TypeName and GetGlobalIDAuxIDStr append the
 * auxiliary number to build per-channel labels and keys.
 */
using TALVABEX;
using System;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// 一个采样参数
    /// </summary>
    [Serializable]
    public class DfParam
    {
        /// <summary>
        /// Assigned only by the constructor or the write-only Var property. All reads go through
        /// the forwarding properties.
        /// </summary>
        private VarItem _var;
        private uint _auxID;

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

        public ValueType.Type ValueType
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

        /// <summary>
        /// With AuxID 3 and item name "Volt" this gives "Volt_3". An AuxVolt or AuxTemp item with
        /// AuxID 0 gives "Volt_", and any other item gives its name unchanged.
        /// </summary>
        public string Name
        {
            get
            {
                if (_var != null)
                {
                    if (_auxID != 0)
                    {
                        return string.Format("{0}_{1}", _var.Name, _auxID.ToString());
                    }
                    else if (_var.VarBuildInType == VarBuildIn.Type.AuxVolt || _var.VarBuildInType == VarBuildIn.Type.AuxTemp)
                    {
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

        public string Description
        {
            get
            {
                if (_var != null)
                {
                    return _var.Description;
                }

                return string.Empty;
            }
        }

        public double Default
        {
            get
            {
                if (_var != null)
                {
                    return _var.Default;
                }

                return 0;
            }
        }

        public Unit.UnitIndex Unit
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

        public string UnitText
        {
            get
            {
                return Common.Unit.GetUnit(this.Unit);
            }
        }

        public VarBuildIn.Type VarBuildInType
        {
            get
            {
                if (_var != null)
                {
                    return _var.VarBuildInType;
                }

                return VarBuildIn.Type.Undefine;
            }
        }

        /// <summary>
        /// With no item, VarBuildInType is Undefine, so the first branch returns the empty Name and
        /// _var is never dereferenced. A built-in item with AuxID 3 and type name "T" gives "T3",
        /// with no separator, unlike Name.
        /// </summary>
        public string TypeName
        {
            get
            {
                if (VarBuildInType == VarBuildIn.Type.Undefine)
                {
                    return Name;
                }
                else if (_auxID != 0)
                {
                    return string.Format("{0}{1}", _var.TypeName, _auxID.ToString());
                }
                else
                {
                    return _var.TypeName;
                }
            }
        }

        /// <summary>
        /// Held for callers; this class never sets it itself.
        /// </summary>
        private int nDfPos;

        public int DfPos
        {
            get { return nDfPos; }
            set { nDfPos = value; }
        }

        public VarItem Var
        {
            set
            {
                _var = value;
            }
        }

        public DfParam()
        {

        }

        public DfParam(VarItem varItem)
        {
            _var = varItem;
        }

        public DfParam Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Builds a key from the global ID and, for built-in items only, the auxiliary number.
        /// GlobalID 12 with AuxID 2 gives "12_2", while a non-built-in item gives "12" whatever its
        /// AuxID.
        /// </summary>
        public string GetGlobalIDAuxIDStr()
        {
            StringBuilder strReturn = new StringBuilder();
            strReturn.Append(GlobalID.ToString());

            if (VarBuildInType != VarBuildIn.Type.Undefine)
            {
                if (AuxID > 0)
                {
                    strReturn.Append(string.Format("_{0}", AuxID));
                }
            }

            return strReturn.ToString();
        }
    }
}
