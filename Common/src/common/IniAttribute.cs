/*
 * Saves the public properties of a settings object to INI sections and reads them back, with
 * marker attributes on each property choosing how. SaveIniConfig and LoadIniConfig send every
 * property down the same path: Conventional uses the type-by-type text conversions, Special goes
 * to the caller's delegate, JsonSerialize uses Json.NET, NotProcessed is skipped and an unmarked
 * property throws. Saving hands values to ComSaveIni.WriteIniToDic, while loading reads only the
 * static section table that LoadAllConfigParams fills, so that call must come first. A failure on
 * one property is logged and the loop normally goes on to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Linq.Expressions;
using Common.Resource;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using System.IO;

namespace Common
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IniConventionalAttributes : Attribute
    {
        public IniConventionalAttributes()
            : base()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IniSpecialAttributes : Attribute
    {
        public IniSpecialAttributes()
            : base()
        {
        }
    }

    /// <summary>
    /// The shorter names [IniConventional] and [IniSpecial] that some settings use for the two
    /// markers above.
    /// </summary>
    public class IniConventionalAttribute : IniConventionalAttributes { }
    /// <summary>
    /// The checks below test with is, so a property marked with the short name is handled exactly
    /// like one marked with the long name.
    /// </summary>
    public class IniSpecialAttribute : IniSpecialAttributes { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IniNotProcessedAttributes : Attribute
    {
        public IniNotProcessedAttributes()
            : base()
        { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IniJsonSerializeAttributes : Attribute
    {
        public IniJsonSerializeAttributes()
            : base()
        { }
    }

    /// <summary>
    /// Both tables are static and shared by every caller: _dicConfigParams is the parsed file that
    /// the load side reads, and dicPathAndContent is the public pending-write table that
    /// WriteIniToDic fills, keyed by file path, then section, then key.
    /// </summary>
    public static class IniAttribute
    {
        //存储配置文件专用
        private static Dictionary<string, Dictionary<string, string>> _dicConfigParams = new Dictionary<string, Dictionary<string, string>>();
        //待写的文件路径和内容{FileName,{Section,{key,value}}}
        public static Dictionary<string, Dictionary<string, Dictionary<string, string>>> dicPathAndContent = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

        /// <summary>
        /// Separates the parts of a Font or Size value and the items of a ListDic entry; for
        /// example Size(800, 600) is written as 800&lt;&lt;#&lt;600.
        /// </summary>
        public const string strInterval = "<<#<";
        /// <summary>
        /// Name of the section that GetListDicSection reads.
        /// </summary>
        public const string strListDic = "ListDic";
        /// <summary>
        /// 常规方法
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        private static bool IsConventional(MemberInfo member)
        {
            // Scans every custom attribute, inherited ones included because of the true argument,
            // and reports whether any is this marker or a subclass of it; the other three Is
            // methods follow the same pattern for their own marker.
            bool flag = false;

            //是否成员上存在属性IsConventional
            object[] attrList = member.GetCustomAttributes(true);
            foreach (object obj in attrList)
            {
                if (obj is IniConventionalAttributes)
                {
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// 特殊处理
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        private static bool IsSpecial(MemberInfo member)
        {
            bool flag = false;

            //是否成员上存在特殊属性IsSpecial
            object[] attrList = member.GetCustomAttributes(true);
            foreach (object obj in attrList)
            {
                if (obj is IniSpecialAttributes)
                {
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// 不处理
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        private static bool IsNotProcessed(MemberInfo member)
        {
            bool flag = false;

            //是否成员上存在属性IsNotProcessed
            object[] attrList = member.GetCustomAttributes(true);
            foreach (object obj in attrList)
            {
                if (obj is IniNotProcessedAttributes)
                {
                    flag = true;
                }
            }

            return flag;
        }

        private static bool IsJsonSerialize(MemberInfo member)
        {
            bool flag = false;

            //是否成员上存在属性IsJsonSerialize
            object[] attrList = member.GetCustomAttributes(true);
            foreach (object obj in attrList)
            {
                if (obj is IniJsonSerializeAttributes)
                {
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// Counts as simple any value type (so every enum, struct and Nullable), string, and the
        /// types ConventionaSpecial lists; int, Color and string[] qualify, while List&lt;int&gt;
        /// and ordinary classes do not.
        /// </summary>
        private static bool CommonType(Type t)
        {
            if (t.IsValueType)
            {
                return true;
            }
            if (typeof(string).Equals(t))
            {
                return true;
            }
            if (ConventionaSpecial(t))
            {
                return true;
            }
            return false;
        }
        #region 写到ini
        /// <summary>
        /// Properties come from typeof(T), not the runtime type, so properties added only in a
        /// subclass are not saved. The checks run in a fixed order, so a property marked both
        /// Conventional and Special is handled as Conventional and the delegate never sees it.
        /// </summary>
        public static void SaveIniConfig<T>(T sysConfig, string AppPath, string ConfigApp, Action<T, PropertyInfo, object, string> actSpecial = null)
        {
            if (sysConfig == null) return;
            // keys grows with each property visited, so the error log lists every name up to and
            // including the one that failed.
            List<string> keys = new List<string>();
            PropertyInfo[] infos = typeof(T).GetProperties();
            foreach (PropertyInfo pInfo in infos)
            {
                try
                {
                    keys.Add(pInfo.Name);
                    object obj = pInfo.GetValue(sysConfig, null);
                    //先看是否正常类型，
                    if (IsConventional(pInfo))
                    {
                        ConventionalSaveIniConfig(pInfo, AppPath, ConfigApp, obj);
                    }
                    else if (IsSpecial(pInfo))
                    {
                        // Special properties are written only by the caller's delegate; when none
                        // is passed they are left out of the file.
                        if (actSpecial != null) actSpecial(sysConfig, pInfo, obj, AppPath);
                    }
                    else if (!IsNotProcessed(pInfo))
                    {
                        //如果不需要处理，不序列化
                        if (IsJsonSerialize(pInfo))
                        {
                            string strJson = JsonConvert.SerializeObject(obj);
                            ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, strJson);
                        }
                        else
                        {
                            // A property with none of the four markers raises an error, which the
                            // catch below logs before the loop moves on.
                            throw new Exception(string.Format(Resource1.SaveIniConfUnmarkedAttribute, typeof(T).ToString(), pInfo.Name));
                        }
                    }
                }
                catch (Exception er)
                {
                    LogFile.LogErr(string.Format("SaveIniConfig时存在错误,{0}", string.Join(",", keys)));
                    LogFile.LogErr(er.ToString());
                    // The rethrow happens only when TestSimuIni.IsBTSClientDebug returns true;
                    // otherwise the loop continues with the next property.
                    if (TestSimuIni.IsBTSClientDebug())
                        throw er;
                }
            }
        }

        /// <summary>
        /// Chooses the text form from the declared property type, not from the runtime type of obj.
        /// A null value is written as an empty string, which the load side treats as no value and
        /// skips.
        /// </summary>
        public static void ConventionalSaveIniConfig(PropertyInfo pInfo, string AppPath, string ConfigApp, object obj)
        {
            if (obj == null)
            {
                ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, "");
                return;
            }

            Type pInfoType = pInfo.PropertyType;
            if (CommonType(pInfoType))
            {
                if (pInfoType.IsEnum)
                {
                    // Enums are stored by their integer value, so renumbering an enum changes what
                    // previously saved files mean.
                    ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, Convert.ToInt32(obj).ToString());
                }
                else if (ConventionaSpecial(pInfoType))
                {
                    //纳入JSON处理
                    if (pInfoType == typeof(Font))
                    {
                        Font valFont = obj as Font;
                        if (valFont != null)
                        {
                            // A Font becomes family, size and style joined by strInterval; a 9 pt
                            // bold Arial gives Arial<<#<9<<#<1. The size is formatted with the
                            // current culture, matching Convert.ToSingle on load.
                            string val255 = string.Format("{0}{1}{2}{3}{4}", valFont.FontFamily.Name, strInterval, valFont.Size, strInterval, (int)valFont.Style);
                            ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, val255);
                        }
                    }
                    else if (pInfo.PropertyType == typeof(Color))
                    {
                        if (obj is Color)
                            ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, ((Color)obj).ToArgb().ToString());
                    }
                    else if (pInfo.PropertyType == typeof(System.Drawing.Size))
                    {
                        if (obj is Size)
                        {
                            Size sSize = (Size)obj;
                            string val255 = string.Format("{0}{1}{2}", sSize.Width, strInterval, sSize.Height);
                            ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, val255);
                        }
                    }
                    else if (pInfo.PropertyType == typeof(System.DateTime))
                    {
                        if (obj is DateTime)
                        {
                            // A DateTime uses a fixed 24-hour pattern without milliseconds or time
                            // zone, so sub-second parts are lost on reload.
                            ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, ((DateTime)obj).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                    else
                    {
                        // Remaining listed types such as string[] and Color[] are stored as JSON.
                        ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, JsonConvert.SerializeObject(obj));
                    }
                }
                else
                {
                    // Other simple values use ToString, so numbers follow the current culture,
                    // which Convert.ChangeType on the load side also uses.
                    ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, obj != null ? obj.ToString() : null);
                }
            }
            else if (pInfoType.IsGenericType)//如果是泛型
            {
                // Only a List<> or Dictionary<,> whose type arguments are all simple is written,
                // as JSON; any other generic needs a Special marker and throws here.
                if (GenericIsAllPrimitive(pInfo))
                {
                    ComSaveIni.WriteIniToDic(AppPath, ConfigApp, pInfo.Name, JsonConvert.SerializeObject(obj));
                }
                else
                {
                    throw new Exception(string.Format(Resource1.SaveIniConfNeedSpecialHandling, pInfo.Name));
                }
            }
            else
            {
                // Non-generic classes not listed in ConventionaSpecial cannot be written
                // conventionally.
                throw new Exception(string.Format(Resource1.SaveIniConfNameError, pInfo.Name));
            }
        }

        private static bool GenericIsAllPrimitive(PropertyInfo pInfo)
        {
            if (IsAllPrimitive(pInfo, typeof(Dictionary<,>)) || IsAllPrimitive(pInfo, typeof(List<>)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Must only get a generic property type, because GetGenericTypeDefinition throws
        /// otherwise; both callers check IsGenericType first. Each type argument must pass
        /// CommonType, so List&lt;string&gt; and Dictionary&lt;string, int&gt; pass but
        /// Dictionary&lt;string, List&lt;int&gt;&gt; fails.
        /// </summary>
        private static bool IsAllPrimitive(PropertyInfo pInfo, Type t)
        {
            if (pInfo.PropertyType.GetGenericTypeDefinition() != t)
            {
                return false;
            }
            Type[] typeArgs = pInfo.PropertyType.GetGenericArguments();
            if (t == typeof(List<>))
            {
                foreach (Type tryType in typeArgs)
                {
                    if (!CommonType(tryType))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                foreach (Type tryType in typeArgs)
                {
                    if (!CommonType(tryType))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Types listed here are sent to dedicated conversions in the save and load methods rather
        /// than to ToString or Convert.ChangeType.
        /// </summary>
        private static bool ConventionaSpecial(Type pInfoType)
        {
            if (pInfoType == typeof(string[]) || pInfoType == typeof(System.Drawing.Color) ||
                pInfoType == typeof(System.Drawing.Color[]) || pInfoType == typeof(System.Drawing.Font) ||
                pInfoType == typeof(System.Drawing.Size) || pInfoType == typeof(SysCycleMode) ||
                pInfoType == typeof(System.DateTime)
                )
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 从配置文件读取
        /// <summary>
        /// 把ini加载到字典
        /// </summary>
        public static void LoadAllConfigParams(string strFilePath)
        {
            // Any previously loaded file is discarded, so only one file's sections are available
            // at a time.
            _dicConfigParams.Clear();
            Dictionary<string, string> dicValue = null;
            //以ANSII格式读取文件（不带自动识别UTF-8）
            string[] strRows = File.ReadAllLines(strFilePath, Encoding.Default);
            foreach (string strLine in strRows)
            {
                // A section starts only where [ is the very first character, so indented headers
                // are read as key lines. All leading [ and trailing ] are trimmed, so [[A]] names
                // section A.
                if (strLine.IndexOf('[') == 0)
                {
                    // A repeated section name replaces the earlier one and drops the keys read
                    // under it.
                    dicValue = new Dictionary<string, string>();
                    string strKey = strLine.TrimStart('[').TrimEnd(']');
                    _dicConfigParams[strKey] = dicValue;
                }
                else if (dicValue != null)
                {
                    // Splitting at the first = keeps any later = in the value, so a=b=c stores key
                    // a with value b=c. Keys and values are not trimmed, and lines before the
                    // first section or without = are ignored.
                    string[] strs = strLine.Split(new char[] { '=' }, 2);
                    if (strs.Count() > 1)
                    {
                        dicValue[strs[0]] = strs[1];
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list, never null, when the section was not loaded.
        /// </summary>
        public static List<string> ReadAllKeys(string strApp)
        {
            List<string> lstKeys = new List<string>();
            if (_dicConfigParams.ContainsKey(strApp))
            {
                foreach (KeyValuePair<string, string> kv in _dicConfigParams[strApp])
                {
                    lstKeys.Add(kv.Key);
                }
            }
            return lstKeys;
        }

        /// <summary>
        /// def is returned when either the section or the key is missing; a key present with an
        /// empty value returns the empty string.
        /// </summary>
        public static string Read(string app, string key, string def)
        {
            if (_dicConfigParams.ContainsKey(app) && _dicConfigParams[app].ContainsKey(key))
            {
                return _dicConfigParams[app][key];
            }
            return def;
        }

        /// <summary>
        /// 为了让MainForm的Load事件初始化配置表
        /// actSpecial为特殊情况的处理委托
        /// </summary>
        /// <param name="sysConfig"></param>
        public static T LoadIniConfig<T>(T sysConfig, string AppPath, string ConfigApp, Action<T, PropertyInfo, string, string> actSpecial = null)
        {
            // Activator.CreateInstance needs T to have a public parameterless constructor.
            if (sysConfig == null)
                sysConfig = Activator.CreateInstance<T>();
            List<string> keys = new List<string>();
            PropertyInfo[] infos = typeof(T).GetProperties();
            foreach (PropertyInfo pInfo in infos)
            {
                try
                {
                    keys.Add(pInfo.Name);
                    string strValue = string.Empty;
                    if (_dicConfigParams.ContainsKey(ConfigApp) && _dicConfigParams[ConfigApp].ContainsKey(pInfo.Name))
                    {
                        strValue = _dicConfigParams[ConfigApp][pInfo.Name];
                    }
                    // Missing keys, blank text and empty JSON arrays or objects leave the property
                    // untouched. The one exception is a Special property when a delegate is
                    // passed: it still receives the value so it can apply its own default.
                    if (string.IsNullOrWhiteSpace(strValue) || strValue == "[]" || strValue == "{}")
                    {
                        if (actSpecial == null || !IsSpecial(pInfo))//如果需要特殊处理就继续，否则就跳过
                            continue;
                    }
                    //先看是否正常类型，
                    if (IsConventional(pInfo))
                    {
                        // Same marker order as SaveIniConfig, so each property is read the way it
                        // was written.
                        ConventionalLoadIniConfig(sysConfig, pInfo, strValue);
                    }
                    else if (IsSpecial(pInfo))
                    {

                        if (actSpecial != null) actSpecial(sysConfig, pInfo, strValue, AppPath);
                    }
                    else if (!IsNotProcessed(pInfo))
                    {
                        //如果不需要处理，不序列化
                        if (IsJsonSerialize(pInfo))
                        {
                            // A JSON value that deserializes to null does not overwrite the
                            // current value; malformed JSON throws and is handled by the catch
                            // below.
                            object info = JsonConvert.DeserializeObject(strValue, pInfo.PropertyType);
                            if (info != null)
                                pInfo.SetValue(sysConfig, info, null);
                        }
                        else
                        {
                            throw new Exception(string.Format(Resource1.LoadIniConfUnmarkedAttribute, typeof(T).ToString(), pInfo.Name));
                        }
                    }
                }
                catch (Exception er)
                {
                    // Logging and rethrowing follow the same rule as in SaveIniConfig.
                    LogFile.LogErr(string.Format("SaveIniConfig时存在错误,{0}", string.Join(",", keys)));
                    LogFile.LogErr(er.ToString());
                    if (TestSimuIni.IsBTSClientDebug())
                        throw er;
                }
            }
            return sysConfig;
        }

        /// <summary>
        /// 像一般成员
        /// </summary>
        /// <param name="sysConfig"></param>
        /// <param name="pInfo"></param>
        public static void ConventionalLoadIniConfig<T>(T sysConfig, PropertyInfo pInfo, string strValue)
        {
            if (CommonType(pInfo.PropertyType))
            {
                object info = null;
                //如果是枚举类，将0，1传化为相应的类型
                if (pInfo.PropertyType.IsEnum)
                {
                    int nValue = 0;
                    // Any integer is accepted, including one with no named enum member, because
                    // Enum.ToObject does not check it; non-numeric text is ignored.
                    if (int.TryParse(strValue, out nValue))
                    {
                        info = Enum.ToObject(pInfo.PropertyType, nValue); // Test must be an enum type
                    }
                }
                else if (ConventionaSpecial(pInfo.PropertyType))
                {
                    if (pInfo.PropertyType == typeof(Font))
                    {
                        // Three parts give family, size and style, two parts give a regular font,
                        // and fewer leave the property as it is. A non-numeric size makes
                        // Convert.ToSingle throw, and that error reaches the caller's catch.
                        string[] strs = strValue.Split(new string[] { strInterval }, StringSplitOptions.None);
                        if (strs.Length >= 3)
                        {
                            info = new Font(strs[0], Convert.ToSingle(strs[1]), (FontStyle)Convert.ToInt32(strs[2]));
                        }
                        else if (strs.Length >= 2)
                        {
                            info = new Font(strs[0], Convert.ToSingle(strs[1]));
                        }
                    }
                    else if (pInfo.PropertyType == typeof(Color))
                    {
                        int restultColor = 0;
                        if (int.TryParse(strValue, out restultColor))
                        {
                            info = Color.FromArgb(restultColor);
                        }
                    }
                    else if (pInfo.PropertyType == typeof(Size))
                    {
                        string[] arrNum = strValue.Split(new string[] { strInterval }, StringSplitOptions.None);
                        // Exactly two parts are required, so 800<<#<600 becomes Size(800, 600); a
                        // non-numeric part throws to the caller.
                        if (arrNum.Length == 2)
                        {
                            info = new Size(Convert.ToInt32(arrNum[0]), Convert.ToInt32(arrNum[1]));
                        }
                    }
                    else if (pInfo.PropertyType == typeof(DateTime))
                    {
                        DateTime resultTime;
                        if (!string.IsNullOrWhiteSpace(strValue) && DateTime.TryParse(strValue, out resultTime))
                        {
                            info = resultTime;
                        }
                    }
                    else
                    {
                        // JSON errors here are logged and the property is kept, unlike Font and
                        // Size parse errors, which propagate.
                        try
                        {
                            info = JsonConvert.DeserializeObject(strValue, pInfo.PropertyType);
                        }
                        catch (Exception er)
                        {
                            LogFile.LogErr(string.Format("名称:{0},解析值:{1},异常:{2}", pInfo.Name, strValue, er.ToString()));
                            info = null;
                        }
                    }
                }
                else
                {
                    //否则直接转换
                    try
                    {
                        // Nullable<T> is converted through its underlying type, and Convert.ChangeType
                        // parses with the current culture.
                        info = string.IsNullOrWhiteSpace(strValue)? null : Convert.ChangeType(strValue, Nullable.GetUnderlyingType(pInfo.PropertyType) ?? pInfo.PropertyType);
                        // Blank text yields null and is skipped for most types, but a string
                        // property is set to the empty string instead; this only comes into play
                        // when the method is called directly with blank text.
                        if(info == null && pInfo.PropertyType == typeof(string))
                        {
                            info = "";
                        }
                    }
                    catch (FormatException)
                    {
                        LogFile.LogErr(string.Format("读取配置文件属性:{0}，参数值:{1},不能转换为类型:{2}", pInfo.Name, strValue, pInfo.PropertyType.ToString()));
                        info = "";
                        return;
                    }
                    catch (InvalidCastException)
                    {
                        // Both caught conversion failures only log and return. An
                        // OverflowException, such as 300 for a byte property, is not caught here
                        // and reaches the caller.
                        LogFile.LogErr(string.Format("读取配置文件属性:{0}，参数值:{1},不能转换为类型:{2}", pInfo.Name, strValue, pInfo.PropertyType.ToString()));
                        return;
                    }
                }
                if (info != null)
                {
                    pInfo.SetValue(sysConfig, info, null);
                }
            }
            else if (pInfo.PropertyType.IsGenericType)//如果是泛型
            {
                // Same List<> and Dictionary<,> rule as on save; JSON errors are logged and leave
                // the property unchanged.
                if (GenericIsAllPrimitive(pInfo))
                {
                    object info = null;
                    try
                    {
                        info = JsonConvert.DeserializeObject(strValue, pInfo.PropertyType);
                    }
                    catch (Exception er)
                    {
                        LogFile.LogErr(string.Format("名称:{0},解析值:{1},异常:{2}", pInfo.Name, strValue, er.ToString()));
                        info = null;
                    }
                    if (info != null)
                    {
                        pInfo.SetValue(sysConfig, info, null);
                    }
                }
                else
                {
                    throw new Exception(string.Format(Resource1.LoadIniConfNeedSpecialHandling, pInfo.Name));
                }
            }
            else
            {
                throw new Exception(string.Format(Resource1.LoadIniConfNameError, pInfo.Name));
            }
        }
        #endregion

        /// <summary>
        /// Gives the property name used in a lambda such as c =&gt; c.Width. For a value-type
        /// property the conversion to object wraps the access in a Convert node, which the first
        /// case unwraps; any other body shape returns null.
        /// </summary>
        public static string GetPropName<T>(Expression<Func<T, object>> expr)
        {
            var body = expr.Body;
            switch (body.NodeType)
            {
                case ExpressionType.Convert:
                    return ((MemberExpression)((UnaryExpression)body).Operand).Member.Name;
                case ExpressionType.MemberAccess:
                    return ((MemberExpression)body).Member.Name;
            }
            return null;
        }

        public static List<string> GetListDicSection(string AppPath, string pinfoName)
        {
            // Reads the ListDic entry named pinfoName straight from the file through IniFile.Read,
            // not from the loaded table. It splits the entry on strInterval and drops blank parts,
            // so A<<#<B<<#< gives A and B.
            return IniFile.Read(AppPath, IniAttribute.strListDic, pinfoName, "", 20480).Split(new string[] { IniAttribute.strInterval }, StringSplitOptions.None).ToList()
                .Where(f => !string.IsNullOrWhiteSpace(f)).ToList();
        }

        /// <summary>
        /// 把ini内容写入字典
        /// </summary>
        /// <param name="path"></param>
        /// <param name="app"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void WriteIniToDic(string path, string app, string key, string value)
        {
            // The table is a public field, so it is recreated here if a caller has set it to null.
            if (dicPathAndContent == null) dicPathAndContent = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
            if (dicPathAndContent.ContainsKey(path))
            {
                if (dicPathAndContent[path].ContainsKey(app))
                {
                    if (dicPathAndContent[path][app].ContainsKey(key))
                    {
                        dicPathAndContent[path][app][key] = value;
                    }
                    else
                    {
                        dicPathAndContent[path][app].Add(key, value);
                    }
                }
                else
                {
                    Dictionary<string, string> appSection = new Dictionary<string, string>();
                    appSection.Add(key, value);
                    dicPathAndContent[path].Add(app, appSection);
                }
            }
            else
            {
                Dictionary<string, string> appSection = new Dictionary<string, string>();
                appSection.Add(key, value);
                Dictionary<string, Dictionary<string, string>> dicSection = new Dictionary<string, Dictionary<string, string>>();
                dicSection.Add(app, appSection);
                dicPathAndContent.Add(path, dicSection);
            }
        }




    }
}
