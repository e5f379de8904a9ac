/*
 * Reads and writes the settings of step XML files through two sets of helpers. For reading,
 * SplitValus copies an XmlNode into a StepParamItem tree, and the internal getters look up a child
 * by name and then one of its attributes. These getters turn a missing child or attribute into an
 * empty string or zero, and a child with Is_Select="0" into an empty string. The protected getters
 * do similar lookups directly on XmlNode objects, without the Is_Select check. For writing,
 * NewXmlDoc creates a document with an empty root; GetChlNode, SetChlAttribute and SetAttribute
 * add elements and attributes while skipping blank values; and TrimChlid removes empty elements
 * from the leaves upward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace Common
{
    public class XmlBts
    {
        protected const string XML_VERSIONTYPE = "Version";
        protected const string XML_ROOT = "root";
        protected const string XML_CONFIG = "config";
        protected const string XML_VERSION = "version";
        protected const string XML_CLIENT_VERSION = "client_version";
        /// <summary>
        /// A child whose Is_Select attribute is "0" reads as empty through every StepParamItem
        /// getter that looks up an attribute of a named child.
        /// </summary>
        protected const string XML_SELECT = "Is_Select";
        protected const string XML_VALUE = "Value";
        protected const string XML_TYPE = "type";
        protected const string XML_DATE = "date";
        protected const string XML_GUID = "Guid";

        protected const string XML_STEPFLOW = "StepFlow";
        protected const string XML_STEP_XML_FILE = "StepXmlFile";

        internal StepParamItem _stepValues = new StepParamItem();

        //分割xml文件，把一行xml记录拆分成字典.字典中的对象可带子字典
        internal void SplitValus(XmlNode node, StepParamItem item)
        {
            //处理属性
            if (node.Attributes != null)
            {
                // Attributes are stored by name, so when the same name is seen again the later
                // value wins.
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    item.DicValues[attribute.Name] = attribute.Value;
                }
            }

            if (node.ChildNodes != null)
            {
                foreach (XmlNode nodeChild in node.ChildNodes)
                {
                    // Children with the same name share one StepParamItem: for <a><s Value="1"/><s
                    // Value="2"/></a> there is a single DicItems["s"], whose DicValues["Value"]
                    // ends as "2". Text and comment nodes are children too and land under names
                    // such as "#text", with no values, since their Attributes is null.
                    if (!item.DicItems.ContainsKey(nodeChild.Name))
                    {
                        item.DicItems[nodeChild.Name] = new StepParamItem();
                    }

                    SplitValus(nodeChild, item.DicItems[nodeChild.Name]);
                }
            }
        }

        //首属性节点
        internal StepParamItem FirstChlNode(StepParamItem node, String strChl)
        {
            // Returns null when there is no child of that name; the string getters turn this into
            // "".
            if (node.DicItems.ContainsKey(strChl))
            {
                return node.DicItems[strChl];
            }
            return null;
        }

        //首属性节点，根据名称查找出该节点
        private String Attribute(StepParamItem node, String strAttName)
        {
            // Returns null rather than "" when the attribute is absent, so callers can tell a
            // missing value from an empty one.
            if (node.DicValues.ContainsKey(strAttName))
            {
                return node.DicValues[strAttName];
            }
            return null;
        }

        //获取子节点内部文本，strChlName为node的字节点名称
        internal String InnerChlText(StepParamItem nodeHead, String strChlName)
        {
            if (InnerChlText(nodeHead, strChlName, XML_SELECT) == "0")
            {
                return "";
            }
            // Yields the child's Value attribute, or "" when the child is missing, deselected or
            // has no Value.
            return InnerChlText(nodeHead, strChlName, XML_VALUE);
        }

        //获取子节点内部文本，strChlName为node的字节点名称
        internal String InnerChlText(StepParamItem nodeHead, String strChlName, String strAttName)
        {
            //先查询子节点，再从子节点中查询指定属性值
            StepParamItem nodeChl = FirstChlNode(nodeHead, strChlName);
            if (nodeChl == null)
            {
                return "";
            }
            // A deselected child gives "" for whichever attribute is asked for.
            if (Attribute(nodeChl, XML_SELECT) == "0")
            {
                return "";
            }
            String strAttValue = Attribute(nodeChl, strAttName);
            if (strAttValue == null)
            {
                return "";
            }

            return strAttValue;
        }

        //获取子节点属性，strChlName为node的字节点名称
        internal String InnerChlText(StepParamItem nodeHead, String strChlName, Double dScale)
        {
            // Blank text is passed back unchanged and non-numeric text becomes ""; otherwise the
            // number is divided by dScale, so "1500" with dScale 1000 gives "1.5". Parsing and
            // formatting both use the current culture.
            String s = InnerChlText(nodeHead, strChlName);
            if (String.IsNullOrWhiteSpace(s))
            {
                return s;
            }

            Double d = 0;
            if (!Double.TryParse(s, out d))
            {
                return "";
            }

            d /= dScale;

            return String.Format("{0}", d);
        }
        //获取子节点属性，strChlName为node的字节点名称
        internal Int64 InnerChlTextInt64(StepParamItem nodeHead, String strChlName, String strAttName)
        {
            String strAttValue = InnerChlText(nodeHead, strChlName, strAttName);

            Int64 lValue = 0;
            // TryParse leaves lValue at 0 on failure, so a missing, deselected or non-numeric
            // value reads as 0; the Double and Int32 variants below behave the same way.
            Int64.TryParse(strAttValue, out lValue);

            return lValue;
        }

        //获取子节点属性，strChlName为node的字节点名称
        internal Double InnerChlTextDouble(StepParamItem nodeHead, String strChlName, String strAttName)
        {
            String strAttValue = InnerChlText(nodeHead, strChlName, strAttName);

            Double dValue = 0;
            Double.TryParse(strAttValue, out dValue);

            return dValue;
        }

        //获取属性Int64值。
        internal Int64 InnerTextInt64(StepParamItem node, String strAttName)
        {
            String s = Attribute(node, strAttName);
            if (s == null)
            {
                return 0;
            }

            Int64 l = 0;
            Int64.TryParse(s, out l);
            return l;
        }

        internal UInt64 InnerTextUInt64(StepParamItem node, String strAttName)
        {
            String s = Attribute(node, strAttName);
            if (s == null)
            {
                return 0;
            }

            UInt64 l = 0;
            // A negative number fails UInt64.TryParse and reads as 0.
            UInt64.TryParse(s, out l);
            return l;
        }

        //获取属性Int值。
        internal Int32 InnerTextInt(StepParamItem node, String strAttName)
        {
            String s = Attribute(node, strAttName);
            String strTemp = String.Empty;
            // A missing attribute is parsed as an empty string, which fails TryParse and leaves 0.
            if (s != null) strTemp = s;

            Int32 i = 0;
            Int32.TryParse(strTemp, out i);
            return i;
        }

        //获取属性Int值。
        internal Int32 InnerTextInt(StepParamItem nodeHead, String strChlName, String strAttName)
        {
            String s = InnerChlText(nodeHead, strChlName, strAttName);

            Int32 i = 0;
            Int32.TryParse(s, out i);
            return i;
        }

        //获取属性UInt值。
        internal UInt32 InnerTextUInt(StepParamItem node, String strAttName)
        {
            String s = Attribute(node, strAttName);
            String strTemp = String.Empty;
            if (s != null) strTemp = s;

            UInt32 i = 0;
            UInt32.TryParse(strTemp, out i);
            return i;
        }

        internal String InnerTextStepInt(StepParamItem nodeHead, String strChlName, Int32 StepVer)
        {
            String s = InnerChlText(nodeHead, strChlName,XML_VALUE);
            // For step versions up to 15, a stored "0" means no value and gives "". Other text is
            // parsed as a double and passed through BTS.ToUInt32 before the Int32 cast. From
            // version 16 on, the text is returned as read.
            if (StepVer <= 15)
            {
                if (s == "0") 
                {
                    return "";
                }

                Double d = 0;
                if(!Double.TryParse(s,out d))
                {
                    return "";
                }

                return String.Format("{0}", (Int32)BTS.ToUInt32(d));
            }
            else
            {
                return s;
            }
        }

        internal String InnerTextStepInt(StepParamItem nodeHead, String strChlName, Double dScale, Int32 StepVer)
        {
            String s = InnerChlText(nodeHead, strChlName);
            if (String.IsNullOrWhiteSpace(s))
            {
                return s;
            }

            // There are three version bands: up to 15, 16 alone, and 17 onward.
            if (StepVer <= 15)
            {
                if (s == "0")
                {
                    return "";
                }

                Double d = 0;
                if (!Double.TryParse(s, out d))
                {
                    return "";
                }

                // Casts bind before division, so the value is truncated to UInt32 and Int32 first
                // and then divided as a double: "1500.7" with dScale 1000 becomes 1500 / 1000,
                // which gives "1.5".
                return String.Format("{0}", (Int32)(UInt32)d / dScale);
            }
            else if(StepVer < 17)
            {
                Double d = 0;
                if (!Double.TryParse(s, out d))
                {
                    return "";
                }

                // Version 16 scales without truncating: "1500.7" with dScale 1000 gives "1.5007".
                d /= dScale;

                return String.Format("{0}", d);
            }
            else
            {
                Double d = 0;
                if (!Double.TryParse(s, out d))
                {
                    return "";
                }

                // From version 17 the number is not scaled, only parsed and formatted again, so
                // "1.50" gives "1.5".
                return String.Format("{0}", d);
            }
        }

        //获取属性字符串值。
        internal String InnerTextStr(StepParamItem node, String strAttName)
        {
            String s = Attribute(node, strAttName);
            if (s == null)
            {
                return String.Empty;
            }
            return s;
        }

        //获取属性Double值。
        internal Double InnerTextDouble(StepParamItem node, String strAttName)
        {
            String s = Attribute(node, strAttName);
            String strTemp = String.Empty;
            if (s != null) strTemp = s;

            Double d = 0;
            Double.TryParse(strTemp, out d);
            return d;
        }

        //获取属性Float值。
        internal Single InnerTextFloat(StepParamItem node, String strAttName)
        {
            String s = Attribute(node, strAttName);
            String strTemp = String.Empty;
            if (s != null) strTemp = s;

            Single i = 0;
            Single.TryParse(strTemp, out i);
            return i;
        }





        //获取子节点内部文本，strChlName为node的子节点名称
        protected String InnerChlText(XmlNode nodeHead, String strChlName, String strAttName)
        {
            //先查询子节点，再从子节点中查询指定属性值
            XmlNode nodeChl = FirstChlNode(nodeHead, strChlName);
            // Unlike the StepParamItem overload, this one does not check Is_Select; only a missing
            // child or attribute gives "".
            if (nodeChl == null)
            {
                return "";
            }
            XmlAttribute attChl = Attribute(nodeChl, strAttName);
            if (attChl == null)
            {
                return "";
            }

            return attChl.InnerText;
        }

        //获取子节点内部文本，strChlName为node的子节点名称
        protected virtual String InnerChlText(XmlNode nodeHead, String strChlName)
        {
            // Virtual, so a derived class can change how the default child text is read; here it
            // is the Value attribute.
            return InnerChlText(nodeHead, strChlName, XML_VALUE);
        }

        //获取属性字符串值。
        protected String InnerTextStr(XmlNode node, String strAttName)
        {
            XmlAttribute att = Attribute(node, strAttName);
            if (att == null)
            {
                return String.Empty;
            }
            return att.InnerText;
        }

        //获取属性Int值。
        protected Int32 InnerTextInt(XmlNode node, String strAttName)
        {
            XmlAttribute attItem = Attribute(node, strAttName);
            String strTemp = String.Empty;
            if (attItem != null) strTemp = attItem.InnerText;

            Int32 i = 0;
            Int32.TryParse(strTemp, out i);
            return i;
        }

        //获取属性UInt值。
        protected UInt32 InnerTextUInt(XmlNode node, String strAttName)
        {
            XmlAttribute attItem = Attribute(node, strAttName);
            String strTemp = String.Empty;
            if (attItem != null) strTemp = attItem.InnerText;

            UInt32 i = 0;
            UInt32.TryParse(strTemp, out i);
            return i;
        }

        //获取属性Int64值。
        protected Int64 InnerTextInt64(XmlNode node, String strAttName)
        {
            XmlAttribute attItem = Attribute(node, strAttName);
            if (attItem == null) return 0;

            Int64 l = 0;
            Int64.TryParse(attItem.InnerText, out l);
            return l;
        }

        //获取属性Float值。
        protected Single InnerTextFloat(XmlNode node, String strAttName)
        {
            XmlAttribute attItem = Attribute(node, strAttName);
            String strTemp = String.Empty;
            if (attItem != null) strTemp = attItem.InnerText;

            Single i = 0;
            Single.TryParse(strTemp, out i);
            return i;
        }

        //获取属性double值。
        protected Double InnerTextDouble(XmlNode node, String strAttName)
        {
            XmlAttribute attItem = Attribute(node, strAttName);
            String strTemp = String.Empty;
            if (attItem != null) strTemp = attItem.InnerText;

            Double d = 0;
            Double.TryParse(strTemp, out d);
            return d;
        }

        //获取首节点内部文本，nodeHead为XmlNode对象
        protected String ChlNodeInnerValue(XmlNode nodeHead, String strAttName)
        {
            // Returns the child element's own inner text rather than an attribute, or "" when the
            // child is missing.
            XmlNode attItem = FirstChlNode(nodeHead, strAttName);
            if (attItem == null)
            {
                return "";
            }
            return attItem.InnerText;
        }

        //获取首节点内部文本，nodeHead为XmlNode对象
        protected Int32 ChlNodeInnerValueInt(XmlNode nodeHead, String strAttName)
        {
            XmlNode attItem = FirstChlNode(nodeHead, strAttName);

            String strTemp = String.Empty;
            // Missing or non-numeric inner text gives 0.
            if (attItem != null) strTemp = attItem.InnerText;

            Int32 i = 0;
            Int32.TryParse(strTemp, out i);
            return i;
        }

        //首属性节点
        protected XmlNode FirstChlNode(XmlNode parent, string strChild)
        {
            // Only direct children are searched, and the first match in document order is
            // returned.
            foreach (XmlNode item in parent.ChildNodes)
            {
                if (item.Name == strChild)
                {
                    return item;
                }
            }
            return null;
        }

        //同级别下一个节点
        protected XmlNode NextNode(XmlNode node, String strName)
        {
            // Starts after node and skips siblings with other names; starting from FirstChlNode
            // and calling this repeatedly visits every same-named child in order.
            for (XmlNode nodeNext = node.NextSibling; nodeNext != null; nodeNext = nodeNext.NextSibling)
            {
                if (nodeNext.Name == strName)
                {
                    return nodeNext;
                }
            }
            return null;
        }

        //首属性节点，根据名称查找出该节点
        protected XmlAttribute Attribute(XmlNode node, String name)
        {
            // node must be an element: for text or comment nodes Attributes is null and the loop
            // throws.
            foreach (XmlAttribute item in node.Attributes)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }

        //清除没用的节点
        //处理顺序，要先处理下级节点，再处理当前节点
        protected void TrimChlid(XmlNode node, Int32 nLeaver, ref Boolean bEmpty)
        {
            //删除子节点中无用的节点
            Boolean bEmptyChl = true;
            // Children to drop are gathered first and removed after the loop, because removing one
            // during the walk would break its NextSibling link.
            List<XmlNode> listRemoved = new List<XmlNode>();
            for (XmlNode subNode = node.FirstChild; subNode != null; subNode = subNode.NextSibling)
            {
                //递归处理子节点
                Boolean bEmptyTemp = true;
                // Children are trimmed before this node is judged, so emptiness is settled from
                // the leaves upward.
                TrimChlid(subNode, nLeaver + 1, ref bEmptyTemp);
                if (bEmptyTemp)
                {
                    //可以删除的子节点
                    listRemoved.Add(subNode);
                }
                else
                {
                    bEmptyChl = false;
                }

            }

            //删除没用的节点，最高一级节点不能删除
            if (nLeaver > 0)
            {
                // At the top level (nLeaver 0), empty direct children are kept; below that level
                // they are removed. For <root><A><B/><C Value="1"/></A></root> trimmed from root,
                // B is removed while C and A stay.
                foreach (XmlNode subNode in listRemoved)
                {
                    node.RemoveChild(subNode);
                }
            }

            //如果属性为空，并且内部文本为空，并且所有子节点为空，则删除该节点
            if (!(node is XmlElement))
            {
                // Any non-element child, such as text, counts as content, so an element with inner
                // text is kept. bEmpty is only ever cleared here, so the caller has to pass it in
                // as true.
                bEmpty = false;
            }
            else if (((XmlElement)node).HasAttributes)
            {
                bEmpty = false;
            }
            if (!bEmptyChl)
            {
                bEmpty = false;
            }
        }

        //创建XmlDocment文件
        protected virtual XmlDocument NewXmlDoc()
        {
            XmlDocument docXml = new XmlDocument();
            // The root element is named "root" and the declaration names GB2312 as the encoding.
            docXml.InnerXml = String.Format("<?xml version=\"1.0\" encoding=\"GB2312\"?>\n<{0}></{0}>", XML_ROOT);

            return docXml;
        }

        //按指定编码创建XmlDocment文件
        protected virtual XmlDocument NewXmlDoc(System.Text.Encoding encoding)
        {
            XmlDocument docXml = new XmlDocument();
            // The declaration uses encoding.WebName, for example "utf-8" for Encoding.UTF8.
            docXml.InnerXml = String.Format("<?xml version=\"1.0\" encoding=\"{1}\"?>\n<{0}></{0}>", XML_ROOT, encoding.WebName);

            return docXml;
        }

        //获取子节点，如果子节点存在直接返回，不存在则新生成
        protected virtual XmlNode GetChlNode(XmlDocument xmlDoc, XmlNode parent, String strChild, Boolean bReturnExist = true, Boolean bAllowRepeated = true)
        {
            XmlNode node = null;
            // By default the first existing child of that name is reused. With bReturnExist false,
            // a new element is added even if one exists, except when parent has no ParentNode, as
            // for the document node, where the existing child is still returned.
            if (bReturnExist || parent.ParentNode == null)
            {
                node = FirstChlNode(parent, strChild);
                if (node != null)
                {
                    return node;
                }
            }
            // bAllowRepeated matters only when bReturnExist is false, because otherwise an
            // existing child has already been returned; in that case a duplicate is logged and an
            // exception with the localized message is thrown.
            if (!bAllowRepeated)
            {
                node = FirstChlNode(parent, strChild);
                if (node != null)
                {
                    LogFile.LogErr(String.Format("保存XML文件时节点{0}重复创建", strChild));
                    throw new Exception(String.Format(Resource.Resource1.nodeRepeated, strChild));
                }
            }

            // New elements are appended after the existing children, so sibling order follows call
            // order.
            node = xmlDoc.CreateElement(strChild);
            parent.AppendChild(node);

            return node;
        }

        //设置子节点属性
        protected void SetChlAttribute(XmlDocument xmlDoc, XmlNode parent, String strChlName, String strValue)
        {
            // A blank value creates neither the child nor its attribute, so an absent setting
            // leaves nothing in the file and reads back as "" or 0.
            if (String.IsNullOrWhiteSpace(strValue))
            {
                return;
            }

            // Reuses an existing child of that name, so a second call for the same name overwrites
            // its Value.
            XmlNode nodeChl = GetChlNode(xmlDoc, parent, strChlName);
            SetAttribute(xmlDoc, nodeChl, XML_VALUE, strValue);
        }

        //设置属性值
        protected void SetAttribute(XmlDocument xmlDoc, XmlNode node, string strName, string strValue, bool bAllowEmpty = false)
        {
            // With bAllowEmpty true, an empty or whitespace value is written as it is.
            if (!bAllowEmpty && String.IsNullOrWhiteSpace(strValue))
            {
                return;
            }

            GetAttribute(xmlDoc, node, strName).Value = strValue;
        }

        XmlAttribute GetAttribute(XmlDocument xmlDoc, XmlNode node, string strName)
        {
            // Reuses the attribute if present, otherwise creates and appends it; node must be an
            // element, since Attributes is null for other node types.
            XmlAttribute attribute = Attribute(node, strName);

            //属性值节点
            if (attribute != null)
            {
                return attribute;
            }

            attribute = xmlDoc.CreateAttribute(strName);
            node.Attributes.Append(attribute);

            return attribute;
        }

        /// 判断数组是否为空
        protected Boolean BufEmpty(List<Byte> listBuf)
        {
            // Returns true when every byte is zero, and also for an empty list.
            for (int i = 0; i < listBuf.Count; i++)
            {
                if (listBuf[i] != 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
