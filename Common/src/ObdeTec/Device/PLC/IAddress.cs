/*
 * Declares a PLC address that is exposed only as a readable and writable text string.
 */
namespace ObdeTec.Device.PLC
{
    public interface IAddress
    {
        #region 属性

        #region 地址字符串属性

        string AddressAscii { get; set; }

        #endregion

        #endregion
    }
}
