/*
 * Works the same way as FontBTS but loads FontGraphics.ttf into a separate collection and font.
 * GetImage draws the glyph for the enum's code point in the top-left corner of a square bitmap.
 * When the file is absent, it draws with a 16-point 宋体 fallback instead.
 */
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System;

namespace Common.FontGra
{
    public static class FontImages
    {
        /// <summary>
        /// Runs once, before any member is first used, so ImageFont is set before GetImage draws.
        /// </summary>
        static FontImages()
        {
            FontCollection = new PrivateFontCollection();
            ImageFont = new Font("宋体", 16);

            // 构建绝对路径以确保跨不同工作目录的可用性
            // AppDomain.CurrentDomain.BaseDirectory 返回可执行文件所在的基准目录
            string fontPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "FontGra", "FontGraphics.ttf");

            if (!File.Exists(fontPath))
            {
                // The fallback font stays in ImageFont.
                return;
            }

            FontCollection.AddFontFile(fontPath);
            ImageFont = new Font(FontCollection.Families[0], 16);
        }

        public static PrivateFontCollection FontCollection;

        public static Font ImageFont;

        /// <summary>
        /// 获取图标位图
        /// </summary>
        public static Bitmap GetImage(FontIcons iconText, int imageSize = 32, Color? foreColor = null, Color? backColor = null)
        {
            if (foreColor == null)
            {
                foreColor = Color.Black;
            }

            // A new bitmap starts fully transparent, so the corners stay clear unless a background
            // colour is given.
            Bitmap bitmap = new Bitmap(imageSize, imageSize);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (backColor != null && backColor.Value != Color.Empty && backColor.Value != Color.Transparent)
                {//为空或透明画不会填充背景色
                    graphics.Clear(backColor.Value);
                }

                // Values outside the valid code point range make ConvertFromUtf32 throw.
                string s = char.ConvertFromUtf32((int)iconText);
                using (var blackBrush = new SolidBrush(foreColor.Value))
                {
                    // 启用抗锯齿
                    graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                    graphics.DrawString(s, ImageFont, blackBrush, new PointF(0, 0));
                }
            }


            return bitmap;
        }

    }
}
