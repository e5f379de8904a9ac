namespace TALVABEX
{
    /// <summary>
    /// Device types whose step blocks have the BTS80 DCR layout (st_DCRPrm). The steps are encoded
    /// and decoded with 129, the value of BTS.eMIDDLETYPE.eDevTypeTalvabex.
    /// </summary>
    public enum EnumDevType : byte
    {
        eDevTypeBTS80_12_100 = 129,
        eDevTypeBTS80_12_200 = 139,
        eDevTypeBTS80_custom = 140,
    }
}
