/*
 * Reads barcode and location pairs for one tray from a SQL Server table, and writes a list of
 * result rows to another table, through the static SqlServerHelper. Each method first passes its
 * connection arguments to SqlServerHelper.InitName. It then either sets SqlState and calls
 * DoSelect, or passes one insert statement plus one parameter array per row to doInsert.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public class SqlServer
    {
        public struct BracodeAndLocat
        {
            public string barcode;
            public int location;
        }
        public static List<BracodeAndLocat> GetBatteryCode(string strIP,string strDbName,string strUserName,string strPwd,string tarycode,string tableName)
        {
            List<BracodeAndLocat> all_BarcodeAndLocat = new List<BracodeAndLocat>();
            SqlServerHelper.InitName(strIP, strDbName, strUserName, strPwd);

            // Only the tray code is quoted: its single quotes are doubled, and null becomes an
            // empty string. The database and table names go in as they are given.
            SqlServerHelper.SqlState = "select * from " + strDbName + "." + tableName + " where TrayCode = '" + (tarycode ?? string.Empty).Replace("'", "''") + "'";
            
            System.Data.DataTable dt = SqlServerHelper.DoSelect();

            BracodeAndLocat myBracode;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                myBracode = new BracodeAndLocat();
                // Columns are read by position, not by name. Column 1 must hold an integer,
                // otherwise int.Parse throws and the exception leaves this method.
                myBracode.location = int.Parse(dt.Rows[i][1].ToString());
                myBracode.barcode = dt.Rows[i][2].ToString();
                all_BarcodeAndLocat.Add(myBracode);
            }

            return all_BarcodeAndLocat;
        }
        public struct JNUploadData
        {
            public string trayCode;
            public int index;
            public string batteryCode;
            public double resistance;
            public DateTime SetupTime;
            public int Result;
        }
        public static bool Insetresult(string strIP, string strDbName, string strUserName, string strPwd, string tableName, List<JNUploadData> UploadData)
        {
            SqlServerHelper.InitName(strIP, strDbName, strUserName, strPwd);
            string sqlStr = "insert into " + strDbName + "." + tableName + "([TrayCode],[Index],[BatteryCode],[Resistance],[Result],[SetupTime])"+
                            "values(@TrayCode,@Index,@BatteryCode,@Resistance,@Result,@SetupTime)";
            // 参数
            List<System.Data.SqlClient.SqlParameter[]> sqlParameters = new List<System.Data.SqlClient.SqlParameter[]>();               
            // One parameter array per row lets the single insert text run once per element. An
            // empty list gives an empty list of arrays.
            foreach(var item in UploadData)
            {
                System.Data.SqlClient.SqlParameter[] sqlParameter = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("TrayCode", item.trayCode),
                    new System.Data.SqlClient.SqlParameter("Index", item.index),
                    new System.Data.SqlClient.SqlParameter("BatteryCode", item.batteryCode),
                    new System.Data.SqlClient.SqlParameter("Resistance", item.resistance),
                    new System.Data.SqlClient.SqlParameter("Result", item.Result),
                    new System.Data.SqlClient.SqlParameter("SetupTime", item.SetupTime == default(DateTime) ? DateTime.Now : item.SetupTime),
                };
                sqlParameters.Add(sqlParameter);
            }
           
            return SqlServerHelper.doInsert(sqlStr, sqlParameters);     
        }

    }
}
