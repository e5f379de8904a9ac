/*
 * Writes a list of GARRAVEX objects as JSON text inside numbered XML nodes and reads them back.
 * Newtonsoft.Json does the object conversion and the XmlBts helpers do the node work. The
 * constructor flag decides, once per instance, whether the file-path property stays in the JSON.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Common
{
    /// <summary>
    /// DBC(GARRAVEX)列表的XML读写。每个GARRAVEX一个子节点(Garravex1、Garravex2…，节点名带序号，
    /// 因为读入时同名兄弟节点会合并)，节点的Value属性是该GARRAVEX的JSON文本。
    /// </summary>
    public class XmlGARRAVEX : XmlBts
    {
        private const string XML_GARRAVEX_LIST = "GarravexList";
        private const string XML_GARRAVEX = "Garravex";
        private const string XML_COUNT = "Count";
        private const string XML_FILE_PATH = "GARRAVEXFilePath";

        /// <summary>
        /// true: 连同DBC文件路径一起写出(工步文件)；false: 不写文件路径，只写信号定义本身
        /// </summary>
        private bool _bSaveFilePath;

        public XmlGARRAVEX(bool bSaveFilePath)
        {
            _bSaveFilePath = bSaveFilePath;
        }

        /// <summary>
        /// 把listGarravex写到nodeParent下的GarravexList节点
        /// </summary>
        public void SaveListGarravex(XmlDocument xmlDoc, XmlNode nodeParent, List<GARRAVEX> listGarravex)
        {
            // A null or empty list writes no GarravexList node at all, which LoadListGarravex
            // reads back as an empty list.
            if (listGarravex == null || listGarravex.Count == 0)
            {
                return;
            }
            XmlNode nodeList = GetChlNode(xmlDoc, nodeParent, XML_GARRAVEX_LIST, true, true);
            SetAttribute(xmlDoc, nodeList, XML_COUNT, listGarravex.Count.ToString(), false);
            for (int i = 0; i < listGarravex.Count; i++)
            {
                XmlNode nodeItem = GetChlNode(xmlDoc, nodeList, XML_GARRAVEX + (i + 1).ToString(), true, true);
                SetAttribute(xmlDoc, nodeItem, XML_VALUE, GetGarravexStr(listGarravex[i]), false);
            }
        }

        /// <summary>
        /// 读入nodeParent下GarravexList节点中的各GARRAVEX。bAppend为true时加在listGarravex已有项之后，
        /// 为false时先清空listGarravex。读不出的项跳过。
        /// </summary>
        public void LoadListGarravex(StepParamItem nodeParent, List<GARRAVEX> listGarravex, bool bAppend)
        {
            // Clearing happens before the node check, so with bAppend false a missing GarravexList
            // leaves the list empty. A missing Garravex node loads as null and is skipped, just
            // like unreadable JSON.
            if (!bAppend)
            {
                listGarravex.Clear();
            }
            StepParamItem nodeList = FirstChlNode(nodeParent, XML_GARRAVEX_LIST);
            if (nodeList == null)
            {
                return;
            }
            int nCount = InnerTextInt(nodeList, XML_COUNT);
            for (int i = 0; i < nCount; i++)
            {
                GARRAVEX garravex = LoadCanBin(FirstChlNode(nodeList, XML_GARRAVEX + (i + 1).ToString()));
                if (garravex != null)
                {
                    listGarravex.Add(garravex);
                }
            }
        }

        /// <summary>
        /// 读入一个GARRAVEX节点，节点不存在或内容读不出时返回null
        /// </summary>
        public GARRAVEX LoadCanBin(StepParamItem node)
        {
            if (node == null)
            {
                return null;
            }
            string strValue = InnerTextStr(node, XML_VALUE);
            // Blank text is treated like a missing node and returns null without logging; only
            // failed JSON is logged.
            if (string.IsNullOrWhiteSpace(strValue))
            {
                return null;
            }
            try
            {
                return JsonConvert.DeserializeObject<GARRAVEX>(strValue);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        private string GetGarravexStr(GARRAVEX garravex)
        {
            JObject obj = JObject.FromObject(garravex);
            if (!_bSaveFilePath)
            {
                // Removes the top-level property named GARRAVEXFilePath from the JSON only.
                // JObject.Remove does nothing when no such property exists, and the GARRAVEX
                // object itself is not changed.
                obj.Remove(XML_FILE_PATH);
            }
            return obj.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
