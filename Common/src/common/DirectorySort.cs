/*
 * Orders DirectoryInfo objects for IComparer-based sorts such as ArrayList.Sort, by a chosen key
 * and direction. Descending order is produced by swapping the two arguments before any comparison.
 * Name order is a natural sort: CompareStr splits each name at its first '.', and SubCompare
 * compares the parts. SubCompare splits each part into digit and non-digit runs with StoreQueue
 * and compares them run by run, with digit runs compared numerically. Any argument that is not a
 * DirectoryInfo throws ArgumentException.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 文件排序设置
    /// </summary>
    public class DirectorySort : IComparer
    {
        private FileOrder _fileorder;

        private FileAsc _fileasc;

        public DirectorySort()
            : this(FileOrder.Name, FileAsc.Asc)
        {
        }

        public DirectorySort(FileOrder fileorder)
            : this(fileorder, FileAsc.Asc)
        {
        }

        public DirectorySort(FileOrder fileorder, FileAsc fileasc)
        {
            _fileorder = fileorder;

            _fileasc = fileasc;
        }
        #region IComparer 成员

        public int Compare(object x, object y)
        {
            DirectoryInfo xx, yy;

            xx = x as DirectoryInfo;

            yy = y as DirectoryInfo;

            if (xx == null || yy == null)
                throw new ArgumentException("参数不是DirectoryInfo类实例.");

            // Swapping reverses the result for every key, including the time keys.
            if (this._fileasc == FileAsc.Desc)
            {
                DirectoryInfo zz;

                zz = xx;

                xx = yy;

                yy = zz;
            }

            switch (_fileorder)
            {

                case FileOrder.Name:

                    return CompareStr(xx.Name, yy.Name);

                case FileOrder.Length:

                    //目录文件大小就不设置排序了.

                    return 0;

                case FileOrder.Extension:

                    return xx.Extension.CompareTo(yy.Extension);

                case FileOrder.CreationTime:

                    return xx.CreationTime.CompareTo(yy.CreationTime);

                case FileOrder.LastAccessTime:

                    return xx.LastAccessTime.CompareTo(yy.LastAccessTime);

                case FileOrder.LastWriteTime:

                    return xx.LastWriteTime.CompareTo(yy.LastWriteTime);

                default:

                    return 0;

            }

        }
        #endregion        


        /// <summary>
        /// Only the first '.' splits the name, so "a.b.c" compares as "a" and "b.c". For example,
        /// "1.10" against "1.9" ties on "1" and then compares 10 with 9, returning 1. A null
        /// argument throws in ToString.
        /// </summary>
        public int CompareStr(Object a, Object b)
        {
            string s1 = a.ToString();
            string s2 = b.ToString();

            //如果都不是类似 A.B 这样的样式，则用子排序进行排序
            if (s1.IndexOf('.') == -1 && s2.IndexOf('.') == -1)
            {
                return SubCompare(s1, s2);
            }

            //如果都是类似 A.B 这样的样式，则用.号分割的两部分，分别进行子排序
            if (s1.IndexOf('.') != -1 && s2.IndexOf('.') != -1)
            {
                int iIndex1 = s1.IndexOf(".");
                int iIndex2 = s2.IndexOf(".");
                string sFirst1 = s1.Substring(0, iIndex1);
                string sFirst2 = s2.Substring(0, iIndex2);

                int iFirstCompare = SubCompare(sFirst1, sFirst2);
                if (iFirstCompare == 0)
                {
                    string sLast1 = s1.Substring(iIndex1 + 1);
                    string sLast2 = s2.Substring(iIndex2 + 1);
                    return SubCompare(sLast1, sLast2);
                }
                else
                {
                    return iFirstCompare;
                }
            }

            //如果.符号不对称，则是无后缀的要排到前面
            int iX = s1.IndexOf(".");
            int iY = s2.IndexOf(".");
            if (iX > iY)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// Runs are compared pairwise from the left. For example, "v2" against "v10" ties on "v"
        /// and then compares 2 with 10, returning -1.
        /// </summary>
        private int SubCompare(string s1, string s2)
        {
            List<Model> oModel1 = null;
            List<Model> oModel2 = null;

            oModel1 = StoreQueue(s1);
            oModel2 = StoreQueue(s2);

            // An empty string sorts before a non-empty one, and two empty strings are equal.
            if (oModel1 == null && oModel2 == null)
            {
                return 0;
            }

            if (oModel1 == null)
            {
                return -1;
            }

            if (oModel2 == null)
            {
                return 1;
            }

            //因为C#不支持*, 切.有异常错误，所以我们用投机取巧的方式排序
            int iCount = oModel1.Count;
            if (iCount > oModel2.Count)
            {
                iCount = oModel2.Count;
            }
            for (int i = 0; i < iCount; i++)
            {
                // When run types differ, the first characters decide by character code. Since
                // '0'-'9' sit below letters, "1abc" sorts before "abc".
                if (oModel1[i].cType != oModel2[i].cType)
                {
                    if (oModel1[i].oValue[0] > oModel2[i].oValue[0])
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (oModel1[i].oValue != oModel2[i].oValue)
                    {
                        if (oModel1[i].cType == CharType.Number)
                        {
                            if (oModel1[i].oValue != oModel2[i].oValue)
                            {
                                // Unequal digit runs are compared as doubles, so "9" sorts before
                                // "10" even though '9' > '1'.
                                double iValue1 = double.Parse(oModel1[i].oValue);
                                double iValue2 = double.Parse(oModel2[i].oValue);
                                if (iValue1 > iValue2)
                                {
                                    return 1;
                                }
                                else
                                {
                                    return -1;
                                }
                            }

                        }
                        else
                        {
                            if (oModel1[i].oValue != oModel2[i].oValue)
                            {

                                // Text runs compare by character code, which is case-sensitive
                                // ("B" sorts before "a"). When one run is a prefix of the other,
                                // the shorter one sorts first.
                                int iCount2 = oModel1[i].oValue.Length;
                                if (iCount2 > oModel2[i].oValue.Length)
                                {
                                    iCount2 = oModel2[i].oValue.Length;
                                }

                                for (int j = 0; j < iCount2; j++)
                                {
                                    if (oModel1[i].oValue[j] != oModel2[i].oValue[j])
                                    {
                                        if (oModel1[i].oValue[j] > oModel2[i].oValue[j])
                                        {
                                            return 1;
                                        }
                                        else
                                        {
                                            return -1;
                                        }
                                    }
                                }

                                if (oModel1[i].oValue.Length > oModel2[i].oValue.Length)
                                {
                                    return 1;
                                }
                                else
                                {
                                    return -1;
                                }
                            }
                        }
                    }
                }

            }
            // If every shared run ties, the name with fewer runs sorts first: "v2" comes before
            // "v2b".
            if (oModel1.Count != oModel2.Count)
            {
                //如果前面n项都相等，那么则将小项目拍前面
                if (oModel1.Count > oModel2.Count)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }

            }

            return 0;
        }

        #region 解析子字符串

        public enum CharType
        {
            Number,
            Normal
        }

        /// <summary>
        /// Only ASCII '0'-'9' count as digits; any other character, including non-ASCII digits, is
        /// Normal.
        /// </summary>
        private CharType GetCharType(char c)
        {
            if (c >= '0' && c <= '9')
            {
                return CharType.Number;
            }
            else
            {
                return CharType.Normal;
            }
        }

        /// <summary>
        /// One maximal run of same-type characters, with its type.
        /// </summary>
        public class Model
        {

            private string _oValue;
            public string oValue
            {
                get
                {
                    return _oValue;
                }
                set
                {
                    _oValue = value;
                }
            }
            private CharType _cType;

            public CharType cType
            {
                get
                {
                    return _cType;
                }
                set
                {
                    _cType = value;
                }
            }

            public Model(string o, CharType c)
            {
                _oValue = o;
                _cType = c;
            }
        }

        /// <summary>
        /// Splits the text into maximal runs of one CharType, from left to right. "ab12c" gives
        /// "ab" (Normal), "12" (Number) and "c" (Normal). Null or empty input returns null, which
        /// SubCompare relies on.
        /// </summary>
        public List<Model> StoreQueue(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            if (str.Length == 0)
            {
                return null;
            }
            List<Model> oQueue = new List<Model>();
            Model oMode = null;
            CharType cSate = GetCharType(str[0]);
            if (str.Length == 1)
            {
                oMode = new Model(str, cSate);
                oQueue.Add(oMode);
                return oQueue;
            }
            int iStart = 0;
            for (int i = 1; i < str.Length; i++)
            {
                if (GetCharType(str[i]) != cSate)
                {
                    oMode = new Model(str.Substring(iStart, i - iStart), cSate);
                    oQueue.Add(oMode);
                    // A type change at the last character leaves that character unflushed when the
                    // loop ends, so it is added here as its own run.
                    if (i == str.Length - 1)
                    {
                        CharType ch = GetCharType(str[i]);
                        oMode = new Model(str[i].ToString(), ch);
                        oQueue.Add(oMode);
                    }
                    else
                    {
                        cSate = GetCharType(str[i]);
                        iStart = i;
                    }

                }
                else
                {
                    // At the end, the open run from iStart through the last character is added.
                    if (i == str.Length - 1)
                    {
                        CharType ch = GetCharType(str[i]);
                        oMode = new Model(str.Substring(iStart, i + 1 - iStart), ch);
                        oQueue.Add(oMode);
                    }
                }
            }



            return oQueue;
        }
        #endregion
    }
}
