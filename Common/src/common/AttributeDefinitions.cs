/*
 * Describes one attribute definition: its name, the object kind it applies to, its value type, a
 * default, Min and Max bounds held as strings, and a list of allowed values. InitAttributeDef
 * fills these fields from a CustomAttr value. It places the value in a band of the enum by
 * comparing its integer against boundary members, sets the object keyword for that band, and then
 * applies the type, default and range of the specific member. Clone hands the whole instance to
 * Serializer.CloneObject.
 */
using System;
using System.Collections.Generic;
using static Common.GARRAVEX;


namespace Common
{
    [Serializable]
    public class AttributeDefinitions
    {
        public string Name { get; set; } = string.Empty;

        public Keyword ObjectType { get; set; }

        public ValueTypeEnum ValueType { get; set; }

        public string Default { get; set; } = string.Empty;

        public string Min { get; set; } = string.Empty;

        public string Max { get; set; } = string.Empty;

        public List<string> ListValueRange { get; set; } = new List<string>();

        /// <summary>
        /// Parameterless constructor: the definition starts as an Integer with Undefined object
        /// type and empty default and bounds, so it carries no range until InitAttributeDef or the
        /// setters supply one.
        /// </summary>
        public AttributeDefinitions()
        {
            Name = string.Empty;
            ObjectType = Keyword.Undefined;
            this.ValueType = ValueTypeEnum.Integer;
            Default = string.Empty;
            Min = string.Empty;
            Max = string.Empty;
            ListValueRange = new List<string>();
        }

        /// <summary>
        /// Takes the name, object kind, value type and default from the caller, and always leaves
        /// Min, Max and the value list empty.
        /// </summary>
        public AttributeDefinitions(string strName, GARRAVEX.Keyword t, GARRAVEX.ValueTypeEnum vt, string strDefault)
        {
            Name = strName;
            ObjectType = t;
            this.ValueType = vt;
            Default = strDefault;
            Min = string.Empty;
            Max = string.Empty;
            ListValueRange = new List<string>();
        }

        public AttributeDefinitions Clone()
        {
            var temp = Common.Serializer.CloneObject(this);
            return temp;
        }

        /// <summary>
        /// Overwrites only the fields that the matching branch assigns; any other field keeps its
        /// earlier value. For example, Baud sets no Min or Max, so a reused instance keeps its old
        /// bounds. Any exception is logged rather than rethrown.
        /// </summary>
        public void InitAttributeDef(GARRAVEX garravex, CustomAttr t)
        {
            try
            {
                // First band: integers above CustomAttr.Undefined and below 8 are attributes with
                // no object keyword. The name always comes from DBCitem.CustomAttrEnumToString.
                if ((int)t > (int)CustomAttr.Undefined && (int)t < 8)
                {
                    //可变属性
                    Name = DBCitem.CustomAttrEnumToString(t);
                    this.ObjectType = GARRAVEX.Keyword.Undefined;
                    if (t == CustomAttr.CanID)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        this.Default = "0";
                        // CanID accepts "0" through "8", with "0" as the default.
                        this.Min = "0";
                        this.Max = "8";
                    }
                    else if (t == CustomAttr.CanFD)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        this.Default = "0";
                        // The byte limits turn into the strings "0" and "255". CommBoxType and
                        // AuxChl below use the same range.
                        this.Min = byte.MinValue.ToString();
                        this.Max = byte.MaxValue.ToString();
                    }
                    else if (t == CustomAttr.CommBoxType)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        this.Default = "0";
                        this.Min = byte.MinValue.ToString();
                        this.Max = byte.MaxValue.ToString();

                    }
                    else if (t == CustomAttr.MsgChl)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        this.Default = "0";
                        // MsgChl uses signed byte limits, so its range is "-128" to "127" and the
                        // default "0" lies in the middle.
                        this.Min = sbyte.MinValue.ToString();
                        this.Max = sbyte.MaxValue.ToString();
                    }
                    else if (t == CustomAttr.Baud)
                    {
                        // Baud is a free string, and this branch assigns no bounds.
                        this.ValueType = GARRAVEX.ValueTypeEnum.String;
                        this.Default = string.Empty;
                    }
                    else if (t == CustomAttr.AuxChl)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        this.Default = "0";
                        this.Min = byte.MinValue.ToString();
                        this.Max = byte.MaxValue.ToString();
                    }
                }
                else if ((int)t > (int)CustomAttr.SG_LittleBoundary && (int)t < 312)
                {
                    //可变属性
                    Name = DBCitem.CustomAttrEnumToString(t);
                    this.ObjectType = GARRAVEX.Keyword.SG_;
                    if (t == CustomAttr.Access)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        // Access stores enum members as integer strings: the default and Min are
                        // Read_Only, and Max is one above Read_WriteFollowWrite.
                        this.Default = ((int)GARRAVEX.ReadWrite.Read_Only).ToString();
                        this.Min = ((int)GARRAVEX.ReadWrite.Read_Only).ToString();
                        this.Max = ((int)GARRAVEX.ReadWrite.Read_WriteFollowWrite + 1).ToString();
                    }
                    else if (t == CustomAttr.StepLen)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        this.Default = "0";
                        // StepLen spans the full int range, "-2147483648" to "2147483647".
                        this.Min = int.MinValue.ToString();
                        this.Max = int.MaxValue.ToString();
                    }
                    else if (t == CustomAttr.CycleTime)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        this.Default = "0";
                        // CycleTime spans the uint range, "0" to "4294967295".
                        this.Min = uint.MinValue.ToString();
                        this.Max = uint.MaxValue.ToString();
                    }
                    else if (t == CustomAttr.DataType)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        // DataType uses HexDecimal as both default and lower bound, and Character
                        // as the upper bound. All three are stored as the enum's integer values.
                        this.Default = ((int)BmsEnum.DataTypes.HexDecimal).ToString();
                        this.Min = ((int)BmsEnum.DataTypes.HexDecimal).ToString();
                        this.Max = ((int)BmsEnum.DataTypes.Character).ToString();
                    }
                    else if (t == CustomAttr.ValType)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        // ValType defaults to Signed, while its bounds run from Unsigned to Float
                        // as integer strings.
                        this.Default = ((int)BmsEnum.ValueTypes.Signed).ToString();
                        this.Min = ((int)BmsEnum.ValueTypes.Unsigned).ToString();
                        this.Max = ((int)BmsEnum.ValueTypes.Float).ToString();
                    }
                    else if (t == CustomAttr.EndianType)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        // EndianType defaults to Intel, while its bounds run from Motorola to
                        // BigStringIntel as integer strings.
                        this.Default = ((int)BmsEnum.EndianTypes.Intel).ToString();
                        this.Min = ((int)BmsEnum.EndianTypes.Motorola).ToString();
                        this.Max = ((int)BmsEnum.EndianTypes.BigStringIntel).ToString();
                    }
                    else if (t == CustomAttr.SigCtrlType)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.Integer;
                        // SigCtrlType defaults to General and can go up to DtcFresh.
                        this.Default = ((int)CtrlSignalType.General).ToString();
                        this.Min = ((int)CtrlSignalType.General).ToString();
                        this.Max = ((int)CtrlSignalType.DtcFresh).ToString();
                    }
                    else if (t == CustomAttr.CustomVar)
                    {
                        // CustomVar and MultiplexorValue are plain strings with an empty default.
                        this.ValueType = GARRAVEX.ValueTypeEnum.String;
                        this.Default = string.Empty;
                    }
                    else if (t == CustomAttr.MultiplexorValue)
                    {
                        this.ValueType = GARRAVEX.ValueTypeEnum.String;
                        this.Default = string.Empty;
                    }
                }

                else if ((int)t > (int)CustomAttr.BO_LittleBoundary && (int)t < (int)CustomAttr.Period)
                {
                    this.ObjectType = GARRAVEX.Keyword.BO_;
                }
                else if ((int)t > (int)CustomAttr.BU_LittleBoundary && (int)t < (int)CustomAttr.Node_Pos)
                {
                    this.ObjectType = GARRAVEX.Keyword.BU_;
                }
                else if ((int)t > (int)CustomAttr.Global_LittleBoundary && (int)t < (int)CustomAttr.Global_End)
                {
                    Name = DBCitem.CustomAttrEnumToString(t);
                    if (t == CustomAttr.BusType)
                    {
                        this.ObjectType = GARRAVEX.Keyword.Undefined;
                        this.ValueType = GARRAVEX.ValueTypeEnum.String;
                        this.Default = string.Empty;
                    }
                    else if (t == CustomAttr.VFrameFormat)
                    {
                        this.ObjectType = GARRAVEX.Keyword.BO_;
                        this.ValueType = GARRAVEX.ValueTypeEnum.Enumeration;
                        this.Default = DBCitem.FrameFormatTypesToString(FrameFormatTypes.StandardCAN);
                        // The list is created anew so that repeated calls do not pile up entries.
                        // It gets the text of every FrameFormatTypes integer from StandardCAN to
                        // Other inclusive, in ascending order, and the default is StandardCAN's
                        // text.
                        this.ListValueRange = new List<string>();
                        for (int i = (int)FrameFormatTypes.StandardCAN; i <= (int)FrameFormatTypes.Other; i++)
                        {
                            this.ListValueRange.Add(DBCitem.FrameFormatTypesToString((FrameFormatTypes)i));
                        }
                    }
                }
                else
                {
                    // Values outside every band only reset ObjectType to Undefined.
                    this.ObjectType = GARRAVEX.Keyword.Undefined;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr($"InitAttributeDef：{e.Message} ");
            }
        }
    }
}
