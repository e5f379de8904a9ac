/*
 * Writes a test step's settings into an XmlDocument. The settings covered are follow-step
 * parameters, BMS and charge/discharge signal limits, a print value, bus timeouts, If-function
 * ranges, user variables, condition info, SMBUS data, custom variable groups, adapter
 * configuration and adapter control parameters. Each method takes a parent node, gets or creates a
 * named child through GetChlNode, and stores values as string attributes through SetAttribute.
 * Lists become a count attribute plus children named with a prefix and a 1-based index. Enum
 * values are stored as their numeric text. The adapter methods catch exceptions and log them to
 * LogFile, so any nodes written before a failure stay in the document.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public partial class XmlStep : XmlBts
    {
        /// <summary>
        /// 保存 跟随步骤 节点
        /// </summary>
        private void SaveFollowStep(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            // With no follow value, no follow node is created at all, so nothing under XML_FOLLOW
            // appears for this step.
            if (stepItem.Limit.followValue == null)
            {
                return;
            }

            // The follow node sits directly under the step node. The type attributes are written
            // on it before any child nodes are added.
            XmlNode parent = GetChlNode(xmlDoc, nodeStep, XML_FOLLOW);
            FollowStep follow = stepItem.Limit.followValue;

            // Both enums are cast to int, so the attribute holds a number rather than the enum
            // member name.
            SetAttribute(xmlDoc, parent, XML_FOLLOW_TYPE, ((int)follow.FolType).ToString());
            SetAttribute(xmlDoc, parent, XML_SIGNAL_TYPE, ((int)follow.SigType).ToString());
            //设定电流
            if (follow.HasCurrFollow)
            {
                // Each of the three follow targets gets its own child node only when its Has flag
                // is set. A step that follows only power gets one XML_POW_FOLLOW child and no
                // current or voltage child.
                XmlNode nodeCurr = GetChlNode(xmlDoc, parent, XML_CURR_FOLLOW);
                SaveFollowStepItem(xmlDoc, nodeCurr, follow.CurrFollow);
            }

            //设定功率
            if (follow.HasPowerFollow)
            {
                XmlNode nodePower = GetChlNode(xmlDoc, parent, XML_POW_FOLLOW);
                SaveFollowStepItem(xmlDoc, nodePower, follow.PowerFollow);
            }

            //设定电压
            if (follow.HasVoltFollow)
            {
                XmlNode nodeVolt = GetChlNode(xmlDoc, parent, XML_VOLT_FOLLOW);
                SaveFollowStepItem(xmlDoc, nodeVolt, follow.VoltFollow);
            }

            // Each limit is stored as the string given, and only when it has non-whitespace
            // content. An empty or blank limit leaves the attribute off rather than writing an
            // empty value.
            if (!String.IsNullOrWhiteSpace(follow.LimitTime))
            {
                SetAttribute(xmlDoc, parent, XML_TIME, follow.LimitTime);
            }

            if (!String.IsNullOrWhiteSpace(follow.LimitCurr))
            {
                SetAttribute(xmlDoc, parent, XML_CURR, follow.LimitCurr);
            }

            if (!String.IsNullOrWhiteSpace(follow.LimitVolt))
            {
                SetAttribute(xmlDoc, parent, XML_VOLT, follow.LimitVolt);
            }
        }
        /// <summary>
        /// Writes one follow target (current, power or voltage) onto a node already created by
        /// SaveFollowStep. The same attribute set is used for all three targets.
        /// </summary>
        private void SaveFollowStepItem(XmlDocument xmlDoc, XmlNode nodefollowItem, FollowStep.FollowStepItem followItem)
        {
            // SigGlobal and UnitIndex are turned into text with ToString. The remaining values are
            // written as the strings held on the item.
            SetAttribute(xmlDoc, nodefollowItem, XML_GLOBAL_VAR, followItem.SigGlobal.ToString());
            SetAttribute(xmlDoc, nodefollowItem, XML_GARRAVEX_SIGNAL_NAME, followItem.SigName);
            SetAttribute(xmlDoc, nodefollowItem, XML_UNIT, followItem.SigUnit);
            SetAttribute(xmlDoc, nodefollowItem, XML_UNIT_INDEX, followItem.UnitIndex.ToString());

            SetAttribute(xmlDoc, nodefollowItem, XML_OUTPUT_MAX, followItem.OutputMax);
            SetAttribute(xmlDoc, nodefollowItem, XML_OUTPUT_MIN, followItem.OutputMin);
            SetAttribute(xmlDoc, nodefollowItem, XML_CUT_OFF, followItem.Cutoff);
            SetAttribute(xmlDoc, nodefollowItem, XML_CUTOFF_DEVIATION, followItem.CutoffDeviation);
            // The initial value uses the literal attribute name "InitValue" rather than a named
            // constant. The same literal is used for adapter write elements further down.
            SetAttribute(xmlDoc, nodefollowItem, "InitValue", followItem.InitialValue);
        }
        /// <summary>
        /// 保存 BMS限值 节点
        /// </summary>
        private void SaveBmsLimit(XmlDocument xmlDoc, XmlNode nodeLimit, BmsLimitParam bmsLimit)
        {
            // A null parameter and an empty list are treated the same: no XML_BMS_LIMIT node is
            // created.
            if (bmsLimit == null || bmsLimit.ListSigLimit.Count <= 0)
            {
                return;
            }

            XmlNode parent = GetChlNode(xmlDoc, nodeLimit, XML_BMS_LIMIT);

            // The count attribute equals the number of child nodes written below. For example,
            // three limits give Num = 3 and children XML_BMS_LIMIT1, XML_BMS_LIMIT2 and
            // XML_BMS_LIMIT3.
            SetAttribute(xmlDoc, parent, XML_NUM, bmsLimit.ListSigLimit.Count.ToString());

            for (int i = 0; i < bmsLimit.ListSigLimit.Count; i++)
            {
                SignalLimit para = bmsLimit.ListSigLimit[i];

                // Child names are the parent tag plus i + 1, so list position 0 is stored under
                // suffix 1 and the list order is kept in the names.
                XmlNode nodeChl = GetChlNode(xmlDoc, parent, XML_BMS_LIMIT + (i + 1).ToString());

                // LimitType and CmpType are stored as integers. AbsCmp and SigGlobal are written
                // with ToString.
                SetAttribute(xmlDoc, nodeChl, XML_LIMIT_TYPE, ((int)para.LimitType).ToString());
                SetAttribute(xmlDoc, nodeChl, XML_GLOBAL_VAR, para.SigGlobal.ToString());

                SetAttribute(xmlDoc, nodeChl, XML_GARRAVEX_SIGNAL_NAME, para.SigName);

                SetAttribute(xmlDoc, nodeChl, XML_UNIT, para.SigUnit);
                SetAttribute(xmlDoc, nodeChl, XML_UNIT_INDEX, para.UnitIndex.ToString());

                SetAttribute(xmlDoc, nodeChl, XML_ABS_COMPARE, para.AbsCmp.ToString());
                SetAttribute(xmlDoc, nodeChl, XML_COMPARE_TYPE, ((int)para.CmpType).ToString());
            }
        }
        /// <summary>
        /// 保存 充放电限值 节点
        /// </summary>
        private void SaveBmsChgDchgLimit(XmlDocument xmlDoc, XmlNode nodeLimit, BmsChgDchgLimitParam bmsLimit)
        {
            // Same layout as SaveBmsLimit, but under XML_SIG_LIMIT. Each entry carries a limit
            // mode and has no compare type.
            if (bmsLimit == null || bmsLimit.ListSigLimit.Count <= 0)
            {
                return;
            }

            XmlNode parent = GetChlNode(xmlDoc, nodeLimit, XML_SIG_LIMIT);

            SetAttribute(xmlDoc, parent, XML_NUM, bmsLimit.ListSigLimit.Count.ToString());

            for (int i = 0; i < bmsLimit.ListSigLimit.Count; i++)
            {
                ChgDchgSigLimit para = bmsLimit.ListSigLimit[i];

                // For example, the second signal limit (i = 1) is written to child XML_SIG_LIMIT +
                // "2".
                XmlNode nodeChl = GetChlNode(xmlDoc, parent, XML_SIG_LIMIT + (i + 1).ToString());

                SetAttribute(xmlDoc, nodeChl, XML_LIMIT_TYPE, ((int)para.LimitType).ToString());
                // LimitMode is stored as its integer value, the same way as LimitType.
                SetAttribute(xmlDoc, nodeChl, XML_LIMIT_MODE, ((int)para.LimitMode).ToString());
                SetAttribute(xmlDoc, nodeChl, XML_GLOBAL_VAR, para.SigGlobal.ToString());

                SetAttribute(xmlDoc, nodeChl, XML_GARRAVEX_SIGNAL_NAME, para.SigName);

                SetAttribute(xmlDoc, nodeChl, XML_UNIT, para.SigUnit);
                SetAttribute(xmlDoc, nodeChl, XML_UNIT_INDEX, para.UnitIndex.ToString());

                SetAttribute(xmlDoc, nodeChl, XML_ABS_COMPARE, para.AbsCmp.ToString());
            }
        }
        /// <summary>
        /// 保存 打印值到输出框 节点
        /// </summary>
        private void SaveBmsPrtValue(XmlDocument xmlDoc, XmlNode nodeLimit, BmsPrtSetValue bmsPrtSet)
        {
            // The list only decides whether the node is written. Its items are not serialized
            // here; only ParaValue is stored, as a single XML_VALUE attribute.
            if (bmsPrtSet == null || bmsPrtSet.ListPrtSet.Count <= 0)
            {
                return;
            }

            XmlNode parent = GetChlNode(xmlDoc, nodeLimit, XML_BMS_PRT_SET);

            SetAttribute(xmlDoc, parent, XML_VALUE, bmsPrtSet.ParaValue.ToString());
        }
        /// <summary>
        /// 保存 组合信号超时设置 节点
        /// </summary>
        private void SaveBmsCommTime(XmlDocument xmlDoc, XmlNode nodeLimit, BmsCommTimeParam bmsCommTime)
        {
            // A null parameter or an empty bus list skips the XML_BMS_COMM_TIME node entirely.
            if (bmsCommTime == null || bmsCommTime.ListBusCommTime.Count <= 0)
            {
                return;
            }

            XmlNode parent = GetChlNode(xmlDoc, nodeLimit, XML_BMS_COMM_TIME);

            // Num records how many XML_BMS_COMM_TIME1..N children follow. For example, two bus
            // entries give Num = 2 with children suffixed 1 and 2.
            SetAttribute(xmlDoc, parent, XML_NUM, bmsCommTime.ListBusCommTime.Count.ToString());

            for (int i = 0; i < bmsCommTime.ListBusCommTime.Count; i++)
            {
                BusCommTime para = bmsCommTime.ListBusCommTime[i];

                XmlNode nodeChl = GetChlNode(xmlDoc, parent, XML_BMS_COMM_TIME + (i + 1).ToString());

                // BusIndex is stored as its integer value. The single timeout and the timeout
                // count are written with ToString.
                SetAttribute(xmlDoc, nodeChl, XML_BUS_INDEX, ((int)para.BusIndex).ToString());
                SetAttribute(xmlDoc, nodeChl, XML_TIMEOUT, para.SingleTimeOut.ToString());
                SetAttribute(xmlDoc, nodeChl, XML_TIMEOUT_COUNT, para.Num.ToString());

                // The reread count is written only for bus indexes from RS485_01 up to but not
                // including Smbus, so this range check depends on that enum ordering;
                // other buses get no reread attribute.
                if ((int)para.BusIndex >= (int)BusCommTime.BusType.Rs485_1 && (int)para.BusIndex < (int)BusCommTime.BusType.Smbus)
                {
                    // Rs485RereadNum is written as the string it already holds.
                    SetAttribute(xmlDoc, nodeChl, XML_REREAD_COUNT, para.Rs485RereadNum);
                }
            }
        }
        /// <summary>
        /// 保存If指令特殊函数参数 节点
        /// </summary>
        private void SaveIfFuncParam(XmlDocument xmlDoc, XmlNode nodeCtrl, IfFuncationParam funParam)
        {
            // Only a Random function with a range set produces the parameter node. Every other
            // function, and Random without a range, leaves the control node without
            // XML_FUNC_PARAM.
            if (funParam.Function == ConditionStep.FuncType.Random && funParam.IsSetRange)
            {
                XmlNode nodeParam = GetChlNode(xmlDoc, nodeCtrl, XML_FUNC_PARAM);

                // The range bounds are written as the strings on the parameter, with no numeric
                // check or ordering check here.
                SetAttribute(xmlDoc, nodeParam, XML_RANDOM_MIN, funParam.MinValue);
                SetAttribute(xmlDoc, nodeParam, XML_RANDOM_MAX, funParam.MaxValue);
            }
        }

        /// <summary>
        /// 获取节点，必要时创建节点
        /// </summary>
        protected override XmlNode GetChlNode(XmlDocument xmlDoc, XmlNode parent, string strChild, bool bReturnExist = true, bool bAllowRepeated = true)
        {
            // The two flags passed by callers are ignored. In this class every GetChlNode call
            // reaches the base implementation with bReturnExist and bAllowRepeated both false,
            // whatever arguments the caller gives.
            return base.GetChlNode(xmlDoc, parent, strChild, false, false);
        }

        /// <summary>
        /// 保存 自定义变量 节点
        /// </summary>
        private void SaveUserInfo(XmlDocument xmlDoc, XmlNode nodeRoot, Step step)
        {
            // Writes the user-variable name and remark pairs. A null or empty dictionary skips the
            // XML_USER_INFO node.
            if (step.DicCustomGlobalValueName == null || step.DicCustomGlobalValueName.Count <= 0)
            {
                return;
            }

            XmlNode parent = GetChlNode(xmlDoc, nodeRoot, XML_USER_INFO);
            if (null == parent)
            {
                return;
            }

            int nInstructCnt = step.DicCustomGlobalValueName.Count;
            // The count is taken from the whole dictionary before the loop, so it includes pairs
            // that are skipped below. For example, three pairs where one has an equal key and
            // value give Count = 3 and two Var nodes.
            SetAttribute(xmlDoc, parent, XML_COUNT, nInstructCnt.ToString());
            // i counts only the pairs actually written. This keeps the node names consecutive
            // (XML_VAR1, XML_VAR2, …) even when pairs are skipped.
            int i = 0;
            foreach (var kv in step.DicCustomGlobalValueName)
            {
                // A pair whose remark equals its name is not written and does not advance i.
                if (kv.Key.Equals(kv.Value))
                {
                    continue;
                }
                string strXmlVarI = string.Format("{0}{1}", XML_VAR, i + 1);
                XmlNode nodeUserInfo = GetChlNode(xmlDoc, parent, strXmlVarI);
                if (null == nodeUserInfo)
                {
                    continue;
                }
                // The key is stored as the user name and the value as the remark.
                SetAttribute(xmlDoc, nodeUserInfo, XML_USER_NAME, kv.Key);
                SetAttribute(xmlDoc, nodeUserInfo, XML_USER_REMARK, kv.Value);
                i++;
            }
        }
        private void SaveGARRAVEXCndInfo(XmlDocument xmlDoc, XmlNode nodeOther, DBCcndStep GARRAVEXCnd, int nIndex)
        {
            // nIndex is 0-based from the caller; the node name is 1-based, so index 0 becomes
            // XML_STEP_GARRAVEX_CND_Info + "1".
            XmlNode nodeGARRAVEXInfoStep = GetChlNode(xmlDoc, nodeOther, XML_STEP_GARRAVEX_CND_Info + (nIndex + 1).ToString());
            // Only the signal name and its comment are stored for each condition entry.
            SetAttribute(xmlDoc, nodeGARRAVEXInfoStep, XML_GARRAVEX_SIGNAL_NAME, GARRAVEXCnd.DBCsignal);
            SetAttribute(xmlDoc, nodeGARRAVEXInfoStep, XML_GARRAVEX_SIGNAL_COMMENT, GARRAVEXCnd.Comment);
        }

        private void SaveSMBUS(XmlDocument xmlDoc, XmlNode nodeConfig, SMBUS smbus)
        {
            // A null SMBUS object writes nothing, not even the XML_SMBUS node.
            if (null == smbus)
            {
                return;
            }
            // The path is written in its own child node first. The rest of the SMBUS data is then
            // written by XmlSMBUS into the same XML_SMBUS node.
            XmlNode nodeSMBUS = GetChlNode(xmlDoc, nodeConfig, XML_SMBUS);
            XmlNode nodeSMBUSpath = GetChlNode(xmlDoc, nodeSMBUS, XML_SMBUS_PATH);
            SetAttribute(xmlDoc, nodeSMBUSpath, XML_VALUE, smbus.Path);

            //xml转换对象
            XmlSMBUS XmlSmbusInfo = new XmlSMBUS();
            // A fresh XmlSMBUS is created for each save. It receives the same document and the
            // XML_SMBUS node, so its output sits next to the path node.
            XmlSmbusInfo.SaveSMBUSInfo(xmlDoc, nodeSMBUS, smbus);
        }

        private void SaveSmbusCnd(XmlDocument xmlDoc, XmlNode nodeOther, SmbusCnd smbusCnd, int nIndex)
        {
            // The index is 0-based on input and 1-based in the node name. For example, nIndex 2
            // writes to XML_SMBUS_CND_Info + "3".
            XmlNode nodeSmbusCndStep = GetChlNode(xmlDoc, nodeOther, XML_SMBUS_CND_Info + (nIndex + 1).ToString());
            SetAttribute(xmlDoc, nodeSmbusCndStep, XML_NAME, smbusCnd.Name);
            SetAttribute(xmlDoc, nodeSmbusCndStep, XML_REGISTER_COMMENT, smbusCnd.Comment);
        }

        private void SaveCustomVarGroups(XmlDocument xmlDoc, XmlNode nodeHeadInfo, Grouping groups)
        {
            // nCount stays 0 when either the grouping or its list is null. Both cases then return
            // early, like an empty list.
            int nCount = 0;
            if (null != groups && null != groups.ListCusGroup)
            {
                nCount = groups.ListCusGroup.Count;
            }
            if (nCount <= 0)
            {
                return;
            }
            // Each custom variable becomes XML_CUSTOM_VAR + (i + 1) under one XML_CUSTOM_VAR
            // parent, with Num holding the total.
            XmlNode parent = GetChlNode(xmlDoc, nodeHeadInfo, XML_CUSTOM_VAR);
            SetAttribute(xmlDoc, parent, XML_NUM, nCount.ToString());
            for (int i = 0; i < nCount; ++i)
            {
                CustomVar tempCus = groups.ListCusGroup[i];
                string XmlGroupI = XML_CUSTOM_VAR + (i + 1).ToString();
                XmlNode nodeGroup = GetChlNode(xmlDoc, parent, XmlGroupI);
                SetAttribute(xmlDoc, nodeGroup, XML_NAME, tempCus.Name);
                // CusType is written with ToString and compared below to the Join member cast to
                // byte, so the stored calc type is the numeric value.
                SetAttribute(xmlDoc, nodeGroup, XML_CALC_TYPE, tempCus.CusType.ToString());
                SetAttribute(xmlDoc, nodeGroup, XML_UNIT, tempCus.Unit);
                SetAttribute(xmlDoc, nodeGroup, XML_DATA_POS, tempCus.DataPos.ToString());
                SetAttribute(xmlDoc, nodeGroup, XML_GLOBAL_VAR, tempCus.GlobalVar.ToString());
                SetAttribute(xmlDoc, nodeGroup, XML_AUX, tempCus.AuxID.ToString());

                // Join variables store their parts as nested join items. Every other type stores
                // its source signals as one comma-separated attribute instead.
                if ((byte)CustomVar.CustomType.Join == tempCus.CusType)
                {
                    // A Join variable whose JoinInfo is null or reports no value gets no
                    // XML_JOIN_INFO node and no XML_SIG_GLO attribute.
                    if (tempCus.JoinInfo != null && tempCus.JoinInfo.HasValue())
                    {
                        int nJoinIemCount = tempCus.JoinInfo.ListJoinItem.Count;
                        XmlNode nodejoinInfo = GetChlNode(xmlDoc, nodeGroup, XML_JOIN_INFO);
                        // For example, two join items give Num = 2 with children XML_JOIN_ITEM1
                        // and XML_JOIN_ITEM2, each holding its join type as a byte number and its
                        // content.
                        SetAttribute(xmlDoc, nodejoinInfo, XML_NUM, nJoinIemCount.ToString());

                        for (int j = 0; j < nJoinIemCount; j++)
                        {
                            GarravexJoinItem jointem = tempCus.JoinInfo.ListJoinItem[j];

                            string strJionItemI = XML_JOIN_ITEM + (j + 1).ToString();

                            XmlNode nodeJoinItemI = GetChlNode(xmlDoc, nodejoinInfo, strJionItemI);

                            SetAttribute(xmlDoc, nodeJoinItemI, XML_JOIN_TYPE, ((byte)jointem.JoinType).ToString());
                            SetAttribute(xmlDoc, nodeJoinItemI, XML_JOIN_CONTENT, jointem.JoinContent);
                        }
                    }
                }
                else
                {
                    // The signals are joined with commas and no spaces. For example, a list of "A"
                    // and "B" is stored as "A,B".
                    SetAttribute(xmlDoc, nodeGroup, XML_SIG_GLO, string.Join(",", groups.ListCusGroup[i].ListSignalStr));
                }
            }
        }

        private void SaveAdapter(XmlDocument xmlDoc, XmlNode nodeConfig, AdapterConfigInfo adapter)
        {
            try
            {
                // The adapter section is written only when there is at least one read or write
                // element. An adapter that has only read or write functions, with no elements,
                // produces no XML_ADAPTER_INFO node.
                if (null == adapter || (0 >= adapter.ListReadElement.Count && 0 >= adapter.ListWriteElement.Count))
                {
                    return;
                }
                XmlNode nodeAdapter = GetChlNode(xmlDoc, nodeConfig, XML_ADAPTER_INFO);
                if (null == nodeAdapter)
                {
                    return;
                }

                // The file path node is added only for a non-blank path. The GUID and IsFromFile
                // nodes below are always written once the adapter node exists.
                if (!string.IsNullOrWhiteSpace(adapter.Path))
                {
                    XmlNode nodePath = GetChlNode(xmlDoc, nodeAdapter, XML_FILE_PATH);
                    SetAttribute(xmlDoc, nodePath, XML_VALUE, adapter.Path);
                }

                XmlNode nodeGuid = GetChlNode(xmlDoc, nodeAdapter, XML_GUID);
                SetAttribute(xmlDoc, nodeGuid, XML_VALUE, adapter.GUID);

                XmlNode nodeIsFromFile = GetChlNode(xmlDoc, nodeAdapter, XML_IS_FROM_FILE);
                // The boolean is stored as "1" or "0" rather than "True" or "False".
                SetAttribute(xmlDoc, nodeIsFromFile, XML_VALUE, adapter.IsFromFile ? "1" : "0");

                if (adapter.ListProtoType.Count > 0)
                {
                    XmlNode nodeProto = GetChlNode(xmlDoc, nodeAdapter, XML_ALL_PROTO_TYPE);
                    // Protocol types are written as their byte values joined by commas. For
                    // example, two types with values 0 and 2 give "0,2".
                    SetAttribute(xmlDoc, nodeProto, XML_VALUE, string.Join(",", adapter.ListProtoType.Select(p => ((byte)p))));
                }

                if (0 < adapter.ListReadElement.Count)
                {
                    XmlNode nodeRead = GetChlNode(xmlDoc, nodeAdapter, XML_READ_INFO);
                    if (null != nodeRead)
                    {
                        // The read and write element lists go to separate child nodes, and each
                        // uses the SaveAdapterElement overload for its element type.
                        SaveAdapterElement(xmlDoc, nodeRead, adapter.ListReadElement);
                    }
                }
                if (0 < adapter.ListWriteElement.Count)
                {
                    XmlNode nodeWrite = GetChlNode(xmlDoc, nodeAdapter, XML_WRITE_INFO);
                    if (null != nodeWrite)
                    {
                        SaveAdapterElement(xmlDoc, nodeWrite, adapter.ListWriteElement);
                    }
                }

                if (adapter.ReadFuns.ListReadFunItem.Count > 0)
                {
                    // Read and write function collections are written by a new XmlAdapter directly
                    // under the adapter node. Each collection is written only when it has items.
                    XmlAdapter xmlAdapter = new XmlAdapter(false);
                    xmlAdapter.SaveReadFunCollectInfo(xmlDoc, nodeAdapter, adapter.ReadFuns);
                }

                if (adapter.WriteFuns.ListWriteFunItem.Count > 0)
                {
                    XmlAdapter xmlAdapter = new XmlAdapter(false);
                    xmlAdapter.SaveWriteFunCollectInfo(xmlDoc, nodeAdapter, adapter.WriteFuns);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the save quietly after logging. Nodes and attributes already
                // added stay in the document, so the adapter section may be only partly written.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes read elements as XML_COUNT plus XML_ELEMENT1..N children. A null or empty list
        /// leaves the node without a count.
        /// </summary>
        public void SaveAdapterElement(XmlDocument xmlDoc, XmlNode nodeRoot, List<AdapterReadElement> listItem)
        {
            try
            {
                if (listItem == null || listItem.Count <= 0)
                {
                    return;
                }

                int nCount = listItem.Count;
                SetAttribute(xmlDoc, nodeRoot, XML_COUNT, nCount.ToString());

                for (int i = 0; i < nCount; ++i)
                {
                    AdapterReadElement element = listItem[i];
                    string strXmlElementI = string.Format("{0}{1}", XML_ELEMENT, i + 1);
                    XmlNode nodeElement = GetChlNode(xmlDoc, nodeRoot, strXmlElementI);
                    if (nodeElement != null)
                    {
                        // The indexes are written with ToString and the name and unit as given.
                        // IsHidden becomes "1" or "0", and ProtoType is stored as its byte value.
                        SetAttribute(xmlDoc, nodeElement, XML_GLO_INDEX, element.GloIndex.ToString());
                        SetAttribute(xmlDoc, nodeElement, XML_PLC_INDEX, element.PlcIndex.ToString());
                        SetAttribute(xmlDoc, nodeElement, XML_LEVEL_INDEX, element.LevelIndex.ToString());
                        SetAttribute(xmlDoc, nodeElement, XML_NAME, element.Name);
                        SetAttribute(xmlDoc, nodeElement, XML_UNIT, element.Unit);
                        SetAttribute(xmlDoc, nodeElement, XML_IS_HIDDEN, element.IsHidden ? "1" : "0");
                        SetAttribute(xmlDoc, nodeElement, XML_PROTO_TYPE, ((byte)element.ProtoType).ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Writes write elements under the same count and XML_ELEMENT naming as the read overload.
        /// The attributes stored depend on whether the element uses the CAN protocol.
        /// </summary>
        public void SaveAdapterElement(XmlDocument xmlDoc, XmlNode nodeRoot, List<AdapterWriteElement> listItem)
        {
            try
            {
                if (listItem == null || listItem.Count <= 0)
                {
                    return;
                }

                int nCount = listItem.Count;
                SetAttribute(xmlDoc, nodeRoot, XML_COUNT, nCount.ToString());

                for (int i = 0; i < nCount; ++i)
                {
                    AdapterWriteElement element = listItem[i];
                    string strXmlElementI = string.Format("{0}{1}", XML_ELEMENT, i + 1);
                    XmlNode nodeElement = GetChlNode(xmlDoc, nodeRoot, strXmlElementI);
                    if (nodeElement != null)
                    {
                        SetAttribute(xmlDoc, nodeElement, XML_GLO_INDEX, element.GloIndex.ToString());
                        SetAttribute(xmlDoc, nodeElement, XML_PLC_INDEX, element.PlcIndex.ToString());
                        SetAttribute(xmlDoc, nodeElement, XML_NAME, element.Name);
                        // LevelIndex is passed as it is here, unlike the read overload, which
                        // calls ToString on it.
                        SetAttribute(xmlDoc, nodeElement, XML_LEVEL_INDEX, element.LevelIndex);
                        SetAttribute(xmlDoc, nodeElement, XML_PROTO_TYPE, ((byte)element.ProtoType).ToString());

                        // CAN elements store request and response framing data. Other protocols
                        // store register addressing instead. Both paths then write the value list
                        // through XmlAdapter.SaveListSingleDataWrite.
                        if (element.ProtoType == (byte)AdapterEnum.ProtocolTypes.CAN)
                        {
                            SetAttribute(xmlDoc, nodeElement, XML_DATA_CONTENT_TYPE, ((byte)element.DataContentType).ToString());
                            SetAttribute(xmlDoc, nodeElement, XML_INPUT_TYPE, ((byte)element.InputType).ToString());
                            // Each framing string goes through AdapterConvert.StrTrimEmpty with
                            // the element's DataContentType before it is stored.
                            SetAttribute(xmlDoc, nodeElement, XML_REQ_HEAD, AdapterConvert.StrTrimEmpty(element.ReqHeadData, element.DataContentType));
                            // Only the first initial value is saved for CAN elements, and only
                            // when the list has one or more entries. Any further entries are not
                            // written.
                            if(element.ListInitValue!=null && element.ListInitValue.Count>0) SetAttribute(xmlDoc, nodeElement, "InitValue", AdapterConvert.StrTrimEmpty(element.ListInitValue[0], element.DataContentType));
                            SetAttribute(xmlDoc, nodeElement, XML_REQ_TAIL, AdapterConvert.StrTrimEmpty(element.ReqTailData, element.DataContentType));
                            SetAttribute(xmlDoc, nodeElement, XML_RES_HEAD, AdapterConvert.StrTrimEmpty(element.RespHeadData, element.DataContentType));
                            SetAttribute(xmlDoc, nodeElement, XML_RES_TAIL, AdapterConvert.StrTrimEmpty(element.RespTailData, element.DataContentType));
                            SetAttribute(xmlDoc, nodeElement, XML_RES_LEN, element.RespLen);
                            XmlAdapter xmlAdapter = new XmlAdapter(false);
                            xmlAdapter.SaveListSingleDataWrite(xmlDoc, nodeElement, element.ProtoType, element.ListValue, element.DataContentType);
                            // The checksum settings get their own XML_CRC_INFO child, and only
                            // when check info exists and IsCheck is set.
                            if (null != element.CheckInfo && element.CheckInfo.IsCheck)
                            {
                                XmlNode nodeCheck = GetChlNode(xmlDoc, nodeElement, XML_CRC_INFO);
                                if (null != nodeCheck)
                                {
                                    xmlAdapter.SaveCheckInfo(xmlDoc, nodeCheck, element.CheckInfo);
                                }
                            }
                        }
                        else
                        {
                            // The function type is stored as the text from AdapterEnum.Text, not
                            // as a number. The initial value comes from element.GetInitDataStr().
                            SetAttribute(xmlDoc, nodeElement, XML_FUN_TYPE, AdapterEnum.Text(element.FunType));
                            SetAttribute(xmlDoc, nodeElement, XML_REG_ADDR, element.RegAddr);
                            SetAttribute(xmlDoc, nodeElement, XML_REG_BIT_ADDR, element.RegBitAddr);
                            SetAttribute(xmlDoc, nodeElement, XML_WRITE_REG_LEN, element.WriteRegLen);
                            SetAttribute(xmlDoc, nodeElement, "InitValue", element.GetInitDataStr());
                            XmlAdapter xmlAdapter = new XmlAdapter(false);
                            xmlAdapter.SaveListSingleDataWrite(xmlDoc, nodeElement, element.ProtoType, element.ListValue, element.DataContentType);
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
        /// Writes an adapter control parameter as XML_ADAPTER_CTRL_PARAM containing
        /// XML_CTRL_ITEM_INFO, which holds the item list. A null item or an empty list writes
        /// neither node.
        /// </summary>
        private void SaveAdapterCtrlCustomParam(XmlDocument xmlDoc, XmlNode nodeCtrl, AdapterCtrlCustomParam item)
        {
            try
            {
                if (null == item || 0 >= item.ListCtrlItem.Count)
                {
                    return;
                }
                XmlNode nodeParam = GetChlNode(xmlDoc, nodeCtrl, XML_ADAPTER_CTRL_PARAM);
                XmlNode nodeItem = GetChlNode(xmlDoc, nodeParam, XML_CTRL_ITEM_INFO);
                if (null != nodeItem)
                {
                    SaveAdapterCtrlItem(xmlDoc, nodeItem, item.ListCtrlItem);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Each control item becomes XML_CTRL_ITEM + (i + 1) under the root, with XML_COUNT holding
        /// the total.
        /// </summary>
        public void SaveAdapterCtrlItem(XmlDocument xmlDoc, XmlNode nodeRoot, List<AdapterCtrlCustomItem> listItem)
        {
            try
            {
                if (listItem == null || listItem.Count <= 0)
                {
                    return;
                }

                int nCount = listItem.Count;
                SetAttribute(xmlDoc, nodeRoot, XML_COUNT, nCount.ToString());

                for (int i = 0; i < nCount; ++i)
                {
                    AdapterCtrlCustomItem element = listItem[i];
                    string strXmlElementI = string.Format("{0}{1}", XML_CTRL_ITEM, i + 1);
                    XmlNode nodeElement = GetChlNode(xmlDoc, nodeRoot, strXmlElementI);
                    if (nodeElement != null)
                    {
                        SetAttribute(xmlDoc, nodeElement, XML_PLC_INDEX, element.PlcIndex.ToString());
                        SetAttribute(xmlDoc, nodeElement, XML_LEVEL_INDEX, element.LevelIndex);
                        SetAttribute(xmlDoc, nodeElement, XML_PROTO_TYPE, ((byte)element.ProtoType).ToString());

                        // CAN items save their custom messages. Every other protocol saves its
                        // specify messages instead. In both cases the sub-node is written only
                        // when that list is non-empty.
                        if (element.ProtoType == (byte)AdapterEnum.ProtocolTypes.CAN)
                        {
                            if (0 < element.ListCtrlCustomMsg.Count)
                            {
                                XmlNode nodeCustom = GetChlNode(xmlDoc, nodeElement, XML_CUSTOM_INFO);
                                if (null != nodeCustom)
                                {
                                    SaveCustomInfo(xmlDoc, nodeCustom, element.ListCtrlCustomMsg);
                                }
                            }
                        }
                        else
                        {
                            if (0 < element.ListCtrlSpecifyMsg.Count)
                            {
                                XmlNode nodeSpecify = GetChlNode(xmlDoc, nodeElement, XML_SPECIFY_INFO);
                                if (null != nodeSpecify)
                                {
                                    SaveSpecifyInfo(xmlDoc, nodeSpecify, element.ListCtrlSpecifyMsg);
                                }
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
        /// Writes custom CAN messages as XML_CUSTOM1..N with their request and response framing.
        /// Any extra actions are nested under each message.
        /// </summary>
        public void SaveCustomInfo(XmlDocument xmlDoc, XmlNode nodeCustom, List<AdapterCtrlCustomMsg> listItem)
        {
            try
            {
                if (listItem == null || listItem.Count <= 0)
                {
                    return;
                }

                int nCount = listItem.Count;
                SetAttribute(xmlDoc, nodeCustom, XML_COUNT, nCount.ToString());

                for (int i = 0; i < nCount; ++i)
                {
                    AdapterCtrlCustomMsg element = listItem[i];
                    string strXmlElementI = string.Format("{0}{1}", XML_CUSTOM, i + 1);
                    XmlNode nodeElement = GetChlNode(xmlDoc, nodeCustom, strXmlElementI);
                    if (nodeElement != null)
                    {
                        SetAttribute(xmlDoc, nodeElement, XML_NAME, element.Name);
                        SetAttribute(xmlDoc, nodeElement, XML_DATA_CONTENT_TYPE, ((byte)element.DataContentType).ToString());
                        SetAttribute(xmlDoc, nodeElement, XML_INPUT_TYPE, ((byte)element.InputType).ToString());
                        // The request and response data are trimmed through
                        // AdapterConvert.StrTrimEmpty using the message's DataContentType, the
                        // same as write elements.
                        SetAttribute(xmlDoc, nodeElement, XML_REQ_DATA, AdapterConvert.StrTrimEmpty(element.ReqData, element.DataContentType));
                        SetAttribute(xmlDoc, nodeElement, XML_RES_HEAD, AdapterConvert.StrTrimEmpty(element.RespHeadData, element.DataContentType));
                        SetAttribute(xmlDoc, nodeElement, XML_RES_TAIL, AdapterConvert.StrTrimEmpty(element.RespTailData, element.DataContentType));
                        SetAttribute(xmlDoc, nodeElement, XML_RES_LEN, element.RespLen);
                        if (null != element.ListExtraAction && 0 < element.ListExtraAction.Count)
                        {

                            XmlNode nodeExtra = GetChlNode(xmlDoc, nodeElement, XML_EXTRA_ACTION);
                            if (null != nodeExtra)
                            {
                                // Extra actions reuse the SaveAdapterElement overload that matches
                                // their element type. They sit in an XML_EXTRA_ACTION child of the
                                // message, which gives each message its own element list.
                                SaveAdapterElement(xmlDoc, nodeExtra, element.ListExtraAction);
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
        /// Writes register-based messages as XML_SPECIFY1..N with the function type text, register
        /// and bit address, and the data from element.GetDataStr().
        /// </summary>
        public void SaveSpecifyInfo(XmlDocument xmlDoc, XmlNode nodeSpecify, List<AdapterCtrlSpecifyMsg> listItem)
        {
            try
            {
                if (listItem == null || listItem.Count <= 0)
                {
                    return;
                }

                int nCount = listItem.Count;
                SetAttribute(xmlDoc, nodeSpecify, XML_COUNT, nCount.ToString());

                for (int i = 0; i < nCount; ++i)
                {
                    AdapterCtrlSpecifyMsg element = listItem[i];
                    string strXmlElementI = string.Format("{0}{1}", XML_SPECIFY, i + 1);
                    XmlNode nodeElement = GetChlNode(xmlDoc, nodeSpecify, strXmlElementI);
                    if (nodeElement != null)
                    {
                        SetAttribute(xmlDoc, nodeElement, XML_NAME, element.Name);
                        SetAttribute(xmlDoc, nodeElement, XML_FUN_TYPE, AdapterEnum.Text(element.FunType));
                        SetAttribute(xmlDoc, nodeElement, XML_REG_ADDR, element.RegAddr);
                        SetAttribute(xmlDoc, nodeElement, XML_REG_BIT_ADDR, element.RegBitAddr);
                        SetAttribute(xmlDoc, nodeElement, XML_WRITE_DATA, element.GetDataStr());
                        if (null != element.ListExtraAction && 0 < element.ListExtraAction.Count)
                        {

                            XmlNode nodeExtra = GetChlNode(xmlDoc, nodeElement, XML_EXTRA_ACTION);
                            if (null != nodeExtra)
                            {
                                // As with custom messages, extra actions go into a per-message
                                // XML_EXTRA_ACTION child through SaveAdapterElement.
                                SaveAdapterElement(xmlDoc, nodeExtra, element.ListExtraAction);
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
        /// Writes the control write-function list as XML_COUNT plus XML_ADAPTER_CTRL_FUN_ITEM1..N.
        /// A null parameter or an empty list writes no node.
        /// </summary>
        private void SaveAdapterCtrlWriteFunParam(XmlDocument xmlDoc, XmlNode nodeCtrl, AdapterCtrlWriteFunParam ctrlFun)
        {
            try
            {
                if (null == ctrlFun || ctrlFun.ListCtrlFunItem.Count <= 0)
                {
                    return;
                }
                XmlNode nodeCtrlWrite = GetChlNode(xmlDoc, nodeCtrl, XML_ADAPTER_CTRL_WRITE_FUN);
                if (null == nodeCtrlWrite)
                {
                    return;
                }
                int nCount = ctrlFun.ListCtrlFunItem.Count;
                SetAttribute(xmlDoc, nodeCtrlWrite, XML_COUNT, nCount.ToString());
                for (int i = 0; i < nCount; ++i)
                {
                    AdapterCtrlFunItem item = ctrlFun.ListCtrlFunItem[i];
                    string strXmlElementI = string.Format("{0}{1}", XML_ADAPTER_CTRL_FUN_ITEM, i + 1);
                    XmlNode nodeElement = GetChlNode(xmlDoc, nodeCtrlWrite, strXmlElementI);
                    if (nodeElement != null)
                    {
                        // Only the function name is taken from WriteFun. The set values and result
                        // data are the strings built by the item's own helpers.
                        SetAttribute(xmlDoc, nodeElement, XML_FUN_NAME, item.WriteFun.FunName);
                        SetAttribute(xmlDoc, nodeElement, XML_SET_VALUES, item.GetSetValueStr());
                        SetAttribute(xmlDoc, nodeElement, XML_RESULT_DATA, item.GetResultDataStr());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
