using System.Runtime.InteropServices;

namespace Common.Weltaren
{
    /// <summary>
    /// 向NdcReader请求的一列曲线数据: 数据类型(Curve.AxisType)、附属通道、在文件中的起止位置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CurveData
    {
        /// <summary>
        /// Pack = 1 keeps the field layout byte-exact with no padding: 4+1+1+4+4 = 14 bytes.
        /// </summary>
        public uint nDataType;          //数据类型 Curve.AxisType
        public byte btAuxID;            //附属通道号, 0为主通道, 255为日志
        public byte btTypeID;           //附属数据类型序号
        public uint dwStartPos;         //起始记录在文件中的位置
        public uint dwEndPos;           //结束记录在文件中的位置
    }
}
