/*
 * Declares the client configuration: language, alarm type, channel view modes and channel
 * right-click menu items. It also holds the lists of menu items each mode offers and looks up
 * their display text in resources. Language and AlarmType carry the INI attribute, so the Load and
 * Save half stores them under the SysConfigParam section. ShortCutKey stores a modifier and a key
 * that are shown together as one shortcut string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 客户端系统配置参数, 保存在 BTS.ConfigDir()\SysConfigParam.iconf
    /// </summary>
    [Serializable]
    public partial class SysConfigParam
    {
        private const string ConfigApp = "SysConfigParam";

        /// <summary>
        /// 语言 (各种写法是同一语言的别名)
        /// </summary>
        public enum Language_Tpye
        {
            /// <summary>
            /// undefine is 0xff, outside the 0 to 5 range of real languages.
            /// </summary>
            chinese = 0, english = 1, chineseTraditional = 2, korean = 3, Japanese = 4, Russian = 5, undefine = 0xff,
            /// <summary>
            /// The aliases share values: LANGUAGE_ENG and Operate_Engineer both parse to 1, like
            /// english. ToString on a value with several names may return any of those names.
            /// </summary>
            Chinese = chinese, SimpleChinese = chinese, simplified_chinese = chinese, chineseSimple = chinese, Chinese_Simple = chinese,
            Simpl_chinese = chinese, LANGUAGE_CH = chinese, Operate_Chg = chinese,
            Englese = english, LANGUAGE_ENG = english, Operate_Engineer = english,
        }

        /// <summary>
        /// 通道右键菜单
        /// </summary>
        public enum RightMenuType
        {
            StartSingle, StopSingle, StartAll, StopAll, Continue, Jump, Move, ChlCopy, FreeAlarm, SetMap, ChlInfo, ClearFlag,
            SaveAsWeltaren, SaveAsExcel, SetUnit, ViewData,
        }

        /// <summary>
        /// 通道显示方式
        /// </summary>
        public enum View_Type
        {
            Chl, TempBox,
        }

        /// <summary>
        /// 比较 ServerVersion 用的版本号
        /// </summary>
        public class Version
        {
            public const Common.Version.ServerVersion VER_1888 = Common.Version.ServerVersion.Ver_1888;
            public const Common.Version.ServerVersion VER_2048 = Common.Version.ServerVersion.Ver_2048;
        }

        /// <summary>
        /// 右键菜单快捷键
        /// </summary>
        [Serializable]
        public class ShortCutKey
        {
            public ShortCutKey() { }
            public ShortCutKey(Keys modifier, Keys key)
            {
                Modifier = modifier;
                Key = key;
            }
            [IniConventionalAttributes]
            public Keys Modifier { get; set; }
            [IniConventionalAttributes]
            public Keys Key { get; set; }
            public override string ToString()
            {
                // The two fields are ORed into one Keys value, so Control plus C is shown as
                // Ctrl+C.
                return new KeysConverter().ConvertToString(Modifier | Key);
            }
        }

        /// <summary>
        /// Holds every enum value in declaration order.
        /// </summary>
        public static List<View_Type> DefaultViewType = new List<View_Type>((View_Type[])Enum.GetValues(typeof(View_Type)));
        public static List<RightMenuType> DefaultRigthMenuType = new List<RightMenuType>((RightMenuType[])Enum.GetValues(typeof(RightMenuType)));
        /// <summary>
        /// This list and AutoLineRigthMenuType are the same instance as DefaultRigthMenuType, so
        /// adding to or removing from any one changes all three.
        /// </summary>
        public static List<RightMenuType> LgRigthMenuType = DefaultRigthMenuType;
        public static List<RightMenuType> AutoLineRigthMenuType = DefaultRigthMenuType;
        /// <summary>
        /// 查询模式只能查看
        /// </summary>
        public static List<RightMenuType> InquireRigthMenuType = new List<RightMenuType> { RightMenuType.ChlInfo, RightMenuType.SaveAsWeltaren, RightMenuType.SaveAsExcel, RightMenuType.SetUnit, RightMenuType.ViewData };

        public static string Text(View_Type t)
        {
            // Falls back to the enum name when the resource has no entry for the current culture.
            return Resource.Resource.ResourceManager.GetString(t.ToString(), Resource.Resource.Culture) ?? t.ToString();
        }
        public static string Text(RightMenuType t)
        {
            return Resource.Resource.ResourceManager.GetString(t.ToString(), Resource.Resource.Culture) ?? t.ToString();
        }

        [IniConventionalAttributes]
        public Language_Tpye Language { get; set; }
        /// <summary>
        /// 声光报警器报警方式 (0:无 1:响铃 2:闪灯 3:声光)
        /// </summary>
        [IniConventionalAttributes]
        public int AlarmType { get; set; }
    }
}
