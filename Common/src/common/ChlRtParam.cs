/*
 * Decodes and labels a channel's real-time values from a flat byte list. Each RtParam wraps a
 * VarItem and an offset (RtPos) into that list, and its getters fall back to zero, empty or
 * Undefine values while no VarItem is attached. ChlRtParam holds the channel's parameters in three
 * groups: main, auxiliary (split into a temperature list and a voltage list) and other real-time.
 * It reads each value at its parameter's offset after checking that enough bytes are present.
 * Auxiliary parameters go in through AddAuxParam, AuxSort orders them, and they are then listed as
 * labelled tuples such as "V2" or "T3".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Pairs a variable definition with the position of its value in a real-time byte list, plus
    /// display settings. Every VarItem-backed getter returns a neutral default while no VarItem is
    /// set.
    /// </summary>
    public class RtParam
    {
        private VarItem _var;
        /// <summary>
        /// Write-only. The wrapped item is read only through the forwarding getters below, so
        /// assigning null makes them all return their defaults.
        /// </summary>
        public VarItem Var
        {
            set { this._var = value; }
        }

        public uint GlobalID
        {
            get
            {
                if (this._var != null)
                {
                    return this._var.GlobalID;
                }
                return 0;
            }
        }

        public uint VarID
        {
            get
            {
                if (this._var != null)
                {
                    return this._var.VarID;
                }
                return 0;
            }
        }

        public VarItem.Types T
        {
            get
            {
                if (this._var != null)
                {
                    return this._var.T;
                }
                return VarItem.Types.Undefine;
            }
        }

        /// <summary>
        /// With a nonzero AuxID the ID is appended, so Name "AuxV" with AuxID 3 gives "AuxV_3". An
        /// AuxVolt or AuxTemp variable with AuxID 0 gets a trailing "_" only ("AuxV_"). Any other
        /// variable returns its plain Name.
        /// </summary>
        public string Name
        {
            get
            {
                if (this._var != null)
                {
                    if (this._auxID != 0)
                    {
                        return string.Format("{0}_{1}", this._var.Name, this._auxID.ToString());
                    }
                    if (this._var.VarBuildInType == VarBuildIn.Type.AuxVolt || this._var.VarBuildInType == VarBuildIn.Type.AuxTemp)
                    {
                        return string.Format("{0}_", this._var.Name);
                    }

                    return this._var.Name;
                }
                return string.Empty;
            }
        }

        public VarBuildIn.Type VarBuildInType
        {
            get
            {
                if (this._var != null)
                {
                    return this._var.VarBuildInType;
                }
                return VarBuildIn.Type.Undefine;
            }
        }


        public ValueType.Type ValueType
        {
            get
            {
                if (this._var != null)
                {
                    return this._var.ValueType;
                }
                return Common.ValueType.Type.Undefine;
            }
        }

        public string Description
        {
            get
            {
                if (_var != null)
                {
                    return this._var.Description;
                }
                return string.Empty;
            }
        }

        public double Default
        {
            get
            {
                if (this._var != null)
                {
                    return this._var.Default;
                }
                return 0;
            }
        }

        public Unit.UnitIndex Unit
        {
            get
            {
                if (this._var != null)
                {
                    return this._var.Unit;
                }
                return Common.Unit.UnitIndex.undefine;
            }
        }


        private string _displayName = string.Empty;
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        /// <summary>
        /// Besides being a display setting, this text is read by PrecisionFormat as the number of
        /// decimal places for Float and Double values.
        /// </summary>
        private string _radio = string.Empty;
        public string Radio
        {
            get { return _radio; }
            set { _radio = value; }
        }

        private uint _auxID;
        public uint AuxID
        {
            get { return _auxID; }
            set { _auxID = value; }
        }

        /// <summary>
        /// Byte offset of this parameter's value inside the real-time byte list that the ChlRtParam
        /// GetValue* methods decode.
        /// </summary>
        private int _rtPos;
        public int RtPos
        {
            get { return _rtPos; }
            set { _rtPos = value; }
        }

        /// <summary>
        /// Builds a display format from the value type. Float and Double get "###." followed by
        /// Radio-many zeros, so Radio "3" gives "###.000". RtcTimer variables and values with unit
        /// hhmmss get fixed time patterns, and everything else gets "###".
        /// </summary>
        public string PrecisionFormat
        {
            get
            {
                if (this._var != null)
                {
                    if (this._var.ValueType == Common.ValueType.Type.Float || this._var.ValueType == Common.ValueType.Type.Double)
                    {
                        int nPrecision = 5;
                        // TryParse sets nPrecision to 0 when it fails, so the default of 5 has to
                        // be restored here. Without this, an empty Radio would give "###." instead
                        // of "###.00000".
                        if (!int.TryParse(this._radio, out nPrecision))
                        {
                            nPrecision = 5;
                        }
                        return string.Format("###.{0}", string.Empty.PadLeft(nPrecision, '0'));
                    }
                    if (this._var.VarBuildInType == VarBuildIn.Type.RtcTimer)
                    {
                        return "yyyy-mm-dd hh:mm:ss";
                    }
                    else if(this.Unit==Common.Unit.UnitIndex.hhmmss)
                    {
                        return "hh:mm:ss";
                    }
                    else
                    {
                        return "###";
                    }
                }
                return string.Empty;
            }
        }

        public RtParam()
        {

        }

        /// <summary>
        /// varItem and its Name must not be null. DisplayName is cut to the first 7 characters, so
        /// "Capacitance" becomes "Capacit".
        /// </summary>
        public RtParam(VarItem varItem)
        {
            this._var = varItem;
            if (this._var.Name.Length > 7)
            {
                this._displayName = this._var.Name.Substring(0, 7);
            }
            else
            {
                this._displayName = this._var.Name;
            }
        }
    }

    /// <summary>
    /// Groups the RtParam entries of one channel and decodes their values out of a real-time byte
    /// list using each entry's RtPos.
    /// </summary>
    public class ChlRtParam
    {
        /// <summary>
        /// Static lists are shared by all instances, so changing their contents affects every user
        /// of ChlRtParam.
        /// </summary>
        public static List<VarBuildIn.Type> ListChlDisplayDefaultRt = new List<VarBuildIn.Type>()
        {
            VarBuildIn.Type.StepID,
            VarBuildIn.Type.StepType,
            VarBuildIn.Type.CycleCnt,        
            VarBuildIn.Type.WorkStatus,
            VarBuildIn.Type.ProtectCode,
            VarBuildIn.Type.WarningCode,
            VarBuildIn.Type.TestID,
            VarBuildIn.Type.Voltage,
            VarBuildIn.Type.Current,            
            VarBuildIn.Type.RunTimer,
        };

        public static List<VarBuildIn.Type> ListDefaultMainRt = new List<VarBuildIn.Type>()
        {
            VarBuildIn.Type.FlowTimer,
            VarBuildIn.Type.Capacitance,
            VarBuildIn.Type.Energy
        };

        public static List<VarBuildIn.Type> ListDefaultAuxRt = new List<VarBuildIn.Type>()
        {
            VarBuildIn.Type.AuxVolt,
            VarBuildIn.Type.AuxTemp
        };


        /// <summary>
        /// Main-group parameters. GetChlTotalTime, GetCap and GetEng search only this list, for
        /// BuildIn variables of their type.
        /// </summary>
        private List<RtParam> _listMainParam = new List<RtParam>();
        public List<RtParam> ListMainParam
        {
            get { return _listMainParam; }
            set { _listMainParam = value; }
        }

        /// <summary>
        /// Aux parameters are kept in separate temperature and voltage lists, and only AddAuxParam
        /// routes entries into them by VarBuildInType.
        /// </summary>
        private List<RtParam> _listAuxParamTemp = new List<RtParam>();

        private List<RtParam> _listAuxParamVolt = new List<RtParam>();

        /// <summary>
        /// Builds a new list on every read, with temperature entries first and then voltage
        /// entries. Adding to the result does not change the stored lists.
        /// </summary>
        public List<RtParam> ListAuxParam
        {
            get
            {
                List<RtParam> lst = new List<RtParam>();
                if (this._listAuxParamTemp != null && this._listAuxParamTemp.Count > 0)
                {
                    lst.AddRange(this._listAuxParamTemp);
                }

                if (this._listAuxParamVolt != null && this._listAuxParamVolt.Count > 0)
                {
                    lst.AddRange(this._listAuxParamVolt);
                }
                return lst;
            }
        }

        public List<RtParam> ListAuxParamTemp
        {
            get { return this._listAuxParamTemp; }
        }

        public List<RtParam> ListAuxParamVolt
        {
            get { return this._listAuxParamVolt; }
        }

        private List<RtParam> _listRtParam = new List<RtParam>();
        public List<RtParam> ListRtParam
        {
            get { return _listRtParam; }
            set { _listRtParam = value; }
        }

        public ChlRtParam()
        {
            this._listMainParam = new List<RtParam>();
            this._listAuxParamTemp = new List<RtParam>();
            this._listAuxParamVolt = new List<RtParam>();
            this._listRtParam = new List<RtParam>();
        }

        /// <summary>
        /// Total of main, both aux and other real-time entries. The aux part comes from
        /// ListAuxParam, which builds a combined list on each access.
        /// </summary>
        public int Count()
        {
            int nCount = 0;
            if (_listMainParam != null)
            {
                nCount += _listMainParam.Count;
            }

            if (ListAuxParam != null)
            {
               nCount += ListAuxParam.Count;
            }

            if (_listRtParam != null)
            {
                nCount += _listRtParam.Count;
            }

            return nCount;
        }

        /// <summary>
        /// Each GetValue* reader copies RtPos into a local so the decoder can advance it by ref
        /// without moving the stored position. If the list is shorter than RtPos plus the value
        /// size, the reader returns 0 instead of reading. For example, a one-byte value at RtPos 10
        /// needs at least 11 bytes.
        /// </summary>
        public byte GetValueByte(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 1))
            {
                return 0;
            }

            return EncodeDecodeBase.DecodeByte(listRtValue, ref nPos);
        }

        public Int16 GetValueInt16(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 2))
            {
                return 0;
            }
            return EncodeDecodeBase.DecodeInt16(listRtValue, ref nPos,false);
        }

        public UInt16 GetValueUInt16(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 2))
            {
                return 0;
            }
            return EncodeDecodeBase.DecodeUInt16(listRtValue, ref nPos,false);
        }

        /// <summary>
        /// Needs RtPos + 4 bytes, so RtPos 10 requires Count of at least 14, and 13 bytes yield 0.
        /// </summary>
        public Int32 GetValueInt32(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 4))
            {
                return 0;
            }
            return EncodeDecodeBase.DecodeInt32(listRtValue, ref nPos,false);
        }

        public UInt32 GetValueUInt32(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 4))
            {
                return 0;
            }
            return EncodeDecodeBase.DecodeUInt32(listRtValue, ref nPos,false);
        }

        public UInt64 GetValueUInt64(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 8))
            {
                return 0;
            }
            return EncodeDecodeBase.DecodeUInt64(listRtValue, ref nPos,false);
        }

        public float GetValueFloat(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 4))
            {
                return 0;
            }
            return EncodeDecodeBase.DecodeFloat(listRtValue, ref nPos,false);
        }

        public double GetValueDouble(List<Byte> listRtValue, RtParam rtParam9)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + 8))
            {
                return 0;
            }
            return EncodeDecodeBase.DecodeDouble(listRtValue, ref nPos,false);
        }

        /// <summary>
        /// Takes nSize bytes starting at RtPos and converts them with StrChg.ByteToStr. If fewer
        /// than RtPos + nSize bytes exist, it returns an empty string.
        /// </summary>
        public string GetValueChar(List<Byte> listRtValue, RtParam rtParam9, int nSize)
        {
            int nPos = rtParam9.RtPos;
            if (listRtValue.Count < (nPos + nSize))
            {
                return string.Empty;
            }

            return StrChg.ByteToStr(listRtValue.GetRange(nPos, nSize).ToArray(), true);
        }

        /// <summary>
        /// Decodes the raw float at RtPos and passes it to SystemUnit.ToBaseValue together with the
        /// parameter's Unit.
        /// </summary>
        public double GetValueFloatBase(List<Byte> listRtValue, RtParam rtParam9)
        {
            return SystemUnit.ToBaseValue(GetValueFloat(listRtValue, rtParam9), rtParam9.Unit);
        }

        public double GetValueDoubleBase(List<Byte> listRtValue, RtParam rtParam9)
        {
            return SystemUnit.ToBaseValue(GetValueDouble(listRtValue, rtParam9), rtParam9.Unit);
        }

        /// <summary>
        /// Picks the reader from the parameter's ValueType. Float and Double use "f6", which gives
        /// six decimals, so 1.5 becomes "1.500000". Char16, Char32 and Char64 read 16, 32 or 64
        /// bytes. Any type not listed, such as Undefine, leaves the result empty. Exceptions are
        /// logged and give an empty string.
        /// </summary>
        public string GetDfParamValueStr(List<Byte> listRtValue, RtParam rtParam9)
        {
            string strValue = string.Empty;
            try
            {
                switch (rtParam9.ValueType)
                {
                    case ValueType.Type.UChar:
                        strValue = GetValueByte(listRtValue, rtParam9).ToString();
                        break;
                    case ValueType.Type.Int16:
                        strValue = GetValueInt16(listRtValue, rtParam9).ToString();
                        break;
                    case ValueType.Type.UInt16:
                        strValue = GetValueUInt16(listRtValue, rtParam9).ToString();
                        break;
                    case ValueType.Type.Int32:
                        strValue = GetValueInt32(listRtValue, rtParam9).ToString();
                        break;
                    case ValueType.Type.UInt32:
                        strValue = GetValueUInt32(listRtValue, rtParam9).ToString();
                        break;
                    case ValueType.Type.UInt64:
                        strValue = GetValueUInt64(listRtValue, rtParam9).ToString();
                        break;
                    case ValueType.Type.Float:
                        strValue = GetValueFloat(listRtValue, rtParam9).ToString("f6");
                        break;
                    case ValueType.Type.Double:
                        strValue = GetValueDouble(listRtValue, rtParam9).ToString("f6");
                        break;
                    case ValueType.Type.Char16:
                        strValue = GetValueChar(listRtValue, rtParam9, 16);
                        break;
                    case ValueType.Type.Char32:
                        strValue = GetValueChar(listRtValue, rtParam9, 32);
                        break;
                    case ValueType.Type.Char64:
                        strValue = GetValueChar(listRtValue, rtParam9, 64);
                        break;
                }
                return strValue;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }


        /// <summary>
        /// Returns 0 when there are no main parameters, the byte list is empty, no BuildIn
        /// FlowTimer parameter exists, or fewer than 8 bytes follow its RtPos.
        /// </summary>
        public UInt64 GetChlTotalTime(List<Byte> listRtValue)
        {
            try
            {
                if (_listMainParam == null || _listMainParam.Count <= 0 || listRtValue.Count <= 0)
                {
                    return 0;
                }
                int nIndex = _listMainParam.FindIndex(delegate (RtParam p)
                {
                    return (p.T == VarItem.Types.BuildIn) && p.VarBuildInType == VarBuildIn.Type.FlowTimer;
                });
                if (nIndex == -1)
                {
                    return 0;
                }

                int nPos = this._listMainParam[nIndex].RtPos;
                if (listRtValue.Count < (nPos + 8))
                {
                    return 0;
                }

                UInt32 un32;
                UInt32 u32;
                // The value is two consecutive UInt32 fields, and the second decode starts where
                // the first one left nPos.
                un32 = EncodeDecodeBase.DecodeUInt32(listRtValue, ref nPos, false);
                u32 = EncodeDecodeBase.DecodeUInt32(listRtValue, ref nPos, false);
                // The first field is scaled up by 1000 and the second divided down by 1000000 with
                // integer division. For example, 5 and 250000000 give 5000 + 250 = 5250. The cast
                // to ulong before the multiply stops a large first field from overflowing 32 bits.
                return (ulong)un32 * 1000 + u32 / 1000000;
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Uses the first main parameter that is a BuildIn Capacitance variable. It always reads 4
        /// bytes as a float and converts them to base units, whatever ValueType the parameter
        /// declares. Missing data or an exception returns 0.
        /// </summary>
        public double GetCap(List<Byte> listRtValue)
        {
            try
            {
                if (_listMainParam == null || _listMainParam.Count <= 0 || listRtValue.Count <= 0)
                {
                    return 0;
                }
                int nIndex = _listMainParam.FindIndex(delegate (RtParam p)
                {
                    return (p.T == VarItem.Types.BuildIn) && p.VarBuildInType == VarBuildIn.Type.Capacitance;
                });
                if (nIndex == -1)
                {
                    return 0;
                }


                RtParam rtParam = this._listMainParam[nIndex];
                
                return this.GetValueFloatBase(listRtValue, rtParam);
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Same lookup as GetCap, but for the BuildIn Energy variable: the value is read as a
        /// float, converted to base units, and 0 is returned when it is absent.
        /// </summary>
        public double GetEng(List<Byte> listRtValue)
        {
            try
            {
                if (_listMainParam == null || _listMainParam.Count <= 0 || listRtValue.Count <= 0)
                {
                    return 0;
                }
                int nIndex = _listMainParam.FindIndex(delegate (RtParam p)
                {
                    return (p.T == VarItem.Types.BuildIn) && p.VarBuildInType == VarBuildIn.Type.Energy;
                });
                if (nIndex == -1)
                {
                    return 0;
                }

                RtParam rtParam = this._listMainParam[nIndex];

                return this.GetValueFloatBase(listRtValue, rtParam);
            }
            catch (Exception ex)
            {
                LogFile.LogDebug(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Parameters whose type is neither AuxVolt nor AuxTemp are dropped without notice. Entries
        /// are appended in call order, and AuxSort orders them by AuxID.
        /// </summary>
        public void AddAuxParam(RtParam auxRt)
        {
            try
            {
                if (auxRt.VarBuildInType == VarBuildIn.Type.AuxVolt)
                {
                    this._listAuxParamVolt.Add(auxRt);
                }
                else if (auxRt.VarBuildInType == VarBuildIn.Type.AuxTemp)
                {
                    this._listAuxParamTemp.Add(auxRt);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces each non-empty aux list with a new sorted list. List references taken earlier
        /// from ListAuxParamVolt or ListAuxParamTemp keep the old order, so call this after all
        /// AddAuxParam calls and before reading those lists.
        /// </summary>
        public void AuxSort()
        {
            try
            {
                if (this.HasAuxVolt())
                {
                    this._listAuxParamVolt = this.AuxSort(this._listAuxParamVolt);
                }
                if (this.HasAuxTemp())
                {
                    this._listAuxParamTemp = this.AuxSort(this._listAuxParamTemp);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private List<RtParam> AuxSort(List<RtParam> listItem)
        {
            try
            {
                if (listItem.Count <= 0)
                {
                    return listItem;
                }
                // OrderBy is a stable sort, so entries with equal AuxID keep their insertion
                // order.
                return System.Linq.Enumerable.OrderBy(listItem, p => p.AuxID).ToList();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return listItem;
            }
        }

        public bool HasAuxVolt()
        {
            if (this._listAuxParamVolt == null || _listAuxParamVolt.Count <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lists the distinct nonzero AuxIDs labelled "V{AuxID}", and the first entry with each ID
        /// wins. A hidden label is still marked as seen, so a later duplicate of it is not added
        /// either. For example, AuxIDs [2, 0, 2, 5] with hidden ["V5"] give only ("V2", first
        /// entry). listHideParam must not be null, or the exception is logged and an empty list
        /// returned.
        /// </summary>
        public List<Tuple<string, RtParam>> GetAllAuxVolt(List<string> listHideParam)
        {
            try
            {
                if (!HasAuxVolt())
                {
                    return new List<Tuple<string, RtParam>>();
                }

                List<Tuple<string, RtParam>> lstTuple = new List<Tuple<string, RtParam>>();

                List<uint> lstID = new List<uint>();

                for (int i = 0; i < this._listAuxParamVolt.Count; i++)
                {
                    RtParam rt = this._listAuxParamVolt[i];
                    if (rt.AuxID != 0 && !lstID.Contains(rt.AuxID))
                    {
                        lstID.Add(rt.AuxID);
                        string strItem = string.Format("V{0}", rt.AuxID);
                        if (!listHideParam.Contains(strItem))
                        {
                            lstTuple.Add(new Tuple<string, RtParam>(strItem, rt));
                        }
                    }
                }

                return lstTuple;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<Tuple<string, RtParam>>();
            }
        }

        public bool HasAuxTemp()
        {
            if (this._listAuxParamTemp == null || _listAuxParamTemp.Count <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Temperature counterpart of GetAllAuxVolt, using labels "T{AuxID}" with the same
        /// zero-skip, first-wins and hide rules.
        /// </summary>
        public List<Tuple<string, RtParam>> GetAllAuxTemp(List<string> listHideParam)
        {
            try
            {
                if (!HasAuxTemp())
                {
                    return new List<Tuple<string, RtParam>>();
                }

                List<Tuple<string, RtParam>> lstTuple = new List<Tuple<string, RtParam>>();

                List<uint> lstID = new List<uint>();

                for (int i = 0; i < this._listAuxParamTemp.Count; i++)
                {
                    RtParam rt = this._listAuxParamTemp[i];
                    if (rt.AuxID != 0 && !lstID.Contains(rt.AuxID))
                    {
                        lstID.Add(rt.AuxID);
                        string strItem = string.Format("T{0}", rt.AuxID);
                        if (!listHideParam.Contains(strItem))
                        {
                            lstTuple.Add(new Tuple<string, RtParam>(strItem, rt));
                        }
                    }
                }

                return lstTuple;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<Tuple<string, RtParam>>();
            }
        }

        /// <summary>
        /// Combines every temperature label followed by every voltage label. It passes an empty
        /// hide list, so nothing is filtered out.
        /// </summary>
        public List<Tuple<string, RtParam>> GetAllAuxType()
        {
            try
            {
                List<Tuple<string, RtParam>> lstTuple = new List<Tuple<string, RtParam>>();

                List<string> listHideParam = new List<string>();

                List<Tuple<string, RtParam>> lstAuxTemp = GetAllAuxTemp(listHideParam);
                if (lstAuxTemp != null && lstAuxTemp.Count > 0)
                {
                    lstTuple.AddRange(lstAuxTemp);

                }

                lstAuxTemp = GetAllAuxVolt(listHideParam);
                if (lstAuxTemp != null && lstAuxTemp.Count > 0)
                {
                    lstTuple.AddRange(lstAuxTemp);

                }

                return lstTuple;

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<Tuple<string, RtParam>>();
            }
        }
    }
}
