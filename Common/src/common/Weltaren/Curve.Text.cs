/*
 * Looks up display text for curve data items and cycle modes in the resource manager by enum name;
 * ResText first tries the name as it is, then with a lower-case first letter, and falls back to
 * the name itself.
 */
namespace Common.Weltaren
{
    public partial class Curve
    {
        /// <summary>
        /// 数据项的显示文字: 与类型同名的资源字符串(首字母大小写不论), 没有时为类型名
        /// </summary>
        public static string Text(AxisType t)
        {
            return ResText(t.ToString());
        }

        /// <summary>
        /// 循环划分方式的显示文字
        /// </summary>
        public static string Text(CycleMode t)
        {
            return ResText(t.ToString());
        }

        static string ResText(string name)
        {
            var rm = Resource.Resource.ResourceManager;
            string text = rm.GetString(name, Resource.Resource.Culture);
            if (string.IsNullOrEmpty(text))
            {
                // For CycleMode.DC_CC this second lookup uses the key "dC_CC".
                text = rm.GetString(char.ToLower(name[0]) + name.Substring(1), Resource.Resource.Culture);
            }
            return string.IsNullOrEmpty(text) ? name : text;
        }
    }
}
