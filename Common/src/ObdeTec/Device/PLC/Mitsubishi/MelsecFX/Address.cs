/*
 * Describes one MELSEC FX address: a zone, a numeric offset and a flag for bit or word. The FX
 * Tools build it from address text, and the command builders read the offset and flag back when
 * they lay out a frame.
 */
namespace ObdeTec.Device.PLC.Mitsubishi.MelsecFX
{
    /// <summary>
    /// FX通讯协议的地址信息
    /// </summary>
    public class Address
    {
        public Address(MelsecAddressZone addressZone, ushort addressIndex, bool isBit)
        {
            AddressZone = addressZone;
            AddressIndex = addressIndex;
            IsBit = isBit;
        }
        /// <summary>
        /// 数据地址所在的区域
        /// </summary>
        public MelsecAddressZone AddressZone { get; set; }
        /// <summary>
        /// 偏移量地址
        /// </summary>
        public ushort AddressIndex { get; set; }
        /// <summary>
        /// 是否是解析为位的地址，非常关键的属性，一般Bit地址用于解析bool，其他用于解析字
        /// </summary>
        public bool IsBit { get; set; }

    }



}
