/*
 * Re-links the signal and variable names stored in this Step's items to the current ListGarravex,
 * Smbus and CusVarGroup data, keeps the step's generated XML info, and checks that adapter
 * references in the steps exist in an adapter configuration. SetStepSignalAttribute drives the
 * re-linking. It first runs SetOldVerSignalVar, which renames and adds prefixed custom variables
 * through SetGarravexSignalVar. It then builds the if and goto name lists from Grouping, walks
 * ListStep, and hands GARRAVEX and Smbus conditions to SetListCndGarravex and SetListSmbusCnd; the
 * first of these resolves message-qualified names through GetSignalOrVar. The XML info lives in
 * _xmlInfo, and SaveXmlInfo builds it only while HasXmlInfo is false. Apart from Clone, each
 * method catches any exception, logs it with LogFile.LogErr and returns false, null or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Proto;

namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// Names in saved steps are matched by string. Each follow signal, BMS limit signal and
        /// condition that names a signal missing from the current if-name list is repointed.
        /// Entries that already match are left alone. For the rest, the stored SigGlobal index
        /// picks the replacement from listIfStr, and the unit is looked up again for the new name.
        /// The StepItems in ListStep are changed in place and nothing is returned, so callers see
        /// the result only through those items.
        /// </summary>
        public void SetStepSignalAttribute()
        {
            try
            {
                // Only one of ListGarravex or Smbus needs to be present for the mapping to run.
                if (ListGarravex == null && Smbus == null)
                {
                    return;
                }
                // This runs before the name lists are built because it can add prefixed custom
                // variables to CusVarGroup and rename signal variables. GetAllIfStr then receives
                // the updated CusVarGroup, so the renamed variables are already present when the
                // items are matched.
                SetOldVerSignalVar();

                List<string> listIfStr = Grouping.GetAllIfStr(ListGarravex, Smbus, CusVarGroup);
                List<string> listGotoStr = Grouping.GetAllGotoStr(ListGarravex, Smbus);
                // With both lists empty there is nothing to match against or resolve to, so the
                // items are left as loaded.
                if (listIfStr.Count == 0 && listGotoStr.Count == 0)
                {
                    return;
                }

                foreach (StepItem item in ListStep)
                {
                    if (item.StepTypee == StepType.type.follow)
                    {
                        if (item.Limit.followValue.HasCurrFollow)
                        {
                            // A follow signal is only rewritten when its name is absent from
                            // listIfStr, and its SigGlobal must be below the list length. With
                            // five names and SigGlobal 3 the name becomes listIfStr[3]; with
                            // SigGlobal 5 the check fails and the old, unmatched name and unit are
                            // kept. The unit is re-read after the name changes so both describe
                            // the same signal.
                            if (listIfStr.FindIndex(p => p.Equals(item.Limit.followValue.CurrFollow.SigName)) == -1)
                            {
                                //如果在DBC信号中找不到该信号,证明是旧的STEP文件,就根据索引替换成新的
                                uint uiGlobal = item.Limit.followValue.CurrFollow.SigGlobal;
                                if (listIfStr.Count > uiGlobal)
                                {
                                    item.Limit.followValue.CurrFollow.SigName = listIfStr[(int)uiGlobal];
                                    item.Limit.followValue.CurrFollow.SigUnit
                                        = Grouping.GetUnit(item.Limit.followValue.CurrFollow.SigName, ListGarravex,
                                        Smbus, CusVarGroup);
                                }
                            }
                        }

                        // Power and voltage follow signals use the same rule as the current follow
                        // signal, each read from its own SigGlobal.
                        if (item.Limit.followValue.HasPowerFollow)
                        {
                            if (listIfStr.FindIndex(p => p.Equals(item.Limit.followValue.PowerFollow.SigName)) == -1)
                            {
                                uint uiGlobal = item.Limit.followValue.PowerFollow.SigGlobal;
                                if (listIfStr.Count > uiGlobal)
                                {
                                    item.Limit.followValue.PowerFollow.SigName = listIfStr[(int)uiGlobal];
                                    item.Limit.followValue.PowerFollow.SigUnit
                                        = Grouping.GetUnit(item.Limit.followValue.PowerFollow.SigName, ListGarravex,
                                        Smbus, CusVarGroup);
                                }
                            }
                        }

                        if (item.Limit.followValue.HasVoltFollow)
                        {
                            if (listIfStr.FindIndex(p => p.Equals(item.Limit.followValue.VoltFollow.SigName)) == -1)
                            {
                                uint uiGlobal = item.Limit.followValue.VoltFollow.SigGlobal;
                                if (listIfStr.Count > uiGlobal)
                                {
                                    item.Limit.followValue.VoltFollow.SigName = listIfStr[(int)uiGlobal];
                                    item.Limit.followValue.VoltFollow.SigUnit
                                        = Grouping.GetUnit(item.Limit.followValue.VoltFollow.SigName, ListGarravex,
                                        Smbus, CusVarGroup);
                                }
                            }
                        }
                    }

                    // Every signal limit of the BMS limit is checked the same way and rewritten in
                    // place; limits whose name is already known keep their unit unchanged.
                    if (item.Limit.BmsLimit != null)
                    {
                        foreach (SignalLimit sigLimit in item.Limit.BmsLimit.ListSigLimit)
                        {
                            if (listIfStr.FindIndex(p => p.Equals(sigLimit.SigName)) == -1)
                            {
                                //如果在DBC信号中找不到该信号,证明是旧的STEP文件,就根据索引替换成新的
                                uint uiGlobal = sigLimit.SigGlobal;
                                if (listIfStr.Count > uiGlobal)
                                {
                                    sigLimit.SigName = listIfStr[(int)uiGlobal];
                                    sigLimit.SigUnit
                                        = Grouping.GetUnit(sigLimit.SigName, ListGarravex, Smbus, CusVarGroup);
                                }
                            }
                        }
                    }
                    // Plain conditions get their send signal set only when there is at least one
                    // goto name, and every one of them is passed regardless of its type. The
                    // GARRAVEX and Smbus lists below call SetBmsSendSignal only for write-signal
                    // conditions, but do so even when listGotoStr is empty.
                    if (item.Limit.ListCondition != null
                        && item.Limit.ListCondition.Count > 0
                        && listGotoStr.Count > 0)
                    {
                        foreach (ConditionStep cnd in item.Limit.ListCondition)
                        {
                            item.Limit.SetBmsSendSignal(cnd.ConditionType, cnd.BmsSendSignal, listGotoStr);
                        }
                    }
                    // Each condition list is handled by its own method with the same listIfStr and
                    // listGotoStr, so both see names built from the same state.
                    if (item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0)
                    {
                        SetListCndGarravex(item.Limit, listIfStr, listGotoStr);
                    }
                    if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0)
                    {
                        SetListSmbusCnd(item.Limit, listIfStr, listGotoStr);
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the try wraps the whole loop, an exception in one item stops the items
                // after it; those keep their stored names.
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// Brings each GARRAVEX condition of one step limit up to date, trying the branches in
        /// order. Write-signal conditions get their send signal. A blank DBCsignal is filled from
        /// the numeric GlobleVarUserID. A condition with a message name is resolved through
        /// GetSignalOrVar and renamed. A name already in listIfStr only has its Unit and Comment
        /// refreshed. A condition that fits none of these, such as an unknown name with no message,
        /// is left unchanged. Because the blank check comes first, a condition with a message but
        /// no signal name takes the numeric path.
        /// </summary>
        public void SetListCndGarravex(StepLimitItem limit, List<string> listIfStr, List<string> listGotoStr)
        {
            try
            {
                foreach (DBCcndStep cnd in limit.ListGARRAVEX)
                {
                    if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                    {
                        limit.SetBmsSendSignal(cnd.ConditionType, cnd.BmsSendSignal, listGotoStr);
                    }
                    else if (String.IsNullOrWhiteSpace(cnd.DBCsignal))//说明是以前的版本生成的文件
                    {
                        int iSigIndex = 0;
                        // The ID is turned into a position in listIfStr. Worked numbers:
                        // GlobleVarUserID 530 gives 530 - 524 + 300 = 306; GlobleVarUserID 172
                        // gives 172 - 170 = 2.
                        if ((int)cnd.GlobleVarUserID >= 524)//大于等于524是自定义变量
                        {
                            iSigIndex = (int)cnd.GlobleVarUserID - 524 + 300;
                        }
                        else//旧的变量 Var1 Var2 Var3
                        {
                            iSigIndex = (int)cnd.GlobleVarUserID - 170;
                        }
                        // Only this upper bound is checked. An ID below 170 gives a negative index
                        // that passes this test, so the indexer throws and the catch ends the loop
                        // for the remaining conditions. An index at or past the list length leaves
                        // the condition blank.
                        if (listIfStr.Count > iSigIndex)
                        {
                            cnd.DBCsignal = listIfStr[iSigIndex];
                            cnd.Unit = Grouping.GetUnit(cnd.DBCsignal, ListGarravex, Smbus, CusVarGroup);
                            cnd.Comment = Grouping.GetComment(cnd.DBCsignal, ListGarravex, Smbus, CusVarGroup);
                        }
                    }
                    else if (!String.IsNullOrWhiteSpace(cnd.DBCmessage))
                    {
                        string strPrefix = String.Empty;
                        // A message name means the signal was saved without its GARRAVEX prefix. It is
                        // resolved here and stored back as "prefix_signal", the same form
                        // listIfStr uses.
                        object objTmp = GetSignalOrVar(cnd.DBCmessage, cnd.DBCsignal, ref strPrefix);
                        if (objTmp != null)
                        {
                            if (objTmp is GARRAVEXSignal)
                            {
                                GARRAVEXSignal sigTmp = objTmp as GARRAVEXSignal;
                                cnd.DBCsignal = String.Format("{0}_{1}", strPrefix, sigTmp.strName);
                                cnd.Unit = sigTmp.Unit;
                                cnd.Comment = sigTmp.strComment;
                            }
                            else if (objTmp is CustomVar)
                            {
                                CustomVar varTmp = objTmp as CustomVar;
                                // A custom variable is stored by its own if-string instead of the
                                // prefix form, and it has no comment to copy, so Comment is
                                // cleared.
                                cnd.DBCsignal = varTmp.GetIfStr();
                                cnd.Unit = varTmp.Unit;
                                cnd.Comment = String.Empty;
                            }
                        }
                    }
                    else if (listIfStr.FindIndex(p => p.Equals(cnd.DBCsignal)) != -1)
                    {
                        object objTmp = Grouping.GetSignalOrVar(cnd.DBCsignal, ListGarravex, Smbus, CusVarGroup);
                        if (objTmp != null)
                        {
                            if (objTmp is GARRAVEXSignal)
                            {
                                GARRAVEXSignal sigTmp = objTmp as GARRAVEXSignal;
                                cnd.Unit = sigTmp.Unit;
                                cnd.Comment = sigTmp.strComment;
                            }
                            else if (objTmp is CustomVar)
                            {
                                CustomVar varTmp = objTmp as CustomVar;
                                cnd.Unit = varTmp.Unit;
                                cnd.Comment = String.Empty;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Does for Smbus conditions what SetListCndGarravex does for GARRAVEX ones, with fewer
        /// cases. Write-signal conditions get their send signal, and a Name found in listIfStr has
        /// its Unit and Comment refreshed from the matching BitRegister or CustomVar. There is no
        /// index fallback or message lookup, so a Name missing from listIfStr stays as it is, with
        /// its old unit and comment.
        /// </summary>
        public void SetListSmbusCnd(StepLimitItem limit, List<string> listIfStr, List<string> listGotoStr)
        {
            try
            {
                foreach (SmbusCnd cnd in limit.ListSmbusCnd)
                {
                    if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal)
                    {
                        limit.SetBmsSendSignal(cnd.ConditionType, cnd.BmsSendSignal, listGotoStr);
                    }
                    else if (listIfStr.FindIndex(p => p.Equals(cnd.Name)) != -1)
                    {
                        object objTmp = Grouping.GetSignalOrVar(cnd.Name, ListGarravex, Smbus, CusVarGroup);
                        if (objTmp != null)
                        {
                            if (objTmp is BitRegister)
                            {
                                BitRegister sigTmp = objTmp as BitRegister;
                                cnd.Unit = sigTmp.Unit;
                                cnd.Comment = sigTmp.Comment;
                            }
                            else if (objTmp is CustomVar)
                            {
                                CustomVar varTmp = objTmp as CustomVar;
                                cnd.Unit = varTmp.Unit;
                                cnd.Comment = String.Empty;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Finds the object behind a signal saved as a message name plus signal name. The first
        /// GARRAVEX that has a message with that exact name supplies the prefix, giving
        /// "prefix_signal". Failing that, the message name is read as a variable label that embeds
        /// a GARRAVEX description, and the name becomes "Var_prefix_signal". Either string is then
        /// looked up through Grouping.GetSignalOrVar. The return is whatever that finds, or null
        /// when no GARRAVEX fits or an exception is logged.
        /// </summary>
        public object GetSignalOrVar(string strMsgName, string strSigName, ref string strPrefix)
        {
            try
            {
                // strPrefix stays empty unless a GARRAVEX owns the message. The caller relies on that
                // to read the result.
                strPrefix = String.Empty;
                string strIf = strSigName;
                List<string> listCanDes = new List<string>();
                foreach (GARRAVEX garravex in ListGarravex)
                {
                    if (garravex.sendType == GARRAVEX.Type.Rs485)
                    {
                        // One description is added per GARRAVEX, in the same order as ListGarravex, so an
                        // index into listCanDes is also an index into ListGarravex.
                        listCanDes.Add(String.Format("(RS485 {0})", garravex.CanID.ToString()));
                    }
                    else
                    {
                        listCanDes.Add(String.Format("(CAN {0})", garravex.CanID.ToString()));
                    }
                    // Message names are compared with exact, case-sensitive Equals, so a name that
                    // differs only in case falls through to the variable path.
                    int iIndex = garravex.messages.FindIndex(p => p.Name.Equals(strMsgName));
                    if (iIndex != -1)
                    {
                        strPrefix = garravex.GetPrefix("");
                        strIf = String.Format("{0}_{1}", strPrefix, strSigName);
                        // Stopping at the first match means that when several DBCs share a message
                        // name, the earliest one in ListGarravex wins.
                        break;
                    }
                }
                // A blank prefix means no message matched, so strIf still holds the bare signal
                // name and the message text is tried as a variable label instead.
                if (String.IsNullOrWhiteSpace(strPrefix))
                {
                    //变量
                    int iIndex = listCanDes.FindIndex(p => strMsgName.Contains(p));
                    if (iIndex == -1)
                    {
                        return null;
                    }
                    string strVarPrefix = String.Format("{0}_{1}",
                        ListGarravex[iIndex].GetPrefix(""), strSigName);
                    // The looked-up name has the form "Var_prefix_signal", built from the GARRAVEX
                    // at the found index.
                    strIf = String.Format("Var_{0}", strVarPrefix);
                }



                // Both paths end in the same lookup; only the string handed to it differs.
                return Grouping.GetSignalOrVar(strIf, ListGarravex, Smbus, CusVarGroup);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Decides from the last entry of CusVarGroup alone whether the prefix conversion should
        /// run, then runs it for every GARRAVEX. A missing or empty group list returns without
        /// changes.
        /// </summary>
        public void SetOldVerSignalVar()
        {
            try
            {
                if (CusVarGroup.ListCusGroup != null && CusVarGroup.ListCusGroup.Count > 0)//需要根据前缀来移动变量
                {
                    CustomVar varTmp = CusVarGroup.ListCusGroup.Last();
                    // The last name must start with "C" or "R" and have an underscore at index 0
                    // to 3. Examples: "C1_Temp" has its underscore at 2 and starts with C, so the
                    // conversion runs; "Temp_1" has it at 4 and returns; "Var1" has none and
                    // returns.
                    String strFirstLetter = varTmp.Name.Substring(0, 1);
                    int iUnderscore = varTmp.Name.IndexOf('_');
                    if (iUnderscore == -1 || iUnderscore > 3)
                    {
                        return;
                    }

                    if (!(strFirstLetter.Equals("C") || strFirstLetter.Equals("R")))
                    {
                        return;
                    }
                    // For each GARRAVEX the signal variables are renamed first, and then
                    // SetCustomVarGroupsSigStr is given the group that now holds any added
                    // variables. Later GARRAVEX entries also see variables added for earlier ones.
                    foreach (GARRAVEX garravex in ListGarravex)
                    {
                        SetGarravexSignalVar(garravex);
                        garravex.SetCustomVarGroupsSigStr(CusVarGroup);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Rewrites the custom variable names listed on every signal of one GARRAVEX into the form
        /// "prefix_name", where the prefix comes from GetPrefix(""). A name already present in
        /// CusVarGroup is kept. Otherwise the prefixed name is used if it exists. If it does not,
        /// and some default custom type name contains the name, a new variable
        /// "prefix_defaultTypeName" of that type is created and used. Names matching none of these
        /// are left unchanged. Running this again changes nothing, because every rewritten name is
        /// by then in the group.
        /// </summary>
        public void SetGarravexSignalVar(GARRAVEX garravex)
        {
            try
            {
                // Each default custom type is paired with its name string from
                // CustomVar.GetCusType and its byte code, in the order of
                // CustomVar.DefaultCustomTypes. The name is used for matching and the code for
                // creating the variable.
                List<Tuple<String, byte>> listTmp = new List<Tuple<string, byte>>();
                foreach (CustomVar.CustomType item in CustomVar.DefaultCustomTypes)
                {
                    listTmp.Add(new Tuple<string, byte>(CustomVar.GetCusType((Byte)item), (Byte)item));
                }
                string strPre = garravex.GetPrefix("");

                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        // Entries are replaced through the indexer inside the loop; the list
                        // length does not change, so the count taken once stays valid.
                        int iSigCusLen = sig.ListCustomVar.Count;
                        for (int i = 0; i < iSigCusLen; i++)
                        {
                            string strCusVar = sig.ListCustomVar[i];
                            string strPreCusVar = String.Format("{0}_{1}", strPre, strCusVar);
                            if (CusVarGroup.ListCusGroup.FindIndex(p => p.Name.Equals(strCusVar)) == -1)//旧版的没有这个变量
                            {
                                if (CusVarGroup.ListCusGroup.FindIndex(p => p.Name.Equals(strPreCusVar)) == -1)//那就定义为带前缀的变量
                                {
                                    //没定义过带前缀的变量,查看是否是默认变量
                                    int iVarDefIndex = listTmp.FindIndex(p => p.Item1.Contains(strCusVar));
                                    if (iVarDefIndex != -1)
                                    {
                                        Tuple<string, byte> tVar = listTmp[iVarDefIndex];
                                        string strNewVarName = String.Format("{0}_{1}", strPre, tVar.Item1);
                                        CustomVar cusVar = new CustomVar(strNewVarName, tVar.Item2);
                                        // The signal is pointed at the new prefixed variable, and
                                        // the variable is added to the group so later signals in
                                        // the same GARRAVEX find it on the next check.
                                        sig.ListCustomVar[i] = strNewVarName;
                                        CusVarGroup.ListCusGroup.Add(cusVar);
                                    }

                                }
                                else { sig.ListCustomVar[i] = strPreCusVar; }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public Step Clone()
        {
            return Serializer.CloneObject(this);
        }

        //生成保存xml信息
        public bool HasXmlInfo()
        {
            try
            {
                // Info counts as present only when the holder exists and its StepXmlInfo text is
                // not blank. A holder with blank text reads as absent, so SaveXmlInfo will rebuild
                // into it.
                if (_xmlInfo == null)
                {
                    return false;
                }
                if (String.IsNullOrWhiteSpace(_xmlInfo.StepXmlInfo))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Builds the step XML at most once: while HasXmlInfo is true the step part is not
        /// regenerated, so later edits to the steps are not reflected until that text becomes
        /// blank. The advanced Prt XML is added separately. This happens only for a Prt object
        /// other than this step's own _telletiaPrt, only when an advanced type is given, and only
        /// if none has been stored yet.
        /// </summary>
        public void SaveXmlInfo(Boolean bHideCtrlStepID, StepTelletiaPrt prt = null, SystemSet.AdvancedType t = SystemSet.AdvancedType.none)
        {
            try
            {
                if (!HasXmlInfo())
                {
                    // CalcGarravexSmbusCustomVar runs first, with an empty sub-step list, so
                    // anything it sets on this step is in place when SetStepXml reads it. The
                    // version passed is _clientVersion, and the name saved with it is
                    // _stepFileName.
                    CalcGarravexSmbusCustomVar(new List<int>(), bHideCtrlStepID);
                    SaveStepXmlInfo(this._clientVersion);
                    _xmlInfo.StepName = _stepFileName;
                }
                // Passing _telletiaPrt itself, or null, adds nothing.
                if (prt != null && prt != _telletiaPrt)
                {
                    if (t != SystemSet.AdvancedType.none && String.IsNullOrWhiteSpace(_xmlInfo.AdvancedPrtXmlInfo))
                    {
                        _xmlInfo.SetAdvancedPrtXml(prt, t);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Creates the XML holder on first use and keeps the same instance afterwards, passing this
        /// step and the given version string to SetStepXml.
        /// </summary>
        public void SaveStepXmlInfo(string strVer)
        {
            try
            {
                if (_xmlInfo == null)
                {
                    _xmlInfo = new StepStartXmlInfo();
                }
                _xmlInfo.SetStepXml(this, strVer);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 清空xml
        /// </summary>
        public void ClearXmlInfo()
        {
            try
            {
                // Without a holder there is nothing to clear, and no holder is created.
                if (_xmlInfo == null)
                {
                    return;
                }
                _xmlInfo.ClearXmlInfo();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        //适配器
        public bool SetAdapterMapEnable(AdapterMapItem mapItem, out string strMsg)
        {
            // strMsg is set before the try, so the out parameter holds a value on every path. This
            // includes the exception path, which returns false with an empty message.
            strMsg = String.Empty;
            try
            {
                // The mapping is only required when IsUseAdapterParam returns true; otherwise the
                // method returns true whatever mapItem holds. When it is required, a null item or
                // one without a value fails. The user message and the log name the channel when an
                // item exists and leave it blank when mapItem is null.
                if (IsUseAdapterParam())
                {
                    if (mapItem == null || !mapItem.HasValue())
                    {
                        if (mapItem != null)
                        {
                            strMsg = String.Format(Resource.Resource2.ChlNoOperation,
                                mapItem.ToString(false), Resource.Resource.ExternalAdapterMap);
                            LogFile.LogErr(String.Format("通道{0},未进行{1}", mapItem.DevUid_Unit_ChlID_ToString(), Resource.Resource.ExternalAdapterMap));
                        }
                        else
                        {
                            strMsg = String.Format(Resource.Resource2.ChlNoOperation,
                                String.Empty, Resource.Resource.ExternalAdapterMap);
                            LogFile.LogErr(String.Format("通道{0},未进行{1}", String.Empty, Resource.Resource.ExternalAdapterMap));
                        }

                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// 刷新元件信息
        /// 目前只刷新内存信息,用于内存对比时排除经常反复配置序列的影响
        /// </summary>
        public void RefreshElementInfo()
        {
            try
            {
                // A missing or empty adapter means there are no elements to refresh against, so
                // nothing is touched.
                if (_adapter == null || !_adapter.HasValue())
                {
                    return;
                }
                // The count is read once into i, and j runs from 0 up to it. Each read function
                // item refreshes against the adapter's read elements, and the write functions
                // refresh against the write elements.
                for (int i = _adapter.ReadFuns.ListReadFunItem.Count, j = 0; j < i; j++)
                {
                    _adapter.ReadFuns.ListReadFunItem[j].RefreshElementInfo(_adapter.ListReadElement);
                }
                _adapter.WriteFuns.RefreshElementInfo(_adapter.ListWriteElement);

                // The steps are refreshed through the two-argument overload after the adapter's
                // own function lists. The whole-step Prt settings come next and are skipped when
                // _wholePrt or its AdapterGloPrt is null.
                RefreshElementInfo(_adapter, _listStep);

                if (_wholePrt != null && _wholePrt.AdapterGloPrt != null)
                {
                    _wholePrt.AdapterGloPrt.RefreshElementInfo(_adapter);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }


        /// <summary>
        /// Checks this step's own _listStep at top level, so the sub-step list is empty and labels
        /// are plain step numbers. Errors come back in listErr; the bool only says whether the
        /// check ran without an exception.
        /// </summary>
        public bool CheckAdapterParam(AdapterConfigInfo adapter, Boolean bHideCtrlStepID, out List<Tuple<String, String>> listErr)
        {
            listErr = new List<Tuple<String, String>>();
            try
            {
                return CheckAdapterParam(adapter, _listStep, new List<int>(), bHideCtrlStepID, out listErr);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Walks one list of step items and records, for each step, every adapter reference the
        /// given configuration lacks. These are custom control items whose extra action is missing,
        /// control and parameter-set functions missing from WriteFuns, condition signals missing
        /// from ListReadElement, and convert functions missing from ReadFuns. Each error is a pair
        /// of step label and message. The return is true whenever the walk finishes, even with
        /// errors, so callers must look at listErr.Count; false means an exception was logged.
        /// </summary>
        static public bool CheckAdapterParam(AdapterConfigInfo adapter, List<StepItem> listStepItem,
            List<int> listSubStep, Boolean bHideCtrlStepID, out List<Tuple<String, String>> listErr)
        {
            listErr = new List<Tuple<String, String>>();
            try
            {
                string strSubStepGroup = string.Empty;
                if (listSubStep.Count > 0)
                {
                    // Labels of nested steps carry the path of parent step numbers. Example:
                    // listSubStep [2, 5] gives the prefix "2-5-", so step 3 is labelled "2-5-3";
                    // an empty list gives just "3".
                    strSubStepGroup = String.Join("-", listSubStep) + "-";
                }


                int iStepIndex = 1;
                for (int i = 0; i < listStepItem.Count; i++)
                {
                    StepItem step = listStepItem[i];
                    // An end step gets no checks but still uses up a number, whatever
                    // bHideCtrlStepID says.
                    if (step.StepTypee == StepType.type.end)
                    {
                        iStepIndex++;
                        continue;
                    }
                    string strStepLabel = strSubStepGroup + iStepIndex.ToString();
                    //控制
                    if (step.StepTypee == StepType.type.ctrl || step.StepTypee == StepType.type.AdapterCustomParam
                        || step.StepTypee == StepType.type.AdapterFunParam)
                    {
                        // These two checks depend on the control type stored in ctrlValue, not on
                        // the step type tested above. A null ctrlValue or item list skips them
                        // with no error.
                        if (step.Limit.ctrlValue != null && step.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterCustomParam)
                        {
                            int iListAdapterCtrlLen = 0;
                            if (step.Limit.ctrlValue.AdapterCtrlParam != null && step.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem != null)
                            {
                                iListAdapterCtrlLen = step.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem.Count;
                            }
                            for (int j = 0; j < iListAdapterCtrlLen; j++)
                            {
                                AdapterCtrlCustomItem item = step.Limit.ctrlValue.AdapterCtrlParam.ListCtrlItem[j];
                                if (!item.ExistsExtraAction(adapter.ListWriteElement))
                                {
                                    // Numbers in the message are 1-based: the first item with
                                    // PlcIndex 0 shows as 1 and 1.
                                    string strError = String.Format(Resource.Resource1.ExtDevCustomSetParamNotExistAction, j + 1, item.PlcIndex + 1);
                                    listErr.Add(new Tuple<string, string>(strStepLabel, strError));
                                }
                            }

                        }
                        if (step.Limit.ctrlValue != null && step.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterFunParam)
                        {
                            int iListAdapterCtrlFunLen = 0;
                            if (step.Limit.ctrlValue.AdapterCtrlFun != null && step.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem != null)
                            {
                                iListAdapterCtrlFunLen = step.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem.Count;
                            }
                            for (int j = 0; j < iListAdapterCtrlFunLen; j++)
                            {
                                AdapterCtrlFunItem AdapterCtrlItem = step.Limit.ctrlValue.AdapterCtrlFun.ListCtrlFunItem[j];
                                if (adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(AdapterCtrlItem.WriteFun.FunName)) == -1)
                                {
                                    string strError = String.Format(Resource.Resource1.ExtDevParamFunNameNotExist, AdapterCtrlItem.WriteFun.FunName);
                                    listErr.Add(new Tuple<string, string>(strStepLabel, strError));
                                }
                            }
                        }
                    }

                    //条件组
                    if (step.Limit.ListCondition != null && step.Limit.ListCondition.Count > 0)
                    {
                        for (int j = 0; j < step.Limit.ListCondition.Count; j++)
                        {
                            ConditionStep cnd = step.Limit.ListCondition[j];
                            if (cnd.ConditionType == ConditionStep.type.ExternalAdapter)
                            {
                                if (cnd.AdapterCnd != null)
                                {
                                    foreach (AdapterReadElement sig in cnd.AdapterCnd.ListSignal)
                                    {
                                        // Read element names are compared with exact Equals. Each
                                        // missing signal of the condition adds its own error,
                                        // numbered by the condition's 1-based position.
                                        if (adapter.ListReadElement.FindIndex(p => p.Name.Equals(sig.Name)) == -1)
                                        {
                                            string strAdd = String.Format(Resource.Resource2.AdapterCndNotExist, j + 1, sig.Name);
                                            listErr.Add(new Tuple<string, string>(strStepLabel, strAdd));
                                        }
                                    }
                                }
                            }
                            else if (cnd.ConditionType == ConditionStep.type.AdapterConvert)
                            {
                                // When adapter.ReadFuns is null this check is skipped rather than
                                // reported, and a condition without ConvertFunCnd is skipped too.
                                if (cnd.ConvertFunCnd != null && adapter.ReadFuns != null && adapter.ReadFuns.ListReadFunItem.FindIndex(p => p.FunName.Equals(cnd.ConvertFunCnd.ReadFun.FunName)) == -1)
                                {
                                    string strError = String.Format(Resource.Resource2.IfCndExtParamJudgeFunNameNotExist, j + 1, cnd.ConvertFunCnd.ReadFun.FunName);
                                    listErr.Add(new Tuple<string, string>(strStepLabel, strError));
                                }
                            }
                            else if (cnd.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (cnd.AdapterParamSetCnd != null && cnd.AdapterParamSetCnd.AdapterCtrlFun != null)
                                {
                                    for (int k = 0; k < cnd.AdapterParamSetCnd.AdapterCtrlFun.ListCtrlFunItem.Count; k++)
                                    {
                                        AdapterCtrlFunItem adapterCtrlItem = cnd.AdapterParamSetCnd.AdapterCtrlFun.ListCtrlFunItem[k];
                                        if (adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(adapterCtrlItem.WriteFun.FunName)) == -1)
                                        {
                                            string strError = String.Format(Resource.ResourceN.IfCndExtParamSetFunNameNotExist, j + 1, k + 1, adapterCtrlItem.WriteFun.FunName);
                                            listErr.Add(new Tuple<string, string>(strStepLabel, strError));
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //BMS 
                    if (step.Limit.ListGARRAVEX != null && step.Limit.ListGARRAVEX.Count > 0)
                    {
                        for (int j = 0; j < step.Limit.ListGARRAVEX.Count; j++)
                        {
                            DBCcndStep garravexCnd = step.Limit.ListGARRAVEX[j];
                            // GARRAVEX and Smbus conditions are checked only for parameter-set
                            // functions. Their messages carry both the condition number j + 1 and
                            // the function number k + 1.
                            if (garravexCnd.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (garravexCnd.AdapterParamSet != null && garravexCnd.AdapterParamSet.AdapterCtrlFun != null)
                                {
                                    for (int k = 0; k < garravexCnd.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem.Count; k++)
                                    {
                                        AdapterCtrlFunItem adapterCtrlItem = garravexCnd.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem[k];
                                        if (adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(adapterCtrlItem.WriteFun.FunName)) == -1)
                                        {
                                            string strError = String.Format(Resource.ResourceN.GarravexCndFunNameNotExist, j + 1, k + 1, adapterCtrlItem.WriteFun.FunName);
                                            listErr.Add(new Tuple<string, string>(strStepLabel, strError));
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (step.Limit.ListSmbusCnd != null && step.Limit.ListSmbusCnd.Count > 0)
                    {
                        for (int j = 0; j < step.Limit.ListSmbusCnd.Count; j++)
                        {
                            SmbusCnd cnd = step.Limit.ListSmbusCnd[j];
                            if (cnd.ConditionType == ConditionStep.type.AdapterParamSet)
                            {
                                if (cnd.AdapterParamSet != null && cnd.AdapterParamSet.AdapterCtrlFun != null)
                                {
                                    for (int k = 0; k < cnd.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem.Count; k++)
                                    {
                                        AdapterCtrlFunItem adapterCtrlItem = cnd.AdapterParamSet.AdapterCtrlFun.ListCtrlFunItem[k];
                                        if (adapter.WriteFuns.ListWriteFunItem.FindIndex(p => p.FunName.Equals(adapterCtrlItem.WriteFun.FunName)) == -1)
                                        {
                                            string strError = String.Format(Resource.ResourceN.SmbusCndFunNameNotExist, j + 1, k + 1, adapterCtrlItem.WriteFun.FunName);
                                            listErr.Add(new Tuple<string, string>(strStepLabel, strError));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //变量初始化,BMS,不增加索引
                    //ACT步骤不增加索引
                    if (step.StepTypee == StepType.type.ctrl || step.StepTypee > StepType.type.DBCwrite)
                    {
                        // Control steps, and steps whose type value is above DBCwrite, take a
                        // number only when bHideCtrlStepID is false; every other checked step
                        // always advances it. Example with step kinds A, ctrl, B, where A and B
                        // take the else branch: shown, the labels are 1, 2, 3; hidden, they are 1,
                        // 2, 2, so the ctrl step shares its label with B. The > comparison relies
                        // on the declaration order of StepType.type.
                        if (!bHideCtrlStepID)
                        {
                            iStepIndex++;
                        }
                    }
                    else
                    {
                        iStepIndex++;
                    }

                }
                // Reaching here means every item was visited; listErr may still hold errors.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

    }
}
