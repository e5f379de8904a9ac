/*
 * Describes a data region by its start position, length, order flag, step value, maximum, format
 * code and enable flag. The defaults are order 1, format 6 and disabled. SetDataAddView copies the
 * settings into a DataAddView, GetAddIndex lists the positions the region covers, and Clone uses
 * Serializer.CloneObject.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [System.Serializable]
    public class DataAdd
    {
        public DataAdd()
        {
            StartByte = 0;
            Len = 0;
            //0Motorola 1:Intel
            Order = 1;
            StepLen = 0;
            Max = 0;
            //0:十六进制每字节分开显示 1:Unicode高低字节分开2:小端Unicode3:ACSII5:字节十进制值 6：intel格式小端十进制64位长整型值
            DataFormat = 6;
            Enable = false;
        }

        /// <summary>
        /// 从什么位置开始
        /// </summary>
        public uint StartByte { get; set; }

        /// <summary>
        /// 长度 bit为单位
        /// </summary>
        public byte Len { get; set; }

        /// <summary>
        /// 排列顺序0:Motorola格式,1:Intel格式。
        /// </summary>
        public byte Order { get; set; }

        /// <summary>
        /// 步进值
        /// </summary>
        public long StepLen { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public long Max { get; set; }

        /// <summary>
        /// 数据格式
        /// </summary>
        public byte DataFormat { get; set; }

        /// <summary>
        /// 是否起作用
        /// </summary>
        public bool Enable { get; set; }

        public DataAdd Clone()
        {
            var temp = Serializer.CloneObject(this);
            return temp;
        }

        public void SetDataAddView(DataAddView item)
        {
            // Enable, Order and DataFormat pass through unchanged. The numeric fields become
            // strings with ToString, so StepLen -5 appears as "-5".
            item.Enable = Enable;
            item.Order = Order;
            item.StartByte = StartByte.ToString();
            item.Len = Len.ToString();
            item.StepLen = StepLen.ToString();
            item.Max = Max.ToString();
            item.DataFormat = DataFormat;
        }

        /// <summary>
        /// 返回数据的位置
        /// </summary>
        /// <returns></returns>
        public List<uint> GetAddIndex()
        {
            // Gives Len consecutive positions starting at StartByte. For example, StartByte 4 and
            // Len 3 give [4, 5, 6], and Len 0 gives an empty list.
            List<uint> list = new List<uint>();

            for (uint i = StartByte; i < StartByte + Len; i++)
            {
                list.Add(i);
            }
            return list;
        }
    }
}
