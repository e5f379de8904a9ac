/*
 * Loads device log-code descriptions from CSV files next to the executable into lookup tables
 * keyed by numeric code, and hands out the table that matches a device type. A single shared
 * DevLog instance is built on the first GetInstance call; its constructor runs LoadLog once for
 * LogCode.csv and once for LogCodePlus.csv. Each GetInstance call also overwrites the static
 * device type, and DicLogs reads that type at every access to pick the standard, Plus or 9-series
 * table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
	public class DevLog
	{
		/// <summary>
		/// Created lazily by GetInstance; there is no locking, so two threads that first call
		/// GetInstance at the same moment could each construct and load an instance.
		/// </summary>
		private static DevLog objInstance = null;
		private Dictionary<uint, DevLogItem> _dicLogs = new Dictionary<uint, DevLogItem>();
		private Dictionary<uint, DevLogItem> _dicLogsPlus = new Dictionary<uint, DevLogItem>();
		private Dictionary<uint, DevLogItem> _dicLogs9 = new Dictionary<uint, DevLogItem>();
		/// <summary>
		/// Static and shared by all callers: the most recent GetInstance call sets it, and DicLogs
		/// reads it.
		/// </summary>
		private static DevType.type _devType = DevType.type.BTS82;

		/// <summary>
		/// Resets the device type to BTS82 on every call, not only the first, so a caller that
		/// earlier asked for a Plus or 9-series type gets the standard table from DicLogs after any
		/// later parameterless call.
		/// </summary>
		public static DevLog GetInstance()
		{
			_devType = DevType.type.BTS82;

			if (objInstance == null)
			{
				objInstance = new DevLog();
			}

			return objInstance;
		}

		public static DevLog GetInstance(DevType.type devType)
		{
			_devType = devType;

			if (objInstance == null)
			{
				objInstance = new DevLog();
			}

			return objInstance;
		}

		/// <summary>
		/// Failures are logged, not thrown, so the instance can hold empty or partly filled tables.
		/// </summary>
		private DevLog()
		{
			try
			{
				string path = Application.StartupPath + @"\LogCode.csv";

				using (var FT = new FuncTime(path,100,false))
				{
					// LogCode.csv always fills the standard table, whatever device type the first
					// GetInstance call was given.
					LoadLog(path, 16, _dicLogs, true);
				}

				path = Application.StartupPath + @"\LogCodePlus.csv";

				using (var FT = new FuncTime(path, 100, false))
				{
					// Plus codes are read in base 10, so a cell of 20000001 becomes 20000001,
					// whereas the same text in LogCode.csv becomes 0x20000001 (536870913).
					LoadLog(path, 10, DicLogsPlus, false);
				}
			}
			catch (Exception ex)
			{
				LogFile.LogErr(ex.ToString());
			}
		}

		/// <summary>
		/// Fills dicLogs from the CSV at strPath, parsing column 1 as a code in base
		/// nLogFormatBase; bLogOld adds the fixed built-in entries after the file rows.
		/// </summary>
		private void LoadLog(string strPath, int nLogFormatBase, Dictionary<uint, DevLogItem> dicLogs, bool bLogOld)
		{
			try
			{
				// A missing file is logged and leaves the table as it was, empty at construction.
				if (!System.IO.File.Exists(strPath))
				{
					LogFile.LogErr(string.Format("{0}文件不存在", strPath));
					return;
				}

				CsvStreamReader csvFile = new CsvStreamReader(strPath);
				// A short column count is only logged; loading still goes on.
				if (csvFile.ColCount < 9)
				{
					LogFile.LogErr(string.Format("LogCode.csv列个数错误:{0}", csvFile.ColCount));
				}

				// Starts at row 2, so row 1 is never read as data; the loop bound is inclusive of
				// RowCount.
				for (int rowIndex = 2; rowIndex <= csvFile.RowCount; rowIndex++)
				{
					try
					{
						// Rows with a blank code cell are skipped before parsing.
						if (string.IsNullOrWhiteSpace(csvFile[rowIndex, 1]))
						{
							continue;
						}

						// A code that does not parse in the given base throws here, and the catch
						// below drops only this row.
						DevLogItem item = new DevLogItem(Convert.ToUInt32(csvFile[rowIndex, 1], nLogFormatBase));

						// Only the base-16 file supplies a description from column 2.
						if (nLogFormatBase == 16)
						{
							item.LogDescribe = csvFile[rowIndex, 2];
						}

						item.PrtCode = csvFile[rowIndex, 3];
						item.PrtProjectCh = csvFile[rowIndex, 4];
						item.PrtCh = csvFile[rowIndex, 5];
						item.PrtProjectEn = csvFile[rowIndex, 6];
						item.PrtEn = csvFile[rowIndex, 7];

						// Non-integer cells leave the level and reason at their DevLogItem
						// defaults instead of throwing.
						if (Common.ValueValidate.IsInt(csvFile[rowIndex, 8]))
						{
							item.LogLeaverr = (DevLogItem.LogLeaver)Convert.ToInt32(csvFile[rowIndex, 8]);
						}

						if (Common.ValueValidate.IsInt(csvFile[rowIndex, 9]))
						{
							item.PrtReasonn = (DevLogItem.PrtReason)Convert.ToInt32(csvFile[rowIndex, 9]);
						}

						//N2表测点配置
						item.N2NcCode = csvFile[rowIndex, 10];

						item.PrtProjectChTW = csvFile[rowIndex, 11];
						item.PrtChTW = csvFile[rowIndex, 12];

						// Columns from 13 on are read only when the file has that many, so older
						// files with fewer columns still load.
						if (csvFile.ColCount > 12)
						{
							item.N2WebJSHNumber = csvFile[rowIndex, 13];
						}

						if (csvFile.ColCount > 13)
						{
							item.LY3PTAbnormalNo = csvFile[rowIndex, 14];
						}

						if (csvFile.ColCount > 14)
						{
							item.WXPrtCode = csvFile[rowIndex, 15];
						}
						if (csvFile.ColCount > 15)
						{
							item.WXErrorCode = csvFile[rowIndex, 16];
						}
						if (csvFile.ColCount > 16)
						{
							int iFireRating = 0;
							// A cell that is not an integer gives a fire rating of 0.
							int.TryParse(csvFile[rowIndex, 17], out iFireRating);
							item.FireRating = iFireRating;
						}
						if (csvFile.ColCount > 17)
						{
							item.AldetorPrtTip = csvFile[rowIndex, 18];
						}
						if (csvFile.ColCount > 18)
						{
							item.DetailLogStringFormat = csvFile[rowIndex, 19];
						}
						// This test checks for more than 20 columns, and the next cell read is
						// column 21.
						if (csvFile.ColCount > 20)
						{
							item.DetailLogContent = csvFile[rowIndex, 21];
						}
						if (csvFile.ColCount > 21)
						{
							item.DetailLogStringFormatTW = csvFile[rowIndex, 22];
						}
						if (csvFile.ColCount > 22)
						{
							item.DetailLogStringFormatEN = csvFile[rowIndex, 23];
						}
						if (csvFile.ColCount > 23)
						{
							item.DetailLogContentTW = csvFile[rowIndex, 24];
						}
						if (csvFile.ColCount > 24)
						{
							item.DetailLogContentEN= csvFile[rowIndex, 25];
						}
						if (csvFile.ColCount > 25)
						{
							item.HCErrorCode = csvFile[rowIndex, 26];
						}						

						// Indexer assignment, so a repeated code keeps the last row read instead
						// of throwing.
						dicLogs[item.LogCode] = item;
					}
					catch (Exception ex)
					{
						// Each row's error is logged separately, and the loop continues with the
						// next row.
						LogFile.LogErr(ex.ToString());
					}
				}

				// These entries are written after the file rows, so they replace any CSV row that
				// has one of these codes.
				if (bLogOld)
				{
					//加入旧日志
					dicLogs[0x20000001] = new DevLogItem(0x20000001) { PrtCh = "测量量保护", PrtEn="Measurement protection" , PrtProjectChTW = "測量量保護" };
					dicLogs[0x20000002] = new DevLogItem(0x20000002) { PrtCh = "电源掉线", PrtEn = "Power drops", PrtProjectChTW = "電源掉線"  };
					dicLogs[0x20000003] = new DevLogItem(0x20000003) { PrtCh = "用户手动启动", PrtEn = "Manually initiated by the user", PrtProjectChTW = "用戶手動啟動"  };
					dicLogs[0x20000004] = new DevLogItem(0x20000004) { PrtCh = "运行到Pause工步", PrtEn = "Run to Pause step", PrtProjectChTW = "運行到Pause工步"  };
					dicLogs[0x20000005] = new DevLogItem(0x20000005) { PrtCh = "用户手动暂停", PrtEn = "User manual pause", PrtProjectChTW ="用戶手動暫停"  };
					dicLogs[0x20000006] = new DevLogItem(0x20000006) { PrtCh = "用户手动停止", PrtEn = "Manually stopped by the user", PrtProjectChTW = "用戶手動停止"  };
					dicLogs[0x20000007] = new DevLogItem(0x20000007) { PrtCh = "用户在运行状态跳转", PrtEn = "User jumps in the running state", PrtProjectChTW = "用戶在運行狀態跳轉"  };
					dicLogs[0x20000008] = new DevLogItem(0x20000008) { PrtCh = "用户在运行状态重置", PrtEn = "User reset in running state", PrtProjectChTW = "用戶在運行狀態重置"  };
					dicLogs[0x20000009] = new DevLogItem(0x20000009) { PrtCh = "用户在运行状态迁移", PrtEn = "User migration in running state", PrtProjectChTW = "用戶在運行狀態遷移"  };
					dicLogs[0x2000000A] = new DevLogItem(0x2000000A) { PrtCh = "硬件出错", PrtEn = "Hardware error", PrtProjectChTW = "硬件出錯"  };
					dicLogs[0x2000000B] = new DevLogItem(0x2000000B) { PrtCh = "开路测试保护", PrtEn = "Open circuit test protection", PrtProjectChTW = "開路測試保護"  };
					dicLogs[0x2000000C] = new DevLogItem(0x2000000C) { PrtCh = "短路测试保护", PrtEn = "Short circuit test protection", PrtProjectChTW = "短路測試保護"  };
					dicLogs[0x2000000D] = new DevLogItem(0x2000000D) { PrtCh = "其他错误", PrtEn = "Other errors", PrtProjectChTW = "其他錯誤"  };
					dicLogs[0x40000001] = new DevLogItem(0x40000001) { PrtCh = "手动启动", PrtEn="Manual start" , PrtProjectChTW = "手動啟動" };
					dicLogs[0x40000002] = new DevLogItem(0x40000002) { PrtCh = "保护 / 暂停状态下重启", PrtEn = "Restart in protection / pause state" , PrtProjectChTW = "保護 / 暫停狀態下重啟" };
					dicLogs[0x40000003] = new DevLogItem(0x40000003) { PrtCh = "手动停止", PrtEn="Manual stop" , PrtProjectChTW = "手動停止" };
					dicLogs[0x40000004] = new DevLogItem(0x40000004) { PrtCh = "运行到End工步", PrtEn = "Run to End step" , PrtProjectChTW = "運行到End工步" };
					dicLogs[0x40000005] = new DevLogItem(0x40000005) { PrtCh = "保护 / 暂停状态下跳转", PrtEn = "Jump in protection / pause state" , PrtProjectChTW = "保護 / 暫停狀態下跳轉" };
					dicLogs[0x40000006] = new DevLogItem(0x40000006) { PrtCh = "手动接续", PrtEn = "Manual connection" , PrtProjectChTW = "手動接續" };
					dicLogs[0x40000007] = new DevLogItem(0x40000007) { PrtCh = "断电保护后自动接续", PrtEn = "Automatic connection after power failure" , PrtProjectChTW = "斷電保護後自動接續" };
					dicLogs[0x40000008] = new DevLogItem(0x40000008) { PrtCh = "保护 / 暂停状态下重置", PrtEn = "Reset in protection / pause state" , PrtProjectChTW = "保護 / 暫停狀態下重置" };
					dicLogs[0x40000009] = new DevLogItem(0x40000009) { PrtCh = "保护 / 暂停状态下迁移", PrtEn = "Migrate under protection/ suspend" , PrtProjectChTW = "保護 / 暫停狀態下遷移" };
					dicLogs[0x4000000A] = new DevLogItem(0x4000000A) { PrtCh = "中位机和下位机通讯出错", PrtEn = "Communication error between middle machine and lower machine" , PrtProjectChTW = "中位機和下位機通訊出錯" };
					dicLogs[0x10000000] = new DevLogItem(0x10000000) { PrtCh = "断电", PrtEn = "Power off" , PrtProjectChTW = "斷電" };
					dicLogs[0x10000001] = new DevLogItem(0x10000001) { PrtCh = "上电", PrtEn= "Power - on" , PrtProjectChTW = "上電" };
					dicLogs[0x80000400] = new DevLogItem(0x80000400) { PrtCh = "掉线", PrtEn="Dropped" , PrtProjectChTW = "掉線" };
					dicLogs[0x80000500] = new DevLogItem(0x80000500) { PrtCh = "上线", PrtEn= "online" , PrtProjectChTW = "上線" };
				}


			}
			catch (Exception ex)
			{
				LogFile.LogErr(string.Format("LoadLog: {0}", ex.ToString()));
				
			}
		}

		/// <summary>
		/// Checks Plus before 9-series, so a type for which both tests are true gets the Plus
		/// table.
		/// </summary>
		public Dictionary<uint, DevLogItem> DicLogs
		{
			get 
			{
				if (DevType.IsPlus(_devType))
				{
					return _dicLogsPlus;
				}
				else if (DevType.Is9S(_devType))
				{
					return _dicLogs9;
				}
				else
				{
					return _dicLogs;
				}
			}
		}

		/// <summary>
		/// Returns the Plus table whatever the current device type is.
		/// </summary>
		public Dictionary<uint, DevLogItem> DicLogsPlus
		{
			get
			{
				return _dicLogsPlus;
			}
		}
		
		/// <summary>
		/// Returns the 9-series table whatever the current device type is; the constructor fills
		/// only the standard and Plus tables.
		/// </summary>
		public Dictionary<uint, DevLogItem> DicLogs9
		{
			get
			{
				return _dicLogs9;
			}
		}

	}
}
