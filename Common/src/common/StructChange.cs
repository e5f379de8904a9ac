/*
 * Converts between marshaled structures and raw byte arrays through a temporary unmanaged buffer,
 * and estimates how wide a string is drawn from a font's height. Each conversion allocates its
 * buffer with AllocHGlobal and frees it in a finally block, so the block is released even when a
 * copy throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;


namespace Common
{
    public class StructChange
    {
        /// <summary>   
        /// 结构体转byte数组   
        /// </summary>   
        /// <param name="structure">要转换的结构体</param>   
        /// <returns>转换后的byte数组</returns>   
        public static byte[] StructToBytes(object structure)
        {
            int size = Marshal.SizeOf(structure);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                // The false argument is used because the block was just allocated and holds no
                // earlier structure whose referenced memory would need freeing first.
                Marshal.StructureToPtr(structure, buffer, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>   
        /// byte数组转结构体   
        /// </summary>   
        /// <param name="bytes">byte数组</param>   
        /// <param name="strcutType">结构体类型</param>   
        /// <returns>转换后的结构体</returns>   
        public static object BytesToStruct(byte[] bytes, Type strcutType)
        {
            // Size comes from the type, so bytes must hold at least this many elements or
            // Marshal.Copy throws; any bytes past that size are ignored.
            int size = Marshal.SizeOf(strcutType);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, 0, buffer, size);
                return Marshal.PtrToStructure(buffer, strcutType);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// Reads structCount records of T laid end to end, with record i starting at byte i * size.
        /// For example, with size 8 and structCount 3 it copies from offsets 0, 8 and 16, so bytes
        /// needs at least 24 elements. A count of zero returns an empty list.
        /// </summary>
        public static List<T> BytesToStruct<T>(byte[] bytes, Int32 structCount)
        {
          

            List<T> listStruct = new List<T>();

            Type t = typeof(T);
            
            
            int size = Marshal.SizeOf(t);

            // One buffer serves every record, because PtrToStructure builds a new object from it
            // before the next Copy overwrites it.
            IntPtr buffer = Marshal.AllocHGlobal(size);

            try
            {
                for (int i = 0; i < structCount; i++)
                {
                    Marshal.Copy(bytes, i * size, buffer, size);
                    listStruct.Add((T)Marshal.PtrToStructure(buffer, t));
                }
                    
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }

            return listStruct;
        }
        /// <summary>
        /// 计算字符串长度
        /// </summary>
        /// <params name="st">字符串</params>
        /// <params name="f">字体</params>
        /// <returns></returns>
        public static int GetLength(string st, Font f)
        {
            // Null, empty or whitespace-only text measures 0.
            if (string.IsNullOrWhiteSpace(st))
            {
                return 0;
            }

            // A wide character counts 0.9 of the font height, and a character that StrToByte turns
            // into one byte counts half that. With Height 20, "ab中" gives 9 + 9 + 18 = 36.
            double hWords = f.Height * 0.9;
            double hLByte = hWords/2;
            double num = 0;

            foreach (char s in st.ToCharArray())
            {
                if (StrChg.StrToByte(s.ToString()).Length == 1)
                {
                    num += hLByte;
                }
                else
                {
                    num += hWords;
                }
            }
            // Convert.ToInt32 rounds a double to the nearest integer, with halves going to the
            // even neighbour.
            return Convert.ToInt32(num);
        }
    }
}
