/*
 * Draws icon glyphs from an icon font into bitmaps. The static constructor loads segmdl2.ttf from
 * a FontGra folder under the executable's directory into its own collection and builds the
 * 16-point ImageFont from it. If the file is missing, ImageFont stays a 16-point 宋体 font. GetImage
 * turns an enum value into a code point and draws it with ImageFont.
 */
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System;

namespace Common.FontGra
{
    public static class FontBTS
    {
        /// <summary>
        /// Each value is a Unicode Private Use Area code point, and the number, not the name, picks
        /// the glyph.
        /// </summary>
        public enum FontIcons
        {
            List = 0xE71D,
            Save = 0xE74E,        //指标模板保存
            Message = 0xE8BD,     //通讯报文
            Download = 0xE896,    //采集通道
            Data = 0xE9D9,        //采集数据
            Beep = 0xE995,
            Grad = 0xF003,

            Export = 0xEDE1,      //导出

            BigBitmap = 0xE74C,     //大图标
            SmallBitmap = 0xE80A,   //小图标
            Zoom = 0xF78B,
        }

        static FontBTS()
        {
            FontCollection = new PrivateFontCollection();
            ImageFont = new Font("宋体", 16);

            // 构建绝对路径以确保跨不同工作目录的可用性
            // AppDomain.CurrentDomain.BaseDirectory 返回可执行文件所在的基准目录
            string fontPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "FontGra", "segmdl2.ttf");

            if (!File.Exists(fontPath))
            {
                // Leaving early keeps the fallback font, which has no icon glyphs at these code
                // points.
                return;
            }

            FontCollection.AddFontFile(fontPath);
            // The collection starts empty, so Families[0] is the family just added.
            ImageFont = new Font(FontCollection.Families[0], 16);
        }

        public static PrivateFontCollection FontCollection;

        public static Font ImageFont;

        /// <summary>
        /// 获取图标位图
        /// </summary>
        public static Bitmap GetImage(FontIcons iconText, int imageSize = 32, Color? foreColor=null, Color? backColor = null)
        {
            if (foreColor == null)
            {
                foreColor = Color.Black;
            }

            // The font stays 16 points whatever imageSize is, so a larger bitmap adds blank space
            // and a smaller one clips the glyph.
            Bitmap bitmap = new Bitmap(imageSize, imageSize);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (backColor != null && backColor.Value != Color.Empty && backColor.Value != Color.Transparent)
                {//为空或透明画不会填充背景色
                    graphics.Clear(backColor.Value);
                }

                string s = char.ConvertFromUtf32((int)iconText);
                using (var blackBrush = new SolidBrush(foreColor.Value))
                {
                    // 启用抗锯齿
                    graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                    graphics.DrawString(s, ImageFont, blackBrush, new PointF(0, 0));
                }
            }


            // The caller owns the bitmap and must dispose it.
            return bitmap;
        }

    }
}
