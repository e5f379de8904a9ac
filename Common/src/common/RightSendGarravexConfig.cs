/*
 * Holds the DBC definitions used for sending data: one list for CAN, one for RS485 and a single
 * SMBUS object, all created empty so a new instance is usable at once. Persistence goes through
 * RigthSendGarravexIni: SaveConfig hands it the whole object, and LoadConfig builds a new one for
 * the given channel counts. Both log exceptions rather than throw them.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 右侧发送数据的DBC配置类
    /// </summary>
    [Serializable]
    public class RightSendGarravexConfig
    {
        /// <summary>
        /// CAN DBC列表
        /// </summary>
        public List<GARRAVEX> ListCanBin
        {
            get { return _listCanBin; }
            set { _listCanBin = value; }
        }
        /// <summary>
        /// RS485 DBC列表
        /// </summary>
        public List<GARRAVEX> ListRs485Bin
        {
            get { return _listRs485Bin; }
            set { _listRs485Bin = value; }
        }
        /// <summary>
        /// SMBUS 数据
        /// </summary>
        public SMBUS BinSmbus
        {
            get { return _binSmbus; }
            set { _binSmbus = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public RightSendGarravexConfig() { }
        /// <summary>
        /// 保存当前参数
        /// </summary>
        public void SaveConfig()
        {
            try
            {
                // Errors from the ini writer stop here: they are logged and SaveConfig returns
                // normally.
                RigthSendGarravexIni ini = new RigthSendGarravexIni();
                ini.SaveConfig(this);
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 加载配置
        /// </summary>
        /// <param name="nCanCount">CAN数量</param>
        /// <param name="nRs485Count">485数量</param>
        /// <param name="nSmbusCount">Smbus数量</param>
        /// <returns>返回加载后的参数</returns>
        public static RightSendGarravexConfig LoadConfig(int nCanCount, int nRs485Count, int nSmbusCount = 0)
        {
            // A default instance is made first so that, if loading throws, the caller still gets
            // empty lists and a fresh SMBUS rather than null.
            RightSendGarravexConfig config = new RightSendGarravexConfig();
            try
            {
                RigthSendGarravexIni ini = new RigthSendGarravexIni();

                // nSmbusCount is 0 when the caller omits it.
                config = ini.LoadConfig(nCanCount, nRs485Count, nSmbusCount);

                return config;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return config;
            }
        }
        // CAN DBC列表
        private List<GARRAVEX> _listCanBin = new List<GARRAVEX>();
        // RS485 DBC列表
        private List<GARRAVEX> _listRs485Bin = new List<GARRAVEX>();
        // SMBUS 数据
        private SMBUS _binSmbus = new SMBUS();
    };
}
