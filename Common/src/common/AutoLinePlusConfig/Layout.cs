/*
 * Converts two menu enums, BottomRightButtonItem and MainOutShowItem, to fixed display labels and
 * back, with each direction a switch over the same literal strings. Going from enum to text and
 * back to enum returns the original member for every listed case, because each label appears once
 * in each pair. A value with no case becomes an empty string, which converts back to the default
 * member (Statistical or ItemOutput), so that round trip loses the value.
 */
using System.Timers;
using static Common.Log;

namespace Common.AutoLinePlusConfig
{
    /// <summary>
    /// 主界面右下角菜单按钮内容
    /// </summary>
    public class Layout
    {
        /// <summary>
        /// Labels are literal strings, not resources, so they do not follow the UI language.
        /// TextToBottomRightButtonItem must match these exact strings.
        /// </summary>
        public static string BottomRightButtonItemText(BottomRightButtonItem t)
        {
            string str = "";
            switch (t)
            {
                case BottomRightButtonItem.Statistical:
                    str = "产量统计";
                    break;
                case BottomRightButtonItem.QueryMesLock:
                    str = "查询锁定通道";
                    break;
                case BottomRightButtonItem.Log:
                    str = "日志查询";
                    break;
                case BottomRightButtonItem.ItemFire:
                    str = "火警";
                    break;
                case BottomRightButtonItem.MesErrList:
                    str = "mes异常消息列表";
                    break;
                // A value with no case returns an empty string.
                default:
                    break;
            }

            // The result is an empty string when the switch matched nothing, so a caller that must
            // detect an unknown item has to check for an empty result.
            return str;
        }

        /// <summary>
        /// Text that matches no label returns Statistical, so a mistyped label silently selects
        /// that item.
        /// </summary>
        public static BottomRightButtonItem TextToBottomRightButtonItem(string str)
        {
            BottomRightButtonItem t = BottomRightButtonItem.Statistical;
            // String switches compare ordinally and case-sensitively, so "mes异常消息列表" selects
            // MesErrList but "MES异常消息列表" matches nothing and returns Statistical. A null str also
            // matches no case and returns Statistical without throwing.
            switch (str)
            {
                case "产量统计":
                    t = BottomRightButtonItem.Statistical;
                    break;
                case "查询锁定通道":
                    t = BottomRightButtonItem.QueryMesLock;
                    break;
                case "日志查询":
                    t = BottomRightButtonItem.Log;
                    break;
                // This label belongs only to this conversion. TextToMainOutShowItem expects "火警信息"
                // for its ItemFire, so passing "火警" there gives ItemOutput.
                case "火警":
                    t = BottomRightButtonItem.ItemFire;
                    break;
                case "mes异常消息列表":
                    t = BottomRightButtonItem.MesErrList;
                    break;
            }

            return t;
        }

        /// <summary>
        /// 主界面右边左下角信息面板显示的内容
        /// </summary>
        public static string MainOutShowItemText(MainOutShowItem t)
        {
            // Literal labels, independent of culture. Values with no case return an empty string.
            // MainOutShowItem.ItemFire uses a different label than BottomRightButtonItem.ItemFire.
            string str = "";
            switch (t)
            {
                case MainOutShowItem.ItemOutput:
                    str = "输出信息";
                    break;
                // This label uses uppercase "MES", while the bottom-right label uses lowercase
                // "mes". Because matching is case-sensitive, the two sets of text cannot be
                // swapped between the conversions.
                case MainOutShowItem.ItemMES:
                    str = "MES信息";
                    break;
                case MainOutShowItem.ItemDPL:
                    str = "物流信息";
                    break;
                case MainOutShowItem.ItemAbnormalInfo:
                    str = "异常信息";
                    break;
                case MainOutShowItem.ItemFixErrorInfo:
                    str = "库位异常统计";
                    break;
                case MainOutShowItem.ItemFire:
                    str = "火警信息";
                    break;
                case MainOutShowItem.ItemFloorTemp:
                    str = "层板温度";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// Text that matches no label returns ItemOutput.
        /// </summary>
        public static MainOutShowItem TextToMainOutShowItem(string str)
        {
            MainOutShowItem t = MainOutShowItem.ItemOutput;
            // Null or empty text takes no case and returns ItemOutput. Any label changed in
            // MainOutShowItemText must be changed here too, or previously stored text will quietly
            // fall back to ItemOutput.
            switch (str)
            {
                case "输出信息":
                    t = MainOutShowItem.ItemOutput;
                    break;
                case "MES信息":
                    t = MainOutShowItem.ItemMES;
                    break;
                case "物流信息":
                    t = MainOutShowItem.ItemDPL;
                    break;
                case "异常信息":
                    t = MainOutShowItem.ItemAbnormalInfo;
                    break;
                case "库位异常统计":
                    t = MainOutShowItem.ItemFixErrorInfo;
                    break;
                case "火警信息":
                    t = MainOutShowItem.ItemFire;
                    break;
                case "层板温度":
                    t = MainOutShowItem.ItemFloorTemp;
                    break;
            }

            return t;
        }
    }
}
