namespace TALVABEX
{
    /// <summary>
    /// ID class of bus (GARRAVEX) signals: received and sent signals both take IDs of class 0x03
    /// (BTS.EnumTypeVarID.eGARRAVEXVarTypeID).
    /// </summary>
    public enum EnumGARRAVEXPros : uint
    {
        eGARRAVEXPros_CAN_RX = BTS.EnumTypeVarID.eGARRAVEXVarTypeID,
        eGARRAVEXPros_CAN_TX = BTS.EnumTypeVarID.eGARRAVEXVarTypeID,
    }
}
