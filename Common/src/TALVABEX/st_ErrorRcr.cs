using System;

namespace TALVABEX
{
    /// <summary>
    /// v9.0.4.5 新增报错信息体定义
    /// 
    /// 作用范围：TCPServer向设备发送开始工步T_Send_PC_StepTIP_File时附带工程测试中解析时获取的报错信息，通过该报错信息的定义，
    /// 设备端能很清晰判定工步错误类型，收带该报错信息收到错误后，不再执行后续操作，并上报PC。
    /// </summary>
    public struct st_ErrorRcr
    {
        /// <summary>
        /// 报警类型块
        /// </summary>
        public Byte strErrType;
        /// <summary>
        /// 第几行
        /// </summary>
        public Byte strStepRow;
        /// <summary>
        /// 第几列
        /// </summary>
        public Byte strStepCol;
        /// <summary>
        /// 报警描述
        /// </summary>
        public string strError;

        /// <summary>
        /// The string parameter is a dummy that allows a constructor on the struct. The default
        /// error type set here is 1.
        /// </summary>
        public st_ErrorRcr(string param = "")
        {
            strErrType = 1;
            strStepRow = 0;
            strStepCol = 0;
            strError = "";
        }
    }
}
