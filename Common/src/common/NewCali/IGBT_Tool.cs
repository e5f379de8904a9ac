/*
 * Drives one calibration fixture over Modbus TCP. Each instance opens its own TcpClient and Modbus
 * master in the constructor, reads the firmware version and shunt resistance, and installs a
 * default single range. Commands encode a mode and channel, a voltage setpoint or the discharge
 * mode as holding-register writes, and queries read input registers. All traffic goes through
 * ReadCmd or WriteCmd, which refuse to run while disconnected and turn exceptions into logged
 * false or zero results. The Get*Text methods format the cached version, ranges and shunt value
 * for certificate printing.
 */
using System;
using System.Net.Sockets;
using Modbus.Device;

namespace Common.NewCali
{
    public class IGBT_Tool
    {
        /// <summary>
        /// Address and port used only by Connect; the properties expose getters only, so both are
        /// fixed at construction.
        /// </summary>
        private string _ip = string.Empty;
        private int _port = 502;

        private CaliEnum.CaliNodeTypes _nodeType;

        private TcpClient _tcpClient;
        private int _toolIndex;
        /// <summary>
        /// Modbus master bound to _tcpClient. It is recreated on every new connection and checked
        /// for null before each register access.
        /// </summary>
        private ModbusIpMaster _modbusMaster;

        //工装软件版本
        private UInt32 _softwareVer;

        //量程类型
        private CaliEnum.ToolOrRangeTypes _toolOrRangType;

        //分流器电阻
        private double _splitFlow;

        //测压量程
        private CaliVoltRange _voltRange;

        //测流量程
        private CaliCurrRange _currRange;

        public CaliEnum.CaliNodeTypes NodeType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        public string Ip
        {
            get { return _ip; }
        }

        public int Port
        {
            get { return _port; }
        }

        /// <summary>
        /// True only while a client exists and its Connected flag is set. TcpClient.Connected
        /// reflects the last socket operation, so a dropped link can still read true until a read
        /// or write fails.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_tcpClient != null && _tcpClient.Connected) return true;
                return false;
            }
        }

        public int ToolIndex
        {
            get { return _toolIndex; }
            set { _toolIndex = value; }
        }

        /// <summary>
        /// One-based ID used in log messages; ToolIndex 0 is reported as fixture 1.
        /// </summary>
        public int ToolID
        {
            get { return _toolIndex + 1; }
        }

        public UInt32 SoftwareVer
        {
            get { return _softwareVer; }
            set { _softwareVer = value; }
        }

        public CaliEnum.ToolOrRangeTypes ToolOrRangType
        {
            get { return _toolOrRangType; }
            set { _toolOrRangType = value; }
        }

        public double SplitFlow
        {
            get { return _splitFlow; }
            set { _splitFlow = value; }
        }

        public CaliVoltRange VoltRange
        {
            get { return _voltRange; }
            set { _voltRange = value; }
        }

        public CaliCurrRange CurrRange
        {
            get { return _currRange; }
            set { _currRange = value; }
        }

        /// <summary>
        /// Connects synchronously and then reads fixture data, so construction blocks on the
        /// network. On failure the object still exists, with IsConnected false and version and
        /// shunt both 0.
        /// </summary>
        public IGBT_Tool(int nToolIndex, string strIP)
        {
            _toolIndex = nToolIndex;

            _ip = strIP;
            _port = 502;

            _tcpClient = null;

            // Init must follow Connect, because every read it makes goes through ReadCmd, which
            // gives up when not connected.
            Connect();
            Init();
        }

        public IGBT_Tool(int nToolIndex, string strIP, int nPort)
        {
            _toolIndex = nToolIndex;

            _ip = strIP;
            _port = nPort;

            _tcpClient = null;

            Connect();
            Init();
        }

        /// <summary>
        /// Returns at once when already connected; otherwise it builds a new client and Modbus
        /// master. Any exception from the TcpClient constructor, such as an unreachable address, is
        /// logged and reported as false.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (IsConnected)
                    return true;

                _tcpClient = new TcpClient(_ip, _port);
                _modbusMaster = ModbusIpMaster.CreateIp(_tcpClient);

                return IsConnected;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Closes and drops the socket; after this IsConnected is false and every command fails
        /// until Connect runs again.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_tcpClient != null) _tcpClient.Close();

                _tcpClient = null;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Caches the version and shunt resistance, then sets the default ranges. A failed read
        /// leaves 0 in the cache.
        /// </summary>
        private void Init()
        {
            try
            {
                _softwareVer = GetToolVer();

                _splitFlow = GetSplitFlow();

                InitRange();
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces any range data with a single range at index 0: 120 V for voltage and 50 A for
        /// charge current, converted to base units by SystemUnit.
        /// </summary>
        private void InitRange()
        {
            try
            {
                _toolOrRangType = CaliEnum.ToolOrRangeTypes.SingleRange;
                _voltRange = new CaliVoltRange();
                _currRange = new CaliCurrRange();

                double dMaxChargeCurr = SystemUnit.ToBaseValue(50.0f, Unit.UnitIndex.A);
                double dMaxVolt = SystemUnit.ToBaseValue(120.0f, Unit.UnitIndex.V);

                _voltRange.DicRange[0] = new CaliRangeItem(dMaxVolt);
                _currRange.DicCharge[0] = new CaliRangeItem(dMaxChargeCurr);
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Reads a block of input registers; the cmd argument is the register count, e.g.
        /// GetToolVer passes 2. revData stays null when not connected or when the read throws, and
        /// an empty reply also counts as failure.
        /// </summary>
        private bool ReadCmd(CaliEnum.IGBTRegAddTypes add, UInt16 cmd, out UInt16[] revData)
        {
            revData = null;

            try
            {
                if (!IsConnected)
                {
                    LogNC.LogErr(string.Format("IGBT工装{0}未连接", ToolID));
                    return false;
                }

                if (_modbusMaster == null)
                {
                    LogNC.LogErr(string.Format("IGBT工装{0}ModbusMaster为null", ToolID));
                    return false;
                }

                revData = _modbusMaster.ReadInputRegisters((UInt16)add, cmd);
                if (revData == null || revData.Length == 0) return false;

                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Writes one holding register at add. The connection and master checks mirror ReadCmd, so
        /// callers see only true or false.
        /// </summary>
        private bool WriteCmd(CaliEnum.IGBTRegAddTypes add, UInt16 cmd)
        {
            try
            {
                if (!IsConnected)
                {
                    LogNC.LogErr(string.Format("IGBT工装{0}未连接", ToolID));
                    return false;
                }

                if (_modbusMaster == null)
                {
                    LogNC.LogErr(string.Format("IGBT工装{0}ModbusMaster为null", ToolID));
                    return false;
                }

                _modbusMaster.WriteSingleRegister((UInt16)add, cmd);

                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Multi-register variant used for a 32-bit value split across consecutive registers
        /// starting at add.
        /// </summary>
        private bool WriteCmd(CaliEnum.IGBTRegAddTypes add, UInt16[] cmd)
        {
            try
            {
                if (!IsConnected)
                {
                    LogNC.LogErr(string.Format("IGBT工装{0}未连接", ToolID));
                    return false;
                }

                if (_modbusMaster == null)
                {
                    LogNC.LogErr(string.Format("IGBT工装{0}ModbusMaster为null", ToolID));
                    return false;
                }

                _modbusMaster.WriteMultipleRegisters((UInt16)add, cmd);

                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 设置通道、切换类型
        /// </summary>
        /// <param name="t"></param>
        /// <param name="nChlID"></param>
        /// <returns></returns>
        private bool SetChlCaliTypes(CaliEnum.IGBTCaliModes t, int nChlID)
        {
            // Packs the mode into the high byte and the channel into the low byte: mode value 2
            // with channel 3 gives 0x0203 (515). Channel IDs are expected to fit in one byte.
            UInt16 cmd = (UInt16)(((UInt16)t << 8) + nChlID);

            return WriteCmd(CaliEnum.IGBTRegAddTypes.SetModeAndChl, cmd);
        }

        /// <summary>
        /// 关闭通道
        /// </summary>
        /// <param name="nChlID"></param>
        /// <returns></returns>
        public bool ChlCaliClose(int nChlID)
        {
            return SetChlCaliTypes(CaliEnum.IGBTCaliModes.CaliClose, nChlID);
        }

        /// <summary>
        /// 设置通道电压校正
        /// </summary>
        /// <param name="nChlID"></param>
        /// <returns></returns>
        public bool SetChlCaliVolt(int nChlID)
        {
            return SetChlCaliTypes(CaliEnum.IGBTCaliModes.CaliVolt, nChlID);
        }

        /// <summary>
        /// 设置通道电流校正
        /// </summary>
        /// <param name="nChlID"></param>
        /// <returns></returns>
        public bool SetChlCaliCurr(int nChlID)
        {
            return SetChlCaliTypes(CaliEnum.IGBTCaliModes.CaliCurr, nChlID);
        }

        /// <summary>
        /// 通道继电器闭合控制
        /// </summary>
        /// <param name="nChlID"></param>
        /// <returns></returns>
        public bool ChlRelayClose(int nChlID)
        {
            return SetChlCaliTypes(CaliEnum.IGBTCaliModes.CaliRelayClose, nChlID);
        }

        /// <summary>
        /// 设置工装电压
        /// </summary>
        /// <param name="dValue"></param>
        /// <returns></returns>
        public bool SetToolVolt(double dValue)
        {
            try
            {
                // Sends the value as an IEEE 754 float over two registers, high word first.
                // Example: 1.0f is 0x3F800000, and on a little-endian host GetBytes yields 00 00
                // 80 3F, so d[0] = 0x3F80 and d[1] = 0x0000.
                float val = BTS.ToFloat(dValue);
                Byte[] b = BitConverter.GetBytes(val);
                UInt16[] d = new UInt16[2];
                d[0] = (UInt16)((b[3]) << 8 | (b[2]));
                d[1] = (UInt16)((b[1]) << 8 | (b[0]));

                return WriteCmd(CaliEnum.IGBTRegAddTypes.SetVoltValueUp, d);
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 放电电流模式
        /// </summary>
        /// <returns></returns>
        public bool SetDischargeCurr()
        {
            // Writing 1 to the discharge-mode register selects discharge current mode.
            return WriteCmd(CaliEnum.IGBTRegAddTypes.SetDischargeCurrMode, 1);
        }

        /// <summary>
        /// 获取工装版本
        /// </summary>
        /// <returns></returns>
        public UInt16 GetToolVer()
        {
            try
            {
                UInt16[] data;
                // Two registers are read but only the first is returned, so the cached version
                // holds that 16-bit word.
                if (!ReadCmd(CaliEnum.IGBTRegAddTypes.QueryVer, 2, out data))
                {
                    LogNC.LogErr(string.Format("获取工装{0}版本失败!", ToolID));
                    return 0;
                }

                return data[0];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 获取分流器电阻
        /// </summary>
        /// <returns></returns>
        public double GetSplitFlow()
        {
            try
            {
                UInt16[] data;
                if (!ReadCmd(CaliEnum.IGBTRegAddTypes.SetSplitFlow, 1, out data))
                {
                    LogNC.LogErr(string.Format("获取工装{0}分流器电阻失败!", ToolID));
                    return 0;
                }

                // The register holds the shunt resistance in milliohms. It is converted to base
                // units for _splitFlow and converted back by ToDisplayValue when printed.
                return SystemUnit.ToBaseValue(data[0], Unit.UnitIndex.mOhm);
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 获取工装状态
        /// </summary>
        /// <returns></returns>
        public CaliEnum.IGBTToolStatusTypes GetToolStatus()
        {
            try
            {
                UInt16[] data;
                if (ReadCmd(CaliEnum.IGBTRegAddTypes.QueryToolStatus, 1, out data))
                {
                    return (CaliEnum.IGBTToolStatusTypes)data[0];
                }

                // A failed read also reports ZeroStatus, so callers cannot tell a failure apart
                // from a fixture that actually reports that status.
                return CaliEnum.IGBTToolStatusTypes.ZeroStatus;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return CaliEnum.IGBTToolStatusTypes.ZeroStatus;
            }
        }

        /// <summary>
        /// 装置状态是否一致
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool ToolStatusCheck(CaliEnum.IGBTToolStatusTypes t, int nToolWaitTime)
        {
            try
            {
                int nCount = 0; //计数器

                // nToolWaitTime is a budget in milliseconds measured by elapsed time, not by loop
                // count. A zero or negative budget returns false without polling.
                while (nCount < nToolWaitTime)
                {
                    DateTime dt = DateTime.Now;
                    // Status is read before sleeping, so a match on the first poll returns without
                    // any delay.
                    if (GetToolStatus() == t) return true;
                    System.Threading.Thread.Sleep(50);
                    // Each round adds the real time spent, i.e. the read plus the 50 ms sleep.
                    // With 10 ms reads and a 1000 ms budget, each round costs 60 ms, so the loop
                    // polls 17 times before giving up.
                    nCount = nCount + (int)(DateTime.Now - dt).TotalMilliseconds;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取工装软件版本文本：合格证打印需要
        /// </summary>
        /// <returns></returns>
        public string GetVerText()
        {
            try
            {
                return string.Format("{0:X2}.{1:X2}.{2:X2}.{3:X2}", (_softwareVer >> 24) & 0xff,
                    (_softwareVer >> 16) & 0xff, (_softwareVer >> 8) & 0xff, _softwareVer & 0xff);
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取量程文本：合格证打印需要
        /// </summary>
        /// <returns></returns>
        public string GetRangeText()
        {
            try
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                string strTemp = string.Empty;

                // Voltage range text comes first and charge-current text second. Blank pieces are
                // skipped, and no separator is inserted between them.
                if (_voltRange != null)
                {
                    strTemp = _voltRange.GetRangeText();
                }

                if (!string.IsNullOrWhiteSpace(strTemp))
                    strBuilder.Append(strTemp);

                if (_currRange != null)
                {
                    strTemp = _currRange.GetChargeRangeText();
                }

                if (!string.IsNullOrWhiteSpace(strTemp))
                    strBuilder.Append(strTemp);

                return strBuilder.ToString();
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取阻抗文本：合格证打印需要
        /// </summary>
        /// <returns></returns>
        public string GetImpedanceText()
        {
            try
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

                // Multi-range and check fixtures print their type name instead of a single shunt
                // value.
                if (CaliEnum.IsMultRangeTool(_toolOrRangType) || CaliEnum.IsCheckTool(_toolOrRangType))
                {
                    strBuilder.Append(CaliEnum.Text(_toolOrRangType) + "\r\n");
                }
                else
                {
                    // Converts the shunt resistance from base units back to milliohms for display.
                    strBuilder.Append(string.Format(Common.Resource.Resource.Impedance1 + ":{0}mΩ\r\n", SystemUnit.ToDisplayValue(_splitFlow, Unit.UnitIndex.mOhm)));
                }

                return strBuilder.ToString();
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return string.Empty;
            }
        }
    }
}
