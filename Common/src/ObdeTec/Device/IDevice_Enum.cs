/*
 * Defines device notice codes, with general faults numbered 1 to 6 and success/failure pairs at
 * 100, 110, 120 and 130, plus a Success/Failure result.
 */
using System;

namespace ObdeTec.Device
{
    // 通知代码枚举
    public enum NoticeCode
    {
        Failed = 1,
        Warning,
        Exception,
        TimeOut,
        AddressError,
        IOError,
        Opened = 100,
        OpenFailed,
        Closed = 110,
        CloseFailed,
        ReadSucceed = 120,
        ReadFailed,
        WriteSucceed = 130,
        WriteFailed,
    }

    // 结果代码枚举
    public enum ResultCode
    {
        Success,
        Failure,
    }
}
