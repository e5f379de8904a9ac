/*
 * Packed record of a four-byte version array, IP address, protocol, device type and main channel;
 * with Pack = 1 it marshals to exactly 16 bytes (4+4+2+2+4).
 */
using System.Runtime.InteropServices;

namespace NetworkBase
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
    public struct ZWJinfoStruct
    {
        /// <summary>
        /// GarvimexVer must have exactly 4 elements when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] GarvimexVer;
        public int IpAddr;
        public short Protocol;
        public short DevType;
        public int MainChnl;
    }
}
