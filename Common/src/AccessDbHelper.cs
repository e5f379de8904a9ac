/*
 * Creates a new Jet (Access) .mdb database file holding one table with a fixed schema, and runs
 * single SQL statements against such a file. GARDELIXCreatAccess is the entry point, and it acts
 * only when the file is missing. It creates the catalog and opens an ADODB connection.
 * CreateAccessTable then puts the autoincrement Fid key on an in-memory table, and
 * GARDELIXExportAccess appends the remaining columns in groups through SetColumnsNullable and
 * UpdateAccessTable. The finished table is appended to the catalog last. Failures are logged
 * through LogFile: the two column helpers only log, while the outer methods also return false.
 */
using System;
using System.Data.OleDb;
using ADOX;
using System.IO;
using System.Threading;

namespace Common
{
    /// <summary>
    /// Access数据库操作类
    /// </summary>
    public static class AccessDbHelper
    {
             //创建access表
        public static void CreateAccessTable(ADOX.Catalog catalog, ADOX.Table table,string filePath,string tableName)
        {
            // Any ADOX failure here is only logged and not rethrown, so GARDELIXCreatAccess
            // carries on and later appends the table anyway.
            try
            {
                
                Column coMEID;
                table.Name = tableName;
                // The column is bound to the catalog before its Properties are touched, because
                // ADOX provider properties such as "AutoIncrement" are only reachable through a
                // catalog with an active connection.
                coMEID = new ADOX.ColumnClass
                {
                    ParentCatalog = catalog,
                    Type = ADOX.DataTypeEnum.adInteger,
                    Name = "Fid"
                };

                // Fid is the autoincrement primary key; every other column is appended later by
                // GARDELIXExportAccess onto this same table object.
                coMEID.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
                // Fid, by contrast with the text columns set up in SetColumnsNullable, does not
                // allow zero-length values.
                coMEID.Properties["AutoIncrement"].Value = true;
                table.Columns.Append(coMEID, ADOX.DataTypeEnum.adInteger);
                // The key is named "PrimaryKey" and covers Fid alone. The empty related-table and
                // related-column arguments are there because this is not a foreign key.
                table.Keys.Append("PrimaryKey", ADOX.KeyTypeEnum.adKeyPrimary, "Fid", "", "");       
            }
            catch(Exception ex)
            {
                LogFile.LogErr("创建Access数据库MDB文件失败:"+ex.ToString());
            }
             
        }
        

        //更新access表
        public static void UpdateAccessTable(ADOX.Catalog catalog, ADOX.Table table, string filePath,params ADOX.Column[]colums)
        {
            try
            {
                // Columns are appended in array order, which fixes their order in the table. If
                // one Append throws, the rest of that array is skipped, the error is logged, and
                // columns appended before it stay.
                foreach (var item in colums)
                {
                    table.Columns.Append(item);         //更新列
                }
            }
            catch(Exception ex)
            {
                LogFile.LogErr("添加Access数据表列字段失败:"+ex.ToString());
            }
            

        }

        // 更新access数据，如改变，则更新表
        public static bool Access_Mdb_Update(string sql, string filePath)
        {
            // True means only that opening and executing did not throw; the number of affected
            // rows is not reported.
            try
            {
                //创建连接
                string conStr = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = " + filePath + ";";
                using (OleDbConnection odbcConnection = new OleDbConnection(conStr))
                {
                    //打开连接
                    odbcConnection.Open();

                    // The statement text is run as given, so callers must pass complete SQL with
                    // its values already in it.
                    OleDbCommand cmd = new OleDbCommand(sql, odbcConnection);
                    
                    //执行sql
                    cmd.ExecuteNonQuery();
                    odbcConnection.Close();

                }
                return true;
            }
            catch(Exception ex)
            {
                LogFile.LogErr("更新Access数据表失败:"+ex.ToString());
                return false;
            }
            
        }


        //GARDELIXCreatAccess  创建相关access表 第一步
        public static  bool GARDELIXCreatAccess(string MDBPath, string acctblname)//MDBPath:mdb文件路径     acctblname:表名
        {
            try
            {
                // The whole build happens only for a missing file. An existing file falls through
                // to the final return true without its tables being checked.
                if (!File.Exists(MDBPath))
                {
                    Catalog catalog = new Catalog();

                    try
                    {
                        // Engine Type=5 creates a Jet 4.0 format file. If creation fails it is
                        // only logged, and the Open below then fails, which the outer catch turns
                        // into false.
                        catalog.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MDBPath + ";Jet OLEDB:Engine Type=5");               //此处创建数据库可改变，如文件不存在自动创建该文件和Mdb数据库
                    }
                    catch (Exception ex)
                    {
                        LogFile.LogErr("创建Access数据库MDB文件失败:"+ex.ToString());
                    }

                    ADODB.Connection ADOCon = new ADODB.Connection();
                    ADOCon.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MDBPath, null, null, -1);         //打开指定路径的mdb文件
                    // Binding the catalog to this open connection is what lets columns whose
                    // ParentCatalog is this catalog reach their provider properties.
                    catalog.ActiveConnection = ADOCon;
                    Table mytab = new TableClass();


                    // This only shapes the in-memory table object; nothing is written to the file
                    // yet.
                    CreateAccessTable(catalog,mytab,MDBPath,acctblname);//第二步，此处可改变命名数据表表名

                    // All columns must be on the table object before catalog.Tables.Append, which
                    // writes the table to the file with its full schema in one step.
                    if (!GARDELIXExportAccess(catalog,mytab, MDBPath, acctblname))             //一次创建所有数据表第3步  更改表结构。
                    {
                        LogFile.LogErr("创建Access数据表失败！");
                        return false;
                    }

                    catalog.Tables.Append(mytab);
                    // A fixed 500 ms pause after the append, before the connection is closed.
                    Thread.Sleep(500);      //mdb数据库新建主表和几个附表，需留出时间写入

                    ADOCon.Close();

                    return true;
                }


            }
            catch (Exception ex)
            {
                LogFile.LogErr("GARDELIXCreatAccess()" + ex.ToString());
                return false;
            }
            // Reached when the file already existed.
            return true;
        }


        //GARDELIXExportAccess   创建相关附表
        public static bool GARDELIXExportAccess(ADOX.Catalog catalog,ADOX.Table table,string MDBPath, string acctblname)
        {
            try
            {               
                // Text columns use adLongVarWChar (a Jet Memo field), measurements use adDouble,
                // Result and flag use adInteger, and the three times use adDate.
                var columns_new = new ADOX.Column[] {
                    new ADOX.ColumnClass{Name="Barcode",Type=DataTypeEnum.adLongVarWChar},
                    new ADOX.ColumnClass{Name="ProcessName",Type=DataTypeEnum.adLongVarWChar},
                    new ADOX.ColumnClass{Name="Capacity",Type=DataTypeEnum.adDouble},
                    new ADOX.ColumnClass{Name="Energy",Type=DataTypeEnum.adDouble},
                     new ADOX.ColumnClass{Name="Result",Type=DataTypeEnum.adInteger},
                      new ADOX.ColumnClass{Name="ErrorCode",Type=DataTypeEnum.adLongVarWChar},
                       new ADOX.ColumnClass{Name="Starttime",Type=DataTypeEnum.adDate},
                        new ADOX.ColumnClass{Name="Endtime",Type=DataTypeEnum.adDate},
                         new ADOX.ColumnClass{Name="FDate",Type=DataTypeEnum.adDate},
                         new ADOX.ColumnClass{Name="Channel",Type=DataTypeEnum.adLongVarWChar},
                          new ADOX.ColumnClass{Name="HostName",Type=DataTypeEnum.adLongVarWChar},
                           new ADOX.ColumnClass{Name="flag",Type=DataTypeEnum.adInteger},


                    };
                LogFile.LogHit(string.Format("添加Access数据表主表列字段"));
                // Each group goes through SetColumnsNullable before it is appended, so it enters
                // the table already nullable and bound to the catalog.
                SetColumnsNullable(catalog, columns_new);
                UpdateAccessTable(catalog, table, MDBPath, columns_new);



                LogFile.LogHit(string.Format("添加Access数据表工步列字段"));
                // Adds five text columns per step for steps 1 to 10, 50 columns in all. For
                // example, i1 = 3 gives Step3_STV, Step3_SPV, Step3_STI, Step3_SPI and Step3_SPT.
                // With Fid and the other groups the table has 81 columns.
                for (UInt32 i1 = 1; i1 <= 10; i1++)
                {
                    var columns_new_ = new ADOX.Column[]{
                        new ADOX.ColumnClass { Name = string.Format("Step{0}_STV", i1), Type = DataTypeEnum.adLongVarWChar },
                        new ADOX.ColumnClass { Name = string.Format("Step{0}_SPV", i1), Type =DataTypeEnum.adLongVarWChar },
                        new ADOX.ColumnClass { Name = string.Format("Step{0}_STI", i1), Type = DataTypeEnum.adLongVarWChar },
                        new ADOX.ColumnClass { Name = string.Format("Step{0}_SPI", i1), Type = DataTypeEnum.adLongVarWChar },
                        new ADOX.ColumnClass { Name = string.Format("Step{0}_SPT", i1), Type = DataTypeEnum.adLongVarWChar }
                    };
                    SetColumnsNullable(catalog, columns_new_);
                    UpdateAccessTable(catalog, table, MDBPath, columns_new_);
                }

                var columns_new__ = new ADOX.Column[]{
                new ADOX.ColumnClass { Name = "Vmax", Type = DataTypeEnum.adDouble },
                new ADOX.ColumnClass { Name = "Vmin", Type = DataTypeEnum.adDouble },
                 new ADOX.ColumnClass { Name = "V_dif_max", Type = DataTypeEnum.adDouble },
                  new ADOX.ColumnClass { Name = "Tmax", Type = DataTypeEnum.adDouble },
                   new ADOX.ColumnClass { Name = "Tmaxmin", Type = DataTypeEnum.adDouble },
                    new ADOX.ColumnClass { Name = "T_dif_max", Type = DataTypeEnum.adDouble },
                     new ADOX.ColumnClass { Name = "SettingCapacity", Type = DataTypeEnum.adDouble },
                     new ADOX.ColumnClass { Name = "SettingEnergy", Type = DataTypeEnum.adDouble },
                     new ADOX.ColumnClass { Name = "SettingEndVolMin", Type = DataTypeEnum.adDouble },
                     new ADOX.ColumnClass { Name = "SettingEndVolMax", Type = DataTypeEnum.adDouble }

                };

                LogFile.LogHit(string.Format("添加Access数据表测试数据列字段"));
                SetColumnsNullable(catalog, columns_new__);
                // UpdateAccessTable logs its own failures, so this method still returns true when
                // a group failed to append.
                UpdateAccessTable(catalog, table, MDBPath, columns_new__);

                var columns_others = new ADOX.Column[] {
                    new ADOX.ColumnClass { Name = "IsHand", Type = DataTypeEnum.adDouble },
                    new ADOX.ColumnClass { Name = "Over75", Type = DataTypeEnum.adDouble },
                    new ADOX.ColumnClass { Name = "Over85", Type = DataTypeEnum.adDouble },
                    new ADOX.ColumnClass { Name = "CT1", Type = DataTypeEnum.adDouble },
                    new ADOX.ColumnClass { Name = "CT2", Type = DataTypeEnum.adDouble },
                    new ADOX.ColumnClass { Name = "CT3", Type = DataTypeEnum.adDouble },
                    new ADOX.ColumnClass { Name = "WorkerNum", Type =DataTypeEnum.adLongVarWChar },
                    new ADOX.ColumnClass { Name = "DCIR1", Type = DataTypeEnum.adDouble },

                };
                LogFile.LogHit(string.Format("添加Access数据表其他数据列字段"));
                SetColumnsNullable(catalog, columns_others);
                UpdateAccessTable(catalog, table, MDBPath, columns_others);
            }
            
            catch (Exception ex)
            {
                LogFile.LogErr("GARDELIXExportAccess()" + ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Binds each column to the catalog, which its Properties need, and marks it nullable. Text
        /// columns also allow zero-length strings, so "" can be stored as a value distinct from
        /// null.
        /// </summary>
        private static void SetColumnsNullable(ADOX.Catalog catalog, ADOX.Column[] columns)
        {
            foreach (var item in columns)
            {
                item.ParentCatalog = catalog;
                item.Attributes = ColumnAttributesEnum.adColNullable;
                if (item.Type == DataTypeEnum.adLongVarWChar)
                    item.Properties["Jet OLEDB:Allow Zero Length"].Value = true;
            }
        }

    }
}
