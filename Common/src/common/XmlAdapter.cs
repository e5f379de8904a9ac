/*
 * Reads and writes external-adapter settings in several XML forms. Inside a step file it handles
 * the read and write function sets, the write values and the check block. For a channel it handles
 * the signal map as a standalone string, and for the whole adapter configuration it uses a
 * serialized object graph. Step-file parts are written onto XmlDocument nodes with the XmlBts
 * helpers and read back from the StepParamItem tree that SplitValus builds. Each list uses
 * numbered children (FUN1, ITEM1, …) under a COUNT attribute. The function, action and write-value
 * loaders append to the lists they are given rather than clearing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Common
{
    /// <summary>
    /// 扩展仪器(外部适配器)的xml读写: the read/write function sets, the write values and the check
    /// of a write slot inside a step file (called by XmlStep), the signal map of a channel and the
    /// whole adapter configuration kept in the database (called by Common.MySql).
    /// Functions refer to slots by name; AdapterInfo/Step.RefreshElementInfo binds them to the
    /// slots after loading.
    /// </summary>
    public class XmlAdapter : XmlBts
    {
        /// <summary>
        /// Element and attribute names of the adapter XML. Each Save method and its Load
        /// counterpart must use the same constant, because a value is only read back under the name
        /// it was written with.
        /// </summary>
        private const string XML_ADAPTER_MAP = "ADAPTER_MAP";
        private const string XML_READ_FUNS = "READ_FUNS";
        private const string XML_WRITE_FUNS = "WRITE_FUNS";
        private const string XML_FUN = "FUN";
        private const string XML_HAVE_ACTION = "HAVE_ACTION";
        private const string XML_ITEM = "ITEM";
        private const string XML_EXTRA_ACTION = "EXTRA_ACTION";
        private const string XML_FUN_NAME = "FUN_NAME";
        private const string XML_INDEX = "INDEX";
        private const string XML_UNIT = "UNIT";
        private const string XML_NAME = "NAME";
        private const string XML_ITEMS = "ITEMS";
        private const string XML_COUNT = "COUNT";
        private const string XML_WRITE_DATA = "WRITE_DATA";
        private const string XML_POS = "POS";
        private const string XML_FACTOR = "FACTOR";
        private const string XML_OFFSET = "OFFSET";
        private const string XML_DATA_TYPE = "DATA_TYPE";
        private const string XML_ENDIAN_TYPE = "ENDIAN_TYPE";
        private const string XML_SPECIFY_PARSE_TYPE = "SPECIFY_PARSE_TYPE";
        private const string XML_WRITE_TYPE = "WRITE_TYPE";
        private const string XML_IS_CHECK = "IS_CHECK";
        private const string XML_CHECK_TYPE = "CHECK_TYPE";
        private const string XML_START_POS_TYPE = "START_POS_TYPE";
        private const string XML_START = "START";
        private const string XML_END_ENABLED = "END_ENABLED";
        private const string XML_END_POS_TYPE = "END_POS_TYPE";
        private const string XML_END = "END";
        private const string XML_LEN = "LEN";
        private const string XML_RESULT_POS_TYPE = "RESULT_POS_TYPE";
        private const string XML_RESULT_POS = "RESULT_POS";

        /// <param name="bFile">callers pass false: the adapter part of a step file or of a database
        /// row, the only forms this class writes</param>
        public XmlAdapter(bool bFile)
        {
        }

        #region 读写方法集合
        /// <summary>
        /// Writes READ_FUNS with a COUNT attribute and one FUNn child per function, numbered from 1
        /// in list order. A null collection writes nothing, while an empty one writes READ_FUNS
        /// with COUNT 0.
        /// </summary>
        public void SaveReadFunCollectInfo(XmlDocument xmlDoc, XmlNode nodeRoot, ReadFunCollection readFuns)
        {
            if (readFuns == null)
            {
                return;
            }
            XmlNode nodeFuns = GetChlNode(xmlDoc, nodeRoot, XML_READ_FUNS);
            SetAttribute(xmlDoc, nodeFuns, XML_COUNT, readFuns.ListReadFunItem.Count.ToString());
            for (int i = 0; i < readFuns.ListReadFunItem.Count; i++)
            {
                ReadFunItems fun = readFuns.ListReadFunItem[i];
                XmlNode nodeFun = GetChlNode(xmlDoc, nodeFuns, XML_FUN + (i + 1).ToString(), false);
                SetAttribute(xmlDoc, nodeFun, XML_FUN_NAME, fun.FunName);
                SetAttribute(xmlDoc, nodeFun, XML_INDEX, fun.Index.ToString());
                SetAttribute(xmlDoc, nodeFun, XML_UNIT, fun.Unit);
                // Only the read-slot names are kept, joined by commas; for example, slots A and B
                // give ITEMS="A,B". Loading splits on commas, so slot names must not contain one.
                SetAttribute(xmlDoc, nodeFun, XML_ITEMS, string.Join(",", fun.ListReadItem.Select(p => p.Name)));
            }
        }

        /// <summary>
        /// Walks FUN1..FUNcount and skips any FUNn that is missing. Each function is appended to
        /// readFuns.ListReadFunItem without clearing the list first, so loading twice into one
        /// collection doubles the entries. Nothing is added when READ_FUNS is absent.
        /// </summary>
        public void LoadReadFunCollectInfo(StepParamItem nodeRoot, ReadFunCollection readFuns)
        {
            StepParamItem nodeFuns = FirstChlNode(nodeRoot, XML_READ_FUNS);
            if (nodeFuns == null)
            {
                return;
            }
            int count = InnerTextInt(nodeFuns, XML_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeFun = FirstChlNode(nodeFuns, XML_FUN + (i + 1).ToString());
                if (nodeFun == null)
                {
                    continue;
                }
                ReadFunItems fun = new ReadFunItems();
                fun.FunName = InnerTextStr(nodeFun, XML_FUN_NAME);
                fun.Index = InnerTextInt(nodeFun, XML_INDEX);
                fun.Unit = InnerTextStr(nodeFun, XML_UNIT);
                // Only Name is set on each element; for example, ITEMS="A,B" yields two
                // AdapterReadElement objects named A and B.
                foreach (string strName in SplitNames(InnerTextStr(nodeFun, XML_ITEMS)))
                {
                    AdapterReadElement item = new AdapterReadElement();
                    item.Name = strName;
                    fun.ListReadItem.Add(item);
                }
                readFuns.ListReadFunItem.Add(fun);
            }
        }

        /// <summary>
        /// Writes WRITE_FUNS like the read set, but each FUNn keeps its write slots as ITEMn
        /// children that also carry extra-action names. The collection-wide have-action list goes
        /// to a HAVE_ACTION child, which is written only when that list has entries.
        /// </summary>
        public void SaveWriteFunCollectInfo(XmlDocument xmlDoc, XmlNode nodeRoot, WriteFunCollection writeFuns)
        {
            if (writeFuns == null)
            {
                return;
            }
            XmlNode nodeFuns = GetChlNode(xmlDoc, nodeRoot, XML_WRITE_FUNS);
            SetAttribute(xmlDoc, nodeFuns, XML_COUNT, writeFuns.ListWriteFunItem.Count.ToString());
            for (int i = 0; i < writeFuns.ListWriteFunItem.Count; i++)
            {
                WriteFunItems fun = writeFuns.ListWriteFunItem[i];
                XmlNode nodeFun = GetChlNode(xmlDoc, nodeFuns, XML_FUN + (i + 1).ToString(), false);
                SetAttribute(xmlDoc, nodeFun, XML_FUN_NAME, fun.FunName);
                SetAttribute(xmlDoc, nodeFun, XML_INDEX, fun.Index.ToString());
                SetAttribute(xmlDoc, nodeFun, XML_UNIT, fun.Unit);
                SaveActionElements(xmlDoc, nodeFun, fun.ListWriteItem);
            }
            if (writeFuns.ListHaveActionElement.Count > 0)
            {
                XmlNode nodeHave = GetChlNode(xmlDoc, nodeFuns, XML_HAVE_ACTION);
                SaveActionElements(xmlDoc, nodeHave, writeFuns.ListHaveActionElement);
            }
        }

        /// <summary>
        /// Inverse of SaveWriteFunCollectInfo: functions and have-action elements are appended to
        /// the lists already in writeFuns, and a missing FUNn is skipped.
        /// </summary>
        public void LoadWriteFunCollectInfo(StepParamItem nodeRoot, WriteFunCollection writeFuns)
        {
            StepParamItem nodeFuns = FirstChlNode(nodeRoot, XML_WRITE_FUNS);
            if (nodeFuns == null)
            {
                return;
            }
            int count = InnerTextInt(nodeFuns, XML_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeFun = FirstChlNode(nodeFuns, XML_FUN + (i + 1).ToString());
                if (nodeFun == null)
                {
                    continue;
                }
                WriteFunItems fun = new WriteFunItems();
                fun.FunName = InnerTextStr(nodeFun, XML_FUN_NAME);
                fun.Index = InnerTextInt(nodeFun, XML_INDEX);
                fun.Unit = InnerTextStr(nodeFun, XML_UNIT);
                LoadActionElements(nodeFun, fun.ListWriteItem);
                writeFuns.ListWriteFunItem.Add(fun);
            }
            // HAVE_ACTION is optional here because the save side omits it when the list is empty.
            StepParamItem nodeHave = FirstChlNode(nodeFuns, XML_HAVE_ACTION);
            if (nodeHave != null)
            {
                LoadActionElements(nodeHave, writeFuns.ListHaveActionElement);
            }
        }

        /// <summary>
        /// 写命令: the slot name and the names of its extra actions, one ITEMn child each.
        /// </summary>
        private void SaveActionElements(XmlDocument xmlDoc, XmlNode nodeParent, List<AdapterWriteActionElement> listItem)
        {
            // COUNT goes on the parent node (a FUNn or HAVE_ACTION), and LoadActionElements reads
            // it from that same node to know how many ITEMn children to look for.
            SetAttribute(xmlDoc, nodeParent, XML_COUNT, listItem.Count.ToString());
            for (int i = 0; i < listItem.Count; i++)
            {
                XmlNode nodeItem = GetChlNode(xmlDoc, nodeParent, XML_ITEM + (i + 1).ToString(), false);
                SetAttribute(xmlDoc, nodeItem, XML_NAME, listItem[i].Name);
                // When ListExtraAction is null, no EXTRA_ACTION attribute is written and loading
                // adds no extra actions. An empty list writes an empty attribute, which loads the
                // same way.
                if (listItem[i].ListExtraAction != null)
                {
                    SetAttribute(xmlDoc, nodeItem, XML_EXTRA_ACTION, string.Join(",", listItem[i].ListExtraAction.Select(p => p.Name)));
                }
            }
        }

        /// <summary>
        /// Inverse of SaveActionElements: appends one AdapterWriteActionElement for each
        /// ITEM1..ITEMcount that exists, skipping missing numbers.
        /// </summary>
        private void LoadActionElements(StepParamItem nodeParent, List<AdapterWriteActionElement> listItem)
        {
            int count = InnerTextInt(nodeParent, XML_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeItem = FirstChlNode(nodeParent, XML_ITEM + (i + 1).ToString());
                if (nodeItem == null)
                {
                    continue;
                }
                AdapterWriteActionElement item = new AdapterWriteActionElement();
                item.Name = InnerTextStr(nodeItem, XML_NAME);
                // Extra actions come back as AdapterWriteElement objects that carry only a name;
                // for example, EXTRA_ACTION="X,Y" gives two actions named X and Y.
                foreach (string strName in SplitNames(InnerTextStr(nodeItem, XML_EXTRA_ACTION)))
                {
                    AdapterWriteElement action = new AdapterWriteElement();
                    action.Name = strName;
                    item.ListExtraAction.Add(action);
                }
                listItem.Add(item);
            }
        }

        /// <summary>
        /// Drops empty parts, so "" gives an empty list and "A,,B" gives A and B.
        /// </summary>
        private static List<string> SplitNames(string strNames)
        {
            return strNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
        #endregion

        #region 写入值与校验
        /// <summary>
        /// Writes WRITE_DATA with a COUNT attribute and one ITEMn per value. A null or empty list
        /// writes nothing, so the loader then leaves its own list unchanged. Position, factor and
        /// offset are stored as text, and the insert format, when present, as the integer values of
        /// its four enums.
        /// </summary>
        public void SaveListSingleDataWrite(XmlDocument xmlDoc, XmlNode nodeItem, AdapterEnum.ProtocolTypes t, List<SingleDataWrite> listValue, AdapterEnum.DataContentTypes dataContentType)
        {
            if (listValue == null || listValue.Count <= 0)
            {
                return;
            }
            XmlNode nodeData = GetChlNode(xmlDoc, nodeItem, XML_WRITE_DATA);
            SetAttribute(xmlDoc, nodeData, XML_COUNT, listValue.Count.ToString());
            for (int i = 0; i < listValue.Count; i++)
            {
                SingleDataWrite value = listValue[i];
                XmlNode nodeValue = GetChlNode(xmlDoc, nodeData, XML_ITEM + (i + 1).ToString(), false);
                SetAttribute(xmlDoc, nodeValue, XML_POS, value.Pos);
                SetAttribute(xmlDoc, nodeValue, XML_FACTOR, value.Factor);
                SetAttribute(xmlDoc, nodeValue, XML_OFFSET, value.Offset);
                // A value without an InsertFormat gets no format attributes;
                // LoadListSingleDataWrite detects this by the absence of DATA_TYPE.
                if (value.InsertFormat != null)
                {
                    SetAttribute(xmlDoc, nodeValue, XML_DATA_TYPE, ((int)value.InsertFormat.DataType).ToString());
                    SetAttribute(xmlDoc, nodeValue, XML_ENDIAN_TYPE, ((int)value.InsertFormat.EndianType).ToString());
                    SetAttribute(xmlDoc, nodeValue, XML_SPECIFY_PARSE_TYPE, ((int)value.InsertFormat.SpecifyParseType).ToString());
                    SetAttribute(xmlDoc, nodeValue, XML_WRITE_TYPE, ((int)value.InsertFormat.WriteType).ToString());
                }
            }
        }

        /// <summary>
        /// The values are built for the slot's protocol and data content type, as the editor
        /// builds them, then take the stored position, factor, offset and format.
        /// </summary>
        public void LoadListSingleDataWrite(StepParamItem nodeItem, AdapterEnum.ProtocolTypes t, List<SingleDataWrite> listValue, AdapterEnum.DataContentTypes dataContentType)
        {
            StepParamItem nodeData = FirstChlNode(nodeItem, XML_WRITE_DATA);
            if (nodeData == null)
            {
                return;
            }
            // Values are appended to listValue in ITEM order, and a missing ITEMn is skipped.
            int count = InnerTextInt(nodeData, XML_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeValue = FirstChlNode(nodeData, XML_ITEM + (i + 1).ToString());
                if (nodeValue == null)
                {
                    continue;
                }
                // Any property the attributes below do not set keeps the value this constructor
                // gives it for t and dataContentType.
                SingleDataWrite value = new SingleDataWrite(t, dataContentType);
                value.Pos = InnerTextStr(nodeValue, XML_POS);
                value.Factor = InnerTextStr(nodeValue, XML_FACTOR);
                value.Offset = InnerTextStr(nodeValue, XML_OFFSET);
                // DATA_TYPE marks that the four format attributes were saved; when it is absent,
                // the InsertFormat left by the constructor is kept. Each enum is cast back from
                // its stored integer, so DATA_TYPE="2" becomes (AdapterEnum.DataTypes)2.
                if (nodeValue.DicValues.ContainsKey(XML_DATA_TYPE))
                {
                    value.InsertFormat.DataType = (AdapterEnum.DataTypes)InnerTextInt(nodeValue, XML_DATA_TYPE);
                    value.InsertFormat.EndianType = (AdapterEnum.EndianTypes)InnerTextInt(nodeValue, XML_ENDIAN_TYPE);
                    value.InsertFormat.SpecifyParseType = (AdapterEnum.SpecialEndianTypes)InnerTextInt(nodeValue, XML_SPECIFY_PARSE_TYPE);
                    value.InsertFormat.WriteType = (AdapterEnum.WriteTypes)InnerTextInt(nodeValue, XML_WRITE_TYPE);
                }
                listValue.Add(value);
            }
        }

        /// <summary>
        /// Stores the check block as attributes of nodeCheck itself, with no child node. Booleans
        /// are written as "1"/"0", enums as integers, and positions and lengths as their text. A
        /// null check writes nothing.
        /// </summary>
        public void SaveCheckInfo(XmlDocument xmlDoc, XmlNode nodeCheck, AdapterCheck check)
        {
            if (check == null)
            {
                return;
            }
            SetAttribute(xmlDoc, nodeCheck, XML_IS_CHECK, check.IsCheck ? "1" : "0");
            SetAttribute(xmlDoc, nodeCheck, XML_CHECK_TYPE, ((int)check.CheckType).ToString());
            SetAttribute(xmlDoc, nodeCheck, XML_START_POS_TYPE, ((int)check.StartPosType).ToString());
            SetAttribute(xmlDoc, nodeCheck, XML_START, check.Start);
            SetAttribute(xmlDoc, nodeCheck, XML_END_ENABLED, check.EndEnabled ? "1" : "0");
            SetAttribute(xmlDoc, nodeCheck, XML_END_POS_TYPE, ((int)check.EndPosType).ToString());
            SetAttribute(xmlDoc, nodeCheck, XML_END, check.End);
            SetAttribute(xmlDoc, nodeCheck, XML_LEN, check.Len);
            SetAttribute(xmlDoc, nodeCheck, XML_RESULT_POS_TYPE, ((int)check.ResultInsertPosType).ToString());
            SetAttribute(xmlDoc, nodeCheck, XML_RESULT_POS, check.ResultInsertPos);
        }

        /// <summary>
        /// Inverse of SaveCheckInfo; every field of check is overwritten. A flag reads as true only
        /// for the exact text "1", so a missing or different value gives false.
        /// </summary>
        public void LoadCheckInfo(StepParamItem nodeCheck, AdapterCheck check)
        {
            check.IsCheck = InnerTextStr(nodeCheck, XML_IS_CHECK) == "1";
            check.CheckType = (AdapterEnum.CheckTypes)InnerTextInt(nodeCheck, XML_CHECK_TYPE);
            check.StartPosType = (AdapterEnum.CheckPosTypes)InnerTextInt(nodeCheck, XML_START_POS_TYPE);
            check.Start = InnerTextStr(nodeCheck, XML_START);
            check.EndEnabled = InnerTextStr(nodeCheck, XML_END_ENABLED) == "1";
            check.EndPosType = (AdapterEnum.CheckPosTypes)InnerTextInt(nodeCheck, XML_END_POS_TYPE);
            check.End = InnerTextStr(nodeCheck, XML_END);
            check.Len = InnerTextStr(nodeCheck, XML_LEN);
            check.ResultInsertPosType = (AdapterEnum.CheckPosTypes)InnerTextInt(nodeCheck, XML_RESULT_POS_TYPE);
            check.ResultInsertPos = InnerTextStr(nodeCheck, XML_RESULT_POS);
        }
        #endregion

        #region 通道映射 (external_adapter_map.map_info)
        /// <summary>
        /// The channel's mapped signals, in the element layout of the step file.
        /// </summary>
        public static string SaveMapInfoXmlStr(AdapterMapItem item)
        {
            // Builds ROOT/ADAPTER_MAP in a new UTF-8 document. The map node carries the item's
            // GUID as an attribute and, through XmlStep.SaveAdapterElement, the signals in the
            // same layout a step file uses.
            XmlAdapter xmlAdapter = new XmlAdapter(false);
            XmlDocument xmlDoc = xmlAdapter.NewXmlDoc(Encoding.UTF8);
            XmlNode nodeRoot = xmlAdapter.GetChlNode(xmlDoc, xmlDoc, XML_ROOT);
            XmlNode nodeMap = xmlAdapter.GetChlNode(xmlDoc, nodeRoot, XML_ADAPTER_MAP);
            xmlAdapter.SetAttribute(xmlDoc, nodeMap, XML_GUID, item.GUID);
            // Sharing the XmlStep element writer lets LoadMapInfoFromXmlStr read the map back with
            // XmlStep.LoadAdapterElement.
            new XmlStep().SaveAdapterElement(xmlDoc, nodeMap, item.ListSignalItem);
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Fills item.ListSignalItem from map text written by SaveMapInfoXmlStr; blank or bad text
        /// leaves an empty list.
        /// </summary>
        public static void LoadMapInfoFromXmlStr(string strXml, AdapterMapItem item)
        {
            // The list is replaced before parsing, so blank text, malformed XML or a missing ROOT
            // or ADAPTER_MAP node all leave an empty list instead of the previous signals. Only
            // the signals are read here; item.GUID is not touched.
            item.ListSignalItem = new List<AdapterReadElement>();
            if (string.IsNullOrWhiteSpace(strXml))
            {
                return;
            }
            try
            {
                XmlAdapter xmlAdapter = new XmlAdapter(false);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strXml);
                StepParamItem values = new StepParamItem();
                // SplitValus turns the parsed document into the StepParamItem tree that
                // FirstChlNode and the XmlStep loaders search.
                xmlAdapter.SplitValus(xmlDoc, values);
                StepParamItem nodeRoot = xmlAdapter.FirstChlNode(values, XML_ROOT);
                StepParamItem nodeMap = nodeRoot == null ? null : xmlAdapter.FirstChlNode(nodeRoot, XML_ADAPTER_MAP);
                if (nodeMap != null)
                {
                    new XmlStep().LoadAdapterElement(nodeMap, item.ListSignalItem);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the caller gets no exception and sees whatever the list
                // holds at that point.
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        #region 整个扩展仪器配置 (external_adapter_config.config_info)
        /// <summary>
        /// The whole configuration as XML: the adapter's object graph (every field, as Clone copies
        /// it) through DataContractSerializer, shared slots kept as references.
        /// </summary>
        public static string GetAdapterInfoXmlStr(AdapterInfo adapter)
        {
            DataContractSerializer serializer = NewAdapterSerializer();
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.WriteObject(ms, adapter);
                // DataContractSerializer.WriteObject writes UTF-8 to a stream, and
                // GetAdapterInfoFromXmlStr turns the text back into UTF-8 bytes before reading it.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Inverse of GetAdapterInfoXmlStr. Text that is not a serialized AdapterInfo makes
        /// ReadObject throw, and the exception reaches the caller because nothing here catches it.
        /// </summary>
        public static AdapterInfo GetAdapterInfoFromXmlStr(string strXml)
        {
            DataContractSerializer serializer = NewAdapterSerializer();
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(strXml)))
            {
                return (AdapterInfo)serializer.ReadObject(ms);
            }
        }

        /// <summary>
        /// Reading must use the same settings as writing, so both directions use this one factory.
        /// The settings are no extra known types, no limit on object count (int.MaxValue),
        /// extension data kept, and preserveObjectReferences on. That last setting writes Id/Ref
        /// markers, so an object referenced twice is written once and comes back as one shared
        /// instance.
        /// </summary>
        private static DataContractSerializer NewAdapterSerializer()
        {
            return new DataContractSerializer(typeof(AdapterInfo), null, int.MaxValue, false, true, null);
        }
        #endregion
    }
}
