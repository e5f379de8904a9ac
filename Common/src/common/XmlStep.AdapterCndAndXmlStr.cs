/*
 * Builds XML text from step configuration objects: adapter real-time data maps, adapter settings,
 * SMBUS data, GARRAVEX lists and custom variable groups. The public static entry points create a
 * new XmlStep and call an instance builder. Each builder starts a new document, adds a root node
 * through GetChlNode, and fills it with the Save helpers only when the source holds data. It then
 * saves the document to a memory stream and reads it back as UTF-8 text. Any exception inside a
 * builder is logged and turned into an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Common
{
    public partial class XmlStep : XmlBts
    {
        /// <summary>
        /// This is the encoding used by the GetSaveXmlStr overloads when they create a document.
        /// GetAdapterRtDfXmlStr passes UTF-8 itself, and all builders read the saved text back as
        /// UTF-8.
        /// </summary>
        private Encoding _encoding = Encoding.UTF8;
        private string _ByteCodePath = string.Empty;

        private static string _errCode = string.Empty;

        public XmlStep() { }

        /// <summary>
        /// Writes the operator type onto a new condition node. A signal child is added only when
        /// ListSignal has entries. If GetChlNode returns null, the method stops without writing
        /// anything further.
        /// </summary>
        private void SaveAdapterCnd(XmlDocument xmlDoc, XmlNode nodeRoot, AdapterCondition item)
        {
            XmlNode nodeCnd = GetChlNode(xmlDoc, nodeRoot, XML_ADAPTER_CND, true, true);
            if (nodeCnd == null)
            {
                return;
            }

            // Casting to byte and adding "" writes the enum as decimal text, so a value of 2 is
            // stored as "2".
            SetAttribute(xmlDoc, nodeCnd, XML_OPERATOR_TYPE, (byte)item.OperatorType + "", false);

            if (item.ListSignal != null && item.ListSignal.Count > 0)
            {
                XmlNode nodeSignal = GetChlNode(xmlDoc, nodeCnd, XML_SIGNAL, true, true);
                if (nodeSignal == null)
                {
                    return;
                }
                SaveAdapterElement(xmlDoc, nodeSignal, item.ListSignal);
            }
        }

        private void SaveConvertFunCondition(XmlDocument xmlDoc, XmlNode nodeRoot, ConvertFunCondition item)
        {
            XmlNode nodeCnd = GetChlNode(xmlDoc, nodeRoot, XML_CONVERT_FUN_CND, true, true);
            if (nodeCnd == null)
            {
                return;
            }

            SetAttribute(xmlDoc, nodeCnd, XML_OPERATOR_TYPE, (byte)item.OperatorType + "", false);

            // The count is fixed at 1, so the num attribute is always "1" and the function name is
            // written whenever ReadFun is set.
            int iCount = 1;
            SetAttribute(xmlDoc, nodeCnd, XML_NUM, iCount + "", false);

            if (iCount <= 1 && item.ReadFun != null)
            {
                SetAttribute(xmlDoc, nodeCnd, XML_FUN_NAME, item.ReadFun.FunName, false);
            }
        }

        private void SaveAdapterParamSetCnd(XmlDocument xmlDoc, XmlNode nodeRoot, AdapterParamSetCondition cndItem)
        {
            XmlNode nodeCnd = GetChlNode(xmlDoc, nodeRoot, XML_ADAPTER_PARAM_SET_CND, true, true);
            if (nodeCnd == null)
            {
                return;
            }

            // The boolean is stored as "1" or "0".
            SetAttribute(xmlDoc, nodeCnd, XML_HAVE_GOTO, cndItem.HaveGoto ? "1" : "0", false);


            int iCount = 0;
            if (cndItem.AdapterCtrlFun != null && cndItem.AdapterCtrlFun.ListCtrlFunItem != null)
            {
                iCount = cndItem.AdapterCtrlFun.ListCtrlFunItem.Count;
            }

            SetAttribute(xmlDoc, nodeCnd, XML_COUNT, iCount + "", false);

            for (int i = 0; i < iCount; i++)
            {
                AdapterCtrlFunItem item = cndItem.AdapterCtrlFun.ListCtrlFunItem[i];
                // Item node names carry a 1-based suffix: the first item becomes
                // XML_WRITE_FUN_ITEM followed by "1", the second by "2".
                string sFunItem = string.Format("{0}{1}", XML_WRITE_FUN_ITEM, i + 1);
                XmlNode nodeFunItem = GetChlNode(xmlDoc, nodeCnd, sFunItem, true, true);
                if (nodeFunItem != null)
                {
                    SetAttribute(xmlDoc, nodeFunItem, XML_FUN_NAME, item.WriteFun.FunName, false);
                    // The set values and the result data come as strings from the item's own
                    // formatting methods.
                    SetAttribute(xmlDoc, nodeFunItem, XML_SET_VALUES, item.GetSetValueStr(), false);
                    SetAttribute(xmlDoc, nodeFunItem, XML_RESULT_DATA, item.GetResultDataStr(), false);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the step, its StepGlobalPrt or its AdapterRtDf is null.
        /// Otherwise a new instance builds the text.
        /// </summary>
        public static string GetStepAdapterRtDfXmlStr(Step step)
        {
            if (step == null)
            {
                return string.Empty;
            }

            if (step.StepGlobalPrt ==null||
                step.StepGlobalPrt.AdapterRtDf == null)
            {
                return string.Empty;
            }
            var xmlStep = new XmlStep();
            return xmlStep.GetAdapterRtDfXmlStr(step.StepGlobalPrt.AdapterRtDf);
            
        }

        public string GetAdapterRtDfXmlStr(AdapterRtDf dfParam)
        {
            try
            {
                // A map with no values yields an empty string rather than a document with an empty
                // map node.
                if (!dfParam.HasValue())
                {
                    return string.Empty;
                }

                // The structure is the root node, then the adapter map node under it, then one
                // child per map item, added by SaveStepAdapterMap.
                XmlDocument xmlDoc = NewXmlDoc(Encoding.UTF8);
                XmlNode rootNode = GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);

                if (rootNode == null)
                {
                    return string.Empty;
                }

                XmlNode adapterMapNode = GetChlNode(xmlDoc, rootNode, XML_ADAPTER_DF_MAP, true, true);

                if (adapterMapNode == null)
                {
                    return string.Empty;
                }

                SaveStepAdapterMap(xmlDoc, adapterMapNode, dfParam);

                // Save leaves the stream position at its end, so the Seek back to the beginning is
                // needed; without it ReadToEnd would return an empty string.
                MemoryStream ms = new MemoryStream();
                xmlDoc.Save(ms);

                StreamReader readStm = new StreamReader(ms, Encoding.UTF8);

                readStm.BaseStream.Seek(0, SeekOrigin.Begin);
                string xmlStr = readStm.ReadToEnd();

                return xmlStr;

            }
            catch (Exception err)
            {
                // Logging the full exception text and returning an empty string means a failure
                // looks the same to callers as a map with no values.
                LogFile.LogErr(err.ToString());
                return string.Empty;
            }

        }

        /// <summary>
        /// Writes the item count and StartAuxID on the map node, then one child per item named
        /// XML_ELEMENT plus a 1-based index, so three items give suffixes 1, 2 and 3.
        /// </summary>
        private void SaveStepAdapterMap(XmlDocument xmlDoc, XmlNode nodeRoot, AdapterRtDf dfParam)
        {
            int iCount = dfParam.ListItem.Count;

            SetAttribute(xmlDoc, nodeRoot, XML_COUNT, iCount + "", false);
            SetAttribute(xmlDoc, nodeRoot, XML_START_AUXID, dfParam.StartAuxID.ToString(), false);
            for (int n = 0; n < iCount; n++)
            {
                AdapterRtDfItem item = dfParam.ListItem[n];

                string sElement = XML_ELEMENT + (n + 1);
                XmlNode nodeElement = GetChlNode(xmlDoc, nodeRoot, sElement, true, true);
                if (nodeElement != null)
                {
                    SetAttribute(xmlDoc, nodeElement, XML_GLO_INDEX, item.GloIndex.ToString(), false);
                    SetAttribute(xmlDoc, nodeElement, XML_PLC_INDEX, item.PlcIndex.ToString(), false);
                    SetAttribute(xmlDoc, nodeElement, XML_LEVEL_INDEX, item.LevelIndex.ToString(), false);
                    //添加参数名称和参数单位
                    SetAttribute(xmlDoc, nodeElement, XML_NAME, item.Name, false);
                    SetAttribute(xmlDoc, nodeElement, XML_UNIT, item.Unit, false);
                    // The hidden flag is stored as "1" or "0", and the protocol type below is
                    // written as its byte value.
                    SetAttribute(xmlDoc, nodeElement, XML_IS_HIDDEN, item.IsHidden ? "1" : "0", false);


                    SetAttribute(xmlDoc, nodeElement, XML_AUX, item.AuxID.ToString(), false);
                    SetAttribute(xmlDoc, nodeElement, XML_DATA_POS, item.DataPos + "", false);
                    SetAttribute(xmlDoc, nodeElement, XML_PROTO_TYPE, ((byte)item.ProtoType).ToString(), false);
                }
            }

        }



        /// <summary>
        /// Each overload creates its own XmlStep, so calls share no instance state.
        /// </summary>
        public static string GetSaveXmlKeyStr(List<GARRAVEX> srcListGarravex)
        {
            XmlStep xmlStep = new XmlStep();
            return xmlStep.GetSaveXmlStr(srcListGarravex);
        }

        public static string GetSaveXmlKeyStr(SMBUS srcSmbus)
        {
            XmlStep xmlStep = new XmlStep();
            return xmlStep.GetSaveXmlStr(srcSmbus);
        }
        public static string GetSaveXmlKeyStr(Grouping srcCusVarGroup)
        {
            XmlStep xmlStep = new XmlStep();
            return xmlStep.GetSaveXmlStr(srcCusVarGroup);
        }

        public static string GetSaveXmlKeyStr(AdapterConfigInfo srcAdapter)
        {
            XmlStep xmlStep = new XmlStep();
            return xmlStep.GetSaveXmlStr(srcAdapter);
        }

        /// <summary>
        /// Only GARRAVEX entries whose GetReadCount() is above zero are kept. When none qualify or
        /// the list is null, the saved text contains no GARRAVEX content.
        /// </summary>
        private string GetSaveXmlStr(List<GARRAVEX> srcListGarravex)
        {
            try
            {
                XmlDocument xmlDoc = this.NewXmlDoc(_encoding);
                XmlNode rootNode = GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);
                List<GARRAVEX> listGarravex = new List<GARRAVEX>();
                if (srcListGarravex != null)
                {                    
                    foreach (GARRAVEX garravex in srcListGarravex)
                    {
                        if (garravex.GetReadCount() > 0)
                        {
                            listGarravex.Add(garravex);
                        }
                    }
                    if (listGarravex.Count > 0)
                    {
                        XmlGARRAVEX xmlGarravex = new XmlGARRAVEX(false);
                        xmlGarravex.SaveListGarravex(xmlDoc, rootNode, listGarravex);
                    }                                    
                }               
                MemoryStream ms = new MemoryStream();
                xmlDoc.Save(ms);

                StreamReader readStm = new StreamReader(ms, Encoding.UTF8);

                readStm.BaseStream.Seek(0, SeekOrigin.Begin);
                string xmlStr = readStm.ReadToEnd();

                return xmlStr;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return string.Empty;
            }
        }

        private string GetSaveXmlStr(SMBUS srcSmbus)
        {
            try
            {
                XmlDocument xmlDoc = this.NewXmlDoc(_encoding);
                XmlNode rootNode = GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);
                // SMBUS content is written only for a non-null source with a read count above
                // zero.
                if (srcSmbus != null && srcSmbus.GetReadCount() > 0)
                {
                    SaveSMBUS(xmlDoc, rootNode, srcSmbus);
                }
                MemoryStream ms = new MemoryStream();
                xmlDoc.Save(ms);

                StreamReader readStm = new StreamReader(ms, Encoding.UTF8);

                readStm.BaseStream.Seek(0, SeekOrigin.Begin);
                string xmlStr = readStm.ReadToEnd();

                return xmlStr;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return string.Empty;
            }
        }

        private string GetSaveXmlStr(Grouping srcCusVarGroup)
        {
            try
            {
                XmlDocument xmlDoc = this.NewXmlDoc(_encoding);
                XmlNode rootNode = GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);
                // Groups are written only when ListCusGroup is non-null and not empty.
                if (srcCusVarGroup != null && srcCusVarGroup.ListCusGroup != null && srcCusVarGroup.ListCusGroup.Count > 0)
                {
                    SaveCustomVarGroups(xmlDoc, rootNode, srcCusVarGroup);
                }
                MemoryStream ms = new MemoryStream();
                xmlDoc.Save(ms);

                StreamReader readStm = new StreamReader(ms, Encoding.UTF8);

                readStm.BaseStream.Seek(0, SeekOrigin.Begin);
                string xmlStr = readStm.ReadToEnd();

                return xmlStr;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return string.Empty;
            }
        }

        private string GetSaveXmlStr(AdapterConfigInfo srcAdapter)
        {
            try
            {
                XmlDocument xmlDoc = this.NewXmlDoc(_encoding);
                XmlNode rootNode = GetChlNode(xmlDoc, xmlDoc, XML_ROOT, true, true);
                // Adapter settings are written only when HasValue() reports data.
                if (srcAdapter != null && srcAdapter.HasValue())
                {
                    SaveAdapter(xmlDoc, rootNode, srcAdapter);
                }
                MemoryStream ms = new MemoryStream();
                xmlDoc.Save(ms);

                StreamReader readStm = new StreamReader(ms, Encoding.UTF8);

                readStm.BaseStream.Seek(0, SeekOrigin.Begin);
                string xmlStr = readStm.ReadToEnd();

                return xmlStr;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return string.Empty;
            }
        }
        //保存FirstEndCap项目自定义内容
        private void SaveAldetorTRPCustomItem(XmlDocument xmlDoc, XmlNode nodeRoot, Step step)
        {
            // An empty list returns before any node is added, so no empty container node appears.
            if (step.AldetorFirstEndCapStepList.Count == 0)
                return;
            XmlNode nodeCusItem = GetChlNode(xmlDoc, nodeRoot, XML_ALDETOR_FIRST_END_CAP_Step, true, true);
            // The num attribute records how many step children follow.
            SetAttribute(xmlDoc, nodeCusItem, XML_NUM, step.AldetorFirstEndCapStepList.Count.ToString(), false);
            for (int t = 0; t < step.AldetorFirstEndCapStepList.Count; t++)
            {
                // XML_STEP serves both as the child name prefix, with a 1-based index, and as the
                // attribute name that holds the StepID, while XML_PARAM holds ParaName.
                string strParam = XML_STEP + (t + 1).ToString();
                XmlNode nodeParam = GetChlNode(xmlDoc, nodeCusItem, strParam, true, true);
                SetAttribute(xmlDoc, nodeParam, XML_PARAM, step.AldetorFirstEndCapStepList[t].ParaName, false);
                SetAttribute(xmlDoc, nodeParam, XML_STEP, step.AldetorFirstEndCapStepList[t].StepID.ToString(), false);
            }
        }

    }
}
