/*
 * Builds a JSON status record for a channel and posts it over HTTP. UploadPost copies the
 * channel's device, unit and channel IDs as strings into a ChlInfo together with the status fields
 * it is given. It then serializes that object with Json.NET, writes the JSON to the log, and
 * returns whatever HttpHelper.Post returns for the request.
 */
using Common;
using Common.Helper;
using Newtonsoft.Json;
using System;
using System.Text;

namespace Network
{
    [System.Serializable]
    public class TDMSPost
    {
        /// <summary>
        /// Serialized with default Json.NET settings, so the JSON keys are the property names as
        /// written, including the lowercase detail.
        /// </summary>
        [System.Serializable]
        public class ChlInfo
        {
            private string _DevID;
            public string DevID
            {
                get { return _DevID; }
                set { _DevID = value; }
            }

            private string _UnitID;
            public string UnitID
            {
                get { return _UnitID; }
                set { _UnitID = value; }
            }

            private string _ChlID;
            public string ChlID
            {
                get { return _ChlID; }
                set { _ChlID = value; }
            }

            private string _Status;
            public string Status
            {
                get { return _Status; }
                set { _Status = value; }
            }

            private string _DataTime;
            public string DataTime
            {
                get { return _DataTime; }
                set { _DataTime = value; }
            }

            private string _LogCode;
            public string LogCode
            {
                get { return _LogCode; }
                set { _LogCode = value; }
            }

            private string _detail;
            public string detail
            {
                get { return _detail; }
                set { _detail = value; }
            }


            /// <summary>
            /// 初始化
            /// </summary>
            public ChlInfo(string StrDevID, string StrUnitID, string StrChlID, string StrStatus,
                                string StrDataTime, string StrLogCode, string Strdetail)
            {
                // Assigns through the properties, storing each value as given, null included.
                DevID = StrDevID;
                UnitID = StrUnitID;
                ChlID = StrChlID;
                Status = StrStatus;
                DataTime = StrDataTime;
                LogCode = StrLogCode;
                detail = Strdetail;
            }


        }


        /// <summary>
        /// chl and its DevID, UnitID and ChlID must be non-null, since ToString is called on each;
        /// the JSON is logged before the request is sent.
        /// </summary>
        public static HttpReturnPack UploadPost(Channel chl, string StrStatus,
            string StrDataTime, string StrLogCode,string Strdetail, string StrUrl, Encoding encode, int TimeOut, string strContentType)
        {
            HttpHelper http = new HttpHelper();
            // Passed by ref to Post; its value after the call is not read here.
            bool bcontinue = true;
            string strLoginInfo = JsonConvert.SerializeObject(new ChlInfo(chl.DevID.ToString(), chl.UnitID.ToString(), chl.ChlID.ToString(), StrStatus,
                                StrDataTime, StrLogCode, Strdetail));
            LogFile.LogHit(strLoginInfo);
            
            return http.Post(StrUrl, strLoginInfo, encode, strContentType, TimeOut, ref bcontinue);
          
        }

    }
}
