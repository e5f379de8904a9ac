/*
 * Holds one contiguous block of fixed-size records read from a file, starting at file offset
 * BeginPos, in the array type that matches the file version. GetSizeCount finds the filled array
 * and gives its record size and count. EndDataPos and the GetDataN accessors use that size to turn
 * a file offset into an array index through Index. Offsets outside the block, or not on a record
 * boundary, give null.
 */
using System.Runtime.InteropServices;

namespace Common.Weltaren
{
    /// <summary>
    /// 数据缓冲区: 从文件偏移BeginPos起连续读入的一段记录(按文件版本只填其中一种), 按文件偏移取记录
    /// </summary>
    internal class WeltarenDataPool
    {
        /// <summary>缓冲区第一条记录在文件中的偏移</summary>
        public uint BeginPos { get; set; }

        /// <summary>
        /// GetSizeCount checks these arrays in declaration order and uses the first non-null one,
        /// so EndDataPos follows that array even if a later one is also set.
        /// </summary>
        public WeltarenFile.WeltarenData1[] Data1 { get; set; }
        public WeltarenFile.WeltarenData2[] Data2 { get; set; }
        public WeltarenFile.WeltarenData3[] Data3 { get; set; }
        public WeltarenFile.WeltarenData5[] Data5 { get; set; }
        public WeltarenFile.WeltarenData9[] Data9 { get; set; }
        public WeltarenFile.WeltarenData10[] Data10 { get; set; }
        public WeltarenFile.WeltarenData11[] Data11 { get; set; }
        public WeltarenFile.WeltarenData14[] Data14 { get; set; }
        public WeltarenFile.WeltarenData19[] Data19 { get; set; }
        public WeltarenFile.WeltarenData25[] Data25 { get; set; }
        public WeltarenFile.WeltarenData29[] Data29 { get; set; }
        public WeltarenFile.DFDATA_9021[] Data9021 { get; set; }
        public WeltarenFile.WeltarenDATA_9022[] Data9022 { get; set; }

        /// <summary>
        /// 缓冲区最后一条记录在文件中的偏移
        /// </summary>
        public uint EndDataPos
        {
            get
            {
                int nSize, nCount;
                // No filled array, or an empty one, gives 0.
                if (!GetSizeCount(out nSize, out nCount) || nCount == 0)
                {
                    return 0;
                }
                // With BeginPos 1000, a record size of 50 and 4 records, the last record starts at
                // 1000 + 3 × 50 = 1150.
                return BeginPos + (uint)((nCount - 1) * nSize);
            }
        }

        private bool GetSizeCount(out int nSize, out int nCount)
        {
            nSize = 0;
            nCount = 0;
            // The record length is taken as the marshalled size of the struct, the same size
            // GetData1 passes to Index.
            if (Data1 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData1)); nCount = Data1.Length; return true; }
            if (Data2 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData2)); nCount = Data2.Length; return true; }
            if (Data3 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData3)); nCount = Data3.Length; return true; }
            if (Data5 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData5)); nCount = Data5.Length; return true; }
            if (Data9 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData9)); nCount = Data9.Length; return true; }
            if (Data10 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData10)); nCount = Data10.Length; return true; }
            if (Data11 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData11)); nCount = Data11.Length; return true; }
            if (Data14 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData14)); nCount = Data14.Length; return true; }
            if (Data19 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData19)); nCount = Data19.Length; return true; }
            if (Data25 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData25)); nCount = Data25.Length; return true; }
            if (Data29 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.WeltarenData29)); nCount = Data29.Length; return true; }
            if (Data9021 != null) { nSize = Marshal.SizeOf(typeof(WeltarenFile.DFDATA_9021)); nCount = Data9021.Length; return true; }
            if (Data9022 != null)
            {
                nCount = Data9022.Length;
                // The 9022 records have no fixed struct size; the size is taken as the ListVarData
                // count of the first record, and an empty array gives 0.
                nSize = nCount > 0 ? Data9022[0].ListVarData.Count : 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 文件偏移nPos处的记录在数组中的下标, 不在缓冲区内为-1
        /// </summary>
        private int Index(uint nPos, int nSize, int nCount)
        {
            // An offset before BeginPos, or one that is not a whole number of records past it, is
            // rejected; with BeginPos 1000 and size 50, offset 1120 gives -1.
            if (nSize <= 0 || nPos < BeginPos || (nPos - BeginPos) % nSize != 0)
            {
                return -1;
            }
            // With BeginPos 1000 and size 50, offset 1100 gives index 2; an index at or past
            // nCount gives -1.
            long index = (nPos - BeginPos) / nSize;
            return index < nCount ? (int)index : -1;
        }

        public WeltarenFile.WeltarenData1? GetData1(uint nPos)
        {
            // With no array of this type, null comes back without any index math; every GetDataN
            // accessor for a struct type follows this same pattern.
            if (Data1 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData1)), Data1.Length);
            // The struct element is returned as a nullable copy; a -1 index gives null.
            return i < 0 ? null : Data1[i];
        }

        public WeltarenFile.WeltarenData2? GetData2(uint nPos)
        {
            if (Data2 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData2)), Data2.Length);
            return i < 0 ? null : Data2[i];
        }

        public WeltarenFile.WeltarenData3? GetData3(uint nPos)
        {
            if (Data3 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData3)), Data3.Length);
            return i < 0 ? null : Data3[i];
        }

        public WeltarenFile.WeltarenData5? GetData5(uint nPos)
        {
            if (Data5 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData5)), Data5.Length);
            return i < 0 ? null : Data5[i];
        }

        public WeltarenFile.WeltarenData9? GetData9(uint nPos)
        {
            if (Data9 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData9)), Data9.Length);
            return i < 0 ? null : Data9[i];
        }

        public WeltarenFile.WeltarenData10? GetData10(uint nPos)
        {
            if (Data10 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData10)), Data10.Length);
            return i < 0 ? null : Data10[i];
        }

        public WeltarenFile.WeltarenData11? GetData11(uint nPos)
        {
            if (Data11 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData11)), Data11.Length);
            return i < 0 ? null : Data11[i];
        }

        public WeltarenFile.WeltarenData14? GetData14(uint nPos)
        {
            if (Data14 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData14)), Data14.Length);
            return i < 0 ? null : Data14[i];
        }

        public WeltarenFile.WeltarenData19? GetData19(uint nPos)
        {
            if (Data19 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData19)), Data19.Length);
            return i < 0 ? null : Data19[i];
        }

        public WeltarenFile.WeltarenData25? GetData25(uint nPos)
        {
            if (Data25 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData25)), Data25.Length);
            return i < 0 ? null : Data25[i];
        }

        public WeltarenFile.WeltarenData29? GetData29(uint nPos)
        {
            if (Data29 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.WeltarenData29)), Data29.Length);
            return i < 0 ? null : Data29[i];
        }

        public WeltarenFile.DFDATA_9021? GetData9021(uint nPos)
        {
            if (Data9021 == null) { return null; }
            int i = Index(nPos, Marshal.SizeOf(typeof(WeltarenFile.DFDATA_9021)), Data9021.Length);
            return i < 0 ? null : Data9021[i];
        }

        public WeltarenFile.WeltarenDATA_9022 GetData9022(uint nPos)
        {
            // The empty-array check is needed here because the record size is read from element 0;
            // both cases return a null reference.
            if (Data9022 == null || Data9022.Length == 0) { return null; }
            int i = Index(nPos, Data9022[0].ListVarData.Count, Data9022.Length);
            return i < 0 ? null : Data9022[i];
        }
    }
}
