/*
 * Serializes advanced protection settings by reflection. SaveAdvancedPrt treats each public field
 * of StepTelletiaPrtItem as a section and, within it, compares ToText of every member from
 * GetSettingMembers against a freshly constructed default. LoadAdvanecdPrt walks the same members
 * and applies FromText to those found in the file. GetAdvancedProtectStr and LoadXmlInfoPrt wrap
 * up to four protections, each with its flow list, in one standalone XML string. A field or
 * property added to a section therefore joins the format with no further code here.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Xml;
using Newtonsoft.Json;

namespace Common
{
    /// <summary>
    /// 高级保护(StepTelletiaPrtItem)的XML读写。每个保护分组(CCChg、CVChg…Other)一个节点，
    /// 分组中与默认值不同的设定项各一个属性：文本项直接写出，数值、分段、计数等以JSON文本写出。
    /// 读入时只改写文件中出现的项，其余项保持默认值。
    /// </summary>
    public class XmlProtect : XmlBts
    {
        private const string XML_FORMATION = "Formation";
        private const string XML_CAP = "Cap";
        private const string XML_FORMATION_R = "FormationR";
        private const string XML_CAP_R = "CapR";
        private const string XML_FLOW = "Flow";

        /// <summary>
        /// 保存高级保护到nodeAdvancedPrt下
        /// </summary>
        public void SaveAdvancedPrt(XmlDocument xmlDoc, XmlNode nodeAdvancedPrt, StepTelletiaPrtItem telletia)
        {
            if (telletia == null)
            {
                return;
            }
            // Defaults come from a new instance, so a setting equal to the constructor's value is
            // not written and, on load, keeps whatever the target already holds. For example, a
            // double set to 4.2 against a default of 0 compares "4.2" with "0" and is written as
            // 4.2.
            StepTelletiaPrtItem defaultPrt = new StepTelletiaPrtItem();
            foreach (FieldInfo section in typeof(StepTelletiaPrtItem).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = section.GetValue(telletia);
                // A null section is skipped entirely. A non-null section always gets its node,
                // even when none of its members differ from the default.
                if (value == null)
                {
                    continue;
                }
                object defaultValue = section.GetValue(defaultPrt);
                XmlNode nodeSection = GetChlNode(xmlDoc, nodeAdvancedPrt, section.Name, true, true);
                foreach (MemberInfo member in GetSettingMembers(value.GetType()))
                {
                    string strValue = ToText(member, value);
                    if (strValue != ToText(member, defaultValue))
                    {
                        SetAttribute(xmlDoc, nodeSection, member.Name, strValue, true);
                    }
                }
            }
        }

        /// <summary>
        /// 从nodeAdvanced读入高级保护到telletia
        /// </summary>
        public void LoadAdvanecdPrt(StepParamItem nodeAdvanced, StepTelletiaPrtItem telletia)
        {
            if (nodeAdvanced == null || telletia == null)
            {
                return;
            }
            foreach (FieldInfo section in typeof(StepTelletiaPrtItem).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                StepParamItem nodeSection = FirstChlNode(nodeAdvanced, section.Name);
                if (nodeSection == null)
                {
                    continue;
                }
                object value = section.GetValue(telletia);
                if (value == null)
                {
                    // A section that is null in the target but present in the file is created with
                    // its parameterless constructor before its members are filled.
                    value = Activator.CreateInstance(section.FieldType);
                    section.SetValue(telletia, value);
                }
                foreach (MemberInfo member in GetSettingMembers(value.GetType()))
                {
                    string strValue;
                    // Members with no attribute keep their current value, which need not be the
                    // default.
                    if (nodeSection.DicValues.TryGetValue(member.Name, out strValue))
                    {
                        FromText(member, value, strValue);
                    }
                }
            }
        }

        /// <summary>
        /// 把化成、分容(及其复测)的高级保护写成一个XML字符串，为null的一项不写
        /// </summary>
        public string GetAdvancedProtectStr(StepTelletiaPrt prtFormation, StepTelletiaPrt prtCap, StepTelletiaPrt prtFormR, StepTelletiaPrt prtCapR)
        {
            XmlDocument xmlDoc = NewXmlDoc(Encoding.UTF8);
            XmlNode nodeRoot = xmlDoc.DocumentElement;
            SaveStepTelletiaPrt(xmlDoc, nodeRoot, XML_FORMATION, prtFormation);
            SaveStepTelletiaPrt(xmlDoc, nodeRoot, XML_CAP, prtCap);
            SaveStepTelletiaPrt(xmlDoc, nodeRoot, XML_FORMATION_R, prtFormR);
            SaveStepTelletiaPrt(xmlDoc, nodeRoot, XML_CAP_R, prtCapR);
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// 读入GetAdvancedProtectStr写出的字符串，填入各个不为null的保护对象
        /// </summary>
        public void LoadXmlInfoPrt(string strXml, StepTelletiaPrt prtFormation, StepTelletiaPrt prtCap, StepTelletiaPrt prtFormR, StepTelletiaPrt prtCapR)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(strXml);
            StepParamItem nodeRoot = new StepParamItem();
            SplitValus(xmlDoc.DocumentElement, nodeRoot);
            LoadStepTelletiaPrt(nodeRoot, XML_FORMATION, prtFormation);
            LoadStepTelletiaPrt(nodeRoot, XML_CAP, prtCap);
            LoadStepTelletiaPrt(nodeRoot, XML_FORMATION_R, prtFormR);
            LoadStepTelletiaPrt(nodeRoot, XML_CAP_R, prtCapR);
        }

        private void SaveStepTelletiaPrt(XmlDocument xmlDoc, XmlNode nodeRoot, string strName, StepTelletiaPrt prt)
        {
            if (prt == null)
            {
                return;
            }
            XmlNode node = GetChlNode(xmlDoc, nodeRoot, strName, true, true);
            if (prt.ListFlow != null)
            {
                // Flow entries are comma-joined, for example ["a","b"] is stored as "a,b". Loading
                // splits on commas and drops empty entries.
                SetAttribute(xmlDoc, node, XML_FLOW, string.Join(",", prt.ListFlow), true);
            }
            SaveAdvancedPrt(xmlDoc, node, prt.Telletia);
        }

        private void LoadStepTelletiaPrt(StepParamItem nodeRoot, string strName, StepTelletiaPrt prt)
        {
            StepParamItem node = FirstChlNode(nodeRoot, strName);
            if (prt == null || node == null)
            {
                return;
            }
            string strFlow;
            if (node.DicValues.TryGetValue(XML_FLOW, out strFlow))
            {
                // ListFlow is replaced only when the Flow attribute exists; otherwise the existing
                // list stays.
                prt.ListFlow = new List<string>(strFlow.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
            // If prt.Telletia is null, LoadAdvanecdPrt returns without reading anything.
            LoadAdvanecdPrt(node, prt.Telletia);
        }

        /// <summary>
        /// 分组中的设定项：公有字段及可读写的公有属性
        /// </summary>
        private static List<MemberInfo> GetSettingMembers(Type t)
        {
            // Indexers are left out because they cannot be read or set without an index. Read-only
            // and write-only properties are left out because ToText must read each member and
            // FromText must write it.
            List<MemberInfo> listMember = new List<MemberInfo>();
            listMember.AddRange(t.GetFields(BindingFlags.Public | BindingFlags.Instance));
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                {
                    listMember.Add(p);
                }
            }
            return listMember;
        }

        private static Type MemberType(MemberInfo member)
        {
            return member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
        }

        /// <summary>
        /// Strings pass through unchanged, so they are stored without JSON quotes. Every other
        /// type, including lists and nested objects, becomes its JSON text, which FromText turns
        /// back using the member's declared type.
        /// </summary>
        private static string ToText(MemberInfo member, object section)
        {
            object value = member is FieldInfo ? ((FieldInfo)member).GetValue(section) : ((PropertyInfo)member).GetValue(section, null);
            if (MemberType(member) == typeof(string))
            {
                return (string)value;
            }
            return JsonConvert.SerializeObject(value);
        }

        private static void FromText(MemberInfo member, object section, string strValue)
        {
            object value = MemberType(member) == typeof(string) ? strValue : JsonConvert.DeserializeObject(strValue, MemberType(member));
            if (member is FieldInfo)
            {
                ((FieldInfo)member).SetValue(section, value);
            }
            else
            {
                ((PropertyInfo)member).SetValue(section, value, null);
            }
        }
    }
}
