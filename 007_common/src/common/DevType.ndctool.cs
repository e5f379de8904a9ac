namespace Common
{
    public partial class DevType
    {
        /// <summary>
        /// 从此编号起为Pack机种(按通道、不分单元记录). guess: 无出处, 本程序的机种编号都在其下(编号为一字节)
        /// </summary>
        public const type PACK_TYPE_ID = (type)256;
    }
}
