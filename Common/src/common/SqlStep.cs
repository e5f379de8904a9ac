using System;

using System.Data.SqlClient;

namespace Common
{
    /// <summary>
    /// One stored test step: its type, its ID, a bitmap string and a date string. It holds the
    /// values only; nothing here checks or converts them.
    /// </summary>
    public class SqlStep
    {
        //--*********************** StepType Contents
        //0 = T2000 _TYPE_AC_R          : AC 电阻
        //1 = T2000 _TYPE_DC_R          : DC 电阻
        //2 = T2000_TYPE_ACW            : AC耐压
        //3 = T2000_TYPE_BDV            : BDV耐压
        //4 = T2000_TYPE_IR             : IR绝缘
        //5 = T2000_TYPE_GR             : GR绝缘
        //6 = T2000_TYPE_IMPH (IMP)     : 不平衡
        //7 = T2000_TYPE_PARAM          : T2000参数次数
        //8 = T2000_TYPE_DCW            : DCW耐压
        //9 = T2000_TYPE_TURN           : 匝间
        //10 = T2000_TYPE_EA(2000_MU)    : 2000ML电机
        //11 = T2000_TYPE_EQ(2000_MU)    : 2000ML发电机
        //12 = T2000_TYPE_MU_CONFIG      : 2000ML通道
        //13 = T2000_TYPE_EP(2000_FU)    : 2000MS大型电机
        //14 = T2000_TYPE_Common         : 2000通用参数项
        private byte _stepType;

        //--**************************************
        //--Step from 1, if value = 0, MQ will check it nevertheless
        //--**************************************
        private UInt16 _stepID;

        private string _bitMap;

        //ISO format string, Sqlserver : 2003-6-16 23:07:25:255 8 character of milisecond
        //delphi : StepDate + ' ' + StepTime 
        private string _stepData;

        /// <summary>
        /// The setter accepts any byte. Only 0 to 14 appear in the StepType list above; no check
        /// rejects other values.
        /// </summary>
        public byte StepType
        {
            get { return _stepType; }
            set { _stepType = value; }
        }

        /// <summary>
        /// Per the note on _stepID, steps count from 1 and 0 is still checked. The setter does not
        /// enforce either rule.
        /// </summary>
        public UInt16 StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }

        public string BitMap
        {
            get { return _bitMap; }
            set { _bitMap = value; }
        }

        /// <summary>
        /// Kept as a string in the format described on _stepData. No parsing or validation happens
        /// here.
        /// </summary>
        public string StepData
        {
            get { return _stepData; }
            set { _stepData = value; }
        }

        public SqlStep()
        {
        }
    }
}
