namespace Common.Milavia
{
    /// <summary>
    /// MES资产分类
    /// </summary>
    public enum MesAssetType
    {
        //分流器
        Shunt = 1,
        //万用表
        Multimeter = 2,

        Tool = 3,

    }
}
