/*
 * Describes the columns of a barcode CSV and the defaults used to build or read one. It holds the
 * column kinds, a full column order and a shorter default order, and localized header text in both
 * directions. Further methods supply each column's default title, percentage and interval. An
 * instance wraps one column kind in T, so ToString shows that column's localized name. Each get...
 * method builds a new dictionary on every call, so a caller can change the result without
 * affecting later calls.
 */
using System.Collections.Generic;
using Common.Resource;

namespace Common.AutoLinePlusConfig
{
    public class mebPlusEnum
    {
        /// <summary>
        /// 导出条码csv内容
        /// </summary>
        public enum BarCsv
        {
            index,
            barcode,
            retest,
            unitNumber,
            chlNumber,
            oter1,
            oter2,
            oter3
        }

        /// <summary>
        /// 默认使用顺序
        /// </summary>
        public static BarCsv[] BarCsvAll = new BarCsv[]{BarCsv.index, BarCsv.barcode, BarCsv.retest,BarCsv.unitNumber,BarCsv.chlNumber,BarCsv.oter1,
            BarCsv.oter2,BarCsv.oter3};
        
        /// <summary>
        /// Holds the first three entries of BarCsvAll, in the same order. Like BarCsvAll, it is a
        /// public static array, so a change to an element is seen by every reader.
        /// </summary>
        public static BarCsv[] BarCsvDefault = new BarCsv[]{BarCsv.index, BarCsv.barcode, BarCsv.retest};
        
        /// <summary>
        /// The column kind that ToString turns into its localized header text.
        /// </summary>
        public BarCsv T { get; set; }

        public override string ToString()
        {
            return BarCsvText(this.T);
        }

        /// <summary>
        /// Uses no instance state apart from its argument; a value outside the enum reaches default
        /// and yields an empty string.
        /// </summary>
        public string BarCsvText(BarCsv t)
        {
            string str = "";
            switch (t)
            {
                case BarCsv.index:
                    str = Resource.Resource.index;
                    break;
                case BarCsv.barcode:
                    str = Resource.Resource.barcode;
                    break;
                case BarCsv.retest:
                    str = Resource.Resource.InputTrayText1;
                    break;
                case BarCsv.unitNumber:
                    str = Resource.Resource.unitID;
                    break;
                case BarCsv.chlNumber:
                    str = Resource.Resource.chlID;
                    break;
                case BarCsv.oter1:
                    str = Resource.Resource.other1;
                    break;
                case BarCsv.oter2:
                    str = Resource.Resource.other2;
                    break;
                case BarCsv.oter3:
                    str = Resource.Resource.other3;
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// Unmatched text, null included, returns index, the same result as a real index header, so
        /// the result alone cannot tell the two apart. If two resource strings were equal, the
        /// earlier branch would win.
        /// </summary>
        public static BarCsv TextToBarCsv(string str)
        {
            BarCsv t = BarCsv.index;
            if (str == Resource.Resource.index)  // "序列号"
            {
                t = BarCsv.index;
            }
            else if (str == Resource.Resource.barcode) // "*条码"
            {
                t = BarCsv.barcode;
            }
            else if (str == Resource.Resource.InputTrayText1) // "*重测"
            {
                t = BarCsv.retest;
            }
            else if (str == Resource.Resource.unitID)// “单元编号”
            {
                t = BarCsv.unitNumber;
            }
            else if (str == Resource.Resource.chlID)// “通道编号”
            {
                t = BarCsv.chlNumber;
            }
            else if (str == Resource.Resource.other1)// “其他内容”
            {
                t = BarCsv.oter1;
            }
            else if (str == Resource.Resource.other2)// “其他内容”
            {
                t = BarCsv.oter2;
            }
            else if (str == Resource.Resource.other3)// “其他内容”
            {
                t = BarCsv.oter3;
            }
            return t;
        }
        
        /// <summary>
        /// These titles are fixed English strings, so unlike BarCsvText they do not change with the
        /// localized resources.
        /// </summary>
        public static Dictionary<BarCsv, string> getdicDefaultTitle()
        {
            return new Dictionary<BarCsv, string>() {
                {BarCsv.index ,"Serial_Num"},
                {BarCsv.barcode ,"Barcode"},
                {BarCsv.retest ,"Retest"},
                {BarCsv.unitNumber ,"unitNumber"},
                {BarCsv.chlNumber ,"chlNumber"},
                {BarCsv.oter1 ,"oter1"},
                {BarCsv.oter2 ,"oter2"},
                {BarCsv.oter3 ,"oter3"}
            };
        }

        /// <summary>
        /// Gives 100 to the three columns in BarCsvDefault (index, barcode, retest) and 1 to the
        /// other five.
        /// </summary>
        public static Dictionary<BarCsv, int> getdicDefaultPercentage()
        {
            return new Dictionary<BarCsv, int>() {
                {BarCsv.index ,100},
                { BarCsv.barcode ,100},
                { BarCsv.retest ,100},
                { BarCsv.unitNumber ,1},
                {BarCsv.chlNumber ,1},
                { BarCsv.oter1 ,1},
                {BarCsv.oter2 ,1},
                { BarCsv.oter3 ,1}
            };
        }

        /// <summary>
        /// Every column gets the same value, 1.
        /// </summary>
        public static Dictionary<BarCsv, int> getDicContentInterval()
        {
            return new Dictionary<BarCsv, int>() {
                {BarCsv.index ,1},
                {BarCsv.barcode ,1},
                { BarCsv.retest ,1},
                { BarCsv.unitNumber ,1},
                {BarCsv.chlNumber ,1},
                { BarCsv.oter1 ,1},
                {BarCsv.oter2 ,1},
                { BarCsv.oter3 ,1}
            };
        }
    }
}
