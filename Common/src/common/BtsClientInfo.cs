/*
 * Carries a host's start mode, app version type, auto-line flag, best-version date and version
 * string as one JSON-round-trippable record. The typed constructors turn enum values into the
 * integer fields. ToString and TryParse convert the record to and from JSON text, so one side can
 * send it as a string and the other rebuild it.
 */
using Newtonsoft.Json;
using System;

namespace Common
{
    /// <summary>
    /// 客户端信息(包括当前主机启动的模式和当前最佳版本时间)
    /// </summary>
    [Serializable]
    public class BtsClientInfo
    {

        /// <summary>
        /// 当前主机处于启动阶段的模式类型。 - 手动、半自动、全自动 - 对应 - StartMode
        /// </summary>
        private int _startMode = 0;



        /// <summary>
        /// 当前主机处于启动阶段的模式类型。 - 手动、半自动、全自动
        /// </summary>
        public int StartMode
        {
            get { return _startMode; }
            set { _startMode = value; }
        }


        /// <summary>
        /// App的具体版本    - 稳定版 or 测试版 ，分别对应AppVersionType.Stable or  AppVersionType.Debug
        /// </summary>
        private int _appVer = 2;

        /// <summary>
        /// App的具体版本    - 稳定版 or 测试版 ，分别对应AppVersionType.Stable or  AppVersionType.Debug
        /// </summary>
        public int AppVer
        {
            get { return _appVer; }
            set { _appVer = value; }
        }


        /// <summary>
        /// 测试时当前是否处于自动上线模式
        /// </summary>
        private bool _isAutoLine = false;

        /// <summary>
        /// 测试时当前是否处于自动上线模式
        /// </summary>
        public bool IsAutoLine
        {
            get { return _isAutoLine; }
            set { _isAutoLine = value; }
        }


        /// <summary>
        /// 当前主机对应的最佳版本的日期（工作部人为认定此时间为最佳时间）
        /// </summary>
        private DateTime _currVersionDate = DateTime.Now;

        /// <summary>
        /// 当前主机对应的最佳版本的日期（工作部人为认定此时间为最佳时间）
        /// </summary>
        public DateTime CurrVersionDate
        {
            get { return _currVersionDate; }
            set { _currVersionDate = value; }
        }

        /// <summary>
        /// 当前App的版本号
        /// </summary>
        private string _ver = string.Empty;

        /// <summary>
        /// 当前App的版本号
        /// </summary>
        public string Ver
        {
            get { return _ver; }
            set { _ver = value; }
        }

        public BtsClientInfo()
        {
        }

        /// <summary>
        /// The auto-line flag is not passed in. It is derived from the start mode through
        /// SystemSet, so the flag and the mode agree when built here.
        /// </summary>
        public BtsClientInfo(SystemSet.StartMode t, AppVersionType app, DateTime dt,string strVer)
        {
            _startMode = (int)t;
            _appVer = (int)app;
            _isAutoLine = SystemSet.IsAutoLineStartMode(t);
            _currVersionDate = dt;
            this._ver = strVer;
        }

        public BtsClientInfo(SystemSet.StartMode81 t, AppVersionType app, DateTime dt,string strVer)
        {
            _startMode = (int)t;
            _appVer = (int)app;
            // This overload sets the flag to false for every StartMode81 value without consulting
            // SystemSet.
            _isAutoLine = false;
            _currVersionDate = dt;
            this._ver = strVer;
        }

        public override string ToString()
        {
            // Json.NET writes the public properties, so the text carries StartMode, AppVer,
            // IsAutoLine, CurrVersionDate and Ver.
            return JsonConvert.SerializeObject(this);
        }

        public static bool TryParse(string strJson,out BtsClientInfo item)
        {
            // The out value is assigned first, so the failure paths still hand back a default
            // instance: StartMode 0, AppVer 2, the current time and an empty Ver.
            item = new BtsClientInfo();
            try
            {
                if(string.IsNullOrWhiteSpace(strJson))
                {
                    return false;
                }
                // Json.NET builds the object through the parameterless constructor. Properties
                // missing from the JSON keep their field-initializer defaults.
                item = JsonConvert.DeserializeObject<BtsClientInfo>(strJson);
                return true;
            }
            catch(Exception e)
            {
                // Malformed JSON is logged and reported as false instead of propagating.
                LogFile.LogErr(e.ToString());
                return false;
            }
        }

    }
}
