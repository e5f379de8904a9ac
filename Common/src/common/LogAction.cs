/*
 * Records user operations as text lines in a log named "Local". Each line holds the numeric
 * LogType, the user, a message and optional target fields. The static WriteLine overloads turn
 * their target lists into single strings, collect the fields in order and pass them to the lazily
 * created single instance. Its LogLine joins the fields with ">>>", adds a timestamp, and writes
 * and flushes the line under the shared lock. It also copies a shortened form of the line into
 * LogFile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Common
{
    public class LogAction : Log
    {
        /// <summary>
        /// The constructor is private, so callers go through GetInstance. Every entry is flushed as
        /// soon as it is written.
        /// </summary>
        private LogAction()
        {
            this.LogFileName = "Local";
            _flushAtOnce = true;
        }
        private static LogAction objInstance;
        /// <summary>
        /// Creates the instance on the first call and returns that same instance on later calls.
        /// </summary>
        public static LogAction GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogAction();
            }
            return objInstance;
        }
        /// <summary>
        /// Only the integer value reaches the file, so changing a member's number changes how
        /// entries read. Values 0 to 7 and values from 100 onward form two separate ranges.
        /// </summary>
        public enum LogType
        {
            /// <summary>
            /// 通用修改
            /// </summary>
            strNormal = 0,
            /// <summary>
            /// 多Index,通用修改
            /// </summary>
            strSomeChannels = 1,
            /// <summary>
            /// 多Index,移动通道
            /// </summary>
            strMoveChl = 2,
            /// <summary>
            /// 多Index,启动DIY步次
            /// </summary>
            strStartStep = 3,
            /// <summary>
            /// 多Index,跳转DIY步次
            /// </summary>
            strJumpStep = 4,
            /// <summary>
            /// 多Index,清除DIY步次
            /// </summary>
            strResetStep = 5,
            /// <summary>
            /// 多Index,复制通道数据
            /// </summary>
            strCopyChl = 6,
            /// <summary>
            /// 多Index,重置地图信息
            /// </summary>
            strResetMap = 7,
            /// <summary>
            /// 单通道启动
            /// </summary>
            StartSingle = 100,
            /// <summary>
            /// 单通道停止
            /// </summary>
            StopSingle = 101,
            /// <summary>
            /// 通道启动
            /// </summary>
            StartAll = 102,
            /// <summary>
            /// 关联启动指定层通道
            /// </summary>
            StartFloor = 103,
            /// <summary>
            /// 全部通道停止
            /// </summary>
            StopAll = 104,
            /// <summary>
            /// 编辑并联
            /// </summary>
            SetParal = 105,
            /// <summary>
            /// 释放并联
            /// </summary>
            FreeParal = 106,
            /// <summary>
            /// 继续步次
            /// </summary>
            Continue = 107,
            /// <summary>
            /// 气压机继续步次
            /// </summary>
            AirPressContinue = 108,
            /// <summary>
            /// 跳转步次
            /// </summary>
            Jump = 109,
            /// <summary>
            /// 移动通道
            /// </summary>
            Move = 110,
            /// <summary>
            /// 重置步次
            /// </summary>
            ResetStep = 111,
            /// <summary>
            /// 复制通道数据
            /// </summary>
            CopyChl = 112,
            /// <summary>
            /// 解除报警
            /// </summary>
            FreeAlarm = 113,
            /// <summary>
            /// 清除标记
            /// </summary>
            ClearFlag = 114,
            /// <summary>
            /// 设置单位制
            /// </summary>
            UnitSet = 115,
            /// <summary>
            /// 重置地图信息
            /// </summary>
            ResetMap = 116,
            /// <summary>
            /// 启动客户端
            /// </summary>
            StartClient = 117,
            /// <summary>
            /// 关闭客户端
            /// </summary>
            StopClient = 118,
            /// <summary>
            /// 添加客户端
            /// </summary>
            AddSvr = 119,
            /// <summary>
            /// 删除客户端
            /// </summary>
            DeleteSvr = 120,
            /// <summary>
            /// 删除离线设备
            /// </summary>
            DeleteOfflineDev = 121,
            /// <summary>
            /// 删除所有离线设备
            /// </summary>
            DeleteAllOfflineDev = 122,
            /// <summary>
            /// 重置设备到旧备份
            /// </summary>
            RecoveryGarvimexBackup = 123,
            /// <summary>
            /// 解除设备报警
            /// </summary>
            FreeDevAlarm = 124,
            /// <summary>
            /// 另存为PRT本地模式
            /// </summary>
            SaveTelletiaPrt = 125,
            /// <summary>
            /// 软件升级
            /// </summary>
            UpgradeGarvimex = 126,
            /// <summary>
            /// 下位机升级
            /// </summary>
            upgradeZaldemex = 127,
            /// <summary>
            /// 设置共线板映射关系
            /// </summary>
            SetTempBoxMap = 128,
            /// <summary>
            /// 解除共线板映射
            /// </summary>
            FreeTempBoxMap = 129,
            /// <summary>
            /// 清除数据
            /// </summary>
            DeleteHisData = 130,
            /// <summary>
            /// 指定范围清理数据
            /// </summary>
            DeleteHisDataRange = 131,
            /// <summary>
            /// 增加混批条盘映射关系
            /// </summary>
            AddCombMap = 132,
            /// <summary>
            /// 解除混批条盘映射关系
            /// </summary>
            DelCombMap = 133,
            /// <summary>
            /// 修改混批条盘映射关系
            /// </summary>
            ModifyCombMap = 134,
            /// <summary>
            /// 修改线路设备是否运行
            /// </summary>
            ModifyLineStatus = 135,
            /// <summary>
            /// 修改线路工作模式
            /// </summary>
            ModifyLineMode = 136,
            /// <summary>
            /// 保存步次文件
            /// </summary>
            UserSaveStep = 137,
            /// <summary>
            /// 角色登入
            /// </summary>
            UserLogin = 138,
            /// <summary>
            /// 角色登出
            /// </summary>
            UserLogout = 139,
            /// <summary>
            /// 重置条码
            /// </summary>
            ResetBarcode = 140,
            /// <summary>
            /// 重置服务端口
            /// </summary>
            ResetSvrConfig = 141,
            /// <summary>
            /// 重置设置配置文件
            /// </summary>
            ResetConfig = 142,
            /// <summary>
            /// 重置自动上下料配置文件
            /// </summary>
            ResetAutoLineConfig = 143,
            /// <summary>
            /// 跳转下一步次
            /// </summary>
            JumpNext = 144,
            /// <summary>
            /// 循环步次启动
            /// </summary>
            CycleStart = 145,
            /// <summary>
            /// 锁定通道
            /// </summary>
            LockChl = 146,
            /// <summary>
            /// 解锁通道
            /// </summary>
            UnLockChl = 147,
            /// <summary>
            /// This is an alias of UserLogin, so both names write 138 and cannot be told apart in
            /// the file.
            /// </summary>
            USER_ON = UserLogin,
            /// <summary>
            /// A new member needs an unused number, because a repeated value would be logged as the
            /// same operation.
            /// </summary>
            AutoRefreshView = 148, // 编号无出处 (取下一个值)
        }

        /// <summary>
        /// Writes three fields. With StartSingle, user "u1" and message "m", the content is
        /// "&gt;&gt;&gt;100&gt;&gt;&gt;u1&gt;&gt;&gt;m".
        /// </summary>
        public static void WriteLine(LogType t, string strUser, string strMsg)
        {
            List<string> listMsg = new List<string>();
            listMsg.Add(((int)t).ToString());
            listMsg.Add(strUser);
            listMsg.Add(strMsg);
            GetInstance().LogLine(listMsg);
        }
        /// <summary>
        /// Each channel becomes one group, and all groups go into a fourth field. An empty list
        /// gives an empty field. A null list throws in the loop below, before LogLine's exception
        /// handling is reached.
        /// </summary>
        public static void WriteLine(LogType t, string strUser, string strMsg,List<Channel>listChl)
        {
            string strIndex = string.Empty;
            foreach(Channel chl in listChl)
            {
                // A channel with DevType 1, DevID 2, UnitID 3, ChlID 4, RealChlID 5 and barcode
                // "B" gives "1-2-3-4-5-B ", with a trailing space that separates it from the next
                // group.
                strIndex += string.Format("{0}-{1}-{2}-{3}-{4}-{5} ", (int)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.RealChlID,chl.Barcode);
            }

            List<string> listMsg = new List<string>();
            listMsg.Add(((int)t).ToString());
            listMsg.Add(strUser);
            listMsg.Add(strMsg);
            listMsg.Add(strIndex);
            GetInstance().LogLine(listMsg);
        }
        /// <summary>
        /// Uses the same layout as the Channel overload, except that the fifth value is FormResult
        /// instead of RealChlID.
        /// </summary>
        public static void WriteLine(LogType t, string strUser, string strMsg,List<BarcodeDefine> listChl)
        {
            string strIndex = string.Empty;
            foreach (BarcodeDefine chl in listChl)
            {
                strIndex += string.Format("{0}-{1}-{2}-{3}-{4}-{5} ", (int)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.FormResult,chl.Barcode);
            }

            List<string> listMsg = new List<string>();
            listMsg.Add(((int)t).ToString());
            listMsg.Add(strUser);
            listMsg.Add(strMsg);
            listMsg.Add(strIndex);
            GetInstance().LogLine(listMsg);
        }
        /// <summary>
        /// Writes two channel lists as a fourth and a fifth field, with seven values per group. The
        /// sixth value is 0 for a main channel and the aux ID for an auxiliary channel. The seventh
        /// value is the channel type.
        /// </summary>
        public static void WriteLine(LogType t, string strUser, string strMsg, List<Channel> listChl1, List<Channel> listChl2, bool bPrintAux)
        {
            string strIndex1 = string.Empty;
            foreach (Channel chl in listChl1)
            {
                strIndex1 += string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6} ", (int)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.RealChlID,0,(int)chl.ChlType);
                // With bPrintAux set, each channel's auxiliary channels follow right after it, so
                // one channel with two aux channels yields three groups.
                if (bPrintAux)
                {
                    foreach(AuxChl aux in chl.ListAuxChl)
                    {
                        strIndex1 += string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6} ", (int)aux.DevType, aux.DevID, aux.UnitID, aux.ChlID, aux.RealChlID, aux.AuxID, (int)aux.ChlType);
                    }
                }
            }
            string strIndex2 = string.Empty;
            foreach (Channel chl2 in listChl2)
            {
                strIndex2 += string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6} ", (int)chl2.DevType, chl2.DevID, chl2.UnitID, chl2.ChlID, chl2.RealChlID, 0,(int)chl2.ChlType);
                if (bPrintAux)
                {
                    foreach (AuxChl aux in chl2.ListAuxChl)
                    {
                        strIndex2 += string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6} ", (int)aux.DevType, aux.DevID, aux.UnitID, aux.ChlID, aux.RealChlID, aux.AuxID, (int)aux.ChlType);
                    }
                }
            }
            List<string> listMsg = new List<string>();
            listMsg.Add(((int)t).ToString());
            listMsg.Add(strUser);
            listMsg.Add(strMsg);
            listMsg.Add(strIndex1);
            listMsg.Add(strIndex2);
            GetInstance().LogLine(listMsg);
        }

        /// <summary>
        /// Works like the two-list overload, but the second target arrives as a ready-made string
        /// and is written unchanged.
        /// </summary>
        public static void WriteLine(LogType t, string strUser, string strMsg, List<Channel> listChl1,string strChl2,bool bPrintAux)
        {
            string strIndex1 = string.Empty;
            foreach (Channel chl in listChl1)
            {
                // Here the seventh value of a main channel is the constant 1, not its ChlType.
                strIndex1 += string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6} ", (int)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.RealChlID, 0,1);
                if (bPrintAux)
                {
                    foreach (AuxChl aux in chl.ListAuxChl)
                    {
                        strIndex1 += string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6} ", (int)aux.DevType, aux.DevID, aux.UnitID, aux.ChlID, aux.RealChlID, aux.AuxID,(int)aux.ChlType);
                    }
                }
            }
            List<string> listMsg = new List<string>();
            listMsg.Add(((int)t).ToString());
            listMsg.Add(strUser);
            listMsg.Add(strMsg);
            listMsg.Add(strIndex1);
            listMsg.Add(strChl2);
            GetInstance().LogLine(listMsg);
        }
        /// <summary>
        /// Formats the channels as the four-field Channel overload does and adds strValue as a
        /// fifth field.
        /// </summary>
        public static void WriteLine(LogType t, string strUser, string strMsg, List<Channel> listChl, string strValue)
        {
            string strIndex = string.Empty;
            foreach (Channel chl in listChl)
            {
                strIndex += string.Format("{0}-{1}-{2}-{3}-{4}-{5} ", (int)chl.DevType, chl.DevID, chl.UnitID, chl.ChlID, chl.RealChlID,chl.Barcode);
            }

            List<string> listMsg = new List<string>();
            listMsg.Add(((int)t).ToString());
            listMsg.Add(strUser);
            listMsg.Add(strMsg);
            listMsg.Add(strIndex);
            listMsg.Add(strValue);
            GetInstance().LogLine(listMsg);
        }
        /// <summary>
        /// Writes the fixture IDs as one field that starts with the fixture label from the
        /// resources.
        /// </summary>
        public static void WriteLine(LogType t, string strUser, string strMsg, List<int> listFix, string strValue)
        {
            string strIndex = Common.Resource.Resource.fixture;
            foreach (int nFixID in listFix)
            {
                strIndex += nFixID.ToString() + ",";
            }
            // Removes the comma after the last ID, so IDs 3 and 5 give the label followed by
            // "3,5". An empty list leaves just the label.
            strIndex = strIndex.TrimEnd(',');

           
            List<string> listMsg = new List<string>();
            listMsg.Add(((int)t).ToString());
            listMsg.Add(strUser);
            listMsg.Add(strMsg);
            listMsg.Add(strIndex);
            listMsg.Add(strValue);
            GetInstance().LogLine(listMsg);
        }

        /// <summary>
        /// Builds the line from the fields in the order given, then writes it to this log and
        /// copies it to the general log.
        /// </summary>
        private void LogLine(List<string> listMsg)
        {
            string strInfo = string.Empty;
            foreach (string str in listMsg)
            {
                // Every field is prefixed with the separator, so the content always starts with
                // ">>>".
                strInfo += ">>>" + str;
                // An empty, null or whitespace-only field gets a trailing space. The fields "100",
                // "" and "m" give ">>>100>>> >>>m".
                if (string.IsNullOrWhiteSpace(str))
                {
                    strInfo += " ";
                }
            }
            // Any exception from opening the file, writing or the LogFile copy is caught and
            // dropped, so it is not passed to the caller and the entry is lost.
            try
            {
                // Called before each write, inside the try, so a failure to open the file drops
                // only this entry.
                LogCreateFile();
                // The timestamp has second resolution, unlike the millisecond stamps used by
                // LogBtsTool and LogNC.
                string strMesg = string.Format("[{0}] {1}", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"), strInfo);
                // Writing and flushing together under the shared lock keeps lines from concurrent
                // callers whole.
                lock (m_WriteMutex)
                {
                    LogFileWriter.WriteLine(strMesg);
                    LogFileWriter.Flush();
                }

                // Only the first 100 characters go to the general log, so a 250-character line is
                // cut to its first 100; shorter lines are copied whole.
                LogFile.GetInstance().WriteLine(Leaver.strAllLog, strInfo.Substring(0, Math.Min(100, strInfo.Length)));
            }
            catch (Exception ex)
            {
            }
        }
    }
}
