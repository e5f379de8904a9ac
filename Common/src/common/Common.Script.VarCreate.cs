/*
 * Keeps the custom variables of one configuration and links them to GARRAVEX database signals and
 * SMBUS bit registers. Names are written as an IfStr: a short prefix before the first underscore,
 * then a name. GetSignalOrVar turns an IfStr back into a GARRAVEXSignal, BitRegister or CustomVar,
 * and GetUnit, GetComment, GetGlobalVar and the string-based SetJoinSignalInfo all go through it.
 * Calc gives each variable that needs one a global index and a 4-byte place in an upload block,
 * then resolves every referenced name to a global index, with a second pass so references to later
 * variables get this run's numbers. The static builders return the IfStr lists for readable
 * (decode) or writable (goto) targets, and SetSignalListCustomVar records on each signal or bit
 * which variables read it; most methods log through LogFile and return a default value instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Common.Resource;
using Newtonsoft.Json;

namespace Common
{
    /// <summary>
    /// Instances hold only the variable list; every static member works on the GARRAVEX list, SMBUS
    /// and Grouping passed to it.
    /// </summary>
    [Serializable()]
    public class Grouping
    {
        #region 变量定义

        /// <summary>
        ///     自定义变量集合
        /// </summary>
        private List<CustomVar> _listCusGroup = new List<CustomVar>();

        #endregion

        #region 属性定义

        /// <summary>
        ///     自定义变量集合
        /// </summary>
        public List<CustomVar> ListCusGroup
        {
            // Returns the live list, not a copy, so callers that edit it change this group
            // directly.
            get { return _listCusGroup; }
            // Null is accepted. Calc and SetSamplingSignal test for a null list. Elsewhere it
            // raises an exception: most methods catch and log it, but CheckName and
            // GetCustomVarCount have no catch, so it reaches their caller.
            set { _listCusGroup = value; }
        }

        #endregion

        #region ---自定义变量组列表可见的弹出表格栏定义---

        /// <summary>
        ///     自定义变量组列表可见的弹出表格栏定义
        /// </summary>
        public static ColType[] CusVarCol = {ColType.Index, ColType.GroupName, ColType.CalcType, ColType.Unit};

        /// <summary>
        ///     自定义变量组列表可见的表格栏
        /// </summary>
        public enum ColType
        {
            /// <summary>
            ///     序号
            /// </summary>
            Index = 0,

            /// <summary>
            ///     变量组列表:自定义变量组名称
            /// </summary>
            GroupName = 1,

            /// <summary>
            ///     变量类型
            /// </summary>
            CalcType = 2,

            /// <summary>
            ///     单位
            /// </summary>
            Unit = 3
        }

        #endregion

        #region C#各种克隆者几个方法(不用反射)

        /// <summary>
        ///     克隆者
        /// </summary>
        /// <returns>克隆体</returns>
        public Grouping Clone()
        {
            // The copy is made by Serializer.CloneObject, so whether the list and its variables
            // are shared with this instance depends on that method.
            return Common.Serializer.CloneObject(this);
        }

        /// <summary>
        ///     比较对象是否相等
        /// </summary>
        /// <param name="obj">比较的对象</param>
        /// <returns>相等返回TRUE，不相等返回false</returns>
        public bool Equals(Grouping obj)
        {
            // Equality is by value: both objects are serialized to JSON with Json.NET and the
            // strings compared. The same variables in the same order compare equal, but the same
            // variables in a different order do not. A null argument serializes to "null" and so
            // never matches.
            string strObj = JsonConvert.SerializeObject(obj);

            return JsonConvert.SerializeObject(this).Equals(strObj);
        }


        /// <summary>
        ///     获取变量组[C#]
        /// </summary>
        public static string GetParamValue(ColType t, CustomVar group)

        {
            // Index, and any value not handled below, falls through the switch and returns the
            // empty string, so the row number column gets no text here.
            string result = string.Empty;
            try
            {
                switch (t)
                {
                    case ColType.GroupName:
                        result = group.Name;
                        break;
                    case ColType.CalcType:
                        // The calculation-type column shows the text from GetCusType, not the
                        // numeric CusType.
                        result = group.GetCusType();
                        break;
                    case ColType.Unit:
                        result = group.Unit;
                        break;
                }
                return result;
            }
            catch (Exception e)
            {
                // A null group makes the first member access throw; the exception is logged and
                // the empty string is still returned.
                LogFile.LogErr("GetParamValue() Exception:" + e.ToString());
                return result;
            }
        }

        /// <summary>
        ///     保存前验证是否有重名名称
        /// </summary>
        /// <param name="strRepeat"></param>
        /// <returns></returns>
        public bool CheckName(out string strRepeat)
        {
            strRepeat = string.Empty;

            // Variables are grouped by Name with a lookup, and only keys seen more than once are
            // kept, in order of first appearance. For example, names A, B, A, C, B give [A, B].
            var sameGroup = ListCusGroup.ToLookup(p => p.Name).Where(q => q.Count() > 1).Select(x => x.Key).ToList();

            if ((sameGroup != null) && sameGroup.Count > 0)
            {
                // The duplicate names are joined with commas and put into the SameCustomName
                // resource format, e.g. "A,B". False tells the caller that a duplicate exists.
                strRepeat = string.Format(Resource1.SameCustomName, string.Join(",", sameGroup));
                return false;
            }
            return true;
        }

        /// <summary>
        ///     综合检测
        /// </summary>
        /// <param name="strCheck"></param>
        /// <returns></returns>
        public bool Check(out string strCheck)
        {
            strCheck = string.Empty;
            // Only the duplicate-name test runs. Its message is passed through unchanged, and
            // strCheck stays empty when it passes.
            if (!CheckName(out strCheck))
            {
                return false;
            }
            return true;
        }

        #endregion

        #region 设置自定义变量JOIN中的信号信息 获取变量或信号

        /// <summary>
        /// 设置自定义变量JOIN中的信号信息
        /// </summary>
        /// <param name="listGarravex">Dbc的集合</param>
        /// <param name="smbus">SmBus信号和变量</param>
        public void SetJoinSignalInfo(List<GARRAVEX> listGarravex, SMBUS smbus)
        {
            try
            {
                // Only join-type variables (CusType 6) whose join data is present are updated.
                // This group is passed on so join entries that name Var_ items can be looked up
                // here. The try wraps the whole loop, so an exception in one variable skips every
                // variable after it.
                foreach (var cusVar in _listCusGroup)
                {
                    if (cusVar.CusType == 6 && (cusVar.JoinInfo != null) && cusVar.JoinInfo.HasValue())
                    {
                        cusVar.JoinInfo.SetJoinSignalInfo(
                            listGarravex,
                            smbus,
                            this);
                    }
                }

            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        ///     计算自定义变量的全局变量及采样内存位置
        /// </summary>
        /// <param name="nGlobalVar">全局变量偏移位置</param>
        /// <param name="nAuxID">采样组ID</param>
        /// <param name="nUploadPos">位置偏移</param>
        /// <param name="listGarravex">GARRAVEX</param>
        /// <param name="smbus">SMBUS</param>
        /// <returns></returns>
        public bool Calc(ref uint nGlobalVar, ref uint nAuxID, ref uint nUploadPos, List<GARRAVEX> listGarravex, SMBUS smbus)
        {
            try
            {
                // Collects variables that read a Var_ entry at their own position or later in the
                // list. When such a variable is visited, its target has not yet received this
                // run's GlobalVar, so its references are resolved again after the loop.
                List<CustomVar> listExternVar = new List<CustomVar>();
                int nCount = 0;
                // A null or empty list skips the loop, leaves all three counters untouched and
                // returns true.
                if (_listCusGroup != null && _listCusGroup.Count > 0)
                {
                    nCount = _listCusGroup.Count;
                }
                for (int i = 0; i < nCount; i++)
                {
                    var customVar = _listCusGroup[i];
                    // The list is reset on every call so repeated runs do not append to old
                    // indexes. Join-type variables leave it empty and keep their indexes in their
                    // join items instead.
                    customVar.ListSignalGlobal = new List<uint>();
                    bool bHasExVar = false;
                    if (customVar.CusType == 6 && customVar.JoinInfo != null)
                    {
                        foreach (var joinItem in customVar.JoinInfo.ListJoinItem)
                        {
                            if (joinItem.JoinType == BmsEnum.JoinTypes.Signal)
                            {
                                if (joinItem.JoinContent.StartsWith("Var_"))
                                {
                                    // FindIndex returns -1 when no variable has that IfStr, and -1
                                    // is never counted as a forward reference. An index equal to i
                                    // means the variable reads itself.
                                    if (_listCusGroup.FindIndex(p => p.GetIfStr().Equals(joinItem.JoinContent)) >= i)
                                    {
                                        bHasExVar = true;
                                        listExternVar.Add(customVar);
                                    }
                                }
                                // Every Signal join item gets its target's global index now,
                                // forward references included. Those are refreshed in the second
                                // loop.
                                joinItem.SetSignalGloIndex(
                                        GetGlobalVar(
                                            joinItem.JoinContent,
                                            listGarravex,
                                            smbus,
                                            this));
                            }
                        }
                    }
                    else if (customVar.CusType != 6)
                    {
                        // Each signal string is resolved in order, so ListSignalGlobal ends with
                        // one index per string, at the same position as in ListSignalStr.
                        foreach (var cusSig in customVar.ListSignalStr)
                        {
                            if (cusSig.StartsWith("Var_"))
                            {
                                if (_listCusGroup.FindIndex(p => p.GetIfStr().Equals(cusSig)) >= i)
                                {
                                    bHasExVar = true;
                                    listExternVar.Add(customVar);
                                }
                            }
                            customVar.ListSignalGlobal.Add(
                                GetGlobalVar(
                                    cusSig,
                                    listGarravex,
                                    smbus,
                                    this));
                        }
                    }

                    // Only variables with a value or a forward reference get a slot. The others
                    // keep whatever GlobalVar, AuxID and DataPos they had before.
                    if (bHasExVar || customVar.HasValue())
                    {
                        // Each variable takes 4 bytes of an upload block, and a new AuxID starts
                        // once 4 more bytes would pass 0x46 (70). At position 64, 64+4=68 still
                        // fits. At 68, 68+4=72 does not, so AuxID rises and the position returns
                        // to 0. That gives 17 slots per block, at positions 0, 4, … 64.
                        if (nUploadPos + 0x04 > 0x46)
                        {
                            nAuxID++;
                            nUploadPos = 0;
                        }

                        // The three ref counters come in as the next free slot and go out advanced
                        // past the last variable placed, so the caller can keep numbering after
                        // this group.
                        customVar.GlobalVar = nGlobalVar;
                        customVar.AuxID = nAuxID;
                        customVar.DataPos = nUploadPos;
                        nUploadPos += 4;
                        nGlobalVar++;

                    }
                }
                // Second pass: every slot for this run is now assigned, so forward references
                // resolve to current GlobalVar values. A variable with several forward references
                // is in the list more than once and is just resolved again.
                foreach (var customVar in listExternVar)
                {
                    // Cleared again because the first pass already filled it for these variables.
                    customVar.ListSignalGlobal = new List<uint>();
                    if (customVar.CusType == 6)
                    {
                        foreach (var joinItem in customVar.JoinInfo.ListJoinItem)
                        {
                            if (joinItem.JoinType == BmsEnum.JoinTypes.Signal)
                            {
                                joinItem.SetSignalGloIndex(
                                GetGlobalVar(
                                    joinItem.JoinContent,
                                    listGarravex,
                                    smbus,
                                    this));
                            }
                        }
                    }
                    else
                    {
                        foreach (var cusSig in customVar.ListSignalStr)
                        {
                            customVar.ListSignalGlobal.Add(
                            GetGlobalVar(
                                cusSig,
                                listGarravex,
                                smbus,
                                this));
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // An exception logs and returns false. Counters passed by ref keep whatever
                // progress was made before the failure.
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

        /// <summary>
        ///     获取最后一个变量的采样内存ID
        /// </summary>
        /// <returns></returns>
        public UInt32 GetEndAuxID()
        {
            try
            {
                // Scans from the end for the last variable with a value and returns its AuxID. An
                // empty list, no variable with a value, or an exception all return 0, the same as
                // a real block 0.
                for (int n = _listCusGroup.Count - 1; n >= 0; n--)
                {
                    var cusVar = _listCusGroup[n];
                    if (cusVar.HasValue())
                    {
                        return cusVar.AuxID;
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return 0;
            }
        }

        /// <summary>
        ///     获取所有自定义变量名
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllName()
        {
            List<string> name = new List<string>();
            try
            {
                // Names are copied in list order, duplicates and nulls included. A null list logs
                // the exception and returns the empty list.
                foreach (var cus in ListCusGroup)
                {
                    name.Add(cus.Name);
                }
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有可用自定义变量名
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllIfStr()
        {
            List<string> name = new List<string>();
            try
            {
                foreach (var cus in ListCusGroup)
                {
                    // A variable is listed if it has a value, is join-type (CusType 6) or names at
                    // least one signal. The entry is its IfStr, the same text Calc compares Var_
                    // references against.
                    if (cus.HasValue() || cus.CusType == 6 ||
                        (cus.ListSignalStr != null && cus.ListSignalStr.Count > 0))
                    {
                        name.Add(cus.GetIfStr());
                    }
                }
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     通过Prefix+信号来取信号值
        /// </summary>
        /// <param name="strIfStr"></param>
        /// <param name="listGarravex"></param>
        /// <param name="smbus"></param>
        /// <param name="gro"></param>
        /// <returns></returns>
        public static object GetSignalOrVar(
            string strIfStr, List<GARRAVEX> listGarravex, SMBUS smbus, Grouping gro)
        {
            try
            {
                // Null, empty or blank names resolve to nothing.
                if (string.IsNullOrWhiteSpace(strIfStr))
                {
                    return null;
                }
                // The prefix ends at the first underscore, which must sit at index 0 to 3. For
                // example, "C12_Temp" splits into prefix "C12" and name "Temp", while
                // "C1234_Temp", with its underscore at 5, is rejected.
                var preIndex = strIfStr.IndexOf('_');

                if (preIndex == -1 || preIndex > 3)
                {
                    return null;
                }
                // An underscore at index 0 gives an empty prefix, so the Substring(0, 1) below
                // throws. The catch logs it and returns null.
                string prefix = strIfStr.Substring(0, preIndex);

                string strRealName = strIfStr.Substring(preIndex + 1);
                int nId = 0;
                // Var returns the first CustomVar whose Name matches, or null. This is the only
                // branch that reads gro, so gro may be null for other prefixes.
                if (prefix.Equals("Var"))
                {
                    return gro.ListCusGroup.Find(p => p.Name.Equals(strRealName));
                }

                var type = prefix.Substring(0, 1);
                // C and R pick a GARRAVEX by send type and by the number after the letter,
                // compared with CanID. The first signal of that name in any of its messages is
                // returned.
                if (type.Equals("C") || type.Equals("R"))
                {
                    var garravexType = GARRAVEX.Type.Garravex;
                    if (prefix.Substring(0, 1).Equals("R"))
                    {
                        garravexType = GARRAVEX.Type.Rs485;
                    }

                    // If the text after the letter is not a number, nId stays 0 and the GARRAVEX
                    // with CanID 0 is searched.
                    int.TryParse(prefix.Substring(1), out nId);
                    var Garravex = listGarravex.Find(p => p.sendType == garravexType && p.CanID == nId);
                    if (Garravex == null)
                    {
                        return null;
                    }
                    foreach (var msg in Garravex.messages)
                    {
                        foreach (var sig in msg.vSignals)
                        {
                            if (strRealName.Equals(sig.strName))
                            {
                                return sig;
                            }
                        }
                    }
                }
                else if (type.Equals("S"))
                {
                    // S searches every chip and register for a bit of that name, whatever the
                    // register's read/write type, and returns the first hit.
                    if (smbus == null)
                    {
                        return null;
                    }
                    foreach (var chip in smbus.listChip)
                    {
                        foreach (var reg in chip.listReg)
                        {
                            var bReg = reg.listBit.Find(p => p.Name.Equals(strRealName));
                            if (bReg != null)
                            {
                                return bReg;
                            }
                        }
                    }
                }
                // Any other first letter, or no match in the chosen source, yields null.
                return null;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return null;
            }
        }


        /// <summary>
        ///     获取所有CAN和SMB的信号名
        /// </summary>
        /// <param name="listGarravex"></param>
        /// <param name="listEnum"></param>
        /// <returns></returns>
        public static List<string> GetAllGarravexSignalName(List<GARRAVEX> listGarravex, List<GARRAVEX.ReadWrite> listEnum)
        {
            List<string> name = new List<string>();
            try
            {
                foreach (GARRAVEX node in listGarravex)
                {
                    // Names are gathered from each GARRAVEX in list order, filtered by the
                    // read/write kinds in listEnum. A null list logs and returns an empty list.
                    name.AddRange(node.GetAllSignalName(listEnum));
                }
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有信号名+前缀
        /// </summary>
        /// <param name="listGarravex"></param>
        /// <param name="listEnum"></param>
        /// <returns></returns>
        public static List<string> GetAllSignalIfStr(List<GARRAVEX> listGarravex, List<GARRAVEX.ReadWrite> listEnum)
        {
            List<string> name = new List<string>();
            try
            {
                foreach (GARRAVEX node in listGarravex)
                {
                    // Unlike GetAllGarravexSignalName, these entries are full IfStr values with
                    // their prefix, which is the form the other lookups parse.
                    name.AddRange(node.GetPrefixSignalStr(listEnum, ""));
                }
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有SMB的信号名
        /// </summary>
        /// <param name="smbus"></param>
        /// <param name="listEnum"></param>
        /// <returns></returns>
        public static List<string> GetAllBitRegisterIfStr(SMBUS smbus, List<SMBUS.RwType> listEnum)
        {
            List<string> name = new List<string>();
            try
            {
                // A null smbus makes this call throw inside the try. The error is logged and the
                // empty list is returned, so callers without their own null check simply get no
                // SMBUS names and go on.
                name.AddRange(smbus.GetPrefixSignalStr(listEnum));
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有DBC、SMBus信号和自定义变量IfStr
        /// </summary>
        /// <param name="listGarravex">CAN数据库（报文、信号）</param>
        /// <param name="smbus">SMBUS 数据库（芯片、寄存器、位寄存器）</param>
        /// <param name="cusVarGrous">自定义变量（组）</param>
        /// <returns>获取的IfStr集合</returns>
        public static List<string> GetDecodeAllIfStr(List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
        {
            List<string> name = new List<string>();
            try
            {
                // Only readable GARRAVEX signals, read-only and read-write, are listed here.
                List<GARRAVEX.ReadWrite> listEnum = new List<GARRAVEX.ReadWrite>();
                listEnum.Add(GARRAVEX.ReadWrite.Read_Only);
                listEnum.Add(GARRAVEX.ReadWrite.Read_Write);
                name.AddRange(GetAllSignalIfStr(listGarravex, listEnum));

                // The interleaved order is built only when there is at least one variable, more
                // than one readable signal, and a first variable whose GlobalVar is nonzero and
                // below the signal count. Otherwise the else branches list signals, then SMBUS
                // bits, then the variables from GetAllIfStr.
                if (cusVarGrous.ListCusGroup.Count > 0 && GetAllGarravexReadCount(listGarravex) > 1)
                {
                    var onecus = cusVarGrous.ListCusGroup[0];
                    if (onecus.GlobalVar != 0 && onecus.GlobalVar < name.Count)
                    {
                        List<string> listTemp = new List<string>();
                        List<int> listCanSigCount = new List<int>();
                        foreach (var garravex in listGarravex)
                        {
                            // Counts the names whose first three characters contain this
                            // GARRAVEX's prefix and stores running totals. Each entry is the index
                            // where the next database's signals begin: two databases with 3 and 5
                            // signals give [3, 8].
                            int count =
                                name.FindAll(
                                    p => p.Substring(0, 3).Contains(garravex.GetPrefix(""))).Count;
                            if (listCanSigCount.Count > 0)
                            {
                                listCanSigCount.Add(count + listCanSigCount[listCanSigCount.Count - 1]);
                            }
                            else
                            {
                                listCanSigCount.Add(count);
                            }
                        }
                        int garravexBegin = 0;
                        int garravexEnd = 0;

                        // With boundaries [3, 8], a variable with GlobalVar 3 picks boundary index
                        // 0, copies names 0 to 2 and moves garravexBegin to 3 and garravexEnd to
                        // 1. A following variable with GlobalVar 4 also picks index 0, which is
                        // below garravexEnd, so it is added right after the first one.
                        foreach (var item in cusVarGrous.ListCusGroup)
                        {
                            // Finds the last database boundary at or below the variable's
                            // GlobalVar, if it lies after the last boundary used. Every signal block
                            // up to that boundary is copied before the variable, so each variable
                            // lands right after the signals numbered before it.
                            int garravexEndIndex = listCanSigCount.FindLastIndex(p => item.GlobalVar >= p);
                            // FindLastIndex returns -1 when GlobalVar is below every boundary.
                            // Since -1 is never >= garravexEnd, the && stops before
                            // listCanSigCount is indexed.
                            if (garravexEndIndex >= garravexEnd && listCanSigCount[garravexEndIndex] != garravexBegin)
                            {
                                listTemp.AddRange(name.GetRange(garravexBegin, listCanSigCount[garravexEndIndex] - garravexBegin));
                                garravexBegin = listCanSigCount[garravexEndIndex];
                                garravexEnd = garravexEndIndex + 1;
                            }
                            // In this branch every variable is listed, without the filter used by
                            // the instance GetAllIfStr.
                            listTemp.Add(item.GetIfStr());
                        }
                        // Signals after the last boundary used are copied last, followed by the
                        // SMBUS names.
                        listTemp.AddRange(name.GetRange(garravexBegin, name.Count - garravexBegin));
                        if (smbus != null)
                        {
                            listTemp.AddRange(GetAllBitRegisterIfStr(smbus, new List<SMBUS.RwType>() {SMBUS.RwType.Read}));
                        }
                        // The rebuilt order replaces the list contents in place.
                        name.Clear();
                        name.AddRange(listTemp);
                    }
                    else
                    {
                        if (smbus != null)
                        {
                            name.AddRange(GetAllBitRegisterIfStr(smbus, new List<SMBUS.RwType>() {SMBUS.RwType.Read}));
                        }
                        name.AddRange(cusVarGrous.GetAllIfStr());
                    }
                }
                else
                {
                    if (smbus != null)
                    {
                        name.AddRange(GetAllBitRegisterIfStr(smbus, new List<SMBUS.RwType>() {SMBUS.RwType.Read}));
                    }
                    name.AddRange(cusVarGrous.GetAllIfStr());
                }
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有DBC、SMBus信号和自定义变量IfStr
        /// </summary>
        /// <param name="listGarravex">CAN数据库（报文、信号）</param>
        /// <param name="smbus">SMBUS 数据库（芯片、寄存器、位寄存器）</param>
        /// <param name="cusVarGrous">自定义变量（组）</param>
        /// <returns>获取的IfStr集合</returns>
        public static List<string> GetAllIfStr(List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
        {
            List<string> name = new List<string>();
            try
            {
                List<GARRAVEX.ReadWrite> listEnum = new List<GARRAVEX.ReadWrite>();
                listEnum.Add(GARRAVEX.ReadWrite.Read_Only);
                listEnum.Add(GARRAVEX.ReadWrite.Read_Write);
                // Readable signals come first, then readable SMBUS bits, then the variables from
                // the instance GetAllIfStr.
                name.AddRange(GetAllSignalIfStr(listGarravex, listEnum));

                // Unlike GetDecodeAllIfStr, smbus is not null-checked here. An exception is
                // logged, and the list returned then holds only the GARRAVEX signals.
                name.AddRange(GetAllBitRegisterIfStr(smbus, new List<SMBUS.RwType>() {SMBUS.RwType.Read}));

                name.AddRange(cusVarGrous.GetAllIfStr());

                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());

                return name;
            }
        }

        /// <summary>
        ///     获取所有DBC、SMBus信号和自定义变量IfStr
        /// </summary>
        /// <param name="listGarravex">DBC集合</param>
        /// <param name="smbus">SMBUS</param>
        /// <returns></returns>
        public static List<string> GetAllGotoStr(List<GARRAVEX> listGarravex, SMBUS smbus)
        {
            List<string> name = new List<string>();
            try
            {
                // Returns write targets only: writable GARRAVEX signals, then bits of SMBUS write
                // registers. No custom variables are included.
                name.AddRange(GetGarravexGotoStr(listGarravex));

                name.AddRange(GetSmbusGotoStr(smbus));

                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有DBC信号和自定义变量IfStr
        /// </summary>
        /// <param name="listGarravex">DBC集合</param>
        /// <param name="cusVarGrous">自定义变量</param>
        /// <returns></returns>
        public static List<string> GetGarravexIfStr(List<GARRAVEX> listGarravex, Grouping cusVarGrous)
        {
            List<string> name = new List<string>();
            try
            {
                List<GARRAVEX.ReadWrite> listEnum = new List<GARRAVEX.ReadWrite>();
                listEnum.Add(GARRAVEX.ReadWrite.Read_Only);
                listEnum.Add(GARRAVEX.ReadWrite.Read_Write);
                // Readable signals only, the same set the decode lists start with.
                name.AddRange(GetAllSignalIfStr(listGarravex, listEnum));
                // Custom variables are listed only when at least one GARRAVEX signal exists; this keeps
                // the list empty when there is nothing to decode.
                if (name == null || name.Count <= 0)
                {
                    return name;
                }
                name.AddRange(cusVarGrous.GetAllIfStr());

                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有SMBus信号和自定义变量IfStr
        /// </summary>
        /// <param name="smbus">SMBUS</param>
        /// <param name="cusVarGrous">自定义变量</param>
        /// <returns></returns>
        public static List<string> GetSmbusIfStr(SMBUS smbus, Grouping cusVarGrous)
        {
            List<string> name = new List<string>();
            try
            {
                // Only bits of Read registers are taken. A null smbus is logged inside
                // GetAllBitRegisterIfStr and gives an empty list, which returns early below.
                name.AddRange(GetAllBitRegisterIfStr(smbus, new List<SMBUS.RwType>() {SMBUS.RwType.Read}));
                // Same rule as GetGarravexIfStr: with no readable SMBUS bits, custom variables are not
                // listed.
                if (name == null || name.Count <= 0)
                {
                    return name;
                }
                name.AddRange(cusVarGrous.GetAllIfStr());
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取所有DBC、SMBus信号和自定义变量IfStr
        /// </summary>
        /// <param name="listGarravex">CAN数据库（报文、信号）</param>
        /// <returns>获取的IfStr集合</returns>
        public static List<string> GetGarravexGotoStr(List<GARRAVEX> listGarravex)
        {
            List<string> name = new List<string>();
            try
            {
                List<GARRAVEX.ReadWrite> listEnum = new List<GARRAVEX.ReadWrite>();
                // Write_Only and Read_Write pick the signals that can be written, the opposite of
                // the read set used for decoding.
                listEnum.Add(GARRAVEX.ReadWrite.Write_Only);
                listEnum.Add(GARRAVEX.ReadWrite.Read_Write);
                name.AddRange(GetAllSignalIfStr(listGarravex, listEnum));
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取SMBUS写寄存器
        /// </summary>
        /// <param name="smbus">SMBUS</param>
        /// <returns></returns>
        public static List<string> GetSmbusGotoStr(SMBUS smbus)
        {
            List<string> name = new List<string>();
            try
            {
                // Only Write registers are listed. A null smbus is logged inside
                // GetAllBitRegisterIfStr and yields an empty list.
                name.AddRange(GetAllBitRegisterIfStr(smbus, new List<SMBUS.RwType>() {SMBUS.RwType.Write}));
                return name;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return name;
            }
        }

        /// <summary>
        ///     获取DBC信号或自定义变量名的单位
        /// </summary>
        /// <param name="SigName"></param>
        /// <param name="listGarravex"></param>
        /// <param name="smbus"></param>
        /// <param name="cusVarGrous"></param>
        /// <returns></returns>
        public static string GetUnit(string SigName, List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
        {
            string unit = string.Empty;
            try
            {
                object obj = GetSignalOrVar(
                    SigName,
                    listGarravex,
                    smbus,
                    cusVarGrous);
                if (obj == null)
                {
                    return unit;
                }
                // The unit comes from whichever kind of object the name resolves to. An unresolved
                // name, or any other type, gives the empty string.
                if (obj is GARRAVEXSignal)
                {
                    unit = (obj as GARRAVEXSignal).Unit;
                }
                else if (obj is CustomVar)
                {
                    unit = (obj as CustomVar).Unit;
                }
                else if (obj is BitRegister)
                {
                    unit = (obj as BitRegister).Unit;
                }
                return unit;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return unit;
            }
        }

        /// <summary>
        ///     获取DBC信号或SMBUS位寄存器的注释
        /// </summary>
        /// <param name="SigName"></param>
        /// <param name="listGarravex"></param>
        /// <param name="smbus"></param>
        /// <param name="cusVarGrous"></param>
        /// <returns></returns>
        public static string GetComment(string SigName, List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
        {
            string comment = string.Empty;
            try
            {
                object obj = GetSignalOrVar(
                    SigName,
                    listGarravex,
                    smbus,
                    cusVarGrous);
                if (obj == null)
                {
                    return comment;
                }
                // Custom variables have no comment field here, so a Var_ name returns the empty
                // string.
                if (obj is GARRAVEXSignal)
                {
                    comment = (obj as GARRAVEXSignal).strComment;
                }
                else if (obj is BitRegister)
                {
                    comment = (obj as BitRegister).Comment;
                }
                return comment;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        ///     获取dbc信号或smbus信号或自定义变量的全局变量
        /// </summary>
        /// <param name="SigName"></param>
        /// <param name="listGarravex"></param>
        /// <param name="smbus"></param>
        /// <param name="cusVarGrous"></param>
        /// <returns></returns>
        public static UInt32 GetGlobalVar(string SigName, List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
        {
            UInt32 var = 0;
            try
            {
                object obj = GetSignalOrVar(
                    SigName,
                    listGarravex,
                    smbus,
                    cusVarGrous);
                if (obj == null)
                {
                    return var;
                }
                // Unresolved names also return 0, so from this value alone a caller cannot tell
                // them from a real index 0.
                if (obj is GARRAVEXSignal)
                {
                    var = (obj as GARRAVEXSignal).GlobalVariable;
                }
                else if (obj is BitRegister)
                {
                    var = (obj as BitRegister).GlobalVariable;
                }
                else if (obj is CustomVar)
                {
                    var = (obj as CustomVar).GlobalVar;
                }
                return var;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return var;
            }
        }


        /// <summary>
        ///     设置JOIN标签栏参数
        /// </summary>
        /// <param name="SigName">信号名</param>
        /// <param name="listGarravex">Dbc的集合</param>
        /// <param name="smbus">SmBus信号和变量</param>
        /// <param name="joinSignal">设置的标签栏信号变量或常数</param>
        public void SetJoinSignalInfo(
            string SigName, List<GARRAVEX> listGarravex, SMBUS smbus, JoinSignalInfo joinSignal)
        {
            try
            {
                object obj = GetSignalOrVar(
                    SigName,
                    listGarravex,
                    smbus,
                    this);
                // An unresolved name leaves joinSignal unchanged.
                if (obj == null)
                {
                    return;
                }
                if (obj is GARRAVEXSignal)
                {
                    var mobj = obj as GARRAVEXSignal;
                    joinSignal.ValueType = mobj.ValueType;
                    joinSignal.Len = mobj.iLength;
                    joinSignal.AuxID = mobj.AuxID;
                    joinSignal.DataPos = mobj.DataPos;
                    joinSignal.IsSigned = mobj.IsSigned;
                    // The signal's numeric DataType is cast directly to BmsEnum.DataTypes.
                    joinSignal.DataType = (BmsEnum.DataTypes)mobj.DataType;
                    // The IfStr prefix decides the protocol: "R" means serial line, anything else
                    // found as a GARRAVEXSignal is treated as CAN.
                    if (SigName.StartsWith("R"))
                    {
                        joinSignal.ProtoType = BmsEnum.ProtocolTypes.Rs485;
                    }
                    else
                    {
                        joinSignal.ProtoType = BmsEnum.ProtocolTypes.Can;
                    }
                }
                else if (obj is BitRegister)
                {
                    var mobj = obj as BitRegister;
                    // SMBUS bits are always read as Hex. ConvertValueTypes combines Hex with the
                    // bit's nFormat and sign to get the value type.
                    joinSignal.ValueType =
                    BmsEnum.ConvertValueTypes(BmsEnum.DataTypes.Hex, mobj.nFormat, mobj.IsSigned);
                    joinSignal.Len = mobj.Length;
                    joinSignal.AuxID = mobj.AuxID;
                    joinSignal.DataPos = mobj.DataPos;
                    joinSignal.IsSigned = mobj.IsSigned;
                    joinSignal.ProtoType = BmsEnum.ProtocolTypes.Smbus;
                    joinSignal.DataType = BmsEnum.DataTypes.Hex;
                }
                else if (obj is CustomVar)
                {
                    var mobj = obj as CustomVar;
                    // Custom variables are described as signed 32-bit floats, the size of the
                    // 4-byte slots Calc gives them. DataType is not set in this branch and keeps
                    // its earlier value.
                    joinSignal.ValueType = BmsEnum.ValueTypes.Float;
                    joinSignal.Len = 32;
                    joinSignal.AuxID = mobj.AuxID;
                    joinSignal.DataPos = mobj.DataPos;
                    joinSignal.IsSigned = true;
                    joinSignal.ProtoType = BmsEnum.ProtocolTypes.CustomVar;
                }
                
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        /// <summary>
        ///     从变量表达式解析并检测信号和变量是否被自定义变量使用
        /// </summary>
        /// <param name="listGarravex">解析的DBC集合</param>
        /// <param name="Smbus">解析的SMBUS集合</param>
        public void SetSignalListCustomVar(List<GARRAVEX> listGarravex, SMBUS Smbus, bool bClear = true)
        {
            try
            {
                // With bClear false, existing links are kept, and the Contains checks below stop a
                // second call from repeating names.
                if (bClear)
                {
                    //清空signal的CustomVar关系列表
                    foreach (var garravex in listGarravex)
                    {
                        foreach (var msg in garravex.messages)
                        {
                            foreach (var sig in msg.vSignals)
                            {
                                sig.ListCustomVar.Clear();
                            }
                        }
                    }

                    //清空寄存器的CustomVar关系列表
                    if (Smbus != null)
                    foreach (var chip in Smbus.listChip)
                    {
                        foreach (var reg in chip.listReg)
                        {
                            // Write registers are skipped here and below, so their bits never get
                            // links.
                            if (reg.readWrite == SMBUS.RwType.Write)
                            {
                                continue;
                            }
                            foreach (var bReg in reg.listBit)
                            {
                                bReg.ListCustomVar.Clear();
                            }
                        }
                    }
                }

                //设置每个signal的CustomVar关系列表
                foreach (var expre in ListCusGroup)
                {
                    // Only ListSignalStr is scanned; join items of CusType 6 variables are not
                    // linked here.
                    foreach (var prefixSignal in expre.ListSignalStr)
                    {
                        string strRealName;
                        int index = prefixSignal.IndexOf('_');

                        // Same prefix rule as GetSignalOrVar: the underscore must sit at index 0
                        // to 3, or the entry is skipped. An underscore at index 0 makes the
                        // Substring below throw, which ends the whole pass through the catch.
                        if (index == -1 || index > 3)
                        {
                            continue;
                        }
                        string prefix = prefixSignal.Substring(0, index);
                        strRealName = prefixSignal.Substring(index + 1);

                        if (prefix.Substring(0, 1).Equals("S"))//SMBUS
                        {
                            if (Smbus != null)
                            foreach (var chip in Smbus.listChip)
                            {
                                foreach (var reg in chip.listReg)
                                {
                                    if (reg.readWrite == SMBUS.RwType.Write)
                                    {
                                        continue;
                                    }
                                    var bReg = reg.listBit.Find(p => p.Name.Equals(strRealName));
                                    // Links are stored by variable Name, at most once per bit.
                                    if (bReg != null && !bReg.ListCustomVar.Contains(expre.Name))
                                    {
                                        bReg.ListCustomVar.Add(expre.Name);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Every prefix not starting with S comes here, Var included. R selects
                            // Rs485, anything else GARRAVEX, and the rest of the prefix is parsed
                            // as CanID, staying 0 when it is not a number.
                            var garravexType = GARRAVEX.Type.Garravex;
                            int nId = 0;
                            if (prefix.Substring(0, 1).Equals("R"))
                            {
                                garravexType = GARRAVEX.Type.Rs485;
                            }
                            int.TryParse(prefix.Substring(1), out nId);
                            var Garravex = listGarravex.Find(p => p.sendType == garravexType && p.CanID == nId);
                            if (Garravex == null)
                            {
                                continue;
                            }
                            foreach (var msg in Garravex.messages)
                            {
                                // Unlike GetSignalOrVar, every message that has a signal of that
                                // name gets the link, not only the first.
                                var sig = msg.vSignals.Find(p => p.strName.Equals(strRealName));
                                if (sig != null && !sig.ListCustomVar.Contains(expre.Name))
                                {
                                    sig.ListCustomVar.Add(expre.Name);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }

        #endregion

        #region 获取信号总数

        /// <summary>
        ///     获取DBC可采样的总数
        /// </summary>
        /// <param name="listGarravex"></param>
        /// <returns></returns>
        public static int GetAllGarravexReadCount(List<GARRAVEX> listGarravex)
        {
            int count = 0;
            if (listGarravex != null)
            {
                foreach (var garravex in listGarravex)
                {
                    // Sums GetReadCount over each GARRAVEX; a null list gives 0.
                    count += garravex.GetReadCount();
                }
            }

            return count;
        }

        /// <summary>
        ///     获取DBC所有信号的总数
        /// </summary>
        /// <param name="listCanGarravex"></param>
        /// <returns></returns>
        public static int GetAllGarravexSignalCount(List<GARRAVEX> listCanGarravex)
        {
            int count = 0;
            if (listCanGarravex != null)
            {
                foreach (var garravex in listCanGarravex)
                {
                    // Sums GetAllCount, which covers all signals, not just readable ones; a null
                    // list gives 0.
                    count += garravex.GetAllCount();
                }
            }

            return count;
        }

        /// <summary>
        ///     获取DBC可采样的总数
        /// </summary>
        /// <param name="listCanGarravex">Garravex</param>
        /// <param name="Smbus">Smbus</param>
        /// <param name="cusVarGroups">自定义变量</param>
        /// <returns></returns>
        public static int GetAllSignalAndVarCount(List<GARRAVEX> listCanGarravex, SMBUS Smbus, Grouping cusVarGroups)
        {
            // Readable signals, plus readable SMBUS bits when an SMBUS is given, plus variables
            // that name at least one signal.
            int count = GetAllGarravexReadCount(listCanGarravex);
            if (Smbus != null)
            {
                count += Smbus.GetReadCount();
            }
            count += GetCustomVarCount(cusVarGroups);

            return count;
        }

        /// <summary>
        /// 获取自定义变量数量
        /// </summary>
        /// <param name="cusVarGroups"></param>
        /// <returns></returns>
        public static int GetCustomVarCount(Grouping cusVarGroups)
        {
            int count = 0;
            if (cusVarGroups != null)
            {
                // Join-type variables with no signal strings are not counted. A null ListSignalStr
                // on any variable throws, and there is no catch here.
                var varList = cusVarGroups.ListCusGroup.FindAll(p => p.ListSignalStr.Count > 0);
                
                if (varList != null)
                {
                    count += varList.Count;
                }
            }
            return count;
        }

        /// <summary>
        ///     判断DBC与SMBUS是否都没有信号
        /// </summary>
        /// <param name="listCanGarravex"></param>
        /// <param name="Smbus"></param>
        /// <returns></returns>
        public static bool QueryDecodeGarravexSmbus(List<GARRAVEX> listCanGarravex, SMBUS Smbus)
        {
            // Same sum as GetAllSignalAndVarCount without the variables.
            int count = GetAllGarravexReadCount(listCanGarravex);
            if (Smbus != null)
            {
                count += Smbus.GetReadCount();
            }
            // True means there is nothing to decode: no readable GARRAVEX signal and no readable SMBUS
            // bit.
            if (count == 0)
            {
                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// 根据信号采样配置修改自定义变量
        /// </summary>
        /// <param name="listPrefixSignalStr"></param>
        /// <returns></returns>
        public bool SetSamplingSignal(List<string> listPrefixSignalStr)
        {
            try
            {
                // A null or empty list has nothing to prune and returns true.
                if (_listCusGroup == null || _listCusGroup.Count <= 0)
                {
                    return true;
                }
                // An empty sampling list removes every variable. A null list throws, and the catch
                // turns that into false.
                if (listPrefixSignalStr.Count <= 0)
                {
                    _listCusGroup.Clear();
                    return true;
                }
                for (int i = 0; i < _listCusGroup.Count; i++)
                {
                    var customVar = _listCusGroup[i];
                    if (customVar.ListSignalStr != null && customVar.ListSignalStr.Count > 0)
                    {
                        for (int j = 0; j < customVar.ListSignalStr.Count; j++)
                        {
                            // A signal string that is no longer sampled is removed, along with the
                            // entry at the same index in ListSignalGlobal, so the two lists stay
                            // aligned. j steps back so the element that shifts into j is still
                            // checked. For [A, B, C] with only A and C sampled, B at j=1 is
                            // removed, j drops to 0, then moves to 1, where C now sits.
                            if (!listPrefixSignalStr.Contains(customVar.ListSignalStr[j]))
                            {
                                if (customVar.ListSignalGlobal != null &&
                                    customVar.ListSignalGlobal.Count > j)
                                {
                                    customVar.ListSignalGlobal.RemoveAt(j);
                                }
                                customVar.ListSignalStr.RemoveAt(j);
                                j--;
                            }
                        }
                    }
                    // A variable left with no signal strings, or that had none, is removed
                    // whatever its CusType, and i steps back the same way.
                    if (customVar.ListSignalStr == null || customVar.ListSignalStr.Count <= 0)
                    {
                        _listCusGroup.RemoveAt(i);
                        i--;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
    }
}
