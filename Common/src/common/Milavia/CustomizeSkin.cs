/*
 * Holds the five interface colors of the skin, each with a default RGB value. Every property is
 * marked with IniConventionalAttributes, like the other settings classes kept in the INI file.
 */
using System;
using System.Drawing;

namespace Common.Milavia
{
    /// <summary>
    /// The defaults are built with Color.FromArgb(r, g, b), which sets alpha to 255, so each
    /// default color is fully opaque.
    /// </summary>
    [Serializable]
    public class CustomizeSkin
    {
        /// <summary>
        /// 标题左边框颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color background_Deep { get; set; } = Color.FromArgb(48, 56, 65);

        /// <summary>
        ///标题右边框颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color background_Shallow { get; set; } = Color.FromArgb(74, 83, 96);
        /// <summary>
        /// 标题颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color titleColor { get; set; } = Color.FromArgb(90, 99, 112);
        /// <summary>
        ///字体颜色和非选择DataGrid边框颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color fontColor { get; set; } = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// 界面背景或次级标题颜色和选中DataGrid边框颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color selectColor { get; set; } = Color.FromArgb(248, 181, 0);
    }
}
