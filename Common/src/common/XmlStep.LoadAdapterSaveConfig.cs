/*
 * Reads adapter (communication) settings out of a parsed step-parameter tree into a Step, and
 * writes a whole Step back out as XML text or a file. Loading runs top-down: LoadAdapter finds the
 * adapter section, then passes the read and write sections to the two LoadAdapterElement
 * overloads, which visit children named by a prefix plus a 1-based index up to a stored count.
 * Control items, custom messages and specify messages reuse the write overload for their extra
 * actions. The adapter-map loaders parse raw XML into the shared _stepValues tree first, replacing
 * whatever it held. Saving fills a fresh document section by section in a fixed order, trims it,
 * and returns it as text in the class encoding.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace Common
{
    public partial class XmlStep : XmlBts
    {
        #region 导入参数

        #region 载入通讯信息

        /// <summary>
        /// Fills step.Adapter from the adapter section under config. If that section is absent, the
        /// method returns before touching the step, so the existing adapter is kept. Any exception
        /// is logged and swallowed, so the caller cannot tell a failed load from a good one, and a
        /// partly filled adapter can stay on the step.
        /// </summary>
        private void LoadAdapter(StepParamItem config, Step step)
        {
            try
            {
                #region 总内容
                // The adapter section is looked up once, and every field below is read relative to
                // it rather than to config.
                StepParamItem nodeRoot = FirstChlNode(config, XML_ADAPTER_INFO);
                if (nodeRoot == null)
                {
                    return;
                }

                // A new object is assigned only after the section is found, so nothing from the
                // previous adapter object carries over into this load.
                step.Adapter = new AdapterConfigInfo();

                #region 主基体
                //客户端包
                StepParamItem nodeFilePath = FirstChlNode(nodeRoot, XML_FILE_PATH);
                if (nodeFilePath != null)
                {
                    // When the file-path child is missing, Path keeps whatever the freshly created
                    // adapter object starts with.
                    step.Adapter.Path = InnerTextStr(nodeFilePath, XML_VALUE);
                }

                // This counter is used only by the protocol-type list below.
                int count = 0;
                //BTS上位机的唯一标识通过的唯一标识

                StepParamItem nodeGUID = FirstChlNode(nodeRoot, XML_GUID);
                if (nodeGUID != null)
                {
                    // The GUID is stored as the raw string from the value attribute, with no
                    // parsing or format check.
                    string guid = InnerTextStr(nodeGUID, XML_VALUE);
                    step.Adapter.GUID = guid;
                }

                StepParamItem nodeIsFormFile = FirstChlNode(nodeRoot, XML_IS_FROM_FILE);
                if (nodeIsFormFile != null)
                {
                    // Only the exact text "1" sets IsFromFile; any other value, such as "true" or
                    // "0", clears it. When the child node is absent, the flag is left at the new
                    // object's default.
                    if (InnerTextStr(nodeIsFormFile, XML_VALUE).Equals("1"))
                    {
                        step.Adapter.IsFromFile = true;
                    }
                    else
                    {
                        step.Adapter.IsFromFile = false;
                    }
                }

                #region 协议类型
                StepParamItem nodeAllProtoType = FirstChlNode(nodeRoot, XML_ALL_PROTO_TYPE);
                if (nodeAllProtoType != null)
                {
                    string outer = InnerTextStr(nodeAllProtoType, XML_VALUE);
                    // Protocol types are stored as one comma-separated value. RemoveEmptyEntries
                    // drops blanks, so "1,,3" becomes the two entries "1" and "3", and count
                    // becomes 2.
                    List<string> ProtoTypeStr = outer.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries).ToList();

                    count = ProtoTypeStr.Count;

                    // The list is created only when the protocol node exists; otherwise
                    // ListProtoType is not assigned in this method.
                    step.Adapter.ListProtoType = new List<AdapterEnum.ProtocolTypes>();
                    for (int i = 0; i < count; i++)
                    {
                        int nType;
                        // The TryParse result is ignored. A non-numeric entry leaves nType at 0,
                        // and that 0 is still added to the list as a protocol value.
                        int.TryParse(ProtoTypeStr[i], out nType);

                        // The cast through byte keeps only the low 8 bits in the default unchecked
                        // context. For example, 257 becomes 1 before it is converted to the enum.
                        step.Adapter.ListProtoType.Add((AdapterEnum.ProtocolTypes)(byte)nType);
                    }
                }
                #endregion

                StepParamItem nodeReadInfo = FirstChlNode(nodeRoot, XML_READ_INFO);
                if (nodeReadInfo != null)
                {
                    //读协议信息
                    step.Adapter.ListReadElement = new List<AdapterReadElement>();
                    // The read section goes to the AdapterReadElement overload, which appends to
                    // this newly created list.
                    LoadAdapterElement(nodeReadInfo, step.Adapter.ListReadElement);

                }
                StepParamItem nodeWriteInfo = FirstChlNode(nodeRoot, XML_WRITE_INFO);
                if (nodeWriteInfo != null)
                {
                    //写协议信息
                    step.Adapter.ListWriteElement = new List<AdapterWriteElement>();
                    // The write section goes to the AdapterWriteElement overload. Each write
                    // element can hold a nested value list and check info.
                    LoadAdapterElement(nodeWriteInfo, step.Adapter.ListWriteElement);
                }

                // One XmlAdapter is shared by both function collections. Both are read from
                // nodeRoot, the adapter section itself, not from a child of it.
                XmlAdapter lightAdapter = new XmlAdapter(false);

                #region 读取方法集合
                step.Adapter.ReadFuns = new ReadFunCollection();
                lightAdapter.LoadReadFunCollectInfo(nodeRoot, step.Adapter.ReadFuns);
                #endregion

                #region 写入方法集合
                step.Adapter.WriteFuns = new WriteFunCollection();
                lightAdapter.LoadWriteFunCollectInfo(nodeRoot, step.Adapter.WriteFuns);
                #endregion
                #endregion

                // This runs only after all lists and function collections are assigned. If an
                // exception occurs earlier, control jumps to the catch, and this call is skipped.
                step.RefreshElementInfo();
                #endregion
            }
            catch (Exception ex)
            {
                // The full exception text is logged. Nothing is rethrown, so the caller carries on
                // with whatever the adapter already holds.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads up to count children named element prefix plus 1..count from nodeRoot. Indices
        /// with no matching child are skipped, so count 3 with only children 1 and 3 yields two
        /// items. Items are appended, and entries already in listItem are kept. An exception stops
        /// the loop, but items added before it remain in the list.
        /// </summary>
        public void LoadAdapterElement(StepParamItem nodeRoot, List<AdapterReadElement> listItem)
        {
            try
            {
                //读协议头
                int count = InnerTextInt(nodeRoot, XML_COUNT);
                // The loop trusts the count attribute. Children beyond count are never read, even
                // if they exist.
                for (int i = 0; i < count; i++)
                {
                    AdapterReadElement item = new AdapterReadElement();
                    // Names are 1-based: when i is 0, the lookup uses the prefix followed by "1".
                    string strItemIndex = string.Format("{0}{1}", XML_ELEMENT, i + 1);
                    StepParamItem nodeItem = FirstChlNode(nodeRoot, strItemIndex);
                    if (nodeItem == null)
                    {
                        continue;
                    }

                    // PlcIndex and GloIndex are read as integers. LevelIndex, Name and Unit stay
                    // strings, exactly as stored.
                    item.PlcIndex = InnerTextInt(nodeItem, XML_PLC_INDEX);

                    item.GloIndex = InnerTextInt(nodeItem, XML_GLO_INDEX);
                    item.LevelIndex = InnerTextStr(nodeItem, XML_LEVEL_INDEX);
                    item.Name = InnerTextStr(nodeItem, XML_NAME);
                    item.Unit = InnerTextStr(nodeItem, XML_UNIT);

                    // Same rule as IsFromFile: only the text "1" marks the element hidden.
                    if (InnerTextStr(nodeItem, XML_IS_HIDDEN).Equals("1"))
                    {
                        item.IsHidden = true;
                    }
                    else
                    {
                        item.IsHidden = false;
                    }
                    // The protocol type is truncated to its low byte before the enum cast, the
                    // same as in the adapter's protocol list.
                    item.ProtoType = (AdapterEnum.ProtocolTypes)(byte)InnerTextInt(nodeItem, XML_PROTO_TYPE);
                    // List order follows the index order of the XML children, not their order in
                    // the document.
                    listItem.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads write elements using the same 1-based child naming as the read overload. It
        /// branches on ProtoType: Custom elements read raw frame parts formatted by content type,
        /// and other protocol types read function type and register fields. It is also called to
        /// load the extra actions of custom and specify messages.
        /// </summary>
        public void LoadAdapterElement(StepParamItem nodeRoot, List<AdapterWriteElement> listItem)
        {
            try
            {
                //写协议数据
                int count = InnerTextInt(nodeRoot, XML_COUNT);
                for (int i = 0; i < count; i++)
                {
                    AdapterWriteElement item = new AdapterWriteElement();
                    string strItemIndex = string.Format("{0}{1}", XML_ELEMENT, i + 1);
                    StepParamItem nodeItem = FirstChlNode(nodeRoot, strItemIndex);

                    if (nodeItem == null)
                    {
                        continue;
                    }

                    // ProtoType is read first because it picks the branch below, and the
                    // non-custom branch also needs it to decode FunType.
                    item.ProtoType = (AdapterEnum.ProtocolTypes)(byte)InnerTextInt(nodeItem, XML_PROTO_TYPE);
                    item.PlcIndex = InnerTextInt(nodeItem, XML_PLC_INDEX);
                    item.GloIndex = InnerTextInt(nodeItem, XML_GLO_INDEX);
                    item.LevelIndex = InnerTextStr(nodeItem, XML_LEVEL_INDEX);
                    item.Name = InnerTextStr(nodeItem, XML_NAME);

                    if (item.ProtoType == AdapterEnum.ProtocolTypes.Custom)
                    {
                        #region net协议
                        // DataContentType must be set before the frame fields, because each
                        // HexStrEmptyFormat call below receives it.
                        item.DataContentType = (AdapterEnum.DataContentTypes)(byte)InnerTextInt(nodeItem, XML_DATA_CONTENT_TYPE);
                        item.InputType = (AdapterEnum.InputTypes)(byte)InnerTextInt(nodeItem, XML_INPUT_TYPE);

                        item.ReqHeadData = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, XML_REQ_HEAD), item.DataContentType);

                        #region 初始值
                        item.ListInitValue = new List<string>();
                        // In the custom branch, the init value is kept as one formatted string.
                        // The list therefore holds at most one entry and stays empty when the
                        // formatted value is blank or whitespace.
                        string initValue = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, "InitValue"), item.DataContentType);
                        if (!string.IsNullOrWhiteSpace(initValue))
                        {
                            item.ListInitValue.Add(initValue);
                        }
                        #endregion

                        item.ReqTailData = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, XML_REQ_TAIL), item.DataContentType);
                        item.RespHeadData = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, XML_RES_HEAD), item.DataContentType);
                        item.RespTailData = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, XML_RES_TAIL), item.DataContentType);
                        // RespLen is stored as raw text, without the hex formatting applied to the
                        // head and tail fields.
                        item.RespLen = InnerTextStr(nodeItem, XML_RES_LEN);

                        item.ListValue = new List<SingleDataWrite>();
                        XmlAdapter lightAdapter = new XmlAdapter(false);
                        // The value list is read from the element node itself, using the protocol
                        // and content type already set on the item.
                        lightAdapter.LoadListSingleDataWrite(nodeItem, item.ProtoType, item.ListValue, item.DataContentType);

                        StepParamItem nodeCheckInfo = FirstChlNode(nodeItem, XML_CRC_INFO);
                        if (nodeCheckInfo != null)
                        {
                            // Check info is loaded only when its child exists. item.CheckInfo is
                            // passed in as the target and is not assigned anywhere in this method.
                            lightAdapter.LoadCheckInfo(nodeCheckInfo, item.CheckInfo);
                        }
                        #endregion
                    }
                    else
                    {
                        #region 公标
                        // The function type is decoded from its text together with the protocol
                        // type, so the same text can map differently for different protocols.
                        item.FunType = AdapterEnum.GetFunTypes(InnerTextStr(nodeItem, XML_FUN_TYPE), item.ProtoType);
                        item.RegAddr = InnerTextStr(nodeItem, XML_REG_ADDR);
                        item.RegBitAddr = InnerTextStr(nodeItem, XML_REG_BIT_ADDR);
                        item.WriteRegLen = InnerTextStr(nodeItem, XML_WRITE_REG_LEN);

                        #region 初始值
                        item.ListInitValue = new List<string>();

                        string initValue = InnerTextStr(nodeItem, "InitValue");
                        if (!string.IsNullOrWhiteSpace(initValue))
                        {
                            // For non-custom elements, init values are a comma list with no hex
                            // formatting. For example, "10,,20" becomes the entries "10" and "20".
                            item.ListInitValue = initValue.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                        #endregion

                        item.ListValue = new List<SingleDataWrite>();
                        XmlAdapter lightAdapter = new XmlAdapter(false);
                        // In this branch DataContentType is not read from XML, so the value passed
                        // here is whatever the new item holds by default.
                        lightAdapter.LoadListSingleDataWrite(nodeItem, item.ProtoType, item.ListValue, item.DataContentType);
                        #endregion
                    }

                    // Both branches reach this line, so every element whose indexed child was
                    // found gets added.
                    listItem.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// ListCtrlItem is replaced and filled only when the control-item child exists. Otherwise
        /// the target object is left unchanged.
        /// </summary>
        private void LoadAdapterCtrlCustomParam(StepParamItem nodeRoot, AdapterCtrlCustomParam item)
        {
            try
            {
                StepParamItem nodeItem = FirstChlNode(nodeRoot, XML_CTRL_ITEM_INFO);
                if (nodeItem != null)
                {
                    item.ListCtrlItem = new List<AdapterCtrlCustomItem>();
                    LoadAdapterCtrlItem(nodeItem, item.ListCtrlItem);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads control items named by the control-item prefix plus a 1-based index. Unlike the
        /// element loaders, an item whose custom or specify sub-node is missing is dropped: the
        /// continue skips the Add at the end.
        /// </summary>
        public void LoadAdapterCtrlItem(StepParamItem nodeRoot, List<AdapterCtrlCustomItem> listItem)
        {
            try
            {
                int count = InnerTextInt(nodeRoot, XML_COUNT);
                for (int i = 0; i < count; i++)
                {
                    AdapterCtrlCustomItem item = new AdapterCtrlCustomItem();
                    string strItemIndex = string.Format("{0}{1}", XML_CTRL_ITEM, i + 1);
                    StepParamItem nodeItem = FirstChlNode(nodeRoot, strItemIndex);
                    if (nodeItem == null)
                    {
                        continue;
                    }

                    item.PlcIndex = InnerTextInt(nodeItem, XML_PLC_INDEX);
                    item.LevelIndex = InnerTextStr(nodeItem, XML_LEVEL_INDEX);
                    // The protocol is truncated to a byte, then decides which message list the
                    // item gets.
                    item.ProtoType = (AdapterEnum.ProtocolTypes)(byte)InnerTextInt(nodeItem, XML_PROTO_TYPE);

                    // Only the list that matches the protocol is created. The other message list
                    // is not assigned on this item.
                    if (item.ProtoType == AdapterEnum.ProtocolTypes.Custom)
                    {
                        //特定专用的通讯定制
                        item.ListCtrlCustomMsg = new List<AdapterCtrlCustomMsg>();
                        StepParamItem nodeCustomInfo = FirstChlNode(nodeItem, XML_CUSTOM_INFO);
                        if (nodeCustomInfo == null)
                        {
                            continue;
                        }
                        // Custom messages go into the list created just above, which this item
                        // then carries into listItem.
                        LoadCustomInfo(nodeCustomInfo, item.ListCtrlCustomMsg);
                    }
                    else
                    {
                        //公标
                        item.ListCtrlSpecifyMsg = new List<AdapterCtrlSpecifyMsg>();
                        StepParamItem nodeSpecifyInfo = FirstChlNode(nodeItem, XML_SPECIFY_INFO);
                        if (nodeSpecifyInfo == null)
                        {
                            continue;
                        }
                        // The item's protocol is passed down so that each specify message decodes
                        // its function type against it.
                        LoadSpecifyInfo(nodeSpecifyInfo, item.ListCtrlSpecifyMsg, item.ProtoType);
                    }

                    listItem.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads custom messages, each indexed by the custom prefix plus 1..count. Each message's
        /// extra actions are loaded through the write-element overload. ListExtraAction is always
        /// created, so it is empty rather than unassigned when the message has no extra-action
        /// node.
        /// </summary>
        public void LoadCustomInfo(StepParamItem nodeCustom, List<AdapterCtrlCustomMsg> listItem)
        {
            try
            {
                int count = InnerTextInt(nodeCustom, XML_COUNT);
                for (int i = 0; i < count; i++)
                {
                    AdapterCtrlCustomMsg item = new AdapterCtrlCustomMsg();
                    string strItemIndex = string.Format("{0}{1}", XML_CUSTOM, i + 1);

                    StepParamItem nodeItem = FirstChlNode(nodeCustom, strItemIndex);
                    if (nodeItem == null)
                    {
                        continue;
                    }

                    item.Name = InnerTextStr(nodeItem, XML_NAME);
                    // Content and input types are truncated to a byte before the enum cast.
                    // Content type must come first, because the request and response fields below
                    // are formatted with it.
                    item.DataContentType = (AdapterEnum.DataContentTypes)(byte)InnerTextInt(nodeItem, XML_DATA_CONTENT_TYPE);
                    item.InputType = (AdapterEnum.InputTypes)(byte)InnerTextInt(nodeItem, XML_INPUT_TYPE);
                    item.ReqData = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, XML_REQ_DATA), item.DataContentType);
                    item.RespHeadData = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, XML_RES_HEAD), item.DataContentType);
                    item.RespTailData = AdapterConvert.HexStrEmptyFormat(InnerTextStr(nodeItem, XML_RES_TAIL), item.DataContentType);
                    // The response length stays unformatted text, as it does in the write-element
                    // loader.
                    item.RespLen = InnerTextStr(nodeItem, XML_RES_LEN);

                    item.ListExtraAction = new List<AdapterWriteElement>();
                    StepParamItem nodeExtra = FirstChlNode(nodeItem, XML_EXTRA_ACTION);
                    if (nodeExtra != null)
                    {
                        LoadAdapterElement(nodeExtra, item.ListExtraAction);
                    }

                    listItem.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads specify messages for a standard-protocol control item. The parameter t is that
        /// item's protocol and is used only to decode each message's function type.
        /// </summary>
        public void LoadSpecifyInfo(StepParamItem nodeSpecify, List<AdapterCtrlSpecifyMsg> listItem, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                int count = InnerTextInt(nodeSpecify, XML_COUNT);
                for (int i = 0; i < count; i++)
                {
                    AdapterCtrlSpecifyMsg item = new AdapterCtrlSpecifyMsg();
                    string strItemIndex = string.Format("{0}{1}", XML_SPECIFY, i + 1);
                    StepParamItem nodeItem = FirstChlNode(nodeSpecify, strItemIndex);

                    if (nodeItem == null)
                    {
                        continue;
                    }
                    item.Name = InnerTextStr(nodeItem, XML_NAME);
                    item.FunType = AdapterEnum.GetFunTypes(InnerTextStr(nodeItem, XML_FUN_TYPE), t);
                    item.RegAddr = InnerTextStr(nodeItem, XML_REG_ADDR);
                    item.RegBitAddr = InnerTextStr(nodeItem, XML_REG_BIT_ADDR);

                    // Write data is a comma list with blanks removed. For example, "1,2" becomes
                    // two entries, and empty text gives an empty list.
                    item.ListData = InnerTextStr(nodeItem, XML_WRITE_DATA).Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries).ToList();

                    item.ListExtraAction = new List<AdapterWriteElement>();
                    StepParamItem nodeExtra = FirstChlNode(nodeItem, XML_EXTRA_ACTION);
                    if (nodeExtra != null)
                    {
                        // Extra actions reuse the write-element overload, so each one can be a
                        // Custom frame or a standard register write.
                        LoadAdapterElement(nodeExtra, item.ListExtraAction);
                    }

                    listItem.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Appends function items to ctrlFun.ListCtrlFunItem, which is not created here and so must
        /// already exist on ctrlFun. item.WriteFun is also used without being created in this
        /// method. Each item starts with an empty result-data list.
        /// </summary>
        private void LoadAdapterCtrlWriteFunParam(StepParamItem nodeRoot, AdapterCtrlWriteFunParam ctrlFun)
        {
            try
            {
                int count = InnerTextInt(nodeRoot, XML_COUNT);
                for (int i = 0; i < count; i++)
                {
                    AdapterCtrlFunItem item = new AdapterCtrlFunItem();
                    string strItemIndex = string.Format("{0}{1}", XML_ADAPTER_CTRL_FUN_ITEM, i + 1);
                    StepParamItem nodeItem = FirstChlNode(nodeRoot, strItemIndex);
                    // Indices with no matching child are skipped silently, and the loop moves on
                    // to the next index.
                    if (nodeItem != null)
                    {
                        item.WriteFun.FunName = InnerTextStr(nodeItem, XML_FUN_NAME);
                        // Set values are split on commas with blanks dropped, so "5,,6" gives the
                        // entries "5" and "6".
                        item.ListSetValue = InnerTextStr(nodeItem, XML_SET_VALUES).Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                        item.ListResultData = new List<List<byte>>();
                        ctrlFun.ListCtrlFunItem.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Has no try block, so exceptions from reading the operator type or signals propagate to
        /// the caller. ListSignal is always replaced with a new list, even when no signal node
        /// exists.
        /// </summary>
        private void LoadAdapterCnd(StepParamItem nodeItem, AdapterCondition item)
        {
            item.OperatorType = (AdapterEnum.OperatorTypes)(byte)InnerTextInt(nodeItem, XML_OPERATOR_TYPE);
            item.ListSignal = new List<AdapterReadElement>();
            StepParamItem nodeSignal = FirstChlNode(nodeItem, XML_SIGNAL);
            if (nodeSignal != null)
            {
                // Signals are read elements, loaded with the same indexed layout as the adapter's
                // read section.
                LoadAdapterElement(nodeSignal, item.ListSignal);
            }
        }

        private void LoadConvertFunCondition(StepParamItem nodeRoot, ConvertFunCondition item)
        {
            // The operator type is truncated to its low byte before the enum cast.
            item.OperatorType = (AdapterEnum.OperatorTypes)(byte)InnerTextInt(nodeRoot, XML_OPERATOR_TYPE);

            item.ReadFun = new ReadFunItems();
            // The function name is read only when the num value is at most 1. With num 2, ReadFun
            // stays a fresh ReadFunItems with no name assigned.
            if (InnerTextInt(nodeRoot, XML_NUM) <= 1)
            {
                item.ReadFun.FunName = InnerTextStr(nodeRoot, XML_FUN_NAME);
            }
        }

        private void LoadAdapterParamSetCnd(StepParamItem nodeRoot, AdapterParamSetCondition cndItem)
        {
            // Only 0 means no goto. Any other stored value, such as 1 or 2, sets HaveGoto to true.
            if (InnerTextInt(nodeRoot, XML_HAVE_GOTO) == 0)
            {
                cndItem.HaveGoto = false;
            }
            else
            {
                cndItem.HaveGoto = true;
            }

            //读操作方法
            cndItem.AdapterCtrlFun = new AdapterCtrlWriteFunParam();

            int count = InnerTextInt(nodeRoot, XML_COUNT);
            for (int i = 0; i < count; i++)
            {
                AdapterCtrlFunItem item = new AdapterCtrlFunItem();
                // These items use the write-function-item prefix, not the control-function-item
                // prefix used by LoadAdapterCtrlWriteFunParam, even though both build the same
                // item type.
                string strItemIndex = string.Format("{0}{1}", XML_WRITE_FUN_ITEM, i + 1);
                StepParamItem nodeItem = FirstChlNode(nodeRoot, strItemIndex);
                if (nodeItem != null)
                {
                    item.WriteFun.FunName = InnerTextStr(nodeItem, XML_FUN_NAME);
                    item.ListSetValue = InnerTextStr(nodeItem, XML_SET_VALUES).Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
                    item.ListResultData = new List<List<byte>>();
                    cndItem.AdapterCtrlFun.ListCtrlFunItem.Add(item);
                }
            }
        }

        #endregion


        #region 导入Adapter映射关系

        /// <summary>
        /// 导入Sign信息映射到Local信息
        /// </summary>
        /// <param name="xmlContent"></param>
        /// <returns></returns>
        public static AdapterRtDf LoadStepAdapterRtDf(string xmlContent)
        {
            // Never returns null. Blank input, a null result from the loader and any exception all
            // produce an empty AdapterRtDf instead.
            try
            {
                if (string.IsNullOrWhiteSpace(xmlContent))
                {
                    return new AdapterRtDf();
                }

                // A new XmlStep is used, so the parse fills that instance's _stepValues and does
                // not affect any other instance.
                XmlStep xmlStep = new XmlStep();
                AdapterRtDf rtDf = xmlStep.LoadAdapterRtDfFromXml(xmlContent);
                if (rtDf == null)
                {
                    return new AdapterRtDf();
                }

                return rtDf;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new AdapterRtDf();
            }
        }

        public AdapterRtDf LoadAdapterRtDfFromXml(string xmlContent)
        {
            try
            {
                // LoadXml throws on malformed text. The catch below logs the error and returns
                // null.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlContent);

                // _stepValues is instance state shared with the other loaders. Clearing and
                // refilling it here replaces any tree this instance parsed earlier.
                _stepValues.Clear();
                SplitValus(xmlDoc, _stepValues);

                // The lookup path is root, then the adapter map node. If either is missing, the
                // method logs the missing name and returns null.
                StepParamItem root = FirstChlNode(_stepValues, XML_ROOT);
                if (root == null)
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_ROOT));
                    return null;
                }

                StepParamItem nodeAdapterDfMap = FirstChlNode(root, XML_ADAPTER_DF_MAP);
                if (nodeAdapterDfMap == null)
                {
                    LogFile.LogErr(string.Format("{0} is null", XML_ADAPTER_DF_MAP));
                    return null;
                }

                return LoadStepAdapterRtDf(nodeAdapterDfMap);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns null when count is 0 or negative, not an empty map. The static wrapper converts
        /// that null into an empty AdapterRtDf.
        /// </summary>
        public AdapterRtDf LoadStepAdapterRtDf(StepParamItem nodeRoot)
        {
            try
            {
                int count = InnerTextInt(nodeRoot, XML_COUNT);
                if (count <= 0)
                {
                    return null;
                }

                AdapterRtDf datasrcDfMap = new AdapterRtDf();
                datasrcDfMap.ListItem = new List<AdapterRtDfItem>();

                // StartAuxID is read once from the map node itself. Each entry's AuxID is read
                // separately below.
                datasrcDfMap.StartAuxID = InnerTextUInt(nodeRoot, XML_START_AUXID);

                for (int i = 0; i < count; i++)
                {
                    // Entries use the same element prefix with a 1-based index as the adapter read
                    // and write sections.
                    string strItemIndex = string.Format("{0}{1}", XML_ELEMENT, i + 1);
                    StepParamItem nodeItem = FirstChlNode(nodeRoot, strItemIndex);

                    if (nodeItem == null)
                    {
                        continue;
                    }

                    AdapterRtDfItem item = new AdapterRtDfItem();
                    item.PlcIndex = InnerTextInt(nodeItem, XML_PLC_INDEX);

                    item.GloIndex = InnerTextInt(nodeItem, XML_GLO_INDEX);
                    item.LevelIndex = InnerTextStr(nodeItem, XML_LEVEL_INDEX);
                    item.Name = InnerTextStr(nodeItem, XML_NAME);
                    item.Unit = InnerTextStr(nodeItem, XML_UNIT);

                    // Only the text "1" marks the entry hidden.
                    if (InnerTextStr(nodeItem, XML_IS_HIDDEN).Equals("1"))
                    {
                        item.IsHidden = true;
                    }
                    else
                    {
                        item.IsHidden = false;
                    }

                    // Auxiliary ID and data position are read as unsigned integers.
                    item.AuxID = InnerTextUInt(nodeItem, XML_AUX);
                    item.DataPos = InnerTextUInt(nodeItem, XML_DATA_POS);
                    //Light端在执行工步之前已经确定协议了，不会存在配置单的协议类型更改而引起的混乱
                    item.ProtoType = (AdapterEnum.ProtocolTypes)(byte)InnerTextInt(nodeItem, XML_PROTO_TYPE);
                    datasrcDfMap.ListItem.Add(item);
                }

                // Returned even when no indexed child was found. For example, count 2 with no
                // element nodes gives a map with an empty ListItem.
                return datasrcDfMap;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }
        #endregion

        #region 客户需求新增的码精定制需求(需要放置在CatlTrp.btsp的Step.xml里)
        /// <summary>
        /// 需要放置在CatlTrp.btsp的Step.xml里
        /// 添加xml的节点，以便保存工步上的协议信息
        /// </summary>
        private void LoadAldetorTRPCustomItem(StepParamItem config, Step step)
        {
            try
            {
                // The list is reset before the lookup, so a config without this section leaves the
                // step with an empty list rather than older entries.
                step.AldetorFirstEndCapStepList = new List<AldetorFirstEndCap>();
                StepParamItem nodeRoot = FirstChlNode(config, XML_ALDETOR_FIRST_END_CAP_Step);
                if (nodeRoot != null)
                {
                    // The count is read through config, by section name and then num, rather than
                    // from nodeRoot.
                    int count = InnerTextInt(config, XML_ALDETOR_FIRST_END_CAP_Step, XML_NUM); //先取CatTRP，兼容性考虑
                    for (int i = 0; i < count; i++)
                    {
                        // Entry i is read from the child named by the step prefix followed by i +
                        // 1. With count 2, that means indices 1 and 2.
                        string strItemIndex = string.Format("{0}{1}", XML_STEP, i + 1);
                        int stepId = InnerTextInt(nodeRoot, strItemIndex, XML_STEP);
                        // The step ID and parameter name are read from that indexed child, and
                        // each pair is added in index order.
                        string paramName = InnerChlText(nodeRoot, strItemIndex, XML_PARAM);

                        step.AldetorFirstEndCapStepList.Add(
                            new AldetorFirstEndCap()
                            {
                                StepID = stepId,
                                ParaName = paramName
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged only, so entries added before the failure stay in the
                // list.
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        #endregion

        #region 保存Step文件

        /// <summary>
        /// The full text is built before the file is touched, so an exception during serialization
        /// leaves any existing file in place. File errors are not caught here and propagate to the
        /// caller.
        /// </summary>
        private void SaveXmlStep(string strFilePath, Step step, string strVer)
        {
            // The version string is passed through to the config node's client-version attribute.
            string strStep = GetStepStr(step, strVer);

            if (File.Exists(strFilePath))
            {
                File.Delete(strFilePath);
            }

            File.WriteAllText(strFilePath, strStep);
        }

        public string GetStepStr(Step step, string strVer)
        {
            // Each call starts from a new document in the class encoding, so nothing from an
            // earlier save is carried over.
            XmlDocument xmlDoc = NewXmlDoc(_encoding);
            XmlNode nodeRoot = GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);
            XmlNode nodeConfig = GetChlNode(xmlDoc, nodeRoot, XML_CONFIG, true, true);

            SetAttribute(xmlDoc, nodeConfig, XML_TYPE, XML_STEP_FILE, false);
            // The format version is a fixed literal, and the client version comes from the caller.
            SetAttribute(xmlDoc, nodeConfig, XML_VERSION, 18.ToString(), false);
            SetAttribute(xmlDoc, nodeConfig, XML_CLIENT_VERSION, strVer, false);
            // The timestamp is local time in a 14-character form: four-digit year, then month,
            // day, 24-hour hour, minute and second, with no separators.
            SetAttribute(xmlDoc, nodeConfig, XML_DATE, DateTime.Now.ToString("yyyyMMddHHmmss"), false);
            //在转移设备工步时需要保留工步的guid
            SetAttribute(xmlDoc, nodeConfig, XML_GUID, step.GUID.ToString(), false);

            // This overwrites the caller's step.Scale before SaveHeadInfo reads it, so both the
            // saved value and the in-memory step end up as 1.
            step.Scale = 1;

            // Sections are written in this order, which fixes the order of their elements under
            // the config node.
            SaveHeadInfo(xmlDoc, nodeConfig, step);

            SaveWholPrt(xmlDoc, nodeConfig, step);

            SaveAdvancedPrt(xmlDoc, nodeConfig, step);

            SaveAllSteps(xmlDoc, nodeConfig, step);

            SaveUserInfo(xmlDoc, nodeConfig, step);

            // Custom variable groups are written only when the group object exists and holds at
            // least one group.
            if (step.CusVarGroup != null && step.CusVarGroup.ListCusGroup.Count > 0)
            {
                SaveCustomVarGroups(xmlDoc, nodeConfig, step.CusVarGroup);
            }

            //保存DBC相关的设置
            if (step.ListGarravex != null && step.ListGarravex.Count > 0)
            {
                // The list handled by XmlGARRAVEX is written only when it is non-null and
                // non-empty.
                XmlGARRAVEX xmlGarravex = new XmlGARRAVEX(true);
                xmlGarravex.SaveListGarravex(xmlDoc, nodeConfig, step.ListGarravex);
            }

            //保存SMBUS相关的设置
            SaveSMBUS(xmlDoc, nodeConfig, step.Smbus);

            SaveAdapter(xmlDoc, nodeConfig, step.Adapter);

            #region 需要放置在CatlTrp.btsp的Step.xml里
            // Written last among the content sections, after the adapter.
            SaveAldetorTRPCustomItem(xmlDoc, nodeConfig, step);
            #endregion

            bool isFirst = true;
            // Runs once over the finished document, after every section is added. Content added
            // after this call would not pass through it.
            TrimChlid(xmlDoc, 0, ref isFirst);

            // The document is saved into memory. The stream is rewound to the start before
            // reading, because Save leaves the position at the end, and ReadToEnd would otherwise
            // return an empty string.
            MemoryStream ms = new MemoryStream();
            xmlDoc.Save(ms);
            // The reader decodes with _encoding, the same encoding the document was created with.
            StreamReader reader = new StreamReader(ms, _encoding);
            reader.BaseStream.Seek(0, SeekOrigin.Begin);

            string strStep = reader.ReadToEnd();

            return strStep;
        }

        /// <summary>
        /// Writes header children under the config node. Operator, scale, start step, creator, part
        /// number, remark, test name and rate type are always written. Mass, capacities, pressure,
        /// temperature and the tolerances are written only when their text is not blank.
        /// </summary>
        private void SaveHeadInfo(XmlDocument xmlDoc, XmlNode nodeConfig, Step step)
        {
            XmlNode nodeHeadInfo = GetChlNode(xmlDoc, nodeConfig, XML_HEAD_INFO, true, true);

            XmlNode nodeOperator = GetChlNode(xmlDoc, nodeHeadInfo, XML_OPERATE, true, true);
            SetAttribute(xmlDoc, nodeOperator, XML_VALUE, step.Operator, false);

            XmlNode nodeScale = GetChlNode(xmlDoc, nodeHeadInfo, XML_SCALE, true, true);
            SetAttribute(xmlDoc, nodeScale, XML_VALUE, step.Scale.ToString(), false);

            XmlNode nodeStartStep = GetChlNode(xmlDoc, nodeHeadInfo, XML_START_STEP, true, true);
            SetAttribute(xmlDoc, nodeStartStep, XML_VALUE, step.StartStepID.ToString(), false);
            // The hide-control-step flag is stored as "1" or "0", next to the start step ID on the
            // same node.
            SetAttribute(xmlDoc, nodeStartStep, XML_HIDE_CTRL_STEP, step.HideCtrlStep ? "1" : "0", false);

            XmlNode nodeCreator = GetChlNode(xmlDoc, nodeHeadInfo, XML_CREATOR, true, true);
            SetAttribute(xmlDoc, nodeCreator, XML_VALUE, step.Creator, false);

            XmlNode nodePN = GetChlNode(xmlDoc, nodeHeadInfo, XML_PN, true, true);
            // The part-number node is filled from step.SN.
            SetAttribute(xmlDoc, nodePN, XML_VALUE, step.SN, false);

            XmlNode nodeRemark = GetChlNode(xmlDoc, nodeHeadInfo, XML_REMARK, true, true);
            SetAttribute(xmlDoc, nodeRemark, XML_VALUE, step.Remark, false);

            XmlNode nodeTestName = GetChlNode(xmlDoc, nodeHeadInfo, XML_TESTNAME, true, true);
            SetAttribute(xmlDoc, nodeTestName, XML_VALUE, step.CheckTestName, false);

            XmlNode rateTypeName = GetChlNode(xmlDoc, nodeHeadInfo, XML_RATE_TYPE, true, true);
            // The rate type is written as its underlying integer value, not its name.
            SetAttribute(xmlDoc, rateTypeName, XML_VALUE, ((int)step.RateTypee).ToString(), false);

            if (!string.IsNullOrWhiteSpace(step.BatteryMass))
            {
                // 不能改为保存基准值，否则列表中看到的重量会错误 ...
                SetChlAttribute(xmlDoc, nodeHeadInfo, XML_SCQ, SystemUnit.ToDisplayValueStr(step.BatteryMass, Unit.UnitIndex.ug, 1000, true));
                // The mass is written twice: the converted display string under one child, and the
                // unchanged step.BatteryMass under the other.
                SetChlAttribute(xmlDoc, nodeHeadInfo, XML_SCQ_F, step.BatteryMass);
            }
            if (!string.IsNullOrWhiteSpace(step.MultCap))
            {
                SetChlAttribute(xmlDoc, nodeHeadInfo, XML_MULT_CAP, step.MultCap);
            }

            if (!string.IsNullOrWhiteSpace(step.SpecificCap))
            {
                SetChlAttribute(xmlDoc, nodeHeadInfo, XML_SPECIFIC_CAP, step.SpecificCap);
            }

            //Step级别的压力
            if (!string.IsNullOrWhiteSpace(step.PrePressure))
            {
                XmlNode nodePrePress = GetChlNode(xmlDoc, nodeHeadInfo, XML_PREPRESS, true, true);
                // Pressure and pressure tolerance are converted to base values using the kg unit.
                // Temperature and its tolerance use oC.
                SetAttribute(xmlDoc, nodePrePress, XML_VALUE, SystemUnit.ToBaseValueStr(step.PrePressure, Unit.UnitIndex.kg), false);
            }

            //Step级别的温度
            if (!string.IsNullOrWhiteSpace(step.PreTemperature))
            {
                XmlNode nodePreTemp = GetChlNode(xmlDoc, nodeHeadInfo, XML_PRETEMP, true, true);
                SetAttribute(xmlDoc, nodePreTemp, XML_VALUE, SystemUnit.ToBaseValueStr(step.PreTemperature, Unit.UnitIndex.oC), false);
            }

            //是否设置压力预处理容差值
            if (!string.IsNullOrWhiteSpace(step.PressTolerance))
            {
                XmlNode nodePressTolerance = GetChlNode(xmlDoc, nodeHeadInfo, XML_PRESSTOLERANCE, true, true);
                SetAttribute(xmlDoc, nodePressTolerance, XML_VALUE, SystemUnit.ToBaseValueStr(step.PressTolerance, Unit.UnitIndex.kg), false);
            }

            //是否设置温度预处理容差值
            if (!string.IsNullOrWhiteSpace(step.TempTolerance))
            {
                XmlNode nodePressTolerance = GetChlNode(xmlDoc, nodeHeadInfo, XML_TEMPTOLERANCE, true, true);
                SetAttribute(xmlDoc, nodePressTolerance, XML_VALUE, SystemUnit.ToBaseValueStr(step.TempTolerance, Unit.UnitIndex.oC), false);
            }
        }

        /// <summary>
        /// The whole-protection node is created when either WholePrt exists or StepGlobalPrt has at
        /// least one entry. Each part under it is then written only if its own condition holds.
        /// </summary>
        private void SaveWholPrt(XmlDocument xmlDoc, XmlNode nodeConfig, Step step)
        {
            if (step.WholePrt != null || (step.StepGlobalPrt != null && step.StepGlobalPrt.Count() > 0))
            {
                XmlNode nodeWholePrt = GetChlNode(xmlDoc, nodeConfig, XML_WHOLE_PRT, true, true);

                if (step.WholePrt != null)
                {
                    SavePrt(xmlDoc, nodeWholePrt, step.WholePrt);
                    // Protection values and record settings for the whole step go into the same
                    // node, in that order.
                    SaveRecord(xmlDoc, nodeWholePrt, step.WholePrt);
                }

                if (step.StepGlobalPrt != null && step.StepGlobalPrt.Count() > 0)
                {
                    #region 保存StepGlobalPrt信息
                    // The valid auxiliary channel count is written as an attribute directly on the
                    // whole-protection node.
                    SetAttribute(xmlDoc, nodeWholePrt, XML_VALID_AUX_COUNT, step.StepGlobalPrt.ValidAuxChlCount, false);
                    #region  保存AdapterMap信息
                    if (step.StepGlobalPrt.AdapterRtDf != null && step.StepGlobalPrt.AdapterRtDf.HasValue())
                    {
                        XmlNode nodeAdapterDfMap = GetChlNode(xmlDoc, nodeWholePrt, XML_ADAPTER_DF_MAP, true, true);
                        // The adapter map is written only when it exists and HasValue reports
                        // content.
                        SaveStepAdapterMap(xmlDoc, nodeAdapterDfMap, step.StepGlobalPrt.AdapterRtDf);
                    }
                    #endregion
                    #region  保存ReadFun信息

                    if (step.StepGlobalPrt.ReadFuns != null && step.StepGlobalPrt.ReadFuns.HasValue())
                    {
                        XmlNode nodeReadFuns = GetChlNode(xmlDoc, nodeWholePrt, XML_READ_FUNS, true, true);

                        // Only the number of read functions is written under this node, not the
                        // functions themselves.
                        int count = step.StepGlobalPrt.ReadFuns.ListReadFunItem.Count;
                        SetAttribute(xmlDoc, nodeReadFuns, XML_COUNT, count.ToString(), false);
                    }

                    if (step.StepGlobalPrt != null && step.StepGlobalPrt.CycleType != null)
                    {
                        XmlNode nodeCycleStatistics = GetChlNode(xmlDoc, nodeWholePrt, XML_CycleStatistics, true, true);
                        // The cycle statistics type is written as an integer, and the
                        // simulation-as-DC flag as "1" or "0".
                        SetAttribute(xmlDoc, nodeCycleStatistics, XML_TYPE, ((int)step.StepGlobalPrt.CycleType.T).ToString(), false);
                        SetAttribute(xmlDoc, nodeCycleStatistics, XML_IS_SIM_AS_DC, step.StepGlobalPrt.CycleType.IsSimAsDC ? "1" : "0", false);
                    }

                    //CV持续小于某个电流延时截止
                    if (step.StepGlobalPrt != null && !string.IsNullOrWhiteSpace(step.StepGlobalPrt.CVContinueCutoffDelay))
                    {
                        XmlNode nodeCVContinueCutoffDelay = GetChlNode(xmlDoc, nodeWholePrt, XML_CVContinueCutoffDelay, true, true);
                        // The cutoff delay is copied as stored, with no unit conversion, unlike
                        // the header's pressure and temperature values.
                        SetAttribute(xmlDoc, nodeCVContinueCutoffDelay, XML_VALUE, step.StepGlobalPrt.CVContinueCutoffDelay, false);
                    }

                    //CCCV电流为0时是否保护
                    if (step.StepGlobalPrt != null && !string.IsNullOrWhiteSpace(step.StepGlobalPrt.CCCVCurr0NotProtect))
                    {
                        XmlNode nodeCCCVCurr0NotProtect = GetChlNode(xmlDoc, nodeWholePrt, XML_CCCVCurr0NotProtect, true, true);
                        SetAttribute(xmlDoc, nodeCCCVCurr0NotProtect, XML_VALUE, step.StepGlobalPrt.CCCVCurr0NotProtect, false);
                    }

                    //是否设置循环的容量保持率计算
                    if (step.StepGlobalPrt != null && !string.IsNullOrWhiteSpace(step.StepGlobalPrt.CapRetentionRateCycle))
                    {
                        XmlNode nodeCapRetentionRateCycle = GetChlNode(xmlDoc, nodeWholePrt, XML_CapRetentionRateCycle, true, true);
                        // The capacity-retention cycle setting is written only when its text is
                        // not blank.
                        SetAttribute(xmlDoc, nodeCapRetentionRateCycle, XML_VALUE, step.StepGlobalPrt.CapRetentionRateCycle, false);
                    }

                    #endregion
                    #endregion
                }
            }
        }

        /// <summary>
        /// Writes the advanced-protection section only when TelletiaPrt is set. The Telletia inside
        /// it is serialized by a new XmlProtect.
        /// </summary>
        private void SaveAdvancedPrt(XmlDocument xmlDoc, XmlNode nodeConfig, Step step)
        {
            if (step.TelletiaPrt != null)
            {
                XmlNode nodeAdvancedPrt = GetChlNode(xmlDoc, nodeConfig, XML_ADVANCED_PRT, true, true);

                XmlProtect xmlProtect = new XmlProtect();
                xmlProtect.SaveAdvancedPrt(xmlDoc, nodeAdvancedPrt, step.TelletiaPrt.Telletia);
            }
        }

        private void SaveAllSteps(XmlDocument xmlDoc, XmlNode nodeConfig, Step step)
        {
            // The step-info node is always written, even when there are no steps.
            XmlNode nodeStepInfo = GetChlNode(xmlDoc, nodeConfig, XML_STEP_INFO, true, true);

            // ListStep is read without a null check, so it must not be null. The num attribute
            // records how many steps follow.
            SetAttribute(xmlDoc, nodeStepInfo, XML_NUM, step.ListStep.Count.ToString(), false);

            for (int i = 0; i < step.ListStep.Count; i++)
            {
                // Steps are numbered from 1. For example, three steps are written with indices 1,
                // 2 and 3, matching num 3.
                SaveSingleStep(xmlDoc, nodeStepInfo, step.ListStep[i], i + 1);
            }
        }
        #endregion
    }
}
