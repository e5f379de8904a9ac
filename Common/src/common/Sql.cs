/*
 * Reads single cells out of ADO.NET DataTable and DataView results as typed .NET values, turning
 * missing or unconvertible cells into defaults instead of exceptions. Each TyeParse overload takes
 * a table or view, one row and a column name, and picks its converter from the type of the out
 * parameter. It falls back to a fixed default (0, null, empty string, or the type's default) when
 * the source or row is null, the column is absent, the cell is DBNull, or conversion throws. The
 * Parse methods bounds-check a row index, fetch that row and hand it to the TyeParse overload that
 * matches their return type. The class keeps no state, so calls are independent and need no order.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace Common
{
    /// <summary>
    /// SQL相关逻辑函数
    /// </summary>
    public class Sql
    {
        #region DataTable转换

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out byte[] value)
        {
            // The whole body sits in a try so that any exception from reading or converting the
            // cell becomes the same null result. A caller therefore cannot tell a missing column,
            // a DBNull cell or a failed read apart.
            try
            {
                // The tests run left to right and stop at the first true one. dt is checked for
                // null before Columns is touched, and the column is checked before row[strKey] is
                // read, because the row indexer throws for an unknown name. The column test uses
                // dt's schema, not row's own table. If row lacks the column, the indexer throws
                // and the catch supplies the default.
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = null;
                }
                else
                {
                    // The as cast gives null instead of throwing when the cell holds some other
                    // type, so a text or numeric cell also comes back as null.
                    value = row[strKey] as byte[];
                }
            }
            catch (Exception)
            {
                value = null;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out byte value)
        {
            // Convert.ToByte throws OverflowException outside 0..255. The catch turns that into 0,
            // so a cell holding 300 reads exactly like a stored 0 or a DBNull.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    // Fractional values are rounded half to even before the range check, so 2.5
                    // becomes 2 and 3.5 becomes 4.
                    value = Convert.ToByte(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out ushort value)
        {
            // A negative cell such as -1, or one above 65535, makes Convert.ToUInt16 throw, and
            // the handler below reports 0.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    // Numeric strings are parsed with the current culture, so a text cell "42"
                    // yields 42, while "4x" throws and ends as 0.
                    value = Convert.ToUInt16(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out short value)
        {
            // The valid range is -32768..32767. A cell of 40000 overflows, is caught, and yields 0
            // rather than a truncated value.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToInt16(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out uint value)
        {
            // Unsigned target: a cell of -5 throws inside Convert.ToUInt32 and is reported as 0.
            // Values up to 4294967295 pass through unchanged.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToUInt32(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out int value)
        {
            // Convert.ToInt32 also accepts booleans (true gives 1) and rounds doubles half to even
            // (2.5 gives 2). A long of 3000000000 overflows and ends as 0.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToInt32(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out ulong value)
        {
            // Only non-negative values fit, so a signed column holding -1 reads as 0 here, while
            // the long overload below would return -1.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToUInt64(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out long value)
        {
            // Decimal and double cells are rounded half to even, so 1.5 gives 2 and 2.5 also gives
            // 2. Anything outside the long range throws and returns 0.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToInt64(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out double value)
        {
            // Integer and decimal cells widen to double, and very large decimals may lose digits.
            // Text cells are parsed with the current culture, so "1,5" and "1.5" can give
            // different results on different machines; unparseable text throws and gives 0.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToDouble(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out string value)
        {
            // The string reader falls back to string.Empty, never null, so an empty text cell and
            // a missing or DBNull cell look the same to the caller.
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = string.Empty;
                }
                else if (row[strKey] is byte[])
                {
                    // Binary cells are routed away from Convert.ToString, which would only produce
                    // the array's type name instead of its contents.
                    byte[] bTemp = row[strKey] as byte[];
                    // The bytes are turned into text by StrChg.ByteToStr, passing true as its
                    // second argument. Any exception it raises is caught below and becomes an
                    // empty string.
                    value = StrChg.ByteToStr(bTemp, true);
                }
                else
                {
                    // Every other type, including DateTime, goes through Convert.ToString with the
                    // current culture. The DataView string reader formats dates with a fixed
                    // pattern instead, so the two readers can return different text for the same
                    // date cell.
                    value = Convert.ToString(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = string.Empty;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataTable dt, DataRow row, string strKey, out DateTime value)
        {
            // On every failure path the result is default(DateTime), i.e. DateTime.MinValue, which
            // callers can compare against to detect "no value".
            try
            {
                if (dt == null || row == null || !dt.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = default(DateTime);
                }
                else
                {
                    // Text cells are parsed with the current culture. Numeric cells make
                    // Convert.ToDateTime throw InvalidCastException, which also ends as
                    // DateTime.MinValue.
                    value = Convert.ToDateTime(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = default(DateTime);
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static byte[] ParseBytes(DataTable dt, int index, string strKey)
        {
            // The index must satisfy 0 <= index < Rows.Count, so with 3 rows both 3 and -1 return
            // null without touching Rows. The null test comes first so Rows is never read through
            // a null reference.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                byte[] value = null;
                // Rows[index] is reached only after the bounds check. From there TyeParse's own
                // try covers the column lookup and the cast.
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static byte ParseByte(DataTable dt, int index, string strKey)
        {
            // A 0 result means either a bad index or a cell that was missing, null or
            // unconvertible. Check Rows.Count first if the difference matters.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                byte value = 0;
                // The type of the local value picks the TyeParse(..., out byte) overload; changing
                // that type silently switches which converter runs.
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static short ParseInt16(DataTable dt, int index, string strKey)
        {
            // Same bounds rule: for an empty table, Count 0 > 0 is false, so every index returns
            // 0.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                short value = 0;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static ushort ParseUInt16(DataTable dt, int index, string strKey)
        {
            // Delegates to the ushort reader, so negative cells come back as 0 rather than
            // raising.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                ushort value = 0;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static int ParseInt32(DataTable dt, int index, string strKey)
        {
            // The bounds test relies on the short-circuit after dt != null. Reordering it would
            // dereference a null table.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                int value = 0;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static uint ParseUInt32(DataTable dt, int index, string strKey)
        {
            // An index past the end and a cell holding 0 are both reported as 0.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                uint value = 0;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static long ParseInt64(DataTable dt, int index, string strKey)
        {
            // Returns the rounded long from TyeParse, for example 2 for a decimal 2.5, or 0 for a
            // bad index.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                long value = 0;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static ulong ParseUInt64(DataTable dt, int index, string strKey)
        {
            // Delegates to the ulong reader, so a signed -1 in range still yields 0.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                ulong value = 0;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static double ParseDouble(DataTable dt, int index, string strKey)
        {
            // The result follows the current culture for text cells, because the parsing happens
            // inside TyeParse.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                double value = 0;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static string ParseStr(DataTable dt, int index, string strKey)
        {
            // An out-of-range index gives string.Empty, the same fallback the string reader uses,
            // so callers can test with string.IsNullOrEmpty.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                string value = string.Empty;
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="strKey">列名</param>
        public static DateTime ParseDateTime(DataTable dt, int index, string strKey)
        {
            // The local is initialised to new DateTime(), which is the same MinValue that
            // default(DateTime) gives on the out-of-range branch.
            if (dt != null && dt.Rows.Count > index && index >= 0)
            {
                DateTime value = new DateTime();
                Sql.TyeParse(dt, dt.Rows[index], strKey, out value);
                return value;
            }
            else
            {
                return default(DateTime);
            }
        }
        #endregion


        #region DataView转换

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out byte[] value)
        {
            // Same contract as the DataTable reader, but the column check goes through dt.Table,
            // the view's underlying table. A view with no Table makes that access throw, and the
            // catch turns it into null.
            try
            {
                // row[strKey] on a DataRowView reads the column by name from the row version the
                // view exposes. The same short-circuit order protects it from unknown names.
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = null;
                }
                else
                {
                    // A non-binary cell yields null from the as cast rather than an exception.
                    value = row[strKey] as byte[];
                }
            }
            catch (Exception)
            {
                value = null;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out byte value)
        {
            // Out-of-range values such as 256 or -1 throw in Convert.ToByte and end as 0.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToByte(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out ushort value)
        {
            // A cell above 65535, for example 70000, overflows and returns 0.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToUInt16(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out short value)
        {
            // A text cell like "123" parses to 123, while "12.5" does not parse as an integer and
            // returns 0.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToInt16(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out uint value)
        {
            // Negative numbers cannot convert to uint, so -1 yields 0.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToUInt32(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out int value)
        {
            // A double cell of 3.5 rounds half to even to 4. A value beyond the int range returns
            // 0.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToInt32(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out ulong value)
        {
            // Any negative source value throws in Convert.ToUInt64 and is reported as 0.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToUInt64(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out long value)
        {
            // Integer cells of any width fit. Decimal and double cells round half to even and
            // throw only beyond the long range.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToInt64(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out double value)
        {
            // Failures give 0.0, which is also a legitimate stored value, so zero alone does not
            // signal an error.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = 0;
                }
                else
                {
                    value = Convert.ToDouble(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = 0;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out string value)
        {
            // Unlike the DataTable string reader, this one formats DateTime and MySqlDateTime
            // cells itself, so date text does not depend on how Convert.ToString renders dates.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = string.Empty;
                }
                else if (row[strKey] is byte[])
                {
                    // Binary cells are decoded through StrChg.ByteToStr with true as the flag, the
                    // same as the DataTable reader does.
                    byte[] bTemp = row[strKey] as byte[];
                    value = StrChg.ByteToStr(bTemp, true);
                }
                else if (row[strKey] is DateTime)
                {
                    // The pattern gives a 24-hour clock (HH, so 3 PM prints as 15) with seconds
                    // precision; any fraction of a second is dropped.
                    value = ((DateTime)row[strKey]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else if (row[strKey] is MySqlDateTime)
                {
                    // A MySqlDateTime cell is formatted from its separate fields instead of being
                    // converted to DateTime first.
                    var mt = (MySqlDateTime)row[strKey];
                    // Working field by field lets values DateTime cannot hold still format, such
                    // as one whose fields are all 0, which prints as zero digits in the same
                    // layout. D4 and D2 pad, so year 5 prints as 0005 and month 3 as 03.
                    value = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", mt.Year, mt.Month, mt.Day, mt.Hour, mt.Minute, mt.Second);
                }
                else
                {
                    // Any other type uses its own ToString, so numbers follow the current culture;
                    // a double 1.5 prints as 1,5 under a comma-decimal culture.
                    value = row[strKey].ToString();
                }
            }
            catch (Exception)
            {
                value = string.Empty;
            }
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out MySqlDateTime value)
        {
            // Only DateTime and MySqlDateTime cells produce a value. Text or numeric cells fall
            // through to the default branch without any parsing attempt.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = default(MySqlDateTime);
                }
                else if (row[strKey] is DateTime)
                {
                    // The cell is already known to be a DateTime, so this conversion just unboxes
                    // it.
                    var v = Convert.ToDateTime(row[strKey]);
                    // The out parameter must be assigned as a whole before its properties can be
                    // set, so a fresh struct is created first.
                    value = new MySqlDateTime();
                    value.Year = v.Year;
                    value.Month = v.Month;
                    value.Day = v.Day;
                    value.Hour = v.Hour;
                    value.Minute = v.Minute;
                    // Only whole components are copied; the sub-second part is not carried over,
                    // so 10:15:30.750 becomes 10:15:30.
                    value.Second = v.Second;
                }
                else if (row[strKey] is MySqlDateTime)
                {
                    // The is test above guarantees this unboxing cast cannot fail. The struct is
                    // copied out of the cell.
                    value = (MySqlDateTime)row[strKey];
                }
                else
                {
                    // Cells of any other type give default(MySqlDateTime), the same result as
                    // DBNull or a missing column.
                    value = default(MySqlDateTime);
                }
            }
            catch (Exception)
            {
                value = default(MySqlDateTime);
            }
        }


        /// <summary>
        /// 转换数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="row">行数据</param>
        /// <param name="strKey">列名</param>
        /// <param name="value">输出数据</param>
        public static void TyeParse(DataView dt, DataRowView row, string strKey, out DateTime value)
        {
            // Any conversion failure gives DateTime.MinValue, the same as a missing column or a
            // DBNull cell.
            try
            {
                if (dt == null || row == null || !dt.Table.Columns.Contains(strKey) || row[strKey] == DBNull.Value)
                {
                    value = default(DateTime);
                }
                else
                {
                    // Convert.ToDateTime parses text cells with the current culture. If it throws,
                    // the catch supplies DateTime.MinValue.
                    value = Convert.ToDateTime(row[strKey]);
                }
            }
            catch (Exception)
            {
                value = default(DateTime);
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static byte[] ParseBytes(DataView dt, int index, string strKey)
        {
            // dt.Count and dt[index] address the view's rows after its RowFilter and Sort are
            // applied. Index 0 is the first row in view order, not necessarily the table's first
            // row.
            if (dt != null && dt.Count > index && index >= 0)
            {
                byte[] value = null;
                // dt[index] returns the DataRowView at that view position. It is passed on with
                // the view, so TyeParse can check the column against dt.Table.
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static byte ParseByte(DataView dt, int index, string strKey)
        {
            // With a filter that hides every row, Count is 0, so any index returns 0.
            if (dt != null && dt.Count > index && index >= 0)
            {
                byte value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static short ParseInt16(DataView dt, int index, string strKey)
        {
            // Bounds are checked against the filtered count, so an index valid for the table can
            // be out of range for the view.
            if (dt != null && dt.Count > index && index >= 0)
            {
                short value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static ushort ParseUInt16(DataView dt, int index, string strKey)
        {
            // Delegates to the DataView ushort reader and inherits its 0 fallback for negative or
            // oversized cells.
            if (dt != null && dt.Count > index && index >= 0)
            {
                ushort value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static int ParseInt32(DataView dt, int index, string strKey)
        {
            // Rows are read in view order, so re-sorting the view changes which row a given index
            // returns.
            if (dt != null && dt.Count > index && index >= 0)
            {
                int value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static uint ParseUInt32(DataView dt, int index, string strKey)
        {
            // A bad index and a failed conversion both give 0.
            if (dt != null && dt.Count > index && index >= 0)
            {
                uint value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static long ParseInt64(DataView dt, int index, string strKey)
        {
            // Delegates to the long reader; decimal cells arrive rounded half to even.
            if (dt != null && dt.Count > index && index >= 0)
            {
                long value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static ulong ParseUInt64(DataView dt, int index, string strKey)
        {
            // Returns 0 for negative source values as well as for a bad index.
            if (dt != null && dt.Count > index && index >= 0)
            {
                ulong value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static double ParseDouble(DataView dt, int index, string strKey)
        {
            // Text cells are parsed with the current culture inside the TyeParse call below.
            if (dt != null && dt.Count > index && index >= 0)
            {
                double value = 0;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static string ParseStr(DataView dt, int index, string strKey)
        {
            // Dates come back as "yyyy-MM-dd HH:mm:ss" text through the DataView string reader
            // rather than in culture format.
            if (dt != null && dt.Count > index && index >= 0)
            {
                string value = string.Empty;
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static DateTime ParseDateTime(DataView dt, int index, string strKey)
        {
            // An out-of-range index and an unreadable cell both yield DateTime.MinValue.
            if (dt != null && dt.Count > index && index >= 0)
            {
                DateTime value = new DateTime();
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                return default(DateTime);
            }
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="index">行索引</param>
        /// <param name="strKey">列名</param>
        public static global::MySql.Data.Types.MySqlDateTime ParseMysqlDateTime(DataView dt, int index, string strKey)
        {
            // The result comes from the MySqlDateTime reader, so DateTime cells are copied down to
            // whole seconds and cells of any other type give the default struct.
            if (dt != null && dt.Count > index && index >= 0)
            {
                global::MySql.Data.Types.MySqlDateTime value = new MySqlDateTime();
                Sql.TyeParse(dt, dt[index], strKey, out value);
                return value;
            }
            else
            {
                // An out-of-range index returns default(MySqlDateTime), the same value the reader
                // gives for DBNull or unsupported cells.
                return default(MySqlDateTime);
            }
        }
        #endregion
    }
}
