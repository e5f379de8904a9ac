/*
 * Packs a ConditionStep's name and expression into a fixed header plus two variable-length byte
 * blocks, and unpacks them again from a byte list. Encode fills the header with version 1 and an
 * eight-character yyyyMMdd date. Its offsets assume the name bytes follow the header directly and
 * the expression bytes follow the name. Decode reads the header from the start of the buffer, then
 * copies each block by its offset and length back into the ConditionStep.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Common
{
    public class ExpressionStepFile
    {
        /// <summary>
        /// Pack = 1 keeps the layout byte-exact, so each position pair takes exactly 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct st_Expression_PosInfo
        {
            public uint dwBegin;      //在文件中的起始位置
            public uint dwLen;        //长度  
        };

        /// <summary>
        /// With Pack = 1 this header is 2 + 8 + 8 + 8 + 666 = 692 bytes, and Encode uses that size
        /// as the name's starting offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct st_Expression_HeadInfo
        {
            public UInt16 usVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btDate;               //日期：存放顺序为YYYY-MM-DD, 默认为空

            public st_Expression_PosInfo piExpressinName;
            public st_Expression_PosInfo piExpressin;           //String格式存储
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 666)]
            public byte[] Resver;
        };

        public static void Encode(ConditionStep cnd, out st_Expression_HeadInfo headInfo, out byte[] expressionNameArray, out byte[] expressionArray)
        {
            headInfo = new st_Expression_HeadInfo();
            headInfo.piExpressinName = new st_Expression_PosInfo();
            headInfo.piExpressin = new st_Expression_PosInfo();

            headInfo.usVersion = 1;
            headInfo.btDate = System.Text.Encoding.Default.GetBytes(DateTime.Now.ToString("yyyyMMdd"));
            //remark 第一步条件表达式名称

            headInfo.piExpressinName.dwBegin = (uint)Marshal.SizeOf(typeof(st_Expression_HeadInfo));
            expressionNameArray = System.Text.Encoding.Default.GetBytes(cnd.ExpressionName);
            headInfo.piExpressinName.dwLen = (uint)expressionNameArray.Count<byte>();

            expressionArray = System.Text.Encoding.Default.GetBytes(cnd.Expression);
            // For example, a 5-byte name spans offsets 692 to 696, so the expression begins at
            // 697.
            headInfo.piExpressin.dwBegin = headInfo.piExpressinName.dwBegin + headInfo.piExpressinName.dwLen;
            headInfo.piExpressin.dwLen = (uint)expressionArray.Count<byte>();
        }

        public static void Decode(ConditionStep cnd, List<byte> listBuf)
        {
            try
            {
                byte[] arrBuf = listBuf.ToArray();
                Marshal.SizeOf(typeof(st_Expression_HeadInfo));
                // The offsets in the header are absolute positions in this same buffer, so arrBuf
                // must hold the header followed by both blocks.
                st_Expression_HeadInfo headInfo = (st_Expression_HeadInfo)StructChange.BytesToStruct(arrBuf, typeof(st_Expression_HeadInfo));

                byte[] expressionNameArray = new byte[headInfo.piExpressinName.dwLen];
                Array.Copy(arrBuf, headInfo.piExpressinName.dwBegin, expressionNameArray, 0, headInfo.piExpressinName.dwLen);
                // Trailing NUL characters are removed from each decoded string.
                cnd.ExpressionName = System.Text.Encoding.Default.GetString(expressionNameArray).TrimEnd('\u0000');

                byte[] expressionArray = new byte[headInfo.piExpressin.dwLen];
                Array.Copy(arrBuf, headInfo.piExpressin.dwBegin, expressionArray, 0, headInfo.piExpressin.dwLen);
                cnd.Expression = System.Text.Encoding.Default.GetString(expressionArray).TrimEnd('\u0000');
            }
            catch (Exception ex)
            {
                // A short buffer makes Array.Copy throw, and the exception is only logged. A name
                // already assigned keeps its new value even if the expression copy fails.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
