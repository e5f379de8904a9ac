/*
 * Looks up per-channel step start data in monthly MySQL tables named Step_Start_Xml with a yyyyMM
 * suffix, and checks through information_schema whether a table or column exists. Both channel
 * lookups follow the same path. A test id of 0 is replaced by GetCurrTestID, and GetStartDateTime
 * gives the test's start. The tables for the start month, the month after and the month before are
 * then probed in that order until one holds enough rows. Each public method catches exceptions,
 * logs them through LogFile and returns false or an empty string, while static dictionaries, each
 * with its own lock object, hold per-server version and GUID values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Common.Version;
using static Common.Log;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Common
{
	public partial class MySql
	{
		/// <summary>
		/// 从数据库Step_Start_Xml表中取得相应通道的适配器文件xml（从最近的3张表中取）
		/// </summary>
		/// <param name="strXml">适配器文件XML数据</param>
		/// <param name="strIP"></param>
		/// <param name="btDevType"></param>
		/// <param name="sDevID"></param>
		/// <param name="btUnitID"></param>
		/// <param name="nChlID"></param>
		/// <param name="nTestID">当nTestID==0时，则用函数里面计算currTestID</param>
		/// <param name="nModifyId"></param>
		/// <returns></returns>
		public static bool GetAdapterDfXmlStrFromSqlStepStartXml(
			ref string strXml,
			string strIP,
			byte btDevType,
			ushort sDevID,
			byte btUnitID,
			int nChlID,
			uint nTestID = 0,
			int nModifyId = 0)
		{
			try
			{
				// Device types for which DevType.Is9S holds are refused and logged before any
				// query runs.
				if (DevType.Is9S(btDevType))
				{
					LogErrDevType();
					return false;
				}
				//list[0]=当前月，list[1]=下个月，list[2]=上个月的表名
				if (nModifyId < 0)
				{
					// A negative row index is clamped to 0, which selects the newest row.
					nModifyId = 0;
				}
				if (nTestID == 0)
				{
					nTestID = GetCurrTestID(strIP, btDevType, sDevID, btUnitID, nChlID);
				}
				//Step_Start_XmlYYYYMM
				DateTime? start = GetStartDateTime(strIP, btDevType, sDevID, btUnitID, nChlID, nTestID);
				// A year of 1 is DateTime's default value and means no start time was found, so no
				// table is probed.
				if (start.Value.Year == 1)
				{
					return false;
				}
				List<string> lst = new List<string>();

				// For a start in December the list is the ...12 table, then the next year's ...01,
				// then ...11, so the month after is tried before the month before.
				lst.Add(string.Format("Step_Start_Xml{0:yyyyMM}", start));
				lst.Add(string.Format("Step_Start_Xml{0:yyyyMM}", start.Value.AddMonths(1)));
				lst.Add(string.Format("Step_Start_Xml{0:yyyyMM}", start.Value.AddMonths(-1)));

				int nTableCount = lst.Count;
				string strSql = string.Empty;
				for (int i = 0; i < nTableCount; i++)
				{
					//表存在
					if (ExistTableSchema(strIP, lst[i]))
					{
						//表存在后，检查Step_Start_XmlXXXX数据表，是否已经存在了Adapter_Xml列（如果不存在时，自动添加）
						StepStartXmlTableAddAdapterColum(strIP, lst[i]);
						//Step_Start_Xml中取得adapter_df字段
						strSql = "select adapter_df from " + lst[i] + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID) +
							" and unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID +
							" order by modify_id desc";
						// Rows come back ordered by modify_id descending, so nModifyId counts back
						// from the newest: with 3 rows, index 2 takes the oldest and index 3
						// causes this table to be skipped.
						DataView dv = MySqlHelper.Execute(strIP, strSql, false);
						if (dv != null && dv.Count > nModifyId)
						{
							// Returns at the first table with enough rows, so later tables in the
							// list are not read.
							strXml = Sql.ParseStr(dv, nModifyId, "adapter_df");
							return true;
						}
					}
				}

				// Reached when none of the three tables exists or none has more than nModifyId
				// matching rows.
				return false;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// 从数据库访问xml（从最近的3张表中取）
		/// </summary>
		/// <param name="strIP"></param>
		/// <param name="btDevType"></param>
		/// <param name="sDevID"></param>
		/// <param name="btUnitID"></param>
		/// <param name="nChlID"></param>
		/// <param name="nTestID">当nTestID==0时，则用函数里面计算currTestID</param>
		/// <param name="nModifyId"></param>
		/// <returns></returns>
		public static string GetXmlInfoTableNameFromSql(string strIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, uint nTestID = 0, int nModifyId = 0)
		{
			try
			{
				if (DevType.Is9S(btDevType))
				{
					LogErrDevType();
					return string.Empty;
				}
				string strTable = string.Empty;
				//list[0]=当前月，list[1]=下个月，list[2]=上个月的表名
				if (nModifyId < 0)
				{
					nModifyId = 0;
				}
				if (nTestID == 0)
				{
					nTestID = GetCurrTestID(strIP, btDevType, sDevID, btUnitID, nChlID);
				}
				//Step_Start_XmlYYYYMM
				DateTime? start = GetStartDateTime(strIP, btDevType, sDevID, btUnitID, nChlID, nTestID);
				// Returns null here, while the catch below returns string.Empty, so callers can
				// see either value for a failed lookup.
				if (start == DateTime.MinValue || start.Value.Year == 1)
				{
					return null;
				}
				List<string> lst = new List<string>();

				lst.Add(string.Format("Step_Start_Xml{0:yyyyMM}", start));
				lst.Add(string.Format("Step_Start_Xml{0:yyyyMM}", start.Value.AddMonths(1)));
				lst.Add(string.Format("Step_Start_Xml{0:yyyyMM}", start.Value.AddMonths(-1)));

				int nTableCount = lst.Count;
				string strSql = string.Empty;
				for (int i = 0; i < nTableCount; i++)
				{
					// Existence is checked inline with the same information_schema query that
					// ExistTableSchema runs.
					strSql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}'" +
						" and TABLE_SCHEMA='{1}'", lst[i], MySqlHelper.DbName);
					DataView dv = MySqlHelper.Execute(strIP, strSql, false);
					//表存在且存在多条数据
					if (dv != null && dv.Count != 0)
					{
						//Step_Start_XmlYYYYMM中取得step_name step advanced_prt
						strSql = "select step_name, step, advanced_prt from " + lst[i] + " where dev_uid = " + ValueValidate.MakeDevUid(btDevType, sDevID) +
							" and unit_id = " + btUnitID + " and chl_id = " + nChlID + " and test_id = " + nTestID +
							" order by modify_id desc";
						// Only the row count is used, and the selected step_name, step and
						// advanced_prt values are not read here.
						dv = MySqlHelper.Execute(strIP, strSql, false);
						if (dv != null && dv.Count > nModifyId)
						{
							strTable = lst[i];
							break;
						}
					}
				}
				//若全都不存在时还是取当月xml文件
				if (string.IsNullOrWhiteSpace(strTable))
				{
					// When no table qualifies, the start month's name is returned even if that
					// table does not exist.
					strTable = lst[0];
				}
				return strTable;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return string.Empty;
			}
		}
		/// <summary>
		/// 判断表是否存在
		/// </summary>
		/// <param name="strTableSchema">表名</param>
		/// <returns></returns>
		public static bool ExistTableSchema(string strTableSchema)
		{
			// Targets the database on the local host.
			return ExistTableSchema("127.0.0.1", strTableSchema);
		}
		/// <summary>
		/// 判断表是否存在
		/// </summary>
		/// <param name="strIp"></param>
		/// <param name="strTableSchema">表名</param>
		/// <returns></returns>
		public static bool ExistTableSchema(string strIp, string strTableSchema)
		{
			try
			{
				// The table must be in the schema named by MySqlHelper.DbName, and a null result
				// counts as absent.
				string strSql = string.Format("SELECT * FROM information_schema.TABLES where table_name='{0}' and TABLE_SCHEMA='{1}'", EscapeSqlLiteral(strTableSchema), MySqlHelper.DbName);
				DataView dv = MySqlHelper.Execute(strIp, strSql, false);
				if (dv == null || dv.Count == 0)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// 判断表的字段是否存在
		/// </summary>
		/// <param name="strIp"></param>
		/// <param name="strTableSchema">表名</param>
		/// <param name="strColumn">字段名</param>
		/// <returns>true存在 false不存在</returns>
		public static bool ExistTableColumn(string strIp, string strTableSchema, string strColumn)
		{
			try
			{
				// Unlike ExistTableSchema, this count is not limited to MySqlHelper.DbName, so a
				// table of that name in any schema the connection can see matches.
				string strSql = "SELECT COUNT(*) FROM information_schema.columns WHERE table_name = '" + EscapeSqlLiteral(strTableSchema) + "' AND column_name = '" + EscapeSqlLiteral(strColumn) + "'";
				DataView dv = MySqlHelper.Execute(strIp, strSql, false);
				if (dv == null || dv.Count <= 0)
				{
					return false;
				}
				// The count is read back by its column label, COUNT(*).
				if (Sql.ParseInt32(dv, 0, "COUNT(*)") > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
				return false;
			}
		}

		/// <summary>
		/// 转义Sql字符串常量中的特殊字符
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSqlLiteral(string value)
		{
			// Null and empty values pass through unchanged.
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}
			// Backslashes are doubled and single quotes are doubled, so it's becomes it''s and a\b
			// becomes a\\b, which keeps the value inside its quoted literal.
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		#region Dictionary
		/// <summary>
		/// 存放服务器版本号
		/// </summary>
		private static Dictionary<string, ServerVersion> _dicSvrVersion = new Dictionary<string, ServerVersion>();
		/// <summary>
		/// _dicSvrVersion锁
		/// </summary>
		private static object _lockSvrVer = new object();

		/// <summary>
		/// 存放服务器版本号
		/// </summary>
		private static Dictionary<string, string> _dicSvrVersionStr = new Dictionary<string, string>();
		/// <summary>
		/// _dicSvrVersionStr锁
		/// </summary>
		private static object _lockSvrVerStr = new object();

		/// <summary>
		/// 存放服务器GUID
		/// </summary>
		private static Dictionary<string, string> _dicSvrGUID = new Dictionary<string, string>();
		/// <summary>
		/// _dicSvrGUID锁
		/// </summary>
		private static object _lockSvrGUID = new object();

		//另外定义一个Dictionary， 用来记录表名
		private static Dictionary<string, string> _dicTableName = new Dictionary<string, string>();
		#endregion

		#region LogCode功能实现(异常代码表)
		/// <summary>
		/// Groups a log level, a text and a numeric id, and nothing shown here creates it.
		/// </summary>
		private class LogCodeData
		{
			public DevLogItem.LogLeaver logLeaver { get; set; }

			public string strLog { get; set; }

			public int SteqID { get; set; }
		}
		#endregion
		/// <summary>
		/// 异步执行Sql的委托
		/// </summary>
		/// <param name="strIP"></param>
		/// <param name="strSql"></param>
		/// <returns></returns>
		public delegate DataView AsyncMySqlHandler(string strIP, string strSql);
	}
}
