/*
 * Creates a MySQL table for serialized payloads and writes rows into it. Each row is keyed by
 * device UID, unit, channel and send time. Both methods validate the table name first, and on
 * failure they log and return without touching the database.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GARRAVEX.Net
{
    public class SaveProto
    {
        /// <summary>
        /// IF NOT EXISTS makes repeat calls harmless once the table exists. This method has no
        /// catch, so database errors reach the caller.
        /// </summary>
        public static void CreateProtoTable(string strIp, string strTableName)
        {
            if (!IsValidTableName(strTableName))
            {
                return;
            }
            string sql = "CREATE TABLE IF NOT EXISTS " + strTableName + " ( `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',`unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,`chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0' ,`send_time` datetime NOT NULL DEFAULT '2021-01-01 00:00:01',`data_type` tinyint(3) unsigned NOT NULL DEFAULT '0' ,`garravex_data` mediumblob ,PRIMARY KEY(`dev_uid`,`unit_id`,`chl_id`, `send_time`)) ENGINE = InnoDB;";
            MySqlHelper.ExecuteNonQuery(strIp, sql);
        }
        //单设备
        public static void SaveProtoTableSingle(string strIp, string strTableName, UInt32 devID, byte unitID, int chlID, DateTime dt,  byte dataType, List<byte> listData)
        {
            try
            {
                if (!IsValidTableName(strTableName))
                {
                    return;
                }
                // The payload bytes are converted to a string and embedded in the SQL text.
                string str = Common.StrChg.BufToStr16(listData.ToArray(), false);
                StringBuilder sbsql = new StringBuilder("insert into " + strTableName + " (dev_uid, unit_id, chl_id, send_time, data_type, garravex_data)");
                // Send time is kept to whole seconds. Two saves for the same device, unit and
                // channel within one second therefore share a key. The second one only replaces
                // garravex_data, keeping the first row's data_type.
                sbsql.Append(string.Format("values ('{0}', '{1}' ,'{2}', '{3}', '{4}', '{5}')", devID, unitID, chlID, 
                    dt.ToString("yyyy-MM-dd HH:mm:ss"), dataType, str));
                sbsql.Append("ON DUPLICATE KEY UPDATE garravex_data = '" + str + "'");
                MySqlHelper.ExecuteNonQuery(strIp, sbsql.ToString());
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Accepts letters, digits, underscore and $, with at most one dot-qualified part. For
        /// example, "db1.proto_tbl" passes, while "a.b.c" and "x y" are rejected and logged.
        /// </summary>
        private static bool IsValidTableName(string strTableName)
        {
            if (string.IsNullOrEmpty(strTableName) || !Regex.IsMatch(strTableName, @"^[A-Za-z0-9_$]+(\.[A-Za-z0-9_$]+)?$"))
            {
                Common.LogFile.LogErr(string.Format("表名无效: {0}", strTableName));
                return false;
            }
            return true;
        }

    }
}
