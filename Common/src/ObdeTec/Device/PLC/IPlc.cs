/*
 * Defines the operations a PLC driver offers: an ID, an IsOpen flag, a NoticeEvent, Open and
 * Close, raw byte Read and Write at an IAddress, and typed helpers that read, write or wait for
 * bool, short, ushort and byte-array values. Every call returns an OperateResult, which carries a
 * value in its generic form, so success is checked on the returned result.
 */
using System;

namespace ObdeTec.Device.PLC
{
    public interface IPlc
    {
        string ID { get; set; }

        bool IsOpen { get; }

        event EventHandler<NoticeEventArgs> NoticeEvent;

        OperateResult<bool> Open();

        OperateResult Close();

        OperateResult<byte[]> Read(IAddress address, ushort length = 1);

        OperateResult Write(IAddress address, byte[] data, bool isSerial = false);

        /// <summary>
        /// The Read and Write helpers default times to 200 and interval to 10, whereas the Wait
        /// helpers default them to 10 and 100, so leaving these arguments out gives different
        /// settings for the two groups.
        /// </summary>
        OperateResult<bool> ReadBool(IAddress address, int times = 200, int interval = 10);

        OperateResult<short> ReadShort(IAddress address, int times = 200, int interval = 10);

        OperateResult<UInt16> ReadUShort(IAddress address, int times = 200, int interval = 10);

        OperateResult<byte[]> ReadBytes(IAddress address, int times = 200, int interval = 10);

        OperateResult<bool> WaitBool(IAddress address, bool waitValue, int times = 10, int interval = 100);

        OperateResult<bool> WaitShort(IAddress address, Int16 waitValue, int times = 10, int interval = 100);

        OperateResult<bool> WaitUShort(IAddress address, UInt16 waitValue, int times = 10, int interval = 100);

        OperateResult<bool> WaitBytes(IAddress address, Byte[] waitValue, int times = 10, int interval = 100);

        OperateResult WriteBool(IAddress address, bool data, int times = 200, int interval = 10);

        OperateResult WriteShort(IAddress address, Int16 data, int times = 200, int interval = 10);

        OperateResult WriteUShort(IAddress address, UInt16 data, int times = 200, int interval = 10);

        OperateResult WriteBytes(IAddress address, byte[] data, int times = 200, int interval = 10);
    }
}
