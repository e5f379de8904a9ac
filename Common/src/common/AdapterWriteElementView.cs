/*
 * Pairs a write action with a Select flag. Name, LevelIndex, GloIndex and PlcIndex are forwarded
 * to the action, and the action is asked for its PLC label and extra-action names.
 */
using System;

namespace Common
{
    [Serializable]
    public class AdapterWriteElementView
    {
        private bool _select;

        public bool Select
        {
            get { return _select; }
            set { _select = value; }
        }

        /// <summary>
        /// The constructor overwrites this default with whatever item it is given, including null.
        /// </summary>
        private AdapterWriteActionElement _writeActionInfo = new AdapterWriteActionElement();

        public AdapterWriteActionElement WriteActionInfo
        {
            get { return _writeActionInfo; }
            set { _writeActionInfo = value; }
        }

        public string Name
        {
            // The forwarding properties do not check for null, unlike GetPlcString and
            // GetExtraActionStr, which return an empty string when no action is set.
            get { return _writeActionInfo.Name; }
            set { _writeActionInfo.Name = value; }
        }
        public string LevelIndex
        {
            get { return _writeActionInfo.LevelIndex; }
            set { _writeActionInfo.LevelIndex = value; }
        }
        public int GloIndex
        {
            get { return _writeActionInfo.GloIndex; }
            set { _writeActionInfo.GloIndex = value; }
        }

        public int PlcIndex
        {
            get { return _writeActionInfo.PlcIndex; }
            set { _writeActionInfo.PlcIndex = value; }
        }

        /// <summary>
        /// This is the only constructor, so a view always starts with an explicit selection state
        /// and action.
        /// </summary>
        public AdapterWriteElementView(bool bCheck, AdapterWriteActionElement item)
        {
            _select = bCheck;
            _writeActionInfo = item;
        }

        /// <summary>
        /// 获取PLC索引
        /// </summary>
        /// <returns></returns>
        public string GetPlcString()
        {
            if (_writeActionInfo != null)
            {
                return _writeActionInfo.GetPlcString();
            }
            return string.Empty;
        }
        public string GetExtraActionStr()
        {
            if (_writeActionInfo != null)
            {
                return _writeActionInfo.GetExtraActionStr();
            }
            return string.Empty;
        }
    }
}
