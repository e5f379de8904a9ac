/*
 * Lists six memory areas, numbered zero to five in declaration order.
 */
namespace ObdeTec.Device.PLC.Omron.Fins
{
    public enum AddressZone
    {
        DM,
        CIO,
        WR,
        HR,
        AR,
        E
    }
}
